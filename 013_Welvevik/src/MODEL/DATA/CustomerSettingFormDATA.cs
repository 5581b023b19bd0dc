
/*
 * Carries customer form options: several bool flags, the two int values UseMoeinTafziliBed and
 * UseMoeinTafziliBes, and two caption texts. The caption getters turn an empty string into a fixed
 * non-empty default and store it back, while a null field stays null.
 */
namespace Welvevik.MODEL.DATA
{
    public class CustomerSettingFormDATA
    {
        private bool _UseBedBesForCustomer;
        /// <summary>
        /// A plain int with no range check; it is stored and returned as given, and 0 on a new
        /// object.
        /// </summary>
        private int _UseMoeinTafziliBed;
        private int _UseMoeinTafziliBes;
        private bool _TippeGhaymat;
        private bool _WarningEtebar;
        private bool _Entered;
        private string _DefaultNameTitle;
        private string _DefaultLastNameTitle;
        private bool _NotCheckedBedBesInDefineCustomer;
        //-------------------------------------
        public bool UseBedBesForCustomer
        {
            get { return _UseBedBesForCustomer; }
            set { _UseBedBesForCustomer = value; }
        }
        //-------------------------------------
        public int UseMoeinTafziliBed
        {
            get { return _UseMoeinTafziliBed; }
            set { _UseMoeinTafziliBed = value; }
        }
        //-------------------------------------
        public int UseMoeinTafziliBes
        {
            get { return _UseMoeinTafziliBes; }
            set { _UseMoeinTafziliBes = value; }
        }
        //-------------------------------------
        public bool TippeGhaymat
        {
            get { return _TippeGhaymat; }
            set { _TippeGhaymat = value; }
        }
        //-------------------------------------
        public bool WarningEtebar
        {
            get { return _WarningEtebar; }
            set { _WarningEtebar = value; }
        }
        //-------------------------------------
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
        //-------------------------------------
        public string DefaultNameTitle
        {
            get
            {
                // Only the exact empty string is replaced; null passes through unchanged, and so
                // does whitespace such as a single space. After the replacement the field holds
                // the default, so later reads skip the check until the setter assigns "" again.
                if (_DefaultNameTitle == "")
                {
                    _DefaultNameTitle = "نام";
                }
                return _DefaultNameTitle;
            }
            set { _DefaultNameTitle = value; }
        }
        //-------------------------------------
        public string DefaultLastNameTitle
        {
            get
            {
                // Follows the same rule as DefaultNameTitle with its own default text. A fresh
                // object returns null here until the field is set, because string fields start as
                // null and null is not equal to the empty string.
                if (_DefaultLastNameTitle == "")
                {
                    _DefaultLastNameTitle = "نام خانوادگی";
                }
                return _DefaultLastNameTitle;
            }
            set { _DefaultLastNameTitle = value; }
        }
        //-------------------------------------
        public bool NotCheckedBedBesInDefineCustomer
        {
            get { return _NotCheckedBedBesInDefineCustomer; }
            set { _NotCheckedBedBesInDefineCustomer = value; }
        }
    }
}
