/*
 * Holds six int settings, one each for Kharid, Forosh, the two Bargasht kinds, Havaleh and
 * PishFactor, plus an Entered flag.
 */
namespace Welvevik.MODEL.DATA
{
    public class Invoice1SettingPrintDATA
    {
        /// <summary>
        /// Each int defaults to 0 and nothing here rejects negative values, so range checks are
        /// left to the code that reads them.
        /// </summary>
        private int _FewKharidPrint;

        public int FewKharidPrint
        {
            get { return _FewKharidPrint; }
            set { _FewKharidPrint = value; }
        }

        private int _FewForoshPrint;

        public int FewForoshPrint
        {
            get { return _FewForoshPrint; }
            set { _FewForoshPrint = value; }
        }

        private int _FewBargashtAzKharidPrint;

        public int FewBargashtAzKharidPrint
        {
            get { return _FewBargashtAzKharidPrint; }
            set { _FewBargashtAzKharidPrint = value; }

        }

        private int _FewBargashtAzForoshPrint;

        public int FewBargashtAzForoshPrint
        {
            get { return _FewBargashtAzForoshPrint; }
            set { _FewBargashtAzForoshPrint = value; }
        }

        private int _FewHavalehPrint;

        public int FewHavalehPrint
        {
            get { return _FewHavalehPrint; }
            set { _FewHavalehPrint = value; }
        }

        /// <summary>
        /// Entered defaults to false; it is a separate field from the int settings, and no setter
        /// here changes it.
        /// </summary>
        private bool _Entered;

        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        private int _FewPishFactorPrint;

        public int FewPishFactorPrint
        {
            get { return _FewPishFactorPrint; }
            set { _FewPishFactorPrint = value; }
        }

    }
}
