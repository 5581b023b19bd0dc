/*
 * Plain data holder with no behaviour beyond getters and setters. It carries one record together
 * with related objects (customer, user, status, shift, location, a
 * SpeedInvoiceVasetehEditedSourceDATA) and two lists, one of SpeedInvoiceEditedSourceItemDATA rows
 * and one of SpeedInvoiceAdjustmentEditedSourceDATA rows. Each related object sits beside a plain
 * integer Id, and the two are stored independently, so setting one never updates the other. Every
 * reference-typed navigation property is created on first read and so never reads as null. Scalar
 * totals and amounts are kept exactly as assigned, and nothing here computes them from the item or
 * adjustment lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class SpeedInvoiceEditedSourceDATA
    {
        /// <summary>
        /// Key of this record, held as long, while SpeedInvoiceId below is int; item rows point
        /// back through their own long SpeedInvoiceEditedSourceId, which has to be set on each row
        /// by the caller.
        /// </summary>
        private long _SpeedInvoiceEditedSourceId;
        private int _SpeedInvoiceId;
     
        /// <summary>
        /// Ids here are plain ints that read 0 until set, and none is derived from its navigation
        /// object: assigning theCustomer leaves CustomerId unchanged, and setting CustomerId does
        /// not load or replace theCustomer.
        /// </summary>
        private int _CustomerId;
        private CustomerData _theCustomer;
        private IList<SpeedInvoiceEditedSourceItemDATA> _theSpeedInvoiceItem;
        private int _InvoiceVasetehId;
        private SpeedInvoiceVasetehEditedSourceDATA _TheSpeedInvoiceVaseteh;
        private int _UserId;
        private UserDATA _theUser;
        private int _StatusId;
        private StatusData _theStatus;
        /// <summary>
        /// StartDate reads DateTime.MinValue when never assigned; the time of day is kept
        /// separately as the string _StartTime, and nothing here checks or parses its format.
        /// </summary>
        private DateTime _StartDate;
        private string _StartTime;
        private decimal _DeskNumber;
        private bool _Outer_Order;
        private decimal _FNaghd;
        private decimal _FNesieh;
        private decimal _SubTotalPrice;
        private decimal _TotalCharge;
        private decimal _TotalDiscount;
        private decimal _TotalPrice;
        private string _Description;
        private decimal _TotalProduct;
        private bool _SaveFlag;
        /// <summary>
        /// Reads as the char '\0' if never set; no set of allowed letters is enforced here.
        /// </summary>
        private char _InvoiceType;
        private int _ShiftId;
        private RestShiftDATA _theShift;
        private int _LocationId;
        private RestInvoiceLocationDATA _theLocation;
        private IList<SpeedInvoiceAdjustmentEditedSourceDATA> _theSpeedInvoiceAdjustment;
        private decimal _Fcart;
        private int _BankAccountIdForCart;
        private int _FewGuest;
        private bool _Personeli;
        private decimal _GerdShodeh;

        public long SpeedInvoiceEditedSourceId { get => _SpeedInvoiceEditedSourceId; set => _SpeedInvoiceEditedSourceId = value; }
        public int SpeedInvoiceId { get => _SpeedInvoiceId; set => _SpeedInvoiceId = value; }
        public int CustomerId { get => _CustomerId; set => _CustomerId = value; }
        /// <summary>
        /// Lazy getter: on a read with a null field a new CustomerData is created and stored, so
        /// later reads return that same instance and edits made through it persist. Assigning null
        /// resets the field, and the next read hands back a fresh empty CustomerData rather than
        /// null.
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
            set => _theCustomer = value;
        }
        /// <summary>
        /// Same lazy pattern for the item list, so code can call theSpeedInvoiceItem.Add without
        /// assigning a list first. An assigned list is stored by reference, so later changes to the
        /// caller's list show up here too.
        /// </summary>
        public IList<SpeedInvoiceEditedSourceItemDATA> theSpeedInvoiceItem
        {
            get
            {
                if (_theSpeedInvoiceItem == null)
                {
                    _theSpeedInvoiceItem = new List<SpeedInvoiceEditedSourceItemDATA>();
                }
                return _theSpeedInvoiceItem;
            }
            set => _theSpeedInvoiceItem = value;
        }
        public int InvoiceVasetehId { get => _InvoiceVasetehId; set => _InvoiceVasetehId = value; }
        /// <summary>
        /// Typed as SpeedInvoiceVasetehEditedSourceDATA, whose long SpeedInvoiceEditedSourceId
        /// matches this class's key; assigning the object here does not fill that id in.
        /// </summary>
        public SpeedInvoiceVasetehEditedSourceDATA TheSpeedInvoiceVaseteh
        {
            get
            {
                if (_TheSpeedInvoiceVaseteh == null)
                {
                    _TheSpeedInvoiceVaseteh = new SpeedInvoiceVasetehEditedSourceDATA();
                }
                return _TheSpeedInvoiceVaseteh;
            }
            set => _TheSpeedInvoiceVaseteh = value;
        }
        public int UserId { get => _UserId; set => _UserId = value; }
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
            set => _theUser = value;
        }
        public int StatusId { get => _StatusId; set => _StatusId = value; }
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
            set => _theStatus = value;
        }
        public DateTime StartDate { get => _StartDate; set => _StartDate = value; }
        public string StartTime { get => _StartTime; set => _StartTime = value; }
        public decimal FNaghd { get => _FNaghd; set => _FNaghd = value; }
        public decimal FNesieh { get => _FNesieh; set => _FNesieh = value; }
        public decimal DeskNumber { get => _DeskNumber; set => _DeskNumber = value; }
        public bool Outer_Order { get => _Outer_Order; set => _Outer_Order = value; }
        /// <summary>
        /// SubTotalPrice, TotalCharge, TotalDiscount, TotalPrice and TotalProduct are stored values
        /// only; nothing here sums theSpeedInvoiceItem or TheSpeedInvoiceAdjustment, so they stay 0
        /// until a caller assigns them.
        /// </summary>
        public decimal SubTotalPrice { get => _SubTotalPrice; set => _SubTotalPrice = value; }
        public decimal TotalCharge { get => _TotalCharge; set => _TotalCharge = value; }
        public decimal TotalDiscount { get => _TotalDiscount; set => _TotalDiscount = value; }
        public decimal TotalPrice { get => _TotalPrice; set => _TotalPrice = value; }
        public string Description { get => _Description; set => _Description = value; }
        public decimal TotalProduct { get => _TotalProduct; set => _TotalProduct = value; }
        public bool SaveFlag { get => _SaveFlag; set => _SaveFlag = value; }
        public char InvoiceType { get => _InvoiceType; set => _InvoiceType = value; }
        public int ShiftId { get => _ShiftId; set => _ShiftId = value; }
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
            set => _theShift = value;
        }
        /// <summary>
        /// Follows the item list's rule: created empty on first read, replaced wholesale by
        /// assignment, and recreated empty on the next read after null is assigned.
        /// </summary>
        public IList<SpeedInvoiceAdjustmentEditedSourceDATA> TheSpeedInvoiceAdjustment
        {
            get
            {
                if (_theSpeedInvoiceAdjustment == null)
                {
                    _theSpeedInvoiceAdjustment = new List<SpeedInvoiceAdjustmentEditedSourceDATA>();
                }
                return _theSpeedInvoiceAdjustment;
            }
            set => _theSpeedInvoiceAdjustment = value;
        }
        public int LocationId { get => _LocationId; set => _LocationId = value; }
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
            set => _theLocation = value;
        }
        public decimal Fcart { get => _Fcart; set => _Fcart = value; }
        public int BankAccountIdForCart { get => _BankAccountIdForCart; set => _BankAccountIdForCart = value; }
        public int FewGuest { get => _FewGuest; set => _FewGuest = value; }
        public bool Personeli { get => _Personeli; set => _Personeli = value; }

        public decimal GerdShodeh { get => _GerdShodeh; set => _GerdShodeh = value; }
        /// <summary>
        /// Auto-properties from here on have no backing fields or lazy logic: the decimals and
        /// SumFewBox start at 0 and EditedByPcName at null.
        /// </summary>
        public decimal SumMaliat { get; set; }
        public decimal SumAvarez { get; set; }
        public string EditedByPcName { get; set; }
        public decimal TotalVazn { get; set; }
        public decimal SumTakhfifSatri { get; set; }
        public int SumFewBox { get; set; }
    }
}
