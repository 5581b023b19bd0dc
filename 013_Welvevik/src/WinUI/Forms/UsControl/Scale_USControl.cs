using System.Windows.Forms;
using System.ServiceProcess;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Scale_USControl : myBaseUserControl
    {
        #region Var

        /// <summary>
        /// Public so the hosting form can read or set the panel's scale data directly; every other
        /// field here is private.
        /// </summary>
        public ScaleUSercontrolFormDATA ScaleUSercontrolForm_DATA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private BankAccountsDA m_BankAccountsDA;
        private AnbarDA m_AnbarDA;
        private Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Not set in the constructor, so it starts as false until other code changes it.
        /// </summary>
        private bool UseBarcodeReader;
        /// <summary>
        /// Holds a default service name; the field is not readonly, so the name can be changed for
        /// a single panel instance.
        /// </summary>
        private string _MyMizanNetServiceName = "MizanNetService";

        #endregion

        #region Controls

        /// <summary>
        /// Remains null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupControl groupControl_ScaleOffline;
        private TextEdit textEdit_Vazn;
        private LabelControl labelControl_Vazn;
        private TextEdit textEdit_Few;
        private CheckEdit checkEdit_UseDijiBarcode;
        private LabelControl labelControl_Few;
        private GroupControl groupControl_DIGI;
        private CheckEdit checkEdit_UseTajmiOfDIGI;
        private LabelControl labelControl_ShopnameFSize;
        private LabelControl labelControl_ShopnameText;
        private CheckEdit checkEdit_SetPriceFromDigiScale;
        private CheckEdit checkEdit_DifPriceWithDIGI;
        private ComboBoxEdit comboBoxEdit_ShopnameFSize;
        private TextEdit textEdit_ShopnameText;
        private GroupControl groupControl_DIBAL;
        private TextEdit textEdit_DIBALJamFlagCode;
        private CheckEdit checkEdit_SetPriceFromDibalScale;
        private LabelControl labelControl_DIBALJamFlagCode;
        private CheckEdit checkEdit_DifPriceWithDibal;
        private CheckEdit checkEdit_UseTajmiOfDIBAL;
        private TextEdit textEdit_SQLinstance;
        private LabelControl labelControl_SQLinstance;
        private GroupControl groupControl_LSG;
        private TextEdit textEdit_LSGJamFlagCode;
        private CheckEdit checkEdit_SetPriceFromLSGScale;
        private LabelControl labelControl_LSGJamFlagCode;
        private CheckEdit checkEdit_DifPriceWithLSG;
        private CheckEdit checkEdit_UseTajmiOfLSG;
        private GroupControl groupControl_RADIN;
        private CheckEdit checkEdit_SetPriceFromRadinScale;
        private CheckEdit checkEdit_DifPriceWithRadin;
        private CheckEdit checkEdit_UseTajmiOfRadin;
        private SimpleButton simpleButton_MizanNetService;
        private CheckEdit checkEdit_AutoSabtSpeedInvoiceInDibal;
        private CheckEdit checkEdit_AutoSabtSpeedInvoiceInDiji;
        /// <summary>
        /// The start-index and length spin editors are kept as pairs, one pair each for the scale
        /// number and the receipt number.
        /// </summary>
        private SpinEdit spinEdit_DIBALScaleNOLength;
        private LabelControl labelControl_DIBALScaleNOLengthRagham;
        private LabelControl labelControl_DIBALScaleNOLength;
        private SpinEdit spinEdit_DIBALScaleNOStartIndex;
        private LabelControl labelControl_DIBALScaleNOStartIndex;
        private SpinEdit spinEdit_DIBALRecieptNOLength;
        private LabelControl labelControl_DIBALRecieptNOLengthRagham;
        private LabelControl labelControl_DIBALRecieptNOLength;
        private SpinEdit spinEdit_DIBALRecieptNOStartIndex;
        private LabelControl labelControl_DIBALRecieptNOStartIndex;
        private PanelControl panelControl_DIBALResidIndexSetting;
        private GroupControl groupControl_DibalPosScale;
        private CheckEdit checkEdit_UseDibalPosScale;
        private GroupControl groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType;
        private LookUpEdit lookUpEdit_AutoSabtSpeedInvoiceInDijiPos;
        private RadioGroup radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType;
        private GroupControl groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType;
        private LookUpEdit lookUpEdit_AutoSabtSpeedInvoiceInDibalPos;
        private RadioGroup radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType;
        private PanelControl panelControl_ScaleOffline;
        /// <summary>
        /// The offline-scale barcode layout is set as start index and length pairs for the product
        /// code and the weight, plus a separate gram length.
        /// </summary>
        private SpinEdit spinEdit_ScaleOfflineProductCodeLength;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private SpinEdit spinEdit_ScaleOfflineWeightStartIndex;
        private SpinEdit spinEdit_ScaleOfflineProductCodeStartIndex;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private SpinEdit spinEdit_ScaleOfflineWeightLength;
        private SimpleButton simpleButton_SetSefaultScaleOffline;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private SpinEdit spinEdit_ScaleGeramLength;
        private TextEdit textEdit_RADINWazniProduct_AnbarIdMotefareghe;
        private LabelControl labelControl_RADINWazniProduct_AnbarIdMotefareghe;
        private CheckEdit checkEdit_DontAllowRepeatedRadinInvoice;
        private SimpleButton simpleButton_RADINWazniProduct_AnbarIdMotefareghe;
        private SimpleButton simpleButton_DeleteRADINProductMotefareghe;
        private SimpleButton simpleButton_RADINTedadiProduct_AnbarIdMotefareghe;
        private TextEdit textEdit_RADINTedadiProduct_AnbarIdMotefareghe;
        private LabelControl labelControl_RADINTedadiProduct_AnbarIdMotefareghe;
        private CheckEdit checkEdit_RadinScaleMotefareghePriceZarbdar10;
        private CheckEdit checkEdit_UseRFIDRadinMKII;
        private CheckEdit checkEdit_UseDibaService;
        private SimpleButton simpleButton_DefaultDibalIndex;
        private ToolTipController toolTipController1;
        private CheckEdit checkEdit_ActiveRepeatEndBarcodeOfDibaService;
        private SimpleButton simpleButton_LSGTotalbarcodeHelp;
        private SimpleButton simpleButton1;
        private GroupControl groupControl_TozinSadrPosScale;
        private CheckEdit checkEdit_UsePosScaleTozinSadr;
        /// <summary>
        /// The serial port names for the POS scale and the serial-port scale are kept in separate
        /// combo boxes, so each scale can use a different port.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_PortNameOfPosScaleTozinSadr;
        private LabelControl labelControl_PortNameOfTozinSadrPosScale;
        private GroupControl groupControl_ComScale;
        private ComboBoxEdit comboBoxEdit_PortNameOfComScale;
        private LabelControl labelControl_PortNameOfComScale;
        private CheckEdit checkEdit_UseComScale;
        private LabelControl labelControl_BoudRateOfComScale;
        private ComboBoxEdit comboBoxEdit_BoudRateOfComScale;
        private SimpleButton simpleButton_DefaultComScale;
        private LabelControl labelControl_ComScaleType;
        private ComboBoxEdit comboBoxEdit_ComScaleType;

        #endregion

        #region Constructor

        /// <summary>
        /// Every control field below is null until InitializeComponent has run, so it must stay the
        /// first call here; nothing else in this constructor touches a control.
        /// </summary>
        public Scale_USControl()
        {
            InitializeComponent();
            // Each panel instance builds its own data-access helpers, so two open panels never
            // share one of these objects.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_AnbarDA = new AnbarDA();
            m_Product_AnbarDA = new Product_AnbarDA();

            // Created last and never left null by this constructor; since the field is public,
            // outside code can still replace it or set it to null afterwards.
            ScaleUSercontrolForm_DATA = new ScaleUSercontrolFormDATA();
        }

        #endregion

    }
}
