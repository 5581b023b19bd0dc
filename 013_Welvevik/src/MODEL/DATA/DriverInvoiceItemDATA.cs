
/*
 * Links one invoice, by InvoiceId, to a driver record, by DriverInvoiceId, under its own
 * DriverInvoiceItemId; DriverInvoiceDATA holds these rows in TheDriverInvoiceItem.
 */
namespace Welvevik.MODEL.DATA
{
    public class DriverInvoiceItemDATA
    {
        private int _DriverInvoiceItemId;
        private int _DriverInvoiceId;
        /// <summary>
        /// A plain int id with no check; all three ids are 0 on a new object.
        /// </summary>
        private int _InvoiceId;
        //-------------------------------------
        public int DriverInvoiceItemId
        {
            get { return _DriverInvoiceItemId; }
            set { _DriverInvoiceItemId = value; }
        }
        //-------------------------------------
        public int DriverInvoiceId
        {
            get { return _DriverInvoiceId; }
            set { _DriverInvoiceId = value; }
        }
        //-------------------------------------
        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
    }
}
