/*
 * Holds one receipt line as plain values: item and product numbers, name, price, discount and tax
 * amounts, a weight or quantity, a unit character and a total. Each property reads and writes its
 * own private field with no checks or calculations, so totals are stored as set rather than
 * derived from price, discount or quantity.
 */
namespace Welvevik.MODEL.DATA
{
    public class ReceiptDetailDATA
    {
        /// <summary>
        /// ReceiptHeaderDATA keeps detail rows in its TheReceiptDetail list, and nothing here ties
        /// this int to that header's RowID.
        /// </summary>
        private int _HeaderRowID;
        private int _Item_no;
        private int _Product_id;
        private string _Name;
        private int _Price;
        private int _Discount;
        private int _Total_discount;
        private int _Plu_tax;
        private int _Total_detail_tax;
        private int _Weight_quantity;
        /// <summary>
        /// Stays the char '\0' until set.
        /// </summary>
        private char _Unit;
        private int _Total_price;

        public int HeaderRowID
        {
            get { return _HeaderRowID; }
            set { _HeaderRowID = value; }
        }
        public int Item_no
        {
            get { return _Item_no; }
            set { _Item_no = value; }
        }
        public int Product_id
        {
            get { return _Product_id; }
            set { _Product_id = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public int Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }
        public int Total_discount
        {
            get { return _Total_discount; }
            set { _Total_discount = value; }
        }
        public int Plu_tax
        {
            get { return _Plu_tax; }
            set { _Plu_tax = value; }
        }
        public int Total_detail_tax
        {
            get { return _Total_detail_tax; }
            set { _Total_detail_tax = value; }
        }
        public int Weight_quantity
        {
            get { return _Weight_quantity; }
            set { _Weight_quantity = value; }
        }
        public char Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }
        public int Total_price
        {
            get { return _Total_price; }
            set { _Total_price = value; }
        }
    }
}
