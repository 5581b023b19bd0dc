/*
 * One Ghest item row: the parent GhestId and the item's own long GhestItemId, customer name and
 * office phone, price, date, GhestNO, description and the SanadId and SanadNumber kept with it.
 */
namespace Welvevik.MODEL.DTO
{
    public class GhestVosoolDTO
    {
        private int _GhestId;
        private long _GhestItemId;
        private string _CustomerName;
        private string _OfficeTel;
        private decimal _Price;
        private System.DateTime _GhestDate;
        private int _GhestNO;
        private string _Description;
        /// <summary>
        /// SanadId is an int and SanadNumber a string; both are kept, and nothing checks that they
        /// refer to the same sanad. An unset SanadId reads 0.
        /// </summary>
        private int _SanadId;
        private string _SanadNumber;

        public int GhestId { get => _GhestId; set => _GhestId = value; }
        public long GhestItemId { get => _GhestItemId; set => _GhestItemId = value; }
        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }
        public string OfficeTel { get => _OfficeTel; set => _OfficeTel = value; }
        public decimal Price { get => _Price; set => _Price = value; }
        public System.DateTime GhestDate { get => _GhestDate; set => _GhestDate = value; }
        public int GhestNO { get => _GhestNO; set => _GhestNO = value; }
        public string Description { get => _Description; set => _Description = value; }
        public int SanadId { get => _SanadId; set => _SanadId = value; }
        public string SanadNumber { get => _SanadNumber; set => _SanadNumber = value; }
    }
}
