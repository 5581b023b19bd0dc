/*
 * Holds a string Code and int HCFaslTypeCode and HCYearCode in private fields behind plain
 * properties. Its members match ForoushDATA one for one, with no checks, and they default to null
 * and 0.
 */
namespace Welvevik.MODEL.DATA.TTMSDATA
{
    public class KharidDATA
    {
        private string _Code;
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
            }
        }
        private int _HCFaslTypeCode;
        public int HCFaslTypeCode
        {
            get
            {
                return _HCFaslTypeCode;
            }
            set
            {
                _HCFaslTypeCode = value;
            }
        }
        private int _HCYearCode;
        public int HCYearCode
        {
            get
            {
                return _HCYearCode;
            }
            set
            {
                _HCYearCode = value;
            }
        }
    }
}
