/*
 * Pairs an invoice id with a customer name as plain settable properties that default to 0 and
 * null.
 */
namespace Welvevik.MODEL.DTO
{
   public class SpeedInvoiceVasetehDTO
    {
        private int _SpeedInvoiceId;
        public int SpeedInvoiceId
        {
            get { return _SpeedInvoiceId; }
            set { _SpeedInvoiceId = value; }
        }
        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
    }
}
