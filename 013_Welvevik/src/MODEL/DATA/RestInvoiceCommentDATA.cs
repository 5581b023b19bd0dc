/*
 * Holds one comment entry with its id, text, a decimal PriceAddedValue and a timestamp byte array.
 */
namespace Welvevik.MODEL.DATA
{
    public class RestInvoiceCommentDATA
    {
        private int _RestInvoiceCommentId;
        private string _RestInvoiceComment;
        private byte[] _myTimeStamp;
        private decimal _PriceAddedValue;

        public int RestInvoiceCommentId
        {
            get { return _RestInvoiceCommentId; }
            set { _RestInvoiceCommentId = value; }
        }
        public string RestInvoiceComment
        {
            get { return _RestInvoiceComment; }
            set { _RestInvoiceComment = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        /// <summary>
        /// A plain stored amount; nothing here applies it to any price.
        /// </summary>
        public decimal PriceAddedValue
        {
            get { return _PriceAddedValue; }
            set { _PriceAddedValue = value; }
        }
    }
}
