/*
 * Holds one invoice as a mutable object: ids, amounts, dates, flags, related objects and child
 * lists, including nine Dapper grid lists. Most reference-typed properties create an empty
 * instance or an empty string on first read and keep it, so reads on a fresh instance don't return
 * null. TheBranchInvoice, MyTimeStamp and the plain string properties such as Description,
 * TimeUser, ExtraComment, LastUpdateTime and the Shamsi names are the exceptions and return null
 * until set. Each id is stored apart from its related object, and no property validates, computes
 * or updates another, so totals and ids hold whatever callers assign.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with every field at its type default: 0
    /// for numbers, false for flags, '\0' for InvoiceType, DateTime.MinValue for dates and null for
    /// references until a getter fills them.
    /// </summary>
    public class InvoiceData
    {
        private int _InvoiceId;

        /// <summary>
        /// CustomerId and _theCustomer are independent stores; setting one never changes the other,
        /// so a caller that switches the customer must set both to keep them consistent.
        /// </summary>
        private int _CustomerId;
        private CustomerData _theCustomer;

        /// <summary>
        /// Same split as the customer pair: StatusId is neither read from nor written to
        /// _theStatus.
        /// </summary>
        private int _StatusId;
        private StatusData _theStatus;

        /// <summary>
        /// SanadId and _theSanad are kept apart in the same way; nothing here copies an id out of
        /// the SanadDATA object.
        /// </summary>
        private int _SanadId;
        private SanadDATA _theSanad;

        /// <summary>
        /// The user pair follows the same rule, with the object exposed as theUsers while the id is
        /// UserId.
        /// </summary>
        private int _UserId;
        private UserDATA _theUsers;

        /// <summary>
        /// A single char with no allowed set of values enforced here; it stays '\0' when never
        /// assigned.
        /// </summary>
        private char _InvoiceType;

        private int _InvoiceNumber;

        /// <summary>
        /// A non-nullable DateTime, so an unset invoice date reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _InvoiceDate;

        /// <summary>
        /// Backs InvoiceItem; it stays null until InvoiceItem is read or assigned, and after that
        /// the getter keeps returning the same list.
        /// </summary>
        private IList< InvoiceItemData> _theInvoiceItem;

        /// <summary>
        /// The nine Dapper grid list fields from here down are exposed by properties near the end
        /// of the class; each stays null until its property is first read.
        /// </summary>
        private List<InvoiceFItemGrid_DapperDATA> _theInvoiceFItemGridByDapper;

        private List<InvoiceRItemGrid_DapperDATA> _theInvoiceRItemGridByDapper;

        private List<InvoiceKItemGrid_DapperDATA> _theInvoiceKItemGridByDapper;

        private List<InvoiceXItemGrid_DapperDATA> _theInvoiceXItemGridByDapper;

        private List<InvoiceYItemGrid_DapperDATA> _theInvoiceYItemGridByDapper;

        private List<InvoiceQItemGrid_DapperDATA> _theInvoiceQItemGridByDapper;

        private List<InvoiceZItemGrid_DapperDATA> _theInvoiceZItemGridByDapper;

        private List<HavaleBayneAnabarItemGrid_DapperDATA> _theHavaleBayneAnabarItemGridByDapper;

        private List<HavalehInInvoiceItemGrid_DapperDATA> _theHavalehInInvoicetemGridByDapper;

        /// <summary>
        /// Backs theSpeedInvoiceItem, an item list separate from _theInvoiceItem; nothing here
        /// keeps the two in step.
        /// </summary>
        private IList< SpeedInvoiceItemDATA> _theSpeedInvoiceItem;

        /// <summary>
        /// Payment amounts by kind; plain decimals that default to 0, and nothing in this class
        /// sums them or compares them with _TotalPrice.
        /// </summary>
        private decimal _FNaghd;
        private decimal _FCart;
        private decimal _FCheck;

        /// <summary>
        /// Check entries kept apart from _FCheck: the amount is not derived from this list.
        /// </summary>
        private IList<CheckDATA> _theFCheck;

        /// <summary>
        /// _FCheckKharji and _theFCheckKharji form a second amount/list pair with the same lack of
        /// linkage as _FCheck and _theFCheck.
        /// </summary>
        private decimal _FCheckKharji;

        private IList<CheckDATA> _theFCheckKharji;

        private decimal _FNesieh;
        /// <summary>
        /// These totals are stored values, not computed from the item lists or from each other.
        /// </summary>
        private decimal _SubTotalPrice;
        private decimal _TotalDiscount;
        private decimal _TotalCharge;
        private decimal _TotalPrice;
        private decimal _TotalProduct;
        private string _description;
        /// <summary>
        /// Unlike _description, this field is never handed out as null, because its property turns
        /// null into an empty string.
        /// </summary>
        private string _EndComment;

        /// <summary>
        /// Held as a string rather than a DateTime, and returned as null until assigned.
        /// </summary>
        private string _TimeUser;

        /// <summary>
        /// This flag and _TasviehDate below are separate fields; setting one leaves the other
        /// unchanged, and _TasviehDate always holds some DateTime.
        /// </summary>
        private bool _HasTasviehDate;

        private DateTime _TasviehDate;

        /// <summary>
        /// CaschId and theCasch, like the other id pairs, are not synchronised with each other.
        /// </summary>
        private int _CaschId;
        private SarfaslDATA _theCasch;

        /// <summary>
        /// BankAccountIdForCart and its BankAccountsDATA object are set independently; neither is
        /// looked up from the other.
        /// </summary>
        private int _BankAccountIdForCart;
        private BankAccountsDATA _theBankAccountForCart;

        /// <summary>
        /// Backs TheInvoiceVaseteh; created as an empty list on first read.
        /// </summary>
        private IList<InvoiceVasetehDATA> _theInvoiceVaseteh;

        /// <summary>
        /// These two SarfaslDATA fields have no matching id fields, unlike _theCasch with _CaschId,
        /// so only the object itself is stored.
        /// </summary>
        private SarfaslDATA _Sarfasl_Tax;
        private SarfaslDATA _Sarfasl_Avarez;

        /// <summary>
        /// The getter creates an empty SarfaslDATA on first read and stores it, so on a fresh
        /// invoice two reads allocate once and return the same object, and changes made to that
        /// object persist.
        /// </summary>
        public SarfaslDATA Sarfasl_Tax
        {
            get
            {
                if (_Sarfasl_Tax == null)
                {
                    _Sarfasl_Tax = new SarfaslDATA();
                }

                return _Sarfasl_Tax;

            }
            // Assigning null is allowed, but the next read replaces it with a new empty
            // SarfaslDATA, so null is never seen through the getter; every lazily created property
            // below has the same setter behaviour.
            set
            {
                _Sarfasl_Tax = value;
            }


        }
        /// <summary>
        /// Same lazy pattern as Sarfasl_Tax with its own field, so the two never share an instance
        /// unless a caller assigns the same object to both.
        /// </summary>
        public SarfaslDATA Sarfasl_Avarez
        {
            get
            {
                if (_Sarfasl_Avarez == null)
                {
                    _Sarfasl_Avarez = new SarfaslDATA();
                }

                return _Sarfasl_Avarez;

            }
            set
            {
                _Sarfasl_Avarez = value;
            }


        }

        /// <summary>
        /// Returns the stored list itself, so adding or removing entries through this property
        /// changes the invoice's contents directly.
        /// </summary>
        public IList<InvoiceVasetehDATA> TheInvoiceVaseteh
        {
            get
            {
                if (_theInvoiceVaseteh == null)
                {
                    _theInvoiceVaseteh = new List<InvoiceVasetehDATA>();
                }

                return _theInvoiceVaseteh;

            }
            // The setter keeps the caller's list reference rather than copying it, so later
            // changes the caller makes to that list show up here too.
            set
            {
                _theInvoiceVaseteh = value;
            }


        }

        /// <summary>
        /// 0 on a new instance; nothing in this class assigns it.
        /// </summary>
        public int InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            set
            {
                _InvoiceId = value;
            }

        }

        public int CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                _CustomerId = value;
            }

        }

        /// <summary>
        /// Never returns null, so to tell whether a customer was attached, compare CustomerId or
        /// inspect the returned object rather than testing the property for null.
        /// </summary>
        public CustomerData theCustomer
        {
            get
            {
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();

                }

                return _theCustomer;

            }
            set
            {
                _theCustomer = value;
            }

        }

        public int StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                _StatusId = value;
            }

        }

        /// <summary>
        /// Same never-null behaviour as theCustomer; an unset status reads as a default StatusData
        /// while StatusId stays 0.
        /// </summary>
        public StatusData theStatus
        {
            get
            {
                if (_theStatus == null)
                {
                    _theStatus = new StatusData();
                }

                return _theStatus;

            }
            set
            {
                _theStatus = value;
            }

        }

        public int SanadId
        {
            get
            {
                return _SanadId;
            }
            set
            {
                _SanadId = value;
            }

        }


        public SanadDATA theSanad
        {
            get
            {
                if (_theSanad == null)
                {
                    _theSanad = new SanadDATA();
                }

                return _theSanad;

            }
            set
            {
                _theSanad = value;
            }

        }

        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }

        }

        /// <summary>
        /// Named theUsers although it holds one UserDATA; it pairs with UserId but is not loaded
        /// from it.
        /// </summary>
        public UserDATA theUsers
        {
            get
            {
                if (_theUsers == null)
                {
                    _theUsers = new UserDATA();
                }

                return _theUsers;

            }
            set
            {
                _theUsers = value;
            }

        }

        /// <summary>
        /// No check is made on the char assigned; any value, including '\0', is stored.
        /// </summary>
        public char InvoiceType
        {
            get
            {
                return _InvoiceType;
            }
            set
            {
                _InvoiceType = value;
            }

        }

        public int InvoiceNumber
        {
            get
            {
                return _InvoiceNumber;
            }
            set
            {
                _InvoiceNumber = value;
            }

        }

        public DateTime InvoiceDate
        {
            get
            {
                return _InvoiceDate;
            }
            set
            {
                _InvoiceDate = value;
            }

        }

        /// <summary>
        /// Typed as IList, so the setter accepts any IList&lt;InvoiceItemData&gt; implementation,
        /// while the lazy getter itself only ever creates a List.
        /// </summary>
        public IList< InvoiceItemData> InvoiceItem
        {
            get
            {
                if (_theInvoiceItem == null)
                {
                    _theInvoiceItem = new List<InvoiceItemData>();
                }

                return _theInvoiceItem;

            }
            set
            {
                _theInvoiceItem = value;
            }

        }

        /// <summary>
        /// A second item collection, independent of InvoiceItem; filling one does not populate the
        /// other.
        /// </summary>
        public IList< SpeedInvoiceItemDATA> theSpeedInvoiceItem
        {
            get
            {
                if (_theSpeedInvoiceItem == null)
                {
                    _theSpeedInvoiceItem = new List<SpeedInvoiceItemDATA>();
                }

                return _theSpeedInvoiceItem;

            }
            set
            {
                _theSpeedInvoiceItem = value;
            }

        }

        public decimal FNaghd
        {
            get
            {
                return _FNaghd;
            }
            set
            {
                _FNaghd = value;
            }

        }

        public decimal FCart
        {
            get
            {
                return _FCart;
            }
            set
            {
                _FCart = value;
            }

        }

        /// <summary>
        /// Not updated when entries are added to theFCheck: for example, adding two checks leaves
        /// FCheck at 0 unless the caller also sets it.
        /// </summary>
        public decimal FCheck
        {
            get
            {
                return _FCheck;
            }
            set
            {
                _FCheck = value;
            }

        }

        /// <summary>
        /// Returns the live list, and the same instance is reused across reads.
        /// </summary>
        public IList<CheckDATA> theFCheck
        {
            get
            {
                if (_theFCheck == null)
                {
                    _theFCheck = new List<CheckDATA>();
                }

                return _theFCheck;

            }
            set
            {
                _theFCheck = value;
            }

        }

        public decimal FCheckKharji
        {
            get
            {
                return _FCheckKharji;
            }
            set
            {
                _FCheckKharji = value;
            }

        }

        /// <summary>
        /// A separate list from theFCheck; entries added here affect neither theFCheck nor
        /// FCheckKharji.
        /// </summary>
        public IList<CheckDATA> theFCheckKharji
        {
            get
            {
                if (_theFCheckKharji == null)
                {
                    _theFCheckKharji = new List<CheckDATA>();
                }

                return _theFCheckKharji;

            }
            set
            {
                _theFCheckKharji = value;
            }

        }

        public decimal FNesieh
        {
            get
            {
                return _FNesieh;
            }
            set
            {
                _FNesieh = value;
            }

        }

        /// <summary>
        /// Stored as given: setting TotalDiscount or TotalCharge changes neither SubTotalPrice nor
        /// TotalPrice.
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

        public decimal TotalDiscount
        {
            get
            {
                return _TotalDiscount;
            }
            set
            {
                _TotalDiscount = value;
            }

        }

        public decimal TotalCharge
        {
            get
            {
                return _TotalCharge;
            }
            set
            {
                _TotalCharge = value;
            }

        }

        /// <summary>
        /// Not recomputed from SubTotalPrice, TotalDiscount and TotalCharge; for example, with
        /// SubTotalPrice 100 and TotalDiscount 10, TotalPrice stays 0 until assigned.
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

        /// <summary>
        /// A decimal, so fractional values are kept without rounding.
        /// </summary>
        public decimal TotalProduct
        {
            get
            {
                return _TotalProduct;
            }
            set
            {
                _TotalProduct = value;
            }

        }

        /// <summary>
        /// No null-to-empty conversion here, unlike EndComment, so callers may get null and must
        /// check before calling string methods.
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }

        }

        /// <summary>
        /// Always holds a DateTime; this property neither reads nor sets HasTasviehDate.
        /// </summary>
        public DateTime TasviehDate
        {
            get
            {
                return _TasviehDate;
            }
            set
            {
                _TasviehDate = value;
            }

        }

        /// <summary>
        /// A null backing value is turned into an empty string and stored on read, so after
        /// assigning null the next read returns an empty string.
        /// </summary>
        public string EndComment
        {
            get
            {
                if (_EndComment == null)
                {
                    _EndComment = "";

                }

                return _EndComment;

            }
            set
            {
                _EndComment = value;
            }

        }

        /// <summary>
        /// Returns null until set, and no format is checked on the string stored.
        /// </summary>
        public string TimeUser
        {
            get
            {
                return _TimeUser;
            }
            set
            {
                _TimeUser = value;
            }

        }

        /// <summary>
        /// Independent of TasviehDate; toggling it neither clears nor sets the date.
        /// </summary>
        public bool HasTasviehDate
        {
            get
            {
                return _HasTasviehDate;
            }
            set
            {
                _HasTasviehDate = value;
            }

        }

        public int CaschId
        {
            get
            {
                return _CaschId;
            }
            set
            {
                _CaschId = value;
            }

        }

        /// <summary>
        /// Reading theCasch on a fresh instance gives an empty SarfaslDATA while CaschId stays 0;
        /// neither updates the other.
        /// </summary>
        public SarfaslDATA theCasch
        {
            get
            {
                if (_theCasch == null)
                {
                    _theCasch = new SarfaslDATA();

                }

                return _theCasch;

            }
            set
            {
                _theCasch = value;
            }

        }

        public int BankAccountIdForCart
        {
            get
            {
                return _BankAccountIdForCart;
            }
            set
            {
                _BankAccountIdForCart = value;
            }

        }

        /// <summary>
        /// Same lazy creation as the others; the object is not fetched from BankAccountIdForCart.
        /// </summary>
        public BankAccountsDATA TheBankAccountForCart
        {
            get
            {
                if (_theBankAccountForCart == null)
                {
                    _theBankAccountForCart = new BankAccountsDATA();

                }

                return _theBankAccountForCart;

            }
            set
            {
                _theBankAccountForCart = value;
            }

        }



        /// <summary>
        /// Declared beside its property, unlike the fields grouped at the top; the lazy getter
        /// behaves the same way.
        /// </summary>
        private IList<InvoiceAdjustmentDATA> _theInvoiceAdjustment;
        public IList<InvoiceAdjustmentDATA> TheInvoiceAdjustment
        {
            get
            {
                if (_theInvoiceAdjustment == null)
                {
                    _theInvoiceAdjustment = new List<InvoiceAdjustmentDATA>();
                }

                return _theInvoiceAdjustment;

            }
            set
            {
                _theInvoiceAdjustment = value;
            }

        }
        private decimal _DeskNumber;
        /// <summary>
        /// Stored as a decimal, so fractional values are accepted as given.
        /// </summary>
        public decimal DeskNumber
        {
            get
            {
                return _DeskNumber;
            }
            set
            {
                _DeskNumber = value;
            }

        }


        private bool _Outer_Order;

        public bool Outer_Order
        {
            get
            {
                return _Outer_Order;
            }
            set
            {
                _Outer_Order = value;
            }

        }


        /// <summary>
        /// ShiftId and TheShist below are set independently.
        /// </summary>
        private int _ShiftId;

        public int ShiftId
        {
            get
            {
                return _ShiftId;
            }
            set
            {
                _ShiftId = value;
            }

        }



        private RestShiftDATA _theShist;

        /// <summary>
        /// Returns an empty RestShiftDATA when unset, so it is never null through the getter even
        /// while ShiftId is 0.
        /// </summary>
        public RestShiftDATA TheShist
        {
            get
            {
                if (_theShist == null)
                {
                    _theShist = new RestShiftDATA();
                }

                return _theShist;

            }
            set
            {
                _theShist = value;
            }


        }

        private bool _RestCustom;

        public bool RestCustom
        {
            get
            {
                return _RestCustom;
            }
            set
            {
                _RestCustom = value;
            }

        }



        private int _LocationId;

        /// <summary>
        /// LocationId pairs with TheLocation, but neither updates the other.
        /// </summary>
        public int LocationId
        {
            get
            {
                return _LocationId;
            }
            set
            {
                _LocationId = value;
            }

        }



        private RestInvoiceLocationDATA _theLocation;

        public RestInvoiceLocationDATA TheLocation
        {
            get
            {
                if (_theLocation == null)
                {
                    _theLocation = new RestInvoiceLocationDATA();
                }

                return _theLocation;

            }
            set
            {
                _theLocation = value;
            }

        }


        private byte[] _myTimeStamp;

        /// <summary>
        /// Returns and stores the array reference itself, so changing elements of the returned
        /// array changes the stored value; null until assigned.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get
            {
                return _myTimeStamp;
            }
            set
            {
                _myTimeStamp = value;
            }

        }

        /// <summary>
        /// Auto-property with no null handling, so it reads null until set.
        /// </summary>
        public string ExtraComment { get; set; }

        private decimal _Bon;

        /// <summary>
        /// Bon and BonBes are separate amounts; neither is derived from the other or from the
        /// totals.
        /// </summary>
        public decimal Bon
        {
            get
            {
                return _Bon;
            }
            set
            {
                _Bon = value;
            }

        }

        private decimal _BonBes;

        public decimal BonBes
        {
            get
            {
                return _BonBes;
            }
            set
            {
                _BonBes = value;
            }

        }

        private int _SarfaslIdForBon;

        /// <summary>
        /// SarfaslIdForBon pairs with TheSarfaslForBon; the two are set separately.
        /// </summary>
        public int SarfaslIdForBon
        {
            get
            {
                return _SarfaslIdForBon;
            }
            set
            {
                _SarfaslIdForBon = value;
            }

        }

        private SarfaslDATA _theSarfaslForBon;

        /// <summary>
        /// Lazily creates its own empty SarfaslDATA, distinct from Sarfasl_Tax, Sarfasl_Avarez and
        /// theCasch unless a caller assigns a shared object.
        /// </summary>
        public SarfaslDATA TheSarfaslForBon
        {
            get
            {
                if (_theSarfaslForBon == null)
                {
                    _theSarfaslForBon = new SarfaslDATA();
                }

                return _theSarfaslForBon;

            }
            set
            {
                _theSarfaslForBon = value;
            }


        }



        private int _FewGuest;

        /// <summary>
        /// An int with no range check; negative values are stored as given.
        /// </summary>
        public int FewGuest
        {
            get
            {
                return _FewGuest;
            }
            set
            {
                _FewGuest = value;
            }

        }


        /// <summary>
        /// برای ثبت فاکتور مصرفی برای کارکنان که در صنعت هتال داریم
        /// </summary>
        private bool _Personeli;

        public bool Personeli
        {
            get
            {
                return _Personeli;
            }
            set
            {
                _Personeli = value;
            }

        }

        private bool _IsForMHazineh;

        /// <summary>
        /// A plain flag; nothing here ties it to ExpenseCenterId or TheExpenseCenter.
        /// </summary>
        public bool IsForMHazineh
        {
            get
            {
                return _IsForMHazineh;
            }
            set
            {
                _IsForMHazineh = value;
            }

        }







        private int _ExpenseCenterId;

        /// <summary>
        /// ExpenseCenterId stays 0 until set, even though TheExpenseCenter always returns an
        /// object.
        /// </summary>
        public int ExpenseCenterId
        {
            get
            {
                return _ExpenseCenterId;
            }
            set
            {
                _ExpenseCenterId = value;
            }

        }


        private ExpenseCenterDATA _theExpenseCenter;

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
            set
            {
                _theExpenseCenter = value;
            }


        }








        private decimal _SumTakhfifSatri;

        /// <summary>
        /// SumTakhfifSatri, SumMaliatSatri and SumAvarezSatri are stored sums, not computed from
        /// InvoiceItem; InvoiceDeletedDATA keeps the last two under the names SumMaliat and
        /// SumAvarez.
        /// </summary>
        public decimal SumTakhfifSatri
        {
            get
            {
                return _SumTakhfifSatri;
            }
            set
            {
                _SumTakhfifSatri = value;
            }

        }



        private decimal _SumMaliatSatri;

        public decimal SumMaliatSatri
        {
            get
            {
                return _SumMaliatSatri;
            }
            set
            {
                _SumMaliatSatri = value;
            }

        }

        private decimal _SumAvarezSatri;

        public decimal SumAvarezSatri
        {
            get
            {
                return _SumAvarezSatri;
            }
            set
            {
                _SumAvarezSatri = value;
            }

        }



        private decimal _GerdShodeh;

        /// <summary>
        /// A decimal stored as given; no rounding is applied in this class.
        /// </summary>
        public decimal GerdShodeh
        {
            get
            {
                return _GerdShodeh;
            }
            set
            {
                _GerdShodeh = value;
            }

        }

        private int _MohlatTasviyehRaas;

        /// <summary>
        /// An int with no range check, defaulting to 0.
        /// </summary>
        public int MohlatTasviyehRaas
        {
            get
            {
                return _MohlatTasviyehRaas;
            }
            set
            {
                _MohlatTasviyehRaas = value;
            }

        }

        private string _BranchSerial;

        /// <summary>
        /// Null is turned into an empty string and stored on read, as with EndComment.
        /// </summary>
        public string BranchSerial
        {
            get
            {
                if (_BranchSerial == null)
                {
                    _BranchSerial = "";
                }

                return _BranchSerial;

            }
            set
            {
                _BranchSerial = value;
            }


        }

        private BranchInvoiceDATA _theBranchInvoice;

        /// <summary>
        /// Unlike the other related objects, this getter creates no default, so it returns null
        /// until assigned and callers must check for null.
        /// </summary>
        public BranchInvoiceDATA TheBranchInvoice
        {
            get { return _theBranchInvoice; }
            set { _theBranchInvoice = value; }

        }


        private string _RFID;

        /// <summary>
        /// Null becomes an empty string on read, so an unset value reads as empty rather than null.
        /// </summary>
        public string RFID
        {
            get
            {
                if (_RFID == null)
                {
                    _RFID = "";
                }

                return _RFID;

            }
            set
            {
                _RFID = value;
            }


        }

        private decimal _TakhfifPersent;

        /// <summary>
        /// No range is enforced; the value is stored exactly as assigned, and nothing here applies
        /// it to the totals.
        /// </summary>
        public decimal TakhfifPersent
        {
            get
            {
                return _TakhfifPersent;
            }
            set
            {
                _TakhfifPersent = value;
            }

        }

        private decimal _TotalVazn;

        /// <summary>
        /// A decimal total stored as given, not summed from the item lists.
        /// </summary>
        public decimal TotalVazn
        {
            get
            {
                return _TotalVazn;
            }
            set
            {
                _TotalVazn = value;
            }

        }

        private IList<MultiCardInSanadDATA> _theMultiCardInSanad;

        /// <summary>
        /// Created empty on first read and returned live, so additions through the property stay on
        /// this invoice.
        /// </summary>
        public IList<MultiCardInSanadDATA> TheMultiCardInSanad
        {
            get
            {
                if (_theMultiCardInSanad == null)
                {
                    _theMultiCardInSanad = new List<MultiCardInSanadDATA>();
                }

                return _theMultiCardInSanad;

            }
            set
            {
                _theMultiCardInSanad = value;
            }


        }



        private BaskulInvoiceDATA _theBaskulInvoice;

        /// <summary>
        /// Lazily created like the other related objects, so it is never null through the getter,
        /// unlike TheBranchInvoice.
        /// </summary>
        public BaskulInvoiceDATA TheBaskulInvoice
        {
            get
            {
                if (_theBaskulInvoice == null)
                {
                    _theBaskulInvoice = new BaskulInvoiceDATA();
                }

                return _theBaskulInvoice;

            }
            set
            {
                _theBaskulInvoice = value;
            }


        }


        private int _PreInvoiceId;

        /// <summary>
        /// 0 on a new instance; no related object is held for this id.
        /// </summary>
        public int PreInvoiceId
        {
            get
            {
                return _PreInvoiceId;
            }
            set
            {
                _PreInvoiceId = value;
            }

        }

        private int _SpeedInvoiceMobileId;

        /// <summary>
        /// SpeedInvoiceMobileId and TheSpeedInvoiceMobileDATA are kept apart like the other id
        /// pairs.
        /// </summary>
        public int SpeedInvoiceMobileId
        {
            get
            {
                return _SpeedInvoiceMobileId;
            }
            set
            {
                _SpeedInvoiceMobileId = value;
            }

        }


        private SpeedInvoiceMobileDATA _theSpeedInvoiceMobileDATA;

        public SpeedInvoiceMobileDATA TheSpeedInvoiceMobileDATA
        {
            get
            {
                if (_theSpeedInvoiceMobileDATA == null)
                {
                    _theSpeedInvoiceMobileDATA = new SpeedInvoiceMobileDATA();
                }

                return _theSpeedInvoiceMobileDATA;

            }
            set
            {
                _theSpeedInvoiceMobileDATA = value;
            }


        }


        private bool _TasviehShodeh;

        /// <summary>
        /// Independent of TasviehKonandehName, TasviehDate and HasTasviehDate; none of these
        /// setters touch the others.
        /// </summary>
        public bool TasviehShodeh
        {
            get
            {
                return _TasviehShodeh;
            }
            set
            {
                _TasviehShodeh = value;
            }

        }

        private string _TasviehKonandehName;

        /// <summary>
        /// Null becomes an empty string on read, as with EndComment and RFID.
        /// </summary>
        public string TasviehKonandehName
        {
            get
            {
                if (_TasviehKonandehName == null)
                {
                    _TasviehKonandehName = "";
                }

                return _TasviehKonandehName;

            }
            set
            {
                _TasviehKonandehName = value;
            }


        }


        private List<SanadAttachmentDATA> _theSanadAttachment;

        /// <summary>
        /// Exposed as a concrete List rather than IList, so List-only methods are available to
        /// callers.
        /// </summary>
        public List<SanadAttachmentDATA> TheSanadAttachment
        {
            get
            {
                if (_theSanadAttachment == null)
                {
                    _theSanadAttachment = new List<SanadAttachmentDATA>();
                }

                return _theSanadAttachment;

            }
            set
            {
                _theSanadAttachment = value;
            }


        }




        /// <summary>
        /// The Dapper grid lists use the concrete List type and the same lazy creation; each list
        /// is independent, so filling one leaves the others empty.
        /// </summary>
        public List<InvoiceFItemGrid_DapperDATA> TheInvoiceFItemGridByDapper
        {
            get
            {
                if (_theInvoiceFItemGridByDapper == null)
                {
                    _theInvoiceFItemGridByDapper = new List<InvoiceFItemGrid_DapperDATA>();
                }

                return _theInvoiceFItemGridByDapper;

            }
            set
            {
                _theInvoiceFItemGridByDapper = value;
            }

        }

        

        public List<InvoiceRItemGrid_DapperDATA> TheInvoiceRItemGridByDapper
        {
            get
            {
                if (_theInvoiceRItemGridByDapper == null)
                {
                    _theInvoiceRItemGridByDapper = new List<InvoiceRItemGrid_DapperDATA>();
                }

                return _theInvoiceRItemGridByDapper;

            }
            set
            {
                _theInvoiceRItemGridByDapper = value;
            }

        }

        public List<InvoiceKItemGrid_DapperDATA> TheInvoiceKItemGridByDapper
        {
            get
            {
                if (_theInvoiceKItemGridByDapper == null)
                {
                    _theInvoiceKItemGridByDapper = new List<InvoiceKItemGrid_DapperDATA>();
                }

                return _theInvoiceKItemGridByDapper;

            }
            set
            {
                _theInvoiceKItemGridByDapper = value;
            }

        }

        public List<InvoiceQItemGrid_DapperDATA> TheInvoiceQItemGridByDapper
        {
            get
            {
                if (_theInvoiceQItemGridByDapper == null)
                {
                    _theInvoiceQItemGridByDapper = new List<InvoiceQItemGrid_DapperDATA>();
                }

                return _theInvoiceQItemGridByDapper;

            }
            set
            {
                _theInvoiceQItemGridByDapper = value;
            }

        }

        public List<InvoiceZItemGrid_DapperDATA> TheInvoiceZItemGridByDapper
        {
            get
            {
                if (_theInvoiceZItemGridByDapper == null)
                {
                    _theInvoiceZItemGridByDapper = new List<InvoiceZItemGrid_DapperDATA>();
                }

                return _theInvoiceZItemGridByDapper;

            }
            set
            {
                _theInvoiceZItemGridByDapper = value;
            }

        }

        public List<InvoiceXItemGrid_DapperDATA> TheInvoiceXItemGridByDapper
        {
            get
            {
                if (_theInvoiceXItemGridByDapper == null)
                {
                    _theInvoiceXItemGridByDapper = new List<InvoiceXItemGrid_DapperDATA>();
                }

                return _theInvoiceXItemGridByDapper;

            }
            set
            {
                _theInvoiceXItemGridByDapper = value;
            }

        }

        public List<InvoiceYItemGrid_DapperDATA> TheInvoiceYItemGridByDapper
        {
            get
            {
                if (_theInvoiceYItemGridByDapper == null)
                {
                    _theInvoiceYItemGridByDapper = new List<InvoiceYItemGrid_DapperDATA>();
                }

                return _theInvoiceYItemGridByDapper;

            }
            set
            {
                _theInvoiceYItemGridByDapper = value;
            }

        }

        /// <summary>
        /// Lazily created like the grid lists above and kept separate from them.
        /// </summary>
        public List<HavaleBayneAnabarItemGrid_DapperDATA> TheHavaleBayneAnabarItemGridByDapper
        {
            get
            {
                if (_theHavaleBayneAnabarItemGridByDapper == null)
                {
                    _theHavaleBayneAnabarItemGridByDapper = new List<HavaleBayneAnabarItemGrid_DapperDATA>();
                }

                return _theHavaleBayneAnabarItemGridByDapper;

            }
            set
            {
                _theHavaleBayneAnabarItemGridByDapper = value;
            }

        }



        /// <summary>
        /// Auto-property defaulting to 0; not computed from any item list.
        /// </summary>
        public int SumFewBox { get; set; }

        /// <summary>
        /// Auto-property flag, false by default, with nothing here reading it.
        /// </summary>
        public bool QC { get; set; }

        /// <summary>
        /// The property name keeps the spelling Invoicetem; it is lazily created like the other
        /// grid lists.
        /// </summary>
        public List<HavalehInInvoiceItemGrid_DapperDATA> TheHavalehInInvoicetemGridByDapper
        {
            get
            {
                if (_theHavalehInInvoicetemGridByDapper == null)
                {
                    _theHavalehInInvoicetemGridByDapper = new List<HavalehInInvoiceItemGrid_DapperDATA>();
                }

                return _theHavalehInInvoicetemGridByDapper;

            }
            set
            {
                _theHavalehInInvoicetemGridByDapper = value;
            }

        }

        /// <summary>
        /// Last-update details are held in three auto-properties, with the date as a DateTime and
        /// the time as a string; nothing in this class fills them.
        /// </summary>
        public int LastUpdateByUserId { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public string LastUpdateTime { get; set; }

        public int Shenaseh_Taeed { get; set; }

        #region Last

        /// <summary>
        /// These auto-properties are not derived from InvoiceDate or from each other here; they
        /// read null or 0 until set.
        /// </summary>
        public string ShamsiDate { get; set; }
        public int ShamsiSeasonIndex { get; set; }
        public string ShamsiSeasonName { get; set; }
        public int ShamsiMonthIndex { get; set; }
        public string ShamsiMonthName { get; set; }
        public int ShamsiDayOfWeekIndex { get; set; }
        public string ShamsiDayOfWeekName { get; set; }

        #endregion

    }
}
