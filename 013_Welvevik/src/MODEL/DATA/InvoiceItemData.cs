/*
 * Carries one invoice line: quantities, price, discount, Maliat and Avarez amounts, and purchase
 * and cost figures. It also holds links to Anbar, product, units, expense center and several
 * Sarfasl records, plus the line's serial list. Each linked entity has both an int id and an
 * object property. The two are independent, so setting one never updates the other. Object and
 * list properties are created on first read when null, and several getters substitute defaults for
 * empty values, so simply reading a property can change the stored state.
 */
using Welvevik.MODEL.DA;
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class InvoiceItemData
    {
        /// <summary>
        /// The line key is long while InvoiceId is int. InvoiceItemHavalehInItemDATA holds a long
        /// InvoiceItemId of the same type.
        /// </summary>
        private long _InvoiceItemId;
        private int  _InvoiceId;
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
        private decimal _price;
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        private decimal _SubTotalPrice;
        private decimal _TotalPrice;
        private string _Description;
        private decimal _PurchasePrice;
        private decimal _AvePurchasePrice;
        private int _VasetehId;
        private decimal _PercentFromKharid;
        private decimal _SahmVaseteh;
        private decimal _Porsant;
        private string _ProductFanniCode;
         
        private int _ExpenseCenterId;
        private ExpenseCenterDATA _theExpenseCenter;

        private int _SarfaslMHazinehId;
        private SarfaslDATA _TheSarfaslMHazineh;

        private int _UOMId2;
        private UOMData _theUOM2;
        private decimal _UOM2Value;
        private decimal _Maliat;
        private decimal _Avarez;

        private int _SarfaslIdForHazinehZayeat;
        private SarfaslDATA _theSarfaslForHazinehZayeat;

        private string _SeriSakht;
        private DateTime _PExpireDate;

        private int _SarfaslIdForMasrafi;
        private SarfaslDATA _theSarfaslForMasrafi;
        private decimal _PhiTamamShodehAfterMaliatAvarez;
        private decimal _PhiForoshInKharidInvoice;

        private decimal _TimeWork;
        private int _MohlatTasviyeh;
        private decimal _Vazn;
        private int _FewBox;

        private decimal _Mazad;
        private decimal _Kasri;

        private int _ProductOrderId;
        private int _ProductOrderItemId;


        private decimal _Area;
        private decimal _Arz;
        private decimal _Tool;

        private decimal _MasrafkonandehPrice;
        private List<Product_SerialDATA> _theProduct_SerialList;
        private decimal _PhiTolidKonandeh;
        private decimal _TolidKonandehSoodPercent;
        private decimal _KhordehForoshiSoodPercent;

        public decimal PercentFromKharid { get => _PercentFromKharid; set => _PercentFromKharid = value; }
        public int VasetehId { get => _VasetehId; set => _VasetehId = value; }
        public decimal SahmVaseteh { get => _SahmVaseteh; set => _SahmVaseteh = value; }
        public decimal Porsant { get => _Porsant; set => _Porsant = value; }


        public long InvoiceItemId { get => _InvoiceItemId; set => _InvoiceItemId = value; }
        public int InvoiceId { get => _InvoiceId; set => _InvoiceId = value; }
        public int AnbarId { get => _AnbarId; set => _AnbarId = value; }
        /// <summary>
        /// Returns a fresh AnbarDATA, never null, when nothing is set. The new object is not loaded
        /// from AnbarId, so its fields stay at their defaults. Assigning null only makes the next
        /// read create another empty object. TheProduct, the UOM properties, TheExpenseCenter and
        /// the Sarfasl properties below follow the same pattern.
        /// </summary>
        public AnbarDATA TheAnbar
        {
            get 
            {
                if (this._theAnbar == null)
                {
                    this._theAnbar = new AnbarDATA();
                }
                return this._theAnbar;
            }
            set { this._theAnbar = value; }
        }
        public int ProductId { get => _ProductId; set => _ProductId = value; }
        public ProductData TheProduct
        {
            get
            {
                if (this._theProduct == null)
                {
                    this._theProduct = new ProductData();
                }
                return this._theProduct;
            }
            set { this._theProduct = value; }
        }
        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }
        public string ProductFanniCode { get => _ProductFanniCode; set => _ProductFanniCode = value; }
        public int BaseUOMId { get => _BaseUOMId; set => _BaseUOMId = value; }
        public UOMData TheBaseUOM
        {
            get
            {
                if (this._theBaseUOM == null)
                {
                    this._theBaseUOM = new UOMData();
                }
                return this._theBaseUOM;
            }
            set { this._theBaseUOM = value; }
        }
        public int UOMId { get => _UOMId; set => _UOMId = value; }
        /// <summary>
        /// Paired with UOMId. The name starts in lower case, unlike TheBaseUOM and TheUOM2, and any
        /// binding by property name must match it exactly.
        /// </summary>
        public UOMData theUOM
        {
            get
            {
                if (this._theUOM == null)
                {
                    this._theUOM = new UOMData();
                }
                return this._theUOM;
            }
            set { this._theUOM = value; }
        }
        /// <summary>
        /// FewInUOM and Few are stored separately, and no unit conversion happens here. Whoever
        /// sets one must keep the other in step, using UOMId and BaseUOMId.
        /// </summary>
        public decimal FewInUOM { get => _FewInUOM; set => _FewInUOM = value; }
        public decimal Few { get => _Few; set => _Few = value; }
        public decimal price { get => _price; set => _price = value; }
        public decimal DiscountPercent { get => _DiscountPercent; set => _DiscountPercent = value; }
        public decimal DiscountValue { get => _DiscountValue; set => _DiscountValue = value; }
        /// <summary>
        /// SubTotalPrice and TotalPrice are stored values, not computed from price, Few,
        /// DiscountPercent or DiscountValue. Changing an input does not update them.
        /// </summary>
        public decimal SubTotalPrice { get => _SubTotalPrice; set => _SubTotalPrice = value; }
        public decimal TotalPrice { get => _TotalPrice; set => _TotalPrice = value; }
        /// <summary>
        /// A null is turned into an empty string and stored, so reads never return null. Setting
        /// null is allowed and is undone on the next read.
        /// </summary>
        public string Description
        {
            get
            {
                if (this._Description == null)
                {
                    this._Description = "";
                }
                return this._Description;
            }
            set { this._Description = value; }
        }
        public decimal PurchasePrice { get => _PurchasePrice; set => _PurchasePrice = value; }
        public decimal AvePurchasePrice { get => _AvePurchasePrice; set => _AvePurchasePrice = value; }
        public int ExpenseCenterId { get => _ExpenseCenterId; set => _ExpenseCenterId = value; }
        public ExpenseCenterDATA TheExpenseCenter
        {
            get 
            {
                if (_theExpenseCenter == null)
                {
                    _theExpenseCenter = new ExpenseCenterDATA();
                }
                return _theExpenseCenter; 
            }
            set => _theExpenseCenter = value; 
        }
        public int SarfaslMHazinehId { get => _SarfaslMHazinehId; set => _SarfaslMHazinehId = value; }
        /// <summary>
        /// Lazy like TheAnbar. Its backing field is spelled _TheSarfaslMHazineh, with a capital T,
        /// unlike the other backing fields.
        /// </summary>
        public SarfaslDATA TheSarfaslMHazineh
        {
            get 
            {
                if (_TheSarfaslMHazineh == null)
                {
                    _TheSarfaslMHazineh = new SarfaslDATA();
                }
                return _TheSarfaslMHazineh; 
            }
            set => _TheSarfaslMHazineh = value; 
        }
        public int UOMId2 { get => _UOMId2; set => _UOMId2 = value; }
        public UOMData TheUOM2
        {
            get
            {
                if (this._theUOM2 == null)
                {
                    this._theUOM2 = new UOMData();
                }
                return this._theUOM2;
            }
            set { this._theUOM2 = value; }
        }
        public decimal UOM2Value { get => _UOM2Value; set => _UOM2Value = value; }
        public decimal Maliat { get => _Maliat; set => _Maliat = value; }
        public decimal Avarez { get => _Avarez; set => _Avarez = value; }
        public int SarfaslIdForHazinehZayeat { get => _SarfaslIdForHazinehZayeat; set => _SarfaslIdForHazinehZayeat = value; }
        public SarfaslDATA TheSarfaslForHazinehZayeat
        {
            get
            {
                if (this._theSarfaslForHazinehZayeat == null)
                {
                    this._theSarfaslForHazinehZayeat = new SarfaslDATA();
                }
                return this._theSarfaslForHazinehZayeat;
            }
            set { this._theSarfaslForHazinehZayeat = value; }
        }
        /// <summary>
        /// Same null-to-empty rule as Description.
        /// </summary>
        public string SeriSakht
        {
            get
            {
                if (this._SeriSakht == null)
                {
                    this._SeriSakht = "";
                }
                return this._SeriSakht;
            }
            set { this._SeriSakht = value; }
        }
        /// <summary>
        /// A default DateTime (year 1), or any value whose year is below 1754, is replaced on read.
        /// DateTime.Now is passed through CommonDA.MiladiToShamsi and back through ShamsiToMiladi.
        /// The result is written to the field, so later reads return that same date instead of a
        /// new current time. For example, an unset field reads as the round-tripped current date, a
        /// year-1500 value is also replaced, and any year from 1754 on is returned unchanged. Each
        /// replacing read constructs a new CommonDA.
        /// </summary>
        public DateTime PExpireDate
        {
            get
            {
                if (this._PExpireDate.ToString("yyyy/MM/dd") == "01/01/0001" || this._PExpireDate.Year < 1754)
                {
                    CommonDA cMD = new CommonDA();
                    this._PExpireDate = cMD.ShamsiToMiladi(cMD.MiladiToShamsi(DateTime.Now));
                } 
                return this._PExpireDate;
            }
            set { this._PExpireDate = value; }
        }

        public int SarfaslIdForMasrafi { get => _SarfaslIdForMasrafi; set => _SarfaslIdForMasrafi = value; }
        public SarfaslDATA TheSarfaslForMasrafi
        {
            get
            {
                if (this._theSarfaslForMasrafi == null)
                {
                    this._theSarfaslForMasrafi = new SarfaslDATA();
                }
                return this._theSarfaslForMasrafi;
            }
            set { this._theSarfaslForMasrafi = value; }
        }
        public decimal PhiTamamShodehAfterMaliatAvarez { get => _PhiTamamShodehAfterMaliatAvarez; set => _PhiTamamShodehAfterMaliatAvarez = value; }
        public decimal PhiForoshInKharidInvoice { get => _PhiForoshInKharidInvoice; set => _PhiForoshInKharidInvoice = value; }
        /// <summary>
        /// A stored zero is replaced with 1 and written back, so after the first read the field
        /// itself holds 1. Nonzero values, including negatives, pass through. Setting 0 therefore
        /// always reads back as 1.
        /// </summary>
        public decimal TimeWork { get
            {
                if (this._TimeWork == 0)
                {
                    this._TimeWork = 1;
                }
                return this._TimeWork;
            }
            set => _TimeWork = value; }
        public int MohlatTasviyeh { get => _MohlatTasviyeh; set => _MohlatTasviyeh = value; }
        public decimal Vazn { get => _Vazn; set => _Vazn = value; }
        public int FewBox { get => _FewBox; set => _FewBox = value; }
        /// <summary>
        /// The only auto-property in the class; it has no backing field and no default handling.
        /// </summary>
        public int Day { get; set; }
        public decimal Mazad { get => _Mazad; set => _Mazad = value; }
        public decimal Kasri { get => _Kasri; set => _Kasri = value; }
        public int ProductOrderId { get => _ProductOrderId; set => _ProductOrderId = value; }
        public int ProductOrderItemId { get => _ProductOrderItemId; set => _ProductOrderItemId = value; }
        

        /// <summary>
        /// Unlike TimeWork, zero is mapped to 1 only in the returned value, and the field _Area
        /// keeps 0. For example, set 0 and a read gives 1; set 2.5 and a read gives 2.5; negatives
        /// are returned as they are. Note that the property is named ProductArea while its field is
        /// _Area.
        /// </summary>
        public decimal ProductArea
        {
            get => this._Area==0? 1:this._Area; set => _Area = value;
        }

        /// <summary>
        /// Same zero-reads-as-1 rule as ProductArea, without writing back.
        /// </summary>
        public decimal Arz
        {
            get => this._Arz == 0 ? 1 : this._Arz; set => _Arz = value;
        }
        /// <summary>
        /// Same zero-reads-as-1 rule as ProductArea, without writing back.
        /// </summary>
        public decimal Tool
        {
            get => this._Tool == 0 ? 1 : this._Tool; set => _Tool = value;
        }

        public decimal MasrafkonandehPrice { get => _MasrafkonandehPrice; set => _MasrafkonandehPrice = value; }

        /// <summary>
        /// Created as an empty List on first read when null, so callers can add serials directly.
        /// An assigned list is stored by reference.
        /// </summary>
        public List<Product_SerialDATA> TheProduct_SerialList
        {
            get
            {
                if (this._theProduct_SerialList == null)
                {
                    this._theProduct_SerialList = new List<Product_SerialDATA>();
                }
                return this._theProduct_SerialList;
            }
            set => _theProduct_SerialList = value;
        }
        public decimal PhiTolidKonandeh { get => _PhiTolidKonandeh; set => _PhiTolidKonandeh = value; }
        public decimal TolidKonandehSoodPercent { get => _TolidKonandehSoodPercent; set => _TolidKonandehSoodPercent = value; }
        public decimal KhordehForoshiSoodPercent { get => _KhordehForoshiSoodPercent; set => _KhordehForoshiSoodPercent = value; }
    }
}
