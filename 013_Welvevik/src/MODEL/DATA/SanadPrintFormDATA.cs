/*
 * Holds print options for a Sanad: an int ShowType and five bool switches (ShowSanadDAemi,
 * NewPage, ShowUserName, Zamime, ShowTanzimKonande). A new instance has ShowType 0 and every
 * switch false. The class holds no logic, so whatever reads it decides what each value means.
 */
namespace Welvevik.MODEL.DATA
{
    public class SanadPrintFormDATA
    {
        private int _ShowType;
        public int ShowType
        {
            get { return _ShowType; }
            set { _ShowType = value; }
        }

        private bool _ShowSanadDAemi;
        public bool ShowSanadDAemi
        {
            get { return _ShowSanadDAemi; }
            set { _ShowSanadDAemi = value; }
        }

        private bool _NewPage;
        public bool NewPage
        {
            get { return _NewPage; }
            set { _NewPage = value; }
        }

        private bool _ShowUserName;
        public bool ShowUserName
        {
            get { return _ShowUserName; }
            set { _ShowUserName = value; }
        }

        private bool _Zamime;
        public bool Zamime
        {
            get { return _Zamime; }
            set { _Zamime = value; }
        }

        private bool _ShowTanzimKonande;
        public bool ShowTanzimKonande
        {
            get { return _ShowTanzimKonande; }
            set { _ShowTanzimKonande = value; }
        }
    }
}
