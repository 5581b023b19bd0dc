/*
 * Holds one order line as display data: Anbar and group names, code and name, quantity, unit name,
 * unit price, total and description. Only names are stored, no ids, so the line cannot be traced
 * back to records through this object alone.
 */
namespace Welvevik.MODEL.DTO
{
    public class ProductOrderItemDTO
    {
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        private decimal _Few;
        private string _UOMName;
        private decimal _Price;
        /// <summary>
        /// _TotalPrice is stored, not computed, and setting Few or Price leaves it unchanged. With
        /// Few 3 and Price 2.50 it stays whatever was last assigned, not 7.50, unless the caller
        /// sets it.
        /// </summary>
        private decimal _TotalPrice;
        /// <summary>
        /// _Description starts as null.
        /// </summary>
        private string _Description;

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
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
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
