/*
 * Holds a check record with CheckDeletedId as its key and most of CheckDATA's fields: the check's
 * numbers, dates, bank details and amount, source and destination accounts, customers and Sarfasl
 * entries, the LandevanSanad and PardakhtSanad links, and the SahebCheck fields. It has no Kharj,
 * Vosool, Bargasht or BeHesabKhabandan members. Each id is an int behind an explicit field, and
 * each related object is created empty on its first read while null, independently of the matching
 * id.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class CheckDeletedDATA
    {
        /// <summary>
        /// Zero for a new instance and never generated here.
        /// </summary>
        private int _CheckDeletedId;
        private int _BackNumber;
        /// <summary>
        /// Both dates start at DateTime.MinValue and may be set in either order; nothing here
        /// compares them.
        /// </summary>
        private DateTime _SodoorDate;
        private DateTime _SarresidDate;
        private int _BankId;
        private BanksDATA _theBank;
        private string _BranchName;
        /// <summary>
        /// BranchNumber and AccountNumber are strings, so any format is accepted unchanged.
        /// </summary>
        private string _BranchNumber;
        private string _AccountNumber;
        /// <summary>
        /// A string, so leading zeros and any separators survive exactly as set; BackNumber, being
        /// an int, cannot keep leading zeros.
        /// </summary>
        private string _CheckNumber;
        /// <summary>
        /// Decimal amount, 0 by default, with no sign or range check.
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
        private bool _BankToBank;
        private int _SarfaslSourceId;
        private SarfaslDATA _theSarfaslSource;
        private int _SarfaslDestId;
        private SarfaslDATA _theSarfaslDest;
        private DateTime _DarjaryanDate;
        private byte[] _myTimeStamp;


        public int CheckDeletedId
        {
            get { return _CheckDeletedId; }
            set { _CheckDeletedId = value; }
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
        /// Returns a new empty BanksDATA on the first read while unset and keeps it, so later reads
        /// see the same object and any edits made to it.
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
        /// Backed by its own field; changing it does not replace theAccountSource.
        /// </summary>
        public int AccountIdSource
        {
            get { return _AccountIdSource; }
            set { _AccountIdSource = value; }
        }

        /// <summary>
        /// Reads never return null, so whether a real account object was assigned cannot be told
        /// from a null test.
        /// </summary>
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

        public int AccountIdDest
        {
            get { return _AccountIdDest; }
            set { _AccountIdDest = value; }
        }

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

        /// <summary>
        /// The two customer ids and their CustomerData objects are four separate values; the class
        /// keeps no rule linking source to destination.
        /// </summary>
        public int CustomerSourceId
        {
            get { return _CustomerSourceId; }
            set { _CustomerSourceId = value; }
        }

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

        /// <summary>
        /// Reading theCustomerDest on a record that never had one assigned still yields an empty
        /// CustomerData.
        /// </summary>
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
        /// Like the Pardakht link below, this lazily builds an empty SanadDATA; assigning null only
        /// clears it until the next read.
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

        /// <summary>
        /// False by default and independent of the account and customer fields.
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
        /// Each Sarfasl object is created on demand in the same way and is not loaded from
        /// SarfaslSourceId or SarfaslDestId.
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
        /// Defaults to DateTime.MinValue until set.
        /// </summary>
        public DateTime DarjaryanDate
        {
            get { return _DarjaryanDate; }
            set { _DarjaryanDate = value; }
        }

        /// <summary>
        /// Stored and returned as the same array reference.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

       
        /// <summary>
        /// Same SahebCheck and ShenasehSayyad fields as CheckDATA, as auto-properties with no
        /// checks; SahebCheckType defaults to 0.
        /// </summary>
        public string ShenasehSayyad { get; set; }
        public string SahebCheckName { get; set; }
        public string SahebCheckMobile { get; set; }
        public string SahebCheckNationCode { get; set; }
        public int SahebCheckType { get; set; }
    }
}
