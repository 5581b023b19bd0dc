/*
 * Holds security and messaging settings as independent get/set properties: permission flags, SMS
 * and e-mail strings, a currency label and one integer id, with no logic that links any of them.
 */
namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// There are no initializers, so until something sets them every bool reads false, every string
    /// reads null and SarfaslIdForSharj reads 0.
    /// </summary>
    public class SecuritySettingDATA
    {
        private bool _UseUser;
        public bool UseUser
        {
            get { return _UseUser; }
            set { _UseUser = value; }
        }
        /// <summary>
        /// The two JustForModirInFori flags are separate, so price and detail visibility can each
        /// be turned on or off without affecting the other.
        /// </summary>
        private bool _PriceViewJustForModirInFori;
        public bool PriceViewJustForModirInFori
        {
            get { return _PriceViewJustForModirInFori; }
            set { _PriceViewJustForModirInFori = value; }
        }
        private bool _DetailViewJustForModirInFori;
        public bool DetailViewJustForModirInFori
        {
            get { return _DetailViewJustForModirInFori; }
            set { _DetailViewJustForModirInFori = value; }
        }
        private bool _DontShowAveLastPrice;
        public bool DontShowAveLastPrice
        {
            get { return _DontShowAveLastPrice; }
            set { _DontShowAveLastPrice = value; }
        }
        /// <summary>
        /// SendSMS, SmsToMobileJanebi, RemoteOrderSmsToMobileJanebi, AutoSMSTaeedToModiran and
        /// SmsOfEnterAndExitFromWelvevik are separate bools. No setter checks or changes another
        /// one, so turning SendSMS off leaves the rest as they were.
        /// </summary>
        private bool _SendSMS;
        public bool SendSMS
        {
            get { return _SendSMS; }
            set { _SendSMS = value; }
        }
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
        /// <summary>
        /// SMSTankYou is stored exactly as given, with no check for length or emptiness.
        /// </summary>
        private string _SMSTankYou;
        public string SMSTankYou
        {
            get { return _SMSTankYou; }
            set { _SMSTankYou = value; }
        }
        /// <summary>
        /// ShowSpeedInvoiceId and ShowSpeedInvoiceIdMovaghat are distinct flags, and the value of
        /// one says nothing about the other.
        /// </summary>
        private bool _ShowSpeedInvoiceId;
        public bool ShowSpeedInvoiceId
        {
            get { return _ShowSpeedInvoiceId; }
            set { _ShowSpeedInvoiceId = value; }
        }
        /// <summary>
        /// RamzSite, EmailName, EmailPassword and ShomarehFerestandeh are plain strings. Each
        /// getter returns the stored reference unchanged.
        /// </summary>
        private string _RamzSite;
        public string RamzSite { get { return _RamzSite; } set { _RamzSite = value; } }
        private string _EmailName;
        public string EmailName { get { return _EmailName; } set { _EmailName = value; } }
        private string _EmailPassword;
        public string EmailPassword { get { return _EmailPassword; } set { _EmailPassword = value; } }
        private string _ShomarehFerestandeh;
        public string ShomarehFerestandeh { get { return _ShomarehFerestandeh; } set { _ShomarehFerestandeh = value; } }
        private bool _SmsToMobileJanebi;
        public bool SmsToMobileJanebi
        {
            get { return _SmsToMobileJanebi; }
            set { _SmsToMobileJanebi = value; }
        }
        private bool _UserMianiCanTaeedSandogh;
        public bool UserMianiCanTaeedSandogh
        {
            get { return _UserMianiCanTaeedSandogh; }
            set { _UserMianiCanTaeedSandogh = value; }
        }
        private string _RemoteOrderMobile;
        public string RemoteOrderMobile { get { return _RemoteOrderMobile; } set { _RemoteOrderMobile = value; } }
        private bool _RemoteOrderSmsToMobileJanebi;
        public bool RemoteOrderSmsToMobileJanebi
        {
            get { return _RemoteOrderSmsToMobileJanebi; }
            set { _RemoteOrderSmsToMobileJanebi = value; }
        }
        /// <summary>
        /// SMSWebsiteURL is not parsed or validated here, so any string is accepted, including null
        /// and an empty string.
        /// </summary>
        private string _SMSWebsiteURL;
        public string SMSWebsiteURL { get { return _SMSWebsiteURL; } set { _SMSWebsiteURL = value; } }
        /// <summary>
        /// SarfaslIdForSharj is 0 until it is set, and this class does not tell 0 apart from a real
        /// id.
        /// </summary>
        private int _SarfaslIdForSharj;
        public int SarfaslIdForSharj { get { return _SarfaslIdForSharj; } set { _SarfaslIdForSharj = value; } }
        private bool _ShowSpeedInvoiceIdMovaghat;
        public bool ShowSpeedInvoiceIdMovaghat
        {
            get { return _ShowSpeedInvoiceIdMovaghat; }
            set { _ShowSpeedInvoiceIdMovaghat = value; }
        }
        /// <summary>
        /// NotAlowForDelRow and SecurityForDelRow are set independently, and the string is kept
        /// whether the flag is true or false.
        /// </summary>
        private bool _NotAlowForDelRow;
        public bool NotAlowForDelRow
        {
            get { return _NotAlowForDelRow; }
            set { _NotAlowForDelRow = value; }
        }
        private string _SecurityForDelRow;
        public string SecurityForDelRow { get { return _SecurityForDelRow; } set { _SecurityForDelRow = value; } }
        private bool _AutoSMSTaeedToModiran;
        public bool AutoSMSTaeedToModiran
        {
            get { return _AutoSMSTaeedToModiran; }
            set { _AutoSMSTaeedToModiran = value; }
        }
        /// <summary>
        /// The three ElseOfModirCanSee flags are separate bools. Other properties are declared
        /// between them, so all three need to be located when this group is changed.
        /// </summary>
        private bool _ElseOfModirCanSeeNaghdCol;
        public bool ElseOfModirCanSeeNaghdCol
        {
            get { return _ElseOfModirCanSeeNaghdCol; }
            set { _ElseOfModirCanSeeNaghdCol = value; }
        }
        private bool _SetMamooliPriceForRoom;
        public bool SetMamooliPriceForRoom { get { return _SetMamooliPriceForRoom; } set { _SetMamooliPriceForRoom = value; } }
        /// <summary>
        /// CurencyText has no default and reads null until it is assigned.
        /// </summary>
        private string _CurencyText;
        public string CurencyText { get { return _CurencyText; } set { _CurencyText = value; } }
        private bool _SmsOfEnterAndExitFromWelvevik;
        public bool SmsOfEnterAndExitFromWelvevik
        { get { return _SmsOfEnterAndExitFromWelvevik; }set { _SmsOfEnterAndExitFromWelvevik = value; } }
        private bool _ElseOfModirCanSeeNesiehCol;
        public bool ElseOfModirCanSeeNesiehCol
        {
            get { return _ElseOfModirCanSeeNesiehCol; }
            set { _ElseOfModirCanSeeNesiehCol = value; }
        }
        private bool _ElseOfModirCanSeeCartCol;
        public bool ElseOfModirCanSeeCartCol
        {
            get { return _ElseOfModirCanSeeCartCol; }
            set { _ElseOfModirCanSeeCartCol = value; }
        }
    }
}
