/*
 * An adjustment record linked to a deleted speed invoice through SpeedInvoiceDeletedId, with the
 * same value fields as SpeedInvoiceAdjustmentDATA. Moving an int SpeedInvoiceId into this long
 * field widens without loss. Every property is a pass-through, so an unset instance holds zeros,
 * false and a null CommentLine.
 */
namespace Welvevik.MODEL.DATA
{
    public class SpeedInvoiceDeletedAdjustmentDATA
    {
        private long _SpeedInvoiceDeletedAdjustmentId;
        private long _SpeedInvoiceDeletedId;
        private int _AdjustmentId;
        private bool _Ispercent;
        /// <summary>
        /// BaseValue, Amount and Ispercent are stored independently. An instance can hold Ispercent
        /// true with BaseValue 10 and Amount 500, and nothing checks that one follows from another.
        /// </summary>
        private decimal _BaseValue;
        private decimal _Amount;
        private string _CommentLine;
        private int _SpeedInvoiceAdjustmentModel;

        public long SpeedInvoiceDeletedAdjustmentId
        {
            get { return _SpeedInvoiceDeletedAdjustmentId; }
            set { _SpeedInvoiceDeletedAdjustmentId = value; }
        }
        public long SpeedInvoiceDeletedId
        {
            get { return _SpeedInvoiceDeletedId; }
            set { _SpeedInvoiceDeletedId = value; }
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
