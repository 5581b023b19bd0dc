/*
 * Holds one line of a Sanad: the three account code strings (Col, Moien, Tafzili), the Bed and Bes
 * amounts, a line comment and type, and an expense center. The parent SanadDATA and the
 * ExpenseCenterDATA are created on first read when unset. CommentLine and TypeLine turn null into
 * an empty string, so readers of those four properties do not get null. SanadId and
 * ExpenseCenterId are plain values that are not synced with the related objects.
 */
namespace Welvevik.MODEL.DATA
{
    public class SanadDetailDATA
    {
        private long _SanadDetailId;
        public long SanadDetailId
        {
            get { return _SanadDetailId; }
            set { _SanadDetailId = value; }
        }

        private int _SanadId;

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        private SanadDATA _theSanad;

        public SanadDATA theSanad
        {
            get
            {
                // A fresh SanadDATA made here has no tie to SanadId, so reading theSanad on a line
                // loaded without its parent yields an empty default object, not the parent named
                // by SanadId.
                if (_theSanad == null)
                { _theSanad = new SanadDATA(); }
                return _theSanad;
            }
            set { _theSanad = value; }
        }
        
        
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
       
        private string _CommentLine;

        public string CommentLine
        {
            get 
            {
                // Null is replaced with "" and stored, so after `CommentLine = null` a read
                // returns an empty string and the field itself now holds "". TypeLine below works
                // the same way.
                if (_CommentLine == null)
                {
                    _CommentLine = "";
                }
                return _CommentLine; 
            }
            set { _CommentLine = value; }
        }

        private decimal _Bed;

        public decimal Bed
        {
            get { return _Bed; }
            set { _Bed = value; }
        }

        private decimal _Bes;

        public decimal Bes
        {
            get { return _Bes; }
            set { _Bes = value; }
        }
        
        private string _TypeLine;

        public string TypeLine
        {
            get 
            {
                if (_TypeLine == null)
                {
                    _TypeLine = "";
                }
                return _TypeLine; 
            }
            set { _TypeLine = value; }
        }
        
        
        private int _ExpenseCenterId;

        public int ExpenseCenterId
        {
            get { return _ExpenseCenterId; }
            set { _ExpenseCenterId = value; }
        }

        private ExpenseCenterDATA _theExpenseCenter;

        public ExpenseCenterDATA TheExpenseCenter
        {
            get
            {
                if (_theExpenseCenter == null)
                {
                    _theExpenseCenter = new ExpenseCenterDATA();
                }
                return _theExpenseCenter;
            }
            set { _theExpenseCenter = value; }
        }

    }
}
