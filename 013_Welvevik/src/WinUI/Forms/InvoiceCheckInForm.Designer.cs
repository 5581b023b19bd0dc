namespace Welvevik.WinUI.Forms
{
    partial class InvoiceCheckInForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceCheckInForm));
            this.simpleButton_Sabegheh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_PriceToText = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AccountNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Price = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Price = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BranchNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CheckNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CheckNumber = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_BankName = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_BankName = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_BankName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SarresidDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SarresidDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_BackNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BackNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SodoorDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SodoorDate = new DevExpress.XtraEditors.DateEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.textEdit_ShenasehSayyad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ShenasehSayyad = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_EstelaamSayyad = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SahebCheckMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SahebCheckMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SahebCheckName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SahebCheckName = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_SahebCheckType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_SahebCheckType = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SahebCheckNationCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SahebCheckNationCode = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BackNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehSayyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SahebCheckType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckNationCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 312);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(699, 59);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.TabIndex = 16;
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.TabIndex = 15;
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
            this.barStaticItem_Today.Caption = "امروز : سه شنبه  1399/04/10";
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
            // simpleButton_Sabegheh
            // 
            this.simpleButton_Sabegheh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Sabegheh.Appearance.Options.UseFont = true;
            this.simpleButton_Sabegheh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Sabegheh.ImageOptions.Image")));
            this.simpleButton_Sabegheh.Location = new System.Drawing.Point(12, 40);
            this.simpleButton_Sabegheh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Sabegheh.Name = "simpleButton_Sabegheh";
            this.simpleButton_Sabegheh.Size = new System.Drawing.Size(166, 36);
            this.simpleButton_Sabegheh.TabIndex = 138;
            this.simpleButton_Sabegheh.Text = "سابقه مشتری";
            this.simpleButton_Sabegheh.Visible = false;
            this.simpleButton_Sabegheh.Click += new System.EventHandler(this.simpleButton_Sabegheh_Click);
            // 
            // labelControl_PriceToText
            // 
            this.labelControl_PriceToText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PriceToText.Appearance.Options.UseFont = true;
            this.labelControl_PriceToText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_PriceToText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_PriceToText.Location = new System.Drawing.Point(254, 112);
            this.labelControl_PriceToText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PriceToText.Name = "labelControl_PriceToText";
            this.labelControl_PriceToText.Size = new System.Drawing.Size(423, 17);
            this.labelControl_PriceToText.TabIndex = 135;
            this.labelControl_PriceToText.Text = "صفر ریال";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.EnterMoveNextControl = true;
            this.textEdit_Description.Location = new System.Drawing.Point(10, 230);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.MenuManager = this.barManager1;
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.MaxLength = 255;
            this.textEdit_Description.Size = new System.Drawing.Size(585, 20);
            this.textEdit_Description.TabIndex = 10;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(601, 231);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 133;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // textEdit_AccountNumber
            // 
            this.textEdit_AccountNumber.EditValue = "";
            this.textEdit_AccountNumber.EnterMoveNextControl = true;
            this.textEdit_AccountNumber.Location = new System.Drawing.Point(252, 207);
            this.textEdit_AccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AccountNumber.MenuManager = this.barManager1;
            this.textEdit_AccountNumber.Name = "textEdit_AccountNumber";
            this.textEdit_AccountNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AccountNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AccountNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AccountNumber.Properties.MaxLength = 18;
            this.textEdit_AccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AccountNumber.Size = new System.Drawing.Size(344, 20);
            this.textEdit_AccountNumber.TabIndex = 8;
            this.textEdit_AccountNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_AccountNumber_KeyPress);
            // 
            // labelControl_AccountNumber
            // 
            this.labelControl_AccountNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AccountNumber.Appearance.Options.UseFont = true;
            this.labelControl_AccountNumber.Location = new System.Drawing.Point(601, 209);
            this.labelControl_AccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AccountNumber.Name = "labelControl_AccountNumber";
            this.labelControl_AccountNumber.Size = new System.Drawing.Size(71, 13);
            this.labelControl_AccountNumber.TabIndex = 131;
            this.labelControl_AccountNumber.Text = "شماره حساب :";
            // 
            // labelControl_Price
            // 
            this.labelControl_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Price.Appearance.Options.UseFont = true;
            this.labelControl_Price.Location = new System.Drawing.Point(183, 206);
            this.labelControl_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Price.Name = "labelControl_Price";
            this.labelControl_Price.Size = new System.Drawing.Size(48, 13);
            this.labelControl_Price.TabIndex = 130;
            this.labelControl_Price.Text = "مبلغ چک :";
            // 
            // textEdit_Price
            // 
            this.textEdit_Price.EditValue = "0";
            this.textEdit_Price.EnterMoveNextControl = true;
            this.textEdit_Price.Location = new System.Drawing.Point(11, 204);
            this.textEdit_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Price.MenuManager = this.barManager1;
            this.textEdit_Price.Name = "textEdit_Price";
            this.textEdit_Price.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Price.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Price.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Price.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Price.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.Mask.EditMask = "N0";
            this.textEdit_Price.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Price.Properties.MaxLength = 13;
            this.textEdit_Price.Properties.ValidateOnEnterKey = true;
            this.textEdit_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Price.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Price.TabIndex = 9;
            this.textEdit_Price.EditValueChanged += new System.EventHandler(this.textEdit_Price_EditValueChanged);
            this.textEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Price_KeyPress);
            // 
            // textEdit_BranchNumber
            // 
            this.textEdit_BranchNumber.EditValue = "";
            this.textEdit_BranchNumber.EnterMoveNextControl = true;
            this.textEdit_BranchNumber.Location = new System.Drawing.Point(11, 180);
            this.textEdit_BranchNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchNumber.MenuManager = this.barManager1;
            this.textEdit_BranchNumber.Name = "textEdit_BranchNumber";
            this.textEdit_BranchNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BranchNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchNumber.Properties.MaxLength = 10;
            this.textEdit_BranchNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchNumber.Size = new System.Drawing.Size(166, 20);
            this.textEdit_BranchNumber.TabIndex = 6;
            // 
            // labelControl_BranchNumber
            // 
            this.labelControl_BranchNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchNumber.Appearance.Options.UseFont = true;
            this.labelControl_BranchNumber.Location = new System.Drawing.Point(183, 183);
            this.labelControl_BranchNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchNumber.Name = "labelControl_BranchNumber";
            this.labelControl_BranchNumber.Size = new System.Drawing.Size(48, 13);
            this.labelControl_BranchNumber.TabIndex = 127;
            this.labelControl_BranchNumber.Text = "کد شعبه :";
            // 
            // textEdit_BranchName
            // 
            this.textEdit_BranchName.EditValue = "";
            this.textEdit_BranchName.EnterMoveNextControl = true;
            this.textEdit_BranchName.Location = new System.Drawing.Point(11, 157);
            this.textEdit_BranchName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchName.MenuManager = this.barManager1;
            this.textEdit_BranchName.Name = "textEdit_BranchName";
            this.textEdit_BranchName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BranchName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchName.Properties.MaxLength = 30;
            this.textEdit_BranchName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchName.Size = new System.Drawing.Size(166, 20);
            this.textEdit_BranchName.TabIndex = 5;
            // 
            // labelControl_BranchName
            // 
            this.labelControl_BranchName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchName.Appearance.Options.UseFont = true;
            this.labelControl_BranchName.Location = new System.Drawing.Point(183, 160);
            this.labelControl_BranchName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchName.Name = "labelControl_BranchName";
            this.labelControl_BranchName.Size = new System.Drawing.Size(50, 13);
            this.labelControl_BranchName.TabIndex = 125;
            this.labelControl_BranchName.Text = "نام شعبه :";
            // 
            // textEdit_CheckNumber
            // 
            this.textEdit_CheckNumber.EditValue = "";
            this.textEdit_CheckNumber.EnterMoveNextControl = true;
            this.textEdit_CheckNumber.Location = new System.Drawing.Point(11, 135);
            this.textEdit_CheckNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CheckNumber.MenuManager = this.barManager1;
            this.textEdit_CheckNumber.Name = "textEdit_CheckNumber";
            this.textEdit_CheckNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CheckNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CheckNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckNumber.Properties.MaxLength = 50;
            this.textEdit_CheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckNumber.Size = new System.Drawing.Size(166, 20);
            this.textEdit_CheckNumber.TabIndex = 4;
            // 
            // labelControl_CheckNumber
            // 
            this.labelControl_CheckNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CheckNumber.Appearance.Options.UseFont = true;
            this.labelControl_CheckNumber.Location = new System.Drawing.Point(183, 137);
            this.labelControl_CheckNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CheckNumber.Name = "labelControl_CheckNumber";
            this.labelControl_CheckNumber.Size = new System.Drawing.Size(58, 13);
            this.labelControl_CheckNumber.TabIndex = 123;
            this.labelControl_CheckNumber.Text = "شماره چک :";
            // 
            // simpleButton_BankName
            // 
            this.simpleButton_BankName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BankName.Appearance.Options.UseFont = true;
            this.simpleButton_BankName.Location = new System.Drawing.Point(253, 87);
            this.simpleButton_BankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_BankName.Name = "simpleButton_BankName";
            this.simpleButton_BankName.Size = new System.Drawing.Size(27, 19);
            this.simpleButton_BankName.TabIndex = 122;
            this.simpleButton_BankName.Text = "...";
            this.simpleButton_BankName.Click += new System.EventHandler(this.simpleButton_BankName_Click);
            // 
            // lookUpEdit_BankName
            // 
            this.lookUpEdit_BankName.Location = new System.Drawing.Point(285, 86);
            this.lookUpEdit_BankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_BankName.MenuManager = this.barManager1;
            this.lookUpEdit_BankName.Name = "lookUpEdit_BankName";
            this.lookUpEdit_BankName.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_BankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_BankName.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_BankName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_BankName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_BankName.Size = new System.Drawing.Size(135, 20);
            this.lookUpEdit_BankName.TabIndex = 2;
            this.lookUpEdit_BankName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_BankName_QueryPopUp);
            this.lookUpEdit_BankName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpEdit_BankName_KeyDown);
            this.lookUpEdit_BankName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_BankName_KeyPress);
            // 
            // labelControl_BankName
            // 
            this.labelControl_BankName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BankName.Appearance.Options.UseFont = true;
            this.labelControl_BankName.Location = new System.Drawing.Point(426, 90);
            this.labelControl_BankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BankName.Name = "labelControl_BankName";
            this.labelControl_BankName.Size = new System.Drawing.Size(43, 13);
            this.labelControl_BankName.TabIndex = 121;
            this.labelControl_BankName.Text = "نام بانک :";
            // 
            // labelControl_SarresidDate
            // 
            this.labelControl_SarresidDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarresidDate.Appearance.Options.UseFont = true;
            this.labelControl_SarresidDate.Location = new System.Drawing.Point(603, 90);
            this.labelControl_SarresidDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SarresidDate.Name = "labelControl_SarresidDate";
            this.labelControl_SarresidDate.Size = new System.Drawing.Size(72, 13);
            this.labelControl_SarresidDate.TabIndex = 119;
            this.labelControl_SarresidDate.Text = "تاریخ سررسید :";
            // 
            // dateEdit_SarresidDate
            // 
            this.dateEdit_SarresidDate.EditValue = null;
            this.dateEdit_SarresidDate.Location = new System.Drawing.Point(510, 86);
            this.dateEdit_SarresidDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SarresidDate.MenuManager = this.barManager1;
            this.dateEdit_SarresidDate.Name = "dateEdit_SarresidDate";
            this.dateEdit_SarresidDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_SarresidDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SarresidDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SarresidDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SarresidDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SarresidDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SarresidDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SarresidDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SarresidDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SarresidDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SarresidDate.Properties.Parmida_CheckDateOnLeave = false;
            this.dateEdit_SarresidDate.Properties.Parmida_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_SarresidDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SarresidDate.TabIndex = 1;
            // 
            // labelControl_BackNumber
            // 
            this.labelControl_BackNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BackNumber.Appearance.Options.UseFont = true;
            this.labelControl_BackNumber.Location = new System.Drawing.Point(183, 115);
            this.labelControl_BackNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BackNumber.Name = "labelControl_BackNumber";
            this.labelControl_BackNumber.Size = new System.Drawing.Size(55, 13);
            this.labelControl_BackNumber.TabIndex = 117;
            this.labelControl_BackNumber.Text = "پشت نمره :";
            // 
            // textEdit_BackNumber
            // 
            this.textEdit_BackNumber.EditValue = "";
            this.textEdit_BackNumber.EnterMoveNextControl = true;
            this.textEdit_BackNumber.Location = new System.Drawing.Point(81, 111);
            this.textEdit_BackNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BackNumber.MenuManager = this.barManager1;
            this.textEdit_BackNumber.Name = "textEdit_BackNumber";
            this.textEdit_BackNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BackNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BackNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BackNumber.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_BackNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BackNumber.Properties.EditFormat.FormatString = "N0";
            this.textEdit_BackNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BackNumber.Properties.Mask.BeepOnError = true;
            this.textEdit_BackNumber.Properties.Mask.EditMask = "N0";
            this.textEdit_BackNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_BackNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_BackNumber.Properties.MaxLength = 10;
            this.textEdit_BackNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BackNumber.Size = new System.Drawing.Size(97, 20);
            this.textEdit_BackNumber.TabIndex = 3;
            // 
            // labelControl_SodoorDate
            // 
            this.labelControl_SodoorDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SodoorDate.Appearance.Options.UseFont = true;
            this.labelControl_SodoorDate.Location = new System.Drawing.Point(603, 63);
            this.labelControl_SodoorDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SodoorDate.Name = "labelControl_SodoorDate";
            this.labelControl_SodoorDate.Size = new System.Drawing.Size(55, 13);
            this.labelControl_SodoorDate.TabIndex = 115;
            this.labelControl_SodoorDate.Text = "تاریخ صدور :";
            // 
            // dateEdit_SodoorDate
            // 
            this.dateEdit_SodoorDate.EditValue = null;
            this.dateEdit_SodoorDate.Location = new System.Drawing.Point(510, 61);
            this.dateEdit_SodoorDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SodoorDate.MenuManager = this.barManager1;
            this.dateEdit_SodoorDate.Name = "dateEdit_SodoorDate";
            this.dateEdit_SodoorDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_SodoorDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SodoorDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SodoorDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SodoorDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_SodoorDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SodoorDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SodoorDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SodoorDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_SodoorDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SodoorDate.Properties.Parmida_CheckDateOnLeave = false;
            this.dateEdit_SodoorDate.Properties.Parmida_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_SodoorDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SodoorDate.TabIndex = 0;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // textEdit_ShenasehSayyad
            // 
            this.textEdit_ShenasehSayyad.EditValue = "";
            this.textEdit_ShenasehSayyad.EnterMoveNextControl = true;
            this.textEdit_ShenasehSayyad.Location = new System.Drawing.Point(424, 175);
            this.textEdit_ShenasehSayyad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ShenasehSayyad.MenuManager = this.barManager1;
            this.textEdit_ShenasehSayyad.Name = "textEdit_ShenasehSayyad";
            this.textEdit_ShenasehSayyad.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ShenasehSayyad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ShenasehSayyad.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ShenasehSayyad.Properties.MaxLength = 16;
            this.textEdit_ShenasehSayyad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ShenasehSayyad.Size = new System.Drawing.Size(172, 20);
            this.textEdit_ShenasehSayyad.TabIndex = 7;
            this.textEdit_ShenasehSayyad.EditValueChanged += new System.EventHandler(this.textEdit_ShenasehSayyad_EditValueChanged);
            this.textEdit_ShenasehSayyad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ShenasehSayyad_KeyPress);
            // 
            // labelControl_ShenasehSayyad
            // 
            this.labelControl_ShenasehSayyad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ShenasehSayyad.Appearance.Options.UseFont = true;
            this.labelControl_ShenasehSayyad.Location = new System.Drawing.Point(602, 179);
            this.labelControl_ShenasehSayyad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ShenasehSayyad.Name = "labelControl_ShenasehSayyad";
            this.labelControl_ShenasehSayyad.Size = new System.Drawing.Size(66, 13);
            this.labelControl_ShenasehSayyad.TabIndex = 159;
            this.labelControl_ShenasehSayyad.Text = "شناسه صیاد :";
            // 
            // simpleButton_EstelaamSayyad
            // 
            this.simpleButton_EstelaamSayyad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_EstelaamSayyad.Appearance.Options.UseFont = true;
            this.simpleButton_EstelaamSayyad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_EstelaamSayyad.ImageOptions.Image")));
            this.simpleButton_EstelaamSayyad.Location = new System.Drawing.Point(252, 171);
            this.simpleButton_EstelaamSayyad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EstelaamSayyad.Name = "simpleButton_EstelaamSayyad";
            this.simpleButton_EstelaamSayyad.Size = new System.Drawing.Size(166, 29);
            this.simpleButton_EstelaamSayyad.TabIndex = 160;
            this.simpleButton_EstelaamSayyad.Text = "استعلام شناسه صیاد";
            this.simpleButton_EstelaamSayyad.Click += new System.EventHandler(this.simpleButton_EstelaamSayyad_Click);
            // 
            // textEdit_SahebCheckMobile
            // 
            this.textEdit_SahebCheckMobile.EditValue = "";
            this.textEdit_SahebCheckMobile.EnterMoveNextControl = true;
            this.textEdit_SahebCheckMobile.Location = new System.Drawing.Point(424, 279);
            this.textEdit_SahebCheckMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SahebCheckMobile.MenuManager = this.barManager1;
            this.textEdit_SahebCheckMobile.Name = "textEdit_SahebCheckMobile";
            this.textEdit_SahebCheckMobile.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SahebCheckMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SahebCheckMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SahebCheckMobile.Properties.MaxLength = 11;
            this.textEdit_SahebCheckMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SahebCheckMobile.Size = new System.Drawing.Size(171, 20);
            this.textEdit_SahebCheckMobile.TabIndex = 12;
            this.textEdit_SahebCheckMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SahebCheckMobile_KeyPress);
            // 
            // labelControl_SahebCheckMobile
            // 
            this.labelControl_SahebCheckMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SahebCheckMobile.Appearance.Options.UseFont = true;
            this.labelControl_SahebCheckMobile.Location = new System.Drawing.Point(604, 283);
            this.labelControl_SahebCheckMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SahebCheckMobile.Name = "labelControl_SahebCheckMobile";
            this.labelControl_SahebCheckMobile.Size = new System.Drawing.Size(88, 13);
            this.labelControl_SahebCheckMobile.TabIndex = 164;
            this.labelControl_SahebCheckMobile.Text = "موبایل صاحب چک :";
            // 
            // textEdit_SahebCheckName
            // 
            this.textEdit_SahebCheckName.EditValue = "";
            this.textEdit_SahebCheckName.EnterMoveNextControl = true;
            this.textEdit_SahebCheckName.Location = new System.Drawing.Point(309, 254);
            this.textEdit_SahebCheckName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SahebCheckName.MenuManager = this.barManager1;
            this.textEdit_SahebCheckName.Name = "textEdit_SahebCheckName";
            this.textEdit_SahebCheckName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SahebCheckName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SahebCheckName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SahebCheckName.Properties.MaxLength = 61;
            this.textEdit_SahebCheckName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_SahebCheckName.Size = new System.Drawing.Size(287, 20);
            this.textEdit_SahebCheckName.TabIndex = 11;
            // 
            // labelControl_SahebCheckName
            // 
            this.labelControl_SahebCheckName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SahebCheckName.Appearance.Options.UseFont = true;
            this.labelControl_SahebCheckName.Location = new System.Drawing.Point(605, 258);
            this.labelControl_SahebCheckName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SahebCheckName.Name = "labelControl_SahebCheckName";
            this.labelControl_SahebCheckName.Size = new System.Drawing.Size(73, 13);
            this.labelControl_SahebCheckName.TabIndex = 162;
            this.labelControl_SahebCheckName.Text = "نام صاحب چک :";
            // 
            // comboBoxEdit_SahebCheckType
            // 
            this.comboBoxEdit_SahebCheckType.EnterMoveNextControl = true;
            this.comboBoxEdit_SahebCheckType.Location = new System.Drawing.Point(82, 279);
            this.comboBoxEdit_SahebCheckType.MenuManager = this.barManager1;
            this.comboBoxEdit_SahebCheckType.Name = "comboBoxEdit_SahebCheckType";
            this.comboBoxEdit_SahebCheckType.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SahebCheckType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SahebCheckType.Properties.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
            this.comboBoxEdit_SahebCheckType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SahebCheckType.Size = new System.Drawing.Size(96, 20);
            this.comboBoxEdit_SahebCheckType.TabIndex = 14;
            this.comboBoxEdit_SahebCheckType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_SahebCheckType_SelectedIndexChanged);
            // 
            // labelControl_SahebCheckType
            // 
            this.labelControl_SahebCheckType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SahebCheckType.Appearance.Options.UseFont = true;
            this.labelControl_SahebCheckType.Location = new System.Drawing.Point(184, 283);
            this.labelControl_SahebCheckType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SahebCheckType.Name = "labelControl_SahebCheckType";
            this.labelControl_SahebCheckType.Size = new System.Drawing.Size(75, 13);
            this.labelControl_SahebCheckType.TabIndex = 167;
            this.labelControl_SahebCheckType.Text = "نوع صاحب چک :";
            // 
            // textEdit_SahebCheckNationCode
            // 
            this.textEdit_SahebCheckNationCode.EditValue = "";
            this.textEdit_SahebCheckNationCode.EnterMoveNextControl = true;
            this.textEdit_SahebCheckNationCode.Location = new System.Drawing.Point(82, 254);
            this.textEdit_SahebCheckNationCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SahebCheckNationCode.MenuManager = this.barManager1;
            this.textEdit_SahebCheckNationCode.Name = "textEdit_SahebCheckNationCode";
            this.textEdit_SahebCheckNationCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SahebCheckNationCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SahebCheckNationCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SahebCheckNationCode.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_SahebCheckNationCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_SahebCheckNationCode.Properties.MaxLength = 11;
            this.textEdit_SahebCheckNationCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SahebCheckNationCode.Size = new System.Drawing.Size(96, 20);
            this.textEdit_SahebCheckNationCode.TabIndex = 13;
            this.textEdit_SahebCheckNationCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SahebCheckNationCode_KeyPress);
            // 
            // labelControl_SahebCheckNationCode
            // 
            this.labelControl_SahebCheckNationCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SahebCheckNationCode.Appearance.Options.UseFont = true;
            this.labelControl_SahebCheckNationCode.Location = new System.Drawing.Point(184, 258);
            this.labelControl_SahebCheckNationCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SahebCheckNationCode.Name = "labelControl_SahebCheckNationCode";
            this.labelControl_SahebCheckNationCode.Size = new System.Drawing.Size(95, 13);
            this.labelControl_SahebCheckNationCode.TabIndex = 166;
            this.labelControl_SahebCheckNationCode.Text = "کد ملی صاحب چک :";
            // 
            // InvoiceCheckInForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 414);
            this.Controls.Add(this.comboBoxEdit_SahebCheckType);
            this.Controls.Add(this.labelControl_SahebCheckType);
            this.Controls.Add(this.textEdit_SahebCheckNationCode);
            this.Controls.Add(this.labelControl_SahebCheckNationCode);
            this.Controls.Add(this.textEdit_SahebCheckMobile);
            this.Controls.Add(this.labelControl_SahebCheckMobile);
            this.Controls.Add(this.textEdit_SahebCheckName);
            this.Controls.Add(this.labelControl_SahebCheckName);
            this.Controls.Add(this.simpleButton_EstelaamSayyad);
            this.Controls.Add(this.textEdit_ShenasehSayyad);
            this.Controls.Add(this.labelControl_ShenasehSayyad);
            this.Controls.Add(this.simpleButton_Sabegheh);
            this.Controls.Add(this.labelControl_PriceToText);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.textEdit_AccountNumber);
            this.Controls.Add(this.labelControl_AccountNumber);
            this.Controls.Add(this.labelControl_Price);
            this.Controls.Add(this.textEdit_Price);
            this.Controls.Add(this.textEdit_BranchNumber);
            this.Controls.Add(this.labelControl_BranchNumber);
            this.Controls.Add(this.textEdit_BranchName);
            this.Controls.Add(this.labelControl_BranchName);
            this.Controls.Add(this.textEdit_CheckNumber);
            this.Controls.Add(this.labelControl_CheckNumber);
            this.Controls.Add(this.simpleButton_BankName);
            this.Controls.Add(this.lookUpEdit_BankName);
            this.Controls.Add(this.labelControl_BankName);
            this.Controls.Add(this.labelControl_SarresidDate);
            this.Controls.Add(this.dateEdit_SarresidDate);
            this.Controls.Add(this.labelControl_BackNumber);
            this.Controls.Add(this.textEdit_BackNumber);
            this.Controls.Add(this.labelControl_SodoorDate);
            this.Controls.Add(this.dateEdit_SodoorDate);
            this.Name = "InvoiceCheckInForm";
            this.Text = "InvoiceCheckInForm";
            this.Load += new System.EventHandler(this.InvoiceCheckInForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.dateEdit_SodoorDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SodoorDate, 0);
            this.Controls.SetChildIndex(this.textEdit_BackNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_BackNumber, 0);
            this.Controls.SetChildIndex(this.dateEdit_SarresidDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SarresidDate, 0);
            this.Controls.SetChildIndex(this.labelControl_BankName, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_BankName, 0);
            this.Controls.SetChildIndex(this.simpleButton_BankName, 0);
            this.Controls.SetChildIndex(this.labelControl_CheckNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_CheckNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchName, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchName, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_Price, 0);
            this.Controls.SetChildIndex(this.labelControl_Price, 0);
            this.Controls.SetChildIndex(this.labelControl_AccountNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_AccountNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_PriceToText, 0);
            this.Controls.SetChildIndex(this.simpleButton_Sabegheh, 0);
            this.Controls.SetChildIndex(this.labelControl_ShenasehSayyad, 0);
            this.Controls.SetChildIndex(this.textEdit_ShenasehSayyad, 0);
            this.Controls.SetChildIndex(this.simpleButton_EstelaamSayyad, 0);
            this.Controls.SetChildIndex(this.labelControl_SahebCheckName, 0);
            this.Controls.SetChildIndex(this.textEdit_SahebCheckName, 0);
            this.Controls.SetChildIndex(this.labelControl_SahebCheckMobile, 0);
            this.Controls.SetChildIndex(this.textEdit_SahebCheckMobile, 0);
            this.Controls.SetChildIndex(this.labelControl_SahebCheckNationCode, 0);
            this.Controls.SetChildIndex(this.textEdit_SahebCheckNationCode, 0);
            this.Controls.SetChildIndex(this.labelControl_SahebCheckType, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_SahebCheckType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BackNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehSayyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SahebCheckType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckNationCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_Sabegheh;
        private DevExpress.XtraEditors.LabelControl labelControl_PriceToText;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.TextEdit textEdit_AccountNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_AccountNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_Price;
        private DevExpress.XtraEditors.TextEdit textEdit_Price;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchName;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchName;
        private DevExpress.XtraEditors.TextEdit textEdit_CheckNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckNumber;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BankName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_BankName;
        private DevExpress.XtraEditors.LabelControl labelControl_BankName;
        private DevExpress.XtraEditors.LabelControl labelControl_SarresidDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SarresidDate;
        private DevExpress.XtraEditors.LabelControl labelControl_BackNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_BackNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_SodoorDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SodoorDate;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.TextEdit textEdit_ShenasehSayyad;
        private DevExpress.XtraEditors.LabelControl labelControl_ShenasehSayyad;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EstelaamSayyad;
        private DevExpress.XtraEditors.TextEdit textEdit_SahebCheckMobile;
        private DevExpress.XtraEditors.LabelControl labelControl_SahebCheckMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_SahebCheckName;
        private DevExpress.XtraEditors.LabelControl labelControl_SahebCheckName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SahebCheckType;
        private DevExpress.XtraEditors.LabelControl labelControl_SahebCheckType;
        private DevExpress.XtraEditors.TextEdit textEdit_SahebCheckNationCode;
        private DevExpress.XtraEditors.LabelControl labelControl_SahebCheckNationCode;
    }
}
