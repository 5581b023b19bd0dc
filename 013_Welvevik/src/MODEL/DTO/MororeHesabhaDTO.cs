/*
 * Carries one row of data: three code strings, a Sarfasl code and name, three decimal totals and a
 * Tashkhis string. Each property reads and writes its own private backing field with no checks, so
 * a value comes back exactly as it was set.
 */
namespace Welvevik.MODEL.DTO
{
    public  class MororeHesabhaDTO
    {

        private string _Col_Code;
        public string Col_Code
        {
            get { return _Col_Code; }
            set { _Col_Code = value; }
        }

        private string _Moien_Code;
        public string Moien_Code
        {
            get { return _Moien_Code; }
            set { _Moien_Code = value; }
        }

        private string _Tafzili_Code;
        public string Tafzili_Code
        {
            get { return _Tafzili_Code; }
            set { _Tafzili_Code = value; }
        }

        private string _SarfaslCode;
        public string SarfaslCode
        {
            get { return _SarfaslCode; }
            set { _SarfaslCode = value; }
        }

        private string _SarfaslName;
        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }

        /// <summary>
        /// SumBed, SumBes and SumMandeh are stored separately. Nothing in this class computes
        /// SumMandeh from the other two, so any relation between them is up to the code that fills
        /// the object.
        /// </summary>
        private decimal _SumBed;
        public decimal SumBed
        {
            get { return _SumBed; }
            set { _SumBed = value; }
        }

        private decimal _SumBes;
        public decimal SumBes
        {
            get { return _SumBes; }
            set { _SumBes = value; }
        }

        private decimal _SumMandeh;
        public decimal SumMandeh
        {
            get { return _SumMandeh; }
            set { _SumMandeh = value; }
        }

        /// <summary>
        /// Tashkhis is free text with no allowed set enforced here, and it stays null until
        /// assigned.
        /// </summary>
        private string _Tashkhis;
        public string Tashkhis
        {
            get { return _Tashkhis; }
            set { _Tashkhis = value; }
        }
    }
}
