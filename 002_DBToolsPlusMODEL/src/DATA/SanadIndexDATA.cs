/*
 * Holds four integer ids (SanadIndexId, SanadId, InvoiceId and CheckId) in plain properties.
 * Nothing here relates or checks them, and each is 0 until set.
 */
namespace DBToolsPlus.MODEL.DATA
{
    public class SanadIndexDATA
    {
        private int _SanadIndexId;
        private int _SanadId;
        private int _InvoiceId;
        private int _CheckId;
        public int SanadIndexId
        {
            get { return _SanadIndexId; }
            set { _SanadIndexId = value; }
        }
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }
        public int InvoiceId
        {
            get {return  _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public int CheckId
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }
    }
}
