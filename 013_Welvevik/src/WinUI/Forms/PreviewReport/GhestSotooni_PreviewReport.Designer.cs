namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class GhestSotooni_PreviewReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GhestSotooni_PreviewReport));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Where = new DevExpress.XtraGrid.GridControl();
            this.gridView_Where = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_ItemShart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_ItemShart = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn_NoeShart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_NoeShart = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn_MeghdareShart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit_MeghdareShart = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn_IdValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_IdValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_DellOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DellAllRow = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.stiReport_GhestSotooni = new Stimulsoft.Report.StiReport();
            this.ghestSotooni_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.GhestSotooni_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات قسط", this.ghestSotooni_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Where)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Where)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ItemShart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_NoeShart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_MeghdareShart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_IdValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghestSotooni_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 428);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(614, 81);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 10);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(402, 10);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(49, 60);
            this.simpleButton_ShowListi.Visible = false;
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(614, 509);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(608, 462);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl1, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.gridControl_Where);
            this.groupControl1.Location = new System.Drawing.Point(11, 117);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(585, 263);
            this.groupControl1.TabIndex = 20;
            this.groupControl1.Text = "شرط گذاری";
            // 
            // gridControl_Where
            // 
            this.gridControl_Where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Where.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_Where.Location = new System.Drawing.Point(2, 20);
            this.gridControl_Where.MainView = this.gridView_Where;
            this.gridControl_Where.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_Where.Name = "gridControl_Where";
            this.gridControl_Where.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit_ItemShart,
            this.repositoryItemLookUpEdit_NoeShart,
            this.repositoryItemButtonEdit_MeghdareShart,
            this.repositoryItemTextEdit_IdValue});
            this.gridControl_Where.Size = new System.Drawing.Size(581, 241);
            this.gridControl_Where.TabIndex = 0;
            this.gridControl_Where.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Where});
            // 
            // gridView_Where
            // 
            this.gridView_Where.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_Where.Appearance.Row.Options.UseFont = true;
            this.gridView_Where.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_Where.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_Where.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_Where.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Where.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ItemShart,
            this.gridColumn_NoeShart,
            this.gridColumn_MeghdareShart,
            this.gridColumn_IdValue});
            this.gridView_Where.DetailHeight = 284;
            this.gridView_Where.GridControl = this.gridControl_Where;
            this.gridView_Where.Name = "gridView_Where";
            this.gridView_Where.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Where.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_Where.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView_Where.OptionsView.RowAutoHeight = true;
            this.gridView_Where.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView_Where.OptionsView.ShowFooter = true;
            this.gridView_Where.OptionsView.ShowGroupPanel = false;
            this.gridView_Where.RowHeight = 24;
            this.gridView_Where.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_Where_PopupMenuShowing);
            this.gridView_Where.ShownEditor += new System.EventHandler(this.gridView_Where_ShownEditor);
            this.gridView_Where.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_Where_ValidateRow);
            // 
            // gridColumn_ItemShart
            // 
            this.gridColumn_ItemShart.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumn_ItemShart.AppearanceCell.Options.UseFont = true;
            this.gridColumn_ItemShart.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_ItemShart.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumn_ItemShart.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_ItemShart.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ItemShart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ItemShart.Caption = "آیتم شرط";
            this.gridColumn_ItemShart.ColumnEdit = this.repositoryItemLookUpEdit_ItemShart;
            this.gridColumn_ItemShart.FieldName = "gridColumn_ItemShart";
            this.gridColumn_ItemShart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_ItemShart.ImageOptions.Image")));
            this.gridColumn_ItemShart.MinWidth = 17;
            this.gridColumn_ItemShart.Name = "gridColumn_ItemShart";
            this.gridColumn_ItemShart.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ItemShart.OptionsColumn.AllowMove = false;
            this.gridColumn_ItemShart.OptionsColumn.AllowShowHide = false;
            this.gridColumn_ItemShart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ItemShart.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ItemShart.OptionsFilter.AllowFilter = false;
            this.gridColumn_ItemShart.Visible = true;
            this.gridColumn_ItemShart.VisibleIndex = 0;
            this.gridColumn_ItemShart.Width = 64;
            // 
            // repositoryItemLookUpEdit_ItemShart
            // 
            this.repositoryItemLookUpEdit_ItemShart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit_ItemShart.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_ItemShart.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit_ItemShart.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_ItemShart.AutoHeight = false;
            this.repositoryItemLookUpEdit_ItemShart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_ItemShart.Name = "repositoryItemLookUpEdit_ItemShart";
            this.repositoryItemLookUpEdit_ItemShart.NullText = "اینجا کلیک کنید";
            this.repositoryItemLookUpEdit_ItemShart.ShowHeader = false;
            this.repositoryItemLookUpEdit_ItemShart.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_ItemShart_QueryPopUp);
            this.repositoryItemLookUpEdit_ItemShart.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit_ItemShart_EditValueChanged);
            // 
            // gridColumn_NoeShart
            // 
            this.gridColumn_NoeShart.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumn_NoeShart.AppearanceCell.Options.UseFont = true;
            this.gridColumn_NoeShart.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_NoeShart.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumn_NoeShart.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_NoeShart.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_NoeShart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_NoeShart.Caption = "نوع شرط";
            this.gridColumn_NoeShart.ColumnEdit = this.repositoryItemLookUpEdit_NoeShart;
            this.gridColumn_NoeShart.FieldName = "gridColumn_NoeShart";
            this.gridColumn_NoeShart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_NoeShart.ImageOptions.Image")));
            this.gridColumn_NoeShart.MinWidth = 17;
            this.gridColumn_NoeShart.Name = "gridColumn_NoeShart";
            this.gridColumn_NoeShart.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_NoeShart.OptionsColumn.AllowMove = false;
            this.gridColumn_NoeShart.OptionsColumn.AllowShowHide = false;
            this.gridColumn_NoeShart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_NoeShart.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_NoeShart.OptionsFilter.AllowFilter = false;
            this.gridColumn_NoeShart.Visible = true;
            this.gridColumn_NoeShart.VisibleIndex = 1;
            this.gridColumn_NoeShart.Width = 64;
            // 
            // repositoryItemLookUpEdit_NoeShart
            // 
            this.repositoryItemLookUpEdit_NoeShart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit_NoeShart.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_NoeShart.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit_NoeShart.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_NoeShart.AutoHeight = false;
            this.repositoryItemLookUpEdit_NoeShart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_NoeShart.Name = "repositoryItemLookUpEdit_NoeShart";
            this.repositoryItemLookUpEdit_NoeShart.NullText = "اینجا کلیک کنید";
            this.repositoryItemLookUpEdit_NoeShart.ShowHeader = false;
            this.repositoryItemLookUpEdit_NoeShart.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_NoeShart_QueryPopUp);
            this.repositoryItemLookUpEdit_NoeShart.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit_NoeShart_EditValueChanged);
            // 
            // gridColumn_MeghdareShart
            // 
            this.gridColumn_MeghdareShart.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumn_MeghdareShart.AppearanceCell.Options.UseFont = true;
            this.gridColumn_MeghdareShart.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_MeghdareShart.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumn_MeghdareShart.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_MeghdareShart.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_MeghdareShart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_MeghdareShart.Caption = "مقدار شرط";
            this.gridColumn_MeghdareShart.ColumnEdit = this.repositoryItemButtonEdit_MeghdareShart;
            this.gridColumn_MeghdareShart.FieldName = "gridColumn_MeghdareShart";
            this.gridColumn_MeghdareShart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_MeghdareShart.ImageOptions.Image")));
            this.gridColumn_MeghdareShart.MinWidth = 17;
            this.gridColumn_MeghdareShart.Name = "gridColumn_MeghdareShart";
            this.gridColumn_MeghdareShart.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MeghdareShart.OptionsColumn.AllowMove = false;
            this.gridColumn_MeghdareShart.OptionsColumn.AllowShowHide = false;
            this.gridColumn_MeghdareShart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MeghdareShart.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MeghdareShart.OptionsFilter.AllowFilter = false;
            this.gridColumn_MeghdareShart.Visible = true;
            this.gridColumn_MeghdareShart.VisibleIndex = 2;
            this.gridColumn_MeghdareShart.Width = 64;
            // 
            // repositoryItemButtonEdit_MeghdareShart
            // 
            this.repositoryItemButtonEdit_MeghdareShart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemButtonEdit_MeghdareShart.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit_MeghdareShart.AutoHeight = false;
            this.repositoryItemButtonEdit_MeghdareShart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit_MeghdareShart.Name = "repositoryItemButtonEdit_MeghdareShart";
            this.repositoryItemButtonEdit_MeghdareShart.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit_MeghdareShart.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_MeghdareShart_ButtonClick);
            // 
            // gridColumn_IdValue
            // 
            this.gridColumn_IdValue.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumn_IdValue.AppearanceCell.Options.UseFont = true;
            this.gridColumn_IdValue.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_IdValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumn_IdValue.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_IdValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_IdValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_IdValue.Caption = "gridColumn4";
            this.gridColumn_IdValue.ColumnEdit = this.repositoryItemTextEdit_IdValue;
            this.gridColumn_IdValue.FieldName = "gridColumn_IdValue";
            this.gridColumn_IdValue.MinWidth = 17;
            this.gridColumn_IdValue.Name = "gridColumn_IdValue";
            this.gridColumn_IdValue.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_IdValue.OptionsColumn.AllowMove = false;
            this.gridColumn_IdValue.OptionsColumn.AllowShowHide = false;
            this.gridColumn_IdValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_IdValue.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_IdValue.OptionsFilter.AllowFilter = false;
            this.gridColumn_IdValue.Width = 64;
            // 
            // repositoryItemTextEdit_IdValue
            // 
            this.repositoryItemTextEdit_IdValue.AutoHeight = false;
            this.repositoryItemTextEdit_IdValue.Name = "repositoryItemTextEdit_IdValue";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DellOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DellAllRow)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_DellOneRow
            // 
            this.barButtonItem_DellOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DellOneRow.Id = 0;
            this.barButtonItem_DellOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DellOneRow.ImageOptions.Image")));
            this.barButtonItem_DellOneRow.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_DellOneRow.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_DellOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DellOneRow.Name = "barButtonItem_DellOneRow";
            this.barButtonItem_DellOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DellOneRow_ItemClick);
            // 
            // barButtonItem_DellAllRow
            // 
            this.barButtonItem_DellAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DellAllRow.Id = 1;
            this.barButtonItem_DellAllRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DellAllRow.ImageOptions.Image")));
            this.barButtonItem_DellAllRow.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_DellAllRow.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_DellAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.barButtonItem_DellAllRow.Name = "barButtonItem_DellAllRow";
            this.barButtonItem_DellAllRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DellAllRow_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_DellOneRow,
            this.barButtonItem_DellAllRow});
            this.barManager1.MaxItemId = 2;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(614, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 509);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(614, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 509);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(614, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 509);
            // 
            // stiReport_GhestSotooni
            // 
            this.stiReport_GhestSotooni.CookieContainer = null;
            this.stiReport_GhestSotooni.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_GhestSotooni.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_GhestSotooni.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_GhestSotooni.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_GhestSotooni.ReportAlias = "Report";
            this.stiReport_GhestSotooni.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_GhestSotooni.ReportGuid = "cdf545ca8c674894b21894de965548c8";
            this.stiReport_GhestSotooni.ReportName = "Report";
            this.stiReport_GhestSotooni.ReportSource = resources.GetString("stiReport_GhestSotooni.ReportSource");
            this.stiReport_GhestSotooni.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_GhestSotooni.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_GhestSotooni.StoreImagesInResources = true;
            this.stiReport_GhestSotooni.UseProgressInThread = false;
            // 
            // ghestSotooni_DataSet1
            // 
            this.ghestSotooni_DataSet1.DataSetName = "جدول اطلاعات قسط";
            this.ghestSotooni_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.ghestSotooni_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات قسط";
            // 
            // GhestSotooni_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 509);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GhestSotooni_PreviewReport";
            this.Text = "GhestSotooni_PreviewReport";
            this.Load += new System.EventHandler(this.GhestSotooni_PreviewReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.xtraTabControl_Setting, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Where)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Where)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ItemShart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_NoeShart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_MeghdareShart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_IdValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghestSotooni_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataSet gridColumn_ItemShartDataSet;
        private System.Data.DataSet gridColumn_NoeShartDataSet;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        private Welvevik.MODEL.DA.UserDA m_UserDA;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Welvevik.MODEL.DA.CityDA m_CityDA;
        private Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl_Where;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Where;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ItemShart;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_ItemShart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_NoeShart;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_NoeShart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MeghdareShart;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_MeghdareShart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IdValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_IdValue;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellAllRow;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Stimulsoft.Report.StiReport stiReport_GhestSotooni;
        private stiDataSet.GhestSotooni_DataSet ghestSotooni_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
    }
}
