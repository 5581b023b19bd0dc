/*
 * Holds one index row linking a Sanad id to an invoice id and a check id. All four ids are plain
 * ints, so an unset link reads as 0 rather than null.
 */
namespace Welvevik.MODEL.DATA
{
    public class SanadIndexDATA
    {
        private int _SanadIndexId;

        public int SanadIndexId
        {
            get { return _SanadIndexId; }
            set { _SanadIndexId = value; }
        }

        private int _SanadId;

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        private int _CheckId;

        public int CheckId
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }

        
    }
}
