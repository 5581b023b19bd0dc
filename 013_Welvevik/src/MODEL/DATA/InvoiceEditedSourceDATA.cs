/*
 * Describes an invoice header snapshot with its owned item, adjustment, Vaseteh and check lists
 * and one SanadEditedSourceDATA, using the same shape as the dest header plus EditedByPcName. Each
 * child collection and the sanad object are created on first read, so callers can add children
 * without checking for null. Setters keep the given reference, and a null set is replaced by a
 * fresh empty instance on the next read. Header totals such as SubTotalPrice, SumMaliat and
 * TotalPrice are stored as assigned and are not recomputed from the item rows.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// One adjustment row whose InvoiceEditedSourceId is expected to equal the owning header's key,
    /// though no code here sets or checks it.
    /// </summary>
    public class InvoiceEditedSourceAdjustmentDATA
    {
        public int InvoiceEditedSourceAdjustmentId { get; set; }
        public int InvoiceEditedSourceId { get; set; }
        public int AdjustmentId { get; set; }
        /// <summary>
        /// Amount is not derived from IsPercent and BaseValue in this class, so a caller that
        /// changes one must update the others itself.
        /// </summary>
        public bool IsPercent { get; set; }
        public decimal BaseValue { get; set; }
        public decimal Amount { get; set; }
        public string CommentLine { get; set; }
    }
    /// <summary>
    /// Unassigned scalars keep their defaults: 0, false, null, '\0' for InvoiceType and
    /// DateTime.MinValue for the dates.
    /// </summary>
    public class InvoiceEditedSourceDATA
    {
        /// <summary>
        /// These backing fields start null and are filled lazily by the properties below, so they
        /// should not be read directly.
        /// </summary>
        private List<InvoiceEditedSourceItemDATA> _theInvoiceEditedSourceItem;
        private List<InvoiceEditedSourceAdjustmentDATA> _theInvoiceEditedSourceAdjustment;
        private List<InvoiceEditedSourceVasetehDATA> _theInvoiceEditedSourceVaseteh;
        private List<CheckEditedSourceDATA> _theCheckEditedSource;
        private SanadEditedSourceDATA _theSanadEditedSource;
        public int InvoiceEditedSourceId { get; set; }
        public int InvoiceId { get; set; }
        public int CustomerId { get; set; }
        public int SanadEditedSourceId { get; set; }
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
        /// TasviehDate cannot be null, so it reads as DateTime.MinValue when unset. HasTasviehDate
        /// is a separate flag that this class never syncs with it.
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
        /// <summary>
        /// EditedByPcName has no counterpart on InvoiceEditedDestDATA, so a property-by-property
        /// copy to the dest header has nowhere to put this value.
        /// </summary>
        public string EditedByPcName { get; set; }

        public List<InvoiceEditedSourceItemDATA> TheInvoiceEditedSourceItem
        {
            get
            {
                // The first get creates an empty list and stores it, so later gets hand back the
                // same list and additions are not lost.
                if (_theInvoiceEditedSourceItem == null)
                {
                    _theInvoiceEditedSourceItem = new List<InvoiceEditedSourceItemDATA>();
                }
                return _theInvoiceEditedSourceItem;
            }
            set
            {
                // Stores the caller's reference without copying. A null value is allowed and is
                // swapped for a new empty list on the next get.
                _theInvoiceEditedSourceItem = value;
            }
        }
        public List<InvoiceEditedSourceAdjustmentDATA> TheInvoiceEditedSourceAdjustment
        {
            get
            {
                if (_theInvoiceEditedSourceAdjustment == null)
                {
                    _theInvoiceEditedSourceAdjustment = new List<InvoiceEditedSourceAdjustmentDATA>();
                }
                return _theInvoiceEditedSourceAdjustment;
            }
            set
            {
                _theInvoiceEditedSourceAdjustment = value;
            }
        }
        public List<InvoiceEditedSourceVasetehDATA> TheInvoiceEditedSourceVaseteh
        {
            get
            {
                if (_theInvoiceEditedSourceVaseteh == null)
                {
                    _theInvoiceEditedSourceVaseteh = new List<InvoiceEditedSourceVasetehDATA>();
                }
                return _theInvoiceEditedSourceVaseteh;
            }
            set
            {
                _theInvoiceEditedSourceVaseteh = value;
            }
        }
        public List<CheckEditedSourceDATA> TheCheckEditedSource
        {
            get
            {
                if (_theCheckEditedSource == null)
                {
                    _theCheckEditedSource = new List<CheckEditedSourceDATA>();
                }
                return _theCheckEditedSource;
            }
            set
            {
                _theCheckEditedSource = value;
            }
        }
        public SanadEditedSourceDATA TheSanadEditedSource
        {
            get
            {
                // A default SanadEditedSourceDATA is constructed on first read, so this getter
                // never returns null even if no sanad was ever assigned.
                if (_theSanadEditedSource == null)
                {
                    _theSanadEditedSource = new SanadEditedSourceDATA();
                }
                return _theSanadEditedSource;
            }
            set
            {
                _theSanadEditedSource = value;
            }
        }


        #region Cal
        /// <summary>
        /// SumTakhfifSatri and SumFewBox are stored values that no code here totals from the item
        /// rows, so each reads zero until set.
        /// </summary>
        public decimal SumTakhfifSatri { get; set; }
        public int SumFewBox { get; set; }
        #endregion
    }
}
