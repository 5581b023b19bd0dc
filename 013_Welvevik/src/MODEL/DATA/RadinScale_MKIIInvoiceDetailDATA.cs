/*
 * One line of a scale invoice, tied to its header by InvoiceHeaderId and to a PLU by PluId.
 */
namespace Welvevik.MODEL.DATA
{
    public class RadinScale_MKIIInvoiceDetailDATA
    {
        private int _InvoiceHeaderId;
        private int _PluId;
        /// <summary>
        /// UnitPrice and Amount are ints, unlike the decimal prices elsewhere in the model.
        /// Fractional values cannot be stored, and multiplying two large values can overflow int.
        /// </summary>
        private int _UnitPrice;
        private int _Amount;
        private int _Unit;

        public int InvoiceHeaderId
        {
            get { return _InvoiceHeaderId; }
            set { _InvoiceHeaderId = value; }
        }
        public int PluId
        {
            get { return _PluId; }
            set { _PluId = value; }
        }
        public int UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }
        public int Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        public int Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }
    }
}
