/*
 * Data holder for one item row of a record keyed by an int SpeedInvoiceId. It has the same shape
 * as SpeedInvoiceEditedSourceItemDATA, plus ProductFanniCode, OtherKitchen, KitchenId,
 * PhiTolidKonandeh, two percent fields and MasrafkonandehPrice. Related AnbarDATA, ProductData and
 * UOMData objects are created on first read and never come back null, and the Ids beside them are
 * stored separately. Price, Few, discount and total fields are plain stored values with no
 * calculation between them.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
   public class SpeedInvoiceItemDATA
    {
        /// <summary>
        /// Int keys: copying them into SpeedInvoiceEditedSourceItemDATA widens them to long
        /// implicitly, while copying back needs an explicit cast, which cannot hold ids above
        /// int.MaxValue (2,147,483,647).
        /// </summary>
        private int _SpeedInvoiceItemId;
        private int _SpeedInvoiceId;
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        private int _ProductId;
        private ProductData _theProduct;
        private string _ProductCode;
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
        private string _ProductFanniCode;
        private bool _IsSaleWithDiscount;
        private decimal _SubTotalPrice;
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private string _FirstTime;
        private string _EndTime;
        private int _OtherKitchen;
        private int _KitchenId;
        private decimal _Maliat;
        private decimal _Avarez;
        /// <summary>
        /// PurchasePrice and AvePurchasePrice are independent of each other, and neither is
        /// recalculated when Price changes.
        /// </summary>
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
        public int SpeedInvoiceItemId
        {
            get
            {
                return _SpeedInvoiceItemId;
            }
            set
            {
                _SpeedInvoiceItemId = value;
            }
        }
        public int SpeedInvoiceId
        {
            get
            {
                return _SpeedInvoiceId;
            }
            set
            {
                _SpeedInvoiceId = value;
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
        /// A read with a null field creates and stores a new AnbarDATA; AnbarId is not read from or
        /// written to it.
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
        /// <summary>
        /// ProductCode can read as null; ProductFanniCode below never does, because its getter
        /// substitutes and stores "".
        /// </summary>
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
        /// <summary>
        /// Example: a row built without setting ProductFanniCode reads "" on first access, and from
        /// then on the field holds "" instead of null.
        /// </summary>
        public string ProductFanniCode
        {
            get
            {
                if (_ProductFanniCode == null)
                {
                    _ProductFanniCode = "";
                }
                return _ProductFanniCode;
            }
            set
            {
                _ProductFanniCode = value;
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
        /// Base unit and chosen unit objects are created separately, so each getter returns its own
        /// empty UOMData until one is assigned.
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
        /// Stored, not derived: no getter multiplies Price by Few or applies DiscountPercent or
        /// DiscountValue.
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
        /// Null becomes a stored "", so both FirstTime and EndTime can be compared or concatenated
        /// without null checks.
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

        /// <summary>
        /// OtherKitchen is an int rather than a bool, and KitchenId has no matching navigation
        /// object; both read 0 until set.
        /// </summary>
        public int OtherKitchen { get => _OtherKitchen; set => _OtherKitchen = value; }
        public int KitchenId { get => _KitchenId; set => _KitchenId = value; }

        public decimal Maliat { get => _Maliat; set => _Maliat = value; }
        public decimal Avarez { get => _Avarez; set => _Avarez = value; }
        /// <summary>
        /// These auto-properties read 0 until set and carry no rules. TolidKonandehSoodPercent and
        /// KhordehForoshiSoodPercent are stored as given, and MasrafkonandehPrice is not computed
        /// from them here.
        /// </summary>
        public decimal PhiTolidKonandeh { get; set; }
        public decimal TolidKonandehSoodPercent { get; set; }
        public decimal KhordehForoshiSoodPercent { get; set; }
        public decimal MasrafkonandehPrice { get; set; }
        public int FewBox { get; set; }
        public decimal Vazn { get; set ; }
    }
}
