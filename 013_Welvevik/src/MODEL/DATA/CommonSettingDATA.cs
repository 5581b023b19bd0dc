namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// The general settings page's copy of the values it shows (Setup1 by name, a few per machine
    /// in MyPcDefault). Entered is set once the page has loaded them.
    /// </summary>
    public class CommonSettingDATA
    {
        private int _MyCityCode; public int MyCityCode { get { return _MyCityCode; } set { _MyCityCode = value; } }
        private string _SarfaslCodeOfTakhfifLandevan; public string SarfaslCodeOfTakhfifLandevan { get { return _SarfaslCodeOfTakhfifLandevan; } set { _SarfaslCodeOfTakhfifLandevan = value; } }
        private string _SarfaslCodeOfTakhfifPardakht; public string SarfaslCodeOfTakhfifPardakht { get { return _SarfaslCodeOfTakhfifPardakht; } set { _SarfaslCodeOfTakhfifPardakht = value; } }
        private int _SarfaslSandoghOfBeyaneh; public int SarfaslSandoghOfBeyaneh { get { return _SarfaslSandoghOfBeyaneh; } set { _SarfaslSandoghOfBeyaneh = value; } }
        private bool _DefaulCutomerForAll; public bool DefaulCutomerForAll { get { return _DefaulCutomerForAll; } set { _DefaulCutomerForAll = value; } }
        private bool _HasCustomerOfMarkaz; public bool HasCustomerOfMarkaz { get { return _HasCustomerOfMarkaz; } set { _HasCustomerOfMarkaz = value; } }
        private int _CustomerIdOfMarkaz; public int CustomerIdOfMarkaz { get { return _CustomerIdOfMarkaz; } set { _CustomerIdOfMarkaz = value; } }
        private string _MyName; public string MyName { get { return _MyName; } set { _MyName = value; } }
        private string _MyAliasName; public string MyAliasName { get { return _MyAliasName; } set { _MyAliasName = value; } }
        private string _MyEconomicCode; public string MyEconomicCode { get { return _MyEconomicCode; } set { _MyEconomicCode = value; } }
        private string _MyTel; public string MyTel { get { return _MyTel; } set { _MyTel = value; } }
        private string _MyMobile; public string MyMobile { get { return _MyMobile; } set { _MyMobile = value; } }
        private string _MyFax; public string MyFax { get { return _MyFax; } set { _MyFax = value; } }
        private string _MyAddress; public string MyAddress { get { return _MyAddress; } set { _MyAddress = value; } }
        private string _MyDefaultSave; public string MyDefaultSave { get { return _MyDefaultSave; } set { _MyDefaultSave = value; } }
        private string _MySabtNumber; public string MySabtNumber { get { return _MySabtNumber; } set { _MySabtNumber = value; } }
        private string _MyPostalCode; public string MyPostalCode { get { return _MyPostalCode; } set { _MyPostalCode = value; } }
        private bool _AutoShowBankSandogh; public bool AutoShowBankSandogh { get { return _AutoShowBankSandogh; } set { _AutoShowBankSandogh = value; } }
        private bool _AutoVosoolCheck; public bool AutoVosoolCheck { get { return _AutoVosoolCheck; } set { _AutoVosoolCheck = value; } }
        private int _DayOfVosoolCheckInFirstRun; public int DayOfVosoolCheckInFirstRun { get { return _DayOfVosoolCheckInFirstRun; } set { _DayOfVosoolCheckInFirstRun = value; } }
        private bool _KeybaordFarsi; public bool KeybaordFarsi { get { return _KeybaordFarsi; } set { _KeybaordFarsi = value; } }
        private bool _ShomarehSabet; public bool ShomarehSabet { get { return _ShomarehSabet; } set { _ShomarehSabet = value; } }
        private int _HavalehAnbarhaPhiType; public int HavalehAnbarhaPhiType { get { return _HavalehAnbarhaPhiType; } set { _HavalehAnbarhaPhiType = value; } }
        private bool _ShowDateTimeControlForm; public bool ShowDateTimeControlForm { get { return _ShowDateTimeControlForm; } set { _ShowDateTimeControlForm = value; } }
        private bool _Entered; public bool Entered { get { return _Entered; } set { _Entered = value; } }
        private int _HazinehMortabetExpence; public int HazinehMortabetExpence { get { return _HazinehMortabetExpence; } set { _HazinehMortabetExpence = value; } }
        private int _UpLimitPreInvoiceOneDay; public int UpLimitPreInvoiceOneDay { get { return _UpLimitPreInvoiceOneDay; } set { _UpLimitPreInvoiceOneDay = value; } }
        private bool _SefareshCakeInFirstRun; public bool SefareshCakeInFirstRun { get { return _SefareshCakeInFirstRun; } set { _SefareshCakeInFirstRun = value; } }
        private int _DayOfSefareshCakeInFirstRun; public int DayOfSefareshCakeInFirstRun { get { return _DayOfSefareshCakeInFirstRun; } set { _DayOfSefareshCakeInFirstRun = value; } }
        private int _MinWeightOfSefareshCake; public int MinWeightOfSefareshCake { get { return _MinWeightOfSefareshCake; } set { _MinWeightOfSefareshCake = value; } }
        private bool _AutoTasviyehForm; public bool AutoTasviyehForm { get { return _AutoTasviyehForm; } set { _AutoTasviyehForm = value; } }
    }
}
