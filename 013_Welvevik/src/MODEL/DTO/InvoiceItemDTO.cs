/*
 * Holds one item row: a long id, int ids for AnbarId, ProductId, UOMId and VasetehId, name
 * strings, and decimal amounts including Price, DiscountPercent, DiscountValue, SahmVaseteh,
 * Porsant, AvePurchasePrice, PurchasePrice and PercentFromKharid, each behind a get/set property.
 * No property computes anything from another: a discount, share or price is stored exactly as
 * given, so the code that fills an instance must keep related values consistent. Only
 * Description's getter has logic, turning a null field into "" so it never returns null. Other
 * strings can be null and numbers start at 0.
 */
namespace Welvevik.MODEL.DTO
{
    public class InvoiceItemDTO
    {
        /// <summary>
        /// Declared long, so values above int's 2,147,483,647 fit; assigning the value to an int
        /// needs an explicit cast.
        /// </summary>
        private long _InvoiceItemId;
        private int _AnbarId;
        private int _ProductId;
        private int _UOMId;
        private string _AnbarDefName;
        /// <summary>
        /// ProductMaingroupName uses a lowercase "g", unlike ProductMainGroupName in HavalehItemDTO
        /// and InvoiceFKFromXYListDTO, so code that matches members by exact name will not pair
        /// them.
        /// </summary>
        private string _ProductMaingroupName;
        private string _ProductSubGroupName;
        private string _ProductName;
        private string _ProductCode;
        private decimal _Few;
        private string _UOMName;
        private decimal _Price;
        /// <summary>
        /// DiscountPercent and DiscountValue are independent decimals. With Price 200m, Few 3m and
        /// DiscountPercent 10m, nothing here sets DiscountValue to 60m.
        /// </summary>
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private string _Description;

        /// <summary>
        /// SahmVaseteh and Porsant are stored beside VasetehId, and none of the three is derived
        /// from another.
        /// </summary>
        private int _VasetehId;
        private decimal _SahmVaseteh;
        private decimal _Porsant;

        /// <summary>
        /// AvePurchasePrice and PurchasePrice are separate values, and neither is computed from the
        /// other here.
        /// </summary>
        private decimal _AvePurchasePrice;
        private decimal _PurchasePrice;

        /// <summary>
        /// Has no range check, so values below 0 or above 100 are stored unchanged.
        /// </summary>
        private decimal _PercentFromKharid;



        public long InvoiceItemId
        {
            get
            {
                return _InvoiceItemId;
            }
            set
            {
                _InvoiceItemId = value;
            }
        }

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

        public int UOMId
        {
            get
            {
                return _UOMId;
            }
            set
            {
                _UOMId = value;
            }
        }

        public string AnbarDefName
        {
            get
            {
                return _AnbarDefName;
            }
            set
            {
                _AnbarDefName = value;
            }
        }

        public string ProductMaingroupName
        {
            get
            {
                return _ProductMaingroupName;
            }
            set
            {
                _ProductMaingroupName = value;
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

        public string Description
        {
            get
            {
                // The fallback writes "" back into the field, so after one read the field is no
                // longer null. Setting null afterwards stores null again until the next read.
                if(_Description == null)
                {
                    _Description = "";
                }
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

        public int VasetehId
        {
            get
            {
                return _VasetehId;
            }

            set
            {
                _VasetehId = value;
            }
        }

        public decimal SahmVaseteh
        {
            get
            {
                return _SahmVaseteh;
            }

            set
            {
                _SahmVaseteh = value;
            }
        }

        public decimal Porsant
        {
            get
            {
                return _Porsant;
            }

            set
            {
                _Porsant = value;
            }
        }

        public decimal AvePurchasePrice
        {
            get
            {
                return _AvePurchasePrice;
            }

            set
            {
                _AvePurchasePrice = value;
            }
        }

        public decimal PurchasePrice
        {
            get
            {
                return _PurchasePrice;
            }

            set
            {
                _PurchasePrice = value;
            }
        }

        public decimal PercentFromKharid
        {
            get
            {
                return _PercentFromKharid;
            }

            set
            {
                _PercentFromKharid = value;
            }
        }
    }
}
