/*
 * Holds one product's settings for one unit of measure: a conversion factor, a sale price, a
 * product code, and two price or discount values. The unit object itself is created lazily on
 * first read.
 */
namespace Welvevik.MODEL.DATA
{
    public class Pro_UOMDATA
    {
        private int _Pro_UOMId;
        private int _ProductId;
        private int _UOMId;
        private UOMData _TheUOM;
        /// <summary>
        /// Starts at zero and nothing in this class changes it. Dividing by it before it is set
        /// throws DivideByZeroException, since decimal division by zero throws.
        /// </summary>
        private decimal _ConvertionFactor;
        private decimal _SalePrice;
        private string _ProductCode;
        private decimal _PercentDiscount = 0;
        private decimal _MasrafkonandehPrice = 0;

        public decimal MasrafkonandehPrice
        {
            get { return _MasrafkonandehPrice; }
            set { _MasrafkonandehPrice = value; }
        }
        public int Pro_UOMId
        {
            get { return _Pro_UOMId; }
            set { _Pro_UOMId = value; }
        }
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
        public UOMData TheUOM
        {
            // Assigning null does not stick: the next read builds a fresh UOMData. Its id is not
            // taken from UOMId.
            get { if (_TheUOM == null) { _TheUOM = new UOMData(); } return _TheUOM; }
            set { _TheUOM = value; }
        }
        public decimal ConvertionFactor
        {
            get { return _ConvertionFactor; }
            set { _ConvertionFactor = value; }
        }
        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public decimal PercentDiscount
        {
            get { return _PercentDiscount; }
            set { _PercentDiscount = value; }
        }
    }
}
