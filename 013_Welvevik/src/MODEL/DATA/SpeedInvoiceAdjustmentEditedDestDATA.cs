/*
 * Mirrors SpeedInvoiceAdjustmentDATA field for field, except that its own id and its parent link
 * are long and point at SpeedInvoiceEditedDestId instead of SpeedInvoiceId. Every property is a
 * plain pass-through to a backing field, so values start at their type defaults and CommentLine
 * starts null.
 */
namespace Welvevik.MODEL.DATA
{
    public class SpeedInvoiceAdjustmentEditedDestDATA
    {
        /// <summary>
        /// Long rather than int, so an int id copied in widens implicitly. Copying this value back
        /// into an int needs an explicit cast, which cannot hold values above int.MaxValue.
        /// </summary>
        private long _SpeedInvoiceAdjustmentEditedDestId;
        private long _SpeedInvoiceEditedDestId;
        private int _AdjustmentId;
        private bool _Ispercent;
        private decimal _BaseValue;
        private decimal _Amount;
        private string _CommentLine;
        private int _SpeedInvoiceAdjustmentModel;

        public long SpeedInvoiceAdjustmentEditedDestId
        {
            get { return _SpeedInvoiceAdjustmentEditedDestId; }
            set { _SpeedInvoiceAdjustmentEditedDestId = value; }
        }
        public long SpeedInvoiceEditedDestId
        {
            get { return _SpeedInvoiceEditedDestId; }
            set { _SpeedInvoiceEditedDestId = value; }
        }
        public int AdjustmentId
        {
            get { return _AdjustmentId; }
            set { _AdjustmentId = value; }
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
