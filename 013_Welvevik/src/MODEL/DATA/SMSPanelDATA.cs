/*
 * Carries two independent boolean flags through backing fields and pass-through properties. Both
 * start false, and nothing here links one flag to the other.
 */
namespace Welvevik.MODEL.DATA
{
    public class SMSPanelDATA
    {
        private bool _Entered;
        private bool _InvoiceOuterSMS;

        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
        public bool InvoiceOuterSMS
        {
            get { return _InvoiceOuterSMS; }
            set { _InvoiceOuterSMS = value; }
        }
    }
}
