/*
 * Holds one row of Sanad listing data: a Sarfasl code and name, line text, and Bed and Bes
 * amounts. Each is a pass-through property with no checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class SanadListDTO
    {
        private string _SarfaslCode;
        public string SarfaslCode
        {
            get
            {
                return _SarfaslCode;
            }

            set
            {
                _SarfaslCode = value;
            }
        }

        private string _SarfaslName;
        public string SarfaslName
        {
            get
            {
                return _SarfaslName;
            }

            set
            {
                _SarfaslName = value;
            }
        }

      
        private string _CommentLine;
        public string CommentLine
        {
            get
            {
                return _CommentLine;
            }

            set
            {
                _CommentLine = value;
            }
        }

        /// <summary>
        /// Nothing here combines Bed and Bes: with Bed 100 and Bes 40 the object still carries no
        /// 60, so any net figure must be computed by the reader.
        /// </summary>
        private decimal _Bed;
        public decimal Bed
        {
            get
            {
                return _Bed;
            }

            set
            {
                _Bed = value;
            }
        }

        private decimal _Bes;
        public decimal Bes
        {
            get
            {
                return _Bes;
            }

            set
            {
                _Bes = value;
            }
        }
    }
}
