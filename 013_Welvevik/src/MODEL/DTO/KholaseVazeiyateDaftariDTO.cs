/*
 * Keeps one summary row, a sarfasl code and name, three decimal sums and a Tashkhis string, each
 * behind a plain backing-field property with no checks.
 */
namespace Welvevik.MODEL.DTO
{
    public class KholaseVazeiyateDaftariDTO
    {
        private string _SarfaslCode;

        public string SarfaslCode
        {
            get { return _SarfaslCode; }
            set
            {
                _SarfaslCode = value;
            }
        }

        private string _SarfaslName;

        public string SarfaslName
        {
            get { return _SarfaslName; }
            set
            {
                _SarfaslName = value;
            }
        }

        private decimal _SumBed;

        public decimal SumBed
        {
            get { return _SumBed; }
            set
            {
                _SumBed = value;
            }
        }

        private decimal _SumBes;

        public decimal SumBes
        {
            get { return _SumBes; }
            set
            {
                _SumBes = value;
            }
        }

        /// <summary>
        /// Stored, not computed from SumBed and SumBes: with SumBed 500 and SumBes 200 it stays 0
        /// until a caller sets 300, and Tashkhis is likewise free text.
        /// </summary>
        private decimal _SumMandeh;

        public decimal SumMandeh
        {
            get { return _SumMandeh; }
            set
            {
                _SumMandeh = value;
            }
        }

        private string _Tashkhis;

        public string Tashkhis
        {
            get { return _Tashkhis; }
            set
            {
                _Tashkhis = value;
            }
        }

    }
}
