/*
 * Describes one edited destination item line: AnbarName, product group names, code and name, Few,
 * unit name, price, total and description, each held in a private field behind a plain property.
 */
namespace Welvevik.MODEL.DTO
{
    public class SpeedInvoiceEditedDestItemDTO
    {
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Few is held as text, so no numeric format is imposed. TotalPrice is not derived from Few
        /// and Price here; whatever total a caller assigns is kept even if it disagrees with them.
        /// </summary>
        private string _Few;
        private string _UOMName;
        /// <summary>
        /// Price and TotalPrice read 0 until assigned, and Description reads null.
        /// </summary>
        private decimal _Price;
        private decimal _TotalPrice;
        private string _Description;

        public string AnbarName
        {
            get => _AnbarName;
            set => _AnbarName = value;
        }

        public string ProductMainGroupName
        {
            get => _ProductMainGroupName;
            set => _ProductMainGroupName = value;
        }

        public string ProductSubGroupName
        {
            get => _ProductSubGroupName;
            set => _ProductSubGroupName = value;
        }

        public string ProductCode
        {
            get => _ProductCode;
            set => _ProductCode = value;
        }

        public string ProductName
        {
            get => _ProductName;
            set => _ProductName = value;
        }

        public string Few
        {
            get => _Few;
            set => _Few = value;
        }

        public string UOMName
        {
            get => _UOMName;
            set => _UOMName = value;
        }

        public decimal Price
        {
            get => _Price;
            set => _Price = value;
        }

        public decimal TotalPrice
        {
            get => _TotalPrice;
            set => _TotalPrice = value;
        }

        public string Description
        {
            get => _Description;
            set => _Description = value;
        }
    }
}
