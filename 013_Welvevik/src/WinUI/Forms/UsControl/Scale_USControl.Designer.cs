using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Management;
using System.ServiceProcess;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Scale_USControl : myBaseUserControl
    {
        //بررسی وضعیت سرویس
        bool IsInActionMizanNetService = false;

        //برای محاسبه رکورد قبلی
        string LastScaleOfflineWeightLength = "", LastScaleOfflineWeightStartIndex = "", LastScaleOfflineProductCodeLength = "", LastScaleOfflineProductCodeStartIndex = "";

        //نوع فایل کانفیگ
        decimal ConfigType = 0;

        private DevExpress.XtraEditors.GroupControl groupControl_ScaleOffline;
        private DevExpress.XtraEditors.PanelControl panelControl_ScaleOffline;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        /// <summary>
        /// Gram digits are limited to 1..3, one typed character.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_ScaleGeramLength;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SetSefaultScaleOffline;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Start positions are zero-based, as the tooltip says. No MinValue is set, so the range is
        /// 0..7. With start 7 and length 5, the weight takes digits 7 through 11.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_ScaleOfflineWeightStartIndex;
        /// <summary>
        /// Also zero-based, 0..7. The code and weight ranges are not checked against each other
        /// here, so they can overlap.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_ScaleOfflineProductCodeStartIndex;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Weight length is 1..7 digits. A start of 7 with a length of 7 reaches digit 13.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_ScaleOfflineWeightLength;
        /// <summary>
        /// The count flag is a numeric N0 mask, at most two characters, so 0..99. It starts at "0".
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Few;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseDijiBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl_Few;
        private DevExpress.XtraEditors.LabelControl labelControl_Vazn;
        /// <summary>
        /// The weight flag follows the same rule as the count flag: two digits, 0..99, starting at
        /// "0".
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_Vazn;
        private DevExpress.XtraEditors.PanelControl panelControl_DIBALResidIndexSetting;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DefaultDibalIndex;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.LabelControl labelControl_DIBALScaleNOLengthRagham;
        private DevExpress.XtraEditors.LabelControl labelControl_DIBALRecieptNOStartIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_DIBALScaleNOLength;
        /// <summary>
        /// Receipt number start is zero-based, 0..20, and two characters may be typed.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_DIBALRecieptNOStartIndex;
        /// <summary>
        /// Scale number start is zero-based, 0..20.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_DIBALScaleNOStartIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_DIBALRecieptNOLength;
        private DevExpress.XtraEditors.LabelControl labelControl_DIBALScaleNOStartIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_DIBALRecieptNOLengthRagham;
        /// <summary>
        /// Receipt number length is 0..9.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_DIBALRecieptNOLength;
        private DevExpress.XtraEditors.GroupControl groupControl_DIGI;
        private DevExpress.XtraEditors.GroupControl groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_AutoSabtSpeedInvoiceInDijiPos;
        /// <summary>
        /// Settlement items carry values 0 for cash and 1 for card.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoSabtSpeedInvoiceInDiji;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MizanNetService;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SetPriceFromDigiScale;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DifPriceWithDIGI;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ShopnameFSize;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseTajmiOfDIGI;
        private DevExpress.XtraEditors.TextEdit textEdit_ShopnameText;
        private DevExpress.XtraEditors.LabelControl labelControl_ShopnameFSize;
        private DevExpress.XtraEditors.LabelControl labelControl_ShopnameText;
        private DevExpress.XtraEditors.GroupControl groupControl_DIBAL;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ActiveRepeatEndBarcodeOfDibaService;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseDibaService;
        private DevExpress.XtraEditors.GroupControl groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_AutoSabtSpeedInvoiceInDibalPos;
        private DevExpress.XtraEditors.RadioGroup radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoSabtSpeedInvoiceInDibal;
        /// <summary>
        /// The DIBAL total flag is two numeric digits, 0..99.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_DIBALJamFlagCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SetPriceFromDibalScale;
        private DevExpress.XtraEditors.LabelControl labelControl_DIBALJamFlagCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DifPriceWithDibal;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseTajmiOfDIBAL;
        /// <summary>
        /// Limited to 50 characters.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_SQLinstance;
        private DevExpress.XtraEditors.LabelControl labelControl_SQLinstance;
        private DevExpress.XtraEditors.GroupControl groupControl_LSG;
        private DevExpress.XtraEditors.SimpleButton simpleButton_LSGTotalbarcodeHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ProductUpdateForLSG;
        /// <summary>
        /// The LSG total flag is two numeric digits. The help tooltip gives the layout: two flag
        /// digits, then three scale digits, then the invoice number.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_LSGJamFlagCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SetPriceFromLSGScale;
        private DevExpress.XtraEditors.LabelControl labelControl_LSGJamFlagCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DifPriceWithLSG;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseTajmiOfLSG;
        private DevExpress.XtraEditors.GroupControl groupControl_RADIN;
        /// <summary>
        /// Only shows the RADIN total barcode help tooltip: seven serial digits, four invoice
        /// digits, then the device number in digits fourteen and fifteen.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseRFIDRadinMKII;
        /// <summary>
        /// When checked, the miscellaneous item price from the scale is multiplied by 10 on entry.
        /// For example, 1,500 read from the scale becomes 15,000.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_RadinScaleMotefareghePriceZarbdar10;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeleteRADINProductMotefareghe;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RADINTedadiProduct_AnbarIdMotefareghe;
        /// <summary>
        /// These boxes are read-only; the value comes only from the "..." buttons next to them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_RADINTedadiProduct_AnbarIdMotefareghe;
        private DevExpress.XtraEditors.LabelControl labelControl_RADINTedadiProduct_AnbarIdMotefareghe;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RADINWazniProduct_AnbarIdMotefareghe;
        /// <summary>
        /// Read-only, filled only by its "..." button.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_RADINWazniProduct_AnbarIdMotefareghe;
        private DevExpress.XtraEditors.LabelControl labelControl_RADINWazniProduct_AnbarIdMotefareghe;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DontAllowRepeatedRadinInvoice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SetPriceFromRadinScale;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DifPriceWithRadin;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseTajmiOfRadin;
        private DevExpress.XtraEditors.GroupControl groupControl_DibalPosScale;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseDibalPosScale;
        private DevExpress.XtraEditors.GroupControl groupControl_TozinSadrPosScale;
        private DevExpress.XtraEditors.LabelControl labelControl_PortNameOfTozinSadrPosScale;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UsePosScaleTozinSadr;
        private DevExpress.XtraEditors.GroupControl groupControl_ComScale;
        private DevExpress.XtraEditors.LabelControl labelControl_ComScaleType;
        /// <summary>
        /// Six fixed model names, with no free typing.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ComScaleType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DefaultComScale;
        private DevExpress.XtraEditors.LabelControl labelControl_BoudRateOfComScale;
        /// <summary>
        /// A fixed list of baud rates from 110 to 921600, with no free typing.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_BoudRateOfComScale;
        /// <summary>
        /// No items are set at design time; the list is filled elsewhere.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_PortNameOfComScale;
        private DevExpress.XtraEditors.LabelControl labelControl_PortNameOfComScale;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseComScale;

        /// <summary>
        /// برنامه نویسی سطع دسترسی
        /// </summary>
        private void SubClassNameControl()
        {
            // The offline barcode spinners are switched back on first, so a rerun for an admin
            // undoes an earlier lockout. The two flag boxes and the brand groups are not
            // re-enabled here; once off, they stay off.
            spinEdit_ScaleOfflineWeightLength.Enabled = true;
            spinEdit_ScaleOfflineWeightStartIndex.Enabled = true;
            spinEdit_ScaleOfflineProductCodeLength.Enabled = true;
            spinEdit_ScaleOfflineProductCodeStartIndex.Enabled = true;
            spinEdit_ScaleGeramLength.Enabled = true;

            // For a non-admin user the whole panel becomes read-only: the offline barcode layout
            // and every brand group are disabled.
            if (IsAdminUser == false)
            {
                textEdit_Vazn.Enabled = false;
                textEdit_Few.Enabled = false;
                spinEdit_ScaleOfflineWeightLength.Enabled = false;
                spinEdit_ScaleOfflineWeightStartIndex.Enabled = false;
                spinEdit_ScaleOfflineProductCodeLength.Enabled = false;
                spinEdit_ScaleOfflineProductCodeStartIndex.Enabled = false;
                spinEdit_ScaleGeramLength.Enabled = false;
                checkEdit_UseDijiBarcode.Enabled = false;
                simpleButton_SetSefaultScaleOffline.Enabled = false;

                groupControl_DIGI.Enabled = false;
                groupControl_DIBAL.Enabled = false;
                groupControl_LSG.Enabled = false;
                groupControl_RADIN.Enabled = false;
                groupControl_DibalPosScale.Enabled = false;
                groupControl_TozinSadrPosScale.Enabled = false;
                groupControl_ComScale.Enabled = false;
            }
        }

        #region BasicEvents

        private void textEdit_Vazn_TextChanged(object sender, EventArgs e)
        {
            // The CheckedChanged handler is detached while the check runs, so a checkbox change
            // made inside it does not run that handler again. It must be attached again right
            // after; if the call throws, the handler stays detached.
            checkEdit_UseDijiBarcode.CheckedChanged -= new System.EventHandler(checkEdit_UseDijiBarcode_CheckedChanged);

            CreateDigitalScalePricingFormatError();

            // This re-attaches with a new delegate, which matches the one removed above because
            // both point to the same method on the same instance.
            checkEdit_UseDijiBarcode.CheckedChanged += new System.EventHandler(checkEdit_UseDijiBarcode_CheckedChanged);
        }

        private void textEdit_Few_TextChanged(object sender, EventArgs e)
        {
            // Same detach and reattach rule as the weight flag box, for the count flag.
            checkEdit_UseDijiBarcode.CheckedChanged -= new System.EventHandler(checkEdit_UseDijiBarcode_CheckedChanged);

            CreateDigitalScalePricingFormatError();

            checkEdit_UseDijiBarcode.CheckedChanged += new System.EventHandler(checkEdit_UseDijiBarcode_CheckedChanged);
        }

        private void CreateDigitalScalePricingFormatError()
        {
        }

        /// <summary>
        /// This always returns null, so callers get no message text from it.
        /// </summary>
        private string ConfirmMassage()
        {
            return null;
        }

        private void simpleButton_LSGTotalbarcodeHelp_MouseOver(object sender, EventArgs e)
        {
        }

        //simpleButton
        private void simpleButton1_MouseOver(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void ModifiedData()
        {
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer-built layout. Each editor's BeginInit is paired with an EndInit at the end, so
        /// property setters do not fire validation midway. Event wiring here is the only place the
        /// handlers above are attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scale_USControl));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.groupControl_ScaleOffline = new DevExpress.XtraEditors.GroupControl();
            this.panelControl_ScaleOffline = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ScaleGeramLength = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton_SetSefaultScaleOffline = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit_ScaleOfflineProductCodeLength = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ScaleOfflineWeightStartIndex = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_ScaleOfflineProductCodeStartIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ScaleOfflineWeightLength = new DevExpress.XtraEditors.SpinEdit();
            this.textEdit_Few = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_UseDijiBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_Few = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Vazn = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Vazn = new DevExpress.XtraEditors.TextEdit();
            this.panelControl_DIBALResidIndexSetting = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_DefaultDibalIndex = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.spinEdit_DIBALScaleNOLength = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_DIBALScaleNOLengthRagham = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DIBALRecieptNOStartIndex = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DIBALScaleNOLength = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_DIBALRecieptNOStartIndex = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_DIBALScaleNOStartIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_DIBALRecieptNOLength = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DIBALScaleNOStartIndex = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DIBALRecieptNOLengthRagham = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_DIBALRecieptNOLength = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl_DIGI = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos = new DevExpress.XtraEditors.LookUpEdit();
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_AutoSabtSpeedInvoiceInDiji = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_MizanNetService = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_SetPriceFromDigiScale = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DifPriceWithDIGI = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_ShopnameFSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_UseTajmiOfDIGI = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_ShopnameText = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ShopnameFSize = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ShopnameText = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_DIBAL = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UseDibaService = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos = new DevExpress.XtraEditors.LookUpEdit();
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_AutoSabtSpeedInvoiceInDibal = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_DIBALJamFlagCode = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_SetPriceFromDibalScale = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_DIBALJamFlagCode = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_DifPriceWithDibal = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UseTajmiOfDIBAL = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_SQLinstance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SQLinstance = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_LSG = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_LSGTotalbarcodeHelp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ProductUpdateForLSG = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_LSGJamFlagCode = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_SetPriceFromLSGScale = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_LSGJamFlagCode = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_DifPriceWithLSG = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UseTajmiOfLSG = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_RADIN = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_UseRFIDRadinMKII = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_DeleteRADINProductMotefareghe = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RADINTedadiProduct_AnbarIdMotefareghe = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RADINWazniProduct_AnbarIdMotefareghe = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_DontAllowRepeatedRadinInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SetPriceFromRadinScale = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DifPriceWithRadin = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UseTajmiOfRadin = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_DibalPosScale = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_UseDibalPosScale = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_TozinSadrPosScale = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_PortNameOfTozinSadrPosScale = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_UsePosScaleTozinSadr = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_ComScale = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_ComScaleType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_ComScaleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton_DefaultComScale = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_BoudRateOfComScale = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_BoudRateOfComScale = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_PortNameOfComScale = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_PortNameOfComScale = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_UseComScale = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ScaleOffline)).BeginInit();
            this.groupControl_ScaleOffline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_ScaleOffline)).BeginInit();
            this.panelControl_ScaleOffline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleGeramLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleOfflineProductCodeLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleOfflineWeightStartIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleOfflineProductCodeStartIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleOfflineWeightLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseDijiBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Vazn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_DIBALResidIndexSetting)).BeginInit();
            this.panelControl_DIBALResidIndexSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DIBALScaleNOLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DIBALRecieptNOStartIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DIBALScaleNOStartIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DIBALRecieptNOLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DIGI)).BeginInit();
            this.groupControl_DIGI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType)).BeginInit();
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoSabtSpeedInvoiceInDiji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetPriceFromDigiScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DifPriceWithDIGI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ShopnameFSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseTajmiOfDIGI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShopnameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DIBAL)).BeginInit();
            this.groupControl_DIBAL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseDibaService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType)).BeginInit();
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoSabtSpeedInvoiceInDibal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DIBALJamFlagCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetPriceFromDibalScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DifPriceWithDibal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseTajmiOfDIBAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SQLinstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LSG)).BeginInit();
            this.groupControl_LSG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LSGJamFlagCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetPriceFromLSGScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DifPriceWithLSG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseTajmiOfLSG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_RADIN)).BeginInit();
            this.groupControl_RADIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseRFIDRadinMKII.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RadinScaleMotefareghePriceZarbdar10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontAllowRepeatedRadinInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetPriceFromRadinScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DifPriceWithRadin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseTajmiOfRadin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DibalPosScale)).BeginInit();
            this.groupControl_DibalPosScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseDibalPosScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TozinSadrPosScale)).BeginInit();
            this.groupControl_TozinSadrPosScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PortNameOfPosScaleTozinSadr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UsePosScaleTozinSadr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ComScale)).BeginInit();
            this.groupControl_ComScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ComScaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_BoudRateOfComScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PortNameOfComScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseComScale.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_ScaleOffline
            // 
            this.groupControl_ScaleOffline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_ScaleOffline.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ScaleOffline.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ScaleOffline.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ScaleOffline.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ScaleOffline.Controls.Add(this.panelControl_ScaleOffline);
            this.groupControl_ScaleOffline.Controls.Add(this.textEdit_Few);
            this.groupControl_ScaleOffline.Controls.Add(this.checkEdit_UseDijiBarcode);
            this.groupControl_ScaleOffline.Controls.Add(this.labelControl_Few);
            this.groupControl_ScaleOffline.Controls.Add(this.labelControl_Vazn);
            this.groupControl_ScaleOffline.Controls.Add(this.textEdit_Vazn);
            this.groupControl_ScaleOffline.Location = new System.Drawing.Point(200, 2);
            this.groupControl_ScaleOffline.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_ScaleOffline.Name = "groupControl_ScaleOffline";
            this.groupControl_ScaleOffline.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_ScaleOffline.Size = new System.Drawing.Size(604, 143);
            this.groupControl_ScaleOffline.TabIndex = 82;
            this.groupControl_ScaleOffline.Text = "تنظیمات آفلاین بارکد ترازو";
            // 
            // panelControl_ScaleOffline
            // 
            this.panelControl_ScaleOffline.Controls.Add(this.labelControl13);
            this.panelControl_ScaleOffline.Controls.Add(this.labelControl14);
            this.panelControl_ScaleOffline.Controls.Add(this.spinEdit_ScaleGeramLength);
            this.panelControl_ScaleOffline.Controls.Add(this.simpleButton_SetSefaultScaleOffline);
            this.panelControl_ScaleOffline.Controls.Add(this.spinEdit_ScaleOfflineProductCodeLength);
            this.panelControl_ScaleOffline.Controls.Add(this.labelControl7);
            this.panelControl_ScaleOffline.Controls.Add(this.labelControl8);
            this.panelControl_ScaleOffline.Controls.Add(this.labelControl9);
            this.panelControl_ScaleOffline.Controls.Add(this.spinEdit_ScaleOfflineWeightStartIndex);
            this.panelControl_ScaleOffline.Controls.Add(this.spinEdit_ScaleOfflineProductCodeStartIndex);
            this.panelControl_ScaleOffline.Controls.Add(this.labelControl10);
            this.panelControl_ScaleOffline.Controls.Add(this.labelControl11);
            this.panelControl_ScaleOffline.Controls.Add(this.labelControl12);
            this.panelControl_ScaleOffline.Controls.Add(this.spinEdit_ScaleOfflineWeightLength);
            this.panelControl_ScaleOffline.Location = new System.Drawing.Point(24, 56);
            this.panelControl_ScaleOffline.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl_ScaleOffline.Name = "panelControl_ScaleOffline";
            this.panelControl_ScaleOffline.Size = new System.Drawing.Size(532, 82);
            this.panelControl_ScaleOffline.TabIndex = 107;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(95, 18);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(75, 13);
            this.labelControl13.TabIndex = 107;
            this.labelControl13.Text = "تعداد ارقام گرم :";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(13, 18);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(17, 13);
            this.labelControl14.TabIndex = 108;
            this.labelControl14.Text = "رقم";
            // 
            // spinEdit_ScaleGeramLength
            // 
            this.spinEdit_ScaleGeramLength.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ScaleGeramLength.Location = new System.Drawing.Point(36, 14);
            this.spinEdit_ScaleGeramLength.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit_ScaleGeramLength.Name = "spinEdit_ScaleGeramLength";
            this.spinEdit_ScaleGeramLength.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ScaleGeramLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ScaleGeramLength.Properties.Mask.EditMask = "n0";
            this.spinEdit_ScaleGeramLength.Properties.MaxLength = 1;
            this.spinEdit_ScaleGeramLength.Properties.MaxValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinEdit_ScaleGeramLength.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ScaleGeramLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ScaleGeramLength.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_ScaleGeramLength.TabIndex = 109;
            this.spinEdit_ScaleGeramLength.EditValueChanged += new System.EventHandler(this.spinEdit_ScaleGeramLength_EditValueChanged);
            // 
            // simpleButton_SetSefaultScaleOffline
            // 
            this.simpleButton_SetSefaultScaleOffline.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SetSefaultScaleOffline.Appearance.Options.UseFont = true;
            this.simpleButton_SetSefaultScaleOffline.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SetSefaultScaleOffline.ImageOptions.Image")));
            this.simpleButton_SetSefaultScaleOffline.Location = new System.Drawing.Point(5, 36);
            this.simpleButton_SetSefaultScaleOffline.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_SetSefaultScaleOffline.Name = "simpleButton_SetSefaultScaleOffline";
            this.simpleButton_SetSefaultScaleOffline.Size = new System.Drawing.Size(139, 35);
            this.simpleButton_SetSefaultScaleOffline.TabIndex = 106;
            this.simpleButton_SetSefaultScaleOffline.Text = "پیش فرض";
            this.simpleButton_SetSefaultScaleOffline.Click += new System.EventHandler(this.simpleButton_SetSefaultScaleOffline_Click);
            // 
            // spinEdit_ScaleOfflineProductCodeLength
            // 
            this.spinEdit_ScaleOfflineProductCodeLength.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ScaleOfflineProductCodeLength.Location = new System.Drawing.Point(245, 40);
            this.spinEdit_ScaleOfflineProductCodeLength.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit_ScaleOfflineProductCodeLength.Name = "spinEdit_ScaleOfflineProductCodeLength";
            this.spinEdit_ScaleOfflineProductCodeLength.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ScaleOfflineProductCodeLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ScaleOfflineProductCodeLength.Properties.Mask.EditMask = "n0";
            this.spinEdit_ScaleOfflineProductCodeLength.Properties.MaxLength = 1;
            this.spinEdit_ScaleOfflineProductCodeLength.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEdit_ScaleOfflineProductCodeLength.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ScaleOfflineProductCodeLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ScaleOfflineProductCodeLength.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_ScaleOfflineProductCodeLength.TabIndex = 105;
            this.spinEdit_ScaleOfflineProductCodeLength.EditValueChanged += new System.EventHandler(this.spinEdit_ScaleOfflineProductCodeLength_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(221, 44);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(17, 13);
            this.labelControl7.TabIndex = 104;
            this.labelControl7.Text = "رقم";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(408, 18);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(91, 13);
            this.labelControl8.TabIndex = 96;
            this.labelControl8.Text = "شروع وزن/تعداد : از";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(304, 44);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(31, 13);
            this.labelControl9.TabIndex = 103;
            this.labelControl9.Text = "به طول";
            // 
            // spinEdit_ScaleOfflineWeightStartIndex
            // 
            this.spinEdit_ScaleOfflineWeightStartIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ScaleOfflineWeightStartIndex.Location = new System.Drawing.Point(349, 14);
            this.spinEdit_ScaleOfflineWeightStartIndex.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit_ScaleOfflineWeightStartIndex.Name = "spinEdit_ScaleOfflineWeightStartIndex";
            this.spinEdit_ScaleOfflineWeightStartIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ScaleOfflineWeightStartIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ScaleOfflineWeightStartIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_ScaleOfflineWeightStartIndex.Properties.MaxLength = 1;
            this.spinEdit_ScaleOfflineWeightStartIndex.Properties.MaxValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.spinEdit_ScaleOfflineWeightStartIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ScaleOfflineWeightStartIndex.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_ScaleOfflineWeightStartIndex.TabIndex = 97;
            this.spinEdit_ScaleOfflineWeightStartIndex.ToolTip = "شمارش ارقام بارکد از صفر شروع می شود";
            this.spinEdit_ScaleOfflineWeightStartIndex.EditValueChanged += new System.EventHandler(this.spinEdit_ScaleOfflineWeightStartIndex_EditValueChanged);
            // 
            // spinEdit_ScaleOfflineProductCodeStartIndex
            // 
            this.spinEdit_ScaleOfflineProductCodeStartIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ScaleOfflineProductCodeStartIndex.Location = new System.Drawing.Point(349, 40);
            this.spinEdit_ScaleOfflineProductCodeStartIndex.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit_ScaleOfflineProductCodeStartIndex.Name = "spinEdit_ScaleOfflineProductCodeStartIndex";
            this.spinEdit_ScaleOfflineProductCodeStartIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ScaleOfflineProductCodeStartIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ScaleOfflineProductCodeStartIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_ScaleOfflineProductCodeStartIndex.Properties.MaxLength = 1;
            this.spinEdit_ScaleOfflineProductCodeStartIndex.Properties.MaxValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.spinEdit_ScaleOfflineProductCodeStartIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ScaleOfflineProductCodeStartIndex.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_ScaleOfflineProductCodeStartIndex.TabIndex = 102;
            this.spinEdit_ScaleOfflineProductCodeStartIndex.ToolTip = "شمارش ارقام بارکد از صفر شروع می شود";
            this.spinEdit_ScaleOfflineProductCodeStartIndex.EditValueChanged += new System.EventHandler(this.spinEdit_ScaleOfflineProductCodeStartIndex_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(304, 18);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(31, 13);
            this.labelControl10.TabIndex = 98;
            this.labelControl10.Text = "به طول";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(408, 44);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(77, 13);
            this.labelControl11.TabIndex = 101;
            this.labelControl11.Text = "شروع کد کالا : از";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(221, 18);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(17, 13);
            this.labelControl12.TabIndex = 99;
            this.labelControl12.Text = "رقم";
            // 
            // spinEdit_ScaleOfflineWeightLength
            // 
            this.spinEdit_ScaleOfflineWeightLength.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ScaleOfflineWeightLength.Location = new System.Drawing.Point(245, 14);
            this.spinEdit_ScaleOfflineWeightLength.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit_ScaleOfflineWeightLength.Name = "spinEdit_ScaleOfflineWeightLength";
            this.spinEdit_ScaleOfflineWeightLength.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ScaleOfflineWeightLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ScaleOfflineWeightLength.Properties.Mask.EditMask = "n0";
            this.spinEdit_ScaleOfflineWeightLength.Properties.MaxLength = 1;
            this.spinEdit_ScaleOfflineWeightLength.Properties.MaxValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.spinEdit_ScaleOfflineWeightLength.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ScaleOfflineWeightLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ScaleOfflineWeightLength.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_ScaleOfflineWeightLength.TabIndex = 100;
            this.spinEdit_ScaleOfflineWeightLength.EditValueChanged += new System.EventHandler(this.spinEdit_ScaleOfflineWeightLength_EditValueChanged);
            // 
            // textEdit_Few
            // 
            this.textEdit_Few.EditValue = "0";
            this.textEdit_Few.Location = new System.Drawing.Point(55, 31);
            this.textEdit_Few.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Few.Name = "textEdit_Few";
            this.textEdit_Few.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Few.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Few.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Few.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Few.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Few.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Few.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Few.Properties.Mask.BeepOnError = true;
            this.textEdit_Few.Properties.Mask.EditMask = "N0";
            this.textEdit_Few.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Few.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Few.Properties.MaxLength = 2;
            this.textEdit_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Few.Size = new System.Drawing.Size(29, 20);
            this.textEdit_Few.TabIndex = 92;
            this.textEdit_Few.ToolTip = "تنظیم سراسری";
            this.textEdit_Few.EditValueChanged += new System.EventHandler(this.textEdit_Few_EditValueChanged);
            this.textEdit_Few.TextChanged += new System.EventHandler(this.textEdit_Few_TextChanged);
            this.textEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Few_KeyPress);
            this.textEdit_Few.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Few_Validating);
            // 
            // checkEdit_UseDijiBarcode
            // 
            this.checkEdit_UseDijiBarcode.Location = new System.Drawing.Point(331, 31);
            this.checkEdit_UseDijiBarcode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UseDijiBarcode.Name = "checkEdit_UseDijiBarcode";
            this.checkEdit_UseDijiBarcode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseDijiBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseDijiBarcode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseDijiBarcode.Properties.AutoWidth = true;
            this.checkEdit_UseDijiBarcode.Properties.Caption = "قابلیت خواندن بارکد از ترازوی دیجیتال";
            this.checkEdit_UseDijiBarcode.Size = new System.Drawing.Size(188, 19);
            this.checkEdit_UseDijiBarcode.TabIndex = 83;
            this.checkEdit_UseDijiBarcode.ToolTip = "تنظیم سراسری";
            this.checkEdit_UseDijiBarcode.CheckedChanged += new System.EventHandler(this.checkEdit_UseDijiBarcode_CheckedChanged);
            // 
            // labelControl_Few
            // 
            this.labelControl_Few.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Few.Appearance.Options.UseFont = true;
            this.labelControl_Few.Location = new System.Drawing.Point(89, 34);
            this.labelControl_Few.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Few.Name = "labelControl_Few";
            this.labelControl_Few.Size = new System.Drawing.Size(73, 13);
            this.labelControl_Few.TabIndex = 91;
            this.labelControl_Few.Text = "مشخصه تعداد :";
            // 
            // labelControl_Vazn
            // 
            this.labelControl_Vazn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Vazn.Appearance.Options.UseFont = true;
            this.labelControl_Vazn.Location = new System.Drawing.Point(235, 34);
            this.labelControl_Vazn.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Vazn.Name = "labelControl_Vazn";
            this.labelControl_Vazn.Size = new System.Drawing.Size(66, 13);
            this.labelControl_Vazn.TabIndex = 90;
            this.labelControl_Vazn.Text = "مشخصه وزن :";
            // 
            // textEdit_Vazn
            // 
            this.textEdit_Vazn.EditValue = "0";
            this.textEdit_Vazn.Location = new System.Drawing.Point(202, 31);
            this.textEdit_Vazn.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Vazn.Name = "textEdit_Vazn";
            this.textEdit_Vazn.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Vazn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Vazn.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Vazn.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Vazn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Vazn.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Vazn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Vazn.Properties.Mask.BeepOnError = true;
            this.textEdit_Vazn.Properties.Mask.EditMask = "N0";
            this.textEdit_Vazn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Vazn.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Vazn.Properties.MaxLength = 2;
            this.textEdit_Vazn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Vazn.Size = new System.Drawing.Size(29, 20);
            this.textEdit_Vazn.TabIndex = 86;
            this.textEdit_Vazn.ToolTip = "تنظیم سراسری";
            this.textEdit_Vazn.EditValueChanged += new System.EventHandler(this.textEdit_Vazn_EditValueChanged);
            this.textEdit_Vazn.TextChanged += new System.EventHandler(this.textEdit_Vazn_TextChanged);
            this.textEdit_Vazn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Vazn_KeyPress);
            this.textEdit_Vazn.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Vazn_Validating);
            // 
            // panelControl_DIBALResidIndexSetting
            // 
            this.panelControl_DIBALResidIndexSetting.Controls.Add(this.simpleButton_DefaultDibalIndex);
            this.panelControl_DIBALResidIndexSetting.Controls.Add(this.spinEdit_DIBALScaleNOLength);
            this.panelControl_DIBALResidIndexSetting.Controls.Add(this.labelControl_DIBALScaleNOLengthRagham);
            this.panelControl_DIBALResidIndexSetting.Controls.Add(this.labelControl_DIBALRecieptNOStartIndex);
            this.panelControl_DIBALResidIndexSetting.Controls.Add(this.labelControl_DIBALScaleNOLength);
            this.panelControl_DIBALResidIndexSetting.Controls.Add(this.spinEdit_DIBALRecieptNOStartIndex);
            this.panelControl_DIBALResidIndexSetting.Controls.Add(this.spinEdit_DIBALScaleNOStartIndex);
            this.panelControl_DIBALResidIndexSetting.Controls.Add(this.labelControl_DIBALRecieptNOLength);
            this.panelControl_DIBALResidIndexSetting.Controls.Add(this.labelControl_DIBALScaleNOStartIndex);
            this.panelControl_DIBALResidIndexSetting.Controls.Add(this.labelControl_DIBALRecieptNOLengthRagham);
            this.panelControl_DIBALResidIndexSetting.Controls.Add(this.spinEdit_DIBALRecieptNOLength);
            this.panelControl_DIBALResidIndexSetting.Location = new System.Drawing.Point(200, 128);
            this.panelControl_DIBALResidIndexSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl_DIBALResidIndexSetting.Name = "panelControl_DIBALResidIndexSetting";
            this.panelControl_DIBALResidIndexSetting.Size = new System.Drawing.Size(355, 88);
            this.panelControl_DIBALResidIndexSetting.TabIndex = 106;
            // 
            // simpleButton_DefaultDibalIndex
            // 
            this.simpleButton_DefaultDibalIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DefaultDibalIndex.Appearance.Options.UseFont = true;
            this.simpleButton_DefaultDibalIndex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DefaultDibalIndex.ImageOptions.Image")));
            this.simpleButton_DefaultDibalIndex.Location = new System.Drawing.Point(32, 48);
            this.simpleButton_DefaultDibalIndex.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_DefaultDibalIndex.Name = "simpleButton_DefaultDibalIndex";
            this.simpleButton_DefaultDibalIndex.Size = new System.Drawing.Size(157, 36);
            this.simpleButton_DefaultDibalIndex.TabIndex = 106;
            this.simpleButton_DefaultDibalIndex.Text = "پیش فرض اندیسها";
            this.simpleButton_DefaultDibalIndex.ToolTipController = this.toolTipController1;
            this.simpleButton_DefaultDibalIndex.Click += new System.EventHandler(this.simpleButton_DefaultDibalIndex_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController1.Appearance.Options.UseFont = true;
            this.toolTipController1.Appearance.Options.UseTextOptions = true;
            this.toolTipController1.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.Yes;
            this.toolTipController1.AppearanceTitle.Options.UseTextOptions = true;
            this.toolTipController1.AppearanceTitle.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.Yes;
            this.toolTipController1.KeepWhileHovered = true;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ShowBeak = true;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // spinEdit_DIBALScaleNOLength
            // 
            this.spinEdit_DIBALScaleNOLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_DIBALScaleNOLength.Location = new System.Drawing.Point(32, 26);
            this.spinEdit_DIBALScaleNOLength.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit_DIBALScaleNOLength.Name = "spinEdit_DIBALScaleNOLength";
            this.spinEdit_DIBALScaleNOLength.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_DIBALScaleNOLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_DIBALScaleNOLength.Properties.Mask.EditMask = "n0";
            this.spinEdit_DIBALScaleNOLength.Properties.MaxLength = 1;
            this.spinEdit_DIBALScaleNOLength.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinEdit_DIBALScaleNOLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_DIBALScaleNOLength.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_DIBALScaleNOLength.TabIndex = 105;
            this.spinEdit_DIBALScaleNOLength.EditValueChanged += new System.EventHandler(this.spinEdit_DIBALScaleNOLength_EditValueChanged);
            // 
            // labelControl_DIBALScaleNOLengthRagham
            // 
            this.labelControl_DIBALScaleNOLengthRagham.Location = new System.Drawing.Point(10, 30);
            this.labelControl_DIBALScaleNOLengthRagham.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_DIBALScaleNOLengthRagham.Name = "labelControl_DIBALScaleNOLengthRagham";
            this.labelControl_DIBALScaleNOLengthRagham.Size = new System.Drawing.Size(17, 13);
            this.labelControl_DIBALScaleNOLengthRagham.TabIndex = 104;
            this.labelControl_DIBALScaleNOLengthRagham.Text = "رقم";
            // 
            // labelControl_DIBALRecieptNOStartIndex
            // 
            this.labelControl_DIBALRecieptNOStartIndex.Location = new System.Drawing.Point(197, 7);
            this.labelControl_DIBALRecieptNOStartIndex.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_DIBALRecieptNOStartIndex.Name = "labelControl_DIBALRecieptNOStartIndex";
            this.labelControl_DIBALRecieptNOStartIndex.Size = new System.Drawing.Size(106, 13);
            this.labelControl_DIBALRecieptNOStartIndex.TabIndex = 96;
            this.labelControl_DIBALRecieptNOStartIndex.Text = "شروع شماره رسید : از";
            // 
            // labelControl_DIBALScaleNOLength
            // 
            this.labelControl_DIBALScaleNOLength.Location = new System.Drawing.Point(91, 30);
            this.labelControl_DIBALScaleNOLength.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_DIBALScaleNOLength.Name = "labelControl_DIBALScaleNOLength";
            this.labelControl_DIBALScaleNOLength.Size = new System.Drawing.Size(31, 13);
            this.labelControl_DIBALScaleNOLength.TabIndex = 103;
            this.labelControl_DIBALScaleNOLength.Text = "به طول";
            // 
            // spinEdit_DIBALRecieptNOStartIndex
            // 
            this.spinEdit_DIBALRecieptNOStartIndex.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_DIBALRecieptNOStartIndex.Location = new System.Drawing.Point(137, 3);
            this.spinEdit_DIBALRecieptNOStartIndex.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit_DIBALRecieptNOStartIndex.Name = "spinEdit_DIBALRecieptNOStartIndex";
            this.spinEdit_DIBALRecieptNOStartIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_DIBALRecieptNOStartIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_DIBALRecieptNOStartIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_DIBALRecieptNOStartIndex.Properties.MaxLength = 2;
            this.spinEdit_DIBALRecieptNOStartIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_DIBALRecieptNOStartIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_DIBALRecieptNOStartIndex.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_DIBALRecieptNOStartIndex.TabIndex = 97;
            this.spinEdit_DIBALRecieptNOStartIndex.ToolTip = "شمارش ارقام بارکد از صفر شروع می شود";
            this.spinEdit_DIBALRecieptNOStartIndex.EditValueChanged += new System.EventHandler(this.spinEdit_DIBALRecieptNOStartIndex_EditValueChanged);
            // 
            // spinEdit_DIBALScaleNOStartIndex
            // 
            this.spinEdit_DIBALScaleNOStartIndex.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_DIBALScaleNOStartIndex.Location = new System.Drawing.Point(137, 26);
            this.spinEdit_DIBALScaleNOStartIndex.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit_DIBALScaleNOStartIndex.Name = "spinEdit_DIBALScaleNOStartIndex";
            this.spinEdit_DIBALScaleNOStartIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_DIBALScaleNOStartIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_DIBALScaleNOStartIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_DIBALScaleNOStartIndex.Properties.MaxLength = 2;
            this.spinEdit_DIBALScaleNOStartIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_DIBALScaleNOStartIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_DIBALScaleNOStartIndex.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_DIBALScaleNOStartIndex.TabIndex = 102;
            this.spinEdit_DIBALScaleNOStartIndex.ToolTip = "شمارش ارقام بارکد از صفر شروع می شود";
            this.spinEdit_DIBALScaleNOStartIndex.EditValueChanged += new System.EventHandler(this.spinEdit_DIBALScaleNOStartIndex_EditValueChanged);
            // 
            // labelControl_DIBALRecieptNOLength
            // 
            this.labelControl_DIBALRecieptNOLength.Location = new System.Drawing.Point(91, 7);
            this.labelControl_DIBALRecieptNOLength.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_DIBALRecieptNOLength.Name = "labelControl_DIBALRecieptNOLength";
            this.labelControl_DIBALRecieptNOLength.Size = new System.Drawing.Size(31, 13);
            this.labelControl_DIBALRecieptNOLength.TabIndex = 98;
            this.labelControl_DIBALRecieptNOLength.Text = "به طول";
            // 
            // labelControl_DIBALScaleNOStartIndex
            // 
            this.labelControl_DIBALScaleNOStartIndex.Location = new System.Drawing.Point(197, 30);
            this.labelControl_DIBALScaleNOStartIndex.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_DIBALScaleNOStartIndex.Name = "labelControl_DIBALScaleNOStartIndex";
            this.labelControl_DIBALScaleNOStartIndex.Size = new System.Drawing.Size(101, 13);
            this.labelControl_DIBALScaleNOStartIndex.TabIndex = 101;
            this.labelControl_DIBALScaleNOStartIndex.Text = "شروع شماره ترازو : از";
            // 
            // labelControl_DIBALRecieptNOLengthRagham
            // 
            this.labelControl_DIBALRecieptNOLengthRagham.Location = new System.Drawing.Point(10, 7);
            this.labelControl_DIBALRecieptNOLengthRagham.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_DIBALRecieptNOLengthRagham.Name = "labelControl_DIBALRecieptNOLengthRagham";
            this.labelControl_DIBALRecieptNOLengthRagham.Size = new System.Drawing.Size(17, 13);
            this.labelControl_DIBALRecieptNOLengthRagham.TabIndex = 99;
            this.labelControl_DIBALRecieptNOLengthRagham.Text = "رقم";
            // 
            // spinEdit_DIBALRecieptNOLength
            // 
            this.spinEdit_DIBALRecieptNOLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_DIBALRecieptNOLength.Location = new System.Drawing.Point(32, 3);
            this.spinEdit_DIBALRecieptNOLength.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit_DIBALRecieptNOLength.Name = "spinEdit_DIBALRecieptNOLength";
            this.spinEdit_DIBALRecieptNOLength.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_DIBALRecieptNOLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_DIBALRecieptNOLength.Properties.Mask.EditMask = "n0";
            this.spinEdit_DIBALRecieptNOLength.Properties.MaxLength = 1;
            this.spinEdit_DIBALRecieptNOLength.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinEdit_DIBALRecieptNOLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_DIBALRecieptNOLength.Size = new System.Drawing.Size(53, 20);
            this.spinEdit_DIBALRecieptNOLength.TabIndex = 100;
            this.spinEdit_DIBALRecieptNOLength.EditValueChanged += new System.EventHandler(this.spinEdit_DIBALRecieptNOLength_EditValueChanged);
            // 
            // groupControl_DIGI
            // 
            this.groupControl_DIGI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_DIGI.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_DIGI.AppearanceCaption.Options.UseFont = true;
            this.groupControl_DIGI.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_DIGI.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_DIGI.Controls.Add(this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType);
            this.groupControl_DIGI.Controls.Add(this.checkEdit_AutoSabtSpeedInvoiceInDiji);
            this.groupControl_DIGI.Controls.Add(this.simpleButton_MizanNetService);
            this.groupControl_DIGI.Controls.Add(this.checkEdit_SetPriceFromDigiScale);
            this.groupControl_DIGI.Controls.Add(this.checkEdit_DifPriceWithDIGI);
            this.groupControl_DIGI.Controls.Add(this.comboBoxEdit_ShopnameFSize);
            this.groupControl_DIGI.Controls.Add(this.checkEdit_UseTajmiOfDIGI);
            this.groupControl_DIGI.Controls.Add(this.textEdit_ShopnameText);
            this.groupControl_DIGI.Controls.Add(this.labelControl_ShopnameFSize);
            this.groupControl_DIGI.Controls.Add(this.labelControl_ShopnameText);
            this.groupControl_DIGI.Location = new System.Drawing.Point(200, 149);
            this.groupControl_DIGI.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_DIGI.Name = "groupControl_DIGI";
            this.groupControl_DIGI.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_DIGI.Size = new System.Drawing.Size(604, 212);
            this.groupControl_DIGI.TabIndex = 93;
            this.groupControl_DIGI.Text = "DIGI";
            // 
            // groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType
            // 
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.Controls.Add(this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos);
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.Controls.Add(this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType);
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.Location = new System.Drawing.Point(10, 132);
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.Name = "groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType";
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.Size = new System.Drawing.Size(199, 75);
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.TabIndex = 99;
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.Text = "نوع تسویه فاکتورهای اتوماتیک";
            // 
            // lookUpEdit_AutoSabtSpeedInvoiceInDijiPos
            // 
            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Location = new System.Drawing.Point(6, 51);
            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Name = "lookUpEdit_AutoSabtSpeedInvoiceInDijiPos";
            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Size = new System.Drawing.Size(175, 20);
            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.TabIndex = 95;
            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos_QueryPopUp);
            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.EditValueChanged += new System.EventHandler(this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos_EditValueChanged);
            // 
            // radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType
            // 
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.Location = new System.Drawing.Point(6, 23);
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.Name = "radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType";
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.Wellenia_ActivePlusMultiKeys = true;
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.Properties.Columns = 2;
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نقد", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کارت", true, 1)});
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.Size = new System.Drawing.Size(175, 26);
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.TabIndex = 108;
            this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType_SelectedIndexChanged);
            // 
            // checkEdit_AutoSabtSpeedInvoiceInDiji
            // 
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.Location = new System.Drawing.Point(355, 70);
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.Name = "checkEdit_AutoSabtSpeedInvoiceInDiji";
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.Properties.AutoWidth = true;
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.Properties.Caption = "ثبت اتوماتیک فاکتور های ارسالی از ترازو";
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.Size = new System.Drawing.Size(204, 19);
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.TabIndex = 96;
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_AutoSabtSpeedInvoiceInDiji.CheckedChanged += new System.EventHandler(this.checkEdit_AutoSabtSpeedInvoiceInDiji_CheckedChanged);
            // 
            // simpleButton_MizanNetService
            // 
            this.simpleButton_MizanNetService.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MizanNetService.Appearance.Options.UseFont = true;
            this.simpleButton_MizanNetService.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MizanNetService.ImageOptions.Image")));
            this.simpleButton_MizanNetService.Location = new System.Drawing.Point(10, 75);
            this.simpleButton_MizanNetService.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_MizanNetService.Name = "simpleButton_MizanNetService";
            this.simpleButton_MizanNetService.Size = new System.Drawing.Size(138, 29);
            this.simpleButton_MizanNetService.TabIndex = 97;
            this.simpleButton_MizanNetService.Text = "Start Service";
            this.simpleButton_MizanNetService.ToolTip = "وضعیت سرویس ترازوی دیجی";
            this.simpleButton_MizanNetService.Click += new System.EventHandler(this.simpleButton_MizanNetService_Click);
            // 
            // checkEdit_SetPriceFromDigiScale
            // 
            this.checkEdit_SetPriceFromDigiScale.Location = new System.Drawing.Point(218, 108);
            this.checkEdit_SetPriceFromDigiScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_SetPriceFromDigiScale.Name = "checkEdit_SetPriceFromDigiScale";
            this.checkEdit_SetPriceFromDigiScale.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SetPriceFromDigiScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SetPriceFromDigiScale.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SetPriceFromDigiScale.Properties.AutoWidth = true;
            this.checkEdit_SetPriceFromDigiScale.Properties.Caption = "درصورت اختلاف قیمت بین کامپیوتر و ترازو ، از قیمت ترازو استفاده گردد";
            this.checkEdit_SetPriceFromDigiScale.Size = new System.Drawing.Size(341, 19);
            this.checkEdit_SetPriceFromDigiScale.TabIndex = 93;
            this.checkEdit_SetPriceFromDigiScale.ToolTip = "تنظیم سراسری";
            this.checkEdit_SetPriceFromDigiScale.CheckedChanged += new System.EventHandler(this.checkEdit_SetPriceFromDigiScale_CheckedChanged);
            // 
            // checkEdit_DifPriceWithDIGI
            // 
            this.checkEdit_DifPriceWithDIGI.Location = new System.Drawing.Point(184, 90);
            this.checkEdit_DifPriceWithDIGI.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_DifPriceWithDIGI.Name = "checkEdit_DifPriceWithDIGI";
            this.checkEdit_DifPriceWithDIGI.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DifPriceWithDIGI.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DifPriceWithDIGI.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DifPriceWithDIGI.Properties.AutoWidth = true;
            this.checkEdit_DifPriceWithDIGI.Properties.Caption = "در فروش ، در صورت اختلاف قیمت کالا بین کامپیوتر و ترازو ، هشدار داده شود .";
            this.checkEdit_DifPriceWithDIGI.Size = new System.Drawing.Size(375, 19);
            this.checkEdit_DifPriceWithDIGI.TabIndex = 94;
            this.checkEdit_DifPriceWithDIGI.ToolTip = "تنظیم سراسری";
            this.checkEdit_DifPriceWithDIGI.CheckedChanged += new System.EventHandler(this.checkEdit_DifPriceWithDIGI_CheckedChanged);
            // 
            // comboBoxEdit_ShopnameFSize
            // 
            this.comboBoxEdit_ShopnameFSize.Location = new System.Drawing.Point(155, 29);
            this.comboBoxEdit_ShopnameFSize.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.comboBoxEdit_ShopnameFSize.Name = "comboBoxEdit_ShopnameFSize";
            this.comboBoxEdit_ShopnameFSize.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ShopnameFSize.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ShopnameFSize.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ShopnameFSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ShopnameFSize.Properties.Items.AddRange(new object[] {
            "S1",
            "S2",
            "S3",
            "S4",
            "S5",
            "M1",
            "M2",
            "M3",
            "M4",
            "M5"});
            this.comboBoxEdit_ShopnameFSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ShopnameFSize.Size = new System.Drawing.Size(74, 20);
            this.comboBoxEdit_ShopnameFSize.TabIndex = 94;
            this.comboBoxEdit_ShopnameFSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_ShopnameFSize_SelectedIndexChanged);
            // 
            // checkEdit_UseTajmiOfDIGI
            // 
            this.checkEdit_UseTajmiOfDIGI.Location = new System.Drawing.Point(428, 28);
            this.checkEdit_UseTajmiOfDIGI.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UseTajmiOfDIGI.Name = "checkEdit_UseTajmiOfDIGI";
            this.checkEdit_UseTajmiOfDIGI.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseTajmiOfDIGI.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseTajmiOfDIGI.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseTajmiOfDIGI.Properties.AutoWidth = true;
            this.checkEdit_UseTajmiOfDIGI.Properties.Caption = "اسفاده از خاصیت تجمیع";
            this.checkEdit_UseTajmiOfDIGI.Size = new System.Drawing.Size(131, 19);
            this.checkEdit_UseTajmiOfDIGI.TabIndex = 83;
            this.checkEdit_UseTajmiOfDIGI.ToolTip = "تنظیم سراسری";
            this.checkEdit_UseTajmiOfDIGI.CheckedChanged += new System.EventHandler(this.checkEdit_UseTajmiOfDIGI_CheckedChanged);
            // 
            // textEdit_ShopnameText
            // 
            this.textEdit_ShopnameText.Location = new System.Drawing.Point(4, 50);
            this.textEdit_ShopnameText.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_ShopnameText.Name = "textEdit_ShopnameText";
            this.textEdit_ShopnameText.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ShopnameText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ShopnameText.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ShopnameText.Properties.MaxLength = 100;
            this.textEdit_ShopnameText.Size = new System.Drawing.Size(227, 20);
            this.textEdit_ShopnameText.TabIndex = 94;
            this.textEdit_ShopnameText.EditValueChanged += new System.EventHandler(this.textEdit_ShopnameText_EditValueChanged);
            this.textEdit_ShopnameText.TextChanged += new System.EventHandler(this.textEdit_ShopnameText_TextChanged);
            // 
            // labelControl_ShopnameFSize
            // 
            this.labelControl_ShopnameFSize.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ShopnameFSize.Appearance.Options.UseFont = true;
            this.labelControl_ShopnameFSize.Location = new System.Drawing.Point(235, 31);
            this.labelControl_ShopnameFSize.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ShopnameFSize.Name = "labelControl_ShopnameFSize";
            this.labelControl_ShopnameFSize.Size = new System.Drawing.Size(122, 13);
            this.labelControl_ShopnameFSize.TabIndex = 91;
            this.labelControl_ShopnameFSize.Text = "سایز نام فروشگاه در چاپ :";
            // 
            // labelControl_ShopnameText
            // 
            this.labelControl_ShopnameText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ShopnameText.Appearance.Options.UseFont = true;
            this.labelControl_ShopnameText.Location = new System.Drawing.Point(235, 53);
            this.labelControl_ShopnameText.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ShopnameText.Name = "labelControl_ShopnameText";
            this.labelControl_ShopnameText.Size = new System.Drawing.Size(137, 13);
            this.labelControl_ShopnameText.TabIndex = 90;
            this.labelControl_ShopnameText.Text = "نام فروشگاه در ترازوی دیجی :";
            // 
            // groupControl_DIBAL
            // 
            this.groupControl_DIBAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_DIBAL.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_DIBAL.AppearanceCaption.Options.UseFont = true;
            this.groupControl_DIBAL.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_DIBAL.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_DIBAL.Controls.Add(this.checkEdit_ActiveRepeatEndBarcodeOfDibaService);
            this.groupControl_DIBAL.Controls.Add(this.checkEdit_UseDibaService);
            this.groupControl_DIBAL.Controls.Add(this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType);
            this.groupControl_DIBAL.Controls.Add(this.panelControl_DIBALResidIndexSetting);
            this.groupControl_DIBAL.Controls.Add(this.checkEdit_AutoSabtSpeedInvoiceInDibal);
            this.groupControl_DIBAL.Controls.Add(this.textEdit_DIBALJamFlagCode);
            this.groupControl_DIBAL.Controls.Add(this.checkEdit_SetPriceFromDibalScale);
            this.groupControl_DIBAL.Controls.Add(this.labelControl_DIBALJamFlagCode);
            this.groupControl_DIBAL.Controls.Add(this.checkEdit_DifPriceWithDibal);
            this.groupControl_DIBAL.Controls.Add(this.checkEdit_UseTajmiOfDIBAL);
            this.groupControl_DIBAL.Controls.Add(this.textEdit_SQLinstance);
            this.groupControl_DIBAL.Controls.Add(this.labelControl_SQLinstance);
            this.groupControl_DIBAL.Location = new System.Drawing.Point(200, 365);
            this.groupControl_DIBAL.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_DIBAL.Name = "groupControl_DIBAL";
            this.groupControl_DIBAL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_DIBAL.Size = new System.Drawing.Size(604, 221);
            this.groupControl_DIBAL.TabIndex = 95;
            this.groupControl_DIBAL.Text = "DIBAL";
            // 
            // checkEdit_ActiveRepeatEndBarcodeOfDibaService
            // 
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Location = new System.Drawing.Point(6, 68);
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Name = "checkEdit_ActiveRepeatEndBarcodeOfDibaService";
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Properties.AutoWidth = true;
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Properties.Caption = "تکرار خواندن بارکد سرجمع فعال باشد";
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Size = new System.Drawing.Size(190, 19);
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.TabIndex = 108;
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.ToolTip = "تنظیم سراسری ، اگر این گزینه علامت داشته باشد یعنی اینکه کاربر می تواند بارکد سرجمع رسید ترازو را به دفعات اسکن کند و اقلام آن را در فاکتور درج نماید";
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.CheckedChanged += new System.EventHandler(this.checkEdit_ActiveRepeatEndBarcodeOfDibaService_CheckedChanged);
            // 
            // checkEdit_UseDibaService
            // 
            this.checkEdit_UseDibaService.Location = new System.Drawing.Point(402, 44);
            this.checkEdit_UseDibaService.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UseDibaService.Name = "checkEdit_UseDibaService";
            this.checkEdit_UseDibaService.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseDibaService.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseDibaService.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseDibaService.Properties.AutoWidth = true;
            this.checkEdit_UseDibaService.Properties.Caption = "اسفاده از سرویس DibaService";
            this.checkEdit_UseDibaService.Size = new System.Drawing.Size(165, 19);
            this.checkEdit_UseDibaService.TabIndex = 107;
            this.checkEdit_UseDibaService.ToolTip = "تنظیم سراسری ، اگر این گزینه علامت نداشته باشد یعنی از نرم افزار واسط OnlineSales استفاده می کنید";
            this.checkEdit_UseDibaService.CheckedChanged += new System.EventHandler(this.checkEdit_UseDibaService_CheckedChanged);
            // 
            // groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType
            // 
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.Controls.Add(this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos);
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.Controls.Add(this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType);
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.Location = new System.Drawing.Point(4, 128);
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.Name = "groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType";
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.Size = new System.Drawing.Size(192, 88);
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.TabIndex = 98;
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.Text = "نوع تسویه فاکتورهای اتوماتیک";
            // 
            // lookUpEdit_AutoSabtSpeedInvoiceInDibalPos
            // 
            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Location = new System.Drawing.Point(5, 56);
            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Name = "lookUpEdit_AutoSabtSpeedInvoiceInDibalPos";
            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Size = new System.Drawing.Size(175, 20);
            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.TabIndex = 95;
            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.ToolTip = "حساس به نام کامپیوتر";
            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos_QueryPopUp);
            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.EditValueChanged += new System.EventHandler(this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos_EditValueChanged);
            // 
            // radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType
            // 
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.Location = new System.Drawing.Point(6, 23);
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.Name = "radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType";
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.Wellenia_ActivePlusMultiKeys = true;
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.Properties.Columns = 2;
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نقد", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کارت", true, 1)});
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.Size = new System.Drawing.Size(175, 26);
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.TabIndex = 108;
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.ToolTip = "حساس به نام کامپیوتر";
            this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType_SelectedIndexChanged);
            // 
            // checkEdit_AutoSabtSpeedInvoiceInDibal
            // 
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.Location = new System.Drawing.Point(363, 63);
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.Name = "checkEdit_AutoSabtSpeedInvoiceInDibal";
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.Properties.AutoWidth = true;
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.Properties.Caption = "ثبت اتوماتیک فاکتور های ارسالی از ترازو";
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.Size = new System.Drawing.Size(204, 19);
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.TabIndex = 95;
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.CheckedChanged += new System.EventHandler(this.checkEdit_AutoSabtSpeedInvoiceInDibal_CheckedChanged);
            // 
            // textEdit_DIBALJamFlagCode
            // 
            this.textEdit_DIBALJamFlagCode.EditValue = "0";
            this.textEdit_DIBALJamFlagCode.Location = new System.Drawing.Point(138, 23);
            this.textEdit_DIBALJamFlagCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_DIBALJamFlagCode.Name = "textEdit_DIBALJamFlagCode";
            this.textEdit_DIBALJamFlagCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DIBALJamFlagCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DIBALJamFlagCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DIBALJamFlagCode.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_DIBALJamFlagCode.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_DIBALJamFlagCode.Properties.EditFormat.FormatString = "N0";
            this.textEdit_DIBALJamFlagCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_DIBALJamFlagCode.Properties.Mask.BeepOnError = true;
            this.textEdit_DIBALJamFlagCode.Properties.Mask.EditMask = "N0";
            this.textEdit_DIBALJamFlagCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_DIBALJamFlagCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_DIBALJamFlagCode.Properties.MaxLength = 2;
            this.textEdit_DIBALJamFlagCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DIBALJamFlagCode.Size = new System.Drawing.Size(29, 20);
            this.textEdit_DIBALJamFlagCode.TabIndex = 94;
            this.textEdit_DIBALJamFlagCode.ToolTip = "تنظیم سراسری";
            this.textEdit_DIBALJamFlagCode.EditValueChanged += new System.EventHandler(this.textEdit_DIBALJamFlagCode_EditValueChanged);
            this.textEdit_DIBALJamFlagCode.TextChanged += new System.EventHandler(this.textEdit_DIBALJamFlagCode_TextChanged);
            this.textEdit_DIBALJamFlagCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_DIBALJamFlagCode_KeyPress);
            this.textEdit_DIBALJamFlagCode.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_DIBALJamFlagCode_Validating);
            // 
            // checkEdit_SetPriceFromDibalScale
            // 
            this.checkEdit_SetPriceFromDibalScale.Location = new System.Drawing.Point(226, 102);
            this.checkEdit_SetPriceFromDibalScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_SetPriceFromDibalScale.Name = "checkEdit_SetPriceFromDibalScale";
            this.checkEdit_SetPriceFromDibalScale.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SetPriceFromDibalScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SetPriceFromDibalScale.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SetPriceFromDibalScale.Properties.AutoWidth = true;
            this.checkEdit_SetPriceFromDibalScale.Properties.Caption = "درصورت اختلاف قیمت بین کامپیوتر و ترازو ، از قیمت ترازو استفاده گردد";
            this.checkEdit_SetPriceFromDibalScale.Size = new System.Drawing.Size(341, 19);
            this.checkEdit_SetPriceFromDibalScale.TabIndex = 93;
            this.checkEdit_SetPriceFromDibalScale.ToolTip = "تنظیم سراسری";
            this.checkEdit_SetPriceFromDibalScale.CheckedChanged += new System.EventHandler(this.checkEdit_SetPriceFromDibalScale_CheckedChanged);
            // 
            // labelControl_DIBALJamFlagCode
            // 
            this.labelControl_DIBALJamFlagCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DIBALJamFlagCode.Appearance.Options.UseFont = true;
            this.labelControl_DIBALJamFlagCode.Location = new System.Drawing.Point(173, 27);
            this.labelControl_DIBALJamFlagCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_DIBALJamFlagCode.Name = "labelControl_DIBALJamFlagCode";
            this.labelControl_DIBALJamFlagCode.Size = new System.Drawing.Size(50, 13);
            this.labelControl_DIBALJamFlagCode.TabIndex = 93;
            this.labelControl_DIBALJamFlagCode.Text = "فلگ جمع :";
            // 
            // checkEdit_DifPriceWithDibal
            // 
            this.checkEdit_DifPriceWithDibal.Location = new System.Drawing.Point(192, 82);
            this.checkEdit_DifPriceWithDibal.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_DifPriceWithDibal.Name = "checkEdit_DifPriceWithDibal";
            this.checkEdit_DifPriceWithDibal.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DifPriceWithDibal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DifPriceWithDibal.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DifPriceWithDibal.Properties.AutoWidth = true;
            this.checkEdit_DifPriceWithDibal.Properties.Caption = "در فروش ، در صورت اختلاف قیمت کالا بین کامپیوتر و ترازو ، هشدار داده شود .";
            this.checkEdit_DifPriceWithDibal.Size = new System.Drawing.Size(375, 19);
            this.checkEdit_DifPriceWithDibal.TabIndex = 94;
            this.checkEdit_DifPriceWithDibal.ToolTip = "تنظیم سراسری";
            this.checkEdit_DifPriceWithDibal.CheckedChanged += new System.EventHandler(this.checkEdit_DifPriceWithDibal_CheckedChanged);
            // 
            // checkEdit_UseTajmiOfDIBAL
            // 
            this.checkEdit_UseTajmiOfDIBAL.Location = new System.Drawing.Point(436, 21);
            this.checkEdit_UseTajmiOfDIBAL.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UseTajmiOfDIBAL.Name = "checkEdit_UseTajmiOfDIBAL";
            this.checkEdit_UseTajmiOfDIBAL.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseTajmiOfDIBAL.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseTajmiOfDIBAL.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseTajmiOfDIBAL.Properties.AutoWidth = true;
            this.checkEdit_UseTajmiOfDIBAL.Properties.Caption = "اسفاده از خاصیت تجمیع";
            this.checkEdit_UseTajmiOfDIBAL.Size = new System.Drawing.Size(131, 19);
            this.checkEdit_UseTajmiOfDIBAL.TabIndex = 83;
            this.checkEdit_UseTajmiOfDIBAL.ToolTip = "تنظیم سراسری";
            this.checkEdit_UseTajmiOfDIBAL.CheckedChanged += new System.EventHandler(this.checkEdit_UseTajmiOfDIBAL_CheckedChanged);
            // 
            // textEdit_SQLinstance
            // 
            this.textEdit_SQLinstance.Location = new System.Drawing.Point(4, 45);
            this.textEdit_SQLinstance.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_SQLinstance.Name = "textEdit_SQLinstance";
            this.textEdit_SQLinstance.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SQLinstance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SQLinstance.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SQLinstance.Properties.MaxLength = 50;
            this.textEdit_SQLinstance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SQLinstance.Size = new System.Drawing.Size(164, 20);
            this.textEdit_SQLinstance.TabIndex = 94;
            this.textEdit_SQLinstance.ToolTip = "تنظیم سراسری";
            this.textEdit_SQLinstance.EditValueChanged += new System.EventHandler(this.textEdit_SQLinstance_EditValueChanged);
            this.textEdit_SQLinstance.TextChanged += new System.EventHandler(this.textEdit_SQLinstance_TextChanged);
            // 
            // labelControl_SQLinstance
            // 
            this.labelControl_SQLinstance.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SQLinstance.Appearance.Options.UseFont = true;
            this.labelControl_SQLinstance.Location = new System.Drawing.Point(173, 49);
            this.labelControl_SQLinstance.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SQLinstance.Name = "labelControl_SQLinstance";
            this.labelControl_SQLinstance.Size = new System.Drawing.Size(66, 13);
            this.labelControl_SQLinstance.TabIndex = 90;
            this.labelControl_SQLinstance.Text = "SQLinstance :";
            // 
            // groupControl_LSG
            // 
            this.groupControl_LSG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_LSG.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_LSG.AppearanceCaption.Options.UseFont = true;
            this.groupControl_LSG.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_LSG.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_LSG.Controls.Add(this.simpleButton_LSGTotalbarcodeHelp);
            this.groupControl_LSG.Controls.Add(this.simpleButton_ProductUpdateForLSG);
            this.groupControl_LSG.Controls.Add(this.textEdit_LSGJamFlagCode);
            this.groupControl_LSG.Controls.Add(this.checkEdit_SetPriceFromLSGScale);
            this.groupControl_LSG.Controls.Add(this.labelControl_LSGJamFlagCode);
            this.groupControl_LSG.Controls.Add(this.checkEdit_DifPriceWithLSG);
            this.groupControl_LSG.Controls.Add(this.checkEdit_UseTajmiOfLSG);
            this.groupControl_LSG.Location = new System.Drawing.Point(200, 590);
            this.groupControl_LSG.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_LSG.Name = "groupControl_LSG";
            this.groupControl_LSG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_LSG.Size = new System.Drawing.Size(604, 102);
            this.groupControl_LSG.TabIndex = 96;
            this.groupControl_LSG.Text = "LSG";
            // 
            // simpleButton_LSGTotalbarcodeHelp
            // 
            this.simpleButton_LSGTotalbarcodeHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_LSGTotalbarcodeHelp.Appearance.Options.UseFont = true;
            this.simpleButton_LSGTotalbarcodeHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_LSGTotalbarcodeHelp.ImageOptions.Image")));
            this.simpleButton_LSGTotalbarcodeHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_LSGTotalbarcodeHelp.Location = new System.Drawing.Point(166, 31);
            this.simpleButton_LSGTotalbarcodeHelp.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_LSGTotalbarcodeHelp.Name = "simpleButton_LSGTotalbarcodeHelp";
            this.simpleButton_LSGTotalbarcodeHelp.Size = new System.Drawing.Size(26, 21);
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "راهنمای بارکد تجمیع ترازوی صدر";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "دو رقم اول فلگ جمع\r\nسه رقم بعدی شماره ترازو\r\nبقیه ارقام ، شماره ثابت فاکتور\r\n";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "راهنمایی";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.simpleButton_LSGTotalbarcodeHelp.SuperTip = superToolTip1;
            this.simpleButton_LSGTotalbarcodeHelp.TabIndex = 95;
            // 
            // simpleButton_ProductUpdateForLSG
            // 
            this.simpleButton_ProductUpdateForLSG.Location = new System.Drawing.Point(10, 40);
            this.simpleButton_ProductUpdateForLSG.Name = "simpleButton_ProductUpdateForLSG";
            this.simpleButton_ProductUpdateForLSG.Size = new System.Drawing.Size(150, 29);
            this.simpleButton_ProductUpdateForLSG.Text = "اصلاح کالاها در ترازوی LSG";
            this.simpleButton_ProductUpdateForLSG.Click += new System.EventHandler(this.simpleButton_ProductUpdateForLSG_Click);
            // 
            // textEdit_LSGJamFlagCode
            // 
            this.textEdit_LSGJamFlagCode.EditValue = "0";
            this.textEdit_LSGJamFlagCode.Location = new System.Drawing.Point(202, 31);
            this.textEdit_LSGJamFlagCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_LSGJamFlagCode.Name = "textEdit_LSGJamFlagCode";
            this.textEdit_LSGJamFlagCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_LSGJamFlagCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_LSGJamFlagCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_LSGJamFlagCode.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_LSGJamFlagCode.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_LSGJamFlagCode.Properties.EditFormat.FormatString = "N0";
            this.textEdit_LSGJamFlagCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_LSGJamFlagCode.Properties.Mask.BeepOnError = true;
            this.textEdit_LSGJamFlagCode.Properties.Mask.EditMask = "N0";
            this.textEdit_LSGJamFlagCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_LSGJamFlagCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_LSGJamFlagCode.Properties.MaxLength = 2;
            this.textEdit_LSGJamFlagCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LSGJamFlagCode.Size = new System.Drawing.Size(29, 20);
            this.textEdit_LSGJamFlagCode.TabIndex = 94;
            this.textEdit_LSGJamFlagCode.EditValueChanged += new System.EventHandler(this.textEdit_LSGJamFlagCode_EditValueChanged);
            this.textEdit_LSGJamFlagCode.TextChanged += new System.EventHandler(this.textEdit_LSGJamFlagCode_TextChanged);
            this.textEdit_LSGJamFlagCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_LSGJamFlagCode_KeyPress);
            this.textEdit_LSGJamFlagCode.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_LSGJamFlagCode_Validating);
            // 
            // checkEdit_SetPriceFromLSGScale
            // 
            this.checkEdit_SetPriceFromLSGScale.Location = new System.Drawing.Point(226, 71);
            this.checkEdit_SetPriceFromLSGScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_SetPriceFromLSGScale.Name = "checkEdit_SetPriceFromLSGScale";
            this.checkEdit_SetPriceFromLSGScale.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SetPriceFromLSGScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SetPriceFromLSGScale.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SetPriceFromLSGScale.Properties.AutoWidth = true;
            this.checkEdit_SetPriceFromLSGScale.Properties.Caption = "درصورت اختلاف قیمت بین کامپیوتر و ترازو ، از قیمت ترازو استفاده گردد";
            this.checkEdit_SetPriceFromLSGScale.Size = new System.Drawing.Size(341, 19);
            this.checkEdit_SetPriceFromLSGScale.TabIndex = 93;
            this.checkEdit_SetPriceFromLSGScale.ToolTip = "تنظیم سراسری";
            this.checkEdit_SetPriceFromLSGScale.CheckedChanged += new System.EventHandler(this.checkEdit_SetPriceFromLSGScale_CheckedChanged);
            // 
            // labelControl_LSGJamFlagCode
            // 
            this.labelControl_LSGJamFlagCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LSGJamFlagCode.Appearance.Options.UseFont = true;
            this.labelControl_LSGJamFlagCode.Location = new System.Drawing.Point(235, 34);
            this.labelControl_LSGJamFlagCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_LSGJamFlagCode.Name = "labelControl_LSGJamFlagCode";
            this.labelControl_LSGJamFlagCode.Size = new System.Drawing.Size(50, 13);
            this.labelControl_LSGJamFlagCode.TabIndex = 93;
            this.labelControl_LSGJamFlagCode.Text = "فلگ جمع :";
            // 
            // checkEdit_DifPriceWithLSG
            // 
            this.checkEdit_DifPriceWithLSG.Location = new System.Drawing.Point(192, 55);
            this.checkEdit_DifPriceWithLSG.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_DifPriceWithLSG.Name = "checkEdit_DifPriceWithLSG";
            this.checkEdit_DifPriceWithLSG.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DifPriceWithLSG.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DifPriceWithLSG.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DifPriceWithLSG.Properties.AutoWidth = true;
            this.checkEdit_DifPriceWithLSG.Properties.Caption = "در فروش ، در صورت اختلاف قیمت کالا بین کامپیوتر و ترازو ، هشدار داده شود .";
            this.checkEdit_DifPriceWithLSG.Size = new System.Drawing.Size(375, 19);
            this.checkEdit_DifPriceWithLSG.TabIndex = 94;
            this.checkEdit_DifPriceWithLSG.ToolTip = "تنظیم سراسری";
            this.checkEdit_DifPriceWithLSG.CheckedChanged += new System.EventHandler(this.checkEdit_DifPriceWithLSG_CheckedChanged);
            // 
            // checkEdit_UseTajmiOfLSG
            // 
            this.checkEdit_UseTajmiOfLSG.Location = new System.Drawing.Point(436, 29);
            this.checkEdit_UseTajmiOfLSG.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UseTajmiOfLSG.Name = "checkEdit_UseTajmiOfLSG";
            this.checkEdit_UseTajmiOfLSG.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseTajmiOfLSG.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseTajmiOfLSG.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseTajmiOfLSG.Properties.AutoWidth = true;
            this.checkEdit_UseTajmiOfLSG.Properties.Caption = "اسفاده از خاصیت تجمیع";
            this.checkEdit_UseTajmiOfLSG.Size = new System.Drawing.Size(131, 19);
            this.checkEdit_UseTajmiOfLSG.TabIndex = 83;
            this.checkEdit_UseTajmiOfLSG.ToolTip = "تنظیم سراسری";
            this.checkEdit_UseTajmiOfLSG.CheckedChanged += new System.EventHandler(this.checkEdit_UseTajmiOfLSG_CheckedChanged);
            // 
            // groupControl_RADIN
            // 
            this.groupControl_RADIN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_RADIN.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_RADIN.AppearanceCaption.Options.UseFont = true;
            this.groupControl_RADIN.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_RADIN.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_RADIN.Controls.Add(this.simpleButton1);
            this.groupControl_RADIN.Controls.Add(this.checkEdit_UseRFIDRadinMKII);
            this.groupControl_RADIN.Controls.Add(this.checkEdit_RadinScaleMotefareghePriceZarbdar10);
            this.groupControl_RADIN.Controls.Add(this.simpleButton_DeleteRADINProductMotefareghe);
            this.groupControl_RADIN.Controls.Add(this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe);
            this.groupControl_RADIN.Controls.Add(this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe);
            this.groupControl_RADIN.Controls.Add(this.labelControl_RADINTedadiProduct_AnbarIdMotefareghe);
            this.groupControl_RADIN.Controls.Add(this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe);
            this.groupControl_RADIN.Controls.Add(this.textEdit_RADINWazniProduct_AnbarIdMotefareghe);
            this.groupControl_RADIN.Controls.Add(this.labelControl_RADINWazniProduct_AnbarIdMotefareghe);
            this.groupControl_RADIN.Controls.Add(this.checkEdit_DontAllowRepeatedRadinInvoice);
            this.groupControl_RADIN.Controls.Add(this.checkEdit_SetPriceFromRadinScale);
            this.groupControl_RADIN.Controls.Add(this.checkEdit_DifPriceWithRadin);
            this.groupControl_RADIN.Controls.Add(this.checkEdit_UseTajmiOfRadin);
            this.groupControl_RADIN.Location = new System.Drawing.Point(200, 696);
            this.groupControl_RADIN.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_RADIN.Name = "groupControl_RADIN";
            this.groupControl_RADIN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_RADIN.Size = new System.Drawing.Size(604, 179);
            this.groupControl_RADIN.TabIndex = 96;
            this.groupControl_RADIN.Text = "RADIN";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(400, 33);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(26, 21);
            toolTipTitleItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem3.Text = "راهنمای بارکد تجمیع ترازوی رادین";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "هفت رقم اول ، شماره سریال فاکتور\r\nچهار رقم بعدی ، شماره فاکتور\r\nدو رقم چهاردهم و پانزدهم ، شماره دستگاه\r\n\r\n";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "راهنمایی";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.simpleButton1.SuperTip = superToolTip2;
            this.simpleButton1.TabIndex = 114;
            // 
            // checkEdit_UseRFIDRadinMKII
            // 
            this.checkEdit_UseRFIDRadinMKII.Location = new System.Drawing.Point(17, 34);
            this.checkEdit_UseRFIDRadinMKII.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UseRFIDRadinMKII.Name = "checkEdit_UseRFIDRadinMKII";
            this.checkEdit_UseRFIDRadinMKII.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseRFIDRadinMKII.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseRFIDRadinMKII.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseRFIDRadinMKII.Properties.AutoWidth = true;
            this.checkEdit_UseRFIDRadinMKII.Properties.Caption = "از RFID ترازو استفاده میکنم";
            this.checkEdit_UseRFIDRadinMKII.Size = new System.Drawing.Size(150, 19);
            this.checkEdit_UseRFIDRadinMKII.TabIndex = 113;
            this.checkEdit_UseRFIDRadinMKII.ToolTip = "تنظیم سراسری";
            this.checkEdit_UseRFIDRadinMKII.CheckedChanged += new System.EventHandler(this.checkEdit_UseRFIDRadinMKII_CheckedChanged);
            // 
            // checkEdit_RadinScaleMotefareghePriceZarbdar10
            // 
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.Location = new System.Drawing.Point(140, 147);
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.Name = "checkEdit_RadinScaleMotefareghePriceZarbdar10";
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.Properties.AutoWidth = true;
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.Properties.Caption = "هنگام ثبت در فاکتور ، قیمت دریافتی کالای متفرقه ترازویی در عدد 10 ضرب شود";
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.Size = new System.Drawing.Size(383, 19);
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.TabIndex = 112;
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.ToolTip = "تنظیم سراسری ، این گزینه برای زمانی مفید است که بخاطر محدودیت ارقام در ترازو ، قیمت کالای متفرقه را برحسب تومان ثبت کرده اید";
            this.checkEdit_RadinScaleMotefareghePriceZarbdar10.CheckedChanged += new System.EventHandler(this.checkEdit_RadinScaleMotefareghePriceZarbdar10_CheckedChanged);
            // 
            // simpleButton_DeleteRADINProductMotefareghe
            // 
            this.simpleButton_DeleteRADINProductMotefareghe.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteRADINProductMotefareghe.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteRADINProductMotefareghe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DeleteRADINProductMotefareghe.ImageOptions.Image")));
            this.simpleButton_DeleteRADINProductMotefareghe.Location = new System.Drawing.Point(53, 98);
            this.simpleButton_DeleteRADINProductMotefareghe.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_DeleteRADINProductMotefareghe.Name = "simpleButton_DeleteRADINProductMotefareghe";
            this.simpleButton_DeleteRADINProductMotefareghe.Size = new System.Drawing.Size(41, 42);
            this.simpleButton_DeleteRADINProductMotefareghe.TabIndex = 100;
            this.simpleButton_DeleteRADINProductMotefareghe.ToolTip = "حذف کالای متفرقه تعدادی و وزنی ترازوی رادین";
            this.simpleButton_DeleteRADINProductMotefareghe.Click += new System.EventHandler(this.simpleButton_DeleteRADINProductMotefareghe_Click);
            // 
            // simpleButton_RADINTedadiProduct_AnbarIdMotefareghe
            // 
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.Appearance.Options.UseFont = true;
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.Location = new System.Drawing.Point(98, 122);
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.Name = "simpleButton_RADINTedadiProduct_AnbarIdMotefareghe";
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.Size = new System.Drawing.Size(22, 18);
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.TabIndex = 111;
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.Text = "...";
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.ToolTip = "انتخاب کالای متفرقه تعدادی";
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.Click += new System.EventHandler(this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe_Click);
            // 
            // textEdit_RADINTedadiProduct_AnbarIdMotefareghe
            // 
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.Location = new System.Drawing.Point(125, 123);
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.Name = "textEdit_RADINTedadiProduct_AnbarIdMotefareghe";
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.Properties.MaxLength = 50;
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.Properties.ReadOnly = true;
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.Size = new System.Drawing.Size(293, 20);
            this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.TabIndex = 110;
            // 
            // labelControl_RADINTedadiProduct_AnbarIdMotefareghe
            // 
            this.labelControl_RADINTedadiProduct_AnbarIdMotefareghe.Location = new System.Drawing.Point(424, 127);
            this.labelControl_RADINTedadiProduct_AnbarIdMotefareghe.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_RADINTedadiProduct_AnbarIdMotefareghe.Name = "labelControl_RADINTedadiProduct_AnbarIdMotefareghe";
            this.labelControl_RADINTedadiProduct_AnbarIdMotefareghe.Size = new System.Drawing.Size(103, 13);
            this.labelControl_RADINTedadiProduct_AnbarIdMotefareghe.TabIndex = 109;
            this.labelControl_RADINTedadiProduct_AnbarIdMotefareghe.Text = "کالای متفرقه تعدادی :";
            // 
            // simpleButton_RADINWazniProduct_AnbarIdMotefareghe
            // 
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe.Appearance.Options.UseFont = true;
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe.Location = new System.Drawing.Point(98, 98);
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe.Name = "simpleButton_RADINWazniProduct_AnbarIdMotefareghe";
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe.Size = new System.Drawing.Size(22, 18);
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe.TabIndex = 108;
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe.Text = "...";
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe.ToolTip = "انتخاب کالای متفرقه وزنی";
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe.Click += new System.EventHandler(this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe_Click);
            // 
            // textEdit_RADINWazniProduct_AnbarIdMotefareghe
            // 
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.Location = new System.Drawing.Point(125, 99);
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.Name = "textEdit_RADINWazniProduct_AnbarIdMotefareghe";
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.Properties.MaxLength = 50;
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.Properties.ReadOnly = true;
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.Size = new System.Drawing.Size(293, 20);
            this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.TabIndex = 107;
            // 
            // labelControl_RADINWazniProduct_AnbarIdMotefareghe
            // 
            this.labelControl_RADINWazniProduct_AnbarIdMotefareghe.Location = new System.Drawing.Point(424, 103);
            this.labelControl_RADINWazniProduct_AnbarIdMotefareghe.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_RADINWazniProduct_AnbarIdMotefareghe.Name = "labelControl_RADINWazniProduct_AnbarIdMotefareghe";
            this.labelControl_RADINWazniProduct_AnbarIdMotefareghe.Size = new System.Drawing.Size(93, 13);
            this.labelControl_RADINWazniProduct_AnbarIdMotefareghe.TabIndex = 102;
            this.labelControl_RADINWazniProduct_AnbarIdMotefareghe.Text = "کالای متفرقه وزنی :";
            // 
            // checkEdit_DontAllowRepeatedRadinInvoice
            // 
            this.checkEdit_DontAllowRepeatedRadinInvoice.Location = new System.Drawing.Point(208, 34);
            this.checkEdit_DontAllowRepeatedRadinInvoice.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_DontAllowRepeatedRadinInvoice.Name = "checkEdit_DontAllowRepeatedRadinInvoice";
            this.checkEdit_DontAllowRepeatedRadinInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DontAllowRepeatedRadinInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontAllowRepeatedRadinInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontAllowRepeatedRadinInvoice.Properties.AutoWidth = true;
            this.checkEdit_DontAllowRepeatedRadinInvoice.Properties.Caption = "ثبت فاکتور تکراری انجام نگردد";
            this.checkEdit_DontAllowRepeatedRadinInvoice.Size = new System.Drawing.Size(155, 19);
            this.checkEdit_DontAllowRepeatedRadinInvoice.TabIndex = 95;
            this.checkEdit_DontAllowRepeatedRadinInvoice.ToolTip = "تنظیم سراسری";
            this.checkEdit_DontAllowRepeatedRadinInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_DontAllowRepeatedRadinInvoice_CheckedChanged);
            // 
            // checkEdit_SetPriceFromRadinScale
            // 
            this.checkEdit_SetPriceFromRadinScale.Location = new System.Drawing.Point(226, 76);
            this.checkEdit_SetPriceFromRadinScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_SetPriceFromRadinScale.Name = "checkEdit_SetPriceFromRadinScale";
            this.checkEdit_SetPriceFromRadinScale.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SetPriceFromRadinScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SetPriceFromRadinScale.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SetPriceFromRadinScale.Properties.AutoWidth = true;
            this.checkEdit_SetPriceFromRadinScale.Properties.Caption = "درصورت اختلاف قیمت بین کامپیوتر و ترازو ، از قیمت ترازو استفاده گردد";
            this.checkEdit_SetPriceFromRadinScale.Size = new System.Drawing.Size(341, 19);
            this.checkEdit_SetPriceFromRadinScale.TabIndex = 93;
            this.checkEdit_SetPriceFromRadinScale.ToolTip = "تنظیم سراسری";
            this.checkEdit_SetPriceFromRadinScale.CheckedChanged += new System.EventHandler(this.checkEdit_SetPriceFromRadinScale_CheckedChanged);
            // 
            // checkEdit_DifPriceWithRadin
            // 
            this.checkEdit_DifPriceWithRadin.Location = new System.Drawing.Point(192, 60);
            this.checkEdit_DifPriceWithRadin.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_DifPriceWithRadin.Name = "checkEdit_DifPriceWithRadin";
            this.checkEdit_DifPriceWithRadin.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_DifPriceWithRadin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DifPriceWithRadin.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DifPriceWithRadin.Properties.AutoWidth = true;
            this.checkEdit_DifPriceWithRadin.Properties.Caption = "در فروش ، در صورت اختلاف قیمت کالا بین کامپیوتر و ترازو ، هشدار داده شود .";
            this.checkEdit_DifPriceWithRadin.Size = new System.Drawing.Size(375, 19);
            this.checkEdit_DifPriceWithRadin.TabIndex = 94;
            this.checkEdit_DifPriceWithRadin.ToolTip = "تنظیم سراسری";
            this.checkEdit_DifPriceWithRadin.CheckedChanged += new System.EventHandler(this.checkEdit_DifPriceWithRadin_CheckedChanged);
            // 
            // checkEdit_UseTajmiOfRadin
            // 
            this.checkEdit_UseTajmiOfRadin.Location = new System.Drawing.Point(436, 37);
            this.checkEdit_UseTajmiOfRadin.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UseTajmiOfRadin.Name = "checkEdit_UseTajmiOfRadin";
            this.checkEdit_UseTajmiOfRadin.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseTajmiOfRadin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseTajmiOfRadin.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseTajmiOfRadin.Properties.AutoWidth = true;
            this.checkEdit_UseTajmiOfRadin.Properties.Caption = "اسفاده از خاصیت تجمیع";
            this.checkEdit_UseTajmiOfRadin.Size = new System.Drawing.Size(131, 19);
            this.checkEdit_UseTajmiOfRadin.TabIndex = 83;
            this.checkEdit_UseTajmiOfRadin.ToolTip = "تنظیم سراسری";
            this.checkEdit_UseTajmiOfRadin.CheckedChanged += new System.EventHandler(this.checkEdit_UseTajmiOfRadin_CheckedChanged);
            // 
            // groupControl_DibalPosScale
            // 
            this.groupControl_DibalPosScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_DibalPosScale.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_DibalPosScale.AppearanceCaption.Options.UseFont = true;
            this.groupControl_DibalPosScale.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_DibalPosScale.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_DibalPosScale.Controls.Add(this.checkEdit_UseDibalPosScale);
            this.groupControl_DibalPosScale.Location = new System.Drawing.Point(200, 879);
            this.groupControl_DibalPosScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_DibalPosScale.Name = "groupControl_DibalPosScale";
            this.groupControl_DibalPosScale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_DibalPosScale.Size = new System.Drawing.Size(604, 51);
            this.groupControl_DibalPosScale.TabIndex = 97;
            this.groupControl_DibalPosScale.Text = "DIBAL POS SCALE";
            // 
            // checkEdit_UseDibalPosScale
            // 
            this.checkEdit_UseDibalPosScale.Location = new System.Drawing.Point(337, 22);
            this.checkEdit_UseDibalPosScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UseDibalPosScale.Name = "checkEdit_UseDibalPosScale";
            this.checkEdit_UseDibalPosScale.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseDibalPosScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseDibalPosScale.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseDibalPosScale.Properties.AutoWidth = true;
            this.checkEdit_UseDibalPosScale.Properties.Caption = "استفاده از Pos Scale DIBAL  در این کامپیوتر";
            this.checkEdit_UseDibalPosScale.Size = new System.Drawing.Size(219, 19);
            this.checkEdit_UseDibalPosScale.TabIndex = 83;
            this.checkEdit_UseDibalPosScale.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_UseDibalPosScale.CheckedChanged += new System.EventHandler(this.checkEdit_UseDibalPosScale_CheckedChanged);
            // 
            // groupControl_TozinSadrPosScale
            // 
            this.groupControl_TozinSadrPosScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_TozinSadrPosScale.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_TozinSadrPosScale.AppearanceCaption.Options.UseFont = true;
            this.groupControl_TozinSadrPosScale.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_TozinSadrPosScale.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_TozinSadrPosScale.Controls.Add(this.comboBoxEdit_PortNameOfPosScaleTozinSadr);
            this.groupControl_TozinSadrPosScale.Controls.Add(this.labelControl_PortNameOfTozinSadrPosScale);
            this.groupControl_TozinSadrPosScale.Controls.Add(this.checkEdit_UsePosScaleTozinSadr);
            this.groupControl_TozinSadrPosScale.Location = new System.Drawing.Point(200, 934);
            this.groupControl_TozinSadrPosScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_TozinSadrPosScale.Name = "groupControl_TozinSadrPosScale";
            this.groupControl_TozinSadrPosScale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_TozinSadrPosScale.Size = new System.Drawing.Size(604, 51);
            this.groupControl_TozinSadrPosScale.TabIndex = 98;
            this.groupControl_TozinSadrPosScale.Text = "Tozin Sadr POS SCALE";
            // 
            // comboBoxEdit_PortNameOfPosScaleTozinSadr
            // 
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.Location = new System.Drawing.Point(17, 26);
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.Name = "comboBoxEdit_PortNameOfPosScaleTozinSadr";
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.Size = new System.Drawing.Size(174, 20);
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.TabIndex = 100;
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.ToolTip = "حساس به نام کامپیوتر";
            this.comboBoxEdit_PortNameOfPosScaleTozinSadr.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_PortNameOfPosScaleTozinSadr_SelectedIndexChanged);
            // 
            // labelControl_PortNameOfTozinSadrPosScale
            // 
            this.labelControl_PortNameOfTozinSadrPosScale.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PortNameOfTozinSadrPosScale.Appearance.Options.UseFont = true;
            this.labelControl_PortNameOfTozinSadrPosScale.Location = new System.Drawing.Point(196, 28);
            this.labelControl_PortNameOfTozinSadrPosScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_PortNameOfTozinSadrPosScale.Name = "labelControl_PortNameOfTozinSadrPosScale";
            this.labelControl_PortNameOfTozinSadrPosScale.Size = new System.Drawing.Size(57, 13);
            this.labelControl_PortNameOfTozinSadrPosScale.TabIndex = 99;
            this.labelControl_PortNameOfTozinSadrPosScale.Text = "Port Name :";
            // 
            // checkEdit_UsePosScaleTozinSadr
            // 
            this.checkEdit_UsePosScaleTozinSadr.Location = new System.Drawing.Point(316, 26);
            this.checkEdit_UsePosScaleTozinSadr.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UsePosScaleTozinSadr.Name = "checkEdit_UsePosScaleTozinSadr";
            this.checkEdit_UsePosScaleTozinSadr.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UsePosScaleTozinSadr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UsePosScaleTozinSadr.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UsePosScaleTozinSadr.Properties.AutoWidth = true;
            this.checkEdit_UsePosScaleTozinSadr.Properties.Caption = "استفاده از Pos Scale TozinSadr  در این کامپیوتر";
            this.checkEdit_UsePosScaleTozinSadr.Size = new System.Drawing.Size(237, 19);
            this.checkEdit_UsePosScaleTozinSadr.TabIndex = 83;
            this.checkEdit_UsePosScaleTozinSadr.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_UsePosScaleTozinSadr.CheckedChanged += new System.EventHandler(this.checkEdit_UsePosScaleTozinSadr_CheckedChanged);
            // 
            // groupControl_ComScale
            // 
            this.groupControl_ComScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_ComScale.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ComScale.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ComScale.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ComScale.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ComScale.AppearanceCaption.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_ComScale.Controls.Add(this.labelControl_ComScaleType);
            this.groupControl_ComScale.Controls.Add(this.comboBoxEdit_ComScaleType);
            this.groupControl_ComScale.Controls.Add(this.simpleButton_DefaultComScale);
            this.groupControl_ComScale.Controls.Add(this.labelControl_BoudRateOfComScale);
            this.groupControl_ComScale.Controls.Add(this.comboBoxEdit_BoudRateOfComScale);
            this.groupControl_ComScale.Controls.Add(this.comboBoxEdit_PortNameOfComScale);
            this.groupControl_ComScale.Controls.Add(this.labelControl_PortNameOfComScale);
            this.groupControl_ComScale.Controls.Add(this.checkEdit_UseComScale);
            this.groupControl_ComScale.Location = new System.Drawing.Point(200, 989);
            this.groupControl_ComScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_ComScale.Name = "groupControl_ComScale";
            this.groupControl_ComScale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_ComScale.Size = new System.Drawing.Size(604, 119);
            this.groupControl_ComScale.TabIndex = 101;
            this.groupControl_ComScale.Text = "دریافت وزن مستقیم از ترازوی پورت سریال ( COM )";
            // 
            // labelControl_ComScaleType
            // 
            this.labelControl_ComScaleType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ComScaleType.Appearance.Options.UseFont = true;
            this.labelControl_ComScaleType.Location = new System.Drawing.Point(483, 56);
            this.labelControl_ComScaleType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ComScaleType.Name = "labelControl_ComScaleType";
            this.labelControl_ComScaleType.Size = new System.Drawing.Size(49, 13);
            this.labelControl_ComScaleType.TabIndex = 105;
            this.labelControl_ComScaleType.Text = "مدل ترازو :";
            this.labelControl_ComScaleType.ToolTip = "حساس به نام کامپیوتر";
            // 
            // comboBoxEdit_ComScaleType
            // 
            this.comboBoxEdit_ComScaleType.Location = new System.Drawing.Point(293, 52);
            this.comboBoxEdit_ComScaleType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.comboBoxEdit_ComScaleType.Name = "comboBoxEdit_ComScaleType";
            this.comboBoxEdit_ComScaleType.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ComScaleType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ComScaleType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ComScaleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ComScaleType.Properties.Items.AddRange(new object[] {
            "TozinSadr_Vista B",
            "Radin_W5600",
            "TozinSadr_Vista P",
            "TozinSadr_LSG",
            "MahakPlus_115200",
            "Mahak_9600"});
            this.comboBoxEdit_ComScaleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ComScaleType.Size = new System.Drawing.Size(182, 20);
            this.comboBoxEdit_ComScaleType.TabIndex = 104;
            this.comboBoxEdit_ComScaleType.ToolTip = "حساس به نام کامپیوتر";
            this.comboBoxEdit_ComScaleType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_ComScaleType_SelectedIndexChanged);
            // 
            // simpleButton_DefaultComScale
            // 
            this.simpleButton_DefaultComScale.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DefaultComScale.Appearance.Options.UseFont = true;
            this.simpleButton_DefaultComScale.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DefaultComScale.ImageOptions.Image")));
            this.simpleButton_DefaultComScale.Location = new System.Drawing.Point(80, 78);
            this.simpleButton_DefaultComScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_DefaultComScale.Name = "simpleButton_DefaultComScale";
            this.simpleButton_DefaultComScale.Size = new System.Drawing.Size(173, 29);
            this.simpleButton_DefaultComScale.TabIndex = 103;
            this.simpleButton_DefaultComScale.Text = "برگشت به پیش فرض";
            this.simpleButton_DefaultComScale.Click += new System.EventHandler(this.simpleButton_DefaultComScale_Click);
            // 
            // labelControl_BoudRateOfComScale
            // 
            this.labelControl_BoudRateOfComScale.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BoudRateOfComScale.Appearance.Options.UseFont = true;
            this.labelControl_BoudRateOfComScale.Appearance.Options.UseTextOptions = true;
            this.labelControl_BoudRateOfComScale.Location = new System.Drawing.Point(16, 56);
            this.labelControl_BoudRateOfComScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_BoudRateOfComScale.Name = "labelControl_BoudRateOfComScale";
            this.labelControl_BoudRateOfComScale.Size = new System.Drawing.Size(57, 13);
            this.labelControl_BoudRateOfComScale.TabIndex = 102;
            this.labelControl_BoudRateOfComScale.Text = " : BoudRate";
            this.labelControl_BoudRateOfComScale.ToolTip = "حساس به نام کامپیوتر";
            // 
            // comboBoxEdit_BoudRateOfComScale
            // 
            this.comboBoxEdit_BoudRateOfComScale.Location = new System.Drawing.Point(79, 52);
            this.comboBoxEdit_BoudRateOfComScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.comboBoxEdit_BoudRateOfComScale.Name = "comboBoxEdit_BoudRateOfComScale";
            this.comboBoxEdit_BoudRateOfComScale.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_BoudRateOfComScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_BoudRateOfComScale.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_BoudRateOfComScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_BoudRateOfComScale.Properties.Items.AddRange(new object[] {
            "110",
            "300",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBoxEdit_BoudRateOfComScale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_BoudRateOfComScale.Size = new System.Drawing.Size(174, 20);
            this.comboBoxEdit_BoudRateOfComScale.TabIndex = 101;
            this.comboBoxEdit_BoudRateOfComScale.ToolTip = "حساس به نام کامپیوتر";
            this.comboBoxEdit_BoudRateOfComScale.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_BoudRateOfComScale_SelectedIndexChanged);
            // 
            // comboBoxEdit_PortNameOfComScale
            // 
            this.comboBoxEdit_PortNameOfComScale.Location = new System.Drawing.Point(79, 28);
            this.comboBoxEdit_PortNameOfComScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.comboBoxEdit_PortNameOfComScale.Name = "comboBoxEdit_PortNameOfComScale";
            this.comboBoxEdit_PortNameOfComScale.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_PortNameOfComScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_PortNameOfComScale.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_PortNameOfComScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_PortNameOfComScale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_PortNameOfComScale.Size = new System.Drawing.Size(174, 20);
            this.comboBoxEdit_PortNameOfComScale.TabIndex = 100;
            this.comboBoxEdit_PortNameOfComScale.ToolTip = "حساس به نام کامپیوتر";
            this.comboBoxEdit_PortNameOfComScale.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_PortNameOfComScale_SelectedIndexChanged);
            // 
            // labelControl_PortNameOfComScale
            // 
            this.labelControl_PortNameOfComScale.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PortNameOfComScale.Appearance.Options.UseFont = true;
            this.labelControl_PortNameOfComScale.Location = new System.Drawing.Point(12, 32);
            this.labelControl_PortNameOfComScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_PortNameOfComScale.Name = "labelControl_PortNameOfComScale";
            this.labelControl_PortNameOfComScale.Size = new System.Drawing.Size(60, 13);
            this.labelControl_PortNameOfComScale.TabIndex = 99;
            this.labelControl_PortNameOfComScale.Text = " : Port Name";
            this.labelControl_PortNameOfComScale.ToolTip = "حساس به نام کامپیوتر";
            // 
            // checkEdit_UseComScale
            // 
            this.checkEdit_UseComScale.Location = new System.Drawing.Point(288, 28);
            this.checkEdit_UseComScale.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_UseComScale.Name = "checkEdit_UseComScale";
            this.checkEdit_UseComScale.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseComScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseComScale.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseComScale.Properties.AutoWidth = true;
            this.checkEdit_UseComScale.Properties.Caption = "استفاده از ترازوی پورت سریال ( COM ) در این کامپیوتر";
            this.checkEdit_UseComScale.Size = new System.Drawing.Size(265, 19);
            this.checkEdit_UseComScale.TabIndex = 83;
            this.checkEdit_UseComScale.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_UseComScale.CheckedChanged += new System.EventHandler(this.checkEdit_UseComScale_CheckedChanged);
            // 
            // Scale_USControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_ComScale);
            this.Controls.Add(this.groupControl_TozinSadrPosScale);
            this.Controls.Add(this.groupControl_DibalPosScale);
            this.Controls.Add(this.groupControl_RADIN);
            this.Controls.Add(this.groupControl_LSG);
            this.Controls.Add(this.groupControl_DIBAL);
            this.Controls.Add(this.groupControl_DIGI);
            this.Controls.Add(this.groupControl_ScaleOffline);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Scale_USControl";
            this.Size = new System.Drawing.Size(814, 1152);
            this.Load += new System.EventHandler(this.ScaleUSControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ScaleOffline)).EndInit();
            this.groupControl_ScaleOffline.ResumeLayout(false);
            this.groupControl_ScaleOffline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_ScaleOffline)).EndInit();
            this.panelControl_ScaleOffline.ResumeLayout(false);
            this.panelControl_ScaleOffline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleGeramLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleOfflineProductCodeLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleOfflineWeightStartIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleOfflineProductCodeStartIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleOfflineWeightLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseDijiBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Vazn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_DIBALResidIndexSetting)).EndInit();
            this.panelControl_DIBALResidIndexSetting.ResumeLayout(false);
            this.panelControl_DIBALResidIndexSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DIBALScaleNOLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DIBALRecieptNOStartIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DIBALScaleNOStartIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DIBALRecieptNOLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DIGI)).EndInit();
            this.groupControl_DIGI.ResumeLayout(false);
            this.groupControl_DIGI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType)).EndInit();
            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoSabtSpeedInvoiceInDiji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetPriceFromDigiScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DifPriceWithDIGI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ShopnameFSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseTajmiOfDIGI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShopnameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DIBAL)).EndInit();
            this.groupControl_DIBAL.ResumeLayout(false);
            this.groupControl_DIBAL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseDibaService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType)).EndInit();
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoSabtSpeedInvoiceInDibal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DIBALJamFlagCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetPriceFromDibalScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DifPriceWithDibal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseTajmiOfDIBAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SQLinstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_LSG)).EndInit();
            this.groupControl_LSG.ResumeLayout(false);
            this.groupControl_LSG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LSGJamFlagCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetPriceFromLSGScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DifPriceWithLSG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseTajmiOfLSG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_RADIN)).EndInit();
            this.groupControl_RADIN.ResumeLayout(false);
            this.groupControl_RADIN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseRFIDRadinMKII.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RadinScaleMotefareghePriceZarbdar10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RADINTedadiProduct_AnbarIdMotefareghe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RADINWazniProduct_AnbarIdMotefareghe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontAllowRepeatedRadinInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetPriceFromRadinScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DifPriceWithRadin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseTajmiOfRadin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DibalPosScale)).EndInit();
            this.groupControl_DibalPosScale.ResumeLayout(false);
            this.groupControl_DibalPosScale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseDibalPosScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TozinSadrPosScale)).EndInit();
            this.groupControl_TozinSadrPosScale.ResumeLayout(false);
            this.groupControl_TozinSadrPosScale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PortNameOfPosScaleTozinSadr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UsePosScaleTozinSadr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ComScale)).EndInit();
            this.groupControl_ComScale.ResumeLayout(false);
            this.groupControl_ComScale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ComScaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_BoudRateOfComScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PortNameOfComScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseComScale.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
