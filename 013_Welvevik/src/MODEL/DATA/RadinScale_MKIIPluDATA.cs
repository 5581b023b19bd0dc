/*
 * Describes one PLU entry, tied to a request by RequestId, with its name, barcode, unit, discount
 * settings, unit price and memory as plain fields.
 */
namespace Welvevik.MODEL.DATA
{
    public class RadinScale_MKIIPluDATA
    {
        private int _RequestId;
        private int _PluId;
        private string _Name;
        private string _Barcode;
        /// <summary>
        /// DiscountType, Unit and Memory are ints with no checks. Their valid values are not
        /// defined in this class, and all start at zero.
        /// </summary>
        private int _DiscountType;
        private int _Unit;
        /// <summary>
        /// Discount and UnitPrice are ints, so a value with a fractional part cannot be held.
        /// </summary>
        private int _Discount;
        private int _UnitPrice;
        private int _Memory;

        public int RequestId
        {
            get { return _RequestId; }
            set { _RequestId = value; }
        }
        public int PluId
        {
            get { return _PluId; }
            set { _PluId = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string Barcode
        {
            get { return _Barcode; }
            set { _Barcode = value; }
        }
        public int DiscountType
        {
            get { return _DiscountType; }
            set { _DiscountType = value; }
        }
        public int Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }
        public int Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }
        public int UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }
        public int Memory
        {
            get { return _Memory; }
            set { _Memory = value; }
        }
    }
}
