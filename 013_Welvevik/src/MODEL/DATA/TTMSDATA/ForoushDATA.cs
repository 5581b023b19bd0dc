/*
 * Keeps a string Code plus int HCFaslTypeCode and HCYearCode behind plain properties. It has the
 * same shape as KharidDATA, and it differs from EmtenaeDATA in holding Code as a string and a Fasl
 * code in place of a month code.
 */
namespace Welvevik.MODEL.DATA.TTMSDATA
{
    public class ForoushDATA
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
