/*
 * Holds one detail line belonging to a SanadFromBanchDATA through SanadFromBanchId, with account
 * codes, Bed and Bes amounts, a line comment and a line type. Every property is a plain field
 * wrapper with no defaults.
 */
namespace Welvevik.MODEL.DATA
{
    public class SanadDetailFromBanchDATA
    {
        /// <summary>
        /// The line id is a long, while the parent link SanadFromBanchId is an int.
        /// </summary>
        private long _SanadDetailFromBanchId;
        public long SanadDetailFromBanchId
        {
            get { return _SanadDetailFromBanchId; }
            set { _SanadDetailFromBanchId = value; }
        }

        private int _SanadFromBanchId;

        public int SanadFromBanchId
        {
            get { return _SanadFromBanchId; }
            set { _SanadFromBanchId = value; }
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

        /// <summary>
        /// Unlike SanadDetailDATA, this getter returns the field as is, so an unset CommentLine or
        /// TypeLine reads as null, and code copying between the two types must handle that.
        /// </summary>
        public string CommentLine
        {
            get { return _CommentLine; }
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
            get { return _TypeLine; }
            set { _TypeLine = value; }
        }
    }
}
