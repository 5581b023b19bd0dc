/*
 * An adjustment record bound to SpeedInvoiceEditedSourceId, shaped exactly like the
 * edited-destination version. The two can therefore be copied property by property with no
 * conversion. Every property simply reads or writes its backing field.
 */
namespace Welvevik.MODEL.DATA
{
    public class SpeedInvoiceAdjustmentEditedSourceDATA
    {
        private long _SpeedInvoiceAdjustmentEditedSourceId;
        /// <summary>
        /// Parent link, long like the record's own id. It is not checked against any invoice here,
        /// and an instance that was never assigned carries zero.
        /// </summary>
        private long _SpeedInvoiceEditedSourceId;
        private int _AdjustmentId;
        private bool _Ispercent;
        private decimal _BaseValue;
        private decimal _Amount;
        /// <summary>
        /// Starts null and stays null until set, unlike SpeedInvoiceDATA.RFID, which is replaced by
        /// an empty string when read.
        /// </summary>
        private string _CommentLine;
        private int _SpeedInvoiceAdjustmentModel;

        public long SpeedInvoiceAdjustmentEditedSourceId
        {
            get { return _SpeedInvoiceAdjustmentEditedSourceId; }
            set { _SpeedInvoiceAdjustmentEditedSourceId = value; }
        }
        public long SpeedInvoiceEditedSourceId
        {
            get { return _SpeedInvoiceEditedSourceId; }
            set { _SpeedInvoiceEditedSourceId = value; }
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
