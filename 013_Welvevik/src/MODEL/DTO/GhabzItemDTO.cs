/*
 * One item line of a Ghabz, tied to its header by GhabzId, naming the anbar, product groups,
 * product and unit as text, with quantity, unit price, total price and description.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DTO
{
    public class GhabzItemDTO
    {
        private long _GhabzItemId;
        /// <summary>
        /// Same long type as GhabzDTO.GhabzId, so items can be grouped under their header by this
        /// value.
        /// </summary>
        private long _GhabzId;
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        private string _UOMName;
        private decimal _Few;
        private decimal _Price;
        /// <summary>
        /// TotalPrice is stored, not computed; nothing keeps it equal to Few times Price, so Few 3
        /// and Price 2 could still carry any TotalPrice.
        /// </summary>
        private decimal _TotalPrice;
        private string _Description;

        public long GhabzItemId { get => _GhabzItemId; set => _GhabzItemId = value; }
        public long GhabzId { get => _GhabzId; set => _GhabzId = value; }
        public string AnbarName { get => _AnbarName; set => _AnbarName = value; }
        public string ProductMainGroupName { get => _ProductMainGroupName; set => _ProductMainGroupName = value; }
        public string ProductSubGroupName { get => _ProductSubGroupName; set => _ProductSubGroupName = value; }
        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }
        public string ProductName { get => _ProductName; set => _ProductName = value; }
        public string UOMName { get => _UOMName; set => _UOMName = value; }
        public decimal Few { get => _Few; set => _Few = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public decimal TotalPrice { get => _TotalPrice; set => _TotalPrice = value; }
        public string Description { get => _Description; set => _Description = value; }
    }
}
