/*
 * Pairs a CakeMaghzType id with its name through pass-through properties. Neither value is
 * checked, and both keep their defaults of 0 and null until set.
 */
namespace Welvevik.MODEL.DTO
{
    public class CakeMaghzTypeDTO
    {
        private int _CakeMaghzTypeId;
        private string _CakeMaghzTypeName;

        public int CakeMaghzTypeId
        {
            get { return _CakeMaghzTypeId; }
            set { _CakeMaghzTypeId = value; }
        }

        public string CakeMaghzTypeName
        {
            get { return _CakeMaghzTypeName; }
            set { _CakeMaghzTypeName = value; }
        }
    }
}
