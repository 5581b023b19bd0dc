/*
 * Holds seven strings and one decimal, Few, in private fields exposed through pass-through get/set
 * properties with no validation.
 */
namespace Welvevik.MODEL.DTO
{
    public class HavalehItemDTO
    { 
        /// <summary>
        /// Every member except Few is a string, so there are no integer ids alongside
        /// AnbarDestName, the group names, ProductCode or UOMName.
        /// </summary>
        private string _AnbarDestName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        /// <summary>
        /// ProductCode is a string, so a code such as "007" keeps its leading zeros.
        /// </summary>
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Few is decimal, so fractional values such as 2.5m are held exactly, and no lower bound
        /// stops zero or negative values.
        /// </summary>
        private decimal _Few;
        private string _UOMName;
        /// <summary>
        /// There is no null-to-empty fallback here, unlike InvoiceItemDTO.Description, so an unset
        /// value reads null.
        /// </summary>
        private string _Description;

        public string AnbarDestName
        {
            get
            {
                return _AnbarDestName;
            }
            set
            {
                _AnbarDestName = value;
            }
        }

        public string ProductMainGroupName
        {
            get
            {
                return _ProductMainGroupName;
            }
            set
            {
                _ProductMainGroupName = value;
            }
        }

        public string ProductSubGroupName
        {
            get
            {
                return _ProductSubGroupName;
            }
            set
            {
                _ProductSubGroupName = value;
            }
        }

        public string ProductCode
        {
            get
            {
                return _ProductCode;
            }
            set
            {
                _ProductCode = value;
            }
        }

        public string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                _ProductName = value;
            }
        }

        public decimal Few
        {
            get
            {
                return _Few;
            }
            set
            {
                _Few = value;
            }
        }

        public string UOMName
        {
            get
            {
                return _UOMName;
            }
            set
            {
                _UOMName = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
    }
}
