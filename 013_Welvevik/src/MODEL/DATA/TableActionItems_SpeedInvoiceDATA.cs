/*
 * One item line of a TableAction_SpeedInvoiceDATA entry, linked by a long TableActionId that
 * matches the parent's key type. Unlike SpeedInvoiceItemDATA, it keeps anbar, product and unit as
 * plain name strings instead of Ids and navigation objects. The values read are whatever text was
 * stored, and null when unset.
 */
namespace Welvevik.MODEL.DATA
{
    public class TableActionItems_SpeedInvoiceDATA
    {
        private long _TableActionItemsId;
        private long _TableActionId;
        private string _AnbarName;
        private string _ProductName;
        private string _ProductCode;
        private string _UOMName;
        private decimal _Few;
        private decimal _Price;
        private decimal _TotalPrice;
        private string _Description;

        public long TableActionItemsId { get => _TableActionItemsId; set => _TableActionItemsId = value; }
        public long TableActionId { get => _TableActionId; set => _TableActionId = value; }
        public string AnbarName { get => _AnbarName; set => _AnbarName = value; }
        public string ProductName { get => _ProductName; set => _ProductName = value; }
        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }
        public string UOMName { get => _UOMName; set => _UOMName = value; }
        /// <summary>
        /// Few, Price and TotalPrice are stored independently; no getter multiplies Few by Price,
        /// so TotalPrice reads 0 unless assigned.
        /// </summary>
        public decimal Few { get => _Few; set => _Few = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public decimal TotalPrice { get => _TotalPrice; set => _TotalPrice = value; }
        public string Description { get => _Description; set => _Description = value; }
    }
}
