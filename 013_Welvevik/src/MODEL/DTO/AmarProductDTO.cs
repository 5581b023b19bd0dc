/*
 * Carries per-product totals in six get/set properties, each a plain pass-through to its own
 * private field. There is no validation, rounding or derived value, so whatever a caller assigns
 * is exactly what a reader gets back.
 */
namespace Welvevik.MODEL.DTO
{
    /// <summary>
    /// Until set, ProductCode and ProductName are null and the four Sum values are 0m, so an object
    /// that was never filled reads as a product with zero totals.
    /// </summary>
    public class AmarProductDTO
    {
        private string _ProductCode;

        public string ProductCode
        {

            get
            {
                return _ProductCode;
            }
            set
            {
                _ProductCode = value;
            }
        }
        private string _ProductName;

        public string ProductName
        {

            get
            {
                return _ProductName;
            }
            set
            {
                _ProductName = value;
            }
        }
        /// <summary>
        /// SumFew is a decimal, so a fractional quantity such as 2.5 is kept exactly, and a
        /// negative value is not rejected.
        /// </summary>
        private decimal _SumFew;

        public decimal SumFew
        {

            get
            {
                return _SumFew;
            }
            set
            {
                _SumFew = value;
            }
        }
        private decimal _SumSubTotalPrice;

        public decimal SumSubTotalPrice
        {

            get
            {
                return _SumSubTotalPrice;
            }
            set
            {
                _SumSubTotalPrice = value;
            }
        }
        private decimal _SumDiscount;

        public decimal SumDiscount
        {

            get
            {
                return _SumDiscount;
            }
            set
            {
                _SumDiscount = value;
            }
        }
        /// <summary>
        /// SumTotalPrice is not computed from SumSubTotalPrice and SumDiscount; setting those to
        /// 1000 and 100 leaves this at 0 until it is assigned 900 or any other value.
        /// </summary>
        private decimal _SumTotalPrice;

        public decimal SumTotalPrice
        {

            get
            {
                return _SumTotalPrice;
            }
            set
            {
                _SumTotalPrice = value;
            }
        }
    }
}
