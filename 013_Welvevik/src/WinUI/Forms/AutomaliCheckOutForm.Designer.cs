namespace Welvevik.WinUI.Forms
{
    partial class AutomaliCheckOutForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomaliCheckOutForm));
            this.labelControl_PriceToText = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BankName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AccountNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Price = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Price = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_BranchNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CheckNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CheckNumber = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_AccountNumber = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_AccountNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_BankName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SarresidDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SarresidDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SodoorDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SodoorDate = new DevExpress.XtraEditors.DateEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.simpleButton_PrintCheck = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_ShenasehSayyad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ShenasehSayyad = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_EstelaamSayyad = new DevExpress.XtraEditors.SimpleButton();
            this.stiReport_PrintCheck = new Stimulsoft.Report.StiReport();
            this.printCheck_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.PrintCheck_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات چک", this.printCheck_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehSayyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printCheck_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_PrintCheck);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 230);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(717, 60);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_PrintCheck, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.TabIndex = 8;
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.TabIndex = 7;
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
            // labelControl_PriceToText
            // 
            this.labelControl_PriceToText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PriceToText.Appearance.Options.UseFont = true;
            this.labelControl_PriceToText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_PriceToText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_PriceToText.Location = new System.Drawing.Point(257, 96);
            this.labelControl_PriceToText.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PriceToText.Name = "labelControl_PriceToText";
            this.labelControl_PriceToText.Size = new System.Drawing.Size(422, 17);
            this.labelControl_PriceToText.TabIndex = 132;
            this.labelControl_PriceToText.Text = "صفر ریال";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.Location = new System.Drawing.Point(14, 203);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Description.MenuManager = this.barManager1;
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.MaxLength = 255;
            this.textEdit_Description.Size = new System.Drawing.Size(614, 20);
            this.textEdit_Description.TabIndex = 6;
            this.textEdit_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Description_KeyDown);
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(635, 206);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 130;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // textEdit_BankName
            // 
            this.textEdit_BankName.EditValue = "";
            this.textEdit_BankName.Location = new System.Drawing.Point(14, 83);
            this.textEdit_BankName.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_BankName.MenuManager = this.barManager1;
            this.textEdit_BankName.Name = "textEdit_BankName";
            this.textEdit_BankName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BankName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BankName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BankName.Properties.MaxLength = 18;
            this.textEdit_BankName.Properties.ReadOnly = true;
            this.textEdit_BankName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_BankName.Size = new System.Drawing.Size(166, 20);
            this.textEdit_BankName.TabIndex = 129;
            // 
            // labelControl_AccountNumber
            // 
            this.labelControl_AccountNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AccountNumber.Appearance.Options.UseFont = true;
            this.labelControl_AccountNumber.Location = new System.Drawing.Point(635, 184);
            this.labelControl_AccountNumber.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_AccountNumber.Name = "labelControl_AccountNumber";
            this.labelControl_AccountNumber.Size = new System.Drawing.Size(71, 13);
            this.labelControl_AccountNumber.TabIndex = 128;
            this.labelControl_AccountNumber.Text = "شماره حساب :";
            // 
            // labelControl_Price
            // 
            this.labelControl_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Price.Appearance.Options.UseFont = true;
            this.labelControl_Price.Location = new System.Drawing.Point(185, 183);
            this.labelControl_Price.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Price.Name = "labelControl_Price";
            this.labelControl_Price.Size = new System.Drawing.Size(48, 13);
            this.labelControl_Price.TabIndex = 127;
            this.labelControl_Price.Text = "مبلغ چک :";
            // 
            // textEdit_Price
            // 
            this.textEdit_Price.EditValue = "0";
            this.textEdit_Price.Location = new System.Drawing.Point(14, 179);
            this.textEdit_Price.Margin = new System.Windows.Forms.Padding(2);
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
            this.textEdit_Price.TabIndex = 5;
            this.textEdit_Price.EditValueChanged += new System.EventHandler(this.textEdit_Price_EditValueChanged);
            this.textEdit_Price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Price_KeyDown);
            this.textEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Price_KeyPress);
            // 
            // textEdit_BranchNumber
            // 
            this.textEdit_BranchNumber.EditValue = "";
            this.textEdit_BranchNumber.Location = new System.Drawing.Point(14, 154);
            this.textEdit_BranchNumber.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_BranchNumber.MenuManager = this.barManager1;
            this.textEdit_BranchNumber.Name = "textEdit_BranchNumber";
            this.textEdit_BranchNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BranchNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchNumber.Properties.MaxLength = 10;
            this.textEdit_BranchNumber.Properties.ReadOnly = true;
            this.textEdit_BranchNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchNumber.Size = new System.Drawing.Size(166, 20);
            this.textEdit_BranchNumber.TabIndex = 125;
            // 
            // labelControl_BranchNumber
            // 
            this.labelControl_BranchNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchNumber.Appearance.Options.UseFont = true;
            this.labelControl_BranchNumber.Location = new System.Drawing.Point(185, 156);
            this.labelControl_BranchNumber.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_BranchNumber.Name = "labelControl_BranchNumber";
            this.labelControl_BranchNumber.Size = new System.Drawing.Size(48, 13);
            this.labelControl_BranchNumber.TabIndex = 124;
            this.labelControl_BranchNumber.Text = "کد شعبه :";
            // 
            // textEdit_BranchName
            // 
            this.textEdit_BranchName.EditValue = "";
            this.textEdit_BranchName.Location = new System.Drawing.Point(14, 131);
            this.textEdit_BranchName.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_BranchName.MenuManager = this.barManager1;
            this.textEdit_BranchName.Name = "textEdit_BranchName";
            this.textEdit_BranchName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BranchName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BranchName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchName.Properties.MaxLength = 30;
            this.textEdit_BranchName.Properties.ReadOnly = true;
            this.textEdit_BranchName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BranchName.Size = new System.Drawing.Size(166, 20);
            this.textEdit_BranchName.TabIndex = 123;
            // 
            // labelControl_BranchName
            // 
            this.labelControl_BranchName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BranchName.Appearance.Options.UseFont = true;
            this.labelControl_BranchName.Location = new System.Drawing.Point(185, 134);
            this.labelControl_BranchName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_BranchName.Name = "labelControl_BranchName";
            this.labelControl_BranchName.Size = new System.Drawing.Size(50, 13);
            this.labelControl_BranchName.TabIndex = 122;
            this.labelControl_BranchName.Text = "نام شعبه :";
            // 
            // textEdit_CheckNumber
            // 
            this.textEdit_CheckNumber.EditValue = "";
            this.textEdit_CheckNumber.Location = new System.Drawing.Point(14, 108);
            this.textEdit_CheckNumber.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_CheckNumber.MenuManager = this.barManager1;
            this.textEdit_CheckNumber.Name = "textEdit_CheckNumber";
            this.textEdit_CheckNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CheckNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CheckNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckNumber.Properties.MaxLength = 50;
            this.textEdit_CheckNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckNumber.Size = new System.Drawing.Size(166, 20);
            this.textEdit_CheckNumber.TabIndex = 2;
            this.textEdit_CheckNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_CheckNumber_KeyDown);
            // 
            // labelControl_CheckNumber
            // 
            this.labelControl_CheckNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CheckNumber.Appearance.Options.UseFont = true;
            this.labelControl_CheckNumber.Location = new System.Drawing.Point(185, 111);
            this.labelControl_CheckNumber.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_CheckNumber.Name = "labelControl_CheckNumber";
            this.labelControl_CheckNumber.Size = new System.Drawing.Size(58, 13);
            this.labelControl_CheckNumber.TabIndex = 120;
            this.labelControl_CheckNumber.Text = "شماره چک :";
            // 
            // simpleButton_AccountNumber
            // 
            this.simpleButton_AccountNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AccountNumber.Appearance.Options.UseFont = true;
            this.simpleButton_AccountNumber.Location = new System.Drawing.Point(257, 180);
            this.simpleButton_AccountNumber.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_AccountNumber.Name = "simpleButton_AccountNumber";
            this.simpleButton_AccountNumber.Size = new System.Drawing.Size(26, 19);
            this.simpleButton_AccountNumber.TabIndex = 10;
            this.simpleButton_AccountNumber.Text = "...";
            this.simpleButton_AccountNumber.Click += new System.EventHandler(this.simpleButton_AccountNumber_Click);
            // 
            // lookUpEdit_AccountNumber
            // 
            this.lookUpEdit_AccountNumber.Location = new System.Drawing.Point(290, 179);
            this.lookUpEdit_AccountNumber.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_AccountNumber.MenuManager = this.barManager1;
            this.lookUpEdit_AccountNumber.Name = "lookUpEdit_AccountNumber";
            this.lookUpEdit_AccountNumber.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_AccountNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_AccountNumber.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_AccountNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_AccountNumber.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_AccountNumber.Size = new System.Drawing.Size(338, 20);
            this.lookUpEdit_AccountNumber.TabIndex = 3;
            this.lookUpEdit_AccountNumber.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_AccountNumber_QueryPopUp);
            this.lookUpEdit_AccountNumber.EditValueChanged += new System.EventHandler(this.lookUpEdit_AccountNumber_EditValueChanged);
            this.lookUpEdit_AccountNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookUpEdit_AccountNumber_KeyDown);
            this.lookUpEdit_AccountNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_AccountNumber_KeyPress);
            // 
            // labelControl_BankName
            // 
            this.labelControl_BankName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BankName.Appearance.Options.UseFont = true;
            this.labelControl_BankName.Location = new System.Drawing.Point(185, 86);
            this.labelControl_BankName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_BankName.Name = "labelControl_BankName";
            this.labelControl_BankName.Size = new System.Drawing.Size(43, 13);
            this.labelControl_BankName.TabIndex = 118;
            this.labelControl_BankName.Text = "نام بانک :";
            // 
            // labelControl_SarresidDate
            // 
            this.labelControl_SarresidDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarresidDate.Appearance.Options.UseFont = true;
            this.labelControl_SarresidDate.Location = new System.Drawing.Point(605, 73);
            this.labelControl_SarresidDate.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SarresidDate.Name = "labelControl_SarresidDate";
            this.labelControl_SarresidDate.Size = new System.Drawing.Size(72, 13);
            this.labelControl_SarresidDate.TabIndex = 116;
            this.labelControl_SarresidDate.Text = "تاریخ سررسید :";
            // 
            // dateEdit_SarresidDate
            // 
            this.dateEdit_SarresidDate.EditValue = null;
            this.dateEdit_SarresidDate.Location = new System.Drawing.Point(514, 72);
            this.dateEdit_SarresidDate.Margin = new System.Windows.Forms.Padding(2);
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
            this.dateEdit_SarresidDate.Size = new System.Drawing.Size(85, 20);
            this.dateEdit_SarresidDate.TabIndex = 1;
            // 
            // labelControl_SodoorDate
            // 
            this.labelControl_SodoorDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SodoorDate.Appearance.Options.UseFont = true;
            this.labelControl_SodoorDate.Location = new System.Drawing.Point(605, 48);
            this.labelControl_SodoorDate.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SodoorDate.Name = "labelControl_SodoorDate";
            this.labelControl_SodoorDate.Size = new System.Drawing.Size(55, 13);
            this.labelControl_SodoorDate.TabIndex = 112;
            this.labelControl_SodoorDate.Text = "تاریخ صدور :";
            // 
            // dateEdit_SodoorDate
            // 
            this.dateEdit_SodoorDate.EditValue = null;
            this.dateEdit_SodoorDate.Location = new System.Drawing.Point(514, 46);
            this.dateEdit_SodoorDate.Margin = new System.Windows.Forms.Padding(2);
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
            this.dateEdit_SodoorDate.Size = new System.Drawing.Size(85, 20);
            this.dateEdit_SodoorDate.TabIndex = 0;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // simpleButton_PrintCheck
            // 
            this.simpleButton_PrintCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PrintCheck.Appearance.Options.UseFont = true;
            this.simpleButton_PrintCheck.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PrintCheck.ImageOptions.Image")));
            this.simpleButton_PrintCheck.Location = new System.Drawing.Point(516, 7);
            this.simpleButton_PrintCheck.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_PrintCheck.Name = "simpleButton_PrintCheck";
            this.simpleButton_PrintCheck.Size = new System.Drawing.Size(166, 45);
            this.simpleButton_PrintCheck.TabIndex = 11;
            this.simpleButton_PrintCheck.Text = "چاپ چک";
            this.simpleButton_PrintCheck.Click += new System.EventHandler(this.simpleButton_PrintCheck_Click);
            // 
            // textEdit_ShenasehSayyad
            // 
            this.textEdit_ShenasehSayyad.EditValue = "";
            this.textEdit_ShenasehSayyad.Location = new System.Drawing.Point(450, 151);
            this.textEdit_ShenasehSayyad.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_ShenasehSayyad.MenuManager = this.barManager1;
            this.textEdit_ShenasehSayyad.Name = "textEdit_ShenasehSayyad";
            this.textEdit_ShenasehSayyad.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ShenasehSayyad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ShenasehSayyad.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ShenasehSayyad.Properties.MaxLength = 16;
            this.textEdit_ShenasehSayyad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ShenasehSayyad.Size = new System.Drawing.Size(179, 20);
            this.textEdit_ShenasehSayyad.TabIndex = 4;
            this.textEdit_ShenasehSayyad.EditValueChanged += new System.EventHandler(this.textEdit_ShenasehSayyad_EditValueChanged);
            this.textEdit_ShenasehSayyad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ShenasehSayyad_KeyDown);
            this.textEdit_ShenasehSayyad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ShenasehSayyad_KeyPress);
            // 
            // labelControl_ShenasehSayyad
            // 
            this.labelControl_ShenasehSayyad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ShenasehSayyad.Appearance.Options.UseFont = true;
            this.labelControl_ShenasehSayyad.Location = new System.Drawing.Point(635, 155);
            this.labelControl_ShenasehSayyad.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ShenasehSayyad.Name = "labelControl_ShenasehSayyad";
            this.labelControl_ShenasehSayyad.Size = new System.Drawing.Size(66, 13);
            this.labelControl_ShenasehSayyad.TabIndex = 134;
            this.labelControl_ShenasehSayyad.Text = "شناسه صیاد :";
            // 
            // simpleButton_EstelaamSayyad
            // 
            this.simpleButton_EstelaamSayyad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_EstelaamSayyad.Appearance.Options.UseFont = true;
            this.simpleButton_EstelaamSayyad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_EstelaamSayyad.ImageOptions.Image")));
            this.simpleButton_EstelaamSayyad.Location = new System.Drawing.Point(257, 146);
            this.simpleButton_EstelaamSayyad.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_EstelaamSayyad.Name = "simpleButton_EstelaamSayyad";
            this.simpleButton_EstelaamSayyad.Size = new System.Drawing.Size(188, 29);
            this.simpleButton_EstelaamSayyad.TabIndex = 9;
            this.simpleButton_EstelaamSayyad.Text = "استعلام شناسه صیاد";
            this.simpleButton_EstelaamSayyad.Click += new System.EventHandler(this.simpleButton_EstelaamSayyad_Click);
            // 
            // stiReport_PrintCheck
            // 
            this.stiReport_PrintCheck.CookieContainer = null;
            this.stiReport_PrintCheck.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_PrintCheck.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_PrintCheck.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_PrintCheck.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_PrintCheck.ReportAlias = "Report";
            this.stiReport_PrintCheck.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_PrintCheck.ReportGuid = "042c2cf3db2041c192fe72c5aa995d75";
            this.stiReport_PrintCheck.ReportName = "Report";
            this.stiReport_PrintCheck.ReportSource = resources.GetString("stiReport_PrintCheck.ReportSource");
            this.stiReport_PrintCheck.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_PrintCheck.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_PrintCheck.StoreImagesInResources = true;
            this.stiReport_PrintCheck.UseProgressInThread = false;
            // 
            // printCheck_DataSet1
            // 
            this.printCheck_DataSet1.DataSetName = "جدول اطلاعات چک";
            this.printCheck_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.printCheck_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات چک";
            // 
            // AutomaliCheckOutForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 333);
            this.Controls.Add(this.simpleButton_EstelaamSayyad);
            this.Controls.Add(this.textEdit_ShenasehSayyad);
            this.Controls.Add(this.labelControl_ShenasehSayyad);
            this.Controls.Add(this.labelControl_PriceToText);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.textEdit_BankName);
            this.Controls.Add(this.labelControl_AccountNumber);
            this.Controls.Add(this.labelControl_Price);
            this.Controls.Add(this.textEdit_Price);
            this.Controls.Add(this.textEdit_BranchNumber);
            this.Controls.Add(this.labelControl_BranchNumber);
            this.Controls.Add(this.textEdit_BranchName);
            this.Controls.Add(this.labelControl_BranchName);
            this.Controls.Add(this.textEdit_CheckNumber);
            this.Controls.Add(this.labelControl_CheckNumber);
            this.Controls.Add(this.simpleButton_AccountNumber);
            this.Controls.Add(this.lookUpEdit_AccountNumber);
            this.Controls.Add(this.labelControl_BankName);
            this.Controls.Add(this.labelControl_SarresidDate);
            this.Controls.Add(this.dateEdit_SarresidDate);
            this.Controls.Add(this.labelControl_SodoorDate);
            this.Controls.Add(this.dateEdit_SodoorDate);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "AutomaliCheckOutForm";
            this.Text = "AutomaliCheckOutForm";
            this.Load += new System.EventHandler(this.AutomaliCheckOutForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.dateEdit_SodoorDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SodoorDate, 0);
            this.Controls.SetChildIndex(this.dateEdit_SarresidDate, 0);
            this.Controls.SetChildIndex(this.labelControl_SarresidDate, 0);
            this.Controls.SetChildIndex(this.labelControl_BankName, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_AccountNumber, 0);
            this.Controls.SetChildIndex(this.simpleButton_AccountNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_CheckNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_CheckNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchName, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchName, 0);
            this.Controls.SetChildIndex(this.labelControl_BranchNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_BranchNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_Price, 0);
            this.Controls.SetChildIndex(this.labelControl_Price, 0);
            this.Controls.SetChildIndex(this.labelControl_AccountNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_BankName, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_PriceToText, 0);
            this.Controls.SetChildIndex(this.labelControl_ShenasehSayyad, 0);
            this.Controls.SetChildIndex(this.textEdit_ShenasehSayyad, 0);
            this.Controls.SetChildIndex(this.simpleButton_EstelaamSayyad, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SodoorDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehSayyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printCheck_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl_PriceToText;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.TextEdit textEdit_BankName;
        private DevExpress.XtraEditors.LabelControl labelControl_AccountNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_Price;
        private DevExpress.XtraEditors.TextEdit textEdit_Price;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_BranchName;
        private DevExpress.XtraEditors.LabelControl labelControl_BranchName;
        private DevExpress.XtraEditors.TextEdit textEdit_CheckNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckNumber;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AccountNumber;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_AccountNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_BankName;
        private DevExpress.XtraEditors.LabelControl labelControl_SarresidDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SarresidDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SodoorDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SodoorDate;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PrintCheck;
        private DevExpress.XtraEditors.TextEdit textEdit_ShenasehSayyad;
        private DevExpress.XtraEditors.LabelControl labelControl_ShenasehSayyad;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EstelaamSayyad;
        private Stimulsoft.Report.StiReport stiReport_PrintCheck;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Welvevik.WinUI.Forms.stiDataSet.PrintCheck_DataSet printCheck_DataSet1;
    }
}
