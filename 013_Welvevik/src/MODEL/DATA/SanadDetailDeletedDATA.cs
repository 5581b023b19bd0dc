/*
 * Holds one detail line of a removed Sanad, tied to its parent by SanadDeletedId. It carries the
 * same account codes, Bed and Bes amounts, line comment, line type and expense center as a live
 * detail line. Unlike SanadDetailDATA it keeps no parent object, and its id is an int rather than
 * a long.
 */
namespace Welvevik.MODEL.DATA
{
    public class SanadDetailDeletedDATA
    {
        private int _SanadDetailDeletedId;

        public int SanadDetailDeletedId
        {
            get { return _SanadDetailDeletedId; }
            set { _SanadDetailDeletedId = value; }
        }

        private int _SanadDeletedId;

        public int SanadDeletedId
        {
            get { return _SanadDeletedId; }
            set { _SanadDeletedId = value; }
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
                // Null is stored back as "", so code that concatenates or compares CommentLine
                // need not test for null. TypeLine below follows the same rule.
                if (_CommentLine == null)
                {
                    _CommentLine = "";
                }
                return _CommentLine;
            }
            set { _CommentLine = value; }
        }

        /// <summary>
        /// Bed and Bes are decimal, so sums of amounts keep exact base-10 digits without binary
        /// rounding.
        /// </summary>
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

        /// <summary>
        /// The first read of an unset expense center stores a new ExpenseCenterDATA, which is
        /// independent of ExpenseCenterId, and setting one leaves the other unchanged.
        /// </summary>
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
