namespace Welvevik.WinUI.Forms
{
    partial class InvoiceTajmieeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceTajmieeForm));
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.comboBoxEdit_InvoiceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_InvoiceType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Mabayn2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Mabayn1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_DontshowZeroRow = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.stiReport_invoiceTajmiee = new Stimulsoft.Report.StiReport();
            this.invoiceTajmiee_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTajmiee_DataSet();
            this.barButtonItem_PrintByDesign = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DesingReport = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_InvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontshowZeroRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTajmiee_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(606, 487);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PrintByDesign,
            this.barButtonItem_DesingReport});
            this.barManager1.MaxItemId = 9;
            // 
            // bar3
            // 
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintByDesign, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DesingReport)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            // 
            // barCheckItem_ShowViewCaption
            // 
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // dockManager1
            // 
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            // 
            // dockPanel1
            // 
            this.dockPanel1.AutoScroll = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("b0e963b7-132e-49ec-995a-badd3e856125");
            this.dockPanel1.Location = new System.Drawing.Point(606, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(258, 200);
            this.dockPanel1.Size = new System.Drawing.Size(258, 487);
            this.dockPanel1.Text = "فیلترگزاری";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.comboBoxEdit_InvoiceType);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceType);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Mabayn2);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_RefreshList);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Mabayn1);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_DontshowZeroRow);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_Mabayn2);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_Mabayn1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(249, 460);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // comboBoxEdit_InvoiceType
            // 
            this.comboBoxEdit_InvoiceType.Location = new System.Drawing.Point(19, 12);
            this.comboBoxEdit_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_InvoiceType.Name = "comboBoxEdit_InvoiceType";
            this.comboBoxEdit_InvoiceType.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_InvoiceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_InvoiceType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_InvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_InvoiceType.Properties.Items.AddRange(new object[] {
            "فروش",
            "خرید",
            "برگشت از فروش",
            "برگشت از خرید",
            "ضایعات",
            "مصرفی"});
            this.comboBoxEdit_InvoiceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_InvoiceType.Size = new System.Drawing.Size(152, 20);
            this.comboBoxEdit_InvoiceType.TabIndex = 212;
            // 
            // labelControl_InvoiceType
            // 
            this.labelControl_InvoiceType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_InvoiceType.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceType.Location = new System.Drawing.Point(180, 14);
            this.labelControl_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceType.Name = "labelControl_InvoiceType";
            this.labelControl_InvoiceType.Size = new System.Drawing.Size(51, 13);
            this.labelControl_InvoiceType.TabIndex = 211;
            this.labelControl_InvoiceType.Text = "نوع فاکتور :";
            // 
            // labelControl_Mabayn2
            // 
            this.labelControl_Mabayn2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Mabayn2.Appearance.Options.UseFont = true;
            this.labelControl_Mabayn2.Location = new System.Drawing.Point(180, 62);
            this.labelControl_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mabayn2.Name = "labelControl_Mabayn2";
            this.labelControl_Mabayn2.Size = new System.Drawing.Size(37, 13);
            this.labelControl_Mabayn2.TabIndex = 216;
            this.labelControl_Mabayn2.Text = "تا تاریخ :";
            // 
            // simpleButton_RefreshList
            // 
            this.simpleButton_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RefreshList.ImageOptions.Image")));
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(19, 121);
            this.simpleButton_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(201, 37);
            this.simpleButton_RefreshList.TabIndex = 210;
            this.simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);
            // 
            // labelControl_Mabayn1
            // 
            this.labelControl_Mabayn1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Mabayn1.Appearance.Options.UseFont = true;
            this.labelControl_Mabayn1.Location = new System.Drawing.Point(180, 39);
            this.labelControl_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mabayn1.Name = "labelControl_Mabayn1";
            this.labelControl_Mabayn1.Size = new System.Drawing.Size(38, 13);
            this.labelControl_Mabayn1.TabIndex = 217;
            this.labelControl_Mabayn1.Text = "از تاریخ :";
            // 
            // checkEdit_DontshowZeroRow
            // 
            this.checkEdit_DontshowZeroRow.Location = new System.Drawing.Point(83, 91);
            this.checkEdit_DontshowZeroRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_DontshowZeroRow.Name = "checkEdit_DontshowZeroRow";
            this.checkEdit_DontshowZeroRow.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_DontshowZeroRow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontshowZeroRow.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontshowZeroRow.Properties.AutoWidth = true;
            this.checkEdit_DontshowZeroRow.Properties.Caption = "عدم نمایش ردیفهای صفر";
            this.checkEdit_DontshowZeroRow.Size = new System.Drawing.Size(138, 19);
            this.checkEdit_DontshowZeroRow.TabIndex = 215;
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(85, 60);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Parmida_ActivePlusMultiKeys = true;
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
            this.dateEdit_Mabayn2.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 214;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(85, 37);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Parmida_ActivePlusMultiKeys = true;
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
            this.dateEdit_Mabayn1.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 213;
            // 
            // stiReport_invoiceTajmiee
            // 
            this.stiReport_invoiceTajmiee.CookieContainer = null;
            this.stiReport_invoiceTajmiee.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_invoiceTajmiee.Key = "ebcebc04d1ef4dd099a6733ed99eb7d9";
            this.stiReport_invoiceTajmiee.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_invoiceTajmiee.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_invoiceTajmiee.ReportAlias = "Report";
            this.stiReport_invoiceTajmiee.ReportGuid = "3e390c00386642c8845933661f168d74";
            this.stiReport_invoiceTajmiee.ReportName = "Report";
            this.stiReport_invoiceTajmiee.ReportSource = resources.GetString("stiReport_invoiceTajmiee.ReportSource");
            this.stiReport_invoiceTajmiee.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_invoiceTajmiee.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_invoiceTajmiee.StoreImagesInResources = true;
            this.stiReport_invoiceTajmiee.UseProgressInThread = false;
            // 
            // invoiceTajmiee_DataSet1
            // 
            this.invoiceTajmiee_DataSet1.DataSetName = "جدول تجمیعی روزانه فاکتور";
            this.invoiceTajmiee_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barButtonItem_PrintByDesign
            // 
            this.barButtonItem_PrintByDesign.Caption = "چاپ طراحی شده";
            this.barButtonItem_PrintByDesign.Id = 7;
            this.barButtonItem_PrintByDesign.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintByDesign.ImageOptions.Image")));
            this.barButtonItem_PrintByDesign.Name = "barButtonItem_PrintByDesign";
            this.barButtonItem_PrintByDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintByDesign_ItemClick);
            // 
            // barButtonItem_DesingReport
            // 
            this.barButtonItem_DesingReport.Caption = "طراحی چاپ توسط کاربر";
            this.barButtonItem_DesingReport.Id = 8;
            this.barButtonItem_DesingReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DesingReport.ImageOptions.Image")));
            this.barButtonItem_DesingReport.Name = "barButtonItem_DesingReport";
            this.barButtonItem_DesingReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DesingReport_ItemClick);
            // 
            // InvoiceTajmieeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 530);
            this.Controls.Add(this.dockPanel1);
            this.Name = "InvoiceTajmieeForm";
            this.Text = "InvoiceTajmieeForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceTajmieeForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceTajmieeForm_Load);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_InvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontshowZeroRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTajmiee_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_InvoiceType;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceType;
        private DevExpress.XtraEditors.LabelControl labelControl_Mabayn2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private DevExpress.XtraEditors.LabelControl labelControl_Mabayn1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DontshowZeroRow;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private Stimulsoft.Report.StiReport stiReport_invoiceTajmiee;
        private Welvevik.WinUI.Forms.stiDataSet.InvoiceTajmiee_DataSet invoiceTajmiee_DataSet1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintByDesign;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DesingReport;
    }
}
