/*
 * Holds the code parts of one Sarfasl with its SarfaslType and three decimal sums, as pass-through
 * properties with no validation.
 */
namespace Welvevik.MODEL.DTO
{
    public class SarfaslMandehDTO
    {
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
        /// SarfaslType is a single char that reads '\0' until set, and any character is accepted,
        /// not just a fixed set.
        /// </summary>
        private char _SarfaslType;
        public char SarfaslType
        {
            get
            {
                return _SarfaslType;
            }

            set
            {
                _SarfaslType = value;
            }
        }

        private decimal _SumBed;
        public decimal SumBed
        {
            get
            {
                return _SumBed;
            }

            set
            {
                _SumBed = value;
            }
        }

        private decimal _SumBes;
        public decimal SumBes
        {
            get
            {
                return _SumBes;
            }

            set
            {
                _SumBes = value;
            }
        }

        /// <summary>
        /// SumMandeh is stored, not derived: after SumBed is set to 500 and SumBes to 200,
        /// SumMandeh still reads 0 until it is assigned, and no sign rule is enforced for it.
        /// </summary>
        private decimal _SumMandeh;
        public decimal SumMandeh
        {
            get
            {
                return _SumMandeh;
            }

            set
            {
                _SumMandeh = value;
            }
        }

        /// <summary>
        /// SarfaslCode is held apart from Col_Code, Moien_Code and Tafzili_Code, and nothing keeps
        /// them consistent.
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

    }
}
