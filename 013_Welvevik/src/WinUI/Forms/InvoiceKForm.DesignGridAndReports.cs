namespace Welvevik.WinUI.Forms
{
    partial class InvoiceKForm
    {
        private void InitializeGridAndReports()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.InvoiceKForm));
            this.textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductName_KeyDown);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(454, 35);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Name = "labelControl_ProductCodeInpopupContainerControlProductName";
            this.labelControl_ProductCodeInpopupContainerControlProductName.Size = new System.Drawing.Size(90, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductName.TabIndex = 17;
            this.labelControl_ProductCodeInpopupContainerControlProductName.Text = "قسمتی از نام کالا :";
            this.labelControl_ProductCodeInpopupContainerControlProductName.ToolTip = "قابلیت جستجوی چند کلمه ای وجود دارد";
            this.labelControl_ProductCodeInpopupContainerControlProductName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductCode
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(239, 8);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(209, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.TabIndex = 0;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown);
            // 
            // labelControl_ProductCodeInpopupContainerControlProductCode
            // 
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(454, 11);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(88, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.TabIndex = 12;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 218);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(604, 50);
            this.panelControl1.TabIndex = 14;
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image")));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(5, 7);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new System.Drawing.Size(145, 39);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.TabIndex = 2;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += new System.EventHandler(this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1191, 367);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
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
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.RowHeight = 32;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            this.gridView1.MasterRowCollapsing += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gridView1_MasterRowCollapsing);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // checkEdit_PrintInvoiceInPakhshJustNesieh
            // 
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Location = new System.Drawing.Point(354, 32);
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Name = "checkEdit_PrintInvoiceInPakhshJustNesieh";
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.AutoWidth = true;
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties.Caption = "چاپ فاکتور";
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_PrintInvoiceInPakhshJustNesieh.TabIndex = 54;
            // 
            // checkEdit_PrintHavaleh
            // 
            this.checkEdit_PrintHavaleh.Location = new System.Drawing.Point(437, 32);
            this.checkEdit_PrintHavaleh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintHavaleh.Name = "checkEdit_PrintHavaleh";
            this.checkEdit_PrintHavaleh.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_PrintHavaleh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintHavaleh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintHavaleh.Properties.AutoWidth = true;
            this.checkEdit_PrintHavaleh.Properties.Caption = "چاپ حواله";
            this.checkEdit_PrintHavaleh.Size = new System.Drawing.Size(68, 19);
            this.checkEdit_PrintHavaleh.TabIndex = 53;
            // 
            // checkEdit_PrintInvoice
            // 
            this.checkEdit_PrintInvoice.Location = new System.Drawing.Point(383, 10);
            this.checkEdit_PrintInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintInvoice.Name = "checkEdit_PrintInvoice";
            this.checkEdit_PrintInvoice.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_PrintInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintInvoice.Properties.AutoWidth = true;
            this.checkEdit_PrintInvoice.Properties.Caption = "چاپ فاکتور بعد از تایید";
            this.checkEdit_PrintInvoice.Size = new System.Drawing.Size(120, 19);
            this.checkEdit_PrintInvoice.TabIndex = 52;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_EstelamPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_RestoreFrom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromListMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectVaseteh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ReplaceRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MoienOfCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SoftwareSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeSpecificationOfProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RefreshProducts),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectFromProductList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DefineInOtherAnbar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Calculator),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Kardex),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetInvoiceFromMarkaz),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelRowComment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_ColumnValueChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetProductCodeFromTextFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintBarcodeListi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GardeshMazadKasriItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Sabegheh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SetExistByZeroByKharidInvoice)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // toolTipController_MenuButtons
            // 
            this.toolTipController_MenuButtons.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController_MenuButtons.Appearance.Options.UseFont = true;
            this.toolTipController_MenuButtons.AppearanceTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController_MenuButtons.AppearanceTitle.Options.UseFont = true;
            // 
            // invoiceFResid_DataSet1
            // 
            this.invoiceFResid_DataSet1.DataSetName = "اطلاعات رسید";
            this.invoiceFResid_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.invoiceFResid_DataSet1;
            this.stiReportDataSource2.Name = "اطلاعات رسید";
            // 
            // stiReport_InvoiceK
            // 
            this.stiReport_InvoiceK.CookieContainer = null;
            this.stiReport_InvoiceK.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceK.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceK.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceK.ReportAlias = "Report";
            this.stiReport_InvoiceK.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_InvoiceK.ReportGuid = "b22da5288c574e91a2905f49a7b7c6b9";
            this.stiReport_InvoiceK.ReportName = "Report";
            this.stiReport_InvoiceK.ReportSource = resources.GetString("stiReport_InvoiceK.ReportSource");
            this.stiReport_InvoiceK.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceK.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceK.StoreImagesInResources = true;
            this.stiReport_InvoiceK.UseProgressInThread = false;
            // 
            // invoiceK_DataSet
            // 
            this.invoiceK_DataSet.DataSetName = "جداول فاکتور خرید";
            this.invoiceK_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.invoiceK_DataSet;
            this.stiReportDataSource1.Name = "جداول فاکتور خرید";
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.invoiceK_DataSet;
            this.stiReportDataSource3.Name = "جداول فاکتور خرید";
            // 
            // stiReport_InvoiceFResid
            // 
            this.stiReport_InvoiceFResid.CookieContainer = null;
            this.stiReport_InvoiceFResid.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceFResid.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_InvoiceFResid.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_InvoiceFResid.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceFResid.ReportAlias = "Report";
            this.stiReport_InvoiceFResid.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_InvoiceFResid.ReportGuid = "0ea153e4b4424253a71a519df0709089";
            this.stiReport_InvoiceFResid.ReportName = "Report";
            this.stiReport_InvoiceFResid.ReportSource = resources.GetString("stiReport_InvoiceFResid.ReportSource");
            this.stiReport_InvoiceFResid.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceFResid.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceFResid.StoreImagesInResources = true;
            this.stiReport_InvoiceFResid.UseProgressInThread = false;
            // 
            // stiReport_HavalehK
            // 
            this.stiReport_HavalehK.CookieContainer = null;
            this.stiReport_HavalehK.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_HavalehK.Key = "6d2d49df3896443ca89679d8c59f58fd";
            this.stiReport_HavalehK.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_HavalehK.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_HavalehK.ReportAlias = "Report";
            this.stiReport_HavalehK.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport_HavalehK.ReportGuid = "76d18635650b44cb8d606178e74be367";
            this.stiReport_HavalehK.ReportName = "Report";
            this.stiReport_HavalehK.ReportSource = resources.GetString("stiReport_HavalehK.ReportSource");
            this.stiReport_HavalehK.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_HavalehK.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_HavalehK.StoreImagesInResources = true;
            this.stiReport_HavalehK.UseProgressInThread = false;
            // 
            // havalehK_DataSet1
            // 
            this.havalehK_DataSet1.DataSetName = "جداول رسید انبار فاکتور خرید";
            this.havalehK_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.havalehK_DataSet1;
            this.stiReportDataSource4.Name = "جداول رسید انبار فاکتور خرید";
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideVertical;
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.lookUpEdit_VasetehSatriForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.simpleButton_VasetehSatriForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.simpleButton_VasetehSatriForAllRowAccept);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.labelControl_VasetehSatriCodeForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.textEdit_VasetehSatriCodeForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.checkEdit_VasetehSatriForAllRow);
            this.panelControl_VasetehSatriForAllRow.Controls.Add(this.simpleButton_VasetehSatriCodeForAllRow);
            this.panelControl_VasetehSatriForAllRow.Location = new System.Drawing.Point(6, 3);
            this.panelControl_VasetehSatriForAllRow.Name = "panelControl_VasetehSatriForAllRow";
            this.panelControl_VasetehSatriForAllRow.Size = new System.Drawing.Size(421, 93);
            this.panelControl_VasetehSatriForAllRow.TabIndex = 50;
            // 
            // panelControl_Vaseteh
            // 
            this.panelControl_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl_Vaseteh.Controls.Add(this.textEdit_Porsant);
            this.panelControl_Vaseteh.Controls.Add(this.labelControl_Porsant);
            this.panelControl_Vaseteh.Controls.Add(this.lookUpEdit_Vaseteh);
            this.panelControl_Vaseteh.Controls.Add(this.textEdit_VasetehCode);
            this.panelControl_Vaseteh.Controls.Add(this.simpleButton_Vaseteh);
            this.panelControl_Vaseteh.Controls.Add(this.checkEdit_Vaseteh);
            this.panelControl_Vaseteh.Controls.Add(this.labelControl_VasetehCode);
            this.panelControl_Vaseteh.Controls.Add(this.simpleButton_VasetehCode);
            this.panelControl_Vaseteh.Location = new System.Drawing.Point(881, 3);
            this.panelControl_Vaseteh.Name = "panelControl_Vaseteh";
            this.panelControl_Vaseteh.Size = new System.Drawing.Size(301, 93);
            this.panelControl_Vaseteh.TabIndex = 51;
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerBottom.Controls.Add(this.dockPanel_BottomInvoice);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 592);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(1195, 19);
            // 
            // InvoiceKForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1215, 654);
            this.Controls.Add(this.groupControl_Invoice);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.dockPanel_TopInvoice);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InvoiceKForm";
            this.Text = "InvoiceKForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceKForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceKForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceKForm_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.hideContainerRight, 0);
            this.Controls.SetChildIndex(this.hideContainerBottom, 0);
            this.Controls.SetChildIndex(this.dockPanel_TopInvoice, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl_BottomInvoice, 0);
            this.Controls.SetChildIndex(this.groupControl_Invoice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel_BottomInvoice.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehSatriForAllRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VasetehSatriForAllRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehSatriCodeForAllRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Porsant.Properties)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.dockPanel_ProductMenu.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).EndInit();
            this.splitContainerControl_ProductMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).EndInit();
            this.dockPanel_TopInvoice.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerMandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).EndInit();
            this.panelControl_BottomInvoice.ResumeLayout(false);
            this.panelControl_BottomInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_InvoiceDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoice)).EndInit();
            this.groupControl_Invoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).EndInit();
            this.popupContainerControl_ProductCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_InnerSearchTypeInPartialName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintHavaleh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFResid_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceK_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehK_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_VasetehSatriForAllRow)).EndInit();
            this.panelControl_VasetehSatriForAllRow.ResumeLayout(false);
            this.panelControl_VasetehSatriForAllRow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Vaseteh)).EndInit();
            this.panelControl_Vaseteh.ResumeLayout(false);
            this.panelControl_Vaseteh.PerformLayout();
            this.hideContainerBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
