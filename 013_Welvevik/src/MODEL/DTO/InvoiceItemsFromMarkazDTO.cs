/*
 * Holds one item row linked by InvoiceFromMarkazId: a product code and name, Few, Price, six
 * further decimal amounts and a description, each in a private field behind a pass-through get/set
 * property. No value is computed from the others, so the caller must fill totals, discounts,
 * Maliat and Avarez consistently. Unlike InvoiceFromMarkazDTO, no getter here turns null into "".
 */
namespace Welvevik.MODEL.DTO
{
    public class InvoiceItemsFromMarkazDTO
    {
        /// <summary>
        /// InvoiceFromMarkazId is the only id and there is no ProductId, so a row names its product
        /// only through ProductCode and ProductName.
        /// </summary>
        private int _InvoiceFromMarkazId;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Few is decimal here, while InvoiceItemForTahvilDTO holds Few as a string, so copying
        /// between the two needs an explicit conversion.
        /// </summary>
        private decimal _Few;
        private decimal _Price;
        /// <summary>
        /// SubTotalPrice and TotalPrice are stored values: Few 4m and Price 250m do not set
        /// SubTotalPrice to 1000m.
        /// </summary>
        private decimal _SubTotalPrice;
        /// <summary>
        /// Has no range check, so values outside 0 to 100 are kept as given.
        /// </summary>
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private decimal _Maliat;
        private decimal _Avarez;
        private decimal _TotalPrice;
        /// <summary>
        /// Reads null when unset.
        /// </summary>
        private string _Description;
        

        public int InvoiceFromMarkazId
        {
            get
            {
                return _InvoiceFromMarkazId;
            }
            set
            {
                _InvoiceFromMarkazId = value;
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
