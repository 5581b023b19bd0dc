/*
 * Holds one Sarfasl: its id, name and code, two group ids, the three account code strings, a
 * delete flag, a Mandeh balance, a description, an expense center and a timestamp array. TheGroups
 * and theExpenseCenter are created on first read when unset, so they do not read as null. GroupsId
 * and ExpenseCenterId stay plain ints that are not filled from those objects.
 */
namespace Welvevik.MODEL.DATA
{
    public class SarfaslDATA
    {
        private int _SarfaslId;

        public int SarfaslId
        {
            get { return _SarfaslId; }
            set { _SarfaslId = value; }
        }

        private string _SarfaslName;

        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }

        private string _SarfaslCode;

        public string SarfaslCode
        {
            get { return _SarfaslCode; }
            set { _SarfaslCode = value; }
        }

        /// <summary>
        /// Eccense_GroupId and GroupsId are two separate ints, and only GroupsId has a matching
        /// object property here.
        /// </summary>
        private int _Eccense_GroupId;

        public int Eccense_GroupId
        {
            get { return _Eccense_GroupId; }
            set { _Eccense_GroupId = value; }
        }

        private int _GroupsId;

        public int GroupsId
        {
            get { return _GroupsId; }
            set { _GroupsId = value; }
        }

        private GroupsDATA _theGroups;

        public GroupsDATA TheGroups
        {
            get
            {
                // Reading TheGroups on an instance loaded without its group stores a default
                // GroupsDATA, so a read does not show whether the group was ever loaded.
                if (_theGroups == null)
                {
                    _theGroups = new GroupsDATA();
                }
                return _theGroups;
            }
            set { _theGroups = value; }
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

        /// <summary>
        /// CanDelete is false on a new instance, since bool fields default to false, and nothing in
        /// this class sets it.
        /// </summary>
        private bool _CanDelete;

        public bool CanDelete
        {
            get { return _CanDelete; }
            set { _CanDelete = value; }
        }

        /// <summary>
        /// Mandeh is a signed decimal whose sign is kept exactly as assigned, with no check or
        /// range limit here.
        /// </summary>
        private decimal _Mandeh;
        /// <summary>
        /// بسته به حساب های شخصی می تواند بستانکار بودن حساب و چه بدهکار بودن حساب را نشان بدهد
        /// </summary>
        public decimal Mandeh
        {
            get { return _Mandeh; }
            set { _Mandeh = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private int _ExpenseCenterId;

        public int ExpenseCenterId
        {
            get { return _ExpenseCenterId; }
            set { _ExpenseCenterId = value; }
        }

        private ExpenseCenterDATA _theExpenseCenter;

        public ExpenseCenterDATA theExpenseCenter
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

        private byte[] _myTimeStamp;

        /// <summary>
        /// The byte array is kept by reference, so later changes to its bytes show here.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }


    }
}
