namespace Welvevik.WinUI.Forms.UsControl
{
    partial class PPCUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_KhadamatOfBelit;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_KhadamatOfBelit;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SabtForiByPcUser;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MustEnterDeskNumber;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RepeatedDeskNumber;
        private DevExpress.XtraEditors.GroupControl groupControl_PrintKamari;
        private DevExpress.XtraEditors.LabelControl labelControl_EndCommentPrintKamari2;
        private DevExpress.XtraEditors.LabelControl labelControl_EndCommentPrintKamari1;
        private DevExpress.XtraEditors.TextEdit textEdit_EndCommentPrintKamari2;
        private DevExpress.XtraEditors.TextEdit textEdit_EndCommentPrintKamari1;
        private DevExpress.XtraEditors.GroupControl groupControl_CustomerPaperSetting;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_KitchenIdOfCustomerPaper;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DoPrintOfCustomerPaper;
        private DevExpress.XtraEditors.LabelControl labelControl_KitchenIdOfCustomerPaper;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewPrintOfCustomerPaper;
        private DevExpress.XtraEditors.LabelControl labelControl_FewPrintOfCustomerPaper;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_PPCDefaultCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl_PPCDefaultCustomer;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.FontDialog fontDialog2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DesignJustPrintInvoiceNumber;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DesignBelit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SyncAndroidMenuWithPcMenu;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPCUserControl));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.fontDialog2 = new System.Windows.Forms.FontDialog();
            this.labelControl_PPCDefaultCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_PPCDefaultCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_CustomerPaperSetting = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_DesignJustPrintInvoiceNumber = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit_FewPrintOfCustomerPaper = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewPrintOfCustomerPaper = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_DoPrintOfCustomerPaper = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_KitchenIdOfCustomerPaper = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_KitchenIdOfCustomerPaper = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_PrintKamari = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_EndCommentPrintKamari2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_EndCommentPrintKamari1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_EndCommentPrintKamari2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_EndCommentPrintKamari1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_SabtForiByPcUser = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_MustEnterDeskNumber = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_RepeatedDeskNumber = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_KhadamatOfBelit = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_KhadamatOfBelit = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_DesignBelit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SyncAndroidMenuWithPcMenu = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PPCDefaultCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CustomerPaperSetting)).BeginInit();
            this.groupControl_CustomerPaperSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintOfCustomerPaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DoPrintOfCustomerPaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_KitchenIdOfCustomerPaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PrintKamari)).BeginInit();
            this.groupControl_PrintKamari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EndCommentPrintKamari2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EndCommentPrintKamari1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SabtForiByPcUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MustEnterDeskNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RepeatedDeskNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_KhadamatOfBelit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_PPCDefaultCustomer
            // 
            this.labelControl_PPCDefaultCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_PPCDefaultCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PPCDefaultCustomer.Appearance.Options.UseFont = true;
            this.labelControl_PPCDefaultCustomer.Location = new System.Drawing.Point(367, 73);
            this.labelControl_PPCDefaultCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PPCDefaultCustomer.Name = "labelControl_PPCDefaultCustomer";
            this.labelControl_PPCDefaultCustomer.Size = new System.Drawing.Size(181, 13);
            this.labelControl_PPCDefaultCustomer.TabIndex = 91;
            this.labelControl_PPCDefaultCustomer.Text = "نام طرف حساب پیش فرض ، در اندروید :";
            this.labelControl_PPCDefaultCustomer.Click += new System.EventHandler(this.labelControl_PPCDefaultCustomer_Click);
            // 
            // lookUpEdit_PPCDefaultCustomer
            // 
            this.lookUpEdit_PPCDefaultCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_PPCDefaultCustomer.Location = new System.Drawing.Point(111, 70);
            this.lookUpEdit_PPCDefaultCustomer.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_PPCDefaultCustomer.Name = "lookUpEdit_PPCDefaultCustomer";
            this.lookUpEdit_PPCDefaultCustomer.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_PPCDefaultCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_PPCDefaultCustomer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_PPCDefaultCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_PPCDefaultCustomer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_PPCDefaultCustomer.Size = new System.Drawing.Size(252, 20);
            this.lookUpEdit_PPCDefaultCustomer.TabIndex = 89;
            this.lookUpEdit_PPCDefaultCustomer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_PPCDefaultCustomer_QueryPopUp);
            this.lookUpEdit_PPCDefaultCustomer.EditValueChanged += new System.EventHandler(this.lookUpEdit_PPCDefaultCustomer_EditValueChanged);
            // 
            // groupControl_CustomerPaperSetting
            // 
            this.groupControl_CustomerPaperSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_CustomerPaperSetting.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CustomerPaperSetting.AppearanceCaption.Options.UseFont = true;
            this.groupControl_CustomerPaperSetting.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_CustomerPaperSetting.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_CustomerPaperSetting.Controls.Add(this.simpleButton_DesignJustPrintInvoiceNumber);
            this.groupControl_CustomerPaperSetting.Controls.Add(this.spinEdit_FewPrintOfCustomerPaper);
            this.groupControl_CustomerPaperSetting.Controls.Add(this.labelControl_FewPrintOfCustomerPaper);
            this.groupControl_CustomerPaperSetting.Controls.Add(this.checkEdit_DoPrintOfCustomerPaper);
            this.groupControl_CustomerPaperSetting.Controls.Add(this.lookUpEdit_KitchenIdOfCustomerPaper);
            this.groupControl_CustomerPaperSetting.Controls.Add(this.labelControl_KitchenIdOfCustomerPaper);
            this.groupControl_CustomerPaperSetting.Location = new System.Drawing.Point(111, 243);
            this.groupControl_CustomerPaperSetting.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_CustomerPaperSetting.Name = "groupControl_CustomerPaperSetting";
            this.groupControl_CustomerPaperSetting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_CustomerPaperSetting.Size = new System.Drawing.Size(436, 145);
            this.groupControl_CustomerPaperSetting.TabIndex = 88;
            this.groupControl_CustomerPaperSetting.Text = "تنظیمات چاپ شماره میز و فاکتور برای مشتری";
            // 
            // simpleButton_DesignJustPrintInvoiceNumber
            // 
            this.simpleButton_DesignJustPrintInvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DesignJustPrintInvoiceNumber.Appearance.Options.UseFont = true;
            this.simpleButton_DesignJustPrintInvoiceNumber.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DesignJustPrintInvoiceNumber.ImageOptions.Image")));
            this.simpleButton_DesignJustPrintInvoiceNumber.Location = new System.Drawing.Point(104, 82);
            this.simpleButton_DesignJustPrintInvoiceNumber.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_DesignJustPrintInvoiceNumber.Name = "simpleButton_DesignJustPrintInvoiceNumber";
            this.simpleButton_DesignJustPrintInvoiceNumber.Size = new System.Drawing.Size(191, 38);
            this.simpleButton_DesignJustPrintInvoiceNumber.TabIndex = 134;
            this.simpleButton_DesignJustPrintInvoiceNumber.Text = "طراحی توسط کاربر  F7";
            this.simpleButton_DesignJustPrintInvoiceNumber.Click += new System.EventHandler(this.simpleButton_DesignJustPrintInvoiceNumber_Click);
            // 
            // spinEdit_FewPrintOfCustomerPaper
            // 
            this.spinEdit_FewPrintOfCustomerPaper.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewPrintOfCustomerPaper.Location = new System.Drawing.Point(299, 80);
            this.spinEdit_FewPrintOfCustomerPaper.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_FewPrintOfCustomerPaper.Name = "spinEdit_FewPrintOfCustomerPaper";
            this.spinEdit_FewPrintOfCustomerPaper.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_FewPrintOfCustomerPaper.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrintOfCustomerPaper.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrintOfCustomerPaper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewPrintOfCustomerPaper.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrintOfCustomerPaper.Properties.MaxLength = 1;
            this.spinEdit_FewPrintOfCustomerPaper.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinEdit_FewPrintOfCustomerPaper.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewPrintOfCustomerPaper.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewPrintOfCustomerPaper.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_FewPrintOfCustomerPaper.TabIndex = 90;
            this.spinEdit_FewPrintOfCustomerPaper.ToolTip = "تنظیم سراسری";
            this.spinEdit_FewPrintOfCustomerPaper.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrintOfCustomerPaper_EditValueChanged);
            // 
            // labelControl_FewPrintOfCustomerPaper
            // 
            this.labelControl_FewPrintOfCustomerPaper.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrintOfCustomerPaper.Appearance.Options.UseFont = true;
            this.labelControl_FewPrintOfCustomerPaper.Location = new System.Drawing.Point(349, 82);
            this.labelControl_FewPrintOfCustomerPaper.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_FewPrintOfCustomerPaper.Name = "labelControl_FewPrintOfCustomerPaper";
            this.labelControl_FewPrintOfCustomerPaper.Size = new System.Drawing.Size(64, 13);
            this.labelControl_FewPrintOfCustomerPaper.TabIndex = 89;
            this.labelControl_FewPrintOfCustomerPaper.Text = "تعداد نسخه  :";
            // 
            // checkEdit_DoPrintOfCustomerPaper
            // 
            this.checkEdit_DoPrintOfCustomerPaper.Location = new System.Drawing.Point(183, 22);
            this.checkEdit_DoPrintOfCustomerPaper.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_DoPrintOfCustomerPaper.Name = "checkEdit_DoPrintOfCustomerPaper";
            this.checkEdit_DoPrintOfCustomerPaper.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_DoPrintOfCustomerPaper.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DoPrintOfCustomerPaper.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DoPrintOfCustomerPaper.Properties.AutoWidth = true;
            this.checkEdit_DoPrintOfCustomerPaper.Properties.Caption = "چاپ شماره میز پس از دریافت سفارش انجام گردد";
            this.checkEdit_DoPrintOfCustomerPaper.Size = new System.Drawing.Size(244, 19);
            this.checkEdit_DoPrintOfCustomerPaper.TabIndex = 89;
            this.checkEdit_DoPrintOfCustomerPaper.ToolTip = "تنظیم سراسری";
            this.checkEdit_DoPrintOfCustomerPaper.CheckedChanged += new System.EventHandler(this.checkEdit_DoPrintOfCustomerPaper_CheckedChanged);
            // 
            // lookUpEdit_KitchenIdOfCustomerPaper
            // 
            this.lookUpEdit_KitchenIdOfCustomerPaper.Location = new System.Drawing.Point(104, 58);
            this.lookUpEdit_KitchenIdOfCustomerPaper.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_KitchenIdOfCustomerPaper.Name = "lookUpEdit_KitchenIdOfCustomerPaper";
            this.lookUpEdit_KitchenIdOfCustomerPaper.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_KitchenIdOfCustomerPaper.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_KitchenIdOfCustomerPaper.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_KitchenIdOfCustomerPaper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_KitchenIdOfCustomerPaper.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_KitchenIdOfCustomerPaper.Size = new System.Drawing.Size(241, 20);
            this.lookUpEdit_KitchenIdOfCustomerPaper.TabIndex = 89;
            this.lookUpEdit_KitchenIdOfCustomerPaper.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_KitchenIdOfCustomerPaper.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_KitchenIdOfCustomerPaper_QueryPopUp);
            this.lookUpEdit_KitchenIdOfCustomerPaper.EditValueChanged += new System.EventHandler(this.lookUpEdit_KitchenIdOfCustomerPaper_EditValueChanged);
            // 
            // labelControl_KitchenIdOfCustomerPaper
            // 
            this.labelControl_KitchenIdOfCustomerPaper.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_KitchenIdOfCustomerPaper.Appearance.Options.UseFont = true;
            this.labelControl_KitchenIdOfCustomerPaper.Location = new System.Drawing.Point(349, 60);
            this.labelControl_KitchenIdOfCustomerPaper.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_KitchenIdOfCustomerPaper.Name = "labelControl_KitchenIdOfCustomerPaper";
            this.labelControl_KitchenIdOfCustomerPaper.Size = new System.Drawing.Size(74, 13);
            this.labelControl_KitchenIdOfCustomerPaper.TabIndex = 85;
            this.labelControl_KitchenIdOfCustomerPaper.Text = "محل چاپ کاغذ :";
            // 
            // groupControl_PrintKamari
            // 
            this.groupControl_PrintKamari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_PrintKamari.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_PrintKamari.AppearanceCaption.Options.UseFont = true;
            this.groupControl_PrintKamari.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_PrintKamari.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_PrintKamari.Controls.Add(this.textEdit_EndCommentPrintKamari2);
            this.groupControl_PrintKamari.Controls.Add(this.textEdit_EndCommentPrintKamari1);
            this.groupControl_PrintKamari.Controls.Add(this.labelControl_EndCommentPrintKamari2);
            this.groupControl_PrintKamari.Controls.Add(this.labelControl_EndCommentPrintKamari1);
            this.groupControl_PrintKamari.Location = new System.Drawing.Point(111, 161);
            this.groupControl_PrintKamari.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_PrintKamari.Name = "groupControl_PrintKamari";
            this.groupControl_PrintKamari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_PrintKamari.Size = new System.Drawing.Size(436, 80);
            this.groupControl_PrintKamari.TabIndex = 83;
            this.groupControl_PrintKamari.Text = "تنظیمات چاپگر کمری ";
            // 
            // textEdit_EndCommentPrintKamari2
            // 
            this.textEdit_EndCommentPrintKamari2.Location = new System.Drawing.Point(13, 48);
            this.textEdit_EndCommentPrintKamari2.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_EndCommentPrintKamari2.Name = "textEdit_EndCommentPrintKamari2";
            this.textEdit_EndCommentPrintKamari2.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_EndCommentPrintKamari2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EndCommentPrintKamari2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EndCommentPrintKamari2.Properties.MaxLength = 500;
            this.textEdit_EndCommentPrintKamari2.Size = new System.Drawing.Size(339, 20);
            this.textEdit_EndCommentPrintKamari2.TabIndex = 87;
            this.textEdit_EndCommentPrintKamari2.TextChanged += new System.EventHandler(this.textEdit_EndCommentPrintKamari2_TextChanged);
            // 
            // textEdit_EndCommentPrintKamari1
            // 
            this.textEdit_EndCommentPrintKamari1.Location = new System.Drawing.Point(13, 27);
            this.textEdit_EndCommentPrintKamari1.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_EndCommentPrintKamari1.Name = "textEdit_EndCommentPrintKamari1";
            this.textEdit_EndCommentPrintKamari1.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_EndCommentPrintKamari1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EndCommentPrintKamari1.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EndCommentPrintKamari1.Properties.MaxLength = 500;
            this.textEdit_EndCommentPrintKamari1.Size = new System.Drawing.Size(339, 20);
            this.textEdit_EndCommentPrintKamari1.TabIndex = 86;
            this.textEdit_EndCommentPrintKamari1.TextChanged += new System.EventHandler(this.textEdit_EndCommentPrintKamari1_TextChanged);
            // 
            // labelControl_EndCommentPrintKamari2
            // 
            this.labelControl_EndCommentPrintKamari2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_EndCommentPrintKamari2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EndCommentPrintKamari2.Appearance.Options.UseFont = true;
            this.labelControl_EndCommentPrintKamari2.Location = new System.Drawing.Point(360, 50);
            this.labelControl_EndCommentPrintKamari2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_EndCommentPrintKamari2.Name = "labelControl_EndCommentPrintKamari2";
            this.labelControl_EndCommentPrintKamari2.Size = new System.Drawing.Size(70, 13);
            this.labelControl_EndCommentPrintKamari2.TabIndex = 84;
            this.labelControl_EndCommentPrintKamari2.Text = "متن انتهایی 2 :";
            // 
            // labelControl_EndCommentPrintKamari1
            // 
            this.labelControl_EndCommentPrintKamari1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_EndCommentPrintKamari1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EndCommentPrintKamari1.Appearance.Options.UseFont = true;
            this.labelControl_EndCommentPrintKamari1.Location = new System.Drawing.Point(360, 29);
            this.labelControl_EndCommentPrintKamari1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_EndCommentPrintKamari1.Name = "labelControl_EndCommentPrintKamari1";
            this.labelControl_EndCommentPrintKamari1.Size = new System.Drawing.Size(70, 13);
            this.labelControl_EndCommentPrintKamari1.TabIndex = 85;
            this.labelControl_EndCommentPrintKamari1.Text = "متن انتهایی 1 :";
            // 
            // checkEdit_SabtForiByPcUser
            // 
            this.checkEdit_SabtForiByPcUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_SabtForiByPcUser.Location = new System.Drawing.Point(121, 131);
            this.checkEdit_SabtForiByPcUser.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_SabtForiByPcUser.Name = "checkEdit_SabtForiByPcUser";
            this.checkEdit_SabtForiByPcUser.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SabtForiByPcUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SabtForiByPcUser.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SabtForiByPcUser.Properties.AutoWidth = true;
            this.checkEdit_SabtForiByPcUser.Properties.Caption = "بعد از ذخیره فوری فاکتور موقت مربوط به سفارشگیر ، فاکتور به نام کاربر صندوق ثبت گردد";
            this.checkEdit_SabtForiByPcUser.Size = new System.Drawing.Size(422, 19);
            this.checkEdit_SabtForiByPcUser.TabIndex = 81;
            this.checkEdit_SabtForiByPcUser.ToolTip = "تنظیم سراسری";
            this.checkEdit_SabtForiByPcUser.CheckedChanged += new System.EventHandler(this.checkEdit_SabtForiByPcUser_CheckedChanged);
            // 
            // checkEdit_MustEnterDeskNumber
            // 
            this.checkEdit_MustEnterDeskNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_MustEnterDeskNumber.Location = new System.Drawing.Point(253, 91);
            this.checkEdit_MustEnterDeskNumber.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_MustEnterDeskNumber.Name = "checkEdit_MustEnterDeskNumber";
            this.checkEdit_MustEnterDeskNumber.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_MustEnterDeskNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_MustEnterDeskNumber.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MustEnterDeskNumber.Properties.AutoWidth = true;
            this.checkEdit_MustEnterDeskNumber.Properties.Caption = "وارد نمودن شماره میز برای کاربران اندروید اجباری می باشد";
            this.checkEdit_MustEnterDeskNumber.Size = new System.Drawing.Size(290, 19);
            this.checkEdit_MustEnterDeskNumber.TabIndex = 80;
            this.checkEdit_MustEnterDeskNumber.ToolTip = "تنظیم سراسری";
            this.checkEdit_MustEnterDeskNumber.CheckedChanged += new System.EventHandler(this.checkEdit_MustEnterDeskNumber_CheckedChanged);
            // 
            // checkEdit_RepeatedDeskNumber
            // 
            this.checkEdit_RepeatedDeskNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_RepeatedDeskNumber.Location = new System.Drawing.Point(209, 111);
            this.checkEdit_RepeatedDeskNumber.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_RepeatedDeskNumber.Name = "checkEdit_RepeatedDeskNumber";
            this.checkEdit_RepeatedDeskNumber.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_RepeatedDeskNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_RepeatedDeskNumber.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RepeatedDeskNumber.Properties.AutoWidth = true;
            this.checkEdit_RepeatedDeskNumber.Properties.Caption = "شماره میز تسویه نشده در ثبت فاکتور از کاربران اندروید پذیرفته نشود ";
            this.checkEdit_RepeatedDeskNumber.Size = new System.Drawing.Size(334, 19);
            this.checkEdit_RepeatedDeskNumber.TabIndex = 79;
            this.checkEdit_RepeatedDeskNumber.ToolTip = "تنظیم سراسری";
            this.checkEdit_RepeatedDeskNumber.CheckedChanged += new System.EventHandler(this.checkEdit_RepeatedDeskNumber_CheckedChanged);
            // 
            // labelControl_KhadamatOfBelit
            // 
            this.labelControl_KhadamatOfBelit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_KhadamatOfBelit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_KhadamatOfBelit.Appearance.Options.UseFont = true;
            this.labelControl_KhadamatOfBelit.Location = new System.Drawing.Point(375, 402);
            this.labelControl_KhadamatOfBelit.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_KhadamatOfBelit.Name = "labelControl_KhadamatOfBelit";
            this.labelControl_KhadamatOfBelit.Size = new System.Drawing.Size(163, 13);
            this.labelControl_KhadamatOfBelit.TabIndex = 77;
            this.labelControl_KhadamatOfBelit.Text = "کار خدماتی منتسب به بلیط ورودی :";
            // 
            // lookUpEdit_KhadamatOfBelit
            // 
            this.lookUpEdit_KhadamatOfBelit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_KhadamatOfBelit.Location = new System.Drawing.Point(111, 399);
            this.lookUpEdit_KhadamatOfBelit.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_KhadamatOfBelit.Name = "lookUpEdit_KhadamatOfBelit";
            this.lookUpEdit_KhadamatOfBelit.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_KhadamatOfBelit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_KhadamatOfBelit.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_KhadamatOfBelit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_KhadamatOfBelit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_KhadamatOfBelit.Size = new System.Drawing.Size(261, 20);
            this.lookUpEdit_KhadamatOfBelit.TabIndex = 76;
            this.lookUpEdit_KhadamatOfBelit.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_KhadamatOfBelit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_KhadamatOfBelit_QueryPopUp);
            this.lookUpEdit_KhadamatOfBelit.EditValueChanged += new System.EventHandler(this.lookUpEdit_KhadamatOfBelit_EditValueChanged);
            // 
            // simpleButton_DesignBelit
            // 
            this.simpleButton_DesignBelit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DesignBelit.Appearance.Options.UseFont = true;
            this.simpleButton_DesignBelit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DesignBelit.ImageOptions.Image")));
            this.simpleButton_DesignBelit.Location = new System.Drawing.Point(215, 423);
            this.simpleButton_DesignBelit.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_DesignBelit.Name = "simpleButton_DesignBelit";
            this.simpleButton_DesignBelit.Size = new System.Drawing.Size(191, 35);
            this.simpleButton_DesignBelit.TabIndex = 135;
            this.simpleButton_DesignBelit.Text = "طراحی توسط کاربر  F7";
            this.simpleButton_DesignBelit.Click += new System.EventHandler(this.simpleButton_DesignBelit_Click);
            // 
            // simpleButton_SyncAndroidMenuWithPcMenu
            // 
            this.simpleButton_SyncAndroidMenuWithPcMenu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SyncAndroidMenuWithPcMenu.Appearance.Options.UseFont = true;
            this.simpleButton_SyncAndroidMenuWithPcMenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SyncAndroidMenuWithPcMenu.ImageOptions.Image")));
            this.simpleButton_SyncAndroidMenuWithPcMenu.Location = new System.Drawing.Point(111, 13);
            this.simpleButton_SyncAndroidMenuWithPcMenu.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_SyncAndroidMenuWithPcMenu.Name = "simpleButton_SyncAndroidMenuWithPcMenu";
            this.simpleButton_SyncAndroidMenuWithPcMenu.Size = new System.Drawing.Size(436, 42);
            this.simpleButton_SyncAndroidMenuWithPcMenu.TabIndex = 136;
            this.simpleButton_SyncAndroidMenuWithPcMenu.Text = "هماهنگ سازی منوی اندروید با منوی کامپیوتر";
            this.simpleButton_SyncAndroidMenuWithPcMenu.Click += new System.EventHandler(this.simpleButton_SyncAndroidMenuWithPcMenu_Click);
            // 
            // PPCUserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButton_SyncAndroidMenuWithPcMenu);
            this.Controls.Add(this.simpleButton_DesignBelit);
            this.Controls.Add(this.labelControl_PPCDefaultCustomer);
            this.Controls.Add(this.lookUpEdit_PPCDefaultCustomer);
            this.Controls.Add(this.groupControl_CustomerPaperSetting);
            this.Controls.Add(this.groupControl_PrintKamari);
            this.Controls.Add(this.checkEdit_SabtForiByPcUser);
            this.Controls.Add(this.checkEdit_MustEnterDeskNumber);
            this.Controls.Add(this.checkEdit_RepeatedDeskNumber);
            this.Controls.Add(this.labelControl_KhadamatOfBelit);
            this.Controls.Add(this.lookUpEdit_KhadamatOfBelit);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "PPCUserControl";
            this.Size = new System.Drawing.Size(574, 518);
            this.Load += new System.EventHandler(this.PPCUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PPCDefaultCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CustomerPaperSetting)).EndInit();
            this.groupControl_CustomerPaperSetting.ResumeLayout(false);
            this.groupControl_CustomerPaperSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintOfCustomerPaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DoPrintOfCustomerPaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_KitchenIdOfCustomerPaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PrintKamari)).EndInit();
            this.groupControl_PrintKamari.ResumeLayout(false);
            this.groupControl_PrintKamari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EndCommentPrintKamari2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EndCommentPrintKamari1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SabtForiByPcUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MustEnterDeskNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RepeatedDeskNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_KhadamatOfBelit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
