/*
 * Holds a product code with a decimal Few, so fractions are kept, and an int Shenaseh; values are
 * stored as set.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductCodeFromTXTFileDATA
    {
        private string _ProductCode;
        private decimal _Few;
        private int _Shenaseh;

        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }
        public decimal Few { get => _Few; set => _Few = value; }
        public int Shenaseh { get => _Shenaseh; set => _Shenaseh = value; }
    }
}
