/*
 * Holds one old invoice header with its children: item lines, one OldSpeedInvoiceVasetehDATA
 * record and adjustment lines. It also carries totals, payment amounts, user, status and Shamsi
 * calendar fields. Every member is an auto-property, so the child lists and objects are null until
 * assigned, unlike the lazily created lists in MizanNetTotalDATA. The header's long
 * OldSpeedInvoiceId is repeated as the OldSpeedInvoiceId field of its items, adjustments and
 * related record.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class OldSpeedInvoiceDATA
    {        
        public long OldSpeedInvoiceId { get; set; }
        public int SpeedInvoiceId { get; set; }
        public DateTime StartDate { get; set; }
        public string StartTime { get; set; }        
        public int CustomerId { get; set; }                       
        public int InvoiceVasetehId { get; set; }
        /// <summary>
        /// Callers must assign these lists before adding to them, because reading an unset one
        /// gives null.
        /// </summary>
        public List<OldSpeedInvoiceItemDATA> TheOldSpeedInvoiceItem { get; set; }
        public OldSpeedInvoiceVasetehDATA TheOldSpeedInvoiceVaseteh { get; set; }
        public List< OldSpeedInvoiceAdjustmentDATA> TheOldSpeedInvoiceAdjustment { get; set; }        
        public int UserId { get; set; }
        public UserDATA TheUser { get; set; }
        public int StatusId { get; set; }
        public StatusData TheStatus { get; set; }
        public int LocationId { get; set; }
        public decimal DeskNumber { get; set; }
        public bool Outer_Order { get; set; }
        public decimal FNaghd { get; set; }
        public decimal FNesieh { get; set; }
        /// <summary>
        /// SubTotalPrice, TotalDiscount, TotalCharge and TotalPrice are stored values; no property
        /// computes one from the others or from the item lines.
        /// </summary>
        public decimal SubTotalPrice { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalCharge { get; set; }
        public decimal TotalPrice { get; set; }
        public string Description { get; set; }
        public decimal TotalProduct { get; set; }
        public bool SaveFlag { get; set; }
        /// <summary>
        /// InvoiceType is a single char and reads as '\0' if never set.
        /// </summary>
        public char InvoiceType { get; set; }
        public int ShiftId { get; set; }
        public decimal Fcart { get; set; }
        public int BankAccountIdForCart { get; set; }
        public decimal Bon { get; set; }
        public decimal BonBes { get; set; }
        public int SarfaslIdForBon { get; set; }
        public int FewGuest { get; set; }
        public bool Personeli { get; set; }
        public decimal GerdShodeh { get; set; }
        public decimal SumMaliat { get; set; }
        public decimal SumAvarez { get; set; }
        public int SpeedInvoiceMobileId { get; set; }
        public int SourceSpeedInvoiceIdForBonBes { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so when unset it reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime SourceSpeedInvoiceDateForBonBes { get; set; }
        public string SourceSpeedInvoiceTimeForBonBes { get; set; }
        public decimal TotalVazn { get; set; }
        public decimal SumTakhfifSatri { get; set; }
        public int SumFewBox { get; set; }
        public int Shenaseh_Taeed { get; set; }
        /// <summary>
        /// The Shamsi fields hold an index and a name for the season, month and day of week. They
        /// are independent of StartDate, and nothing here fills them.
        /// </summary>
        public string ShamsiDate { get; set; }
        public int ShamsiSeasonIndex { get; set; }
        public string ShamsiSeasonName { get; set; }
        public int ShamsiMonthIndex { get; set; }
        public string ShamsiMonthName { get; set; }
        public int ShamsiDayOfWeekIndex { get; set; }
        public string ShamsiDayOfWeekName { get; set; }
    }
}
