/*
 * Holds one row made of AnbarName, product group and product strings, then the decimal amounts
 * AmaniFew, AmaniPrice, AmaniTotalPrice, AmaniNaghd and AmaniCart, and an AmaniComment. Each
 * property just stores and returns its private field, and no amount is derived from another.
 */
namespace Welvevik.MODEL.DTO
{
    public class SefareshCakeAmaniItemDTO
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

        /// <summary>
        /// ProductCode is text, so codes keep leading zeros, and it is not checked against
        /// ProductName.
        /// </summary>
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
        /// AmaniFew is decimal rather than int, so fractional quantities such as 1.5 are stored
        /// exactly.
        /// </summary>
        private decimal _AmaniFew;
        public decimal AmaniFew
        {
            get
            {
                return _AmaniFew;
            }

            set
            {
                _AmaniFew = value;
            }
        }

        private decimal _AmaniPrice;
        public decimal AmaniPrice
        {
            get
            {
                return _AmaniPrice;
            }

            set
            {
                _AmaniPrice = value;
            }
        }

        /// <summary>
        /// AmaniTotalPrice is not computed: with AmaniFew 2 and AmaniPrice 150 it still reads 0
        /// until assigned, and a stored 250 is kept as is.
        /// </summary>
        private decimal _AmaniTotalPrice;
        public decimal AmaniTotalPrice
        {
            get
            {
                return _AmaniTotalPrice;
            }

            set
            {
                _AmaniTotalPrice = value;
            }
        }

        /// <summary>
        /// AmaniNaghd and AmaniCart are separate amounts; nothing checks that their sum equals
        /// AmaniTotalPrice, so 100 plus 100 against a total of 300 is accepted.
        /// </summary>
        private decimal _AmaniNaghd;
        public decimal AmaniNaghd
        {
            get
            {
                return _AmaniNaghd;
            }

            set
            {
                _AmaniNaghd = value;
            }
        }

        private decimal _AmaniCart;
        public decimal AmaniCart
        {
            get
            {
                return _AmaniCart;
            }

            set
            {
                _AmaniCart = value;
            }
        }

        /// <summary>
        /// AmaniComment starts null.
        /// </summary>
        private string _AmaniComment;
        public string AmaniComment
        {
            get
            {
                return _AmaniComment;
            }

            set
            {
                _AmaniComment = value;
            }
        }
    }
}
