/*
 * Holds one price for a room and pazireshtype pair, with both sides referenced by text rather than
 * by id.
 */
namespace Welvevik.MODEL.DTO
{
    public class RoomPazireshPricingDTO
    {
        private int _RoomPazireshPricingId;
        /// <summary>
        /// RoomNumber and RoomPazireshTypeName are plain strings; nothing here checks them against
        /// existing rooms or types.
        /// </summary>
        private string _RoomNumber;
        private string _RoomPazireshTypeName;
        private decimal _Price;

        public int RoomPazireshPricingId
        {
            get { return _RoomPazireshPricingId; }
            set { _RoomPazireshPricingId = value; }
        }

        public string RoomNumber
        {
            get { return _RoomNumber; }
            set { _RoomNumber = value; }
        }

        public string RoomPazireshTypeName
        {
            get { return _RoomPazireshTypeName; }
            set { _RoomPazireshTypeName = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public RoomPazireshPricingDTO()
        {
        }
    }
}
