/*
 * Pairs a CakeSponchType id with its name through pass-through properties. The id reads 0 and the
 * name null until a caller assigns them.
 */
namespace Welvevik.MODEL.DTO
{
    public class CakeSponchTypeDTO
    {
        private int _CakeSponchTypeId;
        private string _CakeSponchTypeName;

        public int CakeSponchTypeId
        {
            get { return _CakeSponchTypeId; }
            set { _CakeSponchTypeId = value; }
        }

        public string CakeSponchTypeName
        {
            get { return _CakeSponchTypeName; }
            set { _CakeSponchTypeName = value; }
        }
    }
}
