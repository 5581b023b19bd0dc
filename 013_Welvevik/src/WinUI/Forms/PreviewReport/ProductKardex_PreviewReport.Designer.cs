namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class ProductKardex_PreviewReport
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductKardex_PreviewReport));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_RavesheMohasebeh = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_RavesheMohasebeh = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_NoeReport = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_NoeReport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_NoeKardex = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_NoeKardex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SubGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MainGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Product = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_ToDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Customer = new DevExpress.XtraEditors.CheckEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.stiReport_KardexTedadi = new Stimulsoft.Report.StiReport();
            this.productKardexTedadi_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات کاردکس تعدادی", this.productKardexTedadi_DataSet1);
            this.productKardex_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات کاردکس", this.productKardex_DataSet1);
            this.stiReport_KardexRiali = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("اطلاعات کاردکس", this.productKardex_DataSet1);
            this.checkEdit_NoShowVaredehSadereh = new DevExpress.XtraEditors.CheckEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RavesheMohasebeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NoeReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NoeKardex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productKardexTedadi_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productKardex_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowVaredehSadereh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 461);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(611, 80);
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
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(611, 461);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEdit_NoShowVaredehSadereh);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Customer);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Customer);
            this.xtraTabPage1.Controls.Add(this.groupControl_Date);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Controls.Add(this.labelControl_Product);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Anbar);
            this.xtraTabPage1.Controls.Add(this.labelControl_SubGroup);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_MainGroup);
            this.xtraTabPage1.Controls.Add(this.labelControl_MainGroup);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_SubGroup);
            this.xtraTabPage1.Controls.Add(this.labelControl_Anbar);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Product);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(605, 414);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Product, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Anbar, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_SubGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_MainGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_MainGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SubGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Anbar, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Product, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_Date, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_NoShowVaredehSadereh, 0);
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl_RavesheMohasebeh);
            this.panelControl1.Controls.Add(this.comboBoxEdit_RavesheMohasebeh);
            this.panelControl1.Controls.Add(this.labelControl_NoeReport);
            this.panelControl1.Controls.Add(this.comboBoxEdit_NoeReport);
            this.panelControl1.Controls.Add(this.labelControl_NoeKardex);
            this.panelControl1.Controls.Add(this.comboBoxEdit_NoeKardex);
            this.panelControl1.Location = new System.Drawing.Point(336, 128);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(258, 93);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl_RavesheMohasebeh
            // 
            this.labelControl_RavesheMohasebeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RavesheMohasebeh.Appearance.Options.UseFont = true;
            this.labelControl_RavesheMohasebeh.Location = new System.Drawing.Point(179, 62);
            this.labelControl_RavesheMohasebeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RavesheMohasebeh.Name = "labelControl_RavesheMohasebeh";
            this.labelControl_RavesheMohasebeh.Size = new System.Drawing.Size(69, 13);
            this.labelControl_RavesheMohasebeh.TabIndex = 8;
            this.labelControl_RavesheMohasebeh.Text = "روش محاسبه :";
            // 
            // comboBoxEdit_RavesheMohasebeh
            // 
            this.comboBoxEdit_RavesheMohasebeh.Location = new System.Drawing.Point(5, 59);
            this.comboBoxEdit_RavesheMohasebeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_RavesheMohasebeh.Name = "comboBoxEdit_RavesheMohasebeh";
            this.comboBoxEdit_RavesheMohasebeh.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_RavesheMohasebeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_RavesheMohasebeh.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_RavesheMohasebeh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_RavesheMohasebeh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_RavesheMohasebeh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_RavesheMohasebeh.Properties.Items.AddRange(new object[] {
            "آخرین قیمت",
            "قیمت میانگین"});
            this.comboBoxEdit_RavesheMohasebeh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_RavesheMohasebeh.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEdit_RavesheMohasebeh.TabIndex = 7;
            // 
            // labelControl_NoeReport
            // 
            this.labelControl_NoeReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NoeReport.Appearance.Options.UseFont = true;
            this.labelControl_NoeReport.Location = new System.Drawing.Point(179, 39);
            this.labelControl_NoeReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NoeReport.Name = "labelControl_NoeReport";
            this.labelControl_NoeReport.Size = new System.Drawing.Size(55, 13);
            this.labelControl_NoeReport.TabIndex = 6;
            this.labelControl_NoeReport.Text = "نوع گزارش :";
            // 
            // comboBoxEdit_NoeReport
            // 
            this.comboBoxEdit_NoeReport.Location = new System.Drawing.Point(5, 37);
            this.comboBoxEdit_NoeReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_NoeReport.Name = "comboBoxEdit_NoeReport";
            this.comboBoxEdit_NoeReport.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_NoeReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_NoeReport.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_NoeReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_NoeReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_NoeReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_NoeReport.Properties.Items.AddRange(new object[] {
            "نمایش با ریز امانی",
            "نمایش بدون ریز امانی"});
            this.comboBoxEdit_NoeReport.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_NoeReport.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEdit_NoeReport.TabIndex = 5;
            // 
            // labelControl_NoeKardex
            // 
            this.labelControl_NoeKardex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NoeKardex.Appearance.Options.UseFont = true;
            this.labelControl_NoeKardex.Location = new System.Drawing.Point(179, 16);
            this.labelControl_NoeKardex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NoeKardex.Name = "labelControl_NoeKardex";
            this.labelControl_NoeKardex.Size = new System.Drawing.Size(61, 13);
            this.labelControl_NoeKardex.TabIndex = 4;
            this.labelControl_NoeKardex.Text = "نوع کاردکس :";
            // 
            // comboBoxEdit_NoeKardex
            // 
            this.comboBoxEdit_NoeKardex.Location = new System.Drawing.Point(5, 14);
            this.comboBoxEdit_NoeKardex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_NoeKardex.Name = "comboBoxEdit_NoeKardex";
            this.comboBoxEdit_NoeKardex.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_NoeKardex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_NoeKardex.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_NoeKardex.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_NoeKardex.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_NoeKardex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_NoeKardex.Properties.Items.AddRange(new object[] {
            "کاردکس تعدادی",
            "کاردکس ریالی"});
            this.comboBoxEdit_NoeKardex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_NoeKardex.Size = new System.Drawing.Size(170, 20);
            this.comboBoxEdit_NoeKardex.TabIndex = 3;
            this.comboBoxEdit_NoeKardex.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_NoeKardex_SelectedIndexChanged);
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(21, 180);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_SubGroup.TabIndex = 51;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            this.lookUpEdit_SubGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_SubGroup_EditValueChanged);
            this.lookUpEdit_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SubGroup_KeyPress);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(21, 157);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_MainGroup.TabIndex = 50;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            this.lookUpEdit_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_MainGroup_KeyPress);
            // 
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(21, 135);
            this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Anbar.TabIndex = 49;
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            this.lookUpEdit_Anbar.EditValueChanged += new System.EventHandler(this.lookUpEdit_Anbar_EditValueChanged);
            this.lookUpEdit_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Anbar_KeyPress);
            // 
            // lookUpEdit_Product
            // 
            this.lookUpEdit_Product.Location = new System.Drawing.Point(21, 201);
            this.lookUpEdit_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Product.Name = "lookUpEdit_Product";
            this.lookUpEdit_Product.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Product.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Product.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Product.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Product.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Product.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Product.TabIndex = 52;
            this.lookUpEdit_Product.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Product_QueryPopUp);
            this.lookUpEdit_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Product_KeyPress);
            // 
            // labelControl_SubGroup
            // 
            this.labelControl_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SubGroup.Appearance.Options.UseFont = true;
            this.labelControl_SubGroup.Location = new System.Drawing.Point(228, 183);
            this.labelControl_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SubGroup.Name = "labelControl_SubGroup";
            this.labelControl_SubGroup.Size = new System.Drawing.Size(61, 13);
            this.labelControl_SubGroup.TabIndex = 55;
            this.labelControl_SubGroup.Text = "گروه فرعی  :";
            // 
            // labelControl_MainGroup
            // 
            this.labelControl_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MainGroup.Appearance.Options.UseFont = true;
            this.labelControl_MainGroup.Location = new System.Drawing.Point(228, 160);
            this.labelControl_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MainGroup.Name = "labelControl_MainGroup";
            this.labelControl_MainGroup.Size = new System.Drawing.Size(57, 13);
            this.labelControl_MainGroup.TabIndex = 54;
            this.labelControl_MainGroup.Text = "گروه اصلی :";
            // 
            // labelControl_Anbar
            // 
            this.labelControl_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Anbar.Appearance.Options.UseFont = true;
            this.labelControl_Anbar.Location = new System.Drawing.Point(228, 137);
            this.labelControl_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.labelControl_Anbar.Size = new System.Drawing.Size(24, 13);
            this.labelControl_Anbar.TabIndex = 53;
            this.labelControl_Anbar.Text = "انبار :";
            // 
            // labelControl_Product
            // 
            this.labelControl_Product.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Product.Appearance.Options.UseFont = true;
            this.labelControl_Product.Location = new System.Drawing.Point(228, 204);
            this.labelControl_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Product.Name = "labelControl_Product";
            this.labelControl_Product.Size = new System.Drawing.Size(38, 13);
            this.labelControl_Product.TabIndex = 57;
            this.labelControl_Product.Text = "نام کالا :";
            // 
            // groupControl_Date
            // 
            this.groupControl_Date.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.Appearance.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Date.Controls.Add(this.dateEdit_ToDate);
            this.groupControl_Date.Controls.Add(this.labelControl_ToDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_FromDate);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(211, 235);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(383, 132);
            this.groupControl_Date.TabIndex = 67;
            this.groupControl_Date.Text = "محدوه تاریخ";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(26, 87);
            this.dateEdit_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_ToDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ToDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_ToDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ToDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_ToDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ToDate.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_ToDate.TabIndex = 41;
            // 
            // labelControl_ToDate
            // 
            this.labelControl_ToDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ToDate.Appearance.Options.UseFont = true;
            this.labelControl_ToDate.Location = new System.Drawing.Point(125, 89);
            this.labelControl_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ToDate.Name = "labelControl_ToDate";
            this.labelControl_ToDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_ToDate.TabIndex = 40;
            this.labelControl_ToDate.Text = "و";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(135, 87);
            this.dateEdit_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_FromDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FromDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_FromDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_FromDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_FromDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_FromDate.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_FromDate.TabIndex = 39;
            // 
            // radioGroup_Date
            // 
            this.radioGroup_Date.Location = new System.Drawing.Point(15, 27);
            this.radioGroup_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_Date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش کل کاردکس "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش مابین تاریخهای ")});
            this.radioGroup_Date.Size = new System.Drawing.Size(352, 95);
            this.radioGroup_Date.TabIndex = 0;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(270, 371);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Customer.TabIndex = 68;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            this.lookUpEdit_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Customer_KeyPress);
            // 
            // checkEdit_Customer
            // 
            this.checkEdit_Customer.Location = new System.Drawing.Point(477, 372);
            this.checkEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Customer.Name = "checkEdit_Customer";
            this.checkEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Customer.Properties.Caption = "طرف حساب خاص";
            this.checkEdit_Customer.Size = new System.Drawing.Size(112, 19);
            this.checkEdit_Customer.TabIndex = 69;
            this.checkEdit_Customer.CheckedChanged += new System.EventHandler(this.checkEdit_Customer_CheckedChanged);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // stiReport_KardexTedadi
            // 
            this.stiReport_KardexTedadi.CookieContainer = null;
            this.stiReport_KardexTedadi.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_KardexTedadi.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_KardexTedadi.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_KardexTedadi.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_KardexTedadi.ReportAlias = "Report";
            this.stiReport_KardexTedadi.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_KardexTedadi.ReportGuid = "0cff6b5e390a4b4d841c6076be3cc9e8";
            this.stiReport_KardexTedadi.ReportName = "Report";
            this.stiReport_KardexTedadi.ReportSource = resources.GetString("stiReport_KardexTedadi.ReportSource");
            this.stiReport_KardexTedadi.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_KardexTedadi.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_KardexTedadi.StoreImagesInResources = true;
            this.stiReport_KardexTedadi.UseProgressInThread = false;
            // 
            // productKardexTedadi_DataSet1
            // 
            this.productKardexTedadi_DataSet1.DataSetName = "اطلاعات کاردکس تعدادی";
            this.productKardexTedadi_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.productKardexTedadi_DataSet1;
            this.stiReportDataSource3.Name = "اطلاعات کاردکس تعدادی";
            // 
            // productKardex_DataSet1
            // 
            this.productKardex_DataSet1.DataSetName = "اطلاعات کاردکس";
            this.productKardex_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.productKardex_DataSet1;
            this.stiReportDataSource1.Name = "اطلاعات کاردکس";
            // 
            // stiReport_KardexRiali
            // 
            this.stiReport_KardexRiali.CookieContainer = null;
            this.stiReport_KardexRiali.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_KardexRiali.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_KardexRiali.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_KardexRiali.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_KardexRiali.ReportAlias = "Report";
            this.stiReport_KardexRiali.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_KardexRiali.ReportGuid = "86587e64e3834c529f4d912fca94627c";
            this.stiReport_KardexRiali.ReportName = "Report";
            this.stiReport_KardexRiali.ReportSource = resources.GetString("stiReport_KardexRiali.ReportSource");
            this.stiReport_KardexRiali.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_KardexRiali.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_KardexRiali.StoreImagesInResources = true;
            this.stiReport_KardexRiali.UseProgressInThread = false;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.productKardex_DataSet1;
            this.stiReportDataSource2.Name = "اطلاعات کاردکس";
            // 
            // checkEdit_NoShowVaredehSadereh
            // 
            this.checkEdit_NoShowVaredehSadereh.Location = new System.Drawing.Point(441, 394);
            this.checkEdit_NoShowVaredehSadereh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_NoShowVaredehSadereh.Name = "checkEdit_NoShowVaredehSadereh";
            this.checkEdit_NoShowVaredehSadereh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_NoShowVaredehSadereh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_NoShowVaredehSadereh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoShowVaredehSadereh.Properties.AutoWidth = true;
            this.checkEdit_NoShowVaredehSadereh.Properties.Caption = "عدم نمایش منقول از صفحه";
            this.checkEdit_NoShowVaredehSadereh.Size = new System.Drawing.Size(147, 19);
            this.checkEdit_NoShowVaredehSadereh.TabIndex = 70;
            // 
            // ProductKardex_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 541);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "ProductKardex_PreviewReport";
            this.Text = "ProductKardex_PreviewReport";
            this.Load += new System.EventHandler(this.ProductKardex_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_RavesheMohasebeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NoeReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NoeKardex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            this.groupControl_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productKardexTedadi_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productKardex_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowVaredehSadereh.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_RavesheMohasebeh;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_RavesheMohasebeh;
        private DevExpress.XtraEditors.LabelControl labelControl_NoeReport;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_NoeReport;
        private DevExpress.XtraEditors.LabelControl labelControl_NoeKardex;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_NoeKardex;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Product;
        private DevExpress.XtraEditors.LabelControl labelControl_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_MainGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_Product;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl_ToDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Customer;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private Stimulsoft.Report.StiReport stiReport_KardexTedadi;
        private Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet productKardex_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.StiReport stiReport_KardexRiali;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NoShowVaredehSadereh;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private Welvevik.WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet productKardexTedadi_DataSet1;
    }
}
