/*
 * Holds the Beyaneh and Amani Naghd, Cart and CartAccountId values as six plain properties named
 * as in SefareshCakeDATA, with no lazily built objects. Nothing here copies values to or from that
 * class.
 */
namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// All six start at 0 and accept any value, negative ones included, because no setter checks
    /// its input.
    /// </summary>
    public class SefareshCakeMaliFormDATA
    {
        private decimal _BeyanehNaghd;
        public decimal BeyanehNaghd
        {
            get { return _BeyanehNaghd; }
            set { _BeyanehNaghd = value; }
        }
        private decimal _BeyanehCart;
        public decimal BeyanehCart
        {
            get { return _BeyanehCart; }
            set { _BeyanehCart = value; }
        }
        private int _BeyanehCartAccountId;
        public int BeyanehCartAccountId
        {
            get { return _BeyanehCartAccountId; }
            set { _BeyanehCartAccountId = value; }
        }
        private decimal _AmaniNaghd;
        public decimal AmaniNaghd
        {
            get { return _AmaniNaghd; }
            set { _AmaniNaghd = value; }
        }
        private decimal _AmaniCart;
        public decimal AmaniCart
        {
            get { return _AmaniCart; }
            set { _AmaniCart = value; }
        }
        private int _AmaniCartAccountId;
        public int AmaniCartAccountId
        {
            get { return _AmaniCartAccountId; }
            set { _AmaniCartAccountId = value; }
        }
    }
}
