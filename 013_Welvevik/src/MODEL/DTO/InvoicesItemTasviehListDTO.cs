/*
 * Holds ProductCode, ProductName, UOMName, a decimal Few, a decimal TotalPrice and a Description
 * for one row, each behind a pass-through get/set property and with no ids.
 */
namespace Welvevik.MODEL.DTO
{
    public class InvoicesItemTasviehListDTO
    {
        private string _ProductCode;
        private string _ProductName;
        private string _UOMName;
        private decimal _Few;
        /// <summary>
        /// TotalPrice is stored as given, and with no Price member here, nothing checks it against
        /// Few.
        /// </summary>
        private decimal _TotalPrice;
        /// <summary>
        /// Strings default to null with no fallback to "".
        /// </summary>
        private string _Description;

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

        public decimal TotalPrice
        {
            get
            {
                return _TotalPrice;
            }
            set
            {
                _TotalPrice = value;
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
