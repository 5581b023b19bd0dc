/*
 * One link row between a printer setup and a kitchen. It carries both ids and a lazily created
 * KitchenDATA that is not filled from KitchenId.
 */
namespace Welvevik.MODEL.DATA
{
    public class PublicRestPrinterItemDATA
    {
        private int _PublicRestPrinterItemId;
        private int _PublicRestPrinterId;
        private int _KitchenId;
        private KitchenDATA _theKitchen;
        public int PublicRestPrinterItemId
        {
            get { return _PublicRestPrinterItemId; }
            set { _PublicRestPrinterItemId = value; }
        }
        public int PublicRestPrinterId
        {
            get { return _PublicRestPrinterId; }
            set { _PublicRestPrinterId = value; }
        }
        public int KitchenId
        {
            get { return _KitchenId; }
            set { _KitchenId = value; }
        }
        public KitchenDATA TheKitchen
        {
            // A read with no kitchen assigned returns an empty KitchenDATA, never null, and keeps
            // it for later reads.
            get { if (_theKitchen == null) { _theKitchen = new KitchenDATA(); } return _theKitchen; }
            set { _theKitchen = value; }
        }
    }
}
