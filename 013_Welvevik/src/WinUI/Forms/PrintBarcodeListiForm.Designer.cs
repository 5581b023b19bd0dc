namespace Welvevik.WinUI.Forms
{
    partial class PrintBarcodeListiForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintBarcodeListiForm));
            this.panel_Top = new System.Windows.Forms.Panel();
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_BarcodePrinterSetting = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_BarcodePrinterName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BarcodePrinterName = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_BarcodeLablePrintDirect = new DevExpress.XtraEditors.CheckEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemTextEdit_FewPrint = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.stiReport_BarcodeLablePrint = new Stimulsoft.Report.StiReport();
            this.barcodePrint_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.BarcodePrint_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات کالا", this.barcodePrint_DataSet1);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات کالا", this.barcodePrint_DataSet1);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_ChangeAllFewByExist = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ChangeAllFewPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DellOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DellAllRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetProductFromAndroidCheckPrice = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.simpleButton_AdvancedForm = new DevExpress.XtraEditors.SimpleButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BarcodePrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarcodeLablePrintDirect.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_FewPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePrint_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_AdvancedForm);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 393);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(741, 63);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_AdvancedForm, 0);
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
            this.simpleButton_Taeed.Text = "پیش نمایش  F3";
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Top.Controls.Add(this.lookUpEdit_ActiveReport);
            this.panel_Top.Controls.Add(this.labelControl_ActiveReport);
            this.panel_Top.Controls.Add(this.simpleButton_BarcodePrinterSetting);
            this.panel_Top.Controls.Add(this.textEdit_BarcodePrinterName);
            this.panel_Top.Controls.Add(this.labelControl_BarcodePrinterName);
            this.panel_Top.Controls.Add(this.checkEdit_BarcodeLablePrintDirect);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(741, 96);
            this.panel_Top.TabIndex = 0;
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(124, 54);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(302, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 37;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(433, 58);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 36;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // simpleButton_BarcodePrinterSetting
            // 
            this.simpleButton_BarcodePrinterSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BarcodePrinterSetting.Appearance.Options.UseFont = true;
            this.simpleButton_BarcodePrinterSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_BarcodePrinterSetting.ImageOptions.Image")));
            this.simpleButton_BarcodePrinterSetting.Location = new System.Drawing.Point(9, 31);
            this.simpleButton_BarcodePrinterSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_BarcodePrinterSetting.Name = "simpleButton_BarcodePrinterSetting";
            this.simpleButton_BarcodePrinterSetting.Size = new System.Drawing.Size(111, 43);
            this.simpleButton_BarcodePrinterSetting.TabIndex = 29;
            this.simpleButton_BarcodePrinterSetting.Text = "تنظیم چاپگر";
            this.simpleButton_BarcodePrinterSetting.Click += new System.EventHandler(this.simpleButton_BarcodePrinterSetting_Click);
            // 
            // textEdit_BarcodePrinterName
            // 
            this.textEdit_BarcodePrinterName.EditValue = "";
            this.textEdit_BarcodePrinterName.Location = new System.Drawing.Point(124, 28);
            this.textEdit_BarcodePrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BarcodePrinterName.Name = "textEdit_BarcodePrinterName";
            this.textEdit_BarcodePrinterName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BarcodePrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BarcodePrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BarcodePrinterName.Properties.MaxLength = 50;
            this.textEdit_BarcodePrinterName.Properties.ReadOnly = true;
            this.textEdit_BarcodePrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BarcodePrinterName.Size = new System.Drawing.Size(302, 20);
            this.textEdit_BarcodePrinterName.TabIndex = 28;
            // 
            // labelControl_BarcodePrinterName
            // 
            this.labelControl_BarcodePrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BarcodePrinterName.Appearance.Options.UseFont = true;
            this.labelControl_BarcodePrinterName.Location = new System.Drawing.Point(431, 32);
            this.labelControl_BarcodePrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BarcodePrinterName.Name = "labelControl_BarcodePrinterName";
            this.labelControl_BarcodePrinterName.Size = new System.Drawing.Size(47, 13);
            this.labelControl_BarcodePrinterName.TabIndex = 27;
            this.labelControl_BarcodePrinterName.Text = "نام چاپگر :";
            // 
            // checkEdit_BarcodeLablePrintDirect
            // 
            this.checkEdit_BarcodeLablePrintDirect.Location = new System.Drawing.Point(283, 5);
            this.checkEdit_BarcodeLablePrintDirect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_BarcodeLablePrintDirect.Name = "checkEdit_BarcodeLablePrintDirect";
            this.checkEdit_BarcodeLablePrintDirect.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_BarcodeLablePrintDirect.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_BarcodeLablePrintDirect.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BarcodeLablePrintDirect.Properties.AutoWidth = true;
            this.checkEdit_BarcodeLablePrintDirect.Properties.Caption = "چاپ بارکد بدون پیش نمایش و بطور مستقیم چاپ گردد";
            this.checkEdit_BarcodeLablePrintDirect.Size = new System.Drawing.Size(265, 19);
            this.checkEdit_BarcodeLablePrintDirect.TabIndex = 10;
            this.checkEdit_BarcodeLablePrintDirect.CheckedChanged += new System.EventHandler(this.checkEdit_BarcodeLablePrintDirect_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 96);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(741, 297);
            this.panel2.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_FewPrint});
            this.gridControl1.Size = new System.Drawing.Size(737, 293);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // repositoryItemTextEdit_FewPrint
            // 
            this.repositoryItemTextEdit_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_FewPrint.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_FewPrint.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit_FewPrint.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_FewPrint.EditFormat.FormatString = "N0";
            this.repositoryItemTextEdit_FewPrint.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_FewPrint.MaxLength = 3;
            this.repositoryItemTextEdit_FewPrint.Name = "repositoryItemTextEdit_FewPrint";
            this.repositoryItemTextEdit_FewPrint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_FewPrint_KeyPress);
            // 
            // stiReport_BarcodeLablePrint
            // 
            this.stiReport_BarcodeLablePrint.CookieContainer = null;
            this.stiReport_BarcodeLablePrint.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_BarcodeLablePrint.Key = "f4f9fcb0e19a40bf9b3f7a41ae20afe8";
            this.stiReport_BarcodeLablePrint.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_BarcodeLablePrint.ReportAlias = "Report";
            this.stiReport_BarcodeLablePrint.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_BarcodeLablePrint.ReportGuid = "b49c2fca3eb04446b6756c06dca115aa";
            this.stiReport_BarcodeLablePrint.ReportName = "Report";
            this.stiReport_BarcodeLablePrint.ReportSource = resources.GetString("stiReport_BarcodeLablePrint.ReportSource");
            this.stiReport_BarcodeLablePrint.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_BarcodeLablePrint.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_BarcodeLablePrint.StoreImagesInResources = true;
            this.stiReport_BarcodeLablePrint.UseProgressInThread = false;
            // 
            // barcodePrint_DataSet1
            // 
            this.barcodePrint_DataSet1.DataSetName = "جدول اطلاعات کالا";
            this.barcodePrint_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.barcodePrint_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات کالا";
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.barcodePrint_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات کالا";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeAllFewByExist),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeAllFewPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DellOneRow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DellAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductFromAndroidCheckPrice, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_ChangeAllFewByExist
            // 
            this.barButtonItem_ChangeAllFewByExist.Caption = "تغییر تعداد لیبل ، طبق موجودی کالا";
            this.barButtonItem_ChangeAllFewByExist.Id = 3;
            this.barButtonItem_ChangeAllFewByExist.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ChangeAllFewByExist.ImageOptions.Image")));
            this.barButtonItem_ChangeAllFewByExist.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ChangeAllFewByExist.ImageOptions.LargeImage")));
            this.barButtonItem_ChangeAllFewByExist.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.barButtonItem_ChangeAllFewByExist.Name = "barButtonItem_ChangeAllFewByExist";
            this.barButtonItem_ChangeAllFewByExist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeAllFewByExist_ItemClick);
            // 
            // barButtonItem_ChangeAllFewPrint
            // 
            this.barButtonItem_ChangeAllFewPrint.Caption = "تغییر کلی تعداد لیبل";
            this.barButtonItem_ChangeAllFewPrint.Id = 0;
            this.barButtonItem_ChangeAllFewPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ChangeAllFewPrint.ImageOptions.Image")));
            this.barButtonItem_ChangeAllFewPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.barButtonItem_ChangeAllFewPrint.Name = "barButtonItem_ChangeAllFewPrint";
            this.barButtonItem_ChangeAllFewPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeAllFewPrint_ItemClick);
            // 
            // barButtonItem_DellOneRow
            // 
            this.barButtonItem_DellOneRow.Caption = "حذف سطر جاری";
            this.barButtonItem_DellOneRow.Id = 1;
            this.barButtonItem_DellOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DellOneRow.ImageOptions.Image")));
            this.barButtonItem_DellOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DellOneRow.Name = "barButtonItem_DellOneRow";
            this.barButtonItem_DellOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DellOneRow_ItemClick);
            // 
            // barButtonItem_DellAllRow
            // 
            this.barButtonItem_DellAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DellAllRow.Id = 2;
            this.barButtonItem_DellAllRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DellAllRow.ImageOptions.Image")));
            this.barButtonItem_DellAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.barButtonItem_DellAllRow.Name = "barButtonItem_DellAllRow";
            this.barButtonItem_DellAllRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DellAllRow_ItemClick);
            // 
            // barButtonItem_SelectAll
            // 
            this.barButtonItem_SelectAll.Caption = "انتخاب همه";
            this.barButtonItem_SelectAll.Id = 9;
            this.barButtonItem_SelectAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectAll.ImageOptions.Image")));
            this.barButtonItem_SelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItem_SelectAll.Name = "barButtonItem_SelectAll";
            this.barButtonItem_SelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectAll_ItemClick);
            // 
            // barButtonItem_GetProductFromAndroidCheckPrice
            // 
            this.barButtonItem_GetProductFromAndroidCheckPrice.Caption = "فراخوانی کالا از اپ اندرویدی کنترل قیمت و موجودی";
            this.barButtonItem_GetProductFromAndroidCheckPrice.Id = 10;
            this.barButtonItem_GetProductFromAndroidCheckPrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetProductFromAndroidCheckPrice.ImageOptions.Image")));
            this.barButtonItem_GetProductFromAndroidCheckPrice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonItem_GetProductFromAndroidCheckPrice.Name = "barButtonItem_GetProductFromAndroidCheckPrice";
            this.barButtonItem_GetProductFromAndroidCheckPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetProductFromAndroidCheckPrice_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_ChangeAllFewPrint,
            this.barButtonItem_DellOneRow,
            this.barButtonItem_DellAllRow,
            this.barButtonItem_ChangeAllFewByExist,
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid,
            this.barButtonItem_SelectAll,
            this.barButtonItem_GetProductFromAndroidCheckPrice});
            this.barManager1.MaxItemId = 11;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.Caption = "فیلتر خودکار";
            this.barCheckItem_AutoFilterRow.Id = 4;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_FindPanel.Id = 5;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_GroupPanel.Id = 6;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_RestoreToDefault.Id = 7;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Id = 8;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage")));
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(741, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 456);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(741, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 456);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(741, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 456);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(332, 6);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Name = "simpleButton_AdvancedForm";
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(160, 49);
            this.simpleButton_AdvancedForm.TabIndex = 3;
            this.simpleButton_AdvancedForm.Text = "طراحی توسط کاربر  F7";
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // PrintBarcodeListiForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 483);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PrintBarcodeListiForm";
            this.Text = "PrintBarcodeListiForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrintBarcodeListiForm_FormClosed);
            this.Load += new System.EventHandler(this.PrintBarcodeListiForm_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BarcodePrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BarcodeLablePrintDirect.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_FewPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodePrint_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_FewPrint;
        private Stimulsoft.Report.StiReport stiReport_BarcodeLablePrint;
        private Welvevik.WinUI.Forms.stiDataSet.BarcodePrint_DataSet barcodePrint_DataSet1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeAllFewPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellAllRow;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_AdvancedForm;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BarcodeLablePrintDirect;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BarcodePrinterSetting;
        private DevExpress.XtraEditors.TextEdit textEdit_BarcodePrinterName;
        private DevExpress.XtraEditors.LabelControl labelControl_BarcodePrinterName;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeAllFewByExist;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductFromAndroidCheckPrice;
    }
}
