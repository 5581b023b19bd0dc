/*
 * Simple id-and-name pair for one sell type; both properties store and return values unchanged.
 */
namespace Welvevik.MODEL.DTO
{
   public class SellTypeDTO
    {
        private int _SellTypeId;
        private string _SellTypeName;

        public int SellTypeId {get => _SellTypeId; set => _SellTypeId = value;}
        public string SellTypeName {get => _SellTypeName; set => _SellTypeName = value;}
    }
}
