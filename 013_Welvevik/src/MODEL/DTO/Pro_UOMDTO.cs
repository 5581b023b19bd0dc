/*
 * Carries one unit-of-measure entry for a product. It pairs ProductId and UOMId with the unit's
 * name, a conversion factor, prices, a discount percentage and a product code, all as backing
 * fields behind plain get/set properties. Nothing is computed or checked inside the class, so
 * every value reads back exactly as it was last set.
 */
namespace Welvevik.MODEL.DTO
{
    public class Pro_UOMDTO
    {
        private int _Pro_UOMId;
        private int _ProductId;
        private int _UOMId;
        /// <summary>
        /// UOMName travels beside UOMId, and nothing here keeps the two in step, so whoever fills
        /// the object must set both.
        /// </summary>
        private string _UOMName;
        /// <summary>
        /// ConvertionFactor is a decimal, so a fractional ratio such as 0.25 is stored exactly
        /// rather than as a rounded binary float.
        /// </summary>
        private decimal _ConvertionFactor;
        private decimal _SalePrice;
        private string _ProductCode;
        /// <summary>
        /// NewExist is typed decimal, not bool, so it can hold any numeric value, fractions
        /// included.
        /// </summary>
        private decimal _NewExist;
        /// <summary>
        /// PercentDiscount is stored as given; no price is reduced by it here, and no range is
        /// enforced on it.
        /// </summary>
        private decimal _PercentDiscount;
        private decimal _MasrafkonandehPrice;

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

        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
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

        public decimal NewExist
        {
            get { return _NewExist; }
            set { _NewExist = value; }
        }

        public decimal PercentDiscount
        {
            get { return _PercentDiscount; }
            set { _PercentDiscount = value; }
        }

        public decimal MasrafkonandehPrice
        {
            get { return _MasrafkonandehPrice; }
            set { _MasrafkonandehPrice = value; }
        }

        public Pro_UOMDTO()
        {
        }
    }
}
