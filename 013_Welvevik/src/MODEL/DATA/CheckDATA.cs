/*
 * Holds one CheckDATA record: the check's own details (numbers, bank, branch, account, amount,
 * dates), source and destination bank accounts, customers and Sarfasl entries, several SanadDATA
 * links each with its own id, and the SahebCheck fields. Every id is a plain int, and every
 * related object comes from a getter that creates and stores an empty instance the first time it
 * is read while null. The two sides are never synchronised: setting an id does not load its
 * object, and assigning an object does not update its id, so code that fills or saves a check must
 * set both sides it relies on.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class CheckDATA
    {
        private int _CheckId;
        /// <summary>
        /// A plain int, so it cannot keep leading zeros, unlike CheckNumber, which is a string.
        /// </summary>
        private int _BackNumber;
        /// <summary>
        /// Both dates default to DateTime.MinValue until set; nothing here orders SodoorDate before
        /// SarresidDate.
        /// </summary>
        private DateTime _SodoorDate;
        private DateTime _SarresidDate;
        private int _BankId;
        private BanksDATA _theBank;
        private string _BranchName;
        private string _BranchNumber;
        private string _AccountNumber;
        /// <summary>
        /// Held as a string, so it keeps any leading zeros or non-digit characters exactly as
        /// entered.
        /// </summary>
        private string _CheckNumber;
        /// <summary>
        /// Amount as decimal, defaulting to 0; no sign or range check is applied.
        /// </summary>
        private decimal _Price;
        private string _Comment;
        private int _AccountIdSource;
        private BankAccountsDATA _theAccountSource;
        private int _AccountIdDest;
        private BankAccountsDATA _theAccountDest;
        private int _CustomerSourceId;
        private CustomerData _theCustomerSource;
        private int _CustomerDestId;
        private CustomerData _theCustomerDest;
        private int _LandevanSanadId;
        private SanadDATA _theLandevanSanad;
        private int _PardakhtSanadId;
        private SanadDATA _thePardakhtSanad;
        private int _KharjSanadId;
        private SanadDATA _theKharjSanad;
        private DateTime _KharjiDate;
        private int _VosoolSanadId;
        private SanadDATA _theVosoolSanad;
        private DateTime _VosoolDate;
        private int _BargashtSanadId;
        private SanadDATA _theBargashtSanad;
        private DateTime _BargashtDate;
        private bool _BankToBank;
        private int _SarfaslSourceId;
        private SarfaslDATA _theSarfaslSource;
        private int _SarfaslDestId;
        private SarfaslDATA _theSarfaslDest;
        private DateTime _DarjaryanDate;
        private byte[] _myTimeStamp;
        private SanadDATA _theBeHesabKhabandanSanad;


        public int CheckId
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }

        public int BackNumber
        {
            get { return _BackNumber; }
            set { _BackNumber = value; }
        }

        public DateTime SodoorDate
        {
            get { return _SodoorDate; }
            set { _SodoorDate = value; }
        }

        public DateTime SarresidDate
        {
            get { return _SarresidDate; }
            set { _SarresidDate = value; }
        }

        public int BankId
        {
            get { return _BankId; }
            set { _BankId = value; }
        }

        /// <summary>
        /// Because the getter replaces null with a new empty BanksDATA, a null test on theBank is
        /// always false and cannot show whether a bank object was assigned; BankId is kept
        /// separately.
        /// </summary>
        public BanksDATA theBank
        {
            get
            {
                if (_theBank == null)
                {
                    _theBank = new BanksDATA();
                }

                return _theBank;
            }
            set { _theBank = value; }
        }

        /// <summary>
        /// Branch name, branch number and account number are free strings; none is parsed or
        /// checked against the bank.
        /// </summary>
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }

        public string BranchNumber
        {
            get { return _BranchNumber; }
            set { _BranchNumber = value; }
        }

        public string AccountNumber
        {
            get { return _AccountNumber; }
            set { _AccountNumber = value; }
        }

        public string CheckNumber
        {
            get { return _CheckNumber; }
            set { _CheckNumber = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        /// <summary>
        /// An auto-property paired with theAccountSource below; the pair is not kept in step.
        /// </summary>
        public int AccountIdSource { get; set; }

        public BankAccountsDATA theAccountSource
        {
            get
            {
                if (_theAccountSource == null)
                {
                    _theAccountSource = new BankAccountsDATA();
                }

                return _theAccountSource;
            }
            set { _theAccountSource = value; }
        }

        public int AccountIdDest { get; set; }

        public BankAccountsDATA theAccountDest
        {
            get
            {
                if (_theAccountDest == null)
                {
                    _theAccountDest = new BankAccountsDATA();
                }

                return _theAccountDest;
            }
            set { _theAccountDest = value; }
        }

        public int CustomerSourceId
        {
            get { return _CustomerSourceId; }
            set { _CustomerSourceId = value; }
        }

        /// <summary>
        /// Source and destination customers each have an id and a lazily created CustomerData, set
        /// independently of each other.
        /// </summary>
        public CustomerData theCustomerSource
        {
            get
            {
                if (_theCustomerSource == null)
                {
                    _theCustomerSource = new CustomerData();
                }

                return _theCustomerSource;
            }
            set { _theCustomerSource = value; }
        }

        public int CustomerDestId
        {
            get { return _CustomerDestId; }
            set { _CustomerDestId = value; }
        }

        public CustomerData theCustomerDest
        {
            get
            {
                if (_theCustomerDest == null)
                {
                    _theCustomerDest = new CustomerData();
                }

                return _theCustomerDest;
            }
            set { _theCustomerDest = value; }
        }

        public int LandevanSanadId
        {
            get { return _LandevanSanadId; }
            set { _LandevanSanadId = value; }
        }

        /// <summary>
        /// First of the SanadDATA links; like the others it lazily creates an empty SanadDATA, so
        /// reading an unset link returns an object with default values rather than null.
        /// </summary>
        public SanadDATA theLandevanSanad
        {
            get
            {
                if (_theLandevanSanad == null)
                {
                    _theLandevanSanad = new SanadDATA();
                }

                return _theLandevanSanad;
            }
            set { _theLandevanSanad = value; }
        }

        public int PardakhtSanadId
        {
            get { return _PardakhtSanadId; }
            set { _PardakhtSanadId = value; }
        }

        public SanadDATA thePardakhtSanad
        {
            get
            {
                if (_thePardakhtSanad == null)
                {
                    _thePardakhtSanad = new SanadDATA();
                }

                return _thePardakhtSanad;
            }
            set { _thePardakhtSanad = value; }
        }

        public int KharjSanadId
        {
            get { return _KharjSanadId; }
            set { _KharjSanadId = value; }
        }

        /// <summary>
        /// theKharjSanad, theVosoolSanad and theBargashtSanad each sit beside their own date field;
        /// the class does not check that a date is set when its sanad is, or the reverse.
        /// </summary>
        public SanadDATA theKharjSanad
        {
            get
            {
                if (_theKharjSanad == null)
                {
                    _theKharjSanad = new SanadDATA();
                }

                return _theKharjSanad;
            }
            set { _theKharjSanad = value; }
        }

        public DateTime KharjiDate
        {
            get { return _KharjiDate; }
            set { _KharjiDate = value; }
        }

        public int VosoolSanadId
        {
            get { return _VosoolSanadId; }
            set { _VosoolSanadId = value; }
        }

        public SanadDATA theVosoolSanad
        {
            get
            {
                if (_theVosoolSanad == null)
                {
                    _theVosoolSanad = new SanadDATA();
                }

                return _theVosoolSanad;
            }
            set { _theVosoolSanad = value; }
        }

        public DateTime VosoolDate
        {
            get { return _VosoolDate; }
            set { _VosoolDate = value; }
        }

        public int BargashtSanadId
        {
            get { return _BargashtSanadId; }
            set { _BargashtSanadId = value; }
        }

        public SanadDATA theBargashtSanad
        {
            get
            {
                if (_theBargashtSanad == null)
                {
                    _theBargashtSanad = new SanadDATA();
                }

                return _theBargashtSanad;
            }
            set { _theBargashtSanad = value; }
        }

        public DateTime BargashtDate
        {
            get { return _BargashtDate; }
            set { _BargashtDate = value; }
        }

        /// <summary>
        /// Defaults to false; no other property changes when it is set.
        /// </summary>
        public bool BankToBank
        {
            get { return _BankToBank; }
            set { _BankToBank = value; }
        }

        public int SarfaslSourceId
        {
            get { return _SarfaslSourceId; }
            set { _SarfaslSourceId = value; }
        }

        /// <summary>
        /// Both Sarfasl objects use the same lazy creation; SarfaslSourceId and SarfaslDestId may
        /// hold the same value, as nothing here compares them.
        /// </summary>
        public SarfaslDATA theSarfaslSource
        {
            get
            {
                if (_theSarfaslSource == null)
                {
                    _theSarfaslSource = new SarfaslDATA();
                }

                return _theSarfaslSource;
            }
            set { _theSarfaslSource = value; }
        }

        public int SarfaslDestId
        {
            get { return _SarfaslDestId; }
            set { _SarfaslDestId = value; }
        }

        public SarfaslDATA theSarfaslDest
        {
            get
            {
                if (_theSarfaslDest == null)
                {
                    _theSarfaslDest = new SarfaslDATA();
                }

                return _theSarfaslDest;
            }
            set { _theSarfaslDest = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue like the other dates until assigned.
        /// </summary>
        public DateTime DarjaryanDate
        {
            get { return _DarjaryanDate; }
            set { _DarjaryanDate = value; }
        }

        /// <summary>
        /// The array is stored by reference, not copied.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// BeHesabKhabandanSanadId and BeHesabKhabandanDate are auto-properties that pair with
        /// TheBeHesabKhabandanSanad below, which uses the same lazy creation as the other sanad
        /// links.
        /// </summary>
        public int BeHesabKhabandanSanadId { get; set; }

        public DateTime BeHesabKhabandanDate { get; set; }

        /// <summary>
        /// ShenasehSayyad and the SahebCheck text fields are stored without length or format checks
        /// and are null until set.
        /// </summary>
        public string ShenasehSayyad { get; set; }
        public string SahebCheckName { get; set; }
        public string SahebCheckMobile { get; set; }
        public string SahebCheckNationCode { get; set; }
        /// <summary>
        /// SahebCheckType is an int whose allowed values are not defined in this class; it defaults
        /// to 0.
        /// </summary>
        public int SahebCheckType { get; set; }

        public SanadDATA TheBeHesabKhabandanSanad
        {
            get
            {
                if (_theBeHesabKhabandanSanad == null)
                {
                    _theBeHesabKhabandanSanad = new SanadDATA();
                }

                return _theBeHesabKhabandanSanad;
            }
            set { _theBeHesabKhabandanSanad = value; }
        }
    }
}
