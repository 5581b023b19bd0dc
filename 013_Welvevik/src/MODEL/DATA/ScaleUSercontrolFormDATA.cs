/*
 * Holds scale settings as get/set properties: independent flag groups named for DIGI, Diji, DIBAL,
 * LSG and Radin, plus shop-name text and its size. Five string properties (FewFlagCode,
 * VaznFlagCode, DIBALJamFlagCode, DIBALSQLinstance and LSGJamFlagCode) return a fixed default when
 * their field holds an empty string, and they write that default back into the field so later
 * reads return it too. Every other property returns exactly what was last set, and no property
 * reads or changes another.
 */
namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// There is no constructor and no field initializer, so a new instance starts with every bool
    /// false, ShopnameFSize at 0 and every string null.
    /// </summary>
    public class ScaleUSercontrolFormDATA
    {
        private bool _UseDijiBarcode;
        public bool UseDijiBarcode
        {
            get { return _UseDijiBarcode; }
            set { _UseDijiBarcode = value; }
        }
        private string _FewFlagCode;

        public string FewFlagCode
        {
            get
            {
                // Only "" is replaced, so a field that was never set, or was set to null, reads
                // back as null. Example: after FewFlagCode is set to "", the first read stores
                // "98" in the field and returns it; after it is set to "12", reads return "12".
                if (_FewFlagCode == "")
                    _FewFlagCode = "98";
                return _FewFlagCode;
            }
            set { _FewFlagCode = value; }
        }
        private string _VaznFlagCode;

        public string VaznFlagCode
        {
            get
            {
                // Works like FewFlagCode but defaults to "99". A whitespace-only value such as " "
                // is not empty, so it is returned unchanged.
                if (_VaznFlagCode == "")
                    _VaznFlagCode = "99";
                return _VaznFlagCode;
            }
            set { _VaznFlagCode = value; }
        }
        /// <summary>
        /// UseTajmiOfDIGI, DifPriceWithDIGI and SetPriceFromDigiScale are separate flags, and
        /// nothing here stops them from being true at the same time.
        /// </summary>
        private bool _UseTajmiOfDIGI;
        public bool UseTajmiOfDIGI
        {
            get { return _UseTajmiOfDIGI; }
            set { _UseTajmiOfDIGI = value; }
        }
        private string _ShopnameText;
        public string ShopnameText
        {
            get { return _ShopnameText; }
            set { _ShopnameText = value; }
        }
        /// <summary>
        /// Any int is accepted here, zero and negative values included, because the setter does no
        /// range check.
        /// </summary>
        private int _ShopnameFSize;
        public int ShopnameFSize
        {
            get { return _ShopnameFSize; }
            set { _ShopnameFSize = value; }
        }
        private bool _DifPriceWithDIGI;
        public bool DifPriceWithDIGI
        {
            get { return _DifPriceWithDIGI; }
            set { _DifPriceWithDIGI = value; }
        }
        private bool _SetPriceFromDigiScale;
        public bool SetPriceFromDigiScale
        {
            get { return _SetPriceFromDigiScale; }
            set { _SetPriceFromDigiScale = value; }
        }
        /// <summary>
        /// The DIBAL flags are stored independently of the DIGI, LSG and Radin groups, so changing
        /// one group leaves the others unchanged.
        /// </summary>
        private bool _UseTajmiOfDIBAL;
        public bool UseTajmiOfDIBAL
        {
            get { return _UseTajmiOfDIBAL; }
            set { _UseTajmiOfDIBAL = value; }
        }
        private string _DIBALJamFlagCode;

        public string DIBALJamFlagCode
        {
            get
            {
                // DIBALJamFlagCode and LSGJamFlagCode share the default "25" but use separate
                // fields, so defaulting or setting one never alters the other.
                if (_DIBALJamFlagCode == "")
                    _DIBALJamFlagCode = "25";
                return _DIBALJamFlagCode;
            }
            set { _DIBALJamFlagCode = value; }
        }
        private string _DIBALSQLinstance;

        public string DIBALSQLinstance
        {
            get
            {
                // The default is the literal text SERVER2008. It is returned as a plain string and
                // is not checked against anything in this class.
                if (_DIBALSQLinstance == "")
                    _DIBALSQLinstance = "SERVER2008";
                return _DIBALSQLinstance;
            }
            set { _DIBALSQLinstance = value; }
        }
        private bool _DifPriceWithDibal;
        public bool DifPriceWithDibal
        {
            get { return _DifPriceWithDibal; }
            set { _DifPriceWithDibal = value; }
        }
        private bool _SetPriceFromDibalScale;
        public bool SetPriceFromDibalScale
        {
            get { return _SetPriceFromDibalScale; }
            set { _SetPriceFromDibalScale = value; }
        }
        /// <summary>
        /// The LSG flags follow the same pattern: each is a plain bool that is false until set.
        /// </summary>
        private bool _UseTajmiOfLSG;
        public bool UseTajmiOfLSG
        {
            get { return _UseTajmiOfLSG; }
            set { _UseTajmiOfLSG = value; }
        }
        private string _LSGJamFlagCode;

        public string LSGJamFlagCode
        {
            get
            {
                if (_LSGJamFlagCode == "")
                    _LSGJamFlagCode = "25";
                return _LSGJamFlagCode;
            }
            set { _LSGJamFlagCode = value; }
        }
        private bool _DifPriceWithLSG;
        public bool DifPriceWithLSG
        {
            get { return _DifPriceWithLSG; }
            set { _DifPriceWithLSG = value; }
        }
        private bool _SetPriceFromLSGScale;
        public bool SetPriceFromLSGScale
        {
            get { return _SetPriceFromLSGScale; }
            set { _SetPriceFromLSGScale = value; }
        }
        /// <summary>
        /// A plain flag with no link to any other property here. SecuritySettingDATA has its own
        /// Entered, which is a separate field.
        /// </summary>
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
        /// <summary>
        /// The three Radin flags have no default-text property, unlike the DIBAL and LSG groups.
        /// </summary>
        private bool _UseTajmiOfRadin;
        public bool UseTajmiOfRadin
        {
            get { return _UseTajmiOfRadin; }
            set { _UseTajmiOfRadin = value; }
        }
        private bool _DifPriceWithRadin;
        public bool DifPriceWithRadin
        {
            get { return _DifPriceWithRadin; }
            set { _DifPriceWithRadin = value; }
        }
        private bool _SetPriceFromRadinScale;
        public bool SetPriceFromRadinScale
        {
            get { return _SetPriceFromRadinScale; }
            set { _SetPriceFromRadinScale = value; }
        }
        /// <summary>
        /// The Dibal and Diji AutoSabtSpeedInvoice flags are stored separately, so both can be true
        /// at once.
        /// </summary>
        private bool _AutoSabtSpeedInvoiceInDibal;
        public bool AutoSabtSpeedInvoiceInDibal
        {
            get { return _AutoSabtSpeedInvoiceInDibal; }
            set { _AutoSabtSpeedInvoiceInDibal = value; }
        }
        private bool _AutoSabtSpeedInvoiceInDiji;
        public bool AutoSabtSpeedInvoiceInDiji
        {
            get { return _AutoSabtSpeedInvoiceInDiji; }
            set { _AutoSabtSpeedInvoiceInDiji = value; }
        }

    }
}
