/*
 * Keeps three int values, Code, HCMounthTypeCode and HCYearCode, in private fields behind plain
 * properties with no checks, and a new instance reads 0 for all three until they are set.
 */
namespace Welvevik.MODEL.DATA.TTMSDATA
{
    public class EmtenaeDATA
    {
        private int _Code;
        public int Code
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
        /// <summary>
        /// The name is spelled HCMounthTypeCode, and any binding or mapping by name must use that
        /// exact spelling.
        /// </summary>
        private int _HCMounthTypeCode;
        public int HCMounthTypeCode
        {
            get
            {
                return _HCMounthTypeCode;
            }
            set
            {
                _HCMounthTypeCode = value;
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
