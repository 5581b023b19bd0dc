namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class ProductsMoien_PreviewReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductsMoien_PreviewReport));
            this.comboBoxEdit_InvoiceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_InvoiceType = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_Mabayn2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_Mabayn1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_SubGroup = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_MainGroup = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Anbar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Vaseteh = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_NamayeshType = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_Year = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroup_NamayeshType = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_ShiftType = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_Shift = new DevExpress.XtraEditors.LookUpEdit();
            this.radioGroup_ShiftType = new DevExpress.XtraEditors.RadioGroup();
            this.stiReport_ProductsMoienWithDetail = new Stimulsoft.Report.StiReport();
            this.productMoien_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.ProductMoien_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", this.productMoien_DataSet1);
            this.checkEdit_NewPageAfter = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_ProductsMoienKolli = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", this.productMoien_DataSet1);
            this.stiReport_ProductsMoienMonthly = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", this.productMoien_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_InvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NamayeshType)).BeginInit();
            this.groupControl_NamayeshType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_NamayeshType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ShiftType)).BeginInit();
            this.groupControl_ShiftType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Shift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ShiftType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productMoien_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NewPageAfter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 399);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(616, 74);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(616, 473);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEdit_NewPageAfter);
            this.xtraTabPage1.Controls.Add(this.groupControl_ShiftType);
            this.xtraTabPage1.Controls.Add(this.groupControl_NamayeshType);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Vaseteh);
            this.xtraTabPage1.Controls.Add(this.labelControl_InvoiceType);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Vaseteh);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_InvoiceType);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Anbar);
            this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn2);
            this.xtraTabPage1.Controls.Add(this.checkEdit_MainGroup);
            this.xtraTabPage1.Controls.Add(this.labelControl_Mabayn2);
            this.xtraTabPage1.Controls.Add(this.checkEdit_SubGroup);
            this.xtraTabPage1.Controls.Add(this.dateEdit_Mabayn1);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Anbar);
            this.xtraTabPage1.Controls.Add(this.labelControl_Mabayn1);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_MainGroup);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_SubGroup);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(610, 426);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_SubGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_MainGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Mabayn1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Anbar, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_Mabayn1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_SubGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Mabayn2, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_MainGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_Mabayn2, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Anbar, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_InvoiceType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Vaseteh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_InvoiceType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Vaseteh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_NamayeshType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_ShiftType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_NewPageAfter, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // comboBoxEdit_InvoiceType
            // 
            this.comboBoxEdit_InvoiceType.Location = new System.Drawing.Point(263, 144);
            this.comboBoxEdit_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_InvoiceType.Name = "comboBoxEdit_InvoiceType";
            this.comboBoxEdit_InvoiceType.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_InvoiceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_InvoiceType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_InvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_InvoiceType.Properties.Items.AddRange(new object[] {
            "فروش",
            "برگشت از فروش",
            "خرید",
            "برگشت از خرید",
            "رستوران"});
            this.comboBoxEdit_InvoiceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_InvoiceType.Size = new System.Drawing.Size(228, 20);
            this.comboBoxEdit_InvoiceType.TabIndex = 204;
            // 
            // labelControl_InvoiceType
            // 
            this.labelControl_InvoiceType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceType.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceType.Location = new System.Drawing.Point(526, 147);
            this.labelControl_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceType.Name = "labelControl_InvoiceType";
            this.labelControl_InvoiceType.Size = new System.Drawing.Size(51, 13);
            this.labelControl_InvoiceType.TabIndex = 203;
            this.labelControl_InvoiceType.Text = "نوع فاکتور :";
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(405, 171);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 205;
            // 
            // labelControl_Mabayn2
            // 
            this.labelControl_Mabayn2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Mabayn2.Appearance.Options.UseFont = true;
            this.labelControl_Mabayn2.Location = new System.Drawing.Point(526, 197);
            this.labelControl_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mabayn2.Name = "labelControl_Mabayn2";
            this.labelControl_Mabayn2.Size = new System.Drawing.Size(37, 13);
            this.labelControl_Mabayn2.TabIndex = 207;
            this.labelControl_Mabayn2.Text = "تا تاریخ :";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(405, 194);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 206;
            // 
            // labelControl_Mabayn1
            // 
            this.labelControl_Mabayn1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Mabayn1.Appearance.Options.UseFont = true;
            this.labelControl_Mabayn1.Location = new System.Drawing.Point(526, 174);
            this.labelControl_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mabayn1.Name = "labelControl_Mabayn1";
            this.labelControl_Mabayn1.Size = new System.Drawing.Size(38, 13);
            this.labelControl_Mabayn1.TabIndex = 208;
            this.labelControl_Mabayn1.Text = "از تاریخ :";
            // 
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(263, 218);
            this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(228, 20);
            this.lookUpEdit_Anbar.TabIndex = 209;
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(263, 242);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(228, 20);
            this.lookUpEdit_MainGroup.TabIndex = 210;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(263, 267);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(228, 20);
            this.lookUpEdit_SubGroup.TabIndex = 211;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            // 
            // checkEdit_SubGroup
            // 
            this.checkEdit_SubGroup.Location = new System.Drawing.Point(497, 267);
            this.checkEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SubGroup.Name = "checkEdit_SubGroup";
            this.checkEdit_SubGroup.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SubGroup.Properties.AutoWidth = true;
            this.checkEdit_SubGroup.Properties.Caption = "گروه فرعی خاص";
            this.checkEdit_SubGroup.Size = new System.Drawing.Size(99, 19);
            this.checkEdit_SubGroup.TabIndex = 215;
            this.checkEdit_SubGroup.CheckedChanged += new System.EventHandler(this.checkEdit_SubGroup_CheckedChanged);
            // 
            // checkEdit_MainGroup
            // 
            this.checkEdit_MainGroup.Location = new System.Drawing.Point(498, 242);
            this.checkEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_MainGroup.Name = "checkEdit_MainGroup";
            this.checkEdit_MainGroup.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MainGroup.Properties.AutoWidth = true;
            this.checkEdit_MainGroup.Properties.Caption = "گروه اصلی خاص";
            this.checkEdit_MainGroup.Size = new System.Drawing.Size(98, 19);
            this.checkEdit_MainGroup.TabIndex = 216;
            this.checkEdit_MainGroup.CheckedChanged += new System.EventHandler(this.checkEdit_MainGroup_CheckedChanged);
            // 
            // checkEdit_Anbar
            // 
            this.checkEdit_Anbar.Location = new System.Drawing.Point(528, 218);
            this.checkEdit_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Anbar.Name = "checkEdit_Anbar";
            this.checkEdit_Anbar.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Anbar.Properties.AutoWidth = true;
            this.checkEdit_Anbar.Properties.Caption = "انبار خاص ";
            this.checkEdit_Anbar.Size = new System.Drawing.Size(68, 19);
            this.checkEdit_Anbar.TabIndex = 217;
            this.checkEdit_Anbar.CheckedChanged += new System.EventHandler(this.checkEdit_Anbar_CheckedChanged);
            // 
            // checkEdit_Vaseteh
            // 
            this.checkEdit_Vaseteh.Location = new System.Drawing.Point(515, 291);
            this.checkEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Vaseteh.Name = "checkEdit_Vaseteh";
            this.checkEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Vaseteh.Properties.AutoWidth = true;
            this.checkEdit_Vaseteh.Properties.Caption = "واسطه خاص";
            this.checkEdit_Vaseteh.Size = new System.Drawing.Size(81, 19);
            this.checkEdit_Vaseteh.TabIndex = 218;
            this.checkEdit_Vaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_Vaseteh_CheckedChanged);
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(263, 291);
            this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(228, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 219;
            this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
            // 
            // groupControl_NamayeshType
            // 
            this.groupControl_NamayeshType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_NamayeshType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_NamayeshType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_NamayeshType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_NamayeshType.Controls.Add(this.spinEdit_Year);
            this.groupControl_NamayeshType.Controls.Add(this.radioGroup_NamayeshType);
            this.groupControl_NamayeshType.Location = new System.Drawing.Point(11, 128);
            this.groupControl_NamayeshType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_NamayeshType.Name = "groupControl_NamayeshType";
            this.groupControl_NamayeshType.Size = new System.Drawing.Size(237, 106);
            this.groupControl_NamayeshType.TabIndex = 220;
            this.groupControl_NamayeshType.Text = "نحوه نمایش";
            // 
            // spinEdit_Year
            // 
            this.spinEdit_Year.EditValue = new decimal(new int[] {
            1300,
            0,
            0,
            0});
            this.spinEdit_Year.Location = new System.Drawing.Point(13, 77);
            this.spinEdit_Year.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_Year.Name = "spinEdit_Year";
            this.spinEdit_Year.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_Year.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Year.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Year.Properties.Mask.EditMask = "n0";
            this.spinEdit_Year.Properties.MaxLength = 4;
            this.spinEdit_Year.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEdit_Year.Properties.MinValue = new decimal(new int[] {
            1300,
            0,
            0,
            0});
            this.spinEdit_Year.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Year.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_Year.TabIndex = 223;
            // 
            // radioGroup_NamayeshType
            // 
            this.radioGroup_NamayeshType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_NamayeshType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_NamayeshType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_NamayeshType.Name = "radioGroup_NamayeshType";
            this.radioGroup_NamayeshType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_NamayeshType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_NamayeshType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_NamayeshType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش بصورت جزئی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش بصورت کلی / تاریخ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش بتفکیک ماه")});
            this.radioGroup_NamayeshType.Size = new System.Drawing.Size(233, 84);
            this.radioGroup_NamayeshType.TabIndex = 221;
            this.radioGroup_NamayeshType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_NamayeshType_SelectedIndexChanged);
            // 
            // groupControl_ShiftType
            // 
            this.groupControl_ShiftType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ShiftType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ShiftType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ShiftType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ShiftType.Controls.Add(this.lookUpEdit_Shift);
            this.groupControl_ShiftType.Controls.Add(this.radioGroup_ShiftType);
            this.groupControl_ShiftType.Location = new System.Drawing.Point(11, 238);
            this.groupControl_ShiftType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ShiftType.Name = "groupControl_ShiftType";
            this.groupControl_ShiftType.Size = new System.Drawing.Size(237, 81);
            this.groupControl_ShiftType.TabIndex = 222;
            this.groupControl_ShiftType.Text = "شیفت کاری";
            // 
            // lookUpEdit_Shift
            // 
            this.lookUpEdit_Shift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Shift.Location = new System.Drawing.Point(7, 55);
            this.lookUpEdit_Shift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Shift.Name = "lookUpEdit_Shift";
            this.lookUpEdit_Shift.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Shift.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Shift.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Shift.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Shift.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Shift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Shift.Size = new System.Drawing.Size(139, 20);
            this.lookUpEdit_Shift.TabIndex = 223;
            this.lookUpEdit_Shift.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Shift_QueryPopUp);
            // 
            // radioGroup_ShiftType
            // 
            this.radioGroup_ShiftType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_ShiftType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_ShiftType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ShiftType.Name = "radioGroup_ShiftType";
            this.radioGroup_ShiftType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ShiftType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ShiftType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ShiftType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه شیفتها"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "شیفت خاص")});
            this.radioGroup_ShiftType.Size = new System.Drawing.Size(233, 59);
            this.radioGroup_ShiftType.TabIndex = 221;
            this.radioGroup_ShiftType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ShiftType_SelectedIndexChanged);
            this.radioGroup_ShiftType.EditValueChanged += new System.EventHandler(this.radioGroup_ShiftType_EditValueChanged);
            // 
            // stiReport_ProductsMoienWithDetail
            // 
            this.stiReport_ProductsMoienWithDetail.CookieContainer = null;
            this.stiReport_ProductsMoienWithDetail.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_ProductsMoienWithDetail.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_ProductsMoienWithDetail.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_ProductsMoienWithDetail.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_ProductsMoienWithDetail.ReportAlias = "Report";
            this.stiReport_ProductsMoienWithDetail.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_ProductsMoienWithDetail.ReportGuid = "261450f58c9e40f5886206a4c0d292da";
            this.stiReport_ProductsMoienWithDetail.ReportName = "Report";
            this.stiReport_ProductsMoienWithDetail.ReportSource = resources.GetString("stiReport_ProductsMoienWithDetail.ReportSource");
            this.stiReport_ProductsMoienWithDetail.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_ProductsMoienWithDetail.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_ProductsMoienWithDetail.StoreImagesInResources = true;
            this.stiReport_ProductsMoienWithDetail.UseProgressInThread = false;
            // 
            // productMoien_DataSet1
            // 
            this.productMoien_DataSet1.DataSetName = "جدول اطلاعات";
            this.productMoien_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.productMoien_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات";
            // 
            // checkEdit_NewPageAfter
            // 
            this.checkEdit_NewPageAfter.Location = new System.Drawing.Point(445, 324);
            this.checkEdit_NewPageAfter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_NewPageAfter.Name = "checkEdit_NewPageAfter";
            this.checkEdit_NewPageAfter.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_NewPageAfter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NewPageAfter.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NewPageAfter.Properties.AutoWidth = true;
            this.checkEdit_NewPageAfter.Properties.Caption = "نمایش هر گروه در یک صفحه";
            this.checkEdit_NewPageAfter.Size = new System.Drawing.Size(151, 19);
            this.checkEdit_NewPageAfter.TabIndex = 223;
            // 
            // stiReport_ProductsMoienKolli
            // 
            this.stiReport_ProductsMoienKolli.CookieContainer = null;
            this.stiReport_ProductsMoienKolli.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_ProductsMoienKolli.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_ProductsMoienKolli.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_ProductsMoienKolli.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_ProductsMoienKolli.ReportAlias = "Report";
            this.stiReport_ProductsMoienKolli.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_ProductsMoienKolli.ReportGuid = "f111047d111745c0a177544de72c0287";
            this.stiReport_ProductsMoienKolli.ReportName = "Report";
            this.stiReport_ProductsMoienKolli.ReportSource = resources.GetString("stiReport_ProductsMoienKolli.ReportSource");
            this.stiReport_ProductsMoienKolli.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_ProductsMoienKolli.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_ProductsMoienKolli.StoreImagesInResources = true;
            this.stiReport_ProductsMoienKolli.UseProgressInThread = false;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.productMoien_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات";
            // 
            // stiReport_ProductsMoienMonthly
            // 
            this.stiReport_ProductsMoienMonthly.CookieContainer = null;
            this.stiReport_ProductsMoienMonthly.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_ProductsMoienMonthly.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_ProductsMoienMonthly.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_ProductsMoienMonthly.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_ProductsMoienMonthly.ReportAlias = "Report";
            this.stiReport_ProductsMoienMonthly.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_ProductsMoienMonthly.ReportGuid = "2086dc52b95e47a5b68d91f9b67eb730";
            this.stiReport_ProductsMoienMonthly.ReportName = "Report";
            this.stiReport_ProductsMoienMonthly.ReportSource = resources.GetString("stiReport_ProductsMoienMonthly.ReportSource");
            this.stiReport_ProductsMoienMonthly.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_ProductsMoienMonthly.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_ProductsMoienMonthly.StoreImagesInResources = true;
            this.stiReport_ProductsMoienMonthly.UseProgressInThread = false;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.productMoien_DataSet1;
            this.stiReportDataSource3.Name = "جدول اطلاعات";
            // 
            // ProductsMoien_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 473);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "ProductsMoien_PreviewReport";
            this.Text = "ProductsMoien_PreviewReport";
            this.Load += new System.EventHandler(this.ProductsMoien_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_InvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NamayeshType)).EndInit();
            this.groupControl_NamayeshType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_NamayeshType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ShiftType)).EndInit();
            this.groupControl_ShiftType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Shift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ShiftType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productMoien_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NewPageAfter.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_InvoiceType;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceType;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_Mabayn2;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.LabelControl labelControl_Mabayn1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SubGroup;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MainGroup;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Anbar;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Vaseteh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        private DevExpress.XtraEditors.GroupControl groupControl_NamayeshType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_NamayeshType;
        private DevExpress.XtraEditors.GroupControl groupControl_ShiftType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Shift;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ShiftType;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Year;

        private Stimulsoft.Report.StiReport stiReport_ProductsMoienWithDetail;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private stiDataSet.ProductMoien_DataSet productMoien_DataSet1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NewPageAfter;
        private Stimulsoft.Report.StiReport stiReport_ProductsMoienKolli;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private Stimulsoft.Report.StiReport stiReport_ProductsMoienMonthly;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
    }
}
