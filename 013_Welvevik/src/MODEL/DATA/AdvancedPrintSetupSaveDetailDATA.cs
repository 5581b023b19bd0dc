/*
 * Holds one saved print condition for a user as an integer user id and six strings: a report key,
 * a field name, a condition with its value and text, and an id value. There is no validation, so
 * any string may be null or empty, and nothing here ties ConditionValue to ConditionText.
 */
namespace Welvevik.MODEL.DATA
{
    public class AdvancedPrintSetupSaveDetailDATA
    {
        private int _UserId;
        private string _ReportKey;
        private string _FieldName;
        private string _Condition;
        private string _ConditionValue;
        private string _ConditionText;
        private string _IdValue;

        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public string ReportKey
        {
            get { return _ReportKey; }
            set { _ReportKey = value; }
        }

        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }

        public string Condition
        {
            get { return _Condition; }
            set { _Condition = value; }
        }

        public string ConditionValue
        {
            get { return _ConditionValue; }
            set { _ConditionValue = value; }
        }

        public string ConditionText
        {
            get { return _ConditionText; }
            set { _ConditionText = value; }
        }

        public string IdValue
        {
            get { return _IdValue; }
            set { _IdValue = value; }
        }
    }
}
