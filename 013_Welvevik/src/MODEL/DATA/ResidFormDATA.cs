/*
 * Holds three flags, Entered, ShowMandehInResid and InsertMySpecInMali, each false until set and
 * stored without logic.
 */
namespace Welvevik.MODEL.DATA
{
    public class ResidFormDATA
    {
        private bool _ShowMandehInResid;
        private bool _InsertMySpecInMali;
        private bool _Entered;

        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        public bool ShowMandehInResid
        {
            get { return _ShowMandehInResid; }
            set { _ShowMandehInResid = value; }
        }

        public bool InsertMySpecInMali
        {
            get { return _InsertMySpecInMali; }
            set { _InsertMySpecInMali = value; }
        }
    }
}
