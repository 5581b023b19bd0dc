/*
 * Holds room, room pricing, Room_CustomerDATA and Room_Customer_HamrahDATA records as plain fields
 * behind get/set properties, with no validation or computation: every setter stores the value as
 * given. Each related object appears twice, once as an id or RoomNumber field and once as a
 * reference property whose getter creates and keeps an empty instance on first read, so such a
 * getter never returns null. The two halves of each pair are not linked: setting CustomerId does
 * not load TheCustomer, and assigning TheRoom does not change RoomNumber, so code that fills these
 * objects must set both. Room_CustomerDATA owns a list of Room_Customer_HamrahDATA entries, which
 * is also created empty on first read.
 */
using System.ComponentModel;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// RoomPazireshPricingDATA and Room_CustomerDATA each carry a RoomNumber string and a separate
    /// TheRoom reference of this type; nothing here ties either of them to an existing RoomDATA.
    /// </summary>
    public class RoomDATA
    {
        /// <summary>
        /// A string, not a number, so "01" and "1" are different values; a new RoomDATA has
        /// RoomNumber null.
        /// </summary>
        string _RoomNumber;
        /// <summary>
        /// Decimal, 0 until set. Room_CustomerDATA keeps its own RoomPriceInOneDay and nothing here
        /// copies one to the other, so changing this value later leaves any Room_CustomerDATA value
        /// as it was.
        /// </summary>
        decimal _RoomPriceInOneDay;
        int _FewTakht;
        /// <summary>
        /// Plain int with no range check; any value, negatives included, is stored as given, and a
        /// new room reads 0.
        /// </summary>
        int _RoomStatus;
        string _Description;
        /// <summary>
        /// Id half of the pair with _theSarfaslForRent. The two are set independently, so a
        /// non-zero id next to an empty, lazily created SarfaslDATA is a normal state here.
        /// </summary>
        int _SarfaslIdForRent;
        SarfaslDATA _theSarfaslForRent;
        /// <summary>
        /// Id half of the pair with _theRoomCustomer. Room_CustomerDATA in turn has a TheRoom
        /// reference of type RoomDATA, so the two classes refer to each other.
        /// </summary>
        int _Room_CustomerId;
        Room_CustomerDATA _theRoomCustomer;
        /// <summary>
        /// Null until assigned; unlike the reference fields it has no lazy default, so readers must
        /// allow for null.
        /// </summary>
        byte[] _myTimeStamp;




        public string RoomNumber
        {
            get
            {
                return _RoomNumber;
            }

            set
            {
                _RoomNumber = value;
            }
        }

        public decimal RoomPriceInOneDay
        {
            get
            {
                return _RoomPriceInOneDay;
            }

            set
            {
                _RoomPriceInOneDay = value;
            }
        }

        public int FewTakht
        {
            get
            {
                return _FewTakht;
            }

            set
            {
                _FewTakht = value;
            }
        }

        public int RoomStatus
        {
            get
            {
                return _RoomStatus;
            }

            set
            {
                _RoomStatus = value;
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

        public int SarfaslIdForRent
        {
            get
            {
                return _SarfaslIdForRent;
            }

            set
            {
                _SarfaslIdForRent = value;
            }
        }

        /// <summary>
        /// The getter creates a SarfaslDATA the first time it finds the field null and stores it,
        /// so later reads return the same object. Example: after TheSarfaslForRent = null, the next
        /// read returns a fresh empty SarfaslDATA instead of null, and SarfaslIdForRent keeps
        /// whatever it held.
        /// </summary>
        public SarfaslDATA TheSarfaslForRent
        {
            get
            {
                if (_theSarfaslForRent == null)
                {
                    _theSarfaslForRent = new SarfaslDATA();
                }
                return _theSarfaslForRent;
            }

            set
            {
                _theSarfaslForRent = value;
            }
        }

        public int Room_CustomerId
        {
            get
            {
                return _Room_CustomerId;
            }

            set
            {
                _Room_CustomerId = value;
            }
        }

        /// <summary>
        /// Lazy like the other references. Because Room_CustomerDATA.TheRoom is lazy too, walking
        /// room.TheRoomCustomer.TheRoom.TheRoomCustomer never reaches null: each step allocates a
        /// new empty object, and none of them is the room you started from.
        /// </summary>
        public Room_CustomerDATA TheRoomCustomer
        {
            get
            {
                // Creation happens only on read, not in a constructor; creating eagerly would make
                // RoomDATA and Room_CustomerDATA build each other without end.
                if (_theRoomCustomer == null)
                {
                    _theRoomCustomer = new Room_CustomerDATA();
                }
                return _theRoomCustomer;
            }

            set
            {
                _theRoomCustomer = value;
            }
        }

        /// <summary>
        /// Returns the stored array itself, so changing its bytes also changes this object's stamp.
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
    }


    /// <summary>
    /// Pairs one room, given by RoomNumber and TheRoom, with one RoomPazireshTypeDATA, given by
    /// RoomPazireshTypeId and TheRoomPazireshType, and a Price. Nothing here prevents two objects
    /// with the same room and type.
    /// </summary>
    public class RoomPazireshPricingDATA
    {
        int _RoomPazireshPricingId;
        string _RoomNumber;
        RoomDATA _theRoom;
        int _RoomPazireshTypeId;
        RoomPazireshTypeDATA _theRoomPazireshType;
        decimal _Price;
        byte[] _myTimeStamp;

        public int RoomPazireshPricingId
        {
            get
            {
                return _RoomPazireshPricingId;
            }

            set
            {
                _RoomPazireshPricingId = value;
            }
        }

        public string RoomNumber
        {
            get
            {
                return _RoomNumber;
            }

            set
            {
                _RoomNumber = value;
            }
        }

        /// <summary>
        /// The lazily created RoomDATA is empty: the getter loads nothing, so its RoomNumber is
        /// null rather than this object's RoomNumber.
        /// </summary>
        public RoomDATA TheRoom
        {
            get
            {
                if (_theRoom == null)
                {
                    _theRoom = new RoomDATA();
                }
                return _theRoom;
            }

            set
            {
                _theRoom = value;
            }
        }

        public int RoomPazireshTypeId
        {
            get
            {
                return _RoomPazireshTypeId;
            }

            set
            {
                _RoomPazireshTypeId = value;
            }
        }

        /// <summary>
        /// Same lazy rule: on a fresh object this yields an empty RoomPazireshTypeDATA whose
        /// RoomPazireshTypeId is 0, whatever RoomPazireshTypeId holds here.
        /// </summary>
        public RoomPazireshTypeDATA TheRoomPazireshType
        {
            get
            {
                if (_theRoomPazireshType == null)
                {
                    _theRoomPazireshType = new RoomPazireshTypeDATA();
                }
                return _theRoomPazireshType;
            }

            set
            {
                _theRoomPazireshType = value;
            }
        }

        /// <summary>
        /// Defaults to 0, so an unset price and an explicit price of 0 read the same.
        /// </summary>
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
    }

    /// <summary>
    /// Small lookup row of id, name and stamp. RoomPazireshPricingDATA refers to it by id and by
    /// reference, while Room_CustomerDATA keeps only the int id.
    /// </summary>
    public class RoomPazireshTypeDATA
    {
        int _RoomPazireshTypeId;
        string _RoomPazireshTypeName;
        byte[] _myTimeStamp;

        public int RoomPazireshTypeId
        {
            get
            {
                return _RoomPazireshTypeId;
            }

            set
            {
                _RoomPazireshTypeId = value;
            }
        }

        public string RoomPazireshTypeName
        {
            get
            {
                return _RoomPazireshTypeName;
            }

            set
            {
                _RoomPazireshTypeName = value;
            }
        }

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
    }
    /// <summary>
    /// Record identified by Room_CustomerId. It gathers CustomerData and room links, dates, five
    /// bool flags, Khodro, Gozarnameh and visa fields, decimal F* values and Discount, and links to
    /// a SarfaslDATA, a BankAccountsDATA and a SanadDATA, plus a list of Room_Customer_HamrahDATA
    /// entries. Every value field starts at its type default: 0, false, null strings, or
    /// DateTime.MinValue for dates.
    /// </summary>
    public class Room_CustomerDATA
    {
        int _Room_CustomerId;
        /// <summary>
        /// Null until the first read through TheCustomer_Hamrah, which then creates a List and
        /// keeps it.
        /// </summary>
        System.Collections.Generic.IList<Room_Customer_HamrahDATA> _theCustomer_Hamrah;
        /// <summary>
        /// Plain int that nothing here assigns; Room_Customer_HamrahDATA has its own RowIndex,
        /// which is set separately.
        /// </summary>
        int _RowIndex;
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue, not null; the
        /// same holds for every date field in this class.
        /// </summary>
        System.DateTime _PazireshDate;
        string _PazireshNumber;
        /// <summary>
        /// Id half of the pair with _theCustomer; setting one never changes the other.
        /// </summary>
        int _CustomerId;
        CustomerData _theCustomer;
        string _FatherName;
        int _Sex;
        string _SodoorLocation;
        int _MosaferType;
        System.DateTime _BirthDay;
        string _ReasonToTravel;
        string _Mabda;
        string _Maghsad;
        int _CountryId;
        string _RoomNumber;
        RoomDATA _theRoom;
        /// <summary>
        /// A stored count, not a derived one: adding three entries to TheCustomer_Hamrah leaves
        /// FewHamrah at 0 until it is set, so the two can disagree.
        /// </summary>
        int _FewHamrah;
        /// <summary>
        /// Stored as given; no member of this class computes it from other fields.
        /// </summary>
        int _FewEghamat;
        /// <summary>
        /// This record's own copy of the daily price, independent of TheRoom.RoomPriceInOneDay.
        /// Reading TheRoom on a fresh object gives an empty RoomDATA whose price is 0.
        /// </summary>
        decimal _RoomPriceInOneDay;
        /// <summary>
        /// Both check dates default to DateTime.MinValue, and nothing here requires CheckOutDate to
        /// be later than CheckInDate.
        /// </summary>
        System.DateTime _CheckInDate;
        System.DateTime _CheckOutDate;
        /// <summary>
        /// Five independent flags; any number of them can be true at once, and SayerText is kept
        /// whether Sayer is true or not.
        /// </summary>
        bool _GozarNameh;
        bool _Shenasnameh;
        bool _Govahinameh;
        bool _CarteMelli;
        bool _Sayer;
        string _SayerText;
        string _KhodroType;
        string _KhodroColor;
        string _KhodroPelak;
        string _GozarnamehNumber;
        string _GozarnamehType;
        System.DateTime _GozarnamehExpireDate;
        string _VisaNumber;
        string _VisaType;
        System.DateTime _VisaExpireDate;
        /// <summary>
        /// Four decimals stored separately, each 0 until set; this class applies no total, balance
        /// or discount.
        /// </summary>
        decimal _FNaghd;
        decimal _FCart;
        decimal _FNesieh;
        decimal _Discount;
        /// <summary>
        /// CashId, AccountId and PishPardakhtSanadId each pair with a lazily created reference
        /// below, and like the other pairs they are not kept in step.
        /// </summary>
        int _CashId;
        SarfaslDATA _theCash;
        int _AccountId;
        BankAccountsDATA _theBankAccount;  
        int _PishPardakhtSanadId;
        SanadDATA _thePishPardakhtSanad;


        string _Description;
        int _UserId;
        UserDATA _theUser;
        byte[] _myTimeStamp;

        /// <summary>
        /// Unlike RoomPazireshPricingDATA, this class keeps only the id; there is no
        /// RoomPazireshTypeDATA reference.
        /// </summary>
        int _RoomPazireshTypeId;


        /// <summary>
        /// The flag and TasviyehDate are independent: the flag can be true while the date is still
        /// DateTime.MinValue.
        /// </summary>
        bool _TasviyehShodeh;
        System.DateTime _TasviyehDate;

        public int Room_CustomerId
        {
            get
            {
                return _Room_CustomerId;
            }

            set
            {
                _Room_CustomerId = value;
            }
        }

        /// <summary>
        /// Returns the same list on every read, so items added through the getter stay in this
        /// object. Adding an entry does not set its Room_CustomerId or RowIndex; callers fill
        /// those. Assigning null makes the next read create a new empty List. Any IList that is
        /// assigned, a fixed-size array included, is returned as it is, so Add on it can throw.
        /// </summary>
        public System.Collections.Generic.IList<Room_Customer_HamrahDATA> TheCustomer_Hamrah
        {
            get
            {
                if (_theCustomer_Hamrah == null)
                {
                    _theCustomer_Hamrah = new System.Collections.Generic.List<Room_Customer_HamrahDATA>();
                }
                return _theCustomer_Hamrah;
            }

            set
            {
                _theCustomer_Hamrah = value;
            }
        }

        public int RowIndex
        {
            get
            {
                return _RowIndex;
            }

            set
            {
                _RowIndex = value;
            }
        }

        public System.DateTime PazireshDate
        {
            get
            {
                return _PazireshDate;
            }

            set
            {
                _PazireshDate = value;
            }
        }

        public string PazireshNumber
        {
            get
            {
                return _PazireshNumber;
            }

            set
            {
                _PazireshNumber = value;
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
        /// Lazy like the other references: on a fresh object this returns an empty CustomerData
        /// that has nothing to do with CustomerId.
        /// </summary>
        public CustomerData TheCustomer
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

        public string FatherName
        {
            get
            {
                return _FatherName;
            }

            set
            {
                _FatherName = value;
            }
        }

        public int Sex
        {
            get
            {
                return _Sex;
            }

            set
            {
                _Sex = value;
            }
        }

        public string SodoorLocation
        {
            get
            {
                return _SodoorLocation;
            }

            set
            {
                _SodoorLocation = value;
            }
        }

        public int MosaferType
        {
            get
            {
                return _MosaferType;
            }

            set
            {
                _MosaferType = value;
            }
        }

        public System.DateTime BirthDay
        {
            get
            {
                return _BirthDay;
            }

            set
            {
                _BirthDay = value;
            }
        }

        public string ReasonToTravel
        {
            get
            {
                return _ReasonToTravel;
            }

            set
            {
                _ReasonToTravel = value;
            }
        }

        public string Mabda
        {
            get
            {
                return _Mabda;
            }

            set
            {
                _Mabda = value;
            }
        }

        public string Maghsad
        {
            get
            {
                return _Maghsad;
            }

            set
            {
                _Maghsad = value;
            }
        }

        public int CountryId
        {
            get
            {
                return _CountryId;
            }

            set
            {
                _CountryId = value;
            }
        }

        public string RoomNumber
        {
            get
            {
                return _RoomNumber;
            }

            set
            {
                _RoomNumber = value;
            }
        }

        /// <summary>
        /// Points back to RoomDATA. It is created lazily for the same reason as
        /// RoomDATA.TheRoomCustomer, since eager creation in both directions would recurse without
        /// end.
        /// </summary>
        public RoomDATA TheRoom
        {
            get
            {
                if (_theRoom == null)
                {
                    _theRoom = new RoomDATA();
                }
                return _theRoom;
            }

            set
            {
                _theRoom = value;
            }
        }

        public int FewHamrah
        {
            get
            {
                return _FewHamrah;
            }

            set
            {
                _FewHamrah = value;
            }
        }

        public int FewEghamat
        {
            get
            {
                return _FewEghamat;
            }

            set
            {
                _FewEghamat = value;
            }
        }

        public decimal RoomPriceInOneDay
        {
            get
            {
                return _RoomPriceInOneDay;
            }

            set
            {
                _RoomPriceInOneDay = value;
            }
        }

        public System.DateTime CheckInDate
        {
            get
            {
                return _CheckInDate;
            }

            set
            {
                _CheckInDate = value;
            }
        }

        public System.DateTime CheckOutDate
        {
            get
            {
                return _CheckOutDate;
            }

            set
            {
                _CheckOutDate = value;
            }
        }

        public bool GozarNameh
        {
            get
            {
                return _GozarNameh;
            }

            set
            {
                _GozarNameh = value;
            }
        }

        public bool Shenasnameh
        {
            get
            {
                return _Shenasnameh;
            }

            set
            {
                _Shenasnameh = value;
            }
        }

        public bool Govahinameh
        {
            get
            {
                return _Govahinameh;
            }

            set
            {
                _Govahinameh = value;
            }
        }

        public bool CarteMelli
        {
            get
            {
                return _CarteMelli;
            }

            set
            {
                _CarteMelli = value;
            }
        }

        public bool Sayer
        {
            get
            {
                return _Sayer;
            }

            set
            {
                _Sayer = value;
            }
        }

        public string SayerText
        {
            get
            {
                return _SayerText;
            }

            set
            {
                _SayerText = value;
            }
        }

        public string KhodroType
        {
            get
            {
                return _KhodroType;
            }

            set
            {
                _KhodroType = value;
            }
        }

        public string KhodroColor
        {
            get
            {
                return _KhodroColor;
            }

            set
            {
                _KhodroColor = value;
            }
        }

        public string KhodroPelak
        {
            get
            {
                return _KhodroPelak;
            }

            set
            {
                _KhodroPelak = value;
            }
        }

        public string GozarnamehNumber
        {
            get
            {
                return _GozarnamehNumber;
            }

            set
            {
                _GozarnamehNumber = value;
            }
        }

        public string GozarnamehType
        {
            get
            {
                return _GozarnamehType;
            }

            set
            {
                _GozarnamehType = value;
            }
        }

        public System.DateTime GozarnamehExpireDate
        {
            get
            {
                return _GozarnamehExpireDate;
            }

            set
            {
                _GozarnamehExpireDate = value;
            }
        }

        public string VisaNumber
        {
            get
            {
                return _VisaNumber;
            }

            set
            {
                _VisaNumber = value;
            }
        }

        public string VisaType
        {
            get
            {
                return _VisaType;
            }

            set
            {
                _VisaType = value;
            }
        }

        public System.DateTime VisaExpireDate
        {
            get
            {
                return _VisaExpireDate;
            }

            set
            {
                _VisaExpireDate = value;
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

        public decimal Discount
        {
            get
            {
                return _Discount;
            }

            set
            {
                _Discount = value;
            }
        }

        public int CashId
        {
            get
            {
                return _CashId;
            }

            set
            {
                _CashId = value;
            }
        }

        /// <summary>
        /// Uses SarfaslDATA, the same type as RoomDATA.TheSarfaslForRent. The object is created
        /// empty on first read, and CashId is not consulted.
        /// </summary>
        public SarfaslDATA TheCash
        {
            get
            {
                if (_theCash == null)
                {
                    _theCash = new SarfaslDATA();
                }
                return _theCash;
            }

            set
            {
                _theCash = value;
            }
        }

        public int AccountId
        {
            get
            {
                return _AccountId;
            }

            set
            {
                _AccountId = value;
            }
        }

        /// <summary>
        /// Returns an empty BankAccountsDATA on first read; AccountId is not consulted.
        /// </summary>
        public BankAccountsDATA TheBankAccount
        {
            get
            {
                if (_theBankAccount == null)
                {
                    _theBankAccount = new BankAccountsDATA();
                }
                return _theBankAccount;
            }

            set
            {
                _theBankAccount = value;
            }
        }

        public int PishPardakhtSanadId
        {
            get
            {
                return _PishPardakhtSanadId;
            }

            set
            {
                _PishPardakhtSanadId = value;
            }
        }

        /// <summary>
        /// Reading this creates an empty SanadDATA whose own lists are in turn created only when
        /// they are read.
        /// </summary>
        public SanadDATA ThePishPardakhtSanad
        {
            get
            {
                if (_thePishPardakhtSanad == null)
                {
                    _thePishPardakhtSanad = new SanadDATA();
                }
                return _thePishPardakhtSanad;
            }

            set
            {
                _thePishPardakhtSanad = value;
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
        /// Lazy, and independent of UserId.
        /// </summary>
        public UserDATA TheUser
        {
            get
            {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser;
            }

            set
            {
                _theUser = value;
            }
        }

        /// <summary>
        /// Null until assigned, with no lazy default.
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
        public int RoomPazireshTypeId
        {
            get
            {
                return _RoomPazireshTypeId;
            }

            set
            {
                _RoomPazireshTypeId = value;
            }
        }
        public bool TasviyehShodeh
        {
            get
            {
                return _TasviyehShodeh;
            }

            set
            {
                _TasviyehShodeh = value;
            }
        }

        public System.DateTime TasviyehDate
        {
            get
            {
                return _TasviyehDate;
            }

            set
            {
                _TasviyehDate = value;
            }
        }
    }
    /// <summary>
    /// Entry in Room_CustomerDATA.TheCustomer_Hamrah. It repeats the parent's FatherName, Sex,
    /// SodoorLocation, MosaferType, BirthDay, CountryId, flag, Khodro, Gozarnameh and visa fields.
    /// Instead of a CustomerId it holds its own CustomerName, MelliCode, Tel and Mobile, and it
    /// adds Nesbat and Country references that the parent lacks.
    /// </summary>
    public class Room_Customer_HamrahDATA
    {

        int _Room_Customer_HamrahId;
        /// <summary>
        /// Parent id, set by whoever builds the entry; adding the entry to a parent's list does not
        /// fill it.
        /// </summary>
        int _Room_CustomerId;
        /// <summary>
        /// Plain int, separate from the parent's RowIndex; nothing here numbers the entries.
        /// </summary>
        int _RowIndex;
        /// <summary>
        /// Id half of the pair with _theNesbat; the two are not synchronised.
        /// </summary>
        int _NesbatId;
        NesbatDATA _theNesbat;
        string _CustomerName;
        string _MelliCode;
        string _Tel;
        string _Mobile;
        string _FatherName;
        int _Sex;
        string _SodoorLocation;
        int _MosaferType;
        System.DateTime _BirthDay;
        int _CountryId;
        CountryDATA _theCountry;

        bool _GozarNameh;
        bool _Shenasnameh;
        bool _Govahinameh;
        bool _CarteMelli;
        bool _Sayer;
        string _SayerText;
        string _KhodroType;
        string _KhodroColor;
        string _KhodroPelak;
        string _GozarnamehNumber;
        string _GozarnamehType;
        System.DateTime _GozarnamehExpireDate;
        string _VisaNumber;
        string _VisaType;
        System.DateTime _VisaExpireDate;

        string _Description;
        byte[] _myTimeStamp;
        public int Room_Customer_HamrahId
        {
            get
            {
                return _Room_Customer_HamrahId;
            }

            set
            {
                _Room_Customer_HamrahId = value;
            }
        }

        public int Room_CustomerId
        {
            get
            {
                return _Room_CustomerId;
            }

            set
            {
                _Room_CustomerId = value;
            }
        }

        public int RowIndex
        {
            get
            {
                return _RowIndex;
            }

            set
            {
                _RowIndex = value;
            }
        }

        public int NesbatId
        {
            get
            {
                return _NesbatId;
            }

            set
            {
                _NesbatId = value;
            }
        }

        /// <summary>
        /// Returns an empty NesbatDATA on first read rather than looking one up by NesbatId.
        /// </summary>
        public NesbatDATA TheNesbat
        {
            get
            {
                if (_theNesbat == null)
                {
                    _theNesbat = new NesbatDATA();
                }
                return _theNesbat;
            }

            set
            {
                _theNesbat = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }

            set
            {
                _CustomerName = value;
            }
        }

        public string MelliCode
        {
            get
            {
                return _MelliCode;
            }

            set
            {
                _MelliCode = value;
            }
        }

        public string Tel
        {
            get
            {
                return _Tel;
            }

            set
            {
                _Tel = value;
            }
        }

        public string Mobile
        {
            get
            {
                return _Mobile;
            }

            set
            {
                _Mobile = value;
            }
        }

        public string FatherName
        {
            get
            {
                return _FatherName;
            }

            set
            {
                _FatherName = value;
            }
        }

        public int Sex
        {
            get
            {
                return _Sex;
            }

            set
            {
                _Sex = value;
            }
        }

        public string SodoorLocation
        {
            get
            {
                return _SodoorLocation;
            }

            set
            {
                _SodoorLocation = value;
            }
        }

        public int MosaferType
        {
            get
            {
                return _MosaferType;
            }

            set
            {
                _MosaferType = value;
            }
        }

        public System.DateTime BirthDay
        {
            get
            {
                return _BirthDay;
            }

            set
            {
                _BirthDay = value;
            }
        }

        public int CountryId
        {
            get
            {
                return _CountryId;
            }

            set
            {
                _CountryId = value;
            }
        }

        /// <summary>
        /// Lazy like TheNesbat; Room_CustomerDATA has a CountryId but no such reference.
        /// </summary>
        public CountryDATA TheCountry
        {
            get
            {
                if (_theCountry == null)
                {
                    _theCountry = new CountryDATA();
                }
                return _theCountry;
            }

            set
            {
                _theCountry = value;
            }
        }

        public bool GozarNameh
        {
            get
            {
                return _GozarNameh;
            }

            set
            {
                _GozarNameh = value;
            }
        }

        public bool Shenasnameh
        {
            get
            {
                return _Shenasnameh;
            }

            set
            {
                _Shenasnameh = value;
            }
        }

        public bool Govahinameh
        {
            get
            {
                return _Govahinameh;
            }

            set
            {
                _Govahinameh = value;
            }
        }

        public bool CarteMelli
        {
            get
            {
                return _CarteMelli;
            }

            set
            {
                _CarteMelli = value;
            }
        }

        public bool Sayer
        {
            get
            {
                return _Sayer;
            }

            set
            {
                _Sayer = value;
            }
        }

        public string SayerText
        {
            get
            {
                return _SayerText;
            }

            set
            {
                _SayerText = value;
            }
        }

        public string KhodroType
        {
            get
            {
                return _KhodroType;
            }

            set
            {
                _KhodroType = value;
            }
        }

        public string KhodroColor
        {
            get
            {
                return _KhodroColor;
            }

            set
            {
                _KhodroColor = value;
            }
        }

        public string KhodroPelak
        {
            get
            {
                return _KhodroPelak;
            }

            set
            {
                _KhodroPelak = value;
            }
        }

        public string GozarnamehNumber
        {
            get
            {
                return _GozarnamehNumber;
            }

            set
            {
                _GozarnamehNumber = value;
            }
        }

        public string GozarnamehType
        {
            get
            {
                return _GozarnamehType;
            }

            set
            {
                _GozarnamehType = value;
            }
        }

        public System.DateTime GozarnamehExpireDate
        {
            get
            {
                return _GozarnamehExpireDate;
            }

            set
            {
                _GozarnamehExpireDate = value;
            }
        }

        public string VisaNumber
        {
            get
            {
                return _VisaNumber;
            }

            set
            {
                _VisaNumber = value;
            }
        }

        public string VisaType
        {
            get
            {
                return _VisaType;
            }

            set
            {
                _VisaType = value;
            }
        }

        public System.DateTime VisaExpireDate
        {
            get
            {
                return _VisaExpireDate;
            }

            set
            {
                _VisaExpireDate = value;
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
        /// Same rule as the other stamps: null until set, and the getter hands out the stored array
        /// itself.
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
    }
}
