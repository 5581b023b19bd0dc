/*
 * Holds switches and values for the Rest screens: AutoTolidInRest and AutoTajziyehInRest, desk
 * use, PeikAccount with a Sarfasl id and a decimal HazinehPiek, print and title flags, a Personeli
 * Sarfasl id, a kitchen-printing prompt flag and Entered. Every member stores its value in a
 * private field with no checks or side effects.
 */
namespace Welvevik.MODEL.DATA
{
    public class RestSettDATA
    {
        private bool _AutoTolidInRest;
        private bool _AutoTajziyehInRest;
        private bool _UseDesk;
        private bool _Entered;
        private bool _PeikAccount;
        private int _HazinehPeikSarfaslId;
        private decimal _HazinehPiek;
        private bool _PrintAfterF11;
        private bool _Text_Title;
        private int _PersoneliSarfaslId;
        private bool _NoQuestionForKithchenPrinting;

        public bool AutoTolidInRest
        {
            get { return _AutoTolidInRest; }
            set { _AutoTolidInRest = value; }
        }
        public bool AutoTajziyehInRest
        {
            get { return _AutoTajziyehInRest; }
            set { _AutoTajziyehInRest = value; }
        }
        public bool UseDesk
        {
            get { return _UseDesk; }
            set { _UseDesk = value; }
        }
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
        public bool PeikAccount
        {
            get { return _PeikAccount; }
            set { _PeikAccount = value; }
        }
        /// <summary>
        /// Independent of HazinehPiek; setting one neither changes nor validates the other.
        /// </summary>
        public int HazinehPeikSarfaslId
        {
            get { return _HazinehPeikSarfaslId; }
            set { _HazinehPeikSarfaslId = value; }
        }
        public decimal HazinehPiek
        {
            get { return _HazinehPiek; }
            set { _HazinehPiek = value; }
        }
        public bool PrintAfterF11
        {
            get { return _PrintAfterF11; }
            set { _PrintAfterF11 = value; }
        }
        public bool Text_Title
        {
            get { return _Text_Title; }
            set { _Text_Title = value; }
        }
        /// <summary>
        /// 0 until set, and nothing here checks that it refers to anything.
        /// </summary>
        public int PersoneliSarfaslId
        {
            get { return _PersoneliSarfaslId; }
            set { _PersoneliSarfaslId = value; }
        }

        public bool NoQuestionForKithchenPrinting
        {
            get { return _NoQuestionForKithchenPrinting; }
            set { _NoQuestionForKithchenPrinting = value; }
        }
    }
}
