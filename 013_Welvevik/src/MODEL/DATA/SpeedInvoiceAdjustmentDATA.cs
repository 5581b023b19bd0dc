/*
 * Describes one adjustment attached to a speed invoice. SpeedInvoiceId ties it to its invoice and
 * AdjustmentId to its adjustment, while Ispercent, BaseValue and Amount carry its value. Instances
 * are gathered in SpeedInvoiceDATA.TheSpeedInvoiceAdjustment, and no property here computes
 * another.
 */
namespace Welvevik.MODEL.DATA
{
    public class SpeedInvoiceAdjustmentDATA
    {
        private int _SpeedInvoiceAdjustmentId;
        private int _AdjustmentId;
        private int _SpeedInvoiceId;
        /// <summary>
        /// Only a stored flag: the class does no percentage math, so BaseValue and Amount keep
        /// whatever callers set whether this is true or false.
        /// </summary>
        private bool _Ispercent;
        private decimal _BaseValue;
        private decimal _Amount;
        private string _CommentLine;
        /// <summary>
        /// Kept as a raw int, with no enum or range check limiting which values it can hold.
        /// </summary>
        private int _SpeedInvoiceAdjustmentModel;

        public int SpeedInvoiceAdjustmentId
        {
            get { return _SpeedInvoiceAdjustmentId; }
            set { _SpeedInvoiceAdjustmentId = value; }
        }
        public int AdjustmentId
        {
            get { return _AdjustmentId; }
            set { _AdjustmentId = value; }
        }
        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }
        public bool Ispercent
        {
            get { return _Ispercent; }
            set { _Ispercent = value; }
        }
        public decimal BaseValue
        {
            get { return _BaseValue; }
            set { _BaseValue = value; }
        }
        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        public string CommentLine
        {
            get { return _CommentLine; }
            set { _CommentLine = value; }
        }
        public int SpeedInvoiceAdjustmentModel
        {
            get { return _SpeedInvoiceAdjustmentModel; }
            set { _SpeedInvoiceAdjustmentModel = value; }
        }
    }
}
