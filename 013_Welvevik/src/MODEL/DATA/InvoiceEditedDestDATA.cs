/*
 * Describes an invoice header snapshot together with the children it owns: item rows, adjustment
 * rows, Vaseteh rows, check rows and a single SanadEditedDestDATA. Every child collection and the
 * sanad object are created lazily on first read, so the getters of a fresh instance never return
 * null and callers can add children directly. A setter stores the given reference and may put null
 * back, which the next read replaces. Totals such as SubTotalPrice, TotalDiscount and TotalPrice
 * are plain settable values, and nothing here derives them from the rows.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// One adjustment row held in the header's adjustment list. Its InvoiceEditedDestId is meant to
    /// match the owning header's key, but no code here checks that link.
    /// </summary>
    public class InvoiceEditedDestAdjustmentDATA
    {
        public int InvoiceEditedDestAdjustmentId { get; set; }
        public int InvoiceEditedDestId { get; set; }
        public int AdjustmentId { get; set; }
        /// <summary>
        /// IsPercent and BaseValue sit beside Amount, yet this class does not compute Amount from
        /// them, so whatever fills the row must set all three consistently.
        /// </summary>
        public bool IsPercent { get; set; }
        public decimal BaseValue { get; set; }
        public decimal Amount { get; set; }
        public string CommentLine { get; set; }
    }
    /// <summary>
    /// Until assigned, each scalar property keeps its type default: zero for numbers, false for
    /// flags, null for strings, '\0' for InvoiceType and DateTime.MinValue for dates.
    /// </summary>
    public class InvoiceEditedDestDATA
    {
        /// <summary>
        /// Backing fields for the lazy properties below stay null until the matching getter or
        /// setter runs, so code inside this class should go through the properties.
        /// </summary>
        private List<InvoiceEditedDestItemDATA> _theInvoiceEditedDestItem;
        private List<InvoiceEditedDestAdjustmentDATA> _theInvoiceEditedDestAdjustment;
        private List<InvoiceEditedDestVasetehDATA> _theInvoiceEditedDestVaseteh;
        private List<CheckEditedDestDATA> _theCheckEditedDest;
        private SanadEditedDestDATA _theSanadEditedDest;
        public int InvoiceEditedDestId { get; set; }
        /// <summary>
        /// Holds the key of a related InvoiceEditedSourceDATA, and nothing in these classes
        /// enforces that such a record exists or that the values match.
        /// </summary>
        public int InvoiceEditedSourceId { get; set; }
        public int InvoiceId { get; set; }
        public int CustomerId { get; set; }
        public int SanadEditedDestId { get; set; }
        public int StatusId { get; set; }
        public int UserId { get; set; }
        public char InvoiceType { get; set; }
        public int InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public decimal FNaghd { get; set; }
        public decimal Fcart { get; set; }
        public decimal FCheck { get; set; }
        public decimal FNesieh { get; set; }
        public decimal SubTotalPrice { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalCharge { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal TotalProduct { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A non-nullable DateTime cannot express a missing date by itself. HasTasviehDate is kept
        /// as a separate boolean beside it, and nothing here ties the two together.
        /// </summary>
        public DateTime TasviehDate { get; set; }
        public string EndComment { get; set; }
        public string TimeUser { get; set; }
        public bool HasTasviehDate { get; set; }
        public int CaschId { get; set; }
        public int BankAccountIdForCart { get; set; }
        public bool Outer_Order { get; set; }
        public int ShiftId { get; set; }
        public bool RestCustom { get; set; }
        public decimal DeskNumber { get; set; }
        public int LocationId { get; set; }
        public decimal Bon { get; set; }
        public decimal BonBes { get; set; }
        public int SarfaslIdForBon { get; set; }
        public int FewGuest { get; set; }
        public bool Personeli { get; set; }
        public int ExpenseCenterId { get; set; }
        public decimal SumMaliat { get; set; }
        public decimal SumAvarez { get; set; }
        public decimal GerdShodeh { get; set; }
        public int MohlatTasviyehRaas { get; set; }
        public string BranchSerial { get; set; }
        public string RFID { get; set; }
        public decimal TakhfifPersent { get; set; }
        public decimal TotalVazn { get; set; }
        public int PreInvoiceId { get; set; }
        public bool TasviehShodeh { get; set; }
        public string TasviehKonandehName { get; set; }
        public string ExtraComment { get; set; }
        public DateTime EditedDate { get; set; }
        public string EditedTime { get; set; }
        public int EditedByUser { get; set; }

        public List<InvoiceEditedDestItemDATA> TheInvoiceEditedDestItem
        {
            get
            {
                // The first read on a fresh object creates an empty list and caches it, so
                // repeated reads return the same instance and the items added to it persist.
                if (_theInvoiceEditedDestItem == null)
                {
                    _theInvoiceEditedDestItem = new List<InvoiceEditedDestItemDATA>();
                }
                return _theInvoiceEditedDestItem;
            }
            set
            {
                // Keeps the caller's list reference, so later changes through either reference are
                // seen by both. Null is accepted, and the next get swaps in a new empty list.
                _theInvoiceEditedDestItem = value;
            }
        }
        public List<InvoiceEditedDestAdjustmentDATA> TheInvoiceEditedDestAdjustment
        {
            get
            {
                if (_theInvoiceEditedDestAdjustment == null)
                {
                    _theInvoiceEditedDestAdjustment = new List<InvoiceEditedDestAdjustmentDATA>();
                }
                return _theInvoiceEditedDestAdjustment;
            }
            set
            {
                _theInvoiceEditedDestAdjustment = value;
            }
        }
        public List<InvoiceEditedDestVasetehDATA> TheInvoiceEditedDestVaseteh
        {
            get
            {
                if (_theInvoiceEditedDestVaseteh == null)
                {
                    _theInvoiceEditedDestVaseteh = new List<InvoiceEditedDestVasetehDATA>();
                }
                return _theInvoiceEditedDestVaseteh;
            }
            set
            {
                _theInvoiceEditedDestVaseteh = value;
            }
        }
        public List<CheckEditedDestDATA> TheCheckEditedDest
        {
            get
            {
                if (_theCheckEditedDest == null)
                {
                    _theCheckEditedDest = new List<CheckEditedDestDATA>();
                }
                return _theCheckEditedDest;
            }
            set
            {
                _theCheckEditedDest = value;
            }
        }
        public SanadEditedDestDATA TheSanadEditedDest
        {
            get
            {
                // The sanad child is a single object rather than a list but follows the same rule:
                // a default SanadEditedDestDATA is built on first read, so this getter never
                // returns null even if nothing was assigned.
                if (_theSanadEditedDest == null)
                {
                    _theSanadEditedDest = new SanadEditedDestDATA();
                }
                return _theSanadEditedDest;
            }
            set
            {
                _theSanadEditedDest = value;
            }
        }


        #region Cal
        /// <summary>
        /// The Cal values are plain stored properties that nothing in this class fills from the
        /// item rows, so they stay zero until a caller assigns them.
        /// </summary>
        public decimal SumTakhfifSatri
        {
            get;
            set;
        }
        public int SumFewBox
        {
            get;
            set;
        }
        #endregion
    }
}
