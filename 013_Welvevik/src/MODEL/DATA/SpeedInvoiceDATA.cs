/*
 * Aggregates a speed invoice: scalar ids, dates and decimal totals sit beside objects such as
 * theCustomer, theUser, theStatus, TheShift and TheLocation, and beside child collections of
 * items, adjustments, GhabzIdList ids and four grid-row lists. Every object and collection
 * property except MyTimeStamp and the three my_ discount-code properties creates an empty instance
 * on first read, so callers can add to collections or read nested members without null checks.
 * Each id and its matching object are separate fields that nothing here keeps in step. No total is
 * computed from the items or adjustments.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.MODEL.DATA
{
    public class SpeedInvoiceDATA
    {

        private int _SpeedInvoiceId;
        private int _CustomerId;
        private CustomerData _theCustomer;
        /// <summary>
        /// The four grid lists are typed as List rather than IList, unlike theSpeedInvoiceItem, so
        /// callers also get List-only members such as AddRange and Sort.
        /// </summary>
        private List<InvoiceSKioskItemGrid_DapperDATA> _theInvoiceSKioskItemGridByDapper;
        private List<InvoiceWItemGrid_DapperDATA> _theInvoiceWItemGridByDapper;
        private List<InvoiceSItemGrid_DapperDATA> _theInvoiceSItemGridByDapper;
        private List<InvoiceDItemGrid_DapperDATA> _theInvoiceDItemGridByDapper;

        /// <summary>
        /// The three discount-code properties are plain auto-properties with no lazy creation, so
        /// unlike the neighbouring objects they stay null until assigned.
        /// </summary>
        public DiscountCodeDapperDATA my_DiscountCode { get; set; }
        public DiscountCodeItemDapperDATA my_DiscountCodeItemData { get; set; }
        public DiscountCodeCusomerDapperDATA my_DiscountCodeCusomer { get; set; }


        private IList<SpeedInvoiceItemDATA> _theSpeedInvoiceItem;
        private int _InvoiceVasetehId;
        private SpeedInvoiceVasetehDATA _TheSpeedInvoiceVaseteh;
        private int _UserId;
        private UserDATA _theUser;
        private int _StatusId;
        private StatusData _theStatus;
        private DateTime _StartDate;
        private string _StartTime;
        /// <summary>
        /// Decimal rather than int, so a DeskNumber of 3.5 is kept exactly as given, with no
        /// rounding.
        /// </summary>
        private decimal _DeskNumber;
        private bool _Outer_Order;
        private decimal _FNaghd;
        private decimal _FNesieh;
        /// <summary>
        /// The four totals are stored independently, and no setter recomputes one from another, so
        /// changing SubTotalPrice leaves TotalPrice untouched.
        /// </summary>
        private decimal _SubTotalPrice;
        private decimal _TotalCharge;
        private decimal _TotalDiscount;
        private decimal _TotalPrice;
        private string _Description;
        private decimal _TotalProduct;
        private bool _SaveFlag;
        /// <summary>
        /// Char fields start at zero, so an untouched instance reports '\0' as InvoiceType, which
        /// matches no printable letter code.
        /// </summary>
        private Char _InvoiceType;
        private int _ShiftId;
        private RestShiftDATA _theShift;
        private int _LocationId;
        private RestInvoiceLocationDATA _theLocation;
        private IList<SpeedInvoiceAdjustmentDATA> _theSpeedInvoiceAdjustment;
        /// <summary>
        /// Not lazily created: MyTimeStamp returns null until assigned and hands the array back
        /// as-is, so changing the returned bytes changes this instance.
        /// </summary>
        private byte[] _myTimeStamp;

        private decimal _Fcart;
        private int _BankAccountIdForCart;
        private decimal _Bon;
        private int _SarfaslIdForBon;
        private int _FewGuest;
        private bool _Personeli;
        private IList<long> _GhabzIdList;
        private decimal _GerdShodeh;
        private string _RFID;
        private decimal _SumMaliat;
        private decimal _SumAvarez;
        private decimal _BonBes;
        private int _SpeedInvoiceMobileId;
        private SpeedInvoiceMobileDATA _theSpeedInvoiceMobileDATA;
        private int _SourceSpeedInvoiceIdForBonBes;
        private DateTime _SourceSpeedInvoiceDateForBonBes;
        private string _SourceSpeedInvoiceTimeForBonBes;
        private decimal _SumTakhfifSatri;
        /// <summary>
        /// Declared as Int32 and exposed through an int property; these are the same type, so no
        /// conversion happens.
        /// </summary>
        private Int32 _SumFewBox;

        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }
        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// <summary>
        /// Lazy getter: the first read stores and returns a new CustomerData, so this never returns
        /// null. The object is not filled from CustomerId, so an invoice with CustomerId 42 that
        /// was never given a customer still yields a blank one.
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
            // Assigning null is allowed and only clears the field, so the next read creates
            // another empty CustomerData.
            set { _theCustomer = value; }
        }
        /// <summary>
        /// Returns a live list that callers add items to directly. The same instance comes back on
        /// every read until the setter replaces it.
        /// </summary>
        public IList<SpeedInvoiceItemDATA> theSpeedInvoiceItem
        {
            get
            {
                if (_theSpeedInvoiceItem == null)
                {
                    _theSpeedInvoiceItem = new List<SpeedInvoiceItemDATA>();
                }
                return _theSpeedInvoiceItem;
            }
            set { _theSpeedInvoiceItem = value; }
        }
        public int InvoiceVasetehId
        {
            get { return _InvoiceVasetehId; }
            set { _InvoiceVasetehId = value; }
        }

        /// <summary>
        /// Independent of InvoiceVasetehId: reading this creates an empty SpeedInvoiceVasetehDATA
        /// even when the id is set.
        /// </summary>
        public SpeedInvoiceVasetehDATA TheSpeedInvoiceVaseteh
        {
            get
            {
                if (_TheSpeedInvoiceVaseteh == null)
                {
                    _TheSpeedInvoiceVaseteh = new SpeedInvoiceVasetehDATA();
                }
                return _TheSpeedInvoiceVaseteh;
            }
            set { _TheSpeedInvoiceVaseteh = value; }
        }
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// Same lazy pattern as theCustomer, so a null test on theUser can never tell whether a
        /// user was loaded; UserId is the only separate value here.
        /// </summary>
        public UserDATA theUser
        {
            get
            {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser;
            }
            set { _theUser = value; }
        }
        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }
        /// <summary>
        /// On a fresh instance, reading this allocates a StatusData and keeps it, so even a
        /// read-only pass over the invoice changes its state.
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
            set { _theStatus = value; }
        }
        /// <summary>
        /// Holds DateTime.MinValue until assigned. The time of day is kept separately in the
        /// StartTime string, which starts null.
        /// </summary>
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        public decimal FNaghd
        {
            get { return _FNaghd; }
            set { _FNaghd = value; }
        }
        public decimal FNesieh
        {
            get { return _FNesieh; }
            set { _FNesieh = value; }
        }
        public decimal DeskNumber
        {
            get { return _DeskNumber; }
            set { _DeskNumber = value; }
        }
        public bool Outer_Order
        {
            get { return _Outer_Order; }
            set { _Outer_Order = value; }
        }
        public decimal SubTotalPrice
        {
            get { return _SubTotalPrice; }
            set { _SubTotalPrice = value; }
        }
        public decimal TotalCharge
        {
            get { return _TotalCharge; }
            set { _TotalCharge = value; }
        }
        public decimal TotalDiscount
        {
            get { return _TotalDiscount; }
            set { _TotalDiscount = value; }
        }
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }
        public bool SaveFlag
        {
            get { return _SaveFlag; }
            set { _SaveFlag = value; }
        }
        public char InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }
        public int ShiftId
        {
            get { return _ShiftId; }
            set { _ShiftId = value; }
        }
        /// <summary>
        /// Created on demand and not looked up from ShiftId, so ShiftId 3 on a fresh instance still
        /// yields an empty RestShiftDATA.
        /// </summary>
        public RestShiftDATA TheShift
        {
            get
            {
                if (_theShift == null)
                {
                    _theShift = new RestShiftDATA();
                }
                return _theShift;
            }
            set { _theShift = value; }
        }
        /// <summary>
        /// Each SpeedInvoiceAdjustmentDATA in this list carries its own SpeedInvoiceId, and nothing
        /// here sets that id to this invoice's id when items are added.
        /// </summary>
        public IList<SpeedInvoiceAdjustmentDATA> TheSpeedInvoiceAdjustment
        {
            get
            {
                if (_theSpeedInvoiceAdjustment == null)
                {
                    _theSpeedInvoiceAdjustment = new List<SpeedInvoiceAdjustmentDATA>();
                }
                return _theSpeedInvoiceAdjustment;
            }
            set { _theSpeedInvoiceAdjustment = value; }
        }
        public int LocationId
        {
            get { return _LocationId; }
            set { _LocationId = value; }
        }

        /// <summary>
        /// Lazily created like TheShift and independent of LocationId; assigning null makes the
        /// next read create a new empty RestInvoiceLocationDATA.
        /// </summary>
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
            set { _theLocation = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }



        /// <summary>
        /// Fcart and BankAccountIdForCart are stored separately, and nothing ties a nonzero Fcart
        /// to a nonzero account id.
        /// </summary>
        public decimal Fcart
        {
            get { return _Fcart; }
            set { _Fcart = value; }
        }
        public int BankAccountIdForCart
        {
            get { return _BankAccountIdForCart; }
            set { _BankAccountIdForCart = value; }
        }
        /// <summary>
        /// Bon and SarfaslIdForBon are stored separately in the same way, with no check that one is
        /// set whenever the other is.
        /// </summary>
        public decimal Bon
        {
            get { return _Bon; }
            set { _Bon = value; }
        }
        public int SarfaslIdForBon
        {
            get { return _SarfaslIdForBon; }
            set { _SarfaslIdForBon = value; }
        }
        public int FewGuest
        {
            get { return _FewGuest; }
            set { _FewGuest = value; }
        }
        public bool Personeli
        {
            get { return _Personeli; }
            set { _Personeli = value; }
        }
        /// <summary>
        /// A lazily created List&lt;long&gt;, so duplicate ids are accepted and order is whatever
        /// callers add.
        /// </summary>
        public IList<long> GhabzIdList
        {
            get
            {
                if (_GhabzIdList == null)
                {
                    _GhabzIdList = new List<long>();
                }
                return _GhabzIdList;
            }
            set { _GhabzIdList = value; }
        }
        public decimal GerdShodeh
        {
            get { return _GerdShodeh; }
            set { _GerdShodeh = value; }
        }

        /// <summary>
        /// An auto-property without one of the explicit backing fields above; it starts at zero
        /// like the other decimals.
        /// </summary>
        public decimal TotalVazn { get; set; }

        /// <summary>
        /// Unlike the other strings here, a null value is replaced on read by an empty string,
        /// which is then stored, so RFID never returns null. Assigning null just brings that
        /// replacement back on the next read.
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
            set { _RFID = value; }
        }
        public decimal SumMaliat
        {
            get { return _SumMaliat; }
            set { _SumMaliat = value; }
        }
        public decimal SumAvarez
        {
            get { return _SumAvarez; }
            set { _SumAvarez = value; }
        }
        /// <summary>
        /// Independent of the three ...ForBonBes properties below. Those describe a source invoice
        /// as an id, a DateTime and a string time, and they are not checked against BonBes or each
        /// other.
        /// </summary>
        public decimal BonBes
        {
            get { return _BonBes; }
            set { _BonBes = value; }
        }
        public int SpeedInvoiceMobileId
        {
            get { return _SpeedInvoiceMobileId; }
            set { _SpeedInvoiceMobileId = value; }
        }
        /// <summary>
        /// Lazily created and independent of SpeedInvoiceMobileId, so a fresh instance with
        /// SpeedInvoiceMobileId 7 still reads back an empty SpeedInvoiceMobileDATA.
        /// </summary>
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
            set { _theSpeedInvoiceMobileDATA = value; }
        }
        public int SourceSpeedInvoiceIdForBonBes
        {
            get { return _SourceSpeedInvoiceIdForBonBes; }
            set { _SourceSpeedInvoiceIdForBonBes = value; }
        }
        public DateTime SourceSpeedInvoiceDateForBonBes
        {
            get { return _SourceSpeedInvoiceDateForBonBes; }
            set { _SourceSpeedInvoiceDateForBonBes = value; }
        }
        public string SourceSpeedInvoiceTimeForBonBes
        {
            get { return _SourceSpeedInvoiceTimeForBonBes; }
            set { _SourceSpeedInvoiceTimeForBonBes = value; }
        }
        /// <summary>
        /// Each of the four grid lists uses the same lazy pattern, so reading all four on a fresh
        /// invoice allocates four empty lists.
        /// </summary>
        public List<InvoiceSItemGrid_DapperDATA> TheInvoiceSItemGridByDapper
        {
            get { if (_theInvoiceSItemGridByDapper == null)
                { _theInvoiceSItemGridByDapper = new List<InvoiceSItemGrid_DapperDATA>(); }
                return _theInvoiceSItemGridByDapper;
                    } set { _theInvoiceSItemGridByDapper = value; }
        }

        public List<InvoiceDItemGrid_DapperDATA> TheInvoiceDItemGridByDapper
        {
            get
            {
                if (_theInvoiceDItemGridByDapper == null)
                { _theInvoiceDItemGridByDapper = new List<InvoiceDItemGrid_DapperDATA>(); }
                return _theInvoiceDItemGridByDapper;
            }
            set { _theInvoiceDItemGridByDapper = value; }
        }

        public List<InvoiceWItemGrid_DapperDATA> TheInvoiceWItemGridByDapper
        {
            get
            {
                if (_theInvoiceWItemGridByDapper == null)
                { _theInvoiceWItemGridByDapper = new List<InvoiceWItemGrid_DapperDATA>(); }
                return _theInvoiceWItemGridByDapper;
            }
            set { _theInvoiceWItemGridByDapper = value; }
        }

        public List<InvoiceSKioskItemGrid_DapperDATA> TheInvoiceSKioskItemGridByDapper
        {
            get { if( _theInvoiceSKioskItemGridByDapper == null)
                { _theInvoiceSKioskItemGridByDapper = new List<InvoiceSKioskItemGrid_DapperDATA>(); }
                    return _theInvoiceSKioskItemGridByDapper;
            } set { _theInvoiceSKioskItemGridByDapper = value; }
        }

        /// <summary>
        /// A plain stored value that is not summed from theSpeedInvoiceItem, so it holds only what
        /// a caller last assigned.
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

        /// <summary>
        /// Stored only and never added up here. Callers that keep accumulating into it in an
        /// unchecked context wrap to a negative value past int.MaxValue.
        /// </summary>
        public int SumFewBox
        {
            get
            {
                return _SumFewBox;
            }

            set
            {
                _SumFewBox = value;
            }
        }
    }
}
