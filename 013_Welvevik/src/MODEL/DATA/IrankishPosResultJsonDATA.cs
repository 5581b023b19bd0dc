/*
 * Holds an Irankish POS result as text fields plus a nested myResult carrying the transaction
 * details.
 */
namespace Welvevik.MODEL.DATA
{
    public class IrankishPosResultJsonDATA
    {
        public string ActionResult { get; set; }
        public string Description { get; set; }
        public myResult Result { get; set; }
        public string ExtraParam { get; set; }
    }
    /// <summary>
    /// Every myResult field is a string, so Amount, TransactionDate and TransactionTime are kept as
    /// text and no parsing is done here. Result itself reads null until assigned.
    /// </summary>
    public class myResult
    {
        public string RRN { get; set; }
        public string RespCode { get; set; }
        public string SerialNo { get; set; }
        public string TransactionDate { get; set; }
        public string TransactionTime { get; set; }
        public string Amount { get; set; }
        public string TerminalId { get; set; }
        public string TraceNo { get; set; }
        public string Pan { get; set; }
        public string PaymentlId { get; set; }
        public string CRCResponse { get; set; }

    }

}
