/*
 * Holds six string settings, one for each Bimeh category named in its property, each kept in a
 * private field behind a plain get/set pair with no checks. Values start as null and stay null
 * until assigned. Nothing here validates their format or ties one value to another.
 */
namespace Welvevik.MODEL.DATA.SalaryData
{
    public class BimehSarfaslSettingDATA
    {
        /// <summary>
        /// Each backing field is read and written only through its property, so an unset setting
        /// reads as null rather than as an empty string.
        /// </summary>
        private string _SarfaslForBimehHoghoghMahaneh;
        public string SarfaslForBimehHoghoghMahaneh
        {
            get
            {
                return _SarfaslForBimehHoghoghMahaneh;
            }
            set
            {
                _SarfaslForBimehHoghoghMahaneh = value;
            }
        }
        private string _SarfaslForBimehMazayaMahaneh;
        public string SarfaslForBimehMazayaMahaneh
        {
            get
            {
                return _SarfaslForBimehMazayaMahaneh;
            }
            set
            {
                _SarfaslForBimehMazayaMahaneh = value;
            }
        }
        private string _SarfaslForBimehSakhti;
        public string SarfaslForBimehSakhti
        {
            get
            {
                return _SarfaslForBimehSakhti;
            }
            set
            {
                _SarfaslForBimehSakhti = value;
            }
        }
        private string _SarfaslForBimehBikari;
        public string SarfaslForBimehBikari
        {
            get
            {
                return _SarfaslForBimehBikari;
            }
            set
            {
                _SarfaslForBimehBikari = value;
            }
        }
        private string _SarfaslForBimehKarfarma;
        public string SarfaslForBimehKarfarma
        {
            get
            {
                return _SarfaslForBimehKarfarma;
            }
            set
            {
                _SarfaslForBimehKarfarma = value;
            }
        }
        /// <summary>
        /// Like the other five, this property stores any string unchanged, including null or an
        /// empty string.
        /// </summary>
        private string _SarfaslForBimehSazman;
        public string SarfaslForBimehSazman
        {
            get
            {
                return _SarfaslForBimehSazman;
            }
            set
            {
                _SarfaslForBimehSazman = value;
            }
        }
    }
}
