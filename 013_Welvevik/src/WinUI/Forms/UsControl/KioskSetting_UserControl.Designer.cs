namespace Welvevik.WinUI.Forms.UsControl
{
    partial class KioskSetting_UserControl
    {
        /// <summary>
        /// The panel's editors, laid out in five groups; each editor's change handler stores its
        /// value as soon as it changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl_CommonSetting = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_UseKiosk = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_CartBank = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_CartBank = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_KioskExitPasswordRequset = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_KioskExitPassword = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskExitPassword = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_ShowRamz = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_KioskInvoiceHeight = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskInvoiceHeight = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit_PrintAfterF11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CanChangeKioskFormSetting = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_PrinterSetting = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_CategorySetting = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_KioskCategoryBackColor = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskCategoryBackColor = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_KioskCategoryBackColor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_KioskCategoryButtonWitdh = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskCategoryButtonWitdh = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_KioskCategoryButtonHeight = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskCategoryButtonHeight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_KioskCategoryButtonFont = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskCategoryButtonFont = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_KioskCategoryButtonFont = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_KioskCategoryTedadSoton = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskCategoryTedadSoton = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_KioskCategoryButtonBackColor = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskCategoryButtonBackColor = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_KioskCategoryButtonBackColor = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_SarbargSetting = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_KioskSarbargBackColor = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskSarbargBackColor = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_KioskSarbargBackColor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_KioskSarbargButtonWitdh = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskSarbargButtonWitdh = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_KioskSarbargButtonHeight = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskSarbargButtonHeight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_KioskSarbargButtonFont = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskSarbargButtonFont = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_KioskSarbargButtonFont = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_KioskSarbargTedadSoton = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskSarbargTedadSoton = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_KioskSarbargButtonBackColor = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskSarbargButtonBackColor = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_KioskSarbargButtonBackColor = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_KioskProductItemSetting = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_KioskProductItemWitdh = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskProductItemWitdh = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_KioskProductItemHeight = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskProductItemHeight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_KioskProductItemsTedadSoton = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskProductItemsTedadSoton = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_KioskProductNameAndSalePriceFont = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskProductNameAndSalePriceFont = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_KioskProductNameAndSalePriceFont = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_KioskProductNameAndSalePriceForeColor = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskProductNameAndSalePriceForeColor = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_KioskProductNameAndSalePriceForeColor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_KioskProductNameHeight = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskProductNameHeight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_KioskProductDescriptionFont = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskProductDescriptionFont = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_KioskProductDescriptionFont = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_KioskProductDescriptionForeColor = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskProductDescriptionForeColor = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_KioskProductDescriptionForeColor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_KioskProductDescriptionHeight = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskProductDescriptionHeight = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl_KioskAdFileAndTimeOutSetting = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_KioskAdFilePath = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KioskAdFilePath = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_KioskAdFilePath = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_TimeOfPlayingKioskAdByMinute = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_KioskPOSTimeoutTimerByMinute = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_KioskPOSTimeoutTimerByMinute = new DevExpress.XtraEditors.SpinEdit();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CommonSetting)).BeginInit();
            this.groupControl_CommonSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseKiosk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CartBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KioskExitPasswordRequset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskExitPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowRamz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskInvoiceHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintAfterF11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanChangeKioskFormSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CategorySetting)).BeginInit();
            this.groupControl_CategorySetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskCategoryBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskCategoryButtonWitdh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskCategoryButtonHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskCategoryButtonFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskCategoryTedadSoton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskCategoryButtonBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SarbargSetting)).BeginInit();
            this.groupControl_SarbargSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskSarbargBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskSarbargButtonWitdh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskSarbargButtonHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskSarbargButtonFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskSarbargTedadSoton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskSarbargButtonBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_KioskProductItemSetting)).BeginInit();
            this.groupControl_KioskProductItemSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskProductItemWitdh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskProductItemHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskProductItemsTedadSoton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskProductNameAndSalePriceFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskProductNameAndSalePriceForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskProductNameHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskProductDescriptionFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskProductDescriptionForeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskProductDescriptionHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_KioskAdFileAndTimeOutSetting)).BeginInit();
            this.groupControl_KioskAdFileAndTimeOutSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskAdFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TimeOfPlayingKioskAdByMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskPOSTimeoutTimerByMinute.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit_UseKiosk
            // 
            this.checkEdit_UseKiosk.Location = new System.Drawing.Point(10, 28);
            this.checkEdit_UseKiosk.Name = "checkEdit_UseKiosk";
            this.checkEdit_UseKiosk.Properties.Caption = "استفاده از کیوسک در این سیستم";
            this.checkEdit_UseKiosk.Size = new System.Drawing.Size(310, 20);
            this.checkEdit_UseKiosk.TabIndex = 0;
            this.checkEdit_UseKiosk.CheckedChanged += new System.EventHandler(this.checkEdit_UseKiosk_CheckedChanged);
            // 
            // labelControl_CartBank
            // 
            this.labelControl_CartBank.Location = new System.Drawing.Point(170, 57);
            this.labelControl_CartBank.Name = "labelControl_CartBank";
            this.labelControl_CartBank.Text = "کارتخوان :";
            this.labelControl_CartBank.Size = new System.Drawing.Size(150, 13);
            this.labelControl_CartBank.TabIndex = 1;
            // 
            // lookUpEdit_CartBank
            // 
            this.lookUpEdit_CartBank.Location = new System.Drawing.Point(10, 54);
            this.lookUpEdit_CartBank.Name = "lookUpEdit_CartBank";
            this.lookUpEdit_CartBank.Size = new System.Drawing.Size(155, 20);
            this.lookUpEdit_CartBank.TabIndex = 2;
            this.lookUpEdit_CartBank.EditValueChanged += new System.EventHandler(this.lookUpEdit_CartBank_EditValueChanged);
            this.lookUpEdit_CartBank.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CartBank_QueryPopUp);
            // 
            // checkEdit_KioskExitPasswordRequset
            // 
            this.checkEdit_KioskExitPasswordRequset.Location = new System.Drawing.Point(10, 80);
            this.checkEdit_KioskExitPasswordRequset.Name = "checkEdit_KioskExitPasswordRequset";
            this.checkEdit_KioskExitPasswordRequset.Properties.Caption = "درخواست رمز هنگام خروج از کیوسک";
            this.checkEdit_KioskExitPasswordRequset.Size = new System.Drawing.Size(310, 20);
            this.checkEdit_KioskExitPasswordRequset.TabIndex = 3;
            this.checkEdit_KioskExitPasswordRequset.CheckedChanged += new System.EventHandler(this.checkEdit_KioskExitPasswordRequset_CheckedChanged);
            // 
            // labelControl_KioskExitPassword
            // 
            this.labelControl_KioskExitPassword.Location = new System.Drawing.Point(170, 109);
            this.labelControl_KioskExitPassword.Name = "labelControl_KioskExitPassword";
            this.labelControl_KioskExitPassword.Text = "رمز خروج :";
            this.labelControl_KioskExitPassword.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskExitPassword.TabIndex = 4;
            // 
            // textEdit_KioskExitPassword
            // 
            this.textEdit_KioskExitPassword.Location = new System.Drawing.Point(10, 106);
            this.textEdit_KioskExitPassword.Name = "textEdit_KioskExitPassword";
            this.textEdit_KioskExitPassword.Size = new System.Drawing.Size(155, 20);
            this.textEdit_KioskExitPassword.TabIndex = 5;
            this.textEdit_KioskExitPassword.TextChanged += new System.EventHandler(this.textEdit_KioskExitPassword_TextChanged);
            // 
            // checkEdit_ShowRamz
            // 
            this.checkEdit_ShowRamz.Location = new System.Drawing.Point(10, 132);
            this.checkEdit_ShowRamz.Name = "checkEdit_ShowRamz";
            this.checkEdit_ShowRamz.Properties.Caption = "نمایش رمز";
            this.checkEdit_ShowRamz.Size = new System.Drawing.Size(310, 20);
            this.checkEdit_ShowRamz.TabIndex = 6;
            this.checkEdit_ShowRamz.CheckedChanged += new System.EventHandler(this.checkEdit_ShowRamz_CheckedChanged);
            // 
            // labelControl_KioskInvoiceHeight
            // 
            this.labelControl_KioskInvoiceHeight.Location = new System.Drawing.Point(170, 161);
            this.labelControl_KioskInvoiceHeight.Name = "labelControl_KioskInvoiceHeight";
            this.labelControl_KioskInvoiceHeight.Text = "ارتفاع فاکتور :";
            this.labelControl_KioskInvoiceHeight.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskInvoiceHeight.TabIndex = 7;
            // 
            // spinEdit_KioskInvoiceHeight
            // 
            this.spinEdit_KioskInvoiceHeight.Location = new System.Drawing.Point(10, 158);
            this.spinEdit_KioskInvoiceHeight.Name = "spinEdit_KioskInvoiceHeight";
            this.spinEdit_KioskInvoiceHeight.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskInvoiceHeight.TabIndex = 8;
            this.spinEdit_KioskInvoiceHeight.EditValueChanged += new System.EventHandler(this.spinEdit_KioskInvoiceHeight_EditValueChanged);
            // 
            // checkEdit_PrintAfterF11
            // 
            this.checkEdit_PrintAfterF11.Location = new System.Drawing.Point(10, 184);
            this.checkEdit_PrintAfterF11.Name = "checkEdit_PrintAfterF11";
            this.checkEdit_PrintAfterF11.Properties.Caption = "چاپ فاکتور پس از ثبت (F11)";
            this.checkEdit_PrintAfterF11.Size = new System.Drawing.Size(310, 20);
            this.checkEdit_PrintAfterF11.TabIndex = 9;
            this.checkEdit_PrintAfterF11.CheckedChanged += new System.EventHandler(this.checkEdit_PrintAfterF11_CheckedChanged);
            // 
            // checkEdit_CanChangeKioskFormSetting
            // 
            this.checkEdit_CanChangeKioskFormSetting.Location = new System.Drawing.Point(10, 210);
            this.checkEdit_CanChangeKioskFormSetting.Name = "checkEdit_CanChangeKioskFormSetting";
            this.checkEdit_CanChangeKioskFormSetting.Properties.Caption = "امکان تغییر تنظیمات فرم کیوسک";
            this.checkEdit_CanChangeKioskFormSetting.Size = new System.Drawing.Size(310, 20);
            this.checkEdit_CanChangeKioskFormSetting.TabIndex = 10;
            this.checkEdit_CanChangeKioskFormSetting.CheckedChanged += new System.EventHandler(this.checkEdit_CanChangeKioskFormSetting_CheckedChanged);
            // 
            // simpleButton_PrinterSetting
            // 
            this.simpleButton_PrinterSetting.Location = new System.Drawing.Point(10, 236);
            this.simpleButton_PrinterSetting.Name = "simpleButton_PrinterSetting";
            this.simpleButton_PrinterSetting.Text = "تنظیمات چاپگر";
            this.simpleButton_PrinterSetting.Size = new System.Drawing.Size(120, 24);
            this.simpleButton_PrinterSetting.TabIndex = 11;
            this.simpleButton_PrinterSetting.Click += new System.EventHandler(this.simpleButton_PrinterSetting_Click);
            // 
            // groupControl_CommonSetting
            // 
            this.groupControl_CommonSetting.Controls.Add(this.checkEdit_UseKiosk);
            this.groupControl_CommonSetting.Controls.Add(this.labelControl_CartBank);
            this.groupControl_CommonSetting.Controls.Add(this.lookUpEdit_CartBank);
            this.groupControl_CommonSetting.Controls.Add(this.checkEdit_KioskExitPasswordRequset);
            this.groupControl_CommonSetting.Controls.Add(this.labelControl_KioskExitPassword);
            this.groupControl_CommonSetting.Controls.Add(this.textEdit_KioskExitPassword);
            this.groupControl_CommonSetting.Controls.Add(this.checkEdit_ShowRamz);
            this.groupControl_CommonSetting.Controls.Add(this.labelControl_KioskInvoiceHeight);
            this.groupControl_CommonSetting.Controls.Add(this.spinEdit_KioskInvoiceHeight);
            this.groupControl_CommonSetting.Controls.Add(this.checkEdit_PrintAfterF11);
            this.groupControl_CommonSetting.Controls.Add(this.checkEdit_CanChangeKioskFormSetting);
            this.groupControl_CommonSetting.Controls.Add(this.simpleButton_PrinterSetting);
            this.groupControl_CommonSetting.Location = new System.Drawing.Point(4, 4);
            this.groupControl_CommonSetting.Name = "groupControl_CommonSetting";
            this.groupControl_CommonSetting.Size = new System.Drawing.Size(330, 270);
            this.groupControl_CommonSetting.TabIndex = 12;
            this.groupControl_CommonSetting.Text = "تنظیمات عمومی";
            // 
            // labelControl_KioskCategoryBackColor
            // 
            this.labelControl_KioskCategoryBackColor.Location = new System.Drawing.Point(170, 31);
            this.labelControl_KioskCategoryBackColor.Name = "labelControl_KioskCategoryBackColor";
            this.labelControl_KioskCategoryBackColor.Text = "رنگ زمینه :";
            this.labelControl_KioskCategoryBackColor.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskCategoryBackColor.TabIndex = 13;
            // 
            // textEdit_KioskCategoryBackColor
            // 
            this.textEdit_KioskCategoryBackColor.Location = new System.Drawing.Point(40, 28);
            this.textEdit_KioskCategoryBackColor.Name = "textEdit_KioskCategoryBackColor";
            this.textEdit_KioskCategoryBackColor.Size = new System.Drawing.Size(125, 20);
            this.textEdit_KioskCategoryBackColor.TabIndex = 14;
            // 
            // simpleButton_KioskCategoryBackColor
            // 
            this.simpleButton_KioskCategoryBackColor.Location = new System.Drawing.Point(10, 28);
            this.simpleButton_KioskCategoryBackColor.Name = "simpleButton_KioskCategoryBackColor";
            this.simpleButton_KioskCategoryBackColor.Text = "...";
            this.simpleButton_KioskCategoryBackColor.Size = new System.Drawing.Size(26, 20);
            this.simpleButton_KioskCategoryBackColor.TabIndex = 15;
            this.simpleButton_KioskCategoryBackColor.Click += new System.EventHandler(this.simpleButton_KioskCategoryBackColor_Click);
            // 
            // labelControl_KioskCategoryButtonWitdh
            // 
            this.labelControl_KioskCategoryButtonWitdh.Location = new System.Drawing.Point(170, 57);
            this.labelControl_KioskCategoryButtonWitdh.Name = "labelControl_KioskCategoryButtonWitdh";
            this.labelControl_KioskCategoryButtonWitdh.Text = "عرض دکمه :";
            this.labelControl_KioskCategoryButtonWitdh.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskCategoryButtonWitdh.TabIndex = 16;
            // 
            // spinEdit_KioskCategoryButtonWitdh
            // 
            this.spinEdit_KioskCategoryButtonWitdh.Location = new System.Drawing.Point(10, 54);
            this.spinEdit_KioskCategoryButtonWitdh.Name = "spinEdit_KioskCategoryButtonWitdh";
            this.spinEdit_KioskCategoryButtonWitdh.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskCategoryButtonWitdh.TabIndex = 17;
            this.spinEdit_KioskCategoryButtonWitdh.EditValueChanged += new System.EventHandler(this.spinEdit_KioskCategoryButtonWitdh_EditValueChanged);
            // 
            // labelControl_KioskCategoryButtonHeight
            // 
            this.labelControl_KioskCategoryButtonHeight.Location = new System.Drawing.Point(170, 83);
            this.labelControl_KioskCategoryButtonHeight.Name = "labelControl_KioskCategoryButtonHeight";
            this.labelControl_KioskCategoryButtonHeight.Text = "ارتفاع دکمه :";
            this.labelControl_KioskCategoryButtonHeight.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskCategoryButtonHeight.TabIndex = 18;
            // 
            // spinEdit_KioskCategoryButtonHeight
            // 
            this.spinEdit_KioskCategoryButtonHeight.Location = new System.Drawing.Point(10, 80);
            this.spinEdit_KioskCategoryButtonHeight.Name = "spinEdit_KioskCategoryButtonHeight";
            this.spinEdit_KioskCategoryButtonHeight.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskCategoryButtonHeight.TabIndex = 19;
            this.spinEdit_KioskCategoryButtonHeight.EditValueChanged += new System.EventHandler(this.spinEdit_KioskCategoryButtonHeight_EditValueChanged);
            // 
            // labelControl_KioskCategoryButtonFont
            // 
            this.labelControl_KioskCategoryButtonFont.Location = new System.Drawing.Point(170, 109);
            this.labelControl_KioskCategoryButtonFont.Name = "labelControl_KioskCategoryButtonFont";
            this.labelControl_KioskCategoryButtonFont.Text = "فونت دکمه :";
            this.labelControl_KioskCategoryButtonFont.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskCategoryButtonFont.TabIndex = 20;
            // 
            // textEdit_KioskCategoryButtonFont
            // 
            this.textEdit_KioskCategoryButtonFont.Location = new System.Drawing.Point(40, 106);
            this.textEdit_KioskCategoryButtonFont.Name = "textEdit_KioskCategoryButtonFont";
            this.textEdit_KioskCategoryButtonFont.Size = new System.Drawing.Size(125, 20);
            this.textEdit_KioskCategoryButtonFont.TabIndex = 21;
            // 
            // simpleButton_KioskCategoryButtonFont
            // 
            this.simpleButton_KioskCategoryButtonFont.Location = new System.Drawing.Point(10, 106);
            this.simpleButton_KioskCategoryButtonFont.Name = "simpleButton_KioskCategoryButtonFont";
            this.simpleButton_KioskCategoryButtonFont.Text = "...";
            this.simpleButton_KioskCategoryButtonFont.Size = new System.Drawing.Size(26, 20);
            this.simpleButton_KioskCategoryButtonFont.TabIndex = 22;
            this.simpleButton_KioskCategoryButtonFont.Click += new System.EventHandler(this.simpleButton_KioskCategoryButtonFont_Click);
            // 
            // labelControl_KioskCategoryTedadSoton
            // 
            this.labelControl_KioskCategoryTedadSoton.Location = new System.Drawing.Point(170, 135);
            this.labelControl_KioskCategoryTedadSoton.Name = "labelControl_KioskCategoryTedadSoton";
            this.labelControl_KioskCategoryTedadSoton.Text = "تعداد ستون :";
            this.labelControl_KioskCategoryTedadSoton.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskCategoryTedadSoton.TabIndex = 23;
            // 
            // spinEdit_KioskCategoryTedadSoton
            // 
            this.spinEdit_KioskCategoryTedadSoton.Location = new System.Drawing.Point(10, 132);
            this.spinEdit_KioskCategoryTedadSoton.Name = "spinEdit_KioskCategoryTedadSoton";
            this.spinEdit_KioskCategoryTedadSoton.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskCategoryTedadSoton.TabIndex = 24;
            this.spinEdit_KioskCategoryTedadSoton.EditValueChanged += new System.EventHandler(this.spinEdit_KioskCategoryTedadSoton_EditValueChanged);
            // 
            // labelControl_KioskCategoryButtonBackColor
            // 
            this.labelControl_KioskCategoryButtonBackColor.Location = new System.Drawing.Point(170, 161);
            this.labelControl_KioskCategoryButtonBackColor.Name = "labelControl_KioskCategoryButtonBackColor";
            this.labelControl_KioskCategoryButtonBackColor.Text = "رنگ دکمه :";
            this.labelControl_KioskCategoryButtonBackColor.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskCategoryButtonBackColor.TabIndex = 25;
            // 
            // textEdit_KioskCategoryButtonBackColor
            // 
            this.textEdit_KioskCategoryButtonBackColor.Location = new System.Drawing.Point(40, 158);
            this.textEdit_KioskCategoryButtonBackColor.Name = "textEdit_KioskCategoryButtonBackColor";
            this.textEdit_KioskCategoryButtonBackColor.Size = new System.Drawing.Size(125, 20);
            this.textEdit_KioskCategoryButtonBackColor.TabIndex = 26;
            // 
            // simpleButton_KioskCategoryButtonBackColor
            // 
            this.simpleButton_KioskCategoryButtonBackColor.Location = new System.Drawing.Point(10, 158);
            this.simpleButton_KioskCategoryButtonBackColor.Name = "simpleButton_KioskCategoryButtonBackColor";
            this.simpleButton_KioskCategoryButtonBackColor.Text = "...";
            this.simpleButton_KioskCategoryButtonBackColor.Size = new System.Drawing.Size(26, 20);
            this.simpleButton_KioskCategoryButtonBackColor.TabIndex = 27;
            this.simpleButton_KioskCategoryButtonBackColor.Click += new System.EventHandler(this.simpleButton_KioskCategoryButtonBackColor_Click);
            // 
            // groupControl_CategorySetting
            // 
            this.groupControl_CategorySetting.Controls.Add(this.labelControl_KioskCategoryBackColor);
            this.groupControl_CategorySetting.Controls.Add(this.textEdit_KioskCategoryBackColor);
            this.groupControl_CategorySetting.Controls.Add(this.simpleButton_KioskCategoryBackColor);
            this.groupControl_CategorySetting.Controls.Add(this.labelControl_KioskCategoryButtonWitdh);
            this.groupControl_CategorySetting.Controls.Add(this.spinEdit_KioskCategoryButtonWitdh);
            this.groupControl_CategorySetting.Controls.Add(this.labelControl_KioskCategoryButtonHeight);
            this.groupControl_CategorySetting.Controls.Add(this.spinEdit_KioskCategoryButtonHeight);
            this.groupControl_CategorySetting.Controls.Add(this.labelControl_KioskCategoryButtonFont);
            this.groupControl_CategorySetting.Controls.Add(this.textEdit_KioskCategoryButtonFont);
            this.groupControl_CategorySetting.Controls.Add(this.simpleButton_KioskCategoryButtonFont);
            this.groupControl_CategorySetting.Controls.Add(this.labelControl_KioskCategoryTedadSoton);
            this.groupControl_CategorySetting.Controls.Add(this.spinEdit_KioskCategoryTedadSoton);
            this.groupControl_CategorySetting.Controls.Add(this.labelControl_KioskCategoryButtonBackColor);
            this.groupControl_CategorySetting.Controls.Add(this.textEdit_KioskCategoryButtonBackColor);
            this.groupControl_CategorySetting.Controls.Add(this.simpleButton_KioskCategoryButtonBackColor);
            this.groupControl_CategorySetting.Location = new System.Drawing.Point(4, 280);
            this.groupControl_CategorySetting.Name = "groupControl_CategorySetting";
            this.groupControl_CategorySetting.Size = new System.Drawing.Size(330, 192);
            this.groupControl_CategorySetting.TabIndex = 28;
            this.groupControl_CategorySetting.Text = "تنظیمات دسته بندی کالا";
            // 
            // labelControl_KioskSarbargBackColor
            // 
            this.labelControl_KioskSarbargBackColor.Location = new System.Drawing.Point(170, 31);
            this.labelControl_KioskSarbargBackColor.Name = "labelControl_KioskSarbargBackColor";
            this.labelControl_KioskSarbargBackColor.Text = "رنگ زمینه :";
            this.labelControl_KioskSarbargBackColor.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskSarbargBackColor.TabIndex = 29;
            // 
            // textEdit_KioskSarbargBackColor
            // 
            this.textEdit_KioskSarbargBackColor.Location = new System.Drawing.Point(40, 28);
            this.textEdit_KioskSarbargBackColor.Name = "textEdit_KioskSarbargBackColor";
            this.textEdit_KioskSarbargBackColor.Size = new System.Drawing.Size(125, 20);
            this.textEdit_KioskSarbargBackColor.TabIndex = 30;
            // 
            // simpleButton_KioskSarbargBackColor
            // 
            this.simpleButton_KioskSarbargBackColor.Location = new System.Drawing.Point(10, 28);
            this.simpleButton_KioskSarbargBackColor.Name = "simpleButton_KioskSarbargBackColor";
            this.simpleButton_KioskSarbargBackColor.Text = "...";
            this.simpleButton_KioskSarbargBackColor.Size = new System.Drawing.Size(26, 20);
            this.simpleButton_KioskSarbargBackColor.TabIndex = 31;
            this.simpleButton_KioskSarbargBackColor.Click += new System.EventHandler(this.simpleButton_KioskSarbargBackColor_Click);
            // 
            // labelControl_KioskSarbargButtonWitdh
            // 
            this.labelControl_KioskSarbargButtonWitdh.Location = new System.Drawing.Point(170, 57);
            this.labelControl_KioskSarbargButtonWitdh.Name = "labelControl_KioskSarbargButtonWitdh";
            this.labelControl_KioskSarbargButtonWitdh.Text = "عرض دکمه :";
            this.labelControl_KioskSarbargButtonWitdh.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskSarbargButtonWitdh.TabIndex = 32;
            // 
            // spinEdit_KioskSarbargButtonWitdh
            // 
            this.spinEdit_KioskSarbargButtonWitdh.Location = new System.Drawing.Point(10, 54);
            this.spinEdit_KioskSarbargButtonWitdh.Name = "spinEdit_KioskSarbargButtonWitdh";
            this.spinEdit_KioskSarbargButtonWitdh.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskSarbargButtonWitdh.TabIndex = 33;
            this.spinEdit_KioskSarbargButtonWitdh.EditValueChanged += new System.EventHandler(this.spinEdit_KioskSarbargButtonWitdh_EditValueChanged);
            // 
            // labelControl_KioskSarbargButtonHeight
            // 
            this.labelControl_KioskSarbargButtonHeight.Location = new System.Drawing.Point(170, 83);
            this.labelControl_KioskSarbargButtonHeight.Name = "labelControl_KioskSarbargButtonHeight";
            this.labelControl_KioskSarbargButtonHeight.Text = "ارتفاع دکمه :";
            this.labelControl_KioskSarbargButtonHeight.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskSarbargButtonHeight.TabIndex = 34;
            // 
            // spinEdit_KioskSarbargButtonHeight
            // 
            this.spinEdit_KioskSarbargButtonHeight.Location = new System.Drawing.Point(10, 80);
            this.spinEdit_KioskSarbargButtonHeight.Name = "spinEdit_KioskSarbargButtonHeight";
            this.spinEdit_KioskSarbargButtonHeight.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskSarbargButtonHeight.TabIndex = 35;
            this.spinEdit_KioskSarbargButtonHeight.EditValueChanged += new System.EventHandler(this.spinEdit_KioskSarbargButtonHeight_EditValueChanged);
            // 
            // labelControl_KioskSarbargButtonFont
            // 
            this.labelControl_KioskSarbargButtonFont.Location = new System.Drawing.Point(170, 109);
            this.labelControl_KioskSarbargButtonFont.Name = "labelControl_KioskSarbargButtonFont";
            this.labelControl_KioskSarbargButtonFont.Text = "فونت دکمه :";
            this.labelControl_KioskSarbargButtonFont.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskSarbargButtonFont.TabIndex = 36;
            // 
            // textEdit_KioskSarbargButtonFont
            // 
            this.textEdit_KioskSarbargButtonFont.Location = new System.Drawing.Point(40, 106);
            this.textEdit_KioskSarbargButtonFont.Name = "textEdit_KioskSarbargButtonFont";
            this.textEdit_KioskSarbargButtonFont.Size = new System.Drawing.Size(125, 20);
            this.textEdit_KioskSarbargButtonFont.TabIndex = 37;
            // 
            // simpleButton_KioskSarbargButtonFont
            // 
            this.simpleButton_KioskSarbargButtonFont.Location = new System.Drawing.Point(10, 106);
            this.simpleButton_KioskSarbargButtonFont.Name = "simpleButton_KioskSarbargButtonFont";
            this.simpleButton_KioskSarbargButtonFont.Text = "...";
            this.simpleButton_KioskSarbargButtonFont.Size = new System.Drawing.Size(26, 20);
            this.simpleButton_KioskSarbargButtonFont.TabIndex = 38;
            this.simpleButton_KioskSarbargButtonFont.Click += new System.EventHandler(this.simpleButton_KioskSarbargButtonFont_Click);
            // 
            // labelControl_KioskSarbargTedadSoton
            // 
            this.labelControl_KioskSarbargTedadSoton.Location = new System.Drawing.Point(170, 135);
            this.labelControl_KioskSarbargTedadSoton.Name = "labelControl_KioskSarbargTedadSoton";
            this.labelControl_KioskSarbargTedadSoton.Text = "تعداد ستون :";
            this.labelControl_KioskSarbargTedadSoton.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskSarbargTedadSoton.TabIndex = 39;
            // 
            // spinEdit_KioskSarbargTedadSoton
            // 
            this.spinEdit_KioskSarbargTedadSoton.Location = new System.Drawing.Point(10, 132);
            this.spinEdit_KioskSarbargTedadSoton.Name = "spinEdit_KioskSarbargTedadSoton";
            this.spinEdit_KioskSarbargTedadSoton.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskSarbargTedadSoton.TabIndex = 40;
            this.spinEdit_KioskSarbargTedadSoton.EditValueChanged += new System.EventHandler(this.spinEdit_KioskSarbargTedadSoton_EditValueChanged);
            // 
            // labelControl_KioskSarbargButtonBackColor
            // 
            this.labelControl_KioskSarbargButtonBackColor.Location = new System.Drawing.Point(170, 161);
            this.labelControl_KioskSarbargButtonBackColor.Name = "labelControl_KioskSarbargButtonBackColor";
            this.labelControl_KioskSarbargButtonBackColor.Text = "رنگ دکمه :";
            this.labelControl_KioskSarbargButtonBackColor.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskSarbargButtonBackColor.TabIndex = 41;
            // 
            // textEdit_KioskSarbargButtonBackColor
            // 
            this.textEdit_KioskSarbargButtonBackColor.Location = new System.Drawing.Point(40, 158);
            this.textEdit_KioskSarbargButtonBackColor.Name = "textEdit_KioskSarbargButtonBackColor";
            this.textEdit_KioskSarbargButtonBackColor.Size = new System.Drawing.Size(125, 20);
            this.textEdit_KioskSarbargButtonBackColor.TabIndex = 42;
            // 
            // simpleButton_KioskSarbargButtonBackColor
            // 
            this.simpleButton_KioskSarbargButtonBackColor.Location = new System.Drawing.Point(10, 158);
            this.simpleButton_KioskSarbargButtonBackColor.Name = "simpleButton_KioskSarbargButtonBackColor";
            this.simpleButton_KioskSarbargButtonBackColor.Text = "...";
            this.simpleButton_KioskSarbargButtonBackColor.Size = new System.Drawing.Size(26, 20);
            this.simpleButton_KioskSarbargButtonBackColor.TabIndex = 43;
            this.simpleButton_KioskSarbargButtonBackColor.Click += new System.EventHandler(this.simpleButton_KioskSarbargButtonBackColor_Click);
            // 
            // groupControl_SarbargSetting
            // 
            this.groupControl_SarbargSetting.Controls.Add(this.labelControl_KioskSarbargBackColor);
            this.groupControl_SarbargSetting.Controls.Add(this.textEdit_KioskSarbargBackColor);
            this.groupControl_SarbargSetting.Controls.Add(this.simpleButton_KioskSarbargBackColor);
            this.groupControl_SarbargSetting.Controls.Add(this.labelControl_KioskSarbargButtonWitdh);
            this.groupControl_SarbargSetting.Controls.Add(this.spinEdit_KioskSarbargButtonWitdh);
            this.groupControl_SarbargSetting.Controls.Add(this.labelControl_KioskSarbargButtonHeight);
            this.groupControl_SarbargSetting.Controls.Add(this.spinEdit_KioskSarbargButtonHeight);
            this.groupControl_SarbargSetting.Controls.Add(this.labelControl_KioskSarbargButtonFont);
            this.groupControl_SarbargSetting.Controls.Add(this.textEdit_KioskSarbargButtonFont);
            this.groupControl_SarbargSetting.Controls.Add(this.simpleButton_KioskSarbargButtonFont);
            this.groupControl_SarbargSetting.Controls.Add(this.labelControl_KioskSarbargTedadSoton);
            this.groupControl_SarbargSetting.Controls.Add(this.spinEdit_KioskSarbargTedadSoton);
            this.groupControl_SarbargSetting.Controls.Add(this.labelControl_KioskSarbargButtonBackColor);
            this.groupControl_SarbargSetting.Controls.Add(this.textEdit_KioskSarbargButtonBackColor);
            this.groupControl_SarbargSetting.Controls.Add(this.simpleButton_KioskSarbargButtonBackColor);
            this.groupControl_SarbargSetting.Location = new System.Drawing.Point(4, 478);
            this.groupControl_SarbargSetting.Name = "groupControl_SarbargSetting";
            this.groupControl_SarbargSetting.Size = new System.Drawing.Size(330, 192);
            this.groupControl_SarbargSetting.TabIndex = 44;
            this.groupControl_SarbargSetting.Text = "تنظیمات سربرگ";
            // 
            // labelControl_KioskProductItemWitdh
            // 
            this.labelControl_KioskProductItemWitdh.Location = new System.Drawing.Point(170, 31);
            this.labelControl_KioskProductItemWitdh.Name = "labelControl_KioskProductItemWitdh";
            this.labelControl_KioskProductItemWitdh.Text = "عرض کالا :";
            this.labelControl_KioskProductItemWitdh.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskProductItemWitdh.TabIndex = 45;
            // 
            // spinEdit_KioskProductItemWitdh
            // 
            this.spinEdit_KioskProductItemWitdh.Location = new System.Drawing.Point(10, 28);
            this.spinEdit_KioskProductItemWitdh.Name = "spinEdit_KioskProductItemWitdh";
            this.spinEdit_KioskProductItemWitdh.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskProductItemWitdh.TabIndex = 46;
            this.spinEdit_KioskProductItemWitdh.EditValueChanged += new System.EventHandler(this.spinEdit_KioskProductItemWitdh_EditValueChanged);
            // 
            // labelControl_KioskProductItemHeight
            // 
            this.labelControl_KioskProductItemHeight.Location = new System.Drawing.Point(170, 57);
            this.labelControl_KioskProductItemHeight.Name = "labelControl_KioskProductItemHeight";
            this.labelControl_KioskProductItemHeight.Text = "ارتفاع کالا :";
            this.labelControl_KioskProductItemHeight.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskProductItemHeight.TabIndex = 47;
            // 
            // spinEdit_KioskProductItemHeight
            // 
            this.spinEdit_KioskProductItemHeight.Location = new System.Drawing.Point(10, 54);
            this.spinEdit_KioskProductItemHeight.Name = "spinEdit_KioskProductItemHeight";
            this.spinEdit_KioskProductItemHeight.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskProductItemHeight.TabIndex = 48;
            this.spinEdit_KioskProductItemHeight.EditValueChanged += new System.EventHandler(this.spinEdit_KioskProductItemHeight_EditValueChanged);
            // 
            // labelControl_KioskProductItemsTedadSoton
            // 
            this.labelControl_KioskProductItemsTedadSoton.Location = new System.Drawing.Point(170, 83);
            this.labelControl_KioskProductItemsTedadSoton.Name = "labelControl_KioskProductItemsTedadSoton";
            this.labelControl_KioskProductItemsTedadSoton.Text = "تعداد ستون :";
            this.labelControl_KioskProductItemsTedadSoton.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskProductItemsTedadSoton.TabIndex = 49;
            // 
            // spinEdit_KioskProductItemsTedadSoton
            // 
            this.spinEdit_KioskProductItemsTedadSoton.Location = new System.Drawing.Point(10, 80);
            this.spinEdit_KioskProductItemsTedadSoton.Name = "spinEdit_KioskProductItemsTedadSoton";
            this.spinEdit_KioskProductItemsTedadSoton.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskProductItemsTedadSoton.TabIndex = 50;
            this.spinEdit_KioskProductItemsTedadSoton.EditValueChanged += new System.EventHandler(this.spinEdit_KioskProductItemsTedadSoton_EditValueChanged);
            // 
            // labelControl_KioskProductNameAndSalePriceFont
            // 
            this.labelControl_KioskProductNameAndSalePriceFont.Location = new System.Drawing.Point(170, 109);
            this.labelControl_KioskProductNameAndSalePriceFont.Name = "labelControl_KioskProductNameAndSalePriceFont";
            this.labelControl_KioskProductNameAndSalePriceFont.Text = "فونت نام و قیمت :";
            this.labelControl_KioskProductNameAndSalePriceFont.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskProductNameAndSalePriceFont.TabIndex = 51;
            // 
            // textEdit_KioskProductNameAndSalePriceFont
            // 
            this.textEdit_KioskProductNameAndSalePriceFont.Location = new System.Drawing.Point(40, 106);
            this.textEdit_KioskProductNameAndSalePriceFont.Name = "textEdit_KioskProductNameAndSalePriceFont";
            this.textEdit_KioskProductNameAndSalePriceFont.Size = new System.Drawing.Size(125, 20);
            this.textEdit_KioskProductNameAndSalePriceFont.TabIndex = 52;
            // 
            // simpleButton_KioskProductNameAndSalePriceFont
            // 
            this.simpleButton_KioskProductNameAndSalePriceFont.Location = new System.Drawing.Point(10, 106);
            this.simpleButton_KioskProductNameAndSalePriceFont.Name = "simpleButton_KioskProductNameAndSalePriceFont";
            this.simpleButton_KioskProductNameAndSalePriceFont.Text = "...";
            this.simpleButton_KioskProductNameAndSalePriceFont.Size = new System.Drawing.Size(26, 20);
            this.simpleButton_KioskProductNameAndSalePriceFont.TabIndex = 53;
            this.simpleButton_KioskProductNameAndSalePriceFont.Click += new System.EventHandler(this.simpleButton_KioskProductNameAndSalePriceFont_Click);
            // 
            // labelControl_KioskProductNameAndSalePriceForeColor
            // 
            this.labelControl_KioskProductNameAndSalePriceForeColor.Location = new System.Drawing.Point(170, 135);
            this.labelControl_KioskProductNameAndSalePriceForeColor.Name = "labelControl_KioskProductNameAndSalePriceForeColor";
            this.labelControl_KioskProductNameAndSalePriceForeColor.Text = "رنگ نام و قیمت :";
            this.labelControl_KioskProductNameAndSalePriceForeColor.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskProductNameAndSalePriceForeColor.TabIndex = 54;
            // 
            // textEdit_KioskProductNameAndSalePriceForeColor
            // 
            this.textEdit_KioskProductNameAndSalePriceForeColor.Location = new System.Drawing.Point(40, 132);
            this.textEdit_KioskProductNameAndSalePriceForeColor.Name = "textEdit_KioskProductNameAndSalePriceForeColor";
            this.textEdit_KioskProductNameAndSalePriceForeColor.Size = new System.Drawing.Size(125, 20);
            this.textEdit_KioskProductNameAndSalePriceForeColor.TabIndex = 55;
            // 
            // simpleButton_KioskProductNameAndSalePriceForeColor
            // 
            this.simpleButton_KioskProductNameAndSalePriceForeColor.Location = new System.Drawing.Point(10, 132);
            this.simpleButton_KioskProductNameAndSalePriceForeColor.Name = "simpleButton_KioskProductNameAndSalePriceForeColor";
            this.simpleButton_KioskProductNameAndSalePriceForeColor.Text = "...";
            this.simpleButton_KioskProductNameAndSalePriceForeColor.Size = new System.Drawing.Size(26, 20);
            this.simpleButton_KioskProductNameAndSalePriceForeColor.TabIndex = 56;
            this.simpleButton_KioskProductNameAndSalePriceForeColor.Click += new System.EventHandler(this.simpleButton_KioskProductNameAndSalePriceForeColor_Click);
            // 
            // labelControl_KioskProductNameHeight
            // 
            this.labelControl_KioskProductNameHeight.Location = new System.Drawing.Point(170, 161);
            this.labelControl_KioskProductNameHeight.Name = "labelControl_KioskProductNameHeight";
            this.labelControl_KioskProductNameHeight.Text = "ارتفاع نام :";
            this.labelControl_KioskProductNameHeight.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskProductNameHeight.TabIndex = 57;
            // 
            // spinEdit_KioskProductNameHeight
            // 
            this.spinEdit_KioskProductNameHeight.Location = new System.Drawing.Point(10, 158);
            this.spinEdit_KioskProductNameHeight.Name = "spinEdit_KioskProductNameHeight";
            this.spinEdit_KioskProductNameHeight.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskProductNameHeight.TabIndex = 58;
            this.spinEdit_KioskProductNameHeight.EditValueChanged += new System.EventHandler(this.spinEdit_KioskProductNameHeight_EditValueChanged);
            // 
            // labelControl_KioskProductDescriptionFont
            // 
            this.labelControl_KioskProductDescriptionFont.Location = new System.Drawing.Point(170, 187);
            this.labelControl_KioskProductDescriptionFont.Name = "labelControl_KioskProductDescriptionFont";
            this.labelControl_KioskProductDescriptionFont.Text = "فونت توضیحات :";
            this.labelControl_KioskProductDescriptionFont.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskProductDescriptionFont.TabIndex = 59;
            // 
            // textEdit_KioskProductDescriptionFont
            // 
            this.textEdit_KioskProductDescriptionFont.Location = new System.Drawing.Point(40, 184);
            this.textEdit_KioskProductDescriptionFont.Name = "textEdit_KioskProductDescriptionFont";
            this.textEdit_KioskProductDescriptionFont.Size = new System.Drawing.Size(125, 20);
            this.textEdit_KioskProductDescriptionFont.TabIndex = 60;
            // 
            // simpleButton_KioskProductDescriptionFont
            // 
            this.simpleButton_KioskProductDescriptionFont.Location = new System.Drawing.Point(10, 184);
            this.simpleButton_KioskProductDescriptionFont.Name = "simpleButton_KioskProductDescriptionFont";
            this.simpleButton_KioskProductDescriptionFont.Text = "...";
            this.simpleButton_KioskProductDescriptionFont.Size = new System.Drawing.Size(26, 20);
            this.simpleButton_KioskProductDescriptionFont.TabIndex = 61;
            this.simpleButton_KioskProductDescriptionFont.Click += new System.EventHandler(this.simpleButton_KioskProductDescriptionFont_Click);
            // 
            // labelControl_KioskProductDescriptionForeColor
            // 
            this.labelControl_KioskProductDescriptionForeColor.Location = new System.Drawing.Point(170, 213);
            this.labelControl_KioskProductDescriptionForeColor.Name = "labelControl_KioskProductDescriptionForeColor";
            this.labelControl_KioskProductDescriptionForeColor.Text = "رنگ توضیحات :";
            this.labelControl_KioskProductDescriptionForeColor.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskProductDescriptionForeColor.TabIndex = 62;
            // 
            // textEdit_KioskProductDescriptionForeColor
            // 
            this.textEdit_KioskProductDescriptionForeColor.Location = new System.Drawing.Point(40, 210);
            this.textEdit_KioskProductDescriptionForeColor.Name = "textEdit_KioskProductDescriptionForeColor";
            this.textEdit_KioskProductDescriptionForeColor.Size = new System.Drawing.Size(125, 20);
            this.textEdit_KioskProductDescriptionForeColor.TabIndex = 63;
            // 
            // simpleButton_KioskProductDescriptionForeColor
            // 
            this.simpleButton_KioskProductDescriptionForeColor.Location = new System.Drawing.Point(10, 210);
            this.simpleButton_KioskProductDescriptionForeColor.Name = "simpleButton_KioskProductDescriptionForeColor";
            this.simpleButton_KioskProductDescriptionForeColor.Text = "...";
            this.simpleButton_KioskProductDescriptionForeColor.Size = new System.Drawing.Size(26, 20);
            this.simpleButton_KioskProductDescriptionForeColor.TabIndex = 64;
            this.simpleButton_KioskProductDescriptionForeColor.Click += new System.EventHandler(this.simpleButton_KioskProductDescriptionForeColor_Click);
            // 
            // labelControl_KioskProductDescriptionHeight
            // 
            this.labelControl_KioskProductDescriptionHeight.Location = new System.Drawing.Point(170, 239);
            this.labelControl_KioskProductDescriptionHeight.Name = "labelControl_KioskProductDescriptionHeight";
            this.labelControl_KioskProductDescriptionHeight.Text = "ارتفاع توضیحات :";
            this.labelControl_KioskProductDescriptionHeight.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskProductDescriptionHeight.TabIndex = 65;
            // 
            // spinEdit_KioskProductDescriptionHeight
            // 
            this.spinEdit_KioskProductDescriptionHeight.Location = new System.Drawing.Point(10, 236);
            this.spinEdit_KioskProductDescriptionHeight.Name = "spinEdit_KioskProductDescriptionHeight";
            this.spinEdit_KioskProductDescriptionHeight.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskProductDescriptionHeight.TabIndex = 66;
            this.spinEdit_KioskProductDescriptionHeight.EditValueChanged += new System.EventHandler(this.spinEdit_KioskProductDescriptionHeight_EditValueChanged);
            // 
            // groupControl_KioskProductItemSetting
            // 
            this.groupControl_KioskProductItemSetting.Controls.Add(this.labelControl_KioskProductItemWitdh);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.spinEdit_KioskProductItemWitdh);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.labelControl_KioskProductItemHeight);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.spinEdit_KioskProductItemHeight);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.labelControl_KioskProductItemsTedadSoton);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.spinEdit_KioskProductItemsTedadSoton);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.labelControl_KioskProductNameAndSalePriceFont);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.textEdit_KioskProductNameAndSalePriceFont);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.simpleButton_KioskProductNameAndSalePriceFont);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.labelControl_KioskProductNameAndSalePriceForeColor);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.textEdit_KioskProductNameAndSalePriceForeColor);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.simpleButton_KioskProductNameAndSalePriceForeColor);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.labelControl_KioskProductNameHeight);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.spinEdit_KioskProductNameHeight);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.labelControl_KioskProductDescriptionFont);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.textEdit_KioskProductDescriptionFont);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.simpleButton_KioskProductDescriptionFont);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.labelControl_KioskProductDescriptionForeColor);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.textEdit_KioskProductDescriptionForeColor);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.simpleButton_KioskProductDescriptionForeColor);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.labelControl_KioskProductDescriptionHeight);
            this.groupControl_KioskProductItemSetting.Controls.Add(this.spinEdit_KioskProductDescriptionHeight);
            this.groupControl_KioskProductItemSetting.Location = new System.Drawing.Point(340, 4);
            this.groupControl_KioskProductItemSetting.Name = "groupControl_KioskProductItemSetting";
            this.groupControl_KioskProductItemSetting.Size = new System.Drawing.Size(330, 270);
            this.groupControl_KioskProductItemSetting.TabIndex = 67;
            this.groupControl_KioskProductItemSetting.Text = "تنظیمات نمایش کالا";
            // 
            // labelControl_KioskAdFilePath
            // 
            this.labelControl_KioskAdFilePath.Location = new System.Drawing.Point(170, 31);
            this.labelControl_KioskAdFilePath.Name = "labelControl_KioskAdFilePath";
            this.labelControl_KioskAdFilePath.Text = "فایل تبلیغات :";
            this.labelControl_KioskAdFilePath.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskAdFilePath.TabIndex = 68;
            // 
            // textEdit_KioskAdFilePath
            // 
            this.textEdit_KioskAdFilePath.Location = new System.Drawing.Point(40, 28);
            this.textEdit_KioskAdFilePath.Name = "textEdit_KioskAdFilePath";
            this.textEdit_KioskAdFilePath.Size = new System.Drawing.Size(125, 20);
            this.textEdit_KioskAdFilePath.TabIndex = 69;
            // 
            // simpleButton_KioskAdFilePath
            // 
            this.simpleButton_KioskAdFilePath.Location = new System.Drawing.Point(10, 28);
            this.simpleButton_KioskAdFilePath.Name = "simpleButton_KioskAdFilePath";
            this.simpleButton_KioskAdFilePath.Text = "...";
            this.simpleButton_KioskAdFilePath.Size = new System.Drawing.Size(26, 20);
            this.simpleButton_KioskAdFilePath.TabIndex = 70;
            this.simpleButton_KioskAdFilePath.Click += new System.EventHandler(this.simpleButton_KioskAdFilePath_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(170, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "زمان پخش تبلیغات (دقیقه) :";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.TabIndex = 71;
            // 
            // spinEdit_TimeOfPlayingKioskAdByMinute
            // 
            this.spinEdit_TimeOfPlayingKioskAdByMinute.Location = new System.Drawing.Point(10, 54);
            this.spinEdit_TimeOfPlayingKioskAdByMinute.Name = "spinEdit_TimeOfPlayingKioskAdByMinute";
            this.spinEdit_TimeOfPlayingKioskAdByMinute.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_TimeOfPlayingKioskAdByMinute.TabIndex = 72;
            this.spinEdit_TimeOfPlayingKioskAdByMinute.EditValueChanged += new System.EventHandler(this.spinEdit_TimeOfPlayingKioskAdByMinute_EditValueChanged);
            // 
            // labelControl_KioskPOSTimeoutTimerByMinute
            // 
            this.labelControl_KioskPOSTimeoutTimerByMinute.Location = new System.Drawing.Point(170, 83);
            this.labelControl_KioskPOSTimeoutTimerByMinute.Name = "labelControl_KioskPOSTimeoutTimerByMinute";
            this.labelControl_KioskPOSTimeoutTimerByMinute.Text = "زمان انتظار کارتخوان (دقیقه) :";
            this.labelControl_KioskPOSTimeoutTimerByMinute.Size = new System.Drawing.Size(150, 13);
            this.labelControl_KioskPOSTimeoutTimerByMinute.TabIndex = 73;
            // 
            // spinEdit_KioskPOSTimeoutTimerByMinute
            // 
            this.spinEdit_KioskPOSTimeoutTimerByMinute.Location = new System.Drawing.Point(10, 80);
            this.spinEdit_KioskPOSTimeoutTimerByMinute.Name = "spinEdit_KioskPOSTimeoutTimerByMinute";
            this.spinEdit_KioskPOSTimeoutTimerByMinute.Size = new System.Drawing.Size(155, 20);
            this.spinEdit_KioskPOSTimeoutTimerByMinute.TabIndex = 74;
            this.spinEdit_KioskPOSTimeoutTimerByMinute.EditValueChanged += new System.EventHandler(this.spinEdit_KioskPOSTimeoutTimerByMinute_EditValueChanged);
            // 
            // groupControl_KioskAdFileAndTimeOutSetting
            // 
            this.groupControl_KioskAdFileAndTimeOutSetting.Controls.Add(this.labelControl_KioskAdFilePath);
            this.groupControl_KioskAdFileAndTimeOutSetting.Controls.Add(this.textEdit_KioskAdFilePath);
            this.groupControl_KioskAdFileAndTimeOutSetting.Controls.Add(this.simpleButton_KioskAdFilePath);
            this.groupControl_KioskAdFileAndTimeOutSetting.Controls.Add(this.labelControl1);
            this.groupControl_KioskAdFileAndTimeOutSetting.Controls.Add(this.spinEdit_TimeOfPlayingKioskAdByMinute);
            this.groupControl_KioskAdFileAndTimeOutSetting.Controls.Add(this.labelControl_KioskPOSTimeoutTimerByMinute);
            this.groupControl_KioskAdFileAndTimeOutSetting.Controls.Add(this.spinEdit_KioskPOSTimeoutTimerByMinute);
            this.groupControl_KioskAdFileAndTimeOutSetting.Location = new System.Drawing.Point(340, 280);
            this.groupControl_KioskAdFileAndTimeOutSetting.Name = "groupControl_KioskAdFileAndTimeOutSetting";
            this.groupControl_KioskAdFileAndTimeOutSetting.Size = new System.Drawing.Size(330, 114);
            this.groupControl_KioskAdFileAndTimeOutSetting.TabIndex = 75;
            this.groupControl_KioskAdFileAndTimeOutSetting.Text = "فایل تبلیغات و زمان انتظار";
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "";
            // 
            // KioskSetting_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_CommonSetting);
            this.Controls.Add(this.groupControl_CategorySetting);
            this.Controls.Add(this.groupControl_SarbargSetting);
            this.Controls.Add(this.groupControl_KioskProductItemSetting);
            this.Controls.Add(this.groupControl_KioskAdFileAndTimeOutSetting);
            this.Name = "KioskSetting_UserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(676, 600);
            this.Load += new System.EventHandler(this.KioskSetting_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskPOSTimeoutTimerByMinute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TimeOfPlayingKioskAdByMinute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskAdFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskProductDescriptionHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskProductDescriptionForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskProductDescriptionFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskProductNameHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskProductNameAndSalePriceForeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskProductNameAndSalePriceFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskProductItemsTedadSoton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskProductItemHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskProductItemWitdh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskSarbargButtonBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskSarbargTedadSoton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskSarbargButtonFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskSarbargButtonHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskSarbargButtonWitdh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskSarbargBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskCategoryButtonBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskCategoryTedadSoton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskCategoryButtonFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskCategoryButtonHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskCategoryButtonWitdh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskCategoryBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CanChangeKioskFormSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintAfterF11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KioskInvoiceHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowRamz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KioskExitPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KioskExitPasswordRequset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CartBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseKiosk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CommonSetting)).EndInit();
            this.groupControl_CommonSetting.ResumeLayout(false);
            this.groupControl_CommonSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CategorySetting)).EndInit();
            this.groupControl_CategorySetting.ResumeLayout(false);
            this.groupControl_CategorySetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SarbargSetting)).EndInit();
            this.groupControl_SarbargSetting.ResumeLayout(false);
            this.groupControl_SarbargSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_KioskProductItemSetting)).EndInit();
            this.groupControl_KioskProductItemSetting.ResumeLayout(false);
            this.groupControl_KioskProductItemSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_KioskAdFileAndTimeOutSetting)).EndInit();
            this.groupControl_KioskAdFileAndTimeOutSetting.ResumeLayout(false);
            this.groupControl_KioskAdFileAndTimeOutSetting.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
