/*
 * Holds one PreInvoice line: the item id, Anbar, product and UOM ids, group and product names, a
 * code, decimal Few and Price, a UOM name and a description.
 */
namespace Welvevik.MODEL.DTO
{
    public  class PreInvoiceFindItemDTO
    {

        /// <summary>
        /// The item id is a long while the other ids are ints, so an item id beyond Int32.MaxValue
        /// fits here but would overflow if narrowed to int.
        /// </summary>
        private long _PreInvoiceItemId;
        public long PreInvoiceItemId
        {
            get { return _PreInvoiceItemId; }
            set { _PreInvoiceItemId = value; }
        }

        private int _AnbarId;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        /// <summary>
        /// UOMId and UOMName are stored separately, so setting one does not change the other.
        /// </summary>
        private int _UOMId;
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        private string _ProductMainGroupName;
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private string _ProductSubGroupName;
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        /// <summary>
        /// Few and Price are independent decimals with no range check, so zero or negative values
        /// are stored as given.
        /// </summary>
        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _UOMName;
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

    }
}
