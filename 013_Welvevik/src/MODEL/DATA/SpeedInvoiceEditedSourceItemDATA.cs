/*
 * Data holder for one item row under a SpeedInvoiceEditedSourceDATA record, linked back through
 * SpeedInvoiceEditedSourceId, which has the same name and long type as the parent's key. It pairs
 * integer Ids with lazily created AnbarDATA, ProductData and two UOMData objects. It keeps the
 * Few, FewInUOM, price, discount, Maliat and Avarez figures as plain decimals. No property
 * computes another, so TotalPrice, SubTotalPrice and DiscountValue are whatever the caller
 * assigned. The FirstTime and EndTime getters turn null into an empty string.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
   public class SpeedInvoiceEditedSourceItemDATA
    {
        /// <summary>
        /// Row key as long. The parent id in _SpeedInvoiceEditedSourceId must be set by the caller,
        /// since adding the row to the parent's theSpeedInvoiceItem list does not set it.
        /// </summary>
        private long _SpeedInvoiceEditedSourceItemId;
        private long _SpeedInvoiceEditedSourceId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
        /// <summary>
        /// Two separate unit slots, base unit and chosen unit, each with its own Id and UOMData
        /// object; this class does no conversion between FewInUOM and Few.
        /// </summary>
        private int _BaseUOMId;
        private UOMData _theBaseUOM;
        private int _UOMId;
        private UOMData _theUOM;
        private decimal _FewInUOM;
        private decimal _Few;
        private decimal _Price;
        private string _Description;
        private decimal _TotalPrice;
        private decimal _PurchasePrice;
        private decimal _AvePurchasePrice;
        private bool _IsSaleWithDiscount;
        private decimal _SubTotalPrice;
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private string _FirstTime;
        private string _EndTime;
        private decimal _Maliat;
        private decimal _Avarez;
        public long SpeedInvoiceEditedSourceItemId
        {
            get
            {
                return _SpeedInvoiceEditedSourceItemId;
            }
            set
            {
                _SpeedInvoiceEditedSourceItemId = value;
            }
        }
        public long SpeedInvoiceEditedSourceId
        {
            get
            {
                return _SpeedInvoiceEditedSourceId;
            }
            set
            {
                _SpeedInvoiceEditedSourceId = value;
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

        /// <summary>
        /// A read with a null field stores a new AnbarDATA, so the getter never returns null;
        /// AnbarId is not updated from the object.
        /// </summary>
        public AnbarDATA TheAnbar
        {
            get
            {
                if (_theAnbar == null)
                {
                    _theAnbar = new AnbarDATA();
                }
                return _theAnbar;
            }
            set
            {
                _theAnbar = value;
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

        /// <summary>
        /// Same lazy creation for ProductData. ProductCode below is a separate string and stays
        /// null until assigned, unlike FirstTime and EndTime.
        /// </summary>
        public ProductData TheProduct
        {
            get
            {
                if (_theProduct == null)
                {
                    _theProduct = new ProductData();
                }
                return _theProduct;
            }
            set
            {
                _theProduct = value;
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
        public int BaseUOMId
        {
            get
            {
                return _BaseUOMId;
            }
            set
            {
                _BaseUOMId = value;
            }
        }

        /// <summary>
        /// TheBaseUOM and theUOM each create their own UOMData on demand. Even when BaseUOMId
        /// equals UOMId, the two getters return different instances unless a caller assigns the
        /// same object to both.
        /// </summary>
        public UOMData TheBaseUOM
        {
            get
            {
                if (_theBaseUOM == null)
                {
                    _theBaseUOM = new UOMData();
                }
                return _theBaseUOM;
            }
            set
            {
                _theBaseUOM = value;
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

        public UOMData theUOM
        {
            get
            {
                if (_theUOM == null)
                {
                    _theUOM = new UOMData();
                }
                return _theUOM;
            }
            set
            {
                _theUOM = value;
            }
        }
        public decimal FewInUOM
        {
            get
            {
                return _FewInUOM;
            }
            set
            {
                _FewInUOM = value;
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
        /// <summary>
        /// Stored as assigned: with Price 10 and Few 3 it still reads 0 until set, because no
        /// getter multiplies them.
        /// </summary>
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
        public bool IsSaleWithDiscount
        {
            get
            {
                return _IsSaleWithDiscount;
            }
            set
            {
                _IsSaleWithDiscount = value;
            }
        }
        /// <summary>
        /// SubTotalPrice, DiscountPercent and DiscountValue are independent fields; setting
        /// DiscountPercent to 10 leaves DiscountValue unchanged.
        /// </summary>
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
        /// <summary>
        /// A null field is replaced by "" and that empty string is stored, so after FirstTime =
        /// null a read returns "" and callers can test Length without a null check.
        /// </summary>
        public string FirstTime
        {
            get
            {
                if (_FirstTime == null)
                {
                    _FirstTime = "";
                }
                return _FirstTime;
            }
            set
            {
                _FirstTime = value;
            }
        }
        public string EndTime
        {
            get
            {
                if (_EndTime == null)
                {
                    _EndTime = "";
                }
                return _EndTime;
            }
            set
            {
                _EndTime = value;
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

        /// <summary>
        /// Avarez, Vazn and FewBox read 0 until set; FewBox is an int, so fractional values cannot
        /// be held here.
        /// </summary>
        public decimal Avarez { get => _Avarez; set => _Avarez = value; }

        public decimal Vazn { get; set; }
        public int FewBox { get; set; }
    }
}
