namespace Welvevik.WinUI.Forms.UsControl
{
    partial class Security_UserControl
    {
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Security_UserControl));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.checkEdit_UseUser = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UserMianiCanTaeedSandogh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DontShowAveLastPrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowSpeedInvoiceIdMovaghat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowSpeedInvoiceId = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_DetailViewJustForModirInFori = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ElseOfModirCanSeeCartCol = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ElseOfModirCanSeeNesiehCol = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ElseOfModirCanSeeNaghdCol = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PriceViewJustForModirInFori = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_UserList = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_SendSMS = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_SMSSetting = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_IpPanelAPIKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_IpPanelAPIKey = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SmsProvider = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_SmsProvider = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_WaitMojodi = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_RamsSite = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_MojodiSite = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_WelvevikSMSService = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_WelvevikSMSService = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SMSList = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_RamsSite = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RamsSite = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ShomarehFerestandeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ShomarehFerestandeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SMSWebsiteURL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SMSWebsiteURL = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MojodiSite = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SMSTankYou = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_EmailSetting = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_ShowEmailPassword = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_EmailPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_EmailPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Email = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Email = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_BastaneHesab = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_WaitBastaneHesab = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_BastaneHesab = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_MobileJanebi = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_MobileJanebiList = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_MobileJanebi = new DevExpress.XtraGrid.GridControl();
            this.gridView_MobileJanebi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkEdit_SmsToMobileJanebi = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoSMSTaeedToModiran = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SmsOfEnterAndExitFromWelvevik = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ProductSabtWithOwnSarfasl = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SetMamooliPriceForRoom = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_SarfaslMortabetSharj = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_SarfaslMortabetSharj = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_SecurityOfDelRow = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_SecurityForDelRow = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_ShowSecurityForDelRow = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_SecurityForDelRow = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_NotAlowForDelRow = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit_SMSTankYou = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl_Token = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_SiteToken = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SiteToken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_AllowSabt104_402_WithoutCheck = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_VerifyServerToServerStatus = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UserMianiCanTaeedSandogh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowAveLastPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSpeedInvoiceIdMovaghat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSpeedInvoiceId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DetailViewJustForModirInFori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ElseOfModirCanSeeCartCol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ElseOfModirCanSeeNesiehCol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ElseOfModirCanSeeNaghdCol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PriceViewJustForModirInFori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SMSSetting)).BeginInit();
            this.groupControl_SMSSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_IpPanelAPIKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SmsProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RamsSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RamsSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShomarehFerestandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SMSWebsiteURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MojodiSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EmailSetting)).BeginInit();
            this.groupControl_EmailSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowEmailPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EmailPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BastaneHesab)).BeginInit();
            this.groupControl_BastaneHesab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MobileJanebi)).BeginInit();
            this.groupControl_MobileJanebi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MobileJanebiList)).BeginInit();
            this.groupControl_MobileJanebiList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_MobileJanebi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_MobileJanebi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SmsToMobileJanebi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoSMSTaeedToModiran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SmsOfEnterAndExitFromWelvevik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductSabtWithOwnSarfasl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetMamooliPriceForRoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslMortabetSharj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SecurityOfDelRow)).BeginInit();
            this.groupControl_SecurityOfDelRow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SecurityForDelRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSecurityForDelRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NotAlowForDelRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_SMSTankYou.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Token)).BeginInit();
            this.groupControl_Token.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SiteToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AllowSabt104_402_WithoutCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VerifyServerToServerStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit_UseUser
            // 
            this.checkEdit_UseUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_UseUser.Location = new System.Drawing.Point(576, 11);
            this.checkEdit_UseUser.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_UseUser.Name = "checkEdit_UseUser";
            this.checkEdit_UseUser.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UseUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseUser.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseUser.Properties.AutoWidth = true;
            this.checkEdit_UseUser.Properties.Caption = "برنامه در هنگام استفاده ، کلمه رمز داشته باشد";
            this.checkEdit_UseUser.Size = new System.Drawing.Size(239, 19);
            this.checkEdit_UseUser.TabIndex = 23;
            this.checkEdit_UseUser.ToolTip = "تنظیم سراسری";
            this.checkEdit_UseUser.CheckedChanged += new System.EventHandler(this.checkEdit_UseUser_CheckedChanged);
            // 
            // checkEdit_UserMianiCanTaeedSandogh
            // 
            this.checkEdit_UserMianiCanTaeedSandogh.Location = new System.Drawing.Point(135, 66);
            this.checkEdit_UserMianiCanTaeedSandogh.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_UserMianiCanTaeedSandogh.Name = "checkEdit_UserMianiCanTaeedSandogh";
            this.checkEdit_UserMianiCanTaeedSandogh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UserMianiCanTaeedSandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UserMianiCanTaeedSandogh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UserMianiCanTaeedSandogh.Properties.AutoWidth = true;
            this.checkEdit_UserMianiCanTaeedSandogh.Properties.Caption = "کاربر میانی بتواند بعد از اتمام فروش فوری ، صندوق را تایید نماید .";
            this.checkEdit_UserMianiCanTaeedSandogh.Size = new System.Drawing.Size(319, 19);
            this.checkEdit_UserMianiCanTaeedSandogh.TabIndex = 25;
            this.checkEdit_UserMianiCanTaeedSandogh.ToolTip = "تنظیم سراسری";
            this.checkEdit_UserMianiCanTaeedSandogh.CheckedChanged += new System.EventHandler(this.checkEdit_UserMianiCanTaeedSandogh_CheckedChanged);
            // 
            // checkEdit_DontShowAveLastPrice
            // 
            this.checkEdit_DontShowAveLastPrice.Location = new System.Drawing.Point(157, 49);
            this.checkEdit_DontShowAveLastPrice.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_DontShowAveLastPrice.Name = "checkEdit_DontShowAveLastPrice";
            this.checkEdit_DontShowAveLastPrice.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_DontShowAveLastPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontShowAveLastPrice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontShowAveLastPrice.Properties.AutoWidth = true;
            this.checkEdit_DontShowAveLastPrice.Properties.Caption = "عدم نمایش فی خرید در فرم معرفی کالا برای کاربر غیر مدیر";
            this.checkEdit_DontShowAveLastPrice.Size = new System.Drawing.Size(293, 19);
            this.checkEdit_DontShowAveLastPrice.TabIndex = 26;
            this.checkEdit_DontShowAveLastPrice.ToolTip = "تنظیم سراسری";
            this.checkEdit_DontShowAveLastPrice.CheckedChanged += new System.EventHandler(this.checkEdit_DontShowAveLastPrice_CheckedChanged);
            // 
            // checkEdit_ShowSpeedInvoiceIdMovaghat
            // 
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.Location = new System.Drawing.Point(499, 127);
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.Name = "checkEdit_ShowSpeedInvoiceIdMovaghat";
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.Properties.AutoWidth = true;
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.Properties.Caption = "در فروش فوری ، بعد از ذخیره موقت ، شماره فاکتور نمایش داده شود ";
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.Size = new System.Drawing.Size(332, 19);
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.TabIndex = 27;
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ShowSpeedInvoiceIdMovaghat.CheckedChanged += new System.EventHandler(this.checkEdit_ShowSpeedInvoiceIdMovaghat_CheckedChanged);
            // 
            // checkEdit_ShowSpeedInvoiceId
            // 
            this.checkEdit_ShowSpeedInvoiceId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ShowSpeedInvoiceId.Location = new System.Drawing.Point(500, 111);
            this.checkEdit_ShowSpeedInvoiceId.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_ShowSpeedInvoiceId.Name = "checkEdit_ShowSpeedInvoiceId";
            this.checkEdit_ShowSpeedInvoiceId.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowSpeedInvoiceId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowSpeedInvoiceId.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowSpeedInvoiceId.Properties.AutoWidth = true;
            this.checkEdit_ShowSpeedInvoiceId.Properties.Caption = "در فروش فوری ، بعد از ذخیره فوری ، شماره فاکتور نمایش داده شود ";
            this.checkEdit_ShowSpeedInvoiceId.Size = new System.Drawing.Size(330, 19);
            this.checkEdit_ShowSpeedInvoiceId.TabIndex = 28;
            this.checkEdit_ShowSpeedInvoiceId.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ShowSpeedInvoiceId.CheckedChanged += new System.EventHandler(this.checkEdit_ShowSpeedInvoiceId_CheckedChanged);
            // 
            // checkEdit_DetailViewJustForModirInFori
            // 
            this.checkEdit_DetailViewJustForModirInFori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_DetailViewJustForModirInFori.Location = new System.Drawing.Point(506, 95);
            this.checkEdit_DetailViewJustForModirInFori.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_DetailViewJustForModirInFori.Name = "checkEdit_DetailViewJustForModirInFori";
            this.checkEdit_DetailViewJustForModirInFori.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_DetailViewJustForModirInFori.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DetailViewJustForModirInFori.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DetailViewJustForModirInFori.Properties.AutoWidth = true;
            this.checkEdit_DetailViewJustForModirInFori.Properties.Caption = "در لیست فروش فوری ، کاربر غیر مدیر ، بتواند اقلام فاکتور را ببیند .";
            this.checkEdit_DetailViewJustForModirInFori.Size = new System.Drawing.Size(323, 19);
            this.checkEdit_DetailViewJustForModirInFori.TabIndex = 29;
            this.checkEdit_DetailViewJustForModirInFori.ToolTip = "تنظیم سراسری";
            this.checkEdit_DetailViewJustForModirInFori.CheckedChanged += new System.EventHandler(this.checkEdit_DetailViewJustForModirInFori_CheckedChanged);
            // 
            // checkEdit_ElseOfModirCanSeeCartCol
            // 
            this.checkEdit_ElseOfModirCanSeeCartCol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ElseOfModirCanSeeCartCol.Location = new System.Drawing.Point(539, 79);
            this.checkEdit_ElseOfModirCanSeeCartCol.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_ElseOfModirCanSeeCartCol.Name = "checkEdit_ElseOfModirCanSeeCartCol";
            this.checkEdit_ElseOfModirCanSeeCartCol.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ElseOfModirCanSeeCartCol.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ElseOfModirCanSeeCartCol.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ElseOfModirCanSeeCartCol.Properties.AutoWidth = true;
            this.checkEdit_ElseOfModirCanSeeCartCol.Properties.Caption = "در فروش فوری ، کاربر غیر مدیر ، بتواند ستون کارت را ببیند";
            this.checkEdit_ElseOfModirCanSeeCartCol.Size = new System.Drawing.Size(283, 19);
            this.checkEdit_ElseOfModirCanSeeCartCol.TabIndex = 30;
            this.checkEdit_ElseOfModirCanSeeCartCol.ToolTip = "تنظیم سراسری";
            this.checkEdit_ElseOfModirCanSeeCartCol.CheckedChanged += new System.EventHandler(this.checkEdit_ElseOfModirCanSeeCartCol_CheckedChanged);
            // 
            // checkEdit_ElseOfModirCanSeeNesiehCol
            // 
            this.checkEdit_ElseOfModirCanSeeNesiehCol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ElseOfModirCanSeeNesiehCol.Location = new System.Drawing.Point(536, 63);
            this.checkEdit_ElseOfModirCanSeeNesiehCol.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_ElseOfModirCanSeeNesiehCol.Name = "checkEdit_ElseOfModirCanSeeNesiehCol";
            this.checkEdit_ElseOfModirCanSeeNesiehCol.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ElseOfModirCanSeeNesiehCol.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ElseOfModirCanSeeNesiehCol.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ElseOfModirCanSeeNesiehCol.Properties.AutoWidth = true;
            this.checkEdit_ElseOfModirCanSeeNesiehCol.Properties.Caption = "در فروش فوری ، کاربر غیر مدیر ، بتواند ستون نسیه را ببیند";
            this.checkEdit_ElseOfModirCanSeeNesiehCol.Size = new System.Drawing.Size(287, 19);
            this.checkEdit_ElseOfModirCanSeeNesiehCol.TabIndex = 31;
            this.checkEdit_ElseOfModirCanSeeNesiehCol.ToolTip = "تنظیم سراسری";
            this.checkEdit_ElseOfModirCanSeeNesiehCol.CheckedChanged += new System.EventHandler(this.checkEdit_ElseOfModirCanSeeNesiehCol_CheckedChanged);
            // 
            // checkEdit_ElseOfModirCanSeeNaghdCol
            // 
            this.checkEdit_ElseOfModirCanSeeNaghdCol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ElseOfModirCanSeeNaghdCol.Location = new System.Drawing.Point(544, 47);
            this.checkEdit_ElseOfModirCanSeeNaghdCol.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_ElseOfModirCanSeeNaghdCol.Name = "checkEdit_ElseOfModirCanSeeNaghdCol";
            this.checkEdit_ElseOfModirCanSeeNaghdCol.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ElseOfModirCanSeeNaghdCol.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ElseOfModirCanSeeNaghdCol.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ElseOfModirCanSeeNaghdCol.Properties.AutoWidth = true;
            this.checkEdit_ElseOfModirCanSeeNaghdCol.Properties.Caption = "در فروش فوری ، کاربر غیر مدیر ، بتواند ستون نقد را ببیند";
            this.checkEdit_ElseOfModirCanSeeNaghdCol.Size = new System.Drawing.Size(277, 19);
            this.checkEdit_ElseOfModirCanSeeNaghdCol.TabIndex = 32;
            this.checkEdit_ElseOfModirCanSeeNaghdCol.ToolTip = "تنظیم سراسری";
            this.checkEdit_ElseOfModirCanSeeNaghdCol.CheckedChanged += new System.EventHandler(this.checkEdit_ElseOfModirCanSeeNaghdCol_CheckedChanged);
            // 
            // checkEdit_PriceViewJustForModirInFori
            // 
            this.checkEdit_PriceViewJustForModirInFori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_PriceViewJustForModirInFori.Location = new System.Drawing.Point(517, 30);
            this.checkEdit_PriceViewJustForModirInFori.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_PriceViewJustForModirInFori.Name = "checkEdit_PriceViewJustForModirInFori";
            this.checkEdit_PriceViewJustForModirInFori.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_PriceViewJustForModirInFori.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PriceViewJustForModirInFori.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PriceViewJustForModirInFori.Properties.AutoWidth = true;
            this.checkEdit_PriceViewJustForModirInFori.Properties.Caption = "در فروش فوری  ، کاربر غیر مدیر ، بتواند جمع فروش خود را ببیند.";
            this.checkEdit_PriceViewJustForModirInFori.Size = new System.Drawing.Size(310, 19);
            this.checkEdit_PriceViewJustForModirInFori.TabIndex = 33;
            this.checkEdit_PriceViewJustForModirInFori.ToolTip = "تنظیم سراسری";
            this.checkEdit_PriceViewJustForModirInFori.CheckedChanged += new System.EventHandler(this.checkEdit_PriceViewJustForModirInFori_CheckedChanged);
            // 
            // simpleButton_UserList
            // 
            this.simpleButton_UserList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_UserList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_UserList.Appearance.Options.UseFont = true;
            this.simpleButton_UserList.Location = new System.Drawing.Point(291, 8);
            this.simpleButton_UserList.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_UserList.Name = "simpleButton_UserList";
            this.simpleButton_UserList.Size = new System.Drawing.Size(178, 34);
            this.simpleButton_UserList.TabIndex = 34;
            this.simpleButton_UserList.Text = "مدیریت کاربر و فرمها";
            this.simpleButton_UserList.Click += new System.EventHandler(this.simpleButton_UserList_Click);
            // 
            // checkEdit_SendSMS
            // 
            this.checkEdit_SendSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_SendSMS.Location = new System.Drawing.Point(650, 166);
            this.checkEdit_SendSMS.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_SendSMS.Name = "checkEdit_SendSMS";
            this.checkEdit_SendSMS.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SendSMS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SendSMS.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SendSMS.Properties.AutoWidth = true;
            this.checkEdit_SendSMS.Properties.Caption = "ارسال اس ام اس انجام گردد";
            this.checkEdit_SendSMS.Size = new System.Drawing.Size(150, 19);
            this.checkEdit_SendSMS.TabIndex = 35;
            this.checkEdit_SendSMS.ToolTip = "تنظیم سراسری";
            this.checkEdit_SendSMS.CheckedChanged += new System.EventHandler(this.checkEdit_SendSMS_CheckedChanged);
            // 
            // groupControl_SMSSetting
            // 
            this.groupControl_SMSSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_SMSSetting.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SMSSetting.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SMSSetting.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_SMSSetting.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_SMSSetting.Controls.Add(this.textEdit_IpPanelAPIKey);
            this.groupControl_SMSSetting.Controls.Add(this.labelControl_IpPanelAPIKey);
            this.groupControl_SMSSetting.Controls.Add(this.labelControl_SmsProvider);
            this.groupControl_SMSSetting.Controls.Add(this.comboBoxEdit_SmsProvider);
            this.groupControl_SMSSetting.Controls.Add(this.labelControl_WaitMojodi);
            this.groupControl_SMSSetting.Controls.Add(this.checkEdit_RamsSite);
            this.groupControl_SMSSetting.Controls.Add(this.simpleButton_MojodiSite);
            this.groupControl_SMSSetting.Controls.Add(this.labelControl_WelvevikSMSService);
            this.groupControl_SMSSetting.Controls.Add(this.simpleButton_WelvevikSMSService);
            this.groupControl_SMSSetting.Controls.Add(this.simpleButton_SMSList);
            this.groupControl_SMSSetting.Controls.Add(this.textEdit_RamsSite);
            this.groupControl_SMSSetting.Controls.Add(this.labelControl_RamsSite);
            this.groupControl_SMSSetting.Controls.Add(this.textEdit_ShomarehFerestandeh);
            this.groupControl_SMSSetting.Controls.Add(this.labelControl_ShomarehFerestandeh);
            this.groupControl_SMSSetting.Controls.Add(this.textEdit_SMSWebsiteURL);
            this.groupControl_SMSSetting.Controls.Add(this.labelControl_SMSWebsiteURL);
            this.groupControl_SMSSetting.Controls.Add(this.textEdit_MojodiSite);
            this.groupControl_SMSSetting.Location = new System.Drawing.Point(69, 190);
            this.groupControl_SMSSetting.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.groupControl_SMSSetting.Name = "groupControl_SMSSetting";
            this.groupControl_SMSSetting.Size = new System.Drawing.Size(714, 170);
            this.groupControl_SMSSetting.TabIndex = 39;
            this.groupControl_SMSSetting.Text = "تنظیمات ارسال اس ام اس ";
            // 
            // textEdit_IpPanelAPIKey
            // 
            this.textEdit_IpPanelAPIKey.Location = new System.Drawing.Point(4, 124);
            this.textEdit_IpPanelAPIKey.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.textEdit_IpPanelAPIKey.Name = "textEdit_IpPanelAPIKey";
            this.textEdit_IpPanelAPIKey.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_IpPanelAPIKey.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_IpPanelAPIKey.Properties.Appearance.Options.UseFont = true;
            this.textEdit_IpPanelAPIKey.Properties.MaxLength = 500;
            this.textEdit_IpPanelAPIKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_IpPanelAPIKey.Size = new System.Drawing.Size(575, 20);
            this.textEdit_IpPanelAPIKey.TabIndex = 67;
            this.textEdit_IpPanelAPIKey.ToolTip = "تنظیم سراسری";
            this.textEdit_IpPanelAPIKey.EditValueChanged += new System.EventHandler(this.textEdit_IpPanelAPIKey_EditValueChanged);
            // 
            // labelControl_IpPanelAPIKey
            // 
            this.labelControl_IpPanelAPIKey.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_IpPanelAPIKey.Appearance.Options.UseFont = true;
            this.labelControl_IpPanelAPIKey.Location = new System.Drawing.Point(584, 128);
            this.labelControl_IpPanelAPIKey.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_IpPanelAPIKey.Name = "labelControl_IpPanelAPIKey";
            this.labelControl_IpPanelAPIKey.Size = new System.Drawing.Size(91, 13);
            this.labelControl_IpPanelAPIKey.TabIndex = 66;
            this.labelControl_IpPanelAPIKey.Text = "APIKey ( Token )  :";
            this.labelControl_IpPanelAPIKey.ToolTip = "توکن یا کلید دسترسی به پنل پیامکی که باید در داخل پنل پیامکی ایجاد گردد ومقدار آن" +
    " را در کادر روبرو کپی نمایید";
            // 
            // labelControl_SmsProvider
            // 
            this.labelControl_SmsProvider.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SmsProvider.Appearance.Options.UseFont = true;
            this.labelControl_SmsProvider.Location = new System.Drawing.Point(584, 28);
            this.labelControl_SmsProvider.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SmsProvider.Name = "labelControl_SmsProvider";
            this.labelControl_SmsProvider.Size = new System.Drawing.Size(106, 13);
            this.labelControl_SmsProvider.TabIndex = 65;
            this.labelControl_SmsProvider.Text = "سرویس دهنده پیامک :";
            // 
            // comboBoxEdit_SmsProvider
            // 
            this.comboBoxEdit_SmsProvider.Location = new System.Drawing.Point(445, 25);
            this.comboBoxEdit_SmsProvider.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.comboBoxEdit_SmsProvider.Name = "comboBoxEdit_SmsProvider";
            this.comboBoxEdit_SmsProvider.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SmsProvider.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SmsProvider.Properties.Items.AddRange(new object[] {
            "ARMANKAVOSH",
            "FARAZSMS"});
            this.comboBoxEdit_SmsProvider.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SmsProvider.Size = new System.Drawing.Size(134, 20);
            this.comboBoxEdit_SmsProvider.TabIndex = 64;
            this.comboBoxEdit_SmsProvider.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_SmsProvider_SelectedIndexChanged);
            // 
            // labelControl_WaitMojodi
            // 
            this.labelControl_WaitMojodi.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_WaitMojodi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_WaitMojodi.Appearance.Options.UseBackColor = true;
            this.labelControl_WaitMojodi.Appearance.Options.UseFont = true;
            this.labelControl_WaitMojodi.Location = new System.Drawing.Point(155, 54);
            this.labelControl_WaitMojodi.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_WaitMojodi.Name = "labelControl_WaitMojodi";
            this.labelControl_WaitMojodi.Size = new System.Drawing.Size(105, 13);
            this.labelControl_WaitMojodi.TabIndex = 56;
            this.labelControl_WaitMojodi.Text = "لطفا کمی منتظر بمانید";
            // 
            // checkEdit_RamsSite
            // 
            this.checkEdit_RamsSite.Location = new System.Drawing.Point(374, 101);
            this.checkEdit_RamsSite.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_RamsSite.Name = "checkEdit_RamsSite";
            this.checkEdit_RamsSite.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_RamsSite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_RamsSite.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RamsSite.Properties.AutoWidth = true;
            this.checkEdit_RamsSite.Properties.Caption = "نمایش رمز";
            this.checkEdit_RamsSite.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_RamsSite.TabIndex = 63;
            this.checkEdit_RamsSite.CheckedChanged += new System.EventHandler(this.checkEdit_RamsSite_CheckedChanged);
            // 
            // simpleButton_MojodiSite
            // 
            this.simpleButton_MojodiSite.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MojodiSite.Appearance.Options.UseFont = true;
            this.simpleButton_MojodiSite.Appearance.Options.UseTextOptions = true;
            this.simpleButton_MojodiSite.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton_MojodiSite.Location = new System.Drawing.Point(274, 31);
            this.simpleButton_MojodiSite.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_MojodiSite.Name = "simpleButton_MojodiSite";
            this.simpleButton_MojodiSite.Size = new System.Drawing.Size(104, 50);
            this.simpleButton_MojodiSite.TabIndex = 56;
            this.simpleButton_MojodiSite.Text = "موجودی شما در سامانه اس ام اس";
            this.simpleButton_MojodiSite.Click += new System.EventHandler(this.simpleButton_MojodiSite_Click);
            // 
            // labelControl_WelvevikSMSService
            // 
            this.labelControl_WelvevikSMSService.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_WelvevikSMSService.Appearance.Options.UseFont = true;
            this.labelControl_WelvevikSMSService.Location = new System.Drawing.Point(109, 76);
            this.labelControl_WelvevikSMSService.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_WelvevikSMSService.Name = "labelControl_WelvevikSMSService";
            this.labelControl_WelvevikSMSService.Size = new System.Drawing.Size(154, 13);
            this.labelControl_WelvevikSMSService.TabIndex = 49;
            this.labelControl_WelvevikSMSService.Text = "وضعیت سرویس پیامک کهکشان :";
            // 
            // simpleButton_WelvevikSMSService
            // 
            this.simpleButton_WelvevikSMSService.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_WelvevikSMSService.Appearance.Options.UseFont = true;
            this.simpleButton_WelvevikSMSService.Location = new System.Drawing.Point(4, 67);
            this.simpleButton_WelvevikSMSService.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_WelvevikSMSService.Name = "simpleButton_WelvevikSMSService";
            this.simpleButton_WelvevikSMSService.Size = new System.Drawing.Size(101, 31);
            this.simpleButton_WelvevikSMSService.TabIndex = 48;
            this.simpleButton_WelvevikSMSService.Text = "Start Service";
            this.simpleButton_WelvevikSMSService.Click += new System.EventHandler(this.simpleButton_WelvevikSMSService_Click);
            // 
            // simpleButton_SMSList
            // 
            this.simpleButton_SMSList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SMSList.Appearance.Options.UseFont = true;
            this.simpleButton_SMSList.Location = new System.Drawing.Point(4, 31);
            this.simpleButton_SMSList.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_SMSList.Name = "simpleButton_SMSList";
            this.simpleButton_SMSList.Size = new System.Drawing.Size(101, 31);
            this.simpleButton_SMSList.TabIndex = 40;
            this.simpleButton_SMSList.Text = "لیست پیامک ها";
            this.simpleButton_SMSList.Click += new System.EventHandler(this.simpleButton_SMSList_Click);
            // 
            // textEdit_RamsSite
            // 
            this.textEdit_RamsSite.Location = new System.Drawing.Point(445, 100);
            this.textEdit_RamsSite.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.textEdit_RamsSite.Name = "textEdit_RamsSite";
            this.textEdit_RamsSite.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_RamsSite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RamsSite.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RamsSite.Properties.MaxLength = 50;
            this.textEdit_RamsSite.Properties.PasswordChar = '*';
            this.textEdit_RamsSite.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_RamsSite.Size = new System.Drawing.Size(134, 20);
            this.textEdit_RamsSite.TabIndex = 45;
            this.textEdit_RamsSite.ToolTip = "تنظیم سراسری";
            this.textEdit_RamsSite.EditValueChanged += new System.EventHandler(this.textEdit_RamsSite_EditValueChanged);
            this.textEdit_RamsSite.TextChanged += new System.EventHandler(this.textEdit_RamsSite_TextChanged);
            // 
            // labelControl_RamsSite
            // 
            this.labelControl_RamsSite.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RamsSite.Appearance.Options.UseFont = true;
            this.labelControl_RamsSite.Location = new System.Drawing.Point(584, 104);
            this.labelControl_RamsSite.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_RamsSite.Name = "labelControl_RamsSite";
            this.labelControl_RamsSite.Size = new System.Drawing.Size(110, 13);
            this.labelControl_RamsSite.TabIndex = 44;
            this.labelControl_RamsSite.Text = "کلمه عبور وب سرویس :";
            // 
            // textEdit_ShomarehFerestandeh
            // 
            this.textEdit_ShomarehFerestandeh.Location = new System.Drawing.Point(445, 78);
            this.textEdit_ShomarehFerestandeh.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.textEdit_ShomarehFerestandeh.Name = "textEdit_ShomarehFerestandeh";
            this.textEdit_ShomarehFerestandeh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ShomarehFerestandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ShomarehFerestandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ShomarehFerestandeh.Properties.MaxLength = 20;
            this.textEdit_ShomarehFerestandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ShomarehFerestandeh.Size = new System.Drawing.Size(134, 20);
            this.textEdit_ShomarehFerestandeh.TabIndex = 43;
            this.textEdit_ShomarehFerestandeh.ToolTip = "تنظیم سراسری";
            this.textEdit_ShomarehFerestandeh.TextChanged += new System.EventHandler(this.textEdit_ShomarehFerestandeh_TextChanged);
            // 
            // labelControl_ShomarehFerestandeh
            // 
            this.labelControl_ShomarehFerestandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ShomarehFerestandeh.Appearance.Options.UseFont = true;
            this.labelControl_ShomarehFerestandeh.Location = new System.Drawing.Point(584, 82);
            this.labelControl_ShomarehFerestandeh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ShomarehFerestandeh.Name = "labelControl_ShomarehFerestandeh";
            this.labelControl_ShomarehFerestandeh.Size = new System.Drawing.Size(80, 13);
            this.labelControl_ShomarehFerestandeh.TabIndex = 42;
            this.labelControl_ShomarehFerestandeh.Text = "شماره فرستنده :";
            // 
            // textEdit_SMSWebsiteURL
            // 
            this.textEdit_SMSWebsiteURL.Location = new System.Drawing.Point(445, 54);
            this.textEdit_SMSWebsiteURL.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.textEdit_SMSWebsiteURL.Name = "textEdit_SMSWebsiteURL";
            this.textEdit_SMSWebsiteURL.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SMSWebsiteURL.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SMSWebsiteURL.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SMSWebsiteURL.Properties.MaxLength = 20;
            this.textEdit_SMSWebsiteURL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SMSWebsiteURL.Size = new System.Drawing.Size(134, 20);
            this.textEdit_SMSWebsiteURL.TabIndex = 41;
            this.textEdit_SMSWebsiteURL.ToolTip = "تنظیم سراسری";
            this.textEdit_SMSWebsiteURL.TextChanged += new System.EventHandler(this.textEdit_SMSWebsiteURL_TextChanged);
            // 
            // labelControl_SMSWebsiteURL
            // 
            this.labelControl_SMSWebsiteURL.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SMSWebsiteURL.Appearance.Options.UseFont = true;
            this.labelControl_SMSWebsiteURL.Location = new System.Drawing.Point(584, 58);
            this.labelControl_SMSWebsiteURL.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SMSWebsiteURL.Name = "labelControl_SMSWebsiteURL";
            this.labelControl_SMSWebsiteURL.Size = new System.Drawing.Size(77, 13);
            this.labelControl_SMSWebsiteURL.TabIndex = 40;
            this.labelControl_SMSWebsiteURL.Text = "نام دامنه پیامک :";
            // 
            // textEdit_MojodiSite
            // 
            this.textEdit_MojodiSite.EditValue = "";
            this.textEdit_MojodiSite.Location = new System.Drawing.Point(113, 30);
            this.textEdit_MojodiSite.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_MojodiSite.Name = "textEdit_MojodiSite";
            this.textEdit_MojodiSite.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MojodiSite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MojodiSite.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MojodiSite.Properties.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MojodiSite.Properties.AppearanceDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MojodiSite.Properties.AppearanceFocused.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MojodiSite.Properties.AppearanceReadOnly.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MojodiSite.Properties.Mask.EditMask = "n0";
            this.textEdit_MojodiSite.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MojodiSite.Properties.MaxLength = 13;
            this.textEdit_MojodiSite.Properties.ReadOnly = true;
            this.textEdit_MojodiSite.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MojodiSite.Size = new System.Drawing.Size(131, 20);
            this.textEdit_MojodiSite.TabIndex = 47;
            // 
            // labelControl_SMSTankYou
            // 
            this.labelControl_SMSTankYou.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SMSTankYou.Appearance.Options.UseFont = true;
            this.labelControl_SMSTankYou.Location = new System.Drawing.Point(690, 405);
            this.labelControl_SMSTankYou.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SMSTankYou.Name = "labelControl_SMSTankYou";
            this.labelControl_SMSTankYou.Size = new System.Drawing.Size(76, 13);
            this.labelControl_SMSTankYou.TabIndex = 50;
            this.labelControl_SMSTankYou.Text = "متن SMS  تشکر ";
            // 
            // groupControl_EmailSetting
            // 
            this.groupControl_EmailSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_EmailSetting.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_EmailSetting.AppearanceCaption.Options.UseFont = true;
            this.groupControl_EmailSetting.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_EmailSetting.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_EmailSetting.Controls.Add(this.checkEdit_ShowEmailPassword);
            this.groupControl_EmailSetting.Controls.Add(this.textEdit_EmailPassword);
            this.groupControl_EmailSetting.Controls.Add(this.labelControl_EmailPassword);
            this.groupControl_EmailSetting.Controls.Add(this.labelControl_Email);
            this.groupControl_EmailSetting.Controls.Add(this.textEdit_Email);
            this.groupControl_EmailSetting.Location = new System.Drawing.Point(69, 374);
            this.groupControl_EmailSetting.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.groupControl_EmailSetting.Name = "groupControl_EmailSetting";
            this.groupControl_EmailSetting.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupControl_EmailSetting.Size = new System.Drawing.Size(379, 82);
            this.groupControl_EmailSetting.TabIndex = 52;
            this.groupControl_EmailSetting.Text = "تنظیمات ارسال ایمیل   ";
            // 
            // checkEdit_ShowEmailPassword
            // 
            this.checkEdit_ShowEmailPassword.Location = new System.Drawing.Point(235, 51);
            this.checkEdit_ShowEmailPassword.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_ShowEmailPassword.Name = "checkEdit_ShowEmailPassword";
            this.checkEdit_ShowEmailPassword.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowEmailPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowEmailPassword.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowEmailPassword.Properties.AutoWidth = true;
            this.checkEdit_ShowEmailPassword.Properties.Caption = "نمایش رمز";
            this.checkEdit_ShowEmailPassword.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_ShowEmailPassword.TabIndex = 63;
            this.checkEdit_ShowEmailPassword.CheckedChanged += new System.EventHandler(this.checkEdit_ShowEmailPassword_CheckedChanged);
            // 
            // textEdit_EmailPassword
            // 
            this.textEdit_EmailPassword.Location = new System.Drawing.Point(59, 50);
            this.textEdit_EmailPassword.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.textEdit_EmailPassword.Name = "textEdit_EmailPassword";
            this.textEdit_EmailPassword.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_EmailPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EmailPassword.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EmailPassword.Properties.MaxLength = 50;
            this.textEdit_EmailPassword.Properties.PasswordChar = '*';
            this.textEdit_EmailPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_EmailPassword.Size = new System.Drawing.Size(168, 20);
            this.textEdit_EmailPassword.TabIndex = 53;
            this.textEdit_EmailPassword.ToolTip = "تنظیم سراسری";
            this.textEdit_EmailPassword.TextChanged += new System.EventHandler(this.textEdit_EmailPassword_TextChanged);
            // 
            // labelControl_EmailPassword
            // 
            this.labelControl_EmailPassword.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EmailPassword.Appearance.Options.UseFont = true;
            this.labelControl_EmailPassword.Appearance.Options.UseTextOptions = true;
            this.labelControl_EmailPassword.Location = new System.Drawing.Point(10, 54);
            this.labelControl_EmailPassword.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_EmailPassword.Name = "labelControl_EmailPassword";
            this.labelControl_EmailPassword.Size = new System.Drawing.Size(53, 13);
            this.labelControl_EmailPassword.TabIndex = 52;
            this.labelControl_EmailPassword.Text = "Password :";
            // 
            // labelControl_Email
            // 
            this.labelControl_Email.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Email.Appearance.Options.UseFont = true;
            this.labelControl_Email.Location = new System.Drawing.Point(26, 30);
            this.labelControl_Email.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Email.Name = "labelControl_Email";
            this.labelControl_Email.Size = new System.Drawing.Size(31, 13);
            this.labelControl_Email.TabIndex = 50;
            this.labelControl_Email.Text = "Email :";
            // 
            // textEdit_Email
            // 
            this.textEdit_Email.Location = new System.Drawing.Point(59, 28);
            this.textEdit_Email.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.textEdit_Email.Name = "textEdit_Email";
            this.textEdit_Email.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Email.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Email.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Email.Properties.MaxLength = 50;
            this.textEdit_Email.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Email.Size = new System.Drawing.Size(245, 20);
            this.textEdit_Email.TabIndex = 51;
            this.textEdit_Email.ToolTip = "تنظیم سراسری";
            this.textEdit_Email.TextChanged += new System.EventHandler(this.textEdit_Email_TextChanged);
            // 
            // groupControl_BastaneHesab
            // 
            this.groupControl_BastaneHesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_BastaneHesab.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_BastaneHesab.AppearanceCaption.Options.UseFont = true;
            this.groupControl_BastaneHesab.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_BastaneHesab.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_BastaneHesab.Controls.Add(this.labelControl_WaitBastaneHesab);
            this.groupControl_BastaneHesab.Controls.Add(this.simpleButton_BastaneHesab);
            this.groupControl_BastaneHesab.Controls.Add(this.labelControl10);
            this.groupControl_BastaneHesab.Location = new System.Drawing.Point(69, 465);
            this.groupControl_BastaneHesab.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.groupControl_BastaneHesab.Name = "groupControl_BastaneHesab";
            this.groupControl_BastaneHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_BastaneHesab.Size = new System.Drawing.Size(716, 73);
            this.groupControl_BastaneHesab.TabIndex = 54;
            this.groupControl_BastaneHesab.Text = "عملیات بستن حسابها   ";
            // 
            // labelControl_WaitBastaneHesab
            // 
            this.labelControl_WaitBastaneHesab.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_WaitBastaneHesab.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_WaitBastaneHesab.Appearance.Options.UseBackColor = true;
            this.labelControl_WaitBastaneHesab.Appearance.Options.UseFont = true;
            this.labelControl_WaitBastaneHesab.Location = new System.Drawing.Point(213, 50);
            this.labelControl_WaitBastaneHesab.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_WaitBastaneHesab.Name = "labelControl_WaitBastaneHesab";
            this.labelControl_WaitBastaneHesab.Size = new System.Drawing.Size(162, 13);
            this.labelControl_WaitBastaneHesab.TabIndex = 55;
            this.labelControl_WaitBastaneHesab.Text = "لطفا تا پایان عملیات منتظر بمانید ...";
            // 
            // simpleButton_BastaneHesab
            // 
            this.simpleButton_BastaneHesab.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BastaneHesab.Appearance.Options.UseFont = true;
            this.simpleButton_BastaneHesab.Location = new System.Drawing.Point(16, 21);
            this.simpleButton_BastaneHesab.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_BastaneHesab.Name = "simpleButton_BastaneHesab";
            this.simpleButton_BastaneHesab.Size = new System.Drawing.Size(178, 42);
            this.simpleButton_BastaneHesab.TabIndex = 55;
            this.simpleButton_BastaneHesab.Text = "عملیات بستن حسابها";
            this.simpleButton_BastaneHesab.Click += new System.EventHandler(this.simpleButton_BastaneHesab_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(293, 33);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(402, 13);
            this.labelControl10.TabIndex = 50;
            this.labelControl10.Text = "با عملیات بستن حسابها ، حسابهای موقت صفر شده و حسابهای دائمی انتقال می یابد .";
            // 
            // groupControl_MobileJanebi
            // 
            this.groupControl_MobileJanebi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_MobileJanebi.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_MobileJanebi.AppearanceCaption.Options.UseFont = true;
            this.groupControl_MobileJanebi.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_MobileJanebi.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_MobileJanebi.Controls.Add(this.groupControl_MobileJanebiList);
            this.groupControl_MobileJanebi.Controls.Add(this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik);
            this.groupControl_MobileJanebi.Controls.Add(this.checkEdit_SmsToMobileJanebi);
            this.groupControl_MobileJanebi.Controls.Add(this.checkEdit_AutoSMSTaeedToModiran);
            this.groupControl_MobileJanebi.Controls.Add(this.checkEdit_SmsOfEnterAndExitFromWelvevik);
            this.groupControl_MobileJanebi.Location = new System.Drawing.Point(69, 541);
            this.groupControl_MobileJanebi.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.groupControl_MobileJanebi.Name = "groupControl_MobileJanebi";
            this.groupControl_MobileJanebi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_MobileJanebi.Size = new System.Drawing.Size(716, 281);
            this.groupControl_MobileJanebi.TabIndex = 56;
            this.groupControl_MobileJanebi.Text = "لیست شماره موبایلهای جانبی ( جهت ارسال اس ام اس )   ";
            // 
            // groupControl_MobileJanebiList
            // 
            this.groupControl_MobileJanebiList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_MobileJanebiList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_MobileJanebiList.Appearance.Options.UseFont = true;
            this.groupControl_MobileJanebiList.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_MobileJanebiList.AppearanceCaption.Options.UseFont = true;
            this.groupControl_MobileJanebiList.Controls.Add(this.gridControl_MobileJanebi);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            this.groupControl_MobileJanebiList.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_MobileJanebiList.Location = new System.Drawing.Point(293, 83);
            this.groupControl_MobileJanebiList.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.groupControl_MobileJanebiList.Name = "groupControl_MobileJanebiList";
            this.groupControl_MobileJanebiList.Size = new System.Drawing.Size(414, 193);
            this.groupControl_MobileJanebiList.TabIndex = 61;
            this.groupControl_MobileJanebiList.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_MobileJanebiList_CustomButtonClick);
            // 
            // gridControl_MobileJanebi
            // 
            this.gridControl_MobileJanebi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_MobileJanebi.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.gridControl_MobileJanebi.Location = new System.Drawing.Point(2, 45);
            this.gridControl_MobileJanebi.MainView = this.gridView_MobileJanebi;
            this.gridControl_MobileJanebi.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.gridControl_MobileJanebi.Name = "gridControl_MobileJanebi";
            this.gridControl_MobileJanebi.Size = new System.Drawing.Size(410, 146);
            this.gridControl_MobileJanebi.TabIndex = 0;
            this.gridControl_MobileJanebi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_MobileJanebi});
            // 
            // gridView_MobileJanebi
            // 
            this.gridView_MobileJanebi.DetailHeight = 268;
            this.gridView_MobileJanebi.GridControl = this.gridControl_MobileJanebi;
            this.gridView_MobileJanebi.Name = "gridView_MobileJanebi";
            this.gridView_MobileJanebi.OptionsView.ShowFooter = true;
            this.gridView_MobileJanebi.OptionsView.ShowGroupPanel = false;
            this.gridView_MobileJanebi.OptionsView.ShowViewCaption = true;
            // 
            // checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik
            // 
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.EditValue = "";
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Location = new System.Drawing.Point(72, 54);
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Name = "checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik";
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Parmida_ActivePlusMultiKeys = false;
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null)});
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Properties.SelectAllItemCaption = "( انتخاب همه )";
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Size = new System.Drawing.Size(259, 20);
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.TabIndex = 60;
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik_QueryCloseUp);
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Popup += new System.EventHandler(this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik_Popup);
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik_ButtonClick);
            this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik_QueryPopUp);
            // 
            // checkEdit_SmsToMobileJanebi
            // 
            this.checkEdit_SmsToMobileJanebi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_SmsToMobileJanebi.Location = new System.Drawing.Point(387, 23);
            this.checkEdit_SmsToMobileJanebi.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_SmsToMobileJanebi.Name = "checkEdit_SmsToMobileJanebi";
            this.checkEdit_SmsToMobileJanebi.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SmsToMobileJanebi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SmsToMobileJanebi.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SmsToMobileJanebi.Properties.AutoWidth = true;
            this.checkEdit_SmsToMobileJanebi.Properties.Caption = "در زمان ارسال اس ام اس ، به شماره موبایلهای زیر نیز ، اس ام اس ارسال گردد .";
            this.checkEdit_SmsToMobileJanebi.Size = new System.Drawing.Size(383, 19);
            this.checkEdit_SmsToMobileJanebi.TabIndex = 59;
            this.checkEdit_SmsToMobileJanebi.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_SmsToMobileJanebi.CheckedChanged += new System.EventHandler(this.checkEdit_SmsToMobileJanebi_CheckedChanged);
            // 
            // checkEdit_AutoSMSTaeedToModiran
            // 
            this.checkEdit_AutoSMSTaeedToModiran.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_AutoSMSTaeedToModiran.Location = new System.Drawing.Point(416, 39);
            this.checkEdit_AutoSMSTaeedToModiran.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_AutoSMSTaeedToModiran.Name = "checkEdit_AutoSMSTaeedToModiran";
            this.checkEdit_AutoSMSTaeedToModiran.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_AutoSMSTaeedToModiran.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoSMSTaeedToModiran.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoSMSTaeedToModiran.Properties.AutoWidth = true;
            this.checkEdit_AutoSMSTaeedToModiran.Properties.Caption = "در زمان تایید صندوق ، به شماره موبایلهای زیر  ، اس ام اس ارسال گردد .";
            this.checkEdit_AutoSMSTaeedToModiran.Size = new System.Drawing.Size(348, 19);
            this.checkEdit_AutoSMSTaeedToModiran.TabIndex = 58;
            this.checkEdit_AutoSMSTaeedToModiran.ToolTip = "تنظیم سراسری";
            this.checkEdit_AutoSMSTaeedToModiran.CheckedChanged += new System.EventHandler(this.checkEdit_AutoSMSTaeedToModiran_CheckedChanged);
            // 
            // checkEdit_SmsOfEnterAndExitFromWelvevik
            // 
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.Location = new System.Drawing.Point(345, 55);
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.Name = "checkEdit_SmsOfEnterAndExitFromWelvevik";
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.Properties.AutoWidth = true;
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.Properties.Caption = "در صورت ورود و خروج هر یک از کاربران لیست ، به شماره موبایل مدیران ، پیامک ارسا" +
    "ل گردد";
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.Size = new System.Drawing.Size(433, 19);
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.TabIndex = 57;
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.ToolTip = "تنظیم سراسری";
            this.checkEdit_SmsOfEnterAndExitFromWelvevik.CheckedChanged += new System.EventHandler(this.checkEdit_SmsOfEnterAndExitFromWelvevik_CheckedChanged);
            // 
            // checkEdit_ProductSabtWithOwnSarfasl
            // 
            this.checkEdit_ProductSabtWithOwnSarfasl.Location = new System.Drawing.Point(148, 84);
            this.checkEdit_ProductSabtWithOwnSarfasl.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_ProductSabtWithOwnSarfasl.Name = "checkEdit_ProductSabtWithOwnSarfasl";
            this.checkEdit_ProductSabtWithOwnSarfasl.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ProductSabtWithOwnSarfasl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ProductSabtWithOwnSarfasl.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProductSabtWithOwnSarfasl.Properties.AutoWidth = true;
            this.checkEdit_ProductSabtWithOwnSarfasl.Properties.Caption = "در ثبت فاکتور ، هر کالا طبق سرفصل مربوطه خودش ثبت گردد .";
            this.checkEdit_ProductSabtWithOwnSarfasl.Size = new System.Drawing.Size(304, 19);
            this.checkEdit_ProductSabtWithOwnSarfasl.TabIndex = 57;
            this.checkEdit_ProductSabtWithOwnSarfasl.ToolTip = "تنظیم سراسری";
            this.checkEdit_ProductSabtWithOwnSarfasl.CheckedChanged += new System.EventHandler(this.checkEdit_ProductSabtWithOwnSarfasl_CheckedChanged);
            // 
            // checkEdit_SetMamooliPriceForRoom
            // 
            this.checkEdit_SetMamooliPriceForRoom.Location = new System.Drawing.Point(40, 101);
            this.checkEdit_SetMamooliPriceForRoom.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_SetMamooliPriceForRoom.Name = "checkEdit_SetMamooliPriceForRoom";
            this.checkEdit_SetMamooliPriceForRoom.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SetMamooliPriceForRoom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SetMamooliPriceForRoom.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SetMamooliPriceForRoom.Properties.AutoWidth = true;
            this.checkEdit_SetMamooliPriceForRoom.Properties.Caption = "در صورتیکه سایر قیمتهای یک اتاق از هتل مشخص نشده بود ، از قیمت عادی استفاده گردد";
            this.checkEdit_SetMamooliPriceForRoom.Size = new System.Drawing.Size(433, 19);
            this.checkEdit_SetMamooliPriceForRoom.TabIndex = 58;
            this.checkEdit_SetMamooliPriceForRoom.ToolTip = "تنظیم سراسری";
            this.checkEdit_SetMamooliPriceForRoom.CheckedChanged += new System.EventHandler(this.checkEdit_SetMamooliPriceForRoom_CheckedChanged);
            // 
            // labelControl_SarfaslMortabetSharj
            // 
            this.labelControl_SarfaslMortabetSharj.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslMortabetSharj.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslMortabetSharj.Location = new System.Drawing.Point(254, 150);
            this.labelControl_SarfaslMortabetSharj.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SarfaslMortabetSharj.Name = "labelControl_SarfaslMortabetSharj";
            this.labelControl_SarfaslMortabetSharj.Size = new System.Drawing.Size(111, 13);
            this.labelControl_SarfaslMortabetSharj.TabIndex = 56;
            this.labelControl_SarfaslMortabetSharj.Text = "سرفصل مرتبط به شارژ :";
            // 
            // lookUpEdit_SarfaslMortabetSharj
            // 
            this.lookUpEdit_SarfaslMortabetSharj.Location = new System.Drawing.Point(69, 146);
            this.lookUpEdit_SarfaslMortabetSharj.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_SarfaslMortabetSharj.Name = "lookUpEdit_SarfaslMortabetSharj";
            this.lookUpEdit_SarfaslMortabetSharj.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslMortabetSharj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslMortabetSharj.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslMortabetSharj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslMortabetSharj.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslMortabetSharj.Size = new System.Drawing.Size(180, 20);
            this.lookUpEdit_SarfaslMortabetSharj.TabIndex = 59;
            this.lookUpEdit_SarfaslMortabetSharj.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_SarfaslMortabetSharj.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslMortabetSharj_QueryPopUp);
            this.lookUpEdit_SarfaslMortabetSharj.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslMortabetSharj_EditValueChanged);
            // 
            // groupControl_SecurityOfDelRow
            // 
            this.groupControl_SecurityOfDelRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_SecurityOfDelRow.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SecurityOfDelRow.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SecurityOfDelRow.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_SecurityOfDelRow.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_SecurityOfDelRow.Controls.Add(this.textEdit_SecurityForDelRow);
            this.groupControl_SecurityOfDelRow.Controls.Add(this.checkEdit_ShowSecurityForDelRow);
            this.groupControl_SecurityOfDelRow.Controls.Add(this.labelControl_SecurityForDelRow);
            this.groupControl_SecurityOfDelRow.Controls.Add(this.checkEdit_NotAlowForDelRow);
            this.groupControl_SecurityOfDelRow.Location = new System.Drawing.Point(69, 895);
            this.groupControl_SecurityOfDelRow.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.groupControl_SecurityOfDelRow.Name = "groupControl_SecurityOfDelRow";
            this.groupControl_SecurityOfDelRow.Size = new System.Drawing.Size(715, 86);
            this.groupControl_SecurityOfDelRow.TabIndex = 60;
            this.groupControl_SecurityOfDelRow.Text = "اجازه حذف سطر فاکتور فروش فوری";
            // 
            // textEdit_SecurityForDelRow
            // 
            this.textEdit_SecurityForDelRow.Location = new System.Drawing.Point(475, 47);
            this.textEdit_SecurityForDelRow.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.textEdit_SecurityForDelRow.Name = "textEdit_SecurityForDelRow";
            this.textEdit_SecurityForDelRow.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SecurityForDelRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SecurityForDelRow.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SecurityForDelRow.Properties.MaxLength = 50;
            this.textEdit_SecurityForDelRow.Properties.PasswordChar = '*';
            this.textEdit_SecurityForDelRow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SecurityForDelRow.Size = new System.Drawing.Size(161, 20);
            this.textEdit_SecurityForDelRow.TabIndex = 54;
            this.textEdit_SecurityForDelRow.ToolTip = "تنظیم سراسری";
            this.textEdit_SecurityForDelRow.TextChanged += new System.EventHandler(this.textEdit_SecurityForDelRow_TextChanged);
            // 
            // checkEdit_ShowSecurityForDelRow
            // 
            this.checkEdit_ShowSecurityForDelRow.Location = new System.Drawing.Point(399, 48);
            this.checkEdit_ShowSecurityForDelRow.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_ShowSecurityForDelRow.Name = "checkEdit_ShowSecurityForDelRow";
            this.checkEdit_ShowSecurityForDelRow.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowSecurityForDelRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowSecurityForDelRow.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowSecurityForDelRow.Properties.AutoWidth = true;
            this.checkEdit_ShowSecurityForDelRow.Properties.Caption = "نمایش رمز";
            this.checkEdit_ShowSecurityForDelRow.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_ShowSecurityForDelRow.TabIndex = 62;
            this.checkEdit_ShowSecurityForDelRow.CheckedChanged += new System.EventHandler(this.checkEdit_ShowSecurityForDelRow_CheckedChanged);
            // 
            // labelControl_SecurityForDelRow
            // 
            this.labelControl_SecurityForDelRow.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SecurityForDelRow.Appearance.Options.UseFont = true;
            this.labelControl_SecurityForDelRow.Location = new System.Drawing.Point(653, 48);
            this.labelControl_SecurityForDelRow.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SecurityForDelRow.Name = "labelControl_SecurityForDelRow";
            this.labelControl_SecurityForDelRow.Size = new System.Drawing.Size(45, 13);
            this.labelControl_SecurityForDelRow.TabIndex = 61;
            this.labelControl_SecurityForDelRow.Text = "کلمه عبور";
            // 
            // checkEdit_NotAlowForDelRow
            // 
            this.checkEdit_NotAlowForDelRow.Location = new System.Drawing.Point(381, 24);
            this.checkEdit_NotAlowForDelRow.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_NotAlowForDelRow.Name = "checkEdit_NotAlowForDelRow";
            this.checkEdit_NotAlowForDelRow.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_NotAlowForDelRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NotAlowForDelRow.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NotAlowForDelRow.Properties.AutoWidth = true;
            this.checkEdit_NotAlowForDelRow.Properties.Caption = "کاربر غیر مدیر در هنگام حذف یک سطر از فاکتور ، نیاز به رمز مدیر داشته باشد";
            this.checkEdit_NotAlowForDelRow.Size = new System.Drawing.Size(371, 19);
            this.checkEdit_NotAlowForDelRow.TabIndex = 62;
            this.checkEdit_NotAlowForDelRow.ToolTip = "تنظیم سراسری";
            this.checkEdit_NotAlowForDelRow.CheckedChanged += new System.EventHandler(this.checkEdit_NotAlowForDelRow_CheckedChanged);
            // 
            // memoEdit_SMSTankYou
            // 
            this.memoEdit_SMSTankYou.EditValue = "";
            this.memoEdit_SMSTankYou.Location = new System.Drawing.Point(458, 373);
            this.memoEdit_SMSTankYou.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.memoEdit_SMSTankYou.Name = "memoEdit_SMSTankYou";
            this.memoEdit_SMSTankYou.Parmida_ActivePlusMultiKeys = false;
            this.memoEdit_SMSTankYou.Properties.MaxLength = 250;
            this.memoEdit_SMSTankYou.Size = new System.Drawing.Size(224, 83);
            this.memoEdit_SMSTankYou.TabIndex = 62;
            this.memoEdit_SMSTankYou.ToolTip = "تنظیم سراسری";
            this.memoEdit_SMSTankYou.EditValueChanged += new System.EventHandler(this.memoEdit_SMSTankYou_EditValueChanged);
            // 
            // groupControl_Token
            // 
            this.groupControl_Token.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_Token.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Token.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Token.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Token.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Token.Controls.Add(this.textEdit_SiteToken);
            this.groupControl_Token.Controls.Add(this.simpleButton_SiteToken);
            this.groupControl_Token.Location = new System.Drawing.Point(69, 826);
            this.groupControl_Token.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.groupControl_Token.Name = "groupControl_Token";
            this.groupControl_Token.Size = new System.Drawing.Size(715, 65);
            this.groupControl_Token.TabIndex = 63;
            this.groupControl_Token.Text = "توکن نرم افزار";
            // 
            // textEdit_SiteToken
            // 
            this.textEdit_SiteToken.Location = new System.Drawing.Point(3, 30);
            this.textEdit_SiteToken.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.textEdit_SiteToken.Name = "textEdit_SiteToken";
            this.textEdit_SiteToken.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SiteToken.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SiteToken.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SiteToken.Properties.MaxLength = 100;
            this.textEdit_SiteToken.Properties.ReadOnly = true;
            this.textEdit_SiteToken.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SiteToken.Size = new System.Drawing.Size(389, 20);
            this.textEdit_SiteToken.TabIndex = 42;
            // 
            // simpleButton_SiteToken
            // 
            this.simpleButton_SiteToken.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SiteToken.Appearance.Options.UseFont = true;
            this.simpleButton_SiteToken.Location = new System.Drawing.Point(395, 24);
            this.simpleButton_SiteToken.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_SiteToken.Name = "simpleButton_SiteToken";
            this.simpleButton_SiteToken.Size = new System.Drawing.Size(101, 31);
            this.simpleButton_SiteToken.TabIndex = 41;
            this.simpleButton_SiteToken.Text = "تولید توکن";
            this.simpleButton_SiteToken.ToolTip = "تنظیم سراسری";
            this.simpleButton_SiteToken.Click += new System.EventHandler(this.simpleButton_SiteToken_Click);
            // 
            // checkEdit_AllowSabt104_402_WithoutCheck
            // 
            this.checkEdit_AllowSabt104_402_WithoutCheck.Location = new System.Drawing.Point(67, 122);
            this.checkEdit_AllowSabt104_402_WithoutCheck.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_AllowSabt104_402_WithoutCheck.Name = "checkEdit_AllowSabt104_402_WithoutCheck";
            this.checkEdit_AllowSabt104_402_WithoutCheck.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_AllowSabt104_402_WithoutCheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AllowSabt104_402_WithoutCheck.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AllowSabt104_402_WithoutCheck.Properties.AutoWidth = true;
            this.checkEdit_AllowSabt104_402_WithoutCheck.Properties.Caption = "در ثبت سند دستی ، اجازه ثبت اسناد دریافتی و پرداختی بدون صدور چک داده شود .";
            this.checkEdit_AllowSabt104_402_WithoutCheck.Size = new System.Drawing.Size(401, 19);
            this.checkEdit_AllowSabt104_402_WithoutCheck.TabIndex = 64;
            this.checkEdit_AllowSabt104_402_WithoutCheck.ToolTip = "تنظیم سراسری";
            this.checkEdit_AllowSabt104_402_WithoutCheck.CheckedChanged += new System.EventHandler(this.checkEdit_AllowSabt104_402_WithoutCheck_CheckedChanged);
            // 
            // checkEdit_VerifyServerToServerStatus
            // 
            this.checkEdit_VerifyServerToServerStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_VerifyServerToServerStatus.Location = new System.Drawing.Point(472, 146);
            this.checkEdit_VerifyServerToServerStatus.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.checkEdit_VerifyServerToServerStatus.Name = "checkEdit_VerifyServerToServerStatus";
            this.checkEdit_VerifyServerToServerStatus.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_VerifyServerToServerStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_VerifyServerToServerStatus.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_VerifyServerToServerStatus.Properties.AutoWidth = true;
            this.checkEdit_VerifyServerToServerStatus.Properties.Caption = "بررسی و نمایش وضعیت سرویس ServerToServer در زمان اجرای نرم افزار ";
            this.checkEdit_VerifyServerToServerStatus.Size = new System.Drawing.Size(364, 19);
            this.checkEdit_VerifyServerToServerStatus.TabIndex = 65;
            this.checkEdit_VerifyServerToServerStatus.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_VerifyServerToServerStatus.CheckedChanged += new System.EventHandler(this.checkEdit_VerifyServerToServerStatus_CheckedChanged);
            // 
            // Security_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEdit_VerifyServerToServerStatus);
            this.Controls.Add(this.checkEdit_AllowSabt104_402_WithoutCheck);
            this.Controls.Add(this.groupControl_Token);
            this.Controls.Add(this.memoEdit_SMSTankYou);
            this.Controls.Add(this.groupControl_SecurityOfDelRow);
            this.Controls.Add(this.lookUpEdit_SarfaslMortabetSharj);
            this.Controls.Add(this.labelControl_SarfaslMortabetSharj);
            this.Controls.Add(this.checkEdit_SetMamooliPriceForRoom);
            this.Controls.Add(this.checkEdit_ProductSabtWithOwnSarfasl);
            this.Controls.Add(this.groupControl_MobileJanebi);
            this.Controls.Add(this.groupControl_BastaneHesab);
            this.Controls.Add(this.groupControl_EmailSetting);
            this.Controls.Add(this.labelControl_SMSTankYou);
            this.Controls.Add(this.groupControl_SMSSetting);
            this.Controls.Add(this.checkEdit_SendSMS);
            this.Controls.Add(this.simpleButton_UserList);
            this.Controls.Add(this.checkEdit_PriceViewJustForModirInFori);
            this.Controls.Add(this.checkEdit_ElseOfModirCanSeeNaghdCol);
            this.Controls.Add(this.checkEdit_ElseOfModirCanSeeNesiehCol);
            this.Controls.Add(this.checkEdit_ElseOfModirCanSeeCartCol);
            this.Controls.Add(this.checkEdit_DetailViewJustForModirInFori);
            this.Controls.Add(this.checkEdit_ShowSpeedInvoiceId);
            this.Controls.Add(this.checkEdit_ShowSpeedInvoiceIdMovaghat);
            this.Controls.Add(this.checkEdit_DontShowAveLastPrice);
            this.Controls.Add(this.checkEdit_UserMianiCanTaeedSandogh);
            this.Controls.Add(this.checkEdit_UseUser);
            this.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.Name = "Security_UserControl";
            this.Size = new System.Drawing.Size(789, 1111);
            this.Load += new System.EventHandler(this.Security_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UserMianiCanTaeedSandogh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowAveLastPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSpeedInvoiceIdMovaghat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSpeedInvoiceId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DetailViewJustForModirInFori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ElseOfModirCanSeeCartCol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ElseOfModirCanSeeNesiehCol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ElseOfModirCanSeeNaghdCol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PriceViewJustForModirInFori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SMSSetting)).EndInit();
            this.groupControl_SMSSetting.ResumeLayout(false);
            this.groupControl_SMSSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_IpPanelAPIKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SmsProvider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RamsSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RamsSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShomarehFerestandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SMSWebsiteURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MojodiSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EmailSetting)).EndInit();
            this.groupControl_EmailSetting.ResumeLayout(false);
            this.groupControl_EmailSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowEmailPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EmailPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BastaneHesab)).EndInit();
            this.groupControl_BastaneHesab.ResumeLayout(false);
            this.groupControl_BastaneHesab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MobileJanebi)).EndInit();
            this.groupControl_MobileJanebi.ResumeLayout(false);
            this.groupControl_MobileJanebi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MobileJanebiList)).EndInit();
            this.groupControl_MobileJanebiList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_MobileJanebi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_MobileJanebi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SmsToMobileJanebi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoSMSTaeedToModiran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SmsOfEnterAndExitFromWelvevik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductSabtWithOwnSarfasl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetMamooliPriceForRoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslMortabetSharj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SecurityOfDelRow)).EndInit();
            this.groupControl_SecurityOfDelRow.ResumeLayout(false);
            this.groupControl_SecurityOfDelRow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SecurityForDelRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSecurityForDelRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NotAlowForDelRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_SMSTankYou.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Token)).EndInit();
            this.groupControl_Token.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SiteToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AllowSabt104_402_WithoutCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VerifyServerToServerStatus.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
