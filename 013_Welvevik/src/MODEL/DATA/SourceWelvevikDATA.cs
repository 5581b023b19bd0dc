/*
 * Holds a ProductId and two decimal prices in backing fields. AvePurchasePrice is stored as given
 * and is never derived from PurchasePrice here, so the two only agree if callers set them that
 * way.
 */
namespace Welvevik.MODEL.DATA
{
    public class SourceWelvevikDATA
    {
        private int _ProductId;
        private decimal _PurchasePrice;
        private decimal _AvePurchasePrice;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public decimal PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }
        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }

    }
}
