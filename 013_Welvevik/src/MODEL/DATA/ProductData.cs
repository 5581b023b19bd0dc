/*
 * Holds one product record as a plain mutable object. Most numeric, flag and text values pass
 * straight through their properties. Related records (Anbar, subgroup, UOM, five Sarfasl links
 * plus SarfaslDATA for Khadamat, two kitchens, country, brand) sit beside their integer ids, along
 * with a serial list. Reading one of those object properties while it is null creates and keeps an
 * empty instance, so callers can chain into it without null checks. The id and the object are
 * still separate fields, and nothing here keeps them in step. Several string properties also turn
 * null into an empty string on read, while the rest can return null.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Every member is a public get/set with no validation and no change notification, so any
    /// caller can leave the record in any mix of values, and the class never reacts to them.
    /// </summary>
    public class ProductData
    {

        /// <summary>
        /// Integer ids start at 0 and are never checked here, so 0 is simply the unset value.
        /// </summary>
        private int _ProductId = 0;
        private int _AnbarId = 0;
        /// <summary>
        /// _theAnbar is independent of _AnbarId: assigning one never touches the other, so code
        /// that loads or saves a product has to set both itself.
        /// </summary>
        private AnbarDATA _theAnbar = null;
        private int _ProductSubGroupId = 0;
        private ProductSubGroupDATA _theProductSubGroup = null;
        private int _UOMId = 0;
        private UOMData _theUOM = null;
        /// <summary>
        /// String fields start null. Only the ProductFanniCode, Makan, ProductSize, ProductColor,
        /// TaminkonandehBarcode, Taminkonandehcode and Jens properties swap null for an empty
        /// string on read. ProductCode, ProductName, Model, P_Country, Description and
        /// BarcodeForScale return null as stored.
        /// </summary>
        private string _ProductCode = null;
        private string _ProductName = null;
        /// <summary>
        /// The three purchase prices are separate stored values. None is recalculated here when
        /// another changes, and no sign or range check is made, so a negative amount is kept as
        /// given.
        /// </summary>
        private decimal _FirstPurchasePrice = 0;
        private decimal _AvePurchasePrice = 0;
        private decimal _PurchasePrice = 0;
        private decimal _SalePrice = 0;
        private bool _IsActive = false;
        private string _Model = null;
        private string _P_Country = null;
        private string _Description = null;
        /// <summary>
        /// The Picture property returns the same array reference it was given, since arrays are
        /// reference types. Changing bytes through either side is therefore visible through both.
        /// </summary>
        private byte[] _Picture = null;
        private decimal _LastSalePrice = 0;
        /// <summary>
        /// Like _Picture, the timestamp array is stored and handed back by reference, and this
        /// class never compares or renews it.
        /// </summary>
        private byte[] _myTimeStamp = null;
        /// <summary>
        /// Starts null; the TheProduct_Sarial getter replaces it with an empty List on first read.
        /// </summary>
        private IList<Product_SerialDATA> _theProduct_Sarial = null;
        private int _SarfaslIdForKhadamat = 0;
        
        private SarfaslDATA _thesarfaslForKhadamat = null;
        private int _UserId = 0;
        /// <summary>
        /// This is the only nullable id among the declared fields, so an unassigned kitchen reads
        /// as null here. _OtherKitchenId and the other ids use 0 for the same case.
        /// </summary>
        private int? _KitchenId = null;
        private KitchenDATA _TheKitchen = null;
        private int _PlaceId = 0;
        private decimal _VasetehPercent = 0;
        private bool _IsSaleWithDiscount = false;
        private decimal _SalePriceWithDiscount = 0;
        private int _SoodType = 0;
        private bool _Personeli = false;
        private bool _Tarazoee = false;
        private int _WeightUnit = 0;
        private int _PluNo = 0;
        private int _UOMId2 = 0;
        private decimal _UOM2Value = 0;
        private bool _Include_MaliatAvarez = false;
        private decimal _Maliat = 0;
        private decimal _Avarez = 0;
        private int _SarfaslIdForHazinehZayeat = 0;
        private SarfaslDATA _theSarfaslForHazinehZayeat = null;
        private string _ProductFanniCode = null;
        private string _BarcodeForScale = null;
        private string _Makan = null;
        private decimal _PercentDiscount = 0;
        private int _SarfaslIdForMasrafi = 0;
        private SarfaslDATA _theSarfaslForMasrafi = null;
        private decimal _PhiTamamShodehAfterMaliatAvarez = 0;
        private string _ProductSize = null;
        private string _ProductColor = null;
        private int _SortCode = 0;
        private int _SarfaslIdForForosh = 0;
        /// <summary>
        /// These four SarfaslDATA fields have no initializer, which for a reference-type field
        /// still means null. Their getters therefore behave like the initialized ones.
        /// </summary>
        private SarfaslDATA _theSarfaslIdForForosh;
        private int _SarfaslIdForKharid = 0;
        private SarfaslDATA _theSarfaslIdForKharid;
        private int _SarfaslIdForBarForosh = 0;
        private SarfaslDATA _theSarfaslIdForBarForosh;
        private int _SarfaslIdForBarKharid = 0;
        private SarfaslDATA _theSarfaslIdForBarKharid;
        private int _MohlatTasviyeh = 0;
        private bool _HasOtherKitchen = false;
        private int _OtherKitchenId = 0;
        private KitchenDATA _theOtherKitchen;
        private decimal _Vazn = 0;
        private int _CountryId = 0;
        private CountryDATA _TheCountry= null;
        private int _BrandId = 0;
        private BrandDATA _TheBrand = null;
        private string _TaminkonandehBarcode = null;
        private string _Taminkonandehcode = null;
        private int _PagePLU = 0;
        private int _PLUKey = 0;
        private bool _ForFishPrinting = false;
        /// <summary>
        /// Exposed through ProductArea, not under a property named after the field.
        /// </summary>
        private decimal _Area = 0;
        private decimal _MasrafkonandehPrice = 0;
        private decimal _Tool = 0;
        private decimal _Arz = 0;
        private string _Jens = null;
        private bool _PaperOfChap = false;
        private bool _IsCake = false;
        private decimal _DiscountValue = 0;
        private bool _ForceDiscountByValue = false;
        private decimal _PhiTolidKonandeh = 0;
        private decimal _TolidKonandehSoodPercent = 0;
        private decimal _KhordehForoshiSoodPercent = 0;

        //---------------
        public decimal LastSalePrice
        {
            get { return _LastSalePrice; }
            set { _LastSalePrice = value; }
        }
        //---------------
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        //------------
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        //------------
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        //------------
        public AnbarDATA TheAnbar
        {
            // When the field is null, the getter stores a new empty AnbarDATA and returns it, so
            // the getter never yields null. Later reads return that same instance, and assigning
            // null only makes the next read create a fresh empty one.
            get
            {
                if (_theAnbar == null)
                {
                    _theAnbar = new AnbarDATA();
                }
                return _theAnbar;
            }
            set { _theAnbar = value; }
        }
        //------------
        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }
        //------------
        public ProductSubGroupDATA theProductSubGroup
        {
            // Same create-on-read pattern as TheAnbar. The empty object is not filled from
            // ProductSubGroupId.
            get
            {
                if (_theProductSubGroup == null)
                {
                    _theProductSubGroup = new ProductSubGroupDATA();
                }
                return _theProductSubGroup;
            }
            set { _theProductSubGroup = value; }
        }
        //------------
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }
        //------------
        public UOMData theUOM
        {
            // Creates an empty UOMData on first read. This object and UOMId are set separately,
            // and UOMId2 has no object property of its own.
            get
            {
                if (_theUOM == null)
                {
                    _theUOM = new UOMData();
                }
                return _theUOM;
            }
            set { _theUOM = value; }
        }
        //------------
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        /// <summary>The product code (ProductCode) under the name InvoiceWForm's record navigator reads.</summary>
        public string Code => ProductCode;
        //------------
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        
        //------------
        public decimal FirstPurchasePrice
        {
          get { return _FirstPurchasePrice; }
          set { _FirstPurchasePrice = value; }
        }
        //------------
        public decimal AvePurchasePrice
        {
          get { return _AvePurchasePrice; }
          set { _AvePurchasePrice = value; }
        }
        //------------
        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }
        //------------
        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }
        //------------
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        
        //----------
        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }
        //------------
        public string P_Country
        {
            get { return _P_Country; }
            set { _P_Country = value; }
        }
        //------------
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        //------------
        public byte[] Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }
        //------------
        public int SarfaslIdForKhadamat
        {
            get { return _SarfaslIdForKhadamat; }
            set { _SarfaslIdForKhadamat = value; }
        }
        //------------
        public SarfaslDATA thesarfaslForKhadamat
        {
            // Lazily created like the other SarfaslDATA properties. It is tied to
            // SarfaslIdForKhadamat only if the code that fills the record sets both.
            get
            {
                if (_thesarfaslForKhadamat == null)
                {
                    _thesarfaslForKhadamat = new SarfaslDATA();
                }
                return _thesarfaslForKhadamat;
            }
            set
            {
                _thesarfaslForKhadamat = value;
            }
        }
        //------------
        public int? KitchenId
        {
            // Returns null, not 0, when no kitchen has been set, so a comparison with 0 does not
            // detect the unset case.
            get { return _KitchenId; }
            set { _KitchenId = value; }
        }
        //------------
        public KitchenDATA TheKitchen
        {
            // Creates an empty KitchenDATA even while KitchenId is null, so a non-null TheKitchen
            // does not mean a kitchen is assigned.
            get
            {
                if (_TheKitchen == null)
                {
                    _TheKitchen = new KitchenDATA();
                }
                return _TheKitchen;
            }
            set
            {
                _TheKitchen = value;
            }
        }
        //------------
        public int PlaceId
        {
            get { return _PlaceId; }
            set { _PlaceId = value; }
        }
        //------------
        public decimal VasetehPercent
        {
          get { return _VasetehPercent; }
          set { _VasetehPercent = value; }
        }
        


        /// <summary>
        /// The class only stores this array and never reads, compares or updates it itself.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        //---------
        public bool IsSaleWithDiscount
        {
            get { return _IsSaleWithDiscount; }
            set { _IsSaleWithDiscount = value; }
        }
        //----------
        public decimal SalePriceWithDiscount
        {
           get { return _SalePriceWithDiscount; }
           set { _SalePriceWithDiscount = value; }
        }
        //----------
        public int SoodType
        {
          get { return _SoodType; }
          set { _SoodType = value; }
        }
        //----------
        public bool Personeli
        {
         get { return _Personeli; }
         set { _Personeli = value; }
        }
        //---------
        public bool Tarazoee
        {
            get { return _Tarazoee; }
            set { _Tarazoee = value; }
        }
        //----------
        public int WeightUnit
        {
            get { return _WeightUnit; }
            set { _WeightUnit = value; }
        }
        //-----------
        public int PluNo
        {
            get { return _PluNo; }
            set { _PluNo = value; }
        }
        //---------
        public int UOMId2
        {
            get { return _UOMId2; }
            set { _UOMId2 = value; }
        }
        //----------
        public decimal UOM2Value
        {
            get { return _UOM2Value; }
            set { _UOM2Value = value; }
        }
        //---------
        public bool Include_MaliatAvarez
        {
            // A flag only: Maliat, Avarez and PhiTamamShodehAfterMaliatAvarez are not recomputed
            // here when it changes.
            get { return _Include_MaliatAvarez; }
            set { _Include_MaliatAvarez = value; }
        }
        //---------
        public decimal Maliat
        {
            get { return _Maliat; }
            set { _Maliat = value; }
        }
        //--------
        public decimal Avarez
        {
            get { return _Avarez; }
            set { _Avarez = value; }
        }
        //---------
        public int SarfaslIdForHazinehZayeat
        {
            get { return _SarfaslIdForHazinehZayeat; }
            set { _SarfaslIdForHazinehZayeat = value; }
        }
        //---------
        public SarfaslDATA TheSarfaslForHazinehZayeat
        {
            // Same lazy creation as the other SarfaslDATA properties; the object starts empty and
            // is separate from SarfaslIdForHazinehZayeat.
            get
            {
                if (_theSarfaslForHazinehZayeat == null)
                {
                    _theSarfaslForHazinehZayeat = new SarfaslDATA();
                }
                return _theSarfaslForHazinehZayeat;
            }
            set
            {
                _theSarfaslForHazinehZayeat = value;
            }
        }
        //------------
        public string ProductFanniCode
        {
            // Replaces a null backing value with an empty string and keeps it, so after the first
            // read the field is no longer null. Setting null stores null again until the next
            // read, which turns it back into an empty string.
            get
            {
                if(_ProductFanniCode == null)
                {
                    _ProductFanniCode = "";
                }
                return _ProductFanniCode;
            }
            set { _ProductFanniCode = value; }
        }
        //------------
        public string BarcodeForScale
        {
            get { return _BarcodeForScale; }
            set { _BarcodeForScale = value; }
        }
        //-------------
        public string Makan
        {
            // Same null-to-empty rule as ProductFanniCode, so callers can call string methods on
            // Makan without a null check.
            get
            {
                if(_Makan == null)
                {
                    _Makan = "";
                }
                return _Makan;
            }
            set { _Makan = value; }
        }
        //-----------
        public decimal PercentDiscount
        {
            get { return _PercentDiscount; }
            set { _PercentDiscount = value; }
        }
        //-----------
        public int SarfaslIdForMasrafi
        {
            get { return _SarfaslIdForMasrafi; }
            set { _SarfaslIdForMasrafi = value; }
        }
        //---------
        public SarfaslDATA TheSarfaslForMasrafi
        {
            // Creates an empty SarfaslDATA on first read; SarfaslIdForMasrafi is not consulted.
            get
            {
                if (_theSarfaslForMasrafi == null)
                {
                    _theSarfaslForMasrafi = new SarfaslDATA();
                }
                return _theSarfaslForMasrafi;
            }
            set
            {
                _theSarfaslForMasrafi = value;
            }
        }
        //-------------
        public decimal PhiTamamShodehAfterMaliatAvarez
        {
            get { return _PhiTamamShodehAfterMaliatAvarez; }
            set { _PhiTamamShodehAfterMaliatAvarez = value; }
        }
        //-------.---
        public IList<Product_SerialDATA> TheProduct_Sarial
        {
            // Creates an empty List on first read, so items can be added directly. An IList
            // assigned through the setter is kept as that same instance, and assigning null makes
            // the next read start a new empty list.
            get 
            {
                if (_theProduct_Sarial == null)
                {
                    _theProduct_Sarial = new List<Product_SerialDATA>();
                }
                return _theProduct_Sarial; 
            }
            set { _theProduct_Sarial = value; }
        }
        //-------------
        public string ProductSize
        {
            // ProductSize and ProductColor read as an empty string when unset. ProductSizeCode and
            // ProductColorCode further down are auto-properties that return null instead.
            get
            {
                if (_ProductSize == null)
                {
                    _ProductSize = "";
                }
                return _ProductSize;
            }
            set { _ProductSize = value; }
        }
        //-------------
        public string ProductColor
        {
            get
            {
                if (_ProductColor == null)
                {
                    _ProductColor = "";
                }
                return _ProductColor;
            }
            set { _ProductColor = value; }
        }
        //------------
        public int SortCode
        {
            get { return _SortCode; }
            set { _SortCode = value; }
        }
        //------------
        public int SarfaslIdForForosh
        {
            get { return _SarfaslIdForForosh; }
            set { _SarfaslIdForForosh = value; }
        }
        //---------
        public SarfaslDATA TheSarfaslIdForForosh
        {
            // The four TheSarfaslIdFor properties share the lazy pattern, and each object is
            // separate from the matching SarfaslIdFor integer.
            get
            {
                if(_theSarfaslIdForForosh == null)
                {
                    _theSarfaslIdForForosh = new SarfaslDATA();
                }
                return _theSarfaslIdForForosh;

            }
            set
            {
                _theSarfaslIdForForosh = value;
            }
        }
        //------------
        public int SarfaslIdForKharid
        {
            get { return _SarfaslIdForKharid; }
            set { _SarfaslIdForKharid = value; }
        }
        //---------------
        public SarfaslDATA TheSarfaslIdForKharid
        {
            // Lazy SarfaslDATA for the Kharid link; an empty instance appears on first read while
            // null.
            get
            {
                if(_theSarfaslIdForKharid == null)
                {
                    _theSarfaslIdForKharid = new SarfaslDATA();
                }
                return _theSarfaslIdForKharid;
            }
            set
            {
                _theSarfaslIdForKharid = value;
            }
        }
        //--------------
        public int SarfaslIdForBarForosh
        {
            get { return _SarfaslIdForBarForosh; }
            set { _SarfaslIdForBarForosh = value; }
        }
        //------------
        public SarfaslDATA TheSarfaslIdForBarForosh
        {
            // Lazy SarfaslDATA for the BarForosh link, created empty on first read.
            get
            {
                if (_theSarfaslIdForBarForosh == null)
                {
                    _theSarfaslIdForBarForosh = new SarfaslDATA();
                }
                return _theSarfaslIdForBarForosh;
            }
            set
            {
                _theSarfaslIdForBarForosh = value;
            }
        }
        //-------------
        public int SarfaslIdForBarKharid
        {
            get { return _SarfaslIdForBarKharid; }
            set { _SarfaslIdForBarKharid = value; }
        }
        //-------------
        public SarfaslDATA TheSarfaslIdForBarKharid
        {
            // Last of the four: lazily created and not linked to SarfaslIdForBarKharid.
            get
            {
                if(_theSarfaslIdForBarKharid == null)
                {
                    _theSarfaslIdForBarKharid = new SarfaslDATA();
                }
                return _theSarfaslIdForBarKharid;
            }
            set
            {
                _theSarfaslIdForBarKharid = value;
            }
        }
        //-------------
        public int MohlatTasviyeh
        {
            get { return _MohlatTasviyeh; }
            set { _MohlatTasviyeh = value; }
        }
        //------------
        public bool HasOtherKitchen
        {
            // HasOtherKitchen, OtherKitchenId and TheOtherKitchen are independent, and nothing
            // here clears the id or object when the flag is false.
            get { return _HasOtherKitchen; }
            set { _HasOtherKitchen = value; }
        }
        //------------
        public int OtherKitchenId
        {
            get { return _OtherKitchenId; }
            set { _OtherKitchenId = value; }
        }
        //------------
        public KitchenDATA TheOtherKitchen
        {
            // Creates an empty KitchenDATA on first read, whatever HasOtherKitchen holds.
            get
            {
                if(_theOtherKitchen== null)
                {
                    _theOtherKitchen = new KitchenDATA();
                }
                return _theOtherKitchen;
            }
            set
            {
                _theOtherKitchen = value;
            }
        }
        //----------
        public decimal Vazn
        {
            get { return _Vazn; }
            set { _Vazn = value; }
        }
        //----------------
        public int CountryId
        {
            get { return _CountryId; }
            set { _CountryId = value; }
        }
        //----------*********
        public CountryDATA TheCountry
        {
            // CountryId and TheCountry sit beside the free-text P_Country, and none of the three
            // is derived from another here.
            get
            {
                if (_TheCountry == null)
                {
                    _TheCountry = new CountryDATA();
                }
                return _TheCountry;
            }
            set
            {
                _TheCountry = value;
            }
        }
        //----------------
        public int BrandId
        {
            get { return _BrandId; }
            set { _BrandId = value; }
        }
        //---------------
        public BrandDATA TheBrand
        {
            // Creates an empty BrandDATA on first read; BrandId is not used to fill it.
            get
            {
                if(_TheBrand == null)
                {
                    _TheBrand = new BrandDATA();
                }
                return _TheBrand;
            }
            set
            {
                _TheBrand = value;
            }
        }
        //-------------
        public string TaminkonandehBarcode
        {
            // Null-to-empty on read, like Taminkonandehcode just below, so both always read as a
            // string once accessed.
            get
            {
                if(_TaminkonandehBarcode == null)
                {
                    _TaminkonandehBarcode = "";
                }
                return _TaminkonandehBarcode;
            }
            set { _TaminkonandehBarcode = value; }
        }
        //-----------
        public string Taminkonandehcode
        {
            get
            {
                if(_Taminkonandehcode == null)
                {
                    _Taminkonandehcode = "";
                }
                return _Taminkonandehcode;
            }
            set { _Taminkonandehcode = value; }
        }
        //------------
        public int PagePLU
        {
            get { return _PagePLU; }
            set { _PagePLU = value; }
        }
        //----------
        public int PLUKey
        {
            get { return _PLUKey; }
            set { _PLUKey = value; }
        }
        //---------
        public bool ForFishPrinting
        {
            get { return _ForFishPrinting; }
            set { _ForFishPrinting = value; }
        }
        //--------
        public decimal ProductArea
        {
            // Reads and writes _Area; the property name differs from the field name.
            get { return _Area; }
            set { _Area = value; }
        }
        //-----------
        public decimal MasrafkonandehPrice
        {
            get { return _MasrafkonandehPrice; }
            set { _MasrafkonandehPrice = value; }
        }
        //------------
        public decimal Tool
        {
            get { return _Tool; }
            set { _Tool = value; }
        }
        //-----------
        public decimal Arz
        {
            get { return _Arz; }
            set { _Arz = value; }
        }
        //------------
        public string Jens
        {
            get
            {
                if(_Jens == null)
                {
                    _Jens = "";
                }
                return _Jens;
            }
            set { _Jens= value; }
        }
        
        //------------
        public bool PaperOfChap
        {
            get { return _PaperOfChap; }
            set { _PaperOfChap = value; }
        }
        //---------------
        public bool IsCake
        {
            get { return _IsCake; }
            set { _IsCake = value; }
        }
        //------------
        public decimal DiscountValue
        {
            // DiscountValue, PercentDiscount, IsSaleWithDiscount, SalePriceWithDiscount and
            // ForceDiscountByValue are stored separately. No property here computes one from
            // another or decides which one applies.
            get { return _DiscountValue; }
            set { _DiscountValue = value; }
        }
        //-------------
        public bool ForceDiscountByValue
        {
            get { return _ForceDiscountByValue; }
            set { _ForceDiscountByValue = value; }
        }
        /// <summary>
        /// Auto-property with no null replacement, unlike ProductSize.
        /// </summary>
        public string ProductSizeCode { get; set; }
        //-------
        public string ProductColorCode { get; set; }

        //Section of dibal

        public int SectionOfDibal { get; set; }
        //----------
        public decimal PhiTolidKonandeh
        {
            // PhiTolidKonandeh and the two SoodPercent values are stored as given; no price is
            // derived from the percentages in this class.
            get { return _PhiTolidKonandeh; }
            set { _PhiTolidKonandeh = value; }
        }
        //-----------------
        public decimal TolidKonandehSoodPercent
        {
            get { return _TolidKonandehSoodPercent; }
            set { _TolidKonandehSoodPercent = value; }
        }
        //------------
        public decimal KhordehForoshiSoodPercent
        {
            get { return _KhordehForoshiSoodPercent; }
            set { _KhordehForoshiSoodPercent = value; }
        }
        //-------------
        public string Shenaseh { get; set; }
        //-------------
        public int? DefaultPro_UOMId
        {
            // Nullable, so an unset default unit reads as null rather than 0, unlike UOMId and
            // UOMId2.
            get; set;
        }
        //------------
        public int LastUpdateByUserId { get; set; }
        //----------
        public DateTime LastUpdateDate { get; set; }
        //-----------
        public string LastUpdateTime { get; set; }
        //---------
        public int? ProductAgeGroupId { get; set; }
    }
}
