/*
 * Carries the values shown in one cell of a product label: text for codes, names, group names,
 * size and color, plus prices and a barcode type. Every member is a plain field with a getter and
 * setter. The class does no formatting or calculation, so callers fill each value they need before
 * use.
 */
namespace Welvevik.MODEL.DATA
{
    public class ProductLableInformationInCellDATA
    {
        private string _Onvan;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Price is a decimal, while UnitPriceValue is a string. The unit price shown is whatever
        /// text the caller stored and is not formatted from Price.
        /// </summary>
        private decimal _Price;
        private string _UnitPriceValue;
        private string _Makan;
        private string _SubGroupName;
        private string _MainGroupName;
        private string _ProductSize;
        private string _ProductColor;
        /// <summary>
        /// Stored as an int with no range check; it starts at zero.
        /// </summary>
        private int _BarcodeType;
        /// <summary>
        /// Held apart from Price and not computed from it. A caller that changes Price leaves this
        /// value as it was.
        /// </summary>
        private decimal _WithDiscountPrice;
        private string _ProductFanniCode;

        public string Onvan
        {
            get { return _Onvan; }
            set { _Onvan = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public string UnitPriceValue
        {
            get { return _UnitPriceValue; }
            set { _UnitPriceValue = value; }
        }
        public string Makan
        {
            get { return _Makan; }
            set { _Makan = value; }
        }
        public string SubGroupName
        {
            get { return _SubGroupName; }
            set { _SubGroupName = value; }
        }
        public string MainGroupName
        {
            get { return _MainGroupName; }
            set { _MainGroupName = value; }
        }
        public string ProductSize
        {
            get { return _ProductSize; }
            set { _ProductSize = value; }
        }
        public string ProductColor
        {
            get { return _ProductColor; }
            set { _ProductColor = value; }
        }
        public int BarcodeType
        {
            get { return _BarcodeType; }
            set { _BarcodeType = value; }
        }
        public decimal WithDiscountPrice
        {
            get { return _WithDiscountPrice; }
            set { _WithDiscountPrice = value; }
        }
        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }
    }
}
