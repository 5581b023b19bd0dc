using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class SpeedInvoiceEditedDestDATA
    {
        public IList<SpeedInvoiceAdjustmentEditedDestDATA> TheSpeedInvoiceAdjustment { get; set; } = new List<SpeedInvoiceAdjustmentEditedDestDATA>();
        public int InvoiceVasetehId { get; set; }
        public SpeedInvoiceVasetehEditedDestDATA TheSpeedInvoiceVaseteh { get; set; }
        public long SpeedInvoiceEditedSourceId { get; set; }
        public long SpeedInvoiceEditedDestId { get; set; }
        public int SpeedInvoiceId { get; set; }
        public int CustomerId { get; set; }
        public int UserId { get; set; }
        public DateTime StartDate { get; set; }
        public string StartTime { get; set; }
        public int LocationId { get; set; }
        public int StatusId { get; set; }
        public decimal DeskNumber { get; set; }
        public bool Outer_Order { get; set; }
        public decimal FNaghd { get; set; }
        public decimal FNesieh { get; set; }
        public decimal SubTotalPrice { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalCharge { get; set; }
        public decimal TotalPrice { get; set; }
        public string Description { get; set; }
        public decimal TotalProduct { get; set; }
        public bool SaveFlag { get; set; }
        public int ShiftId { get; set; }
        public char InvoiceType { get; set; }
        public decimal Fcart { get; set; }
        public int BankAccountIdForCart { get; set; }
        public UserDATA theUser { get; set; }
        public CustomerData theCustomer { get; set; }
        public StatusData theStatus { get; set; }
        public IList<SpeedInvoiceEditedDestItemDATA> theSpeedInvoiceItem { get; set; } = new List<SpeedInvoiceEditedDestItemDATA>();
        public RestShiftDATA TheShift { get; set; }
        public decimal Bon { get; set; }
        public RestInvoiceLocationDATA TheLocation { get; set; }
        public int SarfaslIdForBon { get; set; }
        public int FewGuest { get; set; }
        public bool Personeli { get; set; }
        public decimal SumMaliat { get; set; }
        public decimal SumAvarez { get; set; }
        public decimal TotalVazn { get; set; }
        public decimal SumTakhfifSatri { get; set; }
        public int SumFewBox { get; set; }
    }
}
