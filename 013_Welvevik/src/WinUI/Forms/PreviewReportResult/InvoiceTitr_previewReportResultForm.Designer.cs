namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    partial class InvoiceTitr_previewReportResultForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private Stimulsoft.Report.StiReport stiReport_InvoiceTitr;
        private Welvevik.WinUI.Forms.stiDataSet.InvoiceTitr_DataSet invoiceTitr_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintStimulSelectedRows;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceTitr_previewReportResultForm));
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_PrintStimulSelectedRows = new DevExpress.XtraBars.BarButtonItem();
            this.stiReport_InvoiceTitr = new Stimulsoft.Report.StiReport();
            this.invoiceTitr_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTitr_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول فاکتور بصورت تیتر", this.invoiceTitr_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTitr_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(853, 456);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PrintStimulSelectedRows});
            this.barManager1.MaxItemId = 9;
            // 
            // bar3
            // 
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
            // barStaticItem_ProgressText
            // 
            this.barStaticItem_ProgressText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_ProgressText.ImageOptions.Image")));
            this.barStaticItem_ProgressText.ItemAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseForeColor = true;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintStimulSelectedRows)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_PrintStimulSelectedRows
            // 
            this.barButtonItem_PrintStimulSelectedRows.Caption = "پیش نمایش طراحی شده ردیفهای انتخاب شده";
            this.barButtonItem_PrintStimulSelectedRows.Id = 8;
            this.barButtonItem_PrintStimulSelectedRows.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonItem_PrintStimulSelectedRows.Name = "barButtonItem_PrintStimulSelectedRows";
            this.barButtonItem_PrintStimulSelectedRows.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_PrintStimulSelectedRows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintStimulSelectedRows_ItemClick);
            // 
            // stiReport_InvoiceTitr
            // 
            this.stiReport_InvoiceTitr.CookieContainer = null;
            this.stiReport_InvoiceTitr.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceTitr.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_InvoiceTitr.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceTitr.ReportAlias = "Report";
            this.stiReport_InvoiceTitr.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_InvoiceTitr.ReportGuid = "f530bbbb823c4472be31ea596b035914";
            this.stiReport_InvoiceTitr.ReportName = "Report";
            this.stiReport_InvoiceTitr.ReportSource = resources.GetString("stiReport_InvoiceTitr.ReportSource");
            this.stiReport_InvoiceTitr.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceTitr.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceTitr.StoreImagesInResources = true;
            this.stiReport_InvoiceTitr.UseProgressInThread = false;
            // 
            // invoiceTitr_DataSet1
            // 
            this.invoiceTitr_DataSet1.DataSetName = "جدول فاکتور بصورت تیتر";
            this.invoiceTitr_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.invoiceTitr_DataSet1;
            this.stiReportDataSource1.Name = "جدول فاکتور بصورت تیتر";
            // 
            // InvoiceTitr_previewReportResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 499);
            this.Name = "InvoiceTitr_previewReportResultForm";
            this.Text = "InvoiceTitr_previewReportResultForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PreviewReportResultForm_FormClosed);
            this.Load += new System.EventHandler(this.PreviewReportResultForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTitr_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
