/*
 * Describes one SpeedInvoice line with product identity, Few and two unit names, a price, and the
 * amounts SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez and TotalPrice. Each
 * property only reads or writes its private field, so none of these amounts is derived from
 * another inside the class.
 */
namespace Welvevik.MODEL.DTO
{
    public class SpeedInvoiceItemDTO
    {
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Few is kept as a string; the class never turns it into a number.
        /// </summary>
        private string _Few;
        private string _UOMName;
        /// <summary>
        /// UOM2Value is a decimal stored next to the second unit name UOMName2; the class keeps it
        /// as given and applies it to nothing.
        /// </summary>
        private decimal _UOM2Value;
        private string _UOMName2;
        private decimal _Price;
        private decimal _SubTotalPrice;
        /// <summary>
        /// DiscountPercent and DiscountValue are both stored; neither is computed from the other or
        /// from SubTotalPrice, so they stay consistent only if the caller sets both.
        /// </summary>
        private decimal _DiscountPercent;
        private decimal _DiscountValue;
        /// <summary>
        /// Maliat and Avarez are plain decimals that default to 0 and are not added into TotalPrice
        /// here.
        /// </summary>
        private decimal _Maliat;
        private decimal _Avarez;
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

        public decimal UOM2Value
        {
            get => _UOM2Value;
            set => _UOM2Value = value;
        }

        public string UOMName2
        {
            get => _UOMName2;
            set => _UOMName2 = value;
        }

        public decimal Price
        {
            get => _Price;
            set => _Price = value;
        }

        public decimal SubTotalPrice
        {
            get => _SubTotalPrice;
            set => _SubTotalPrice = value;
        }

        public decimal DiscountPercent
        {
            get => _DiscountPercent;
            set => _DiscountPercent = value;
        }

        public decimal DiscountValue
        {
            get => _DiscountValue;
            set => _DiscountValue = value;
        }

        public decimal Maliat
        {
            get => _Maliat;
            set => _Maliat = value;
        }

        public decimal Avarez
        {
            get => _Avarez;
            set => _Avarez = value;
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
