/*
 * Holds one SefareshCake item row with these members: AnbarName, product group names, ProductCode
 * and ProductName as strings, a decimal Few and Price, and the two text fields TextOnCake and
 * Description. It repeats the first five members of SefareshCakeAmaniItemDTO but has no total or
 * payment amounts. Accessors only read and write private fields.
 */
namespace Welvevik.MODEL.DTO
{
    public class SefareshCakeItemDTO
    {
        private string _AnbarName;
        public string AnbarName
        {
            get
            {
                return _AnbarName;
            }

            set
            {
                _AnbarName = value;
            }
        }

        private string _ProductMainGroupName;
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

        private string _ProductSubGroupName;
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

        private string _ProductCode;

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

        private string _ProductName;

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

        /// <summary>
        /// Few is decimal, so values such as 0.5 or 2.25 are stored exactly, and no positive-value
        /// check applies.
        /// </summary>
        private decimal _Few;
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

        /// <summary>
        /// Price is held as given and no line total is derived: Few 3 with Price 40 does not yield
        /// 120 anywhere in this class.
        /// </summary>
        private decimal _Price;
        public decimal Price
        {
            get
            {
                return _Price;
            }

            set
            {
                _Price = value;
            }
        }

        /// <summary>
        /// TextOnCake and Description are independent strings with no length limit here; both start
        /// null.
        /// </summary>
        private string _TextOnCake;
        public string TextOnCake
        {
            get
            {
                return _TextOnCake;
            }

            set
            {
                _TextOnCake = value;
            }
        }

        private string _Description;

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
