/*
 * Pairs one Sarfasl's id, code and name with its Col_Code, Moien_Code and Tafzili_Code. All are
 * get/set properties over private fields, with no checks or derived values.
 */
namespace Welvevik.MODEL.DTO
{
    public class SarfaslForKhadamatDTO
    {
        private int _SarfaslId;
        public int SarfaslId
        {
            get
            {
                return _SarfaslId;
            }

            set
            {
                _SarfaslId = value;
            }
        }

        /// <summary>
        /// SarfaslCode is stored separately from the three part codes and is not built from them,
        /// so assigning only the parts leaves SarfaslCode null.
        /// </summary>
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

        private string _Col_Code;
        public string Col_Code
        {
            get
            {
                return _Col_Code;
            }

            set
            {
                _Col_Code = value;
            }
        }

        private string _Moien_Code;
        public string Moien_Code
        {
            get
            {
                return _Moien_Code;
            }

            set
            {
                _Moien_Code = value;
            }
        }

        private string _Tafzili_Code;
        public string Tafzili_Code
        {
            get
            {
                return _Tafzili_Code;
            }

            set
            {
                _Tafzili_Code = value;
            }
        }

        /// <summary>
        /// SarfaslName starts null, like every string member here.
        /// </summary>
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
    }
}
