/*
 * Holds one bank account record as get/set properties over private fields: account and bank ids,
 * bank and branch text, a Jari_Hasaneh value, AccountNumber, CartNumber, SahebHesab, three code
 * strings and Shaba. No setter checks a value, and no property is derived from another.
 */
namespace Welvevik.MODEL.DTO
{
    public class BankAccountsDTO
    {

        /// <summary>
        /// AccountId and BankId are independent ints. BankId is not used to fill BankName, so the
        /// two can disagree if they are set inconsistently.
        /// </summary>
        private int _AccountId;

        public int AccountId
        {

            get
            {
                return _AccountId;
            }
            set
            {
                _AccountId = value;
            }
        }
        private int _BankId;

        public int BankId
        {

            get
            {
                return _BankId;
            }
            set
            {
                _BankId = value;
            }
        }
        private string _BankName;

        public string BankName
        {

            get
            {
                return _BankName;
            }
            set
            {
                _BankName = value;
            }
        }
        private string _BranchName;

        public string BranchName
        {

            get
            {
                return _BranchName;
            }
            set
            {
                _BranchName = value;
            }
        }
        private string _BranchNumber;

        public string BranchNumber
        {

            get
            {
                return _BranchNumber;
            }
            set
            {
                _BranchNumber = value;
            }
        }
        /// <summary>
        /// Jari_Hasaneh is a string, so its accepted values depend on the exact text callers store;
        /// null is its unset value.
        /// </summary>
        private string _Jari_Hasaneh;

        public string Jari_Hasaneh
        {

            get
            {
                return _Jari_Hasaneh;
            }
            set
            {
                _Jari_Hasaneh = value;
            }
        }
        /// <summary>
        /// AccountNumber, CartNumber and Shaba are strings, so leading zeros and any separators are
        /// kept exactly ("0012-34" stays seven characters) and no format is checked here.
        /// </summary>
        private string _AccountNumber;

        public string AccountNumber
        {

            get
            {
                return _AccountNumber;
            }
            set
            {
                _AccountNumber = value;
            }
        }
        private string _CartNumber;

        public string CartNumber
        {

            get
            {
                return _CartNumber;
            }
            set
            {
                _CartNumber = value;
            }
        }
        private string _SahebHesab;

        public string SahebHesab
        {

            get
            {
                return _SahebHesab;
            }
            set
            {
                _SahebHesab = value;
            }
        }
        /// <summary>
        /// AccountSarfaslCode, DarJaryanVosoolCode and AsnadPardakhtaniCode are three separate code
        /// strings; nothing in this class checks that they differ or that any of them is set.
        /// </summary>
        private string _AccountSarfaslCode;

        public string AccountSarfaslCode
        {

            get
            {
                return _AccountSarfaslCode;
            }
            set
            {
                _AccountSarfaslCode = value;
            }
        }
        private string _DarJaryanVosoolCode;

        public string DarJaryanVosoolCode
        {

            get
            {
                return _DarJaryanVosoolCode;
            }
            set
            {
                _DarJaryanVosoolCode = value;
            }
        }
        private string _AsnadPardakhtaniCode;

        public string AsnadPardakhtaniCode
        {

            get
            {
                return _AsnadPardakhtaniCode;
            }
            set
            {
                _AsnadPardakhtaniCode = value;
            }
        }
        private string _Shaba;
        public string Shaba
        {

            get
            {
                return _Shaba;
            }
            set
            {
                _Shaba = value;
            }
        }
    }
}
