namespace Welvevik.WinUI.Forms
{
    partial class EditFirstDorehCheckInForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditFirstDorehCheckInForm));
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
			this.simpleButton_CustomerSource = new DevExpress.XtraEditors.SimpleButton();
			this.lookUpEdit_CustomerSource = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl_CustomerDest = new DevExpress.XtraEditors.LabelControl();
			this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.simpleButton_EstelaamSayyad = new DevExpress.XtraEditors.SimpleButton();
			this.textEdit_ShenasehSayyad = new DevExpress.XtraEditors.TextEdit();
			this.labelControl_ShenasehSayyad = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEdit_SahebCheckType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl_SahebCheckType = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_SahebCheckNationCode = new DevExpress.XtraEditors.TextEdit();
			this.labelControl_SahebCheckNationCode = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_SahebCheckMobile = new DevExpress.XtraEditors.TextEdit();
			this.labelControl_SahebCheckMobile = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_SahebCheckName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl_SahebCheckName = new DevExpress.XtraEditors.LabelControl();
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
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerSource.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehSayyad.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SahebCheckType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckNationCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckMobile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckName.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl_Bottom
			// 
			this.panelControl_Bottom.Location = new System.Drawing.Point(0, 306);
			this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.panelControl_Bottom.Size = new System.Drawing.Size(702, 64);
			// 
			// simpleButton_Enseraf
			// 
			this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
			this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
			this.simpleButton_Enseraf.TabIndex = 17;
			this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
			// 
			// simpleButton_Taeed
			// 
			this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton_Taeed.Appearance.Options.UseFont = true;
			this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
			this.simpleButton_Taeed.TabIndex = 16;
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
			this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/04/18";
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
			this.simpleButton_Sabegheh.Location = new System.Drawing.Point(12, 71);
			this.simpleButton_Sabegheh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.simpleButton_Sabegheh.Name = "simpleButton_Sabegheh";
			this.simpleButton_Sabegheh.Size = new System.Drawing.Size(166, 36);
			this.simpleButton_Sabegheh.TabIndex = 163;
			this.simpleButton_Sabegheh.Text = "سابقه مشتری";
			this.simpleButton_Sabegheh.Click += new System.EventHandler(this.simpleButton_Sabegheh_Click);
			// 
			// labelControl_PriceToText
			// 
			this.labelControl_PriceToText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_PriceToText.Appearance.Options.UseFont = true;
			this.labelControl_PriceToText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl_PriceToText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl_PriceToText.Location = new System.Drawing.Point(254, 115);
			this.labelControl_PriceToText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_PriceToText.Name = "labelControl_PriceToText";
			this.labelControl_PriceToText.Size = new System.Drawing.Size(423, 17);
			this.labelControl_PriceToText.TabIndex = 160;
			this.labelControl_PriceToText.Text = "صفر ریال";
			// 
			// textEdit_Description
			// 
			this.textEdit_Description.EnterMoveNextControl = true;
			this.textEdit_Description.Location = new System.Drawing.Point(12, 234);
			this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_Description.MenuManager = this.barManager1;
			this.textEdit_Description.Name = "textEdit_Description";
			this.textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_Description.Properties.MaxLength = 255;
			this.textEdit_Description.Size = new System.Drawing.Size(585, 20);
			this.textEdit_Description.TabIndex = 11;
			// 
			// labelControl_Description
			// 
			this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl_Description.Appearance.Options.UseFont = true;
			this.labelControl_Description.Location = new System.Drawing.Point(603, 235);
			this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_Description.Name = "labelControl_Description";
			this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
			this.labelControl_Description.TabIndex = 158;
			this.labelControl_Description.Text = "توضیحات :";
			// 
			// textEdit_AccountNumber
			// 
			this.textEdit_AccountNumber.EditValue = "";
			this.textEdit_AccountNumber.EnterMoveNextControl = true;
			this.textEdit_AccountNumber.Location = new System.Drawing.Point(254, 211);
			this.textEdit_AccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_AccountNumber.MenuManager = this.barManager1;
			this.textEdit_AccountNumber.Name = "textEdit_AccountNumber";
			this.textEdit_AccountNumber.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_AccountNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEdit_AccountNumber.Properties.Appearance.Options.UseFont = true;
			this.textEdit_AccountNumber.Properties.MaxLength = 18;
			this.textEdit_AccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_AccountNumber.Size = new System.Drawing.Size(344, 20);
			this.textEdit_AccountNumber.TabIndex = 9;
			// 
			// labelControl_AccountNumber
			// 
			this.labelControl_AccountNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_AccountNumber.Appearance.Options.UseFont = true;
			this.labelControl_AccountNumber.Location = new System.Drawing.Point(603, 214);
			this.labelControl_AccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_AccountNumber.Name = "labelControl_AccountNumber";
			this.labelControl_AccountNumber.Size = new System.Drawing.Size(71, 13);
			this.labelControl_AccountNumber.TabIndex = 156;
			this.labelControl_AccountNumber.Text = "شماره حساب :";
			// 
			// labelControl_Price
			// 
			this.labelControl_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_Price.Appearance.Options.UseFont = true;
			this.labelControl_Price.Location = new System.Drawing.Point(184, 214);
			this.labelControl_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_Price.Name = "labelControl_Price";
			this.labelControl_Price.Size = new System.Drawing.Size(48, 13);
			this.labelControl_Price.TabIndex = 155;
			this.labelControl_Price.Text = "مبلغ چک :";
			// 
			// textEdit_Price
			// 
			this.textEdit_Price.EditValue = "0";
			this.textEdit_Price.EnterMoveNextControl = true;
			this.textEdit_Price.Location = new System.Drawing.Point(12, 211);
			this.textEdit_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_Price.MenuManager = this.barManager1;
			this.textEdit_Price.Name = "textEdit_Price";
			this.textEdit_Price.Wellenia_ActivePlusMultiKeys = true;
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
			this.textEdit_Price.TabIndex = 10;
			this.textEdit_Price.EditValueChanged += new System.EventHandler(this.textEdit_Price_EditValueChanged);
			this.textEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Price_KeyPress);
			// 
			// textEdit_BranchNumber
			// 
			this.textEdit_BranchNumber.EditValue = "";
			this.textEdit_BranchNumber.EnterMoveNextControl = true;
			this.textEdit_BranchNumber.Location = new System.Drawing.Point(12, 188);
			this.textEdit_BranchNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_BranchNumber.MenuManager = this.barManager1;
			this.textEdit_BranchNumber.Name = "textEdit_BranchNumber";
			this.textEdit_BranchNumber.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_BranchNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEdit_BranchNumber.Properties.Appearance.Options.UseFont = true;
			this.textEdit_BranchNumber.Properties.MaxLength = 10;
			this.textEdit_BranchNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_BranchNumber.Size = new System.Drawing.Size(166, 20);
			this.textEdit_BranchNumber.TabIndex = 8;
			// 
			// labelControl_BranchNumber
			// 
			this.labelControl_BranchNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_BranchNumber.Appearance.Options.UseFont = true;
			this.labelControl_BranchNumber.Location = new System.Drawing.Point(184, 190);
			this.labelControl_BranchNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_BranchNumber.Name = "labelControl_BranchNumber";
			this.labelControl_BranchNumber.Size = new System.Drawing.Size(48, 13);
			this.labelControl_BranchNumber.TabIndex = 152;
			this.labelControl_BranchNumber.Text = "کد شعبه :";
			// 
			// textEdit_BranchName
			// 
			this.textEdit_BranchName.EditValue = "";
			this.textEdit_BranchName.EnterMoveNextControl = true;
			this.textEdit_BranchName.Location = new System.Drawing.Point(12, 164);
			this.textEdit_BranchName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_BranchName.MenuManager = this.barManager1;
			this.textEdit_BranchName.Name = "textEdit_BranchName";
			this.textEdit_BranchName.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_BranchName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEdit_BranchName.Properties.Appearance.Options.UseFont = true;
			this.textEdit_BranchName.Properties.MaxLength = 30;
			this.textEdit_BranchName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_BranchName.Size = new System.Drawing.Size(166, 20);
			this.textEdit_BranchName.TabIndex = 6;
			// 
			// labelControl_BranchName
			// 
			this.labelControl_BranchName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_BranchName.Appearance.Options.UseFont = true;
			this.labelControl_BranchName.Location = new System.Drawing.Point(184, 166);
			this.labelControl_BranchName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_BranchName.Name = "labelControl_BranchName";
			this.labelControl_BranchName.Size = new System.Drawing.Size(50, 13);
			this.labelControl_BranchName.TabIndex = 150;
			this.labelControl_BranchName.Text = "نام شعبه :";
			// 
			// textEdit_CheckNumber
			// 
			this.textEdit_CheckNumber.EditValue = "";
			this.textEdit_CheckNumber.EnterMoveNextControl = true;
			this.textEdit_CheckNumber.Location = new System.Drawing.Point(12, 141);
			this.textEdit_CheckNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_CheckNumber.MenuManager = this.barManager1;
			this.textEdit_CheckNumber.Name = "textEdit_CheckNumber";
			this.textEdit_CheckNumber.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_CheckNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEdit_CheckNumber.Properties.Appearance.Options.UseFont = true;
			this.textEdit_CheckNumber.Properties.MaxLength = 50;
			this.textEdit_CheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_CheckNumber.Size = new System.Drawing.Size(166, 20);
			this.textEdit_CheckNumber.TabIndex = 5;
			// 
			// labelControl_CheckNumber
			// 
			this.labelControl_CheckNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_CheckNumber.Appearance.Options.UseFont = true;
			this.labelControl_CheckNumber.Location = new System.Drawing.Point(184, 143);
			this.labelControl_CheckNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_CheckNumber.Name = "labelControl_CheckNumber";
			this.labelControl_CheckNumber.Size = new System.Drawing.Size(58, 13);
			this.labelControl_CheckNumber.TabIndex = 148;
			this.labelControl_CheckNumber.Text = "شماره چک :";
			// 
			// simpleButton_BankName
			// 
			this.simpleButton_BankName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton_BankName.Appearance.Options.UseFont = true;
			this.simpleButton_BankName.Location = new System.Drawing.Point(254, 87);
			this.simpleButton_BankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.simpleButton_BankName.Name = "simpleButton_BankName";
			this.simpleButton_BankName.Size = new System.Drawing.Size(27, 19);
			this.simpleButton_BankName.TabIndex = 147;
			this.simpleButton_BankName.Text = "...";
			// 
			// lookUpEdit_BankName
			// 
			this.lookUpEdit_BankName.Location = new System.Drawing.Point(286, 87);
			this.lookUpEdit_BankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lookUpEdit_BankName.MenuManager = this.barManager1;
			this.lookUpEdit_BankName.Name = "lookUpEdit_BankName";
			this.lookUpEdit_BankName.Wellenia_ActivePlusMultiKeys = false;
			this.lookUpEdit_BankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lookUpEdit_BankName.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_BankName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_BankName.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.lookUpEdit_BankName.Size = new System.Drawing.Size(135, 20);
			this.lookUpEdit_BankName.TabIndex = 3;
			this.lookUpEdit_BankName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_BankName_QueryPopUp);
			this.lookUpEdit_BankName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpEdit_BankName_KeyDown);
			// 
			// labelControl_BankName
			// 
			this.labelControl_BankName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_BankName.Appearance.Options.UseFont = true;
			this.labelControl_BankName.Location = new System.Drawing.Point(427, 90);
			this.labelControl_BankName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_BankName.Name = "labelControl_BankName";
			this.labelControl_BankName.Size = new System.Drawing.Size(43, 13);
			this.labelControl_BankName.TabIndex = 146;
			this.labelControl_BankName.Text = "نام بانک :";
			// 
			// labelControl_SarresidDate
			// 
			this.labelControl_SarresidDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_SarresidDate.Appearance.Options.UseFont = true;
			this.labelControl_SarresidDate.Location = new System.Drawing.Point(618, 93);
			this.labelControl_SarresidDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_SarresidDate.Name = "labelControl_SarresidDate";
			this.labelControl_SarresidDate.Size = new System.Drawing.Size(72, 13);
			this.labelControl_SarresidDate.TabIndex = 144;
			this.labelControl_SarresidDate.Text = "تاریخ سررسید :";
			// 
			// dateEdit_SarresidDate
			// 
			this.dateEdit_SarresidDate.EditValue = null;
			this.dateEdit_SarresidDate.Location = new System.Drawing.Point(525, 91);
			this.dateEdit_SarresidDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.dateEdit_SarresidDate.MenuManager = this.barManager1;
			this.dateEdit_SarresidDate.Name = "dateEdit_SarresidDate";
			this.dateEdit_SarresidDate.Wellenia_ActivePlusMultiKeys = true;
			this.dateEdit_SarresidDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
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
			this.dateEdit_SarresidDate.Properties.Wellenia_CheckDateOnLeave = true;
			this.dateEdit_SarresidDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
			this.dateEdit_SarresidDate.Size = new System.Drawing.Size(86, 20);
			this.dateEdit_SarresidDate.TabIndex = 2;
			// 
			// labelControl_BackNumber
			// 
			this.labelControl_BackNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_BackNumber.Appearance.Options.UseFont = true;
			this.labelControl_BackNumber.Location = new System.Drawing.Point(184, 121);
			this.labelControl_BackNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_BackNumber.Name = "labelControl_BackNumber";
			this.labelControl_BackNumber.Size = new System.Drawing.Size(55, 13);
			this.labelControl_BackNumber.TabIndex = 142;
			this.labelControl_BackNumber.Text = "پشت نمره :";
			// 
			// textEdit_BackNumber
			// 
			this.textEdit_BackNumber.EditValue = "";
			this.textEdit_BackNumber.EnterMoveNextControl = true;
			this.textEdit_BackNumber.Location = new System.Drawing.Point(82, 119);
			this.textEdit_BackNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_BackNumber.MenuManager = this.barManager1;
			this.textEdit_BackNumber.Name = "textEdit_BackNumber";
			this.textEdit_BackNumber.Wellenia_ActivePlusMultiKeys = false;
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
			this.textEdit_BackNumber.TabIndex = 4;
			// 
			// labelControl_SodoorDate
			// 
			this.labelControl_SodoorDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_SodoorDate.Appearance.Options.UseFont = true;
			this.labelControl_SodoorDate.Location = new System.Drawing.Point(618, 71);
			this.labelControl_SodoorDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_SodoorDate.Name = "labelControl_SodoorDate";
			this.labelControl_SodoorDate.Size = new System.Drawing.Size(55, 13);
			this.labelControl_SodoorDate.TabIndex = 140;
			this.labelControl_SodoorDate.Text = "تاریخ صدور :";
			// 
			// dateEdit_SodoorDate
			// 
			this.dateEdit_SodoorDate.EditValue = null;
			this.dateEdit_SodoorDate.Location = new System.Drawing.Point(525, 68);
			this.dateEdit_SodoorDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.dateEdit_SodoorDate.MenuManager = this.barManager1;
			this.dateEdit_SodoorDate.Name = "dateEdit_SodoorDate";
			this.dateEdit_SodoorDate.Wellenia_ActivePlusMultiKeys = true;
			this.dateEdit_SodoorDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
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
			this.dateEdit_SodoorDate.Properties.Wellenia_CheckDateOnLeave = true;
			this.dateEdit_SodoorDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
			this.dateEdit_SodoorDate.Size = new System.Drawing.Size(86, 20);
			this.dateEdit_SodoorDate.TabIndex = 1;
			// 
			// simpleButton_CustomerSource
			// 
			this.simpleButton_CustomerSource.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton_CustomerSource.Appearance.Options.UseFont = true;
			this.simpleButton_CustomerSource.Location = new System.Drawing.Point(335, 44);
			this.simpleButton_CustomerSource.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.simpleButton_CustomerSource.Name = "simpleButton_CustomerSource";
			this.simpleButton_CustomerSource.Size = new System.Drawing.Size(27, 19);
			this.simpleButton_CustomerSource.TabIndex = 166;
			this.simpleButton_CustomerSource.Text = "...";
			this.simpleButton_CustomerSource.Click += new System.EventHandler(this.simpleButton_CustomerSource_Click);
			// 
			// lookUpEdit_CustomerSource
			// 
			this.lookUpEdit_CustomerSource.Location = new System.Drawing.Point(368, 45);
			this.lookUpEdit_CustomerSource.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lookUpEdit_CustomerSource.MenuManager = this.barManager1;
			this.lookUpEdit_CustomerSource.Name = "lookUpEdit_CustomerSource";
			this.lookUpEdit_CustomerSource.Wellenia_ActivePlusMultiKeys = false;
			this.lookUpEdit_CustomerSource.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lookUpEdit_CustomerSource.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_CustomerSource.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lookUpEdit_CustomerSource.Properties.AppearanceDropDown.Options.UseFont = true;
			this.lookUpEdit_CustomerSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_CustomerSource.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.lookUpEdit_CustomerSource.Size = new System.Drawing.Size(243, 20);
			this.lookUpEdit_CustomerSource.TabIndex = 0;
			this.lookUpEdit_CustomerSource.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CustomerSource_QueryPopUp);
			this.lookUpEdit_CustomerSource.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpEdit_CustomerSource_KeyDown);
			this.lookUpEdit_CustomerSource.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_CustomerSource_KeyPress);
			// 
			// labelControl_CustomerDest
			// 
			this.labelControl_CustomerDest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_CustomerDest.Appearance.Options.UseFont = true;
			this.labelControl_CustomerDest.Location = new System.Drawing.Point(615, 47);
			this.labelControl_CustomerDest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_CustomerDest.Name = "labelControl_CustomerDest";
			this.labelControl_CustomerDest.Size = new System.Drawing.Size(63, 13);
			this.labelControl_CustomerDest.TabIndex = 165;
			this.labelControl_CustomerDest.Text = "طرف حساب :";
			// 
			// dxErrorProvider1
			// 
			this.dxErrorProvider1.ContainerControl = this;
			// 
			// simpleButton_EstelaamSayyad
			// 
			this.simpleButton_EstelaamSayyad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton_EstelaamSayyad.Appearance.Options.UseFont = true;
			this.simpleButton_EstelaamSayyad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_EstelaamSayyad.ImageOptions.Image")));
			this.simpleButton_EstelaamSayyad.Location = new System.Drawing.Point(254, 179);
			this.simpleButton_EstelaamSayyad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.simpleButton_EstelaamSayyad.Name = "simpleButton_EstelaamSayyad";
			this.simpleButton_EstelaamSayyad.Size = new System.Drawing.Size(152, 29);
			this.simpleButton_EstelaamSayyad.TabIndex = 169;
			this.simpleButton_EstelaamSayyad.Text = "استعلام شناسه صیاد";
			this.simpleButton_EstelaamSayyad.Click += new System.EventHandler(this.simpleButton_EstelaamSayyad_Click);
			// 
			// textEdit_ShenasehSayyad
			// 
			this.textEdit_ShenasehSayyad.EditValue = "";
			this.textEdit_ShenasehSayyad.EnterMoveNextControl = true;
			this.textEdit_ShenasehSayyad.Location = new System.Drawing.Point(412, 183);
			this.textEdit_ShenasehSayyad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_ShenasehSayyad.MenuManager = this.barManager1;
			this.textEdit_ShenasehSayyad.Name = "textEdit_ShenasehSayyad";
			this.textEdit_ShenasehSayyad.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_ShenasehSayyad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEdit_ShenasehSayyad.Properties.Appearance.Options.UseFont = true;
			this.textEdit_ShenasehSayyad.Properties.MaxLength = 16;
			this.textEdit_ShenasehSayyad.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_ShenasehSayyad.Size = new System.Drawing.Size(183, 20);
			this.textEdit_ShenasehSayyad.TabIndex = 7;
			this.textEdit_ShenasehSayyad.EditValueChanged += new System.EventHandler(this.textEdit_ShenasehSayyad_EditValueChanged);
			this.textEdit_ShenasehSayyad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ShenasehSayyad_KeyPress);
			// 
			// labelControl_ShenasehSayyad
			// 
			this.labelControl_ShenasehSayyad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_ShenasehSayyad.Appearance.Options.UseFont = true;
			this.labelControl_ShenasehSayyad.Location = new System.Drawing.Point(604, 187);
			this.labelControl_ShenasehSayyad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_ShenasehSayyad.Name = "labelControl_ShenasehSayyad";
			this.labelControl_ShenasehSayyad.Size = new System.Drawing.Size(66, 13);
			this.labelControl_ShenasehSayyad.TabIndex = 168;
			this.labelControl_ShenasehSayyad.Text = "شناسه صیاد :";
			// 
			// comboBoxEdit_SahebCheckType
			// 
			this.comboBoxEdit_SahebCheckType.EnterMoveNextControl = true;
			this.comboBoxEdit_SahebCheckType.Location = new System.Drawing.Point(82, 282);
			this.comboBoxEdit_SahebCheckType.MenuManager = this.barManager1;
			this.comboBoxEdit_SahebCheckType.Name = "comboBoxEdit_SahebCheckType";
			this.comboBoxEdit_SahebCheckType.Wellenia_ActivePlusMultiKeys = false;
			this.comboBoxEdit_SahebCheckType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit_SahebCheckType.Properties.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
			this.comboBoxEdit_SahebCheckType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEdit_SahebCheckType.Size = new System.Drawing.Size(96, 20);
			this.comboBoxEdit_SahebCheckType.TabIndex = 15;
			this.comboBoxEdit_SahebCheckType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_SahebCheckType_SelectedIndexChanged);
			// 
			// labelControl_SahebCheckType
			// 
			this.labelControl_SahebCheckType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_SahebCheckType.Appearance.Options.UseFont = true;
			this.labelControl_SahebCheckType.Location = new System.Drawing.Point(184, 286);
			this.labelControl_SahebCheckType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_SahebCheckType.Name = "labelControl_SahebCheckType";
			this.labelControl_SahebCheckType.Size = new System.Drawing.Size(75, 13);
			this.labelControl_SahebCheckType.TabIndex = 179;
			this.labelControl_SahebCheckType.Text = "نوع صاحب چک :";
			// 
			// textEdit_SahebCheckNationCode
			// 
			this.textEdit_SahebCheckNationCode.EditValue = "";
			this.textEdit_SahebCheckNationCode.EnterMoveNextControl = true;
			this.textEdit_SahebCheckNationCode.Location = new System.Drawing.Point(82, 258);
			this.textEdit_SahebCheckNationCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_SahebCheckNationCode.MenuManager = this.barManager1;
			this.textEdit_SahebCheckNationCode.Name = "textEdit_SahebCheckNationCode";
			this.textEdit_SahebCheckNationCode.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_SahebCheckNationCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEdit_SahebCheckNationCode.Properties.Appearance.Options.UseFont = true;
			this.textEdit_SahebCheckNationCode.Properties.Appearance.Options.UseTextOptions = true;
			this.textEdit_SahebCheckNationCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.textEdit_SahebCheckNationCode.Properties.MaxLength = 11;
			this.textEdit_SahebCheckNationCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_SahebCheckNationCode.Size = new System.Drawing.Size(96, 20);
			this.textEdit_SahebCheckNationCode.TabIndex = 14;
			this.textEdit_SahebCheckNationCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SahebCheckNationCode_KeyPress);
			// 
			// labelControl_SahebCheckNationCode
			// 
			this.labelControl_SahebCheckNationCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_SahebCheckNationCode.Appearance.Options.UseFont = true;
			this.labelControl_SahebCheckNationCode.Location = new System.Drawing.Point(184, 262);
			this.labelControl_SahebCheckNationCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_SahebCheckNationCode.Name = "labelControl_SahebCheckNationCode";
			this.labelControl_SahebCheckNationCode.Size = new System.Drawing.Size(95, 13);
			this.labelControl_SahebCheckNationCode.TabIndex = 178;
			this.labelControl_SahebCheckNationCode.Text = "کد ملی صاحب چک :";
			// 
			// textEdit_SahebCheckMobile
			// 
			this.textEdit_SahebCheckMobile.EditValue = "";
			this.textEdit_SahebCheckMobile.EnterMoveNextControl = true;
			this.textEdit_SahebCheckMobile.Location = new System.Drawing.Point(426, 282);
			this.textEdit_SahebCheckMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_SahebCheckMobile.MenuManager = this.barManager1;
			this.textEdit_SahebCheckMobile.Name = "textEdit_SahebCheckMobile";
			this.textEdit_SahebCheckMobile.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_SahebCheckMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEdit_SahebCheckMobile.Properties.Appearance.Options.UseFont = true;
			this.textEdit_SahebCheckMobile.Properties.MaxLength = 11;
			this.textEdit_SahebCheckMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_SahebCheckMobile.Size = new System.Drawing.Size(171, 20);
			this.textEdit_SahebCheckMobile.TabIndex = 13;
			this.textEdit_SahebCheckMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SahebCheckMobile_KeyPress);
			// 
			// labelControl_SahebCheckMobile
			// 
			this.labelControl_SahebCheckMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_SahebCheckMobile.Appearance.Options.UseFont = true;
			this.labelControl_SahebCheckMobile.Location = new System.Drawing.Point(606, 286);
			this.labelControl_SahebCheckMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_SahebCheckMobile.Name = "labelControl_SahebCheckMobile";
			this.labelControl_SahebCheckMobile.Size = new System.Drawing.Size(88, 13);
			this.labelControl_SahebCheckMobile.TabIndex = 177;
			this.labelControl_SahebCheckMobile.Text = "موبایل صاحب چک :";
			// 
			// textEdit_SahebCheckName
			// 
			this.textEdit_SahebCheckName.EditValue = "";
			this.textEdit_SahebCheckName.EnterMoveNextControl = true;
			this.textEdit_SahebCheckName.Location = new System.Drawing.Point(322, 258);
			this.textEdit_SahebCheckName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_SahebCheckName.MenuManager = this.barManager1;
			this.textEdit_SahebCheckName.Name = "textEdit_SahebCheckName";
			this.textEdit_SahebCheckName.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_SahebCheckName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEdit_SahebCheckName.Properties.Appearance.Options.UseFont = true;
			this.textEdit_SahebCheckName.Properties.MaxLength = 61;
			this.textEdit_SahebCheckName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.textEdit_SahebCheckName.Size = new System.Drawing.Size(275, 20);
			this.textEdit_SahebCheckName.TabIndex = 12;
			// 
			// labelControl_SahebCheckName
			// 
			this.labelControl_SahebCheckName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_SahebCheckName.Appearance.Options.UseFont = true;
			this.labelControl_SahebCheckName.Location = new System.Drawing.Point(606, 262);
			this.labelControl_SahebCheckName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_SahebCheckName.Name = "labelControl_SahebCheckName";
			this.labelControl_SahebCheckName.Size = new System.Drawing.Size(73, 13);
			this.labelControl_SahebCheckName.TabIndex = 176;
			this.labelControl_SahebCheckName.Text = "نام صاحب چک :";
			// 
			// EditFirstDorehCheckInForm
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(702, 413);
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
			this.Controls.Add(this.simpleButton_CustomerSource);
			this.Controls.Add(this.lookUpEdit_CustomerSource);
			this.Controls.Add(this.labelControl_CustomerDest);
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
			this.Name = "EditFirstDorehCheckInForm";
			this.Text = "EditFirstDorehCheckInForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditFirstDorehCheckInForm_FormClosed);
			this.Load += new System.EventHandler(this.EditFirstDorehCheckInForm_Load);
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
			this.Controls.SetChildIndex(this.labelControl_CustomerDest, 0);
			this.Controls.SetChildIndex(this.lookUpEdit_CustomerSource, 0);
			this.Controls.SetChildIndex(this.simpleButton_CustomerSource, 0);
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
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerSource.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehSayyad.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SahebCheckType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckNationCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckMobile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_SahebCheckName.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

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
        private DevExpress.XtraEditors.SimpleButton simpleButton_CustomerSource;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CustomerSource;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerDest;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EstelaamSayyad;
        private DevExpress.XtraEditors.TextEdit textEdit_ShenasehSayyad;
        private DevExpress.XtraEditors.LabelControl labelControl_ShenasehSayyad;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SahebCheckType;
        private DevExpress.XtraEditors.LabelControl labelControl_SahebCheckType;
        private DevExpress.XtraEditors.TextEdit textEdit_SahebCheckNationCode;
        private DevExpress.XtraEditors.LabelControl labelControl_SahebCheckNationCode;
        private DevExpress.XtraEditors.TextEdit textEdit_SahebCheckMobile;
        private DevExpress.XtraEditors.LabelControl labelControl_SahebCheckMobile;
        private DevExpress.XtraEditors.TextEdit textEdit_SahebCheckName;
        private DevExpress.XtraEditors.LabelControl labelControl_SahebCheckName;
    }
}
