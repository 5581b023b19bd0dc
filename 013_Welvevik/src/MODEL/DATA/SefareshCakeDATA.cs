/*
 * Holds one SefareshCake record: ids, dates, amounts and status values, plus related objects
 * reached through properties whose names begin with "The", and a list of SefareshCakeItemDATA
 * lines. Each of those getters creates an empty instance the first time it finds its field null,
 * then keeps it, so reads never return null and repeated reads return the same object. Id
 * properties such as CustomerId or InvoiceId are stored apart from the matching object, and no
 * setter copies a value from one to the other, so a caller that fills both has to keep them in
 * step.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// A new instance has all ints and decimals at 0, all strings, MyTimeStamp and object fields
    /// null, and both DateTime fields at DateTime.MinValue.
    /// </summary>
    public class SefareshCakeDATA
    {
        private int _SefareshCakeId;
        public int SefareshCakeId
        {
            get { return _SefareshCakeId; }
            set { _SefareshCakeId = value; }
        }
        private int _SefareshCakeNumber;
        public int SefareshCakeNumber
        {
            get { return _SefareshCakeNumber; }
            set { _SefareshCakeNumber = value; }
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
            // Setting TheCustomer to null does not keep it null, because the next read builds a
            // fresh, empty CustomerData instead of restoring the previous one.
            get
            {if(_theCustomer==null)
                    _theCustomer = new CustomerData();
                return _theCustomer;
            }
            set { _theCustomer = value; }
        }
        private string _SefareshDahandehName;
        public string SefareshDahandehName
        {
            get { return _SefareshDahandehName; }
            set { _SefareshDahandehName = value; }
        }
        private string _SefareshDahandehTel;
        public string SefareshDahandehTel
        {
            get { return _SefareshDahandehTel; }
            set { _SefareshDahandehTel = value; }
        }
        private string _TahivilGirandehName;
        public string TahivilGirandehName
        {
            get { return _TahivilGirandehName; }
            set { _TahivilGirandehName = value; }
        }
        private string _TahivilGirandehTel;
        public string TahivilGirandehTel
        {
            get { return _TahivilGirandehTel; }
            set { _TahivilGirandehTel = value; }
        }
        /// <summary>
        /// Each date is a DateTime and each time is a separate string, and nothing here combines
        /// them. The same holds for TahvilDate and TahvilTime.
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
        private string _TahvilAddress;
        public string TahvilAddress
        {
            get { return _TahvilAddress; }
            set { _TahvilAddress = value; }
        }
        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        private string _SefareshCakeBarcode;
        public string SefareshCakeBarcode
        {
            get { return _SefareshCakeBarcode; }
            set { _SefareshCakeBarcode = value; }
        }
        /// <summary>
        /// CakeSanadId and TheCakeBeyanehSanad are not linked in this code: reading the object
        /// creates a blank SanadDATA whatever CakeSanadId holds.
        /// </summary>
        private int _CakeSanadId;
        public int CakeSanadId
        {
            get { return _CakeSanadId; }
            set { _CakeSanadId = value; }
        }
        private SanadDATA _theCakeBeyanehSanad;
        public SanadDATA TheCakeBeyanehSanad
        {
            get
            {
                if (_theCakeBeyanehSanad == null)
                    _theCakeBeyanehSanad = new SanadDATA();
                return _theCakeBeyanehSanad;
            }
            set { _theCakeBeyanehSanad = value; }
        }
        /// <summary>
        /// BeyanehNaghd and BeyanehCart are separate amounts. No total is kept here, so a caller
        /// that needs the sum has to add them itself.
        /// </summary>
        private decimal _BeyanehNaghd;
        public decimal BeyanehNaghd
        {
            get { return _BeyanehNaghd; }
            set { _BeyanehNaghd = value; }
        }
        private decimal _BeyanehCart;
        public decimal BeyanehCart
        {
            get { return _BeyanehCart; }
            set { _BeyanehCart = value; }
        }
        /// <summary>
        /// BeyanehCartAccountId and TheBeyanehCartAccount are set independently, and a blank
        /// BankAccountsDATA appears on the first read even when the id is 0.
        /// </summary>
        private int _BeyanehCartAccountId;
        public int BeyanehCartAccountId
        {
            get { return _BeyanehCartAccountId; }
            set { _BeyanehCartAccountId = value; }
        }
        private BankAccountsDATA _theBeyanehCartAccount;
        public BankAccountsDATA TheBeyanehCartAccount
        {
            get
            {
                if (_theBeyanehCartAccount == null)
                    _theBeyanehCartAccount = new BankAccountsDATA();
                return _theBeyanehCartAccount;
            }
            set { _theBeyanehCartAccount = value; }
        }
        /// <summary>
        /// Status and TahvilType are plain ints with no range check, so any int, 0 included, is
        /// accepted.
        /// </summary>
        private int _Status;
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private int _tahvilType;
        public int TahvilType
        {
            get { return _tahvilType; }
            set { _tahvilType = value; }
        }
        private int _AmaniAnbarId;

        public int AmaniAnbarId
        {
            get { return _AmaniAnbarId; }
            set { _AmaniAnbarId = value; }
        }
        private int _AmaniProductId;

        public int AmaniProductId
        {
            get { return _AmaniProductId; }
            set { _AmaniProductId = value; }
        }
        private string _AmaniComment;

        public string AmaniComment
        {
            get { return _AmaniComment; }
            set { _AmaniComment = value; }
        }
        private decimal _AmaniFew;

        public decimal AmaniFew
        {
            get { return _AmaniFew; }
            set { _AmaniFew = value; }
        }
        private decimal _AmaniPrice;
        public decimal AmaniPrice
        {
            get { return _AmaniPrice; }
            set { _AmaniPrice = value; }
        }
        /// <summary>
        /// AmaniTotalPrice is stored, not derived. With AmaniFew at 2 and AmaniPrice at 50, it
        /// still reads whatever was set (0 if nothing was), not 100.
        /// </summary>
        private decimal _AmaniTotalPrice;
        public decimal AmaniTotalPrice
        {
            get { return _AmaniTotalPrice; }
            set { _AmaniTotalPrice = value; }
        }
        /// <summary>
        /// AmaniNaghd and AmaniCart are not checked against AmaniTotalPrice, so any pair of values
        /// is accepted.
        /// </summary>
        private decimal _AmaniNaghd;
        public decimal AmaniNaghd
        {
            get { return _AmaniNaghd; }
            set { _AmaniNaghd = value; }
        }
        private decimal _AmaniCart;

        public decimal AmaniCart
        {
            get { return _AmaniCart; }
            set { _AmaniCart = value; }
        }
        private int _AmaniCartAccountId;

        public int AmaniCartAccountId
        {
            get { return _AmaniCartAccountId; }
            set { _AmaniCartAccountId = value; }
        }
        private BankAccountsDATA _theAmaniCartAccount;
        public BankAccountsDATA TheAmaniCartAccount
        {
            get
            {
                if (_theAmaniCartAccount == null)
                    _theAmaniCartAccount = new BankAccountsDATA();
                return _theAmaniCartAccount;
            }
            set { _theAmaniCartAccount = value; }
        }
        private int _AmaniGetPriceSanadId;
        public int AmaniGetPriceSanadId
        {
            get { return _AmaniGetPriceSanadId; }
            set { _AmaniGetPriceSanadId = value; }
        }
        private SanadDATA _theAmaniGetPriceSanad;
        public SanadDATA TheAmaniGetPriceSanad
        {
            get
            {
                if (_theAmaniGetPriceSanad == null)
                    _theAmaniGetPriceSanad = new SanadDATA();
                return _theAmaniGetPriceSanad;
            }
            set { _theAmaniGetPriceSanad = value; }
        }
        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        private int _DriverId;
        public int DriverId
        {
            get { return _DriverId; }
            set { _DriverId = value; }
        }
        /// <summary>
        /// TheDriver has the same type as TheCustomer but its own field, so the two are separate
        /// objects unless a caller assigns one instance to both.
        /// </summary>
        private CustomerData _theDriver;

        public CustomerData TheDriver
        {
            get
            {
                if (_theDriver == null)
                    _theDriver = new CustomerData();
                return _theDriver;
            }
            set { _theDriver = value; }
        }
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
        /// The list is created once and then returned as the same instance, so items added through
        /// the getter stay on this object. This class does not set the SefareshCakeId of an added
        /// item.
        /// </summary>
        private IList<SefareshCakeItemDATA> _TheSefareshCakeItem;
        public IList<SefareshCakeItemDATA> TheSefareshCakeItem
        {
            get
            {
                if (_TheSefareshCakeItem == null)
                    _TheSefareshCakeItem = new List<SefareshCakeItemDATA>();
                return _TheSefareshCakeItem;
            }
            // Assigning null clears the field, and the next read returns a new, empty List.
            set { _TheSefareshCakeItem = value; }
        }
        /// <summary>
        /// AmaniOdatSanadId has no object property that goes with it, unlike AmaniGetPriceSanadId.
        /// </summary>
        private int _AmaniOdatSanadId;

        public int AmaniOdatSanadId
        {
            get { return _AmaniOdatSanadId; }
            set { _AmaniOdatSanadId = value; }
        }
        /// <summary>
        /// The array is held by reference: the getter returns the stored array itself, so changing
        /// its bytes changes what this object holds.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        /// <summary>
        /// MasoolSefareshOfCake is a plain string, kept apart from UserId and TheUser.
        /// </summary>
        private string _MasoolSefareshOfCake;
        public string MasoolSefareshOfCake
        {
            get { return _MasoolSefareshOfCake; }
            set { _MasoolSefareshOfCake = value; }
        }
        /// <summary>
        /// TheUser is built lazily like the other related objects, so even with UserId at 0 a read
        /// returns a blank UserDATA.
        /// </summary>
        private UserDATA _theUser;
        public UserDATA TheUser
        {
            get {
                if (_theUser == null)
                    _theUser = new UserDATA();
                return _theUser;
            }
            set { _theUser = value; }
        }
        
    }
}
