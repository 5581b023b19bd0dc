namespace Welvevik.WinUI.Forms
{
    partial class BranchesForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchesForm));
            this.textEdit_BranchName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BranchAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchTel2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchTel2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchTel1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchTel1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchFax = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchPort = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BranchIp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchPort = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_BranchIp = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_BranchName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DbPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DbPassword = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DbUserId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DbUserId = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InstanceName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InstanceName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_WelvevikDbName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_WelvevikDbName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchSerial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchSerial = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchDistanceByKM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchDistanceByKM = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalePercent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SalePercent = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_Customer = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_ShowDbPassword = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GetBranchSpeedInvoicesOffline = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GetBranchOldSpeedInvoicesOffline = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_GetBranchInvoicesOffline = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_BranchOfflineDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_DeleteBranchOfflineDatabaseName = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CreateBranchOfflineDatabaseName = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchTel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchTel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DbUserId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InstanceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WelvevikDbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchDistanceByKM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowDbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetBranchSpeedInvoicesOffline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetBranchOldSpeedInvoicesOffline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetBranchInvoicesOffline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchOfflineDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 321);
            this.panelControl_Bottom.Size = new System.Drawing.Size(768, 67);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // barButtonItem_Last
            // 
            this.barButtonItem_Last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
            this.barButtonItem_Last.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            // 
            // barButtonItem_Previous
            // 
            this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
            // 
            // barButtonItem_First
            // 
            this.barButtonItem_First.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : شنبه  1400/05/23";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // textEdit_BranchName
            // 
            this.textEdit_BranchName.Location = new System.Drawing.Point(12, 58);
            this.textEdit_BranchName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchName.Name = "textEdit_BranchName";
            this.textEdit_BranchName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchName.Properties.MaxLength = 100;
            this.textEdit_BranchName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_BranchName.Size = new System.Drawing.Size(288, 20);
            this.textEdit_BranchName.TabIndex = 46;
            // 
            // textEdit_BranchAddress
            // 
            this.textEdit_BranchAddress.Location = new System.Drawing.Point(12, 243);
            this.textEdit_BranchAddress.Name = "textEdit_BranchAddress";
            this.textEdit_BranchAddress.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchAddress.Properties.MaxLength = 250;
            this.textEdit_BranchAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_BranchAddress.Size = new System.Drawing.Size(634, 20);
            this.textEdit_BranchAddress.TabIndex = 51;
            // 
            // labelControl_BranchAddress
            // 
            this.labelControl_BranchAddress.Location = new System.Drawing.Point(651, 247);
            this.labelControl_BranchAddress.Name = "labelControl_BranchAddress";
            this.labelControl_BranchAddress.Size = new System.Drawing.Size(32, 13);
            this.labelControl_BranchAddress.TabIndex = 65;
            this.labelControl_BranchAddress.Text = "آدرس :";
            // 
            // textEdit_BranchTel2
            // 
            this.textEdit_BranchTel2.Location = new System.Drawing.Point(81, 139);
            this.textEdit_BranchTel2.Name = "textEdit_BranchTel2";
            this.textEdit_BranchTel2.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchTel2.Properties.MaxLength = 20;
            this.textEdit_BranchTel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchTel2.Size = new System.Drawing.Size(219, 20);
            this.textEdit_BranchTel2.TabIndex = 50;
            // 
            // labelControl_BranchTel2
            // 
            this.labelControl_BranchTel2.Location = new System.Drawing.Point(305, 143);
            this.labelControl_BranchTel2.Name = "labelControl_BranchTel2";
            this.labelControl_BranchTel2.Size = new System.Drawing.Size(37, 13);
            this.labelControl_BranchTel2.TabIndex = 64;
            this.labelControl_BranchTel2.Text = "تلفن 2 :";
            // 
            // textEdit_BranchTel1
            // 
            this.textEdit_BranchTel1.Location = new System.Drawing.Point(81, 113);
            this.textEdit_BranchTel1.Name = "textEdit_BranchTel1";
            this.textEdit_BranchTel1.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchTel1.Properties.MaxLength = 20;
            this.textEdit_BranchTel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchTel1.Size = new System.Drawing.Size(219, 20);
            this.textEdit_BranchTel1.TabIndex = 49;
            // 
            // labelControl_BranchTel1
            // 
            this.labelControl_BranchTel1.Location = new System.Drawing.Point(305, 117);
            this.labelControl_BranchTel1.Name = "labelControl_BranchTel1";
            this.labelControl_BranchTel1.Size = new System.Drawing.Size(37, 13);
            this.labelControl_BranchTel1.TabIndex = 63;
            this.labelControl_BranchTel1.Text = "تلفن 1 :";
            // 
            // textEdit_BranchFax
            // 
            this.textEdit_BranchFax.Location = new System.Drawing.Point(81, 164);
            this.textEdit_BranchFax.Name = "textEdit_BranchFax";
            this.textEdit_BranchFax.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchFax.Properties.MaxLength = 20;
            this.textEdit_BranchFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchFax.Size = new System.Drawing.Size(219, 20);
            this.textEdit_BranchFax.TabIndex = 47;
            // 
            // labelControl_BranchFax
            // 
            this.labelControl_BranchFax.Location = new System.Drawing.Point(305, 168);
            this.labelControl_BranchFax.Name = "labelControl_BranchFax";
            this.labelControl_BranchFax.Size = new System.Drawing.Size(32, 13);
            this.labelControl_BranchFax.TabIndex = 61;
            this.labelControl_BranchFax.Text = "فکس :";
            // 
            // textEdit_BranchPort
            // 
            this.textEdit_BranchPort.Location = new System.Drawing.Point(547, 218);
            this.textEdit_BranchPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchPort.Name = "textEdit_BranchPort";
            this.textEdit_BranchPort.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchPort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchPort.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchPort.Properties.MaxLength = 5;
            this.textEdit_BranchPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchPort.Size = new System.Drawing.Size(99, 20);
            this.textEdit_BranchPort.TabIndex = 45;
            this.textEdit_BranchPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_BranchPort_KeyPress);
            // 
            // textEdit_BranchIp
            // 
            this.textEdit_BranchIp.Location = new System.Drawing.Point(489, 192);
            this.textEdit_BranchIp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchIp.Name = "textEdit_BranchIp";
            this.textEdit_BranchIp.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchIp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchIp.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchIp.Properties.Mask.EditMask = "([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}";
            this.textEdit_BranchIp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_BranchIp.Properties.MaxLength = 15;
            this.textEdit_BranchIp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchIp.Size = new System.Drawing.Size(157, 20);
            this.textEdit_BranchIp.TabIndex = 44;
            // 
            // labelControl_BranchPort
            // 
            this.labelControl_BranchPort.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchPort.Appearance.Options.UseFont = true;
            this.labelControl_BranchPort.Location = new System.Drawing.Point(651, 222);
            this.labelControl_BranchPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchPort.Name = "labelControl_BranchPort";
            this.labelControl_BranchPort.Size = new System.Drawing.Size(61, 13);
            this.labelControl_BranchPort.TabIndex = 59;
            this.labelControl_BranchPort.Text = "شماره پورت :";
            // 
            // labelControl_BranchIp
            // 
            this.labelControl_BranchIp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchIp.Appearance.Options.UseFont = true;
            this.labelControl_BranchIp.Location = new System.Drawing.Point(651, 196);
            this.labelControl_BranchIp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchIp.Name = "labelControl_BranchIp";
            this.labelControl_BranchIp.Size = new System.Drawing.Size(79, 13);
            this.labelControl_BranchIp.TabIndex = 58;
            this.labelControl_BranchIp.Text = "آی پی استاتیک :";
            // 
            // labelControl_BranchName
            // 
            this.labelControl_BranchName.Location = new System.Drawing.Point(305, 62);
            this.labelControl_BranchName.Name = "labelControl_BranchName";
            this.labelControl_BranchName.Size = new System.Drawing.Size(50, 13);
            this.labelControl_BranchName.TabIndex = 60;
            this.labelControl_BranchName.Text = "نام شعبه :";
            // 
            // textEdit_DbPassword
            // 
            this.textEdit_DbPassword.Location = new System.Drawing.Point(489, 164);
            this.textEdit_DbPassword.Name = "textEdit_DbPassword";
            this.textEdit_DbPassword.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DbPassword.Properties.MaxLength = 20;
            this.textEdit_DbPassword.Properties.PasswordChar = '*';
            this.textEdit_DbPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DbPassword.Size = new System.Drawing.Size(157, 20);
            this.textEdit_DbPassword.TabIndex = 42;
            // 
            // labelControl_DbPassword
            // 
            this.labelControl_DbPassword.Location = new System.Drawing.Point(651, 168);
            this.labelControl_DbPassword.Name = "labelControl_DbPassword";
            this.labelControl_DbPassword.Size = new System.Drawing.Size(91, 13);
            this.labelControl_DbPassword.TabIndex = 56;
            this.labelControl_DbPassword.Text = "کلمه عبور دیتابیس :";
            // 
            // textEdit_DbUserId
            // 
            this.textEdit_DbUserId.Location = new System.Drawing.Point(547, 139);
            this.textEdit_DbUserId.Name = "textEdit_DbUserId";
            this.textEdit_DbUserId.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DbUserId.Properties.MaxLength = 10;
            this.textEdit_DbUserId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DbUserId.Size = new System.Drawing.Size(99, 20);
            this.textEdit_DbUserId.TabIndex = 41;
            // 
            // labelControl_DbUserId
            // 
            this.labelControl_DbUserId.Location = new System.Drawing.Point(651, 143);
            this.labelControl_DbUserId.Name = "labelControl_DbUserId";
            this.labelControl_DbUserId.Size = new System.Drawing.Size(82, 13);
            this.labelControl_DbUserId.TabIndex = 55;
            this.labelControl_DbUserId.Text = "نام کاربر دیتابیس :";
            // 
            // textEdit_InstanceName
            // 
            this.textEdit_InstanceName.Location = new System.Drawing.Point(489, 113);
            this.textEdit_InstanceName.Name = "textEdit_InstanceName";
            this.textEdit_InstanceName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_InstanceName.Properties.MaxLength = 20;
            this.textEdit_InstanceName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_InstanceName.Size = new System.Drawing.Size(157, 20);
            this.textEdit_InstanceName.TabIndex = 40;
            // 
            // labelControl_InstanceName
            // 
            this.labelControl_InstanceName.Location = new System.Drawing.Point(651, 117);
            this.labelControl_InstanceName.Name = "labelControl_InstanceName";
            this.labelControl_InstanceName.Size = new System.Drawing.Size(67, 13);
            this.labelControl_InstanceName.TabIndex = 54;
            this.labelControl_InstanceName.Text = "نام اینستنس :";
            // 
            // textEdit_WelvevikDbName
            // 
            this.textEdit_WelvevikDbName.Location = new System.Drawing.Point(489, 87);
            this.textEdit_WelvevikDbName.Name = "textEdit_WelvevikDbName";
            this.textEdit_WelvevikDbName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_WelvevikDbName.Properties.MaxLength = 20;
            this.textEdit_WelvevikDbName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_WelvevikDbName.Size = new System.Drawing.Size(157, 20);
            this.textEdit_WelvevikDbName.TabIndex = 39;
            // 
            // labelControl_WelvevikDbName
            // 
            this.labelControl_WelvevikDbName.Location = new System.Drawing.Point(651, 91);
            this.labelControl_WelvevikDbName.Name = "labelControl_WelvevikDbName";
            this.labelControl_WelvevikDbName.Size = new System.Drawing.Size(88, 13);
            this.labelControl_WelvevikDbName.TabIndex = 53;
            this.labelControl_WelvevikDbName.Text = "نام بانک اطلاعاتی :";
            // 
            // textEdit_BranchSerial
            // 
            this.textEdit_BranchSerial.Location = new System.Drawing.Point(547, 58);
            this.textEdit_BranchSerial.Name = "textEdit_BranchSerial";
            this.textEdit_BranchSerial.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchSerial.Properties.MaxLength = 6;
            this.textEdit_BranchSerial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchSerial.Size = new System.Drawing.Size(99, 20);
            this.textEdit_BranchSerial.TabIndex = 38;
            this.textEdit_BranchSerial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_BranchSerial_KeyPress);
            // 
            // labelControl_BranchSerial
            // 
            this.labelControl_BranchSerial.Location = new System.Drawing.Point(651, 62);
            this.labelControl_BranchSerial.Name = "labelControl_BranchSerial";
            this.labelControl_BranchSerial.Size = new System.Drawing.Size(69, 13);
            this.labelControl_BranchSerial.TabIndex = 52;
            this.labelControl_BranchSerial.Text = "شماره سریال :";
            // 
            // textEdit_BranchDistanceByKM
            // 
            this.textEdit_BranchDistanceByKM.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit_BranchDistanceByKM.Location = new System.Drawing.Point(551, 268);
            this.textEdit_BranchDistanceByKM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchDistanceByKM.MenuManager = this.barManager1;
            this.textEdit_BranchDistanceByKM.Name = "textEdit_BranchDistanceByKM";
            this.textEdit_BranchDistanceByKM.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_BranchDistanceByKM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchDistanceByKM.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchDistanceByKM.Properties.Mask.EditMask = "N0";
            this.textEdit_BranchDistanceByKM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_BranchDistanceByKM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_BranchDistanceByKM.Properties.MaxLength = 8;
            this.textEdit_BranchDistanceByKM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchDistanceByKM.Size = new System.Drawing.Size(95, 20);
            this.textEdit_BranchDistanceByKM.TabIndex = 67;
            this.textEdit_BranchDistanceByKM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_BranchDistanceByKM_KeyPress);
            // 
            // labelControl_BranchDistanceByKM
            // 
            this.labelControl_BranchDistanceByKM.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchDistanceByKM.Appearance.Options.UseFont = true;
            this.labelControl_BranchDistanceByKM.Location = new System.Drawing.Point(651, 272);
            this.labelControl_BranchDistanceByKM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchDistanceByKM.Name = "labelControl_BranchDistanceByKM";
            this.labelControl_BranchDistanceByKM.Size = new System.Drawing.Size(104, 13);
            this.labelControl_BranchDistanceByKM.TabIndex = 66;
            this.labelControl_BranchDistanceByKM.Text = "فاصله تا شعبه ( Km ) :";
            // 
            // textEdit_SalePercent
            // 
            this.textEdit_SalePercent.EditValue = "0";
            this.textEdit_SalePercent.Location = new System.Drawing.Point(255, 192);
            this.textEdit_SalePercent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalePercent.MenuManager = this.barManager1;
            this.textEdit_SalePercent.Name = "textEdit_SalePercent";
            this.textEdit_SalePercent.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalePercent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalePercent.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalePercent.Properties.MaxLength = 5;
            this.textEdit_SalePercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalePercent.Size = new System.Drawing.Size(45, 20);
            this.textEdit_SalePercent.TabIndex = 68;
            this.textEdit_SalePercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SalePercent_KeyPress);
            // 
            // labelControl_SalePercent
            // 
            this.labelControl_SalePercent.Location = new System.Drawing.Point(305, 196);
            this.labelControl_SalePercent.Name = "labelControl_SalePercent";
            this.labelControl_SalePercent.Size = new System.Drawing.Size(100, 13);
            this.labelControl_SalePercent.TabIndex = 69;
            this.labelControl_SalePercent.Text = "درصد سهم از فروش :";
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(487, 59);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.MenuManager = this.barManager1;
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 70;
            // 
            // simpleButton_Customer
            // 
            this.simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Customer.Appearance.Options.UseFont = true;
            this.simpleButton_Customer.Location = new System.Drawing.Point(11, 88);
            this.simpleButton_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.simpleButton_Customer.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Customer.TabIndex = 73;
            this.simpleButton_Customer.Text = "...";
            this.simpleButton_Customer.Click += new System.EventHandler(this.simpleButton_Customer_Click);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(46, 87);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(253, 20);
            this.lookUpEdit_Customer.TabIndex = 72;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(304, 91);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(134, 13);
            this.labelControl_Customer.TabIndex = 71;
            this.labelControl_Customer.Text = "طرف حساب مرتبط به شعبه :";
            // 
            // checkEdit_ShowDbPassword
            // 
            this.checkEdit_ShowDbPassword.Location = new System.Drawing.Point(413, 165);
            this.checkEdit_ShowDbPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowDbPassword.MenuManager = this.barManager1;
            this.checkEdit_ShowDbPassword.Name = "checkEdit_ShowDbPassword";
            this.checkEdit_ShowDbPassword.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowDbPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowDbPassword.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowDbPassword.Properties.AutoWidth = true;
            this.checkEdit_ShowDbPassword.Properties.Caption = "نمایش رمز";
            this.checkEdit_ShowDbPassword.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_ShowDbPassword.TabIndex = 74;
            this.checkEdit_ShowDbPassword.CheckedChanged += new System.EventHandler(this.checkEdit_ShowDbPassword_CheckedChanged);
            // 
            // checkEdit_GetBranchSpeedInvoicesOffline
            // 
            this.checkEdit_GetBranchSpeedInvoicesOffline.Location = new System.Drawing.Point(434, 69);
            this.checkEdit_GetBranchSpeedInvoicesOffline.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_GetBranchSpeedInvoicesOffline.MenuManager = this.barManager1;
            this.checkEdit_GetBranchSpeedInvoicesOffline.Name = "checkEdit_GetBranchSpeedInvoicesOffline";
            this.checkEdit_GetBranchSpeedInvoicesOffline.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GetBranchSpeedInvoicesOffline.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GetBranchSpeedInvoicesOffline.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GetBranchSpeedInvoicesOffline.Properties.AutoWidth = true;
            this.checkEdit_GetBranchSpeedInvoicesOffline.Properties.Caption = "فاکتورهای فروش فوری شعبه ، بصورت آفلاین دریافت گردد.";
            this.checkEdit_GetBranchSpeedInvoicesOffline.Size = new System.Drawing.Size(287, 19);
            this.checkEdit_GetBranchSpeedInvoicesOffline.TabIndex = 75;
            // 
            // checkEdit_GetBranchOldSpeedInvoicesOffline
            // 
            this.checkEdit_GetBranchOldSpeedInvoicesOffline.Location = new System.Drawing.Point(399, 92);
            this.checkEdit_GetBranchOldSpeedInvoicesOffline.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_GetBranchOldSpeedInvoicesOffline.MenuManager = this.barManager1;
            this.checkEdit_GetBranchOldSpeedInvoicesOffline.Name = "checkEdit_GetBranchOldSpeedInvoicesOffline";
            this.checkEdit_GetBranchOldSpeedInvoicesOffline.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GetBranchOldSpeedInvoicesOffline.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GetBranchOldSpeedInvoicesOffline.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GetBranchOldSpeedInvoicesOffline.Properties.AutoWidth = true;
            this.checkEdit_GetBranchOldSpeedInvoicesOffline.Properties.Caption = "فاکتورهای بایگانی فروش فوری شعبه ، بصورت آفلاین دریافت گردد.";
            this.checkEdit_GetBranchOldSpeedInvoicesOffline.Size = new System.Drawing.Size(322, 19);
            this.checkEdit_GetBranchOldSpeedInvoicesOffline.TabIndex = 76;
            // 
            // checkEdit_GetBranchInvoicesOffline
            // 
            this.checkEdit_GetBranchInvoicesOffline.Location = new System.Drawing.Point(425, 46);
            this.checkEdit_GetBranchInvoicesOffline.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_GetBranchInvoicesOffline.MenuManager = this.barManager1;
            this.checkEdit_GetBranchInvoicesOffline.Name = "checkEdit_GetBranchInvoicesOffline";
            this.checkEdit_GetBranchInvoicesOffline.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_GetBranchInvoicesOffline.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_GetBranchInvoicesOffline.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GetBranchInvoicesOffline.Properties.AutoWidth = true;
            this.checkEdit_GetBranchInvoicesOffline.Properties.Caption = "فاکتورهای فروش رسمی شعبه ، بصورت آفلاین دریافت گردد.";
            this.checkEdit_GetBranchInvoicesOffline.Size = new System.Drawing.Size(296, 19);
            this.checkEdit_GetBranchInvoicesOffline.TabIndex = 77;
            // 
            // textEdit_BranchOfflineDatabaseName
            // 
            this.textEdit_BranchOfflineDatabaseName.EditValue = "";
            this.textEdit_BranchOfflineDatabaseName.Location = new System.Drawing.Point(221, 23);
            this.textEdit_BranchOfflineDatabaseName.Name = "textEdit_BranchOfflineDatabaseName";
            this.textEdit_BranchOfflineDatabaseName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchOfflineDatabaseName.Properties.MaxLength = 100;
            this.textEdit_BranchOfflineDatabaseName.Properties.NullValuePrompt = "Serial_Year";
            this.textEdit_BranchOfflineDatabaseName.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_BranchOfflineDatabaseName.Properties.ReadOnly = true;
            this.textEdit_BranchOfflineDatabaseName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchOfflineDatabaseName.Size = new System.Drawing.Size(262, 20);
            this.textEdit_BranchOfflineDatabaseName.TabIndex = 78;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(531, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(195, 13);
            this.labelControl1.TabIndex = 79;
            this.labelControl1.Text = "نام بانک اطلاعاتی فعال آفلاین شعبه فوق :";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.simpleButton_DeleteBranchOfflineDatabaseName);
            this.groupControl1.Controls.Add(this.simpleButton_CreateBranchOfflineDatabaseName);
            this.groupControl1.Controls.Add(this.textEdit_BranchOfflineDatabaseName);
            this.groupControl1.Controls.Add(this.checkEdit_GetBranchInvoicesOffline);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.checkEdit_GetBranchOldSpeedInvoicesOffline);
            this.groupControl1.Controls.Add(this.checkEdit_GetBranchSpeedInvoicesOffline);
            this.groupControl1.Location = new System.Drawing.Point(12, 293);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(743, 20);
            this.groupControl1.TabIndex = 80;
            this.groupControl1.Text = "اطلاعات آفلاین";
            this.groupControl1.Visible = false;
            // 
            // simpleButton_DeleteBranchOfflineDatabaseName
            // 
            this.simpleButton_DeleteBranchOfflineDatabaseName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DeleteBranchOfflineDatabaseName.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteBranchOfflineDatabaseName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DeleteBranchOfflineDatabaseName.ImageOptions.Image")));
            this.simpleButton_DeleteBranchOfflineDatabaseName.Location = new System.Drawing.Point(191, 23);
            this.simpleButton_DeleteBranchOfflineDatabaseName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_DeleteBranchOfflineDatabaseName.Name = "simpleButton_DeleteBranchOfflineDatabaseName";
            this.simpleButton_DeleteBranchOfflineDatabaseName.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_DeleteBranchOfflineDatabaseName.TabIndex = 82;
            this.simpleButton_DeleteBranchOfflineDatabaseName.ToolTip = "حذف نام بانک اطلاعاتی آفلاین";
            this.simpleButton_DeleteBranchOfflineDatabaseName.Click += new System.EventHandler(this.simpleButton_DeleteBranchOfflineDatabaseName_Click);
            // 
            // simpleButton_CreateBranchOfflineDatabaseName
            // 
            this.simpleButton_CreateBranchOfflineDatabaseName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CreateBranchOfflineDatabaseName.Appearance.Options.UseFont = true;
            this.simpleButton_CreateBranchOfflineDatabaseName.Location = new System.Drawing.Point(489, 24);
            this.simpleButton_CreateBranchOfflineDatabaseName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CreateBranchOfflineDatabaseName.Name = "simpleButton_CreateBranchOfflineDatabaseName";
            this.simpleButton_CreateBranchOfflineDatabaseName.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_CreateBranchOfflineDatabaseName.TabIndex = 81;
            this.simpleButton_CreateBranchOfflineDatabaseName.Text = "...";
            this.simpleButton_CreateBranchOfflineDatabaseName.ToolTip = "تولید نام بانک اطلاعاتی آفلاین";
            this.simpleButton_CreateBranchOfflineDatabaseName.Click += new System.EventHandler(this.simpleButton_CreateBranchOfflineDatabaseName_Click);
            // 
            // BranchesForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 431);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.checkEdit_ShowDbPassword);
            this.Controls.Add(this.simpleButton_Customer);
            this.Controls.Add(this.lookUpEdit_Customer);
            this.Controls.Add(this.labelControl_Customer);
            this.Controls.Add(this.checkEdit_IsActive);
            this.Controls.Add(this.labelControl_SalePercent);
            this.Controls.Add(this.textEdit_SalePercent);
            this.Controls.Add(this.textEdit_BranchDistanceByKM);
            this.Controls.Add(this.labelControl_BranchDistanceByKM);
            this.Controls.Add(this.textEdit_BranchName);
            this.Controls.Add(this.textEdit_BranchAddress);
            this.Controls.Add(this.labelControl_BranchAddress);
            this.Controls.Add(this.textEdit_BranchTel2);
            this.Controls.Add(this.labelControl_BranchTel2);
            this.Controls.Add(this.textEdit_BranchTel1);
            this.Controls.Add(this.labelControl_BranchTel1);
            this.Controls.Add(this.textEdit_BranchFax);
            this.Controls.Add(this.labelControl_BranchFax);
            this.Controls.Add(this.textEdit_BranchPort);
            this.Controls.Add(this.textEdit_BranchIp);
            this.Controls.Add(this.labelControl_BranchPort);
            this.Controls.Add(this.labelControl_BranchIp);
            this.Controls.Add(this.labelControl_BranchName);
            this.Controls.Add(this.textEdit_DbPassword);
            this.Controls.Add(this.labelControl_DbPassword);
            this.Controls.Add(this.textEdit_DbUserId);
            this.Controls.Add(this.labelControl_DbUserId);
            this.Controls.Add(this.textEdit_InstanceName);
            this.Controls.Add(this.labelControl_InstanceName);
            this.Controls.Add(this.textEdit_WelvevikDbName);
            this.Controls.Add(this.labelControl_WelvevikDbName);
            this.Controls.Add(this.textEdit_BranchSerial);
            this.Controls.Add(this.labelControl_BranchSerial);
            this.Name = "BranchesForm";
            this.Text = "BranchesForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BranchesForm_FormClosed);
            this.Load += new System.EventHandler(this.BranchesForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchSerial, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchSerial, 0);
            this.Controls.SetChildIndex(this.labelControl_WelvevikDbName, 0);
            this.Controls.SetChildIndex(this.textEdit_WelvevikDbName, 0);
            this.Controls.SetChildIndex(this.labelControl_InstanceName, 0);
            this.Controls.SetChildIndex(this.textEdit_InstanceName, 0);
            this.Controls.SetChildIndex(this.labelControl_DbUserId, 0);
            this.Controls.SetChildIndex(this.textEdit_DbUserId, 0);
            this.Controls.SetChildIndex(this.labelControl_DbPassword, 0);
            this.Controls.SetChildIndex(this.textEdit_DbPassword, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchName, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchIp, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchPort, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchIp, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchPort, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchFax, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchFax, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchTel1, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchTel1, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchTel2, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchTel2, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchAddress, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchAddress, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchName, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchDistanceByKM, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchDistanceByKM, 0);
            this.Controls.SetChildIndex(this.textEdit_SalePercent, 0);
            this.Controls.SetChildIndex(this.labelControl_SalePercent, 0);
            this.Controls.SetChildIndex(this.checkEdit_IsActive, 0);
            this.Controls.SetChildIndex(this.labelControl_Customer, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            this.Controls.SetChildIndex(this.simpleButton_Customer, 0);
            this.Controls.SetChildIndex(this.checkEdit_ShowDbPassword, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchTel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchTel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DbUserId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InstanceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WelvevikDbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchDistanceByKM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowDbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetBranchSpeedInvoicesOffline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetBranchOldSpeedInvoicesOffline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GetBranchInvoicesOffline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchOfflineDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit_BranchName;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchAddress;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchAddress;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchTel2;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchTel2;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchTel1;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchTel1;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchFax;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchFax;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchPort;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchIp;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchPort;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchIp;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchName;
        private DevExpress.XtraEditors.TextEdit textEdit_DbPassword;
        private DevExpress.XtraEditors.LabelControl labelControl_DbPassword;
        private DevExpress.XtraEditors.TextEdit textEdit_DbUserId;
        private DevExpress.XtraEditors.LabelControl labelControl_DbUserId;
        private DevExpress.XtraEditors.TextEdit textEdit_InstanceName;
        private DevExpress.XtraEditors.LabelControl labelControl_InstanceName;
        private DevExpress.XtraEditors.TextEdit textEdit_WelvevikDbName;
        private DevExpress.XtraEditors.LabelControl labelControl_WelvevikDbName;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchSerial;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchSerial;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchDistanceByKM;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchDistanceByKM;
        private DevExpress.XtraEditors.TextEdit textEdit_SalePercent;
        private DevExpress.XtraEditors.LabelControl labelControl_SalePercent;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Customer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowDbPassword;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GetBranchSpeedInvoicesOffline;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GetBranchOldSpeedInvoicesOffline;
        private DevExpress.XtraEditors.CheckEdit checkEdit_GetBranchInvoicesOffline;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchOfflineDatabaseName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CreateBranchOfflineDatabaseName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeleteBranchOfflineDatabaseName;
    }
}
