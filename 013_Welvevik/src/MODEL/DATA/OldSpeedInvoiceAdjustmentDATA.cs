/*
 * Holds one adjustment line of an old invoice, keyed by a long id and pointing to its invoice
 * through OldSpeedInvoiceId.
 */
namespace Welvevik.MODEL.DATA
{
    public class OldSpeedInvoiceAdjustmentDATA
    {
        private long _OldSpeedInvoiceAdjustmentId; public long OldSpeedInvoiceAdjustmentId { get { return _OldSpeedInvoiceAdjustmentId; } set { _OldSpeedInvoiceAdjustmentId = value; } }
        private long _OldSpeedInvoiceId; public long OldSpeedInvoiceId { get { return _OldSpeedInvoiceId; } set { _OldSpeedInvoiceId = value; } }
        private int _AdjustmentId; public int AdjustmentId { get { return _AdjustmentId; } set { _AdjustmentId = value; } }
        /// <summary>
        /// IsPercent, BaseValue and Amount are stored side by side. Nothing here computes Amount
        /// from BaseValue, for example 10 percent of 5000 giving 500, so whoever fills this object
        /// supplies the final Amount.
        /// </summary>
        private bool _IsPercent; public bool IsPercent { get { return _IsPercent; } set { _IsPercent = value; } }
        private decimal _BaseValue; public decimal BaseValue { get { return _BaseValue; } set { _BaseValue = value; } }
        private decimal _Amount; public decimal Amount { get { return _Amount; } set { _Amount = value; } }
        private string _CommentLine; public string CommentLine { get { return _CommentLine; } set { _CommentLine = value; } }
        /// <summary>
        /// SpeedInvoiceAdjustmentModel is a plain int with no range check.
        /// </summary>
        private int _SpeedInvoiceAdjustmentModel; public int SpeedInvoiceAdjustmentModel { get { return _SpeedInvoiceAdjustmentModel; } set { _SpeedInvoiceAdjustmentModel = value; } }
    }
}
