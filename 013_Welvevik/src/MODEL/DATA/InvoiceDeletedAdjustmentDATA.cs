/*
 * Holds one entry of InvoiceDeletedDATA's adjustment list, carrying its InvoiceDeletedId;
 * IsPercent, BaseValue and Amount are stored as given, nothing computed.
 */
namespace Welvevik.MODEL.DATA
{
    public class InvoiceDeletedAdjustmentDATA
    {
        public int InvoiceDeletedAdjustmentId { get; set; }
        public int InvoiceDeletedId { get; set; }
        public int AdjustmentId { get; set; }
        public bool IsPercent { get; set; }
        public decimal BaseValue { get; set; }
        public decimal Amount { get; set; }
        public string CommentLine { get; set; }
    }
}
