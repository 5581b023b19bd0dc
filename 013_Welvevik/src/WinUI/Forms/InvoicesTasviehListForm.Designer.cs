namespace Welvevik.WinUI.Forms
{
    partial class InvoicesTasviehListForm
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoicesTasviehListForm));
            this.groupControl_ExcellOutput = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.DeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MoienOfCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.MoienOfVaseteh = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dateEdit_TasviehDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_TasviehDate = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Print = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Tasviyeh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_PrintDesignByEndUSer = new DevExpress.XtraEditors.SimpleButton();
            this.stiReport_InvoiceTasviyehNashodeh = new Stimulsoft.Report.StiReport();
            this.invoiceTasvieh_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTasvieh_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول فاکتورهای تسویه نشده", this.invoiceTasvieh_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ExcellOutput)).BeginInit();
            this.groupControl_ExcellOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TasviehDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TasviehDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTasvieh_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_PrintDesignByEndUSer);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Tasviyeh);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Print);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 515);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(966, 55);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Print, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Tasviyeh, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_PrintDesignByEndUSer, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(167, 4);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(14, 4);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl_ExcellOutput
            // 
            this.groupControl_ExcellOutput.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ExcellOutput.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ExcellOutput.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ExcellOutput.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ExcellOutput.Controls.Add(this.gridControl1);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            this.groupControl_ExcellOutput.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("نمایش جزئیات سطر جاری", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Alt+Left", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("نمایش جزئیات همه سطرها", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Alt+Down", -1, true, null, true, false, true, 1, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("بستن حزئیات سطر جاری", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Alt+Right", -1, true, null, true, false, true, 2, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("بستن جزئیات همه سطرها", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Alt+Up", -1, true, null, true, false, true, 3, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 4, -1)});
            this.groupControl_ExcellOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_ExcellOutput.Location = new System.Drawing.Point(0, 38);
            this.groupControl_ExcellOutput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ExcellOutput.Name = "groupControl_ExcellOutput";
            this.groupControl_ExcellOutput.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_ExcellOutput.Size = new System.Drawing.Size(966, 477);
            this.groupControl_ExcellOutput.TabIndex = 186;
            this.groupControl_ExcellOutput.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_ExcellOutput_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(2, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(962, 430);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectAll,
            this.SelectReverse,
            this.DeselectAll,
            this.toolStripMenuItem1,
            this.MoienOfCustomer,
            this.MoienOfVaseteh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(253, 120);
            // 
            // SelectAll
            // 
            this.SelectAll.Name = "SelectAll";
            this.SelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.SelectAll.Size = new System.Drawing.Size(252, 22);
            this.SelectAll.Text = "انتخاب همه";
            this.SelectAll.Click += new System.EventHandler(this.SelectAll_Click);
            // 
            // SelectReverse
            // 
            this.SelectReverse.Name = "SelectReverse";
            this.SelectReverse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.SelectReverse.Size = new System.Drawing.Size(252, 22);
            this.SelectReverse.Text = "انتخاب معکوس";
            this.SelectReverse.Click += new System.EventHandler(this.SelectReverse_Click);
            // 
            // DeselectAll
            // 
            this.DeselectAll.Name = "DeselectAll";
            this.DeselectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.DeselectAll.Size = new System.Drawing.Size(252, 22);
            this.DeselectAll.Text = "عدم انتخاب همه";
            this.DeselectAll.Click += new System.EventHandler(this.DeselectAll_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(249, 6);
            // 
            // MoienOfCustomer
            // 
            this.MoienOfCustomer.Name = "MoienOfCustomer";
            this.MoienOfCustomer.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.MoienOfCustomer.Size = new System.Drawing.Size(252, 22);
            this.MoienOfCustomer.Text = "نمایش دفتر معین طرف حساب";
            this.MoienOfCustomer.Click += new System.EventHandler(this.MoienOfCustomer_Click);
            // 
            // MoienOfVaseteh
            // 
            this.MoienOfVaseteh.Name = "MoienOfVaseteh";
            this.MoienOfVaseteh.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.MoienOfVaseteh.Size = new System.Drawing.Size(252, 22);
            this.MoienOfVaseteh.Text = "نمایش دفتر معین واسطه";
            this.MoienOfVaseteh.Click += new System.EventHandler(this.MoienOfVaseteh_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupPanel.Options.UseFont = true;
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
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            this.gridView1.ViewCaption = "لیست فاکتورهای تسویه نشده";
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.NullText = "false";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dateEdit_TasviehDate);
            this.panelControl1.Controls.Add(this.labelControl_TasviehDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(966, 38);
            this.panelControl1.TabIndex = 187;
            // 
            // dateEdit_TasviehDate
            // 
            this.dateEdit_TasviehDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_TasviehDate.EditValue = null;
            this.dateEdit_TasviehDate.Location = new System.Drawing.Point(784, 10);
            this.dateEdit_TasviehDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_TasviehDate.Name = "dateEdit_TasviehDate";
            this.dateEdit_TasviehDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_TasviehDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_TasviehDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_TasviehDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_TasviehDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TasviehDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TasviehDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_TasviehDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TasviehDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_TasviehDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TasviehDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_TasviehDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_TasviehDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_TasviehDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_TasviehDate.TabIndex = 39;
            // 
            // labelControl_TasviehDate
            // 
            this.labelControl_TasviehDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_TasviehDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TasviehDate.Appearance.Options.UseFont = true;
            this.labelControl_TasviehDate.Location = new System.Drawing.Point(875, 12);
            this.labelControl_TasviehDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TasviehDate.Name = "labelControl_TasviehDate";
            this.labelControl_TasviehDate.Size = new System.Drawing.Size(60, 13);
            this.labelControl_TasviehDate.TabIndex = 0;
            this.labelControl_TasviehDate.Text = "تاریخ تسویه :";
            // 
            // simpleButton_Print
            // 
            this.simpleButton_Print.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Print.Appearance.Options.UseFont = true;
            this.simpleButton_Print.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Print.ImageOptions.Image")));
            this.simpleButton_Print.Location = new System.Drawing.Point(332, 4);
            this.simpleButton_Print.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Print.Name = "simpleButton_Print";
            this.simpleButton_Print.Size = new System.Drawing.Size(136, 49);
            this.simpleButton_Print.TabIndex = 2;
            this.simpleButton_Print.Text = "چاپ طراحی شده";
            this.simpleButton_Print.Click += new System.EventHandler(this.simpleButton_Print_Click);
            // 
            // simpleButton_Tasviyeh
            // 
            this.simpleButton_Tasviyeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Tasviyeh.Appearance.Options.UseFont = true;
            this.simpleButton_Tasviyeh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Tasviyeh.ImageOptions.Image")));
            this.simpleButton_Tasviyeh.Location = new System.Drawing.Point(642, 4);
            this.simpleButton_Tasviyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Tasviyeh.Name = "simpleButton_Tasviyeh";
            this.simpleButton_Tasviyeh.Size = new System.Drawing.Size(136, 49);
            this.simpleButton_Tasviyeh.TabIndex = 3;
            this.simpleButton_Tasviyeh.Text = "دریافت و پرداخت";
            this.simpleButton_Tasviyeh.Click += new System.EventHandler(this.simpleButton_Tasviyeh_Click);
            // 
            // simpleButton_PrintDesignByEndUSer
            // 
            this.simpleButton_PrintDesignByEndUSer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PrintDesignByEndUSer.Appearance.Options.UseFont = true;
            this.simpleButton_PrintDesignByEndUSer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PrintDesignByEndUSer.ImageOptions.Image")));
            this.simpleButton_PrintDesignByEndUSer.Location = new System.Drawing.Point(474, 4);
            this.simpleButton_PrintDesignByEndUSer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_PrintDesignByEndUSer.Name = "simpleButton_PrintDesignByEndUSer";
            this.simpleButton_PrintDesignByEndUSer.Size = new System.Drawing.Size(162, 49);
            this.simpleButton_PrintDesignByEndUSer.TabIndex = 4;
            this.simpleButton_PrintDesignByEndUSer.Text = "طراحی توسط کاربر  F7";
            this.simpleButton_PrintDesignByEndUSer.Click += new System.EventHandler(this.simpleButton_PrintDesignByEndUSer_Click);
            // 
            // stiReport_InvoiceTasviyehNashodeh
            // 
            this.stiReport_InvoiceTasviyehNashodeh.CookieContainer = null;
            this.stiReport_InvoiceTasviyehNashodeh.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceTasviyehNashodeh.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_InvoiceTasviyehNashodeh.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_InvoiceTasviyehNashodeh.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceTasviyehNashodeh.ReportAlias = "Report";
            this.stiReport_InvoiceTasviyehNashodeh.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_InvoiceTasviyehNashodeh.ReportGuid = "28ebf2e195d64069980bdbc57673cb1f";
            this.stiReport_InvoiceTasviyehNashodeh.ReportName = "Report";
            this.stiReport_InvoiceTasviyehNashodeh.ReportSource = resources.GetString("stiReport_InvoiceTasviyehNashodeh.ReportSource");
            this.stiReport_InvoiceTasviyehNashodeh.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceTasviyehNashodeh.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceTasviyehNashodeh.StoreImagesInResources = true;
            this.stiReport_InvoiceTasviyehNashodeh.UseProgressInThread = false;
            // 
            // invoiceTasvieh_DataSet1
            // 
            this.invoiceTasvieh_DataSet1.DataSetName = "جدول فاکتورهای تسویه نشده";
            this.invoiceTasvieh_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.invoiceTasvieh_DataSet1;
            this.stiReportDataSource1.Name = "جدول فاکتورهای تسویه نشده";
            // 
            // InvoicesTasviehListForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 570);
            this.Controls.Add(this.groupControl_ExcellOutput);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.MinimumSize = new System.Drawing.Size(869, 602);
            this.Name = "InvoicesTasviehListForm";
            this.Text = "InvoicesTasviehListForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoicesTasviehListForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoicesTasviehListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoicesTasviehListForm_KeyDown);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_ExcellOutput, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ExcellOutput)).EndInit();
            this.groupControl_ExcellOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TasviehDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TasviehDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTasvieh_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_ExcellOutput;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SelectAll;
        private System.Windows.Forms.ToolStripMenuItem SelectReverse;
        private System.Windows.Forms.ToolStripMenuItem DeselectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MoienOfCustomer;
        private System.Windows.Forms.ToolStripMenuItem MoienOfVaseteh;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_TasviehDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_TasviehDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Tasviyeh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Print;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PrintDesignByEndUSer;
        private Stimulsoft.Report.StiReport stiReport_InvoiceTasviyehNashodeh;
        private Welvevik.WinUI.Forms.stiDataSet.InvoiceTasvieh_DataSet invoiceTasvieh_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
    }
}
