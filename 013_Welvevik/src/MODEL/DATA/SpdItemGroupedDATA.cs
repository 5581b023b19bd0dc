/*
 * Holds one grouped line as ProductId, UOMId, Few and Price, behind pass-through properties.
 * Nothing in the class combines Few with Price, and all four values start at zero and keep exactly
 * what is assigned.
 */
namespace Welvevik.MODEL.DATA
{
    public class SpdItemGroupedDATA
    {
        private int _ProductId;
        private int _UOMId;
        private decimal _Few;
        private decimal _Price;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

    }
}
