namespace Welvevik.WinUI.Forms
{
    partial class InvoiceSotooniReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSotooniReportForm));
            this.labelControl_ReportType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_ReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_InvoiceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_InvoiceType = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_MainGroup = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_WithMainGroup = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_MainGroup = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_InvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_WithMainGroup)).BeginInit();
            this.groupControl_WithMainGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 142);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(395, 51);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_ReportType
            // 
            this.labelControl_ReportType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ReportType.Appearance.Options.UseFont = true;
            this.labelControl_ReportType.Location = new System.Drawing.Point(227, 15);
            this.labelControl_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ReportType.Name = "labelControl_ReportType";
            this.labelControl_ReportType.Size = new System.Drawing.Size(87, 13);
            this.labelControl_ReportType.TabIndex = 2;
            this.labelControl_ReportType.Text = "انتخاب نوع گزارش :";
            // 
            // comboBoxEdit_ReportType
            // 
            this.comboBoxEdit_ReportType.Location = new System.Drawing.Point(49, 12);
            this.comboBoxEdit_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_ReportType.Name = "comboBoxEdit_ReportType";
            this.comboBoxEdit_ReportType.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ReportType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ReportType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ReportType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ReportType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_ReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ReportType.Properties.Items.AddRange(new object[] {
            "نمایش فاکتور به صورت ستونی",
            "نمایش تیتر فاکتور"});
            this.comboBoxEdit_ReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ReportType.Size = new System.Drawing.Size(167, 20);
            this.comboBoxEdit_ReportType.TabIndex = 3;
            this.comboBoxEdit_ReportType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_ReportType_SelectedIndexChanged);
            // 
            // comboBoxEdit_InvoiceType
            // 
            this.comboBoxEdit_InvoiceType.Location = new System.Drawing.Point(49, 35);
            this.comboBoxEdit_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_InvoiceType.Name = "comboBoxEdit_InvoiceType";
            this.comboBoxEdit_InvoiceType.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_InvoiceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_InvoiceType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_InvoiceType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_InvoiceType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_InvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_InvoiceType.Properties.Items.AddRange(new object[] {
            "خرید",
            "فروش",
            "برگشت از خرید",
            "برگشت از فروش",
            "ضایعات",
            "مصرفی",
            "رستورانی"});
            this.comboBoxEdit_InvoiceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_InvoiceType.Size = new System.Drawing.Size(167, 20);
            this.comboBoxEdit_InvoiceType.TabIndex = 5;
            // 
            // labelControl_InvoiceType
            // 
            this.labelControl_InvoiceType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceType.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceType.Location = new System.Drawing.Point(227, 40);
            this.labelControl_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceType.Name = "labelControl_InvoiceType";
            this.labelControl_InvoiceType.Size = new System.Drawing.Size(83, 13);
            this.labelControl_InvoiceType.TabIndex = 4;
            this.labelControl_InvoiceType.Text = "انتخاب نوع فاکتور :";
            // 
            // checkEdit_MainGroup
            // 
            this.checkEdit_MainGroup.Location = new System.Drawing.Point(221, 34);
            this.checkEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_MainGroup.Name = "checkEdit_MainGroup";
            this.checkEdit_MainGroup.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MainGroup.Properties.AutoWidth = true;
            this.checkEdit_MainGroup.Properties.Caption = "گروه اصلی خاص";
            this.checkEdit_MainGroup.Size = new System.Drawing.Size(98, 19);
            this.checkEdit_MainGroup.TabIndex = 7;
            this.checkEdit_MainGroup.CheckedChanged += new System.EventHandler(this.checkEdit_MainGroup_CheckedChanged);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(39, 32);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Properties.NullText = "[EditValue is null]";
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(167, 20);
            this.lookUpEdit_MainGroup.TabIndex = 8;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_MainGroup_KeyPress);
            // 
            // groupControl_WithMainGroup
            // 
            this.groupControl_WithMainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_WithMainGroup.Appearance.Options.UseFont = true;
            this.groupControl_WithMainGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_WithMainGroup.AppearanceCaption.Options.UseFont = true;
            this.groupControl_WithMainGroup.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_WithMainGroup.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_WithMainGroup.Controls.Add(this.simpleButton_MainGroup);
            this.groupControl_WithMainGroup.Controls.Add(this.lookUpEdit_MainGroup);
            this.groupControl_WithMainGroup.Controls.Add(this.checkEdit_MainGroup);
            this.groupControl_WithMainGroup.Location = new System.Drawing.Point(10, 70);
            this.groupControl_WithMainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_WithMainGroup.Name = "groupControl_WithMainGroup";
            this.groupControl_WithMainGroup.Size = new System.Drawing.Size(366, 66);
            this.groupControl_WithMainGroup.TabIndex = 9;
            this.groupControl_WithMainGroup.Text = "نمایش فاکتورهایی که حداقل یکی از کالاهای آن در این گروه اصلی باشد";
            // 
            // simpleButton_MainGroup
            // 
            this.simpleButton_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MainGroup.Appearance.Options.UseFont = true;
            this.simpleButton_MainGroup.Location = new System.Drawing.Point(9, 33);
            this.simpleButton_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MainGroup.Name = "simpleButton_MainGroup";
            this.simpleButton_MainGroup.Size = new System.Drawing.Size(25, 16);
            this.simpleButton_MainGroup.TabIndex = 10;
            this.simpleButton_MainGroup.Text = "...";
            this.simpleButton_MainGroup.Click += new System.EventHandler(this.simpleButton_MainGroup_Click);
            // 
            // InvoiceSotooniReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 193);
            this.Controls.Add(this.groupControl_WithMainGroup);
            this.Controls.Add(this.comboBoxEdit_InvoiceType);
            this.Controls.Add(this.labelControl_InvoiceType);
            this.Controls.Add(this.comboBoxEdit_ReportType);
            this.Controls.Add(this.labelControl_ReportType);
            this.Name = "InvoiceSotooniReportForm";
            this.Text = "InvoiceSotooniReportForm";
            this.Load += new System.EventHandler(this.InvoiceSotooniReportForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_ReportType, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_ReportType, 0);
            this.Controls.SetChildIndex(this.labelControl_InvoiceType, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_InvoiceType, 0);
            this.Controls.SetChildIndex(this.groupControl_WithMainGroup, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_InvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_WithMainGroup)).EndInit();
            this.groupControl_WithMainGroup.ResumeLayout(false);
            this.groupControl_WithMainGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl_ReportType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ReportType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_InvoiceType;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.GroupControl groupControl_WithMainGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MainGroup;
    }
}
