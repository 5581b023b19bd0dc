/*
 * Pairs an AccountName with a decimal Price; both properties store and return values unchanged.
 */
namespace Welvevik.MODEL.DTO
{
    public class SpeedInvoiceFcartDTO
    {
        private string _AccountName;
        private decimal _Price;

        public string AccountName
        {
            get => _AccountName;
            set => _AccountName = value;
        }

        public decimal Price
        {
            get => _Price;
            set => _Price = value;
        }
    }
}
