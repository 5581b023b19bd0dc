/*
 * Holds one product line: AnbarId, ProductId, code, name, a decimal Few, an int FewBox, a decimal
 * Price, a UOMId and a decimal FewInUOM. Each property reads or writes only its own field.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductFromTextfileInvoiceDTO
    {
        private int _AnbarId;
        private int _ProductId;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// _Few, _FewBox and _FewInUOM are stored side by side with no link between them; setting
        /// FewBox updates neither Few nor FewInUOM.
        /// </summary>
        private decimal _Few;
        private int _FewBox;
        /// <summary>
        /// _Price is a single decimal, and no line total is kept or computed here.
        /// </summary>
        private decimal _Price;
        /// <summary>
        /// _UOMId is only an id; no unit name is stored with it.
        /// </summary>
        private int _UOMId;
        private decimal _FewInUOM;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
       
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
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
       
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
       
        public int FewBox
        {
            get { return _FewBox; }
            set { _FewBox = value; }
        }
       
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
       
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }
       
        public decimal FewInUOM
        {
            get { return _FewInUOM; }
            set { _FewInUOM = value; }
        }
    }
}
