/*
 * Holds one index row linking a removed Sanad to a removed invoice and a removed check by id. An
 * unset id reads as 0, which this class does not tell apart from a real id of 0.
 */
namespace Welvevik.MODEL.DATA
{
    public class SanadIndexDeletedDATA
    {
        private int _SanadIndexDeletedId;

        public int SanadIndexDeletedId
        {
            get { return _SanadIndexDeletedId; }
            set { _SanadIndexDeletedId = value; }
        }

        private int _SanadDeletedId;

        public int SanadDeletedId
        {
            get { return _SanadDeletedId; }
            set { _SanadDeletedId = value; }
        }

        private int _InvoiceDeletedId;

        public int InvoiceDeletedId
        {
            get { return _InvoiceDeletedId; }
            set { _InvoiceDeletedId = value; }
        }

        private int _CheckDeletedId;

        public int CheckDeletedId
        {
            get { return _CheckDeletedId; }
            set { _CheckDeletedId = value; }
        }
        
    }
}
