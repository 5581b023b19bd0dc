/*
 * Links a serial entry, by its int id, to an invoice item id held as a long, so item ids beyond
 * the int range fit here.
 */
namespace Welvevik.MODEL.DATA
{
    public class Product_Serial_InvoiceDATA
    {
        private int _Product_SerialId;
        private long _InvoiceItemId;

        public int Product_SerialId
        {
            get { return _Product_SerialId; }
            set { _Product_SerialId = value; }
        }
        public long InvoiceItemId
        {
            get { return _InvoiceItemId; }
            set { _InvoiceItemId = value; }
        }
    }
}
