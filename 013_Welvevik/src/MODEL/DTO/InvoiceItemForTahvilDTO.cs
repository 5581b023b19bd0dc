/*
 * Holds one item row with two int ids, name and code strings, a string Few and the decimal amounts
 * Price, SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez and TotalPrice. Each sits
 * in a private field behind a pass-through get/set property. The amounts are stored independently,
 * and no property computes SubTotalPrice or TotalPrice from the others, so the filling code must
 * keep them in step. Unset numbers read 0 and strings read null.
 */
namespace Welvevik.MODEL.DTO
{
    public class InvoiceItemForTahvilDTO
    {
        /// <summary>
        /// AnbarId and ProductId are ints, and AnbarName and ProductName are set separately, so an
        /// id and its name are not tied together.
        /// </summary>
        private int _AnbarId;
        private int _ProductId;
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Few is a string here, unlike the decimal Few in the other item classes. It can carry any
        /// text and takes no part in arithmetic until parsed, and parsing "2.5" with decimal.Parse
        /// depends on the current culture's decimal separator.
        /// </summary>
        private string _Few;
        private string _UOMName;
        private decimal _Price;
        /// <summary>
        /// Stored, not derived: a row set to SubTotalPrice 1000m and DiscountValue 100m keeps
        /// whatever TotalPrice it was given, because nothing here adds Maliat or Avarez or
        /// subtracts the discount.
        /// </summary>
        private decimal _SubTotalPrice;
        /// <summary>
        /// Has no range check, so 150m or -5m is stored as given.
        /// </summary>
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private decimal _Maliat;
        private decimal _Avarez;
        private decimal _TotalPrice;
        /// <summary>
        /// Returns null when unset, with no fallback to "".
        /// </summary>
        private string _Description;

        public int AnbarId
        {
            get
            {
                return _AnbarId;
            }
            set
            {
                _AnbarId = value;
            }
        }

        public int ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                _ProductId = value;
            }
        }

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

        public string Few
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

        public decimal SubTotalPrice
        {
            get
            {
                return _SubTotalPrice;
            }
            set
            {
                _SubTotalPrice = value;
            }
        }

        public decimal DiscountPercent
        {
            get
            {
                return _DiscountPercent;
            }
            set
            {
                _DiscountPercent = value;
            }
        }

        public decimal DiscountValue
        {
            get
            {
                return _DiscountValue;
            }
            set
            {
                _DiscountValue = value;
            }
        }

        public decimal Maliat
        {
            get
            {
                return _Maliat;
            }
            set
            {
                _Maliat = value;
            }
        }

        public decimal Avarez
        {
            get
            {
                return _Avarez;
            }
            set
            {
                _Avarez = value;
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
