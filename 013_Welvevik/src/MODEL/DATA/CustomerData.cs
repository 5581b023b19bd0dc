/*
 * Carries one customer record: identity, contact details, account code strings, credit and sales
 * flags, payroll fields and links to related objects. Most links come as an int id beside an
 * object property. Several of those objects, the bank account and RFID lists, and a few strings
 * use getters that replace a null backing field with an empty instance or "" on first read, so
 * callers can use them without null checks. The id and the object are separate properties, and
 * nothing in the class keeps them in step. All other members are plain storage with language
 * defaults: numbers 0, flags false, dates DateTime.MinValue and references null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// There are no field initializers, so a new instance starts with every backing field null or
    /// zero until a getter or setter runs.
    /// </summary>
    public class CustomerData
    {
        public int CustomerId { get; set; }
        public string CustomerCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// FullName is stored on its own. Nothing here derives it from FirstName and LastName, so
        /// changing those leaves FullName as it was.
        /// </summary>
        public string FullName { get; set; }
        /// <summary>
        /// The _Bed and _Bes code sets are strings, so leading zeros and formatting are kept
        /// exactly as assigned; no length or format rule is applied.
        /// </summary>
        public string Col_Code_Bed { get; set; }
        public string Moien_Code_Bed { get; set; }
        public string Tafzili_Code_Bed { get; set; }
        public string Col_Code_Bes { get; set; }
        public string Moien_Code_Bes { get; set; }
        public string Tafzili_Code_Bes { get; set; }
        public string Address { get; set; }
        public string OfficeTel { get; set; }
        public string OfficeMobile { get; set; }
        public string Description { get; set; }
        public string AliasName { get; set; }
        public string EconomicCode { get; set; }
        /// <summary>
        /// ContactDate is non-nullable, so a value that was never set reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime ContactDate { get; set; }
        public string NationCode { get; set; }
        public string FaxNo { get; set; }
        public string Email { get; set; }
        public string WebSite { get; set; }
        public string ConnectCustName { get; set; }
        public string ConnectCustTel { get; set; }
        public string ConnectCustMobile { get; set; }
        //--------------
        public decimal TakhfifPersent { get; set; }
        public int MohlatTasviyeh { get; set; }
        public decimal Etebar { get; set; }
        public bool FactOutOfEtebar { get; set; }
        public decimal SumTakhfif { get; set; }
        public decimal FirstBedBes { get; set; }
        public bool IsActive { get; set; }
        public bool Kharid { get; set; }
        public bool Foroosh { get; set; }
        public bool Personel { get; set; }
        public bool Vaseteh { get; set; }
        public decimal Porsant { get; set; }
        public int VasetehCode { get; set; }
        /// <summary>
        /// TheVaseteh is a plain auto-property with no lazy creation, so it stays null until
        /// assigned and does not follow VasetehCode.
        /// </summary>
        public CustomerData TheVaseteh { get; set; }
        public decimal VasetehPorsant { get; set; }
        public bool InBlackList { get; set; }
        public int SellTypeId { get; set; }
        private IList<BankAccountsDATA> _CustBankAccount;
        public IList<BankAccountsDATA> CustBankAccount
        {
            get
            {
                // A null list is replaced by an empty List on first read and stored, so callers
                // can Add or iterate at once. Assigning null through the setter makes the next
                // read create a fresh empty list.
                if (_CustBankAccount == null)
                {
                    _CustBankAccount = new List<BankAccountsDATA>();
                }
                return _CustBankAccount;
            }
            set
            {
                _CustBankAccount = value;
            }
        }

        /// <summary>
        /// An opaque byte array carried with the record; nothing in this class reads or compares
        /// it.
        /// </summary>
        public byte[] MyTimeStamp { get; set; }

        public bool NoNesieh { get; set; }
        public bool SendSms { get; set; }
        public bool ActiveRamz { get; set; }
        public int CustomerRamz { get; set; }
        public bool UseSMSTankYou { get; set; }
        public bool PrintCode { get; set; }
        public bool PrintAddress { get; set; }
        public bool SmsToMobileJanebi { get; set; }
        public string RemoteOrderRamz { get; set; }
        public bool IsMalek { get; set; }
        public bool IsSaken { get; set; }
        public int MalekId { get; set; }
        private CustomerData _theMalek;
        /// <summary>
        /// Creating the owner lazily keeps construction finite for this self-referencing type. A
        /// new CustomerData builds no nested owner, and each level appears only when read. The
        /// object created is empty, so its CustomerId is 0 whatever MalekId holds.
        /// </summary>
        public CustomerData TheMalek { get { if (_theMalek == null) { _theMalek = new CustomerData(); } return _theMalek; } set { _theMalek = value; } }
        public string CodePosti { get; set; }
        public bool PriceByLastKharid { get; set; }

        private string _Job;
        /// <summary>
        /// A null backing value is turned into "" and stored on read, so Job never returns null
        /// even after null is assigned.
        /// </summary>
        public string Job { get { if(_Job== null) { _Job = ""; } return _Job; } set { _Job = value; } }

        private IList<CustomerRFIDDATA> _theCustomerRFID;
        public IList<CustomerRFIDDATA> TheCustomerRFID
        {
            get
            {
                // Same pattern as the bank account list: the first read of a null field stores and
                // returns an empty list.
                if (_theCustomerRFID == null)
                {
                    _theCustomerRFID = new List<CustomerRFIDDATA>();
                }
                return _theCustomerRFID;
            }
            set
            {
                _theCustomerRFID = value;
            }
        }
        /// <summary>
        /// TheCustomerAttachment is a public field with no lazy getter, so it is null on a new
        /// instance and the caller must create the list before adding to it.
        /// </summary>
        public List<CustomerAttachmentDATA> TheCustomerAttachment;
        /// <summary>
        /// Reserve1 to Reserve4 are free string slots with no behaviour here.
        /// </summary>
        public string Reserve1 { get; set; }
        public string Reserve2 { get; set; }
        public string Reserve3 { get; set; }
        public string Reserve4 { get; set; }
        public bool Melliyat { get; set; }
        public int ShakhsType { get; set; }

        private CityDATA _theCity;
        public int CityCode { get; set; }
        public CityDATA TheCity
        {
            get
            {
                // The CityDATA created here is a new empty object, not one looked up by CityCode.
                // Setting CityCode to 12 leaves TheCity unchanged, and assigning TheCity does not
                // update CityCode.
                if (_theCity == null)
                {
                    _theCity = new CityDATA();
                }
                return _theCity;
            }
            set
            {
                _theCity = value;
            }
        }

        public int KharidarType { get; set; }
        public int ForoshandehType { get; set; }
        private string _Col_Code_BesInMarkaz;
        public string Col_Code_BesInMarkaz
        {
            get
            {
                // Each of the three InMarkaz getters turns null into "" and stores it, so a read
                // after assigning null gives "". The plain _Bes codes above keep null.
                if (_Col_Code_BesInMarkaz == null) { _Col_Code_BesInMarkaz = ""; }
                return _Col_Code_BesInMarkaz;
            }
            set { _Col_Code_BesInMarkaz = value; }
        }
        private string _Moien_Code_BesInMarkaz;
        public string Moien_Code_BesInMarkaz
        {
            get
            {
                if (_Moien_Code_BesInMarkaz == null) { _Moien_Code_BesInMarkaz = ""; }
                return _Moien_Code_BesInMarkaz;
            }
            set { _Moien_Code_BesInMarkaz = value; }
        }
        private string _Tafzili_Code_BesInMarkaz;
        public string Tafzili_Code_BesInMarkaz
        {
            get
            {
                if (_Tafzili_Code_BesInMarkaz == null) { _Tafzili_Code_BesInMarkaz = ""; }
                return _Tafzili_Code_BesInMarkaz;
            }
            set { _Tafzili_Code_BesInMarkaz = value; }
        }

        private CustomerGroupDATA _theCustomerGroup;
        public int CustomerGroupId { get; set; }
        public CustomerGroupDATA TheCustomerGroup
        {
            get
            {
                // The same lazy pattern applies here. For example, a new CustomerData with
                // CustomerGroupId set to 5 still returns an empty CustomerGroupDATA whose
                // CustomerGroupId is 0.
                if (_theCustomerGroup == null)
                {
                    _theCustomerGroup = new CustomerGroupDATA();
                }
                return _theCustomerGroup;
            }
            set { _theCustomerGroup = value; }
        }

        private CustomerWorkTypeDATA _theCustomerWorkType;
        public int CustomerWorkTypeId { get; set; }
        public CustomerWorkTypeDATA TheCustomerWorkType
        {
            get
            {
                // Work type, work, PakhshCenter, region, PakhshZone and TheMasir all follow the
                // group pattern: they never return null, and they are not filled from their id
                // properties.
                if (_theCustomerWorkType == null)
                {
                    _theCustomerWorkType = new CustomerWorkTypeDATA();
                }
                return _theCustomerWorkType;
            }
            set { _theCustomerWorkType = value; }
        }

        private CustomerWorkDATA _theCustomerWork;
        public int CustomerWorkId { get; set; }
        public CustomerWorkDATA TheCustomerWork
        {
            get
            {
                if (_theCustomerWork == null)
                {
                    _theCustomerWork = new CustomerWorkDATA();
                }
                return _theCustomerWork;
            }
            set { _theCustomerWork = value; }
        }

        private PakhshCenterDATA _thePakhshCenter;
        public int PakhshCenterId { get; set; }
        public PakhshCenterDATA ThePakhshCenter
        {
            get
            {
                if (_thePakhshCenter == null)
                {
                    _thePakhshCenter = new PakhshCenterDATA();
                }
                return _thePakhshCenter;
            }
            set { _thePakhshCenter = value; }
        }

        private RegionDATA _theRegion;
        public int RegionId { get; set; }
        public RegionDATA TheRegion
        {
            get
            {
                if (_theRegion == null)
                {
                    _theRegion = new RegionDATA();
                }
                return _theRegion;
            }
            set { _theRegion = value; }
        }

        private PakhshZoneDATA _thePakhshZone;
        public int PakhshZoneId { get; set; }
        public PakhshZoneDATA ThePakhshZone
        {
            get
            {
                if (_thePakhshZone == null)
                {
                    _thePakhshZone = new PakhshZoneDATA();
                }
                return _thePakhshZone;
            }
            set { _thePakhshZone = value; }
        }

        private AndroidMasirDATA _theMasir;
        public int MasirId { get; set; }
        public AndroidMasirDATA TheMasir
        {
            get
            {
                if (_theMasir == null)
                {
                    _theMasir = new AndroidMasirDATA();
                }
                return _theMasir;
            }
            set { _theMasir = value; }
        }

        private string _Mobile2;
        /// <summary>
        /// Mobile2 and Mobile3 follow the Job pattern: null reads back as "", while OfficeMobile
        /// and the other phone strings can still be null.
        /// </summary>
        public string Mobile2 { get { if (_Mobile2 == null) { _Mobile2 = ""; } return _Mobile2; } set { _Mobile2 = value; } }

        private string _Mobile3;
        public string Mobile3 { get { if (_Mobile3 == null) { _Mobile3 = ""; } return _Mobile3; } set { _Mobile3 = value; } }

        public int VasetehGroupId { get; set; }
        private VasetehGroupDATA _theVasetehGroup;
        public VasetehGroupDATA TheVasetehGroup
        {
            get
            {
                // No lazy creation here, unlike the group and region getters, so TheVasetehGroup
                // can return null; check it or assign it before dereferencing.
                return _theVasetehGroup;
            }
            set
            {
                _theVasetehGroup = value;
            }
        }
        public byte[] Picture { get; set; }
        /// <summary>
        /// HasBirthDay is a separate flag from the non-nullable BirthDay, and nothing links them.
        /// An unset BirthDay is DateTime.MinValue whatever the flag says.
        /// </summary>
        public bool HasBirthDay { get; set; }
        public System.DateTime BirthDay { get; set; }
        public int CreateByUserId { get; set; }
        public int LastUpdateByUserId { get; set; }
        public DateTime LastUpdateDate { get; set; }
        /// <summary>
        /// LastUpdateTime is a string beside the DateTime LastUpdateDate; the class does not parse
        /// or combine the two.
        /// </summary>
        public string LastUpdateTime { get; set; }
        /// <summary>
        /// Double and double are the same type. Unset coordinates are 0 and 0.
        /// </summary>
        public Double Latitude { get; set; }
        public double Longitude { get; set; }

        
        public string PersoneliCode { get; set; }
        public string ShenasnamehNo { get; set; }
        public string FatherName { get; set; }
        public string BimehNo { get; set; }
        public System.DateTime WorkingStartDate { get; set; }
        public bool HasWorkingEndDate { get; set; }
        /// <summary>
        /// WorkingEndDate is nullable and HasWorkingEndDate is a separate flag. The class does not
        /// enforce that the flag is true exactly when a value is present.
        /// </summary>
        public DateTime? WorkingEndDate { get; set; }
        public int WorkType { get; set; }

        /// <summary>
        /// The daily, hourly and fixed monthly amounts are unchecked decimals, and nothing here
        /// chooses among them by WorkType.
        /// </summary>
        public decimal DailyPrice { get; set; }
        public decimal HourlyPrice { get; set; }
        public decimal FixedMonthlyPrice { get; set; }
        public int SingleIndex { get; set; }
        public int FewChildBimehshodeh { get; set; }
        public int FewPersonsOfBimehTakmili { get; set; }
        public int FewSahmOfSandogh { get; set; }
        public int EstekhdamType { get; set; }
        public int EstekhdamStatus { get; set; }
        public string MainKhedmatPlace { get; set; }
        public string SubKhedmatPlace { get; set; }

        public bool CartePayaneKhedmat { get; set; }
        public string SalaryAccountNumber { get; set; }
        public string SalaryAccountOwner { get; set; }

        public bool MashmoolBimeh { get; set; }
        public string ReasonDontMashmoolBimeh { get; set; }

        public bool MashmoolMaliat { get; set; }
        public string ReasonDontMashmoolMaliat { get; set; }

        /// <summary>
        /// Each Haghe item is an int Type code paired with a decimal Value. The codes are not
        /// defined or validated in this class, so any int is accepted.
        /// </summary>
        public int HagheJazbType { get; set; }
        public decimal HagheJazbValue { get; set; }
        public int HagheMasooliyatType { get; set; }
        public decimal HagheMasooliyatValue { get; set; }
        public int HagheSarparastiType { get; set; }
        public decimal HagheSarparastiValue { get; set; }
        public int HagheSakhtikarType { get; set; }
        public decimal HagheSakhtikarValue { get; set; }
        public int HaghePostType { get; set; }
        public decimal HaghePostValue { get; set; }
        public int HagheBadiAboHavaType { get; set; }
        public decimal HagheBadiAboHavaValue { get; set; }
        public int HagheAyabozahabType { get; set; }
        public decimal HagheAyabozahabValue { get; set; }
        public int HagheSayer1Type { get; set; }
        public decimal HagheSayer1Value { get; set; }
        public int HagheSayer2Type { get; set; }
        public decimal HagheSayer2Value { get; set; }
        public int HagheSayer3Type { get; set; }
        public decimal HagheSayer3Value { get; set; }
        public bool CanMamoriyat { get; set; }
        public bool CanEzafehKari { get; set; }



        /// <summary>
        /// Each Salary SarfaslId is nullable, so null stands for "not set" as distinct from an id
        /// of 0. The paired SarfaslDATA is a plain auto-property with no lazy creation, so it may
        /// be null even when the id has a value.
        /// </summary>
        public Nullable<int> SalaryMosaedehSarfaslId { get; set; }
        public  SarfaslDATA TheSalaryMosaedehSarfasl { get; set; }

        public Nullable<int> SalaryVamSherkatSarfaslId { get; set; }
        public  SarfaslDATA TheSalaryVamSherkatSarfasl { get; set; }

        public Nullable<int> SalaryVamSandoghSarfaslId { get; set; }
        public  SarfaslDATA TheSalaryVamSandoghSarfasl { get; set; }

        public Nullable<int> SalaryKharidSarfaslId { get; set; }
        public SarfaslDATA TheSalaryKharidSarfasl { get; set; }

        public Nullable<int> SalaryJaraem1SarfaslId { get; set; }
        public  SarfaslDATA TheSalaryJaraem1Sarfasl { get; set; }

        public Nullable<int> SalaryJaraem2SarfaslId { get; set; }
        public  SarfaslDATA TheSalaryJaraem2Sarfasl { get; set; }

        public Nullable<int> SalarySayerSarfaslId { get; set; }
        public SarfaslDATA TheSalarySayerSarfasl { get; set; }

        public Nullable<int> SalaryHagheOzviyateSandoghSarfaslId { get; set; }
        public  SarfaslDATA TheSalaryHagheOzviyateSandoghSarfasl { get; set; }

        public Nullable<int> SalaryHoghoghPardakhtaniSarfaslId { get; set; }
        public  SarfaslDATA TheSalaryHoghoghPardakhtaniSarfasl { get; set; }

        public Nullable<int> SalaryEydiPadashSarfaslId { get; set; }
        public  SarfaslDATA TheSalaryEydiPadashSarfasl { get; set; }

        public Nullable<int> SalarySanavaatSarfaslId { get; set; }
        public  SarfaslDATA TheSalarySanavaatSarfasl { get; set; }

        public Nullable<int> SalarySayer1SarfaslId { get; set; }
        public  SarfaslDATA TheSalarySayer1Sarfasl { get; set; }

        public Nullable<int> SalarySayer2SarfaslId { get; set; }
        public  SarfaslDATA TheSalarySayer2Sarfasl { get; set; }

        public Nullable<int> SalarySayer3SarfaslId { get; set; }
        public SarfaslDATA TheSalarySayer3Sarfasl { get; set; }

        /// <summary>
        /// The signature bytes are stored as given; nothing here checks or verifies them.
        /// </summary>
        public byte[] DigitalSignature { get; set; }

        /// <summary>
        /// CustomerType is a free string, separate from the Kharid, Foroosh, Personel and Vaseteh
        /// flags, and nothing keeps them consistent.
        /// </summary>
        public string CustomerType { get; set; }
    }
}
