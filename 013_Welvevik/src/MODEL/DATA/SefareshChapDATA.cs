/*
 * Holds one SefareshChap record: ids, numbers, dates and times, two prices, Beyaneh amounts, flags
 * and comment strings, with related objects behind lazily built properties. Each object-typed
 * getter creates an empty object when its field is null and then returns that same object on every
 * later read. The integer ids are plain fields that no setter reconciles with the related objects,
 * so the caller has to set both sides.
 */
namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// A new instance has ints and decimals at 0, SefareshType at '\0', both DateTime fields at
    /// DateTime.MinValue, and strings and MyTimeStamp null.
    /// </summary>
    public class SefareshChapDATA
    {
        private int _SefareshChapId;
        public int SefareshChapId
        {
            get { return _SefareshChapId; }
            set { _SefareshChapId = value; }
        }
        private int _ShomarehKol;
        public int ShomarehKol
        {
            get { return _ShomarehKol; }
            set { _ShomarehKol = value; }
        }
        private int _CustomerId;
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }
        private CustomerData _theCustomer;
        public CustomerData TheCustomer
        {
            get
            {
                if (_theCustomer == null)
                    _theCustomer = new CustomerData();
                return _theCustomer;
            }
            set { _theCustomer = value; }
        }
        private int _BeyanehSanadId;
        public int BeyanehSanadId
        {
            get { return _BeyanehSanadId; }
            set { _BeyanehSanadId = value; }
        }
        private SanadDATA _theBeyanehSanad;
        public SanadDATA TheBeyanehSanad
        {
            get
            {
                if (_theBeyanehSanad == null)
                    _theBeyanehSanad = new SanadDATA();
                return _theBeyanehSanad;
            }
            set { _theBeyanehSanad = value; }
        }
        /// <summary>
        /// Any char is accepted because nothing checks which values are allowed. Until set, it
        /// reads '\0', not a space.
        /// </summary>
        private char _SefareshType;
        public char SefareshType
        {
            get { return _SefareshType; }
            set { _SefareshType = value; }
        }
        /// <summary>
        /// ShomarehKol, SefareshNumber and DaftarRabetNumber are stored separately: the first two
        /// are ints, the last is a string, and none is derived from another.
        /// </summary>
        private int _SefareshNumber;

        public int SefareshNumber
        {
            get { return _SefareshNumber; }
            set { _SefareshNumber = value; }
        }
        private string _DaftarRabetNumber;
        public string DaftarRabetNumber
        {
            get { return _DaftarRabetNumber; }
            set { _DaftarRabetNumber = value; }
        }
        /// <summary>
        /// As in SefareshCakeDATA, each date is a DateTime and each time is a separate string, and
        /// nothing joins them.
        /// </summary>
        private System.DateTime _SefareshDate;
        public System.DateTime SefareshDate
        {
            get { return _SefareshDate; }
            set { _SefareshDate = value; }
        }
        private string _SefareshTime;
        public string SefareshTime
        {
            get { return _SefareshTime; }
            set { _SefareshTime = value; }
        }
        private System.DateTime _TahvilDate;
        public System.DateTime TahvilDate
        {
            get { return _TahvilDate; }
            set { _TahvilDate = value; }
        }
        private string _TahvilTime;
        public string TahvilTime
        {
            get { return _TahvilTime; }
            set { _TahvilTime = value; }
        }
        /// <summary>
        /// ReferPrice and FinalPrice are both stored as set. FinalPrice is not computed from
        /// ReferPrice or from the Beyaneh amounts.
        /// </summary>
        private decimal _ReferPrice;
        public decimal ReferPrice
        {
            get { return _ReferPrice; }
            set { _ReferPrice = value; }
        }
        private decimal _FinalPrice;

        public decimal FinalPrice
        {
            get { return _FinalPrice; }
            set { _FinalPrice = value; }
        }
        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        private decimal _BeyanehNaghd;

        public decimal BeyanehNaghd
        {
            get { return _BeyanehNaghd; }
            set { _BeyanehNaghd = value; }
        }
        /// <summary>
        /// The id is CaschId while the object is TheCashSarfasl, and setting one does not change
        /// the other.
        /// </summary>
        private int _CaschId;
        public int CaschId
        {
            get { return _CaschId; }
            set { _CaschId = value; }
        }
        private SarfaslDATA _theCashSarfasl;

        public SarfaslDATA TheCashSarfasl
        {
            get
            {
                if (_theCashSarfasl == null)
                    _theCashSarfasl = new SarfaslDATA();
                return _theCashSarfasl;
            }
            set { _theCashSarfasl = value; }
        }
        /// <summary>
        /// BeyanehNaghd and BeyanehCart are separate decimals with no stored total.
        /// </summary>
        private decimal _BeyanehCart;
        public decimal BeyanehCart
        {
            get { return _BeyanehCart; }
            set { _BeyanehCart = value; }
        }
        private int _BeyanehCartAccountId;
        public int BeyanehCartAccountId
        {
            get { return _BeyanehCartAccountId; }
            set { _BeyanehCartAccountId = value; }
        }
        /// <summary>
        /// In SefareshCakeDATA, TheBeyanehCartAccount is a BankAccountsDATA, but
        /// TheCartAccountSarfasl here is a SarfaslDATA, so neither object can be assigned across
        /// the two classes.
        /// </summary>
        private SarfaslDATA _theCartAccountSarfasl;
        public SarfaslDATA TheCartAccountSarfasl
        {
            get
            {
                if (_theCartAccountSarfasl == null)
                    _theCartAccountSarfasl = new SarfaslDATA();
                return _theCartAccountSarfasl;
            }
            set { _theCartAccountSarfasl = value; }
        }
        /// <summary>
        /// Description, SanadCommentLine and Comment are three independent strings, and none falls
        /// back to another when it is null.
        /// </summary>
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private string _SanadCommentLine;
        public string SanadCommentLine
        {
            get { return _SanadCommentLine; }
            set { _SanadCommentLine = value; }
        }
        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        /// <summary>
        /// MyTimeStamp holds the caller's array by reference, and the getter returns that same
        /// array.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        /// <summary>
        /// The id is a plain int, and reading My_Invoice_TolidDATA creates a blank
        /// Invoice_TolidDATA if none has been set.
        /// </summary>
        private int _Invoice_TolidId;
        public int Invoice_TolidId
        {
            get { return _Invoice_TolidId; }
            set { _Invoice_TolidId = value; }
        }
        private Invoice_TolidDATA _my_Invoice_TolidDATA;
        public Invoice_TolidDATA My_Invoice_TolidDATA
        {
            get {
                if (_my_Invoice_TolidDATA == null)
                    _my_Invoice_TolidDATA = new Invoice_TolidDATA();
                return _my_Invoice_TolidDATA;
            }
            set { _my_Invoice_TolidDATA = value; }
        }
        /// <summary>
        /// HasProductTolidi and HasTolidFormula are independent bools. Either can be true without
        /// the other, and neither affects My_Invoice_TolidDATA.
        /// </summary>
        private bool _HasProductTolidi;
        public bool HasProductTolidi { get { return _HasProductTolidi; }  set { _HasProductTolidi = value; } }
        private bool _HasTolidFormula;
        public bool HasTolidFormula { get { return _HasTolidFormula; }  set { _HasTolidFormula = value; } }
        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
        private InvoiceData _theInvoice;

        public InvoiceData TheInvoice
        {
            get
            {
                if (_theInvoice == null)
                    _theInvoice = new InvoiceData();
                return _theInvoice;
            }
            set { _theInvoice = value; }
        }
        /// <summary>
        /// TolidHazinehaSanadId and TheTolidHazinehaSanad are not linked here: a blank SanadDATA is
        /// returned on the first read whatever the id is.
        /// </summary>
        private int _TolidHazinehaSanadId;

        public int TolidHazinehaSanadId
        {
            get { return _TolidHazinehaSanadId; }
            set { _TolidHazinehaSanadId = value; }
        }
        private SanadDATA _theTolidHazinehaSanad;

        public SanadDATA TheTolidHazinehaSanad
        {
            get
            {
                if (_theTolidHazinehaSanad == null)
                    _theTolidHazinehaSanad = new SanadDATA();
                return _theTolidHazinehaSanad;
            }
            set { _theTolidHazinehaSanad = value; }
        }
        

    }
}
