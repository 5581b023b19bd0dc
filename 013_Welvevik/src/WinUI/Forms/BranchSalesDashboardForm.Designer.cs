namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm : MySimpleBasedSizableNoButtonForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(BranchSalesDashboardForm));
            dashboardViewer1 = new global::DevExpress.DashboardWin.DashboardViewer(components);
            checkedComboBoxEdit_Branches = new global::DevExpress.XtraEditors.CheckedComboBoxEdit();
            labelControl_Branches = new global::DevExpress.XtraEditors.LabelControl();
            groupControl_Date = new global::DevExpress.XtraEditors.GroupControl();
            dateEdit_Bishtar = new global::DevExpress.XtraEditors.DateEdit();
            dateEdit_Kamtar = new global::DevExpress.XtraEditors.DateEdit();
            dateEdit_Mosavi = new global::DevExpress.XtraEditors.DateEdit();
            dateEdit_Mabayn1 = new global::DevExpress.XtraEditors.DateEdit();
            labelControl_SanadDate = new global::DevExpress.XtraEditors.LabelControl();
            dateEdit_Mabayn2 = new global::DevExpress.XtraEditors.DateEdit();
            radioGroup_Date = new global::DevExpress.XtraEditors.RadioGroup();
            dockManager1 = new global::DevExpress.XtraBars.Docking.DockManager(components);
            dockPanel1 = new global::DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new global::DevExpress.XtraBars.Docking.ControlContainer();
            labelControl_TimeElapsed = new global::DevExpress.XtraEditors.LabelControl();
            labelControl_SelectedReportColumns = new global::DevExpress.XtraEditors.LabelControl();
            checkedComboBoxEdit_SelectedReportColumns = new global::DevExpress.XtraEditors.CheckedComboBoxEdit();
            labelControl_ProductSubGroup = new global::DevExpress.XtraEditors.LabelControl();
            checkedComboBoxEdit_ProductSubGroup = new global::DevExpress.XtraEditors.CheckedComboBoxEdit();
            textEdit_ProductNameContainOf = new global::DevExpress.XtraEditors.TextEdit();
            barManager1 = new global::DevExpress.XtraBars.BarManager(components);
            bar1 = new global::DevExpress.XtraBars.Bar();
            barCheckItem_AutoFilterRow = new global::DevExpress.XtraBars.BarCheckItem();
            barCheckItem_FindPanel = new global::DevExpress.XtraBars.BarCheckItem();
            barCheckItem_GroupPanel = new global::DevExpress.XtraBars.BarCheckItem();
            barButtonItem_RestoreToDefault = new global::DevExpress.XtraBars.BarButtonItem();
            barButtonItem_PreviewGrid = new global::DevExpress.XtraBars.BarButtonItem();
            barButtonItem_SaveGridLayout = new global::DevExpress.XtraBars.BarButtonItem();
            barButtonItem_UpdateGridLayout = new global::DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DeleteGridLayout = new global::DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Font = new global::DevExpress.XtraBars.BarButtonItem();
            barEditItem_GridLayoutList = new global::DevExpress.XtraBars.BarEditItem();
            repositoryItemLookUpEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            barStaticItem_FormCaption = new global::DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
            labelControl_ProductNameContainOf = new global::DevExpress.XtraEditors.LabelControl();
            spinEdit_FewParallelBranchGetInvoices = new global::DevExpress.XtraEditors.SpinEdit();
            labelControl_FewParallelBranchGetInvoices = new global::DevExpress.XtraEditors.LabelControl();
            spinEdit_PageSize = new global::DevExpress.XtraEditors.SpinEdit();
            labelControl_PageSize = new global::DevExpress.XtraEditors.LabelControl();
            labelControl_Overall = new global::DevExpress.XtraEditors.LabelControl();
            progressBarControl_Overall = new global::DevExpress.XtraEditors.ProgressBarControl();
            simpleButton_GetInformationFromBranches = new global::DevExpress.XtraEditors.SimpleButton();
            labelControl_ShowByPaging = new global::DevExpress.XtraEditors.LabelControl();
            toggleSwitch_ShowByPaging = new global::DevExpress.XtraEditors.ToggleSwitch();
            comboBoxEdit_SimpleSeriesType = new global::DevExpress.XtraEditors.ComboBoxEdit();
            labelControl_SimpleSeriesType = new global::DevExpress.XtraEditors.LabelControl();
            comboBoxEdit_ReportType = new global::DevExpress.XtraEditors.ComboBoxEdit();
            labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
            checkEdit_ShowListi = new global::DevExpress.XtraEditors.CheckEdit();
            comboBoxEdit_InvoiceType = new global::DevExpress.XtraEditors.ComboBoxEdit();
            labelControl_InvoiceType = new global::DevExpress.XtraEditors.LabelControl();
            simpleButton_RefreshList = new global::DevExpress.XtraEditors.SimpleButton();
            viewImages = new global::DevExpress.Utils.ImageCollection(components);
            smallViewImage = new global::DevExpress.Utils.ImageCollection(components);
            splitContainerControl1 = new global::DevExpress.XtraEditors.SplitContainerControl();
            gridControl1 = new global::DevExpress.XtraGrid.GridControl();
            gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            splitContainerControl_DownIn = new global::DevExpress.XtraEditors.SplitContainerControl();
            gridControl_Logs = new global::DevExpress.XtraGrid.GridControl();
            gridView_Log = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            alertControl_Message = new global::DevExpress.XtraBars.Alerter.AlertControl(components);
            fontDialog1 = new global::System.Windows.Forms.FontDialog();
            ((global::System.ComponentModel.ISupportInitialize)(dashboardViewer1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(checkedComboBoxEdit_Branches.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(groupControl_Date)).BeginInit();
            groupControl_Date.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Bishtar.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Bishtar.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Kamtar.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Kamtar.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mosavi.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mosavi.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(radioGroup_Date.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(dockManager1)).BeginInit();
            dockPanel1.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(checkedComboBoxEdit_SelectedReportColumns.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(checkedComboBoxEdit_ProductSubGroup.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(textEdit_ProductNameContainOf.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(spinEdit_FewParallelBranchGetInvoices.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(spinEdit_PageSize.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(progressBarControl_Overall.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(toggleSwitch_ShowByPaging.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(comboBoxEdit_SimpleSeriesType.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(comboBoxEdit_ReportType.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(checkEdit_ShowListi.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(comboBoxEdit_InvoiceType.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(viewImages)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(smallViewImage)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(splitContainerControl_DownIn)).BeginInit();
            splitContainerControl_DownIn.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(gridControl_Logs)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(gridView_Log)).BeginInit();
            this.SuspendLayout();
            // 
            // dashboardViewer1
            // 
            dashboardViewer1.AllowPrintDashboardItems = true;
            dashboardViewer1.Appearance.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            dashboardViewer1.Appearance.Options.UseBackColor = true;
            dashboardViewer1.AutoScroll = true;
            dashboardViewer1.AutoSize = true;
            dashboardViewer1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            dashboardViewer1.Location = new global::System.Drawing.Point(0, 0);
            dashboardViewer1.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            dashboardViewer1.Name = "dashboardViewer1";
            dashboardViewer1.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            dashboardViewer1.Size = new global::System.Drawing.Size(445, 350);
            dashboardViewer1.TabIndex = 0;
            // 
            // checkedComboBoxEdit_Branches
            // 
            checkedComboBoxEdit_Branches.EditValue = "";
            checkedComboBoxEdit_Branches.Location = new global::System.Drawing.Point(18, 133);
            checkedComboBoxEdit_Branches.Margin = new global::System.Windows.Forms.Padding(1, 2, 1, 2);
            checkedComboBoxEdit_Branches.Name = "checkedComboBoxEdit_Branches";
            checkedComboBoxEdit_Branches.Wellenia_ActivePlusMultiKeys = false;
            checkedComboBoxEdit_Branches.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            checkedComboBoxEdit_Branches.Properties.Appearance.Options.UseFont = true;
            checkedComboBoxEdit_Branches.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            checkedComboBoxEdit_Branches.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null)});
            checkedComboBoxEdit_Branches.Size = new global::System.Drawing.Size(204, 20);
            checkedComboBoxEdit_Branches.TabIndex = 61;
            checkedComboBoxEdit_Branches.Popup += checkedComboBoxEdit_Branches_Popup;
            // 
            // labelControl_Branches
            // 
            labelControl_Branches.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            labelControl_Branches.Appearance.Options.UseFont = true;
            labelControl_Branches.Location = new global::System.Drawing.Point(227, 137);
            labelControl_Branches.Margin = new global::System.Windows.Forms.Padding(2);
            labelControl_Branches.Name = "labelControl_Branches";
            labelControl_Branches.Size = new global::System.Drawing.Size(66, 13);
            labelControl_Branches.TabIndex = 62;
            labelControl_Branches.Text = "انتخاب شعبه :";
            // 
            // groupControl_Date
            // 
            groupControl_Date.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            groupControl_Date.Appearance.Options.UseFont = true;
            groupControl_Date.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            groupControl_Date.AppearanceCaption.Options.UseFont = true;
            groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            groupControl_Date.AppearanceCaption.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            groupControl_Date.Controls.Add(dateEdit_Bishtar);
            groupControl_Date.Controls.Add(dateEdit_Kamtar);
            groupControl_Date.Controls.Add(dateEdit_Mosavi);
            groupControl_Date.Controls.Add(dateEdit_Mabayn1);
            groupControl_Date.Controls.Add(labelControl_SanadDate);
            groupControl_Date.Controls.Add(dateEdit_Mabayn2);
            groupControl_Date.Controls.Add(radioGroup_Date);
            groupControl_Date.Location = new global::System.Drawing.Point(18, 285);
            groupControl_Date.Margin = new global::System.Windows.Forms.Padding(2);
            groupControl_Date.Name = "groupControl_Date";
            groupControl_Date.Size = new global::System.Drawing.Size(292, 162);
            groupControl_Date.TabIndex = 201;
            groupControl_Date.Text = "محدوده تاریخ";
            // 
            // dateEdit_Bishtar
            // 
            dateEdit_Bishtar.EditValue = null;
            dateEdit_Bishtar.Location = new global::System.Drawing.Point(107, 80);
            dateEdit_Bishtar.Margin = new global::System.Windows.Forms.Padding(2);
            dateEdit_Bishtar.Name = "dateEdit_Bishtar";
            dateEdit_Bishtar.Wellenia_ActivePlusMultiKeys = true;
            dateEdit_Bishtar.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            dateEdit_Bishtar.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
            dateEdit_Bishtar.Properties.Appearance.Options.UseFont = true;
            dateEdit_Bishtar.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_Bishtar.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_Bishtar.Properties.DisplayFormat.FormatString = "";
            dateEdit_Bishtar.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateEdit_Bishtar.Properties.EditFormat.FormatString = "";
            dateEdit_Bishtar.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateEdit_Bishtar.Properties.FirstDayOfWeek = global::System.DayOfWeek.Sunday;
            dateEdit_Bishtar.Properties.Wellenia_CheckDateOnLeave = true;
            dateEdit_Bishtar.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            dateEdit_Bishtar.Size = new global::System.Drawing.Size(85, 20);
            dateEdit_Bishtar.TabIndex = 40;
            // 
            // dateEdit_Kamtar
            // 
            dateEdit_Kamtar.EditValue = null;
            dateEdit_Kamtar.Location = new global::System.Drawing.Point(107, 54);
            dateEdit_Kamtar.Margin = new global::System.Windows.Forms.Padding(2);
            dateEdit_Kamtar.Name = "dateEdit_Kamtar";
            dateEdit_Kamtar.Wellenia_ActivePlusMultiKeys = true;
            dateEdit_Kamtar.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            dateEdit_Kamtar.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
            dateEdit_Kamtar.Properties.Appearance.Options.UseFont = true;
            dateEdit_Kamtar.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_Kamtar.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_Kamtar.Properties.DisplayFormat.FormatString = "";
            dateEdit_Kamtar.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateEdit_Kamtar.Properties.EditFormat.FormatString = "";
            dateEdit_Kamtar.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateEdit_Kamtar.Properties.FirstDayOfWeek = global::System.DayOfWeek.Sunday;
            dateEdit_Kamtar.Properties.Wellenia_CheckDateOnLeave = true;
            dateEdit_Kamtar.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            dateEdit_Kamtar.Size = new global::System.Drawing.Size(85, 20);
            dateEdit_Kamtar.TabIndex = 39;
            // 
            // dateEdit_Mosavi
            // 
            dateEdit_Mosavi.EditValue = null;
            dateEdit_Mosavi.Location = new global::System.Drawing.Point(107, 28);
            dateEdit_Mosavi.Margin = new global::System.Windows.Forms.Padding(2);
            dateEdit_Mosavi.Name = "dateEdit_Mosavi";
            dateEdit_Mosavi.Wellenia_ActivePlusMultiKeys = true;
            dateEdit_Mosavi.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            dateEdit_Mosavi.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
            dateEdit_Mosavi.Properties.Appearance.Options.UseFont = true;
            dateEdit_Mosavi.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_Mosavi.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_Mosavi.Properties.DisplayFormat.FormatString = "";
            dateEdit_Mosavi.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateEdit_Mosavi.Properties.EditFormat.FormatString = "";
            dateEdit_Mosavi.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateEdit_Mosavi.Properties.FirstDayOfWeek = global::System.DayOfWeek.Sunday;
            dateEdit_Mosavi.Properties.Wellenia_CheckDateOnLeave = true;
            dateEdit_Mosavi.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            dateEdit_Mosavi.Size = new global::System.Drawing.Size(85, 20);
            dateEdit_Mosavi.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            dateEdit_Mabayn1.EditValue = null;
            dateEdit_Mabayn1.Location = new global::System.Drawing.Point(107, 106);
            dateEdit_Mabayn1.Margin = new global::System.Windows.Forms.Padding(2);
            dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            dateEdit_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
            dateEdit_Mabayn1.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            dateEdit_Mabayn1.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
            dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            dateEdit_Mabayn1.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            dateEdit_Mabayn1.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateEdit_Mabayn1.Properties.FirstDayOfWeek = global::System.DayOfWeek.Sunday;
            dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            dateEdit_Mabayn1.Size = new global::System.Drawing.Size(85, 20);
            dateEdit_Mabayn1.TabIndex = 34;
            // 
            // labelControl_SanadDate
            // 
            labelControl_SanadDate.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
            labelControl_SanadDate.Appearance.Options.UseFont = true;
            labelControl_SanadDate.Location = new global::System.Drawing.Point(97, 108);
            labelControl_SanadDate.Margin = new global::System.Windows.Forms.Padding(2);
            labelControl_SanadDate.Name = "labelControl_SanadDate";
            labelControl_SanadDate.Size = new global::System.Drawing.Size(5, 13);
            labelControl_SanadDate.TabIndex = 36;
            labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            dateEdit_Mabayn2.EditValue = null;
            dateEdit_Mabayn2.Location = new global::System.Drawing.Point(6, 106);
            dateEdit_Mabayn2.Margin = new global::System.Windows.Forms.Padding(2);
            dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            dateEdit_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
            dateEdit_Mabayn2.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
            dateEdit_Mabayn2.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 178);
            dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            dateEdit_Mabayn2.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            dateEdit_Mabayn2.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            dateEdit_Mabayn2.Properties.FirstDayOfWeek = global::System.DayOfWeek.Sunday;
            dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            dateEdit_Mabayn2.Size = new global::System.Drawing.Size(85, 20);
            dateEdit_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_Date
            // 
            radioGroup_Date.Dock = global::System.Windows.Forms.DockStyle.Fill;
            radioGroup_Date.Location = new global::System.Drawing.Point(2, 20);
            radioGroup_Date.Margin = new global::System.Windows.Forms.Padding(2);
            radioGroup_Date.Name = "radioGroup_Date";
            radioGroup_Date.Wellenia_ActivePlusMultiKeys = false;
            radioGroup_Date.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            radioGroup_Date.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] { new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"), new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر از"), new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بیشتر از"), new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"), new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه") });
            radioGroup_Date.Size = new global::System.Drawing.Size(288, 140);
            radioGroup_Date.TabIndex = 37;
            radioGroup_Date.SelectedIndexChanged += radioGroup_Date_SelectedIndexChanged;
            // 
            // dockManager1
            // 
            dockManager1.Form = this;
            dockManager1.RootPanels.AddRange(new global::DevExpress.XtraBars.Docking.DockPanel[] { dockPanel1 });
            dockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.StatusBar", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Navigation.OfficeNavigationBar", "DevExpress.XtraBars.Navigation.TileNavPane", "DevExpress.XtraBars.TabFormControl", "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl" });
            // 
            // dockPanel1
            // 
            dockPanel1.AutoScroll = true;
            dockPanel1.Controls.Add(dockPanel1_Container);
            dockPanel1.Dock = global::DevExpress.XtraBars.Docking.DockingStyle.Right;
            dockPanel1.ID = new global::System.Guid("10c69366-6ac5-4b05-8c66-5377a5f99876");
            dockPanel1.Location = new global::System.Drawing.Point(937, 0);
            dockPanel1.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            dockPanel1.Name = "dockPanel1";
            dockPanel1.Options.AllowDockAsTabbedDocument = false;
            dockPanel1.Options.AllowDockBottom = false;
            dockPanel1.Options.AllowDockFill = false;
            dockPanel1.Options.AllowDockTop = false;
            dockPanel1.Options.AllowFloating = false;
            dockPanel1.Options.FloatOnDblClick = false;
            dockPanel1.Options.ShowCloseButton = false;
            dockPanel1.OriginalSize = new global::System.Drawing.Size(383, 200);
            dockPanel1.Size = new global::System.Drawing.Size(383, 638);
            dockPanel1.Text = "فیلتر گزاری";
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(labelControl_TimeElapsed);
            dockPanel1_Container.Controls.Add(labelControl_SelectedReportColumns);
            dockPanel1_Container.Controls.Add(checkedComboBoxEdit_SelectedReportColumns);
            dockPanel1_Container.Controls.Add(labelControl_ProductSubGroup);
            dockPanel1_Container.Controls.Add(checkedComboBoxEdit_ProductSubGroup);
            dockPanel1_Container.Controls.Add(textEdit_ProductNameContainOf);
            dockPanel1_Container.Controls.Add(labelControl_ProductNameContainOf);
            dockPanel1_Container.Controls.Add(spinEdit_FewParallelBranchGetInvoices);
            dockPanel1_Container.Controls.Add(labelControl_FewParallelBranchGetInvoices);
            dockPanel1_Container.Controls.Add(spinEdit_PageSize);
            dockPanel1_Container.Controls.Add(labelControl_PageSize);
            dockPanel1_Container.Controls.Add(labelControl_Overall);
            dockPanel1_Container.Controls.Add(progressBarControl_Overall);
            dockPanel1_Container.Controls.Add(simpleButton_GetInformationFromBranches);
            dockPanel1_Container.Controls.Add(labelControl_ShowByPaging);
            dockPanel1_Container.Controls.Add(toggleSwitch_ShowByPaging);
            dockPanel1_Container.Controls.Add(comboBoxEdit_SimpleSeriesType);
            dockPanel1_Container.Controls.Add(labelControl_SimpleSeriesType);
            dockPanel1_Container.Controls.Add(comboBoxEdit_ReportType);
            dockPanel1_Container.Controls.Add(labelControl1);
            dockPanel1_Container.Controls.Add(checkEdit_ShowListi);
            dockPanel1_Container.Controls.Add(comboBoxEdit_InvoiceType);
            dockPanel1_Container.Controls.Add(labelControl_InvoiceType);
            dockPanel1_Container.Controls.Add(simpleButton_RefreshList);
            dockPanel1_Container.Controls.Add(labelControl_Branches);
            dockPanel1_Container.Controls.Add(groupControl_Date);
            dockPanel1_Container.Controls.Add(checkedComboBoxEdit_Branches);
            dockPanel1_Container.Location = new global::System.Drawing.Point(4, 23);
            dockPanel1_Container.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new global::System.Drawing.Size(374, 611);
            dockPanel1_Container.TabIndex = 0;
            // 
            // labelControl_TimeElapsed
            // 
            labelControl_TimeElapsed.Location = new global::System.Drawing.Point(24, 537);
            labelControl_TimeElapsed.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            labelControl_TimeElapsed.Name = "labelControl_TimeElapsed";
            labelControl_TimeElapsed.Size = new global::System.Drawing.Size(132, 13);
            labelControl_TimeElapsed.TabIndex = 222;
            labelControl_TimeElapsed.Text = "زمان سپری شده : 00:00:00";
            // 
            // labelControl_SelectedReportColumns
            // 
            labelControl_SelectedReportColumns.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            labelControl_SelectedReportColumns.Appearance.Options.UseFont = true;
            labelControl_SelectedReportColumns.Location = new global::System.Drawing.Point(227, 262);
            labelControl_SelectedReportColumns.Margin = new global::System.Windows.Forms.Padding(2);
            labelControl_SelectedReportColumns.Name = "labelControl_SelectedReportColumns";
            labelControl_SelectedReportColumns.Size = new global::System.Drawing.Size(114, 13);
            labelControl_SelectedReportColumns.TabIndex = 221;
            labelControl_SelectedReportColumns.Text = "انتخاب ستونهای گزارش :";
            labelControl_SelectedReportColumns.ToolTip = "حساس به نام کاربر";
            // 
            // checkedComboBoxEdit_SelectedReportColumns
            // 
            checkedComboBoxEdit_SelectedReportColumns.EditValue = "";
            checkedComboBoxEdit_SelectedReportColumns.Location = new global::System.Drawing.Point(18, 258);
            checkedComboBoxEdit_SelectedReportColumns.Margin = new global::System.Windows.Forms.Padding(1, 2, 1, 2);
            checkedComboBoxEdit_SelectedReportColumns.Name = "checkedComboBoxEdit_SelectedReportColumns";
            checkedComboBoxEdit_SelectedReportColumns.Wellenia_ActivePlusMultiKeys = false;
            checkedComboBoxEdit_SelectedReportColumns.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            checkedComboBoxEdit_SelectedReportColumns.Properties.Appearance.Options.UseFont = true;
            checkedComboBoxEdit_SelectedReportColumns.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            checkedComboBoxEdit_SelectedReportColumns.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null)});
            checkedComboBoxEdit_SelectedReportColumns.Properties.SelectAllItemCaption = "(انتخاب همه)";
            checkedComboBoxEdit_SelectedReportColumns.Size = new global::System.Drawing.Size(204, 20);
            checkedComboBoxEdit_SelectedReportColumns.TabIndex = 220;
            checkedComboBoxEdit_SelectedReportColumns.ToolTip = "حساس به نام کاربر";
            checkedComboBoxEdit_SelectedReportColumns.Popup += checkedComboBoxEdit_SelectedReportColumns_Popup;
            // 
            // labelControl_ProductSubGroup
            // 
            labelControl_ProductSubGroup.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            labelControl_ProductSubGroup.Appearance.Options.UseFont = true;
            labelControl_ProductSubGroup.Location = new global::System.Drawing.Point(227, 237);
            labelControl_ProductSubGroup.Margin = new global::System.Windows.Forms.Padding(2);
            labelControl_ProductSubGroup.Name = "labelControl_ProductSubGroup";
            labelControl_ProductSubGroup.Size = new global::System.Drawing.Size(119, 13);
            labelControl_ProductSubGroup.TabIndex = 219;
            labelControl_ProductSubGroup.Text = "گروه (های ) فرعی خاص :";
            // 
            // checkedComboBoxEdit_ProductSubGroup
            // 
            checkedComboBoxEdit_ProductSubGroup.EditValue = "";
            checkedComboBoxEdit_ProductSubGroup.Location = new global::System.Drawing.Point(18, 233);
            checkedComboBoxEdit_ProductSubGroup.Margin = new global::System.Windows.Forms.Padding(1, 2, 1, 2);
            checkedComboBoxEdit_ProductSubGroup.Name = "checkedComboBoxEdit_ProductSubGroup";
            checkedComboBoxEdit_ProductSubGroup.Wellenia_ActivePlusMultiKeys = false;
            checkedComboBoxEdit_ProductSubGroup.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            checkedComboBoxEdit_ProductSubGroup.Properties.Appearance.Options.UseFont = true;
            checkedComboBoxEdit_ProductSubGroup.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            checkedComboBoxEdit_ProductSubGroup.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null),
            new global::DevExpress.XtraEditors.Controls.CheckedListBoxItem(null)});
            checkedComboBoxEdit_ProductSubGroup.Properties.SelectAllItemCaption = "(انتخاب همه)";
            checkedComboBoxEdit_ProductSubGroup.Size = new global::System.Drawing.Size(204, 20);
            checkedComboBoxEdit_ProductSubGroup.TabIndex = 218;
            checkedComboBoxEdit_ProductSubGroup.Popup += checkedComboBoxEdit_ProductSubGroup_Popup;
            // 
            // textEdit_ProductNameContainOf
            // 
            textEdit_ProductNameContainOf.Location = new global::System.Drawing.Point(18, 211);
            textEdit_ProductNameContainOf.MenuManager = barManager1;
            textEdit_ProductNameContainOf.Name = "textEdit_ProductNameContainOf";
            textEdit_ProductNameContainOf.Wellenia_ActivePlusMultiKeys = false;
            textEdit_ProductNameContainOf.Properties.MaxLength = 100;
            textEdit_ProductNameContainOf.Size = new global::System.Drawing.Size(204, 20);
            textEdit_ProductNameContainOf.TabIndex = 217;
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.AllowQuickCustomization = false;
            barManager1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] { barStaticItem_FormCaption, barCheckItem_AutoFilterRow, barCheckItem_FindPanel, barCheckItem_GroupPanel, barButtonItem_RestoreToDefault, barButtonItem_PreviewGrid, barButtonItem_SaveGridLayout, barButtonItem_UpdateGridLayout, barButtonItem_DeleteGridLayout, barEditItem_GridLayoutList, barButtonItem_Font });
            barManager1.MaxItemId = 66;
            barManager1.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookUpEdit1 });
            barManager1.RightToLeft = global::DevExpress.Utils.DefaultBoolean.True;
            barManager1.StatusBar = bar1;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.CanDockStyle = global::DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Bottom;
            bar1.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] { new global::DevExpress.XtraBars.LinkPersistInfo(barCheckItem_AutoFilterRow), new global::DevExpress.XtraBars.LinkPersistInfo(barCheckItem_FindPanel), new global::DevExpress.XtraBars.LinkPersistInfo(barCheckItem_GroupPanel), new global::DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreToDefault, true), new global::DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PreviewGrid), new global::DevExpress.XtraBars.LinkPersistInfo(barButtonItem_SaveGridLayout, true), new global::DevExpress.XtraBars.LinkPersistInfo(barButtonItem_UpdateGridLayout), new global::DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DeleteGridLayout), new global::DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Font, true), new global::DevExpress.XtraBars.LinkPersistInfo(barEditItem_GridLayoutList), new global::DevExpress.XtraBars.LinkPersistInfo(barStaticItem_FormCaption) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "نوار وضعیت";
            // 
            // barCheckItem_AutoFilterRow
            // 
            barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            barCheckItem_AutoFilterRow.Id = 56;
            barCheckItem_AutoFilterRow.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image");
            barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            barCheckItem_AutoFilterRow.CheckedChanged += barCheckItem_AutoFilterRow_CheckedChanged;
            // 
            // barCheckItem_FindPanel
            // 
            barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            barCheckItem_FindPanel.Id = 57;
            barCheckItem_FindPanel.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image");
            barCheckItem_FindPanel.ImageOptions.LargeImage = (global::System.Drawing.Image)resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage");
            barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            barCheckItem_FindPanel.CheckedChanged += barCheckItem_FindPanel_CheckedChanged;
            // 
            // barCheckItem_GroupPanel
            // 
            barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            barCheckItem_GroupPanel.Id = 58;
            barCheckItem_GroupPanel.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image");
            barCheckItem_GroupPanel.ImageOptions.LargeImage = (global::System.Drawing.Image)resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage");
            barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            barCheckItem_GroupPanel.CheckedChanged += barCheckItem_GroupPanel_CheckedChanged;
            // 
            // barButtonItem_RestoreToDefault
            // 
            barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            barButtonItem_RestoreToDefault.Id = 59;
            barButtonItem_RestoreToDefault.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image");
            barButtonItem_RestoreToDefault.ImageOptions.LargeImage = (global::System.Drawing.Image)resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage");
            barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            barButtonItem_RestoreToDefault.ItemClick += barButtonItem_RestoreToDefault_ItemClick;
            // 
            // barButtonItem_PreviewGrid
            // 
            barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            barButtonItem_PreviewGrid.Id = 60;
            barButtonItem_PreviewGrid.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image");
            barButtonItem_PreviewGrid.ImageOptions.LargeImage = (global::System.Drawing.Image)resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage");
            barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            barButtonItem_PreviewGrid.ItemClick += barButtonItem_PreviewGrid_ItemClick;
            // 
            // barButtonItem_SaveGridLayout
            // 
            barButtonItem_SaveGridLayout.Caption = "ذخیره طرح گزارش";
            barButtonItem_SaveGridLayout.Id = 61;
            barButtonItem_SaveGridLayout.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("barButtonItem_SaveGridLayout.ImageOptions.Image");
            barButtonItem_SaveGridLayout.Name = "barButtonItem_SaveGridLayout";
            barButtonItem_SaveGridLayout.ItemClick += barButtonItem_SaveGridLayout_ItemClick;
            // 
            // barButtonItem_UpdateGridLayout
            // 
            barButtonItem_UpdateGridLayout.Caption = "بروزرسانی طرح گزارش";
            barButtonItem_UpdateGridLayout.Id = 62;
            barButtonItem_UpdateGridLayout.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("barButtonItem_UpdateGridLayout.ImageOptions.Image");
            barButtonItem_UpdateGridLayout.Name = "barButtonItem_UpdateGridLayout";
            barButtonItem_UpdateGridLayout.ItemClick += barButtonItem_UpdateGridLayout_ItemClick;
            // 
            // barButtonItem_DeleteGridLayout
            // 
            barButtonItem_DeleteGridLayout.Caption = "حذف طرح گزارش";
            barButtonItem_DeleteGridLayout.Id = 63;
            barButtonItem_DeleteGridLayout.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("barButtonItem_DeleteGridLayout.ImageOptions.Image");
            barButtonItem_DeleteGridLayout.Name = "barButtonItem_DeleteGridLayout";
            barButtonItem_DeleteGridLayout.ItemClick += barButtonItem_DeleteGridLayout_ItemClick;
            // 
            // barButtonItem_Font
            // 
            barButtonItem_Font.Caption = "فونت جدول";
            barButtonItem_Font.Id = 65;
            barButtonItem_Font.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("barButtonItem_Font.ImageOptions.Image");
            barButtonItem_Font.Name = "barButtonItem_Font";
            barButtonItem_Font.ItemClick += barButtonItem_Font_ItemClick;
            // 
            // barEditItem_GridLayoutList
            // 
            barEditItem_GridLayoutList.Caption = "لیست طرح گزارش";
            barEditItem_GridLayoutList.CaptionAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            barEditItem_GridLayoutList.Edit = repositoryItemLookUpEdit1;
            barEditItem_GridLayoutList.EditWidth = 250;
            barEditItem_GridLayoutList.Id = 64;
            barEditItem_GridLayoutList.Name = "barEditItem_GridLayoutList";
            barEditItem_GridLayoutList.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            barEditItem_GridLayoutList.EditValueChanged += barEditItem_GridLayoutList_EditValueChanged;
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            repositoryItemLookUpEdit1.NullText = "[مقدار ویرایشی تهی است]";
            repositoryItemLookUpEdit1.QueryPopUp += repositoryItemLookUpEdit1_QueryPopUp;
            // 
            // barStaticItem_FormCaption
            // 
            barStaticItem_FormCaption.Caption = "گزارش فروش شعب";
            barStaticItem_FormCaption.Id = 55;
            barStaticItem_FormCaption.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("barStaticItem_FormCaption.ImageOptions.Image");
            barStaticItem_FormCaption.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            barStaticItem_FormCaption.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem_FormCaption.Name = "barStaticItem_FormCaption";
            barStaticItem_FormCaption.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new global::System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new global::System.Windows.Forms.Padding(2);
            barDockControlTop.Size = new global::System.Drawing.Size(1320, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new global::System.Drawing.Point(0, 638);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new global::System.Windows.Forms.Padding(2);
            barDockControlBottom.Size = new global::System.Drawing.Size(1320, 43);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new global::System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new global::System.Windows.Forms.Padding(2);
            barDockControlLeft.Size = new global::System.Drawing.Size(0, 638);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new global::System.Drawing.Point(1320, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new global::System.Windows.Forms.Padding(2);
            barDockControlRight.Size = new global::System.Drawing.Size(0, 638);
            // 
            // labelControl_ProductNameContainOf
            // 
            labelControl_ProductNameContainOf.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            labelControl_ProductNameContainOf.Appearance.Options.UseFont = true;
            labelControl_ProductNameContainOf.Location = new global::System.Drawing.Point(227, 215);
            labelControl_ProductNameContainOf.Margin = new global::System.Windows.Forms.Padding(2);
            labelControl_ProductNameContainOf.Name = "labelControl_ProductNameContainOf";
            labelControl_ProductNameContainOf.Size = new global::System.Drawing.Size(69, 13);
            labelControl_ProductNameContainOf.TabIndex = 216;
            labelControl_ProductNameContainOf.Text = "نام کالا شامل :";
            // 
            // spinEdit_FewParallelBranchGetInvoices
            // 
            spinEdit_FewParallelBranchGetInvoices.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEdit_FewParallelBranchGetInvoices.Location = new global::System.Drawing.Point(137, 58);
            spinEdit_FewParallelBranchGetInvoices.Margin = new global::System.Windows.Forms.Padding(2);
            spinEdit_FewParallelBranchGetInvoices.MenuManager = barManager1;
            spinEdit_FewParallelBranchGetInvoices.Name = "spinEdit_FewParallelBranchGetInvoices";
            spinEdit_FewParallelBranchGetInvoices.Wellenia_ActivePlusMultiKeys = false;
            spinEdit_FewParallelBranchGetInvoices.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            spinEdit_FewParallelBranchGetInvoices.Properties.Appearance.Options.UseFont = true;
            spinEdit_FewParallelBranchGetInvoices.Properties.Appearance.Options.UseTextOptions = true;
            spinEdit_FewParallelBranchGetInvoices.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            spinEdit_FewParallelBranchGetInvoices.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEdit_FewParallelBranchGetInvoices.Properties.Mask.EditMask = "n0";
            spinEdit_FewParallelBranchGetInvoices.Properties.MaxLength = 1;
            spinEdit_FewParallelBranchGetInvoices.Properties.MaxValue = new decimal(new int[] { 3, 0, 0, 0 });
            spinEdit_FewParallelBranchGetInvoices.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEdit_FewParallelBranchGetInvoices.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            spinEdit_FewParallelBranchGetInvoices.Size = new global::System.Drawing.Size(85, 20);
            spinEdit_FewParallelBranchGetInvoices.TabIndex = 215;
            spinEdit_FewParallelBranchGetInvoices.ToolTip = "حساس به نام کامپیوتر";
            spinEdit_FewParallelBranchGetInvoices.EditValueChanged += spinEdit_FewParallelBranchGetInvoices_EditValueChanged;
            // 
            // labelControl_FewParallelBranchGetInvoices
            // 
            labelControl_FewParallelBranchGetInvoices.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            labelControl_FewParallelBranchGetInvoices.Appearance.Options.UseFont = true;
            labelControl_FewParallelBranchGetInvoices.Location = new global::System.Drawing.Point(227, 60);
            labelControl_FewParallelBranchGetInvoices.Margin = new global::System.Windows.Forms.Padding(2);
            labelControl_FewParallelBranchGetInvoices.Name = "labelControl_FewParallelBranchGetInvoices";
            labelControl_FewParallelBranchGetInvoices.Size = new global::System.Drawing.Size(127, 13);
            labelControl_FewParallelBranchGetInvoices.TabIndex = 214;
            labelControl_FewParallelBranchGetInvoices.Text = "تعداد پردازش موازی شعبه :";
            labelControl_FewParallelBranchGetInvoices.ToolTip = "حساس به نام کامپیوتر";
            // 
            // spinEdit_PageSize
            // 
            spinEdit_PageSize.EditValue = new decimal(new int[] { 1000, 0, 0, 0 });
            spinEdit_PageSize.Location = new global::System.Drawing.Point(137, 34);
            spinEdit_PageSize.Margin = new global::System.Windows.Forms.Padding(2);
            spinEdit_PageSize.MenuManager = barManager1;
            spinEdit_PageSize.Name = "spinEdit_PageSize";
            spinEdit_PageSize.Wellenia_ActivePlusMultiKeys = false;
            spinEdit_PageSize.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            spinEdit_PageSize.Properties.Appearance.Options.UseFont = true;
            spinEdit_PageSize.Properties.Appearance.Options.UseTextOptions = true;
            spinEdit_PageSize.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            spinEdit_PageSize.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEdit_PageSize.Properties.Mask.EditMask = "n0";
            spinEdit_PageSize.Properties.MaxLength = 7;
            spinEdit_PageSize.Properties.MaxValue = new decimal(new int[] { 9999999, 0, 0, 0 });
            spinEdit_PageSize.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            spinEdit_PageSize.Size = new global::System.Drawing.Size(85, 20);
            spinEdit_PageSize.TabIndex = 213;
            spinEdit_PageSize.ToolTip = "حساس به نام کامپیوتر";
            spinEdit_PageSize.EditValueChanged += spinEdit_PageSize_EditValueChanged;
            // 
            // labelControl_PageSize
            // 
            labelControl_PageSize.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            labelControl_PageSize.Appearance.Options.UseFont = true;
            labelControl_PageSize.Location = new global::System.Drawing.Point(227, 36);
            labelControl_PageSize.Margin = new global::System.Windows.Forms.Padding(2);
            labelControl_PageSize.Name = "labelControl_PageSize";
            labelControl_PageSize.Size = new global::System.Drawing.Size(114, 13);
            labelControl_PageSize.TabIndex = 212;
            labelControl_PageSize.Text = "تعداد ردیف در هر صفحه :";
            labelControl_PageSize.ToolTip = "حساس به نام کامپیوتر";
            // 
            // labelControl_Overall
            // 
            labelControl_Overall.Location = new global::System.Drawing.Point(233, 537);
            labelControl_Overall.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            labelControl_Overall.Name = "labelControl_Overall";
            labelControl_Overall.Size = new global::System.Drawing.Size(125, 13);
            labelControl_Overall.TabIndex = 211;
            labelControl_Overall.Text = "پیشرفت همه شعبات : 0/0";
            // 
            // progressBarControl_Overall
            // 
            progressBarControl_Overall.Location = new global::System.Drawing.Point(20, 505);
            progressBarControl_Overall.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            progressBarControl_Overall.Name = "progressBarControl_Overall";
            progressBarControl_Overall.Wellenia_ActivePlusMultiKeys = false;
            progressBarControl_Overall.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            progressBarControl_Overall.Properties.ShowTitle = true;
            progressBarControl_Overall.Size = new global::System.Drawing.Size(338, 26);
            progressBarControl_Overall.TabIndex = 210;
            // 
            // simpleButton_GetInformationFromBranches
            // 
            simpleButton_GetInformationFromBranches.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_GetInformationFromBranches.Appearance.Options.UseFont = true;
            simpleButton_GetInformationFromBranches.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("simpleButton_GetInformationFromBranches.ImageOptions.Image");
            simpleButton_GetInformationFromBranches.Location = new global::System.Drawing.Point(191, 456);
            simpleButton_GetInformationFromBranches.Margin = new global::System.Windows.Forms.Padding(2);
            simpleButton_GetInformationFromBranches.Name = "simpleButton_GetInformationFromBranches";
            simpleButton_GetInformationFromBranches.Size = new global::System.Drawing.Size(167, 44);
            simpleButton_GetInformationFromBranches.TabIndex = 209;
            simpleButton_GetInformationFromBranches.Text = "دریافت اطلاعات از شعبات";
            simpleButton_GetInformationFromBranches.Click += simpleButton_GetInformationFromBranches_Click;
            // 
            // labelControl_ShowByPaging
            // 
            labelControl_ShowByPaging.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            labelControl_ShowByPaging.Appearance.Options.UseFont = true;
            labelControl_ShowByPaging.Location = new global::System.Drawing.Point(165, 11);
            labelControl_ShowByPaging.Margin = new global::System.Windows.Forms.Padding(2);
            labelControl_ShowByPaging.Name = "labelControl_ShowByPaging";
            labelControl_ShowByPaging.Size = new global::System.Drawing.Size(178, 13);
            labelControl_ShowByPaging.TabIndex = 205;
            labelControl_ShowByPaging.Text = "دریافت گزارش بصورت صفحه بندی شده";
            // 
            // toggleSwitch_ShowByPaging
            // 
            toggleSwitch_ShowByPaging.Location = new global::System.Drawing.Point(62, 5);
            toggleSwitch_ShowByPaging.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            toggleSwitch_ShowByPaging.MenuManager = barManager1;
            toggleSwitch_ShowByPaging.Name = "toggleSwitch_ShowByPaging";
            toggleSwitch_ShowByPaging.Wellenia_ActivePlusMultiKeys = false;
            toggleSwitch_ShowByPaging.Properties.AutoWidth = true;
            toggleSwitch_ShowByPaging.Properties.OffText = "Off";
            toggleSwitch_ShowByPaging.Properties.OnText = "On";
            toggleSwitch_ShowByPaging.Size = new global::System.Drawing.Size(89, 24);
            toggleSwitch_ShowByPaging.TabIndex = 208;
            toggleSwitch_ShowByPaging.Toggled += toggleSwitch_InvoiceOfBranchOffline_Toggled;
            // 
            // comboBoxEdit_SimpleSeriesType
            // 
            comboBoxEdit_SimpleSeriesType.Location = new global::System.Drawing.Point(18, 158);
            comboBoxEdit_SimpleSeriesType.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            comboBoxEdit_SimpleSeriesType.MenuManager = barManager1;
            comboBoxEdit_SimpleSeriesType.Name = "comboBoxEdit_SimpleSeriesType";
            comboBoxEdit_SimpleSeriesType.Wellenia_ActivePlusMultiKeys = false;
            comboBoxEdit_SimpleSeriesType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit_SimpleSeriesType.Properties.Items.AddRange(new object[] { "Area", "Bar", "FullStackedArea", "FullStackedBar", "FullStackedLine", "FullStackedSplineArea", "Line", "Point", "Spline", "SplineArea", "StackedArea", "StackedBar", "StackedLine", "StackedSplineArea", "StepArea", "StepLine" });
            comboBoxEdit_SimpleSeriesType.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit_SimpleSeriesType.Size = new global::System.Drawing.Size(204, 20);
            comboBoxEdit_SimpleSeriesType.TabIndex = 205;
            // 
            // labelControl_SimpleSeriesType
            // 
            labelControl_SimpleSeriesType.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            labelControl_SimpleSeriesType.Appearance.Options.UseFont = true;
            labelControl_SimpleSeriesType.Location = new global::System.Drawing.Point(227, 162);
            labelControl_SimpleSeriesType.Margin = new global::System.Windows.Forms.Padding(2);
            labelControl_SimpleSeriesType.Name = "labelControl_SimpleSeriesType";
            labelControl_SimpleSeriesType.Size = new global::System.Drawing.Size(91, 13);
            labelControl_SimpleSeriesType.TabIndex = 204;
            labelControl_SimpleSeriesType.Text = "نوع نمودار میله ای :";
            // 
            // comboBoxEdit_ReportType
            // 
            comboBoxEdit_ReportType.Location = new global::System.Drawing.Point(18, 83);
            comboBoxEdit_ReportType.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            comboBoxEdit_ReportType.MenuManager = barManager1;
            comboBoxEdit_ReportType.Name = "comboBoxEdit_ReportType";
            comboBoxEdit_ReportType.Wellenia_ActivePlusMultiKeys = false;
            comboBoxEdit_ReportType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit_ReportType.Properties.Items.AddRange(new object[] { "گزارش کلی", "گزارش ساعتی", "گزارش روزانه", "گزارش ماهانه", "گزارش فصلی" });
            comboBoxEdit_ReportType.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit_ReportType.Size = new global::System.Drawing.Size(204, 20);
            comboBoxEdit_ReportType.TabIndex = 205;
            comboBoxEdit_ReportType.SelectedIndexChanged += comboBoxEdit_ReportType_SelectedIndexChanged;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new global::System.Drawing.Point(227, 87);
            labelControl1.Margin = new global::System.Windows.Forms.Padding(2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new global::System.Drawing.Size(87, 13);
            labelControl1.TabIndex = 204;
            labelControl1.Text = "انتخاب نوع گزارش :";
            // 
            // checkEdit_ShowListi
            // 
            checkEdit_ShowListi.Location = new global::System.Drawing.Point(227, 183);
            checkEdit_ShowListi.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            checkEdit_ShowListi.MenuManager = barManager1;
            checkEdit_ShowListi.Name = "checkEdit_ShowListi";
            checkEdit_ShowListi.Wellenia_ActivePlusMultiKeys = false;
            checkEdit_ShowListi.Properties.AutoWidth = true;
            checkEdit_ShowListi.Properties.Caption = "نمایش بصورت لیستی";
            checkEdit_ShowListi.Size = new global::System.Drawing.Size(122, 19);
            checkEdit_ShowListi.TabIndex = 204;
            checkEdit_ShowListi.CheckedChanged += checkEdit_ShowListi_CheckedChanged;
            // 
            // comboBoxEdit_InvoiceType
            // 
            comboBoxEdit_InvoiceType.Location = new global::System.Drawing.Point(18, 109);
            comboBoxEdit_InvoiceType.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            comboBoxEdit_InvoiceType.MenuManager = barManager1;
            comboBoxEdit_InvoiceType.Name = "comboBoxEdit_InvoiceType";
            comboBoxEdit_InvoiceType.Wellenia_ActivePlusMultiKeys = false;
            comboBoxEdit_InvoiceType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit_InvoiceType.Properties.Items.AddRange(new object[] { "فروش رسمی و یا تایید شده", "فروش فوری بایگانی شده" });
            comboBoxEdit_InvoiceType.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit_InvoiceType.Size = new global::System.Drawing.Size(204, 20);
            comboBoxEdit_InvoiceType.TabIndex = 203;
            comboBoxEdit_InvoiceType.SelectedIndexChanged += comboBoxEdit_InvoiceType_SelectedIndexChanged;
            // 
            // labelControl_InvoiceType
            // 
            labelControl_InvoiceType.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            labelControl_InvoiceType.Appearance.Options.UseFont = true;
            labelControl_InvoiceType.Location = new global::System.Drawing.Point(227, 113);
            labelControl_InvoiceType.Margin = new global::System.Windows.Forms.Padding(2);
            labelControl_InvoiceType.Name = "labelControl_InvoiceType";
            labelControl_InvoiceType.Size = new global::System.Drawing.Size(85, 13);
            labelControl_InvoiceType.TabIndex = 63;
            labelControl_InvoiceType.Text = "انتخاب نوع فروش :";
            // 
            // simpleButton_RefreshList
            // 
            simpleButton_RefreshList.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_RefreshList.Appearance.Options.UseFont = true;
            simpleButton_RefreshList.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("simpleButton_RefreshList.ImageOptions.Image");
            simpleButton_RefreshList.Location = new global::System.Drawing.Point(20, 456);
            simpleButton_RefreshList.Margin = new global::System.Windows.Forms.Padding(2);
            simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            simpleButton_RefreshList.Size = new global::System.Drawing.Size(167, 44);
            simpleButton_RefreshList.TabIndex = 202;
            simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            simpleButton_RefreshList.Click += simpleButton_RefreshList_Click;
            // 
            // viewImages
            // 
            viewImages.ImageStream = (global::DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("viewImages.ImageStream");
            // 
            // smallViewImage
            // 
            smallViewImage.ImageStream = (global::DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("smallViewImage.ImageStream");
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new global::System.Drawing.Point(0, 0);
            splitContainerControl1.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            splitContainerControl1.Panel1.Controls.Add(gridControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            splitContainerControl1.Panel2.Controls.Add(splitContainerControl_DownIn);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new global::System.Drawing.Size(937, 638);
            splitContainerControl1.SplitterPosition = 279;
            splitContainerControl1.TabIndex = 2;
            // 
            // gridControl1
            // 
            gridControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            gridControl1.EmbeddedNavigator.ButtonClick += gridControl1_EmbeddedNavigator_ButtonClick;
            gridControl1.Location = new global::System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new global::System.Drawing.Size(933, 275);
            gridControl1.TabIndex = 25;
            gridControl1.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            gridView1.OptionsLayout.StoreAppearance = true;
            gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            gridView1.OptionsView.GroupFooterShowMode = global::DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 30;
            gridView1.CustomDrawRowFooterCell += gridView1_CustomDrawRowFooterCell;
            gridView1.CustomDrawFooterCell += gridView1_CustomDrawFooterCell;
            gridView1.MasterRowExpanded += gridView1_MasterRowExpanded;
            gridView1.MasterRowCollapsing += gridView1_MasterRowCollapsing;
            gridView1.MasterRowCollapsed += gridView1_MasterRowCollapsed;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            // 
            // splitContainerControl_DownIn
            // 
            splitContainerControl_DownIn.Dock = global::System.Windows.Forms.DockStyle.Fill;
            splitContainerControl_DownIn.Location = new global::System.Drawing.Point(0, 0);
            splitContainerControl_DownIn.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
            splitContainerControl_DownIn.Name = "splitContainerControl_DownIn";
            // 
            // splitContainerControl_DownIn.Panel1
            // 
            splitContainerControl_DownIn.Panel1.Controls.Add(dashboardViewer1);
            splitContainerControl_DownIn.Panel1.Text = "Panel1";
            // 
            // splitContainerControl_DownIn.Panel2
            // 
            splitContainerControl_DownIn.Panel2.Controls.Add(gridControl_Logs);
            splitContainerControl_DownIn.Panel2.Text = "Panel2";
            splitContainerControl_DownIn.Size = new global::System.Drawing.Size(933, 350);
            splitContainerControl_DownIn.SplitterPosition = 445;
            splitContainerControl_DownIn.TabIndex = 1;
            // 
            // gridControl_Logs
            // 
            gridControl_Logs.Dock = global::System.Windows.Forms.DockStyle.Fill;
            gridControl_Logs.EmbeddedNavigator.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            gridControl_Logs.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            gridControl_Logs.Location = new global::System.Drawing.Point(0, 0);
            gridControl_Logs.MainView = gridView_Log;
            gridControl_Logs.Margin = new global::System.Windows.Forms.Padding(2, 3, 2, 3);
            gridControl_Logs.Name = "gridControl_Logs";
            gridControl_Logs.Size = new global::System.Drawing.Size(483, 350);
            gridControl_Logs.TabIndex = 231;
            gridControl_Logs.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_Log });
            // 
            // gridView_Log
            // 
            gridView_Log.Appearance.Row.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            gridView_Log.Appearance.Row.Options.UseFont = true;
            gridView_Log.GridControl = gridControl_Logs;
            gridView_Log.Name = "gridView_Log";
            gridView_Log.OptionsBehavior.Editable = false;
            gridView_Log.OptionsBehavior.ReadOnly = true;
            gridView_Log.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            gridView_Log.OptionsLayout.StoreAppearance = true;
            gridView_Log.OptionsView.RowAutoHeight = true;
            gridView_Log.OptionsView.ShowFooter = true;
            gridView_Log.OptionsView.ShowGroupPanel = false;
            gridView_Log.OptionsView.ShowViewCaption = true;
            gridView_Log.RowHeight = 30;
            gridView_Log.ViewCaption = "جدول پیشرفت دریافت اطلاعات از شعبات";
            gridView_Log.CustomDrawRowIndicator += gridView_Log_CustomDrawRowIndicator;
            // 
            // alertControl_Message
            // 
            alertControl_Message.AppearanceCaption.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            alertControl_Message.AppearanceCaption.Options.UseFont = true;
            alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            alertControl_Message.AppearanceCaption.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.NoWrap;
            alertControl_Message.AppearanceText.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            alertControl_Message.AppearanceText.Options.UseFont = true;
            alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            alertControl_Message.AppearanceText.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = global::System.Windows.Forms.RightToLeft.No;
            alertControl_Message.AppearanceText.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Center;
            alertControl_Message.AppearanceText.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.NoWrap;
            alertControl_Message.AutoHeight = true;
            alertControl_Message.FormShowingEffect = global::DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveVertical;
            // 
            // BranchSalesDashboardForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(1320, 681);
            Controls.Add(splitContainerControl1);
            Controls.Add(dockPanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new global::System.Windows.Forms.Padding(2, 4, 2, 4);
            Name = "BranchSalesDashboardForm";
            Text = "BranchSalesDashboardForm";
            FormClosed += BranchSalesDashboardForm_FormClosed;
            Load += BranchSalesDashboardForm_Load;
            KeyDown += BranchSalesDashboardForm_KeyDown;
            ((global::System.ComponentModel.ISupportInitialize)(dashboardViewer1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(checkedComboBoxEdit_Branches.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(groupControl_Date)).EndInit();
            groupControl_Date.ResumeLayout(false);
            groupControl_Date.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Bishtar.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Bishtar.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Kamtar.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Kamtar.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mosavi.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mosavi.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(dateEdit_Mabayn2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(radioGroup_Date.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(dockManager1)).EndInit();
            dockPanel1.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            dockPanel1_Container.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(checkedComboBoxEdit_SelectedReportColumns.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(checkedComboBoxEdit_ProductSubGroup.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(textEdit_ProductNameContainOf.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(spinEdit_FewParallelBranchGetInvoices.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(spinEdit_PageSize.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(progressBarControl_Overall.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(toggleSwitch_ShowByPaging.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(comboBoxEdit_SimpleSeriesType.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(comboBoxEdit_ReportType.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(checkEdit_ShowListi.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(comboBoxEdit_InvoiceType.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(viewImages)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(smallViewImage)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(splitContainerControl_DownIn)).EndInit();
            splitContainerControl_DownIn.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(gridControl_Logs)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(gridView_Log)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    
        #region the controls InitializeComponent makes
        private global::System.ComponentModel.IContainer components;
        private global::DevExpress.DashboardWin.DashboardViewer dashboardViewer1;
        private global::DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_Branches;
        private global::DevExpress.XtraEditors.LabelControl labelControl_Branches;
        private global::DevExpress.XtraEditors.GroupControl groupControl_Date;
        private global::DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private global::DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private global::DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private global::DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private global::DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private global::DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private global::DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private global::DevExpress.XtraBars.Docking.DockManager dockManager1;
        private global::DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private global::DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private global::DevExpress.XtraEditors.LabelControl labelControl_TimeElapsed;
        private global::DevExpress.XtraEditors.LabelControl labelControl_SelectedReportColumns;
        private global::DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_SelectedReportColumns;
        private global::DevExpress.XtraEditors.LabelControl labelControl_ProductSubGroup;
        private global::DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_ProductSubGroup;
        private global::DevExpress.XtraEditors.TextEdit textEdit_ProductNameContainOf;
        private global::DevExpress.XtraBars.BarManager barManager1;
        private global::DevExpress.XtraBars.Bar bar1;
        private global::DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private global::DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private global::DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem_SaveGridLayout;
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem_UpdateGridLayout;
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem_DeleteGridLayout;
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem_Font;
        private global::DevExpress.XtraBars.BarEditItem barEditItem_GridLayoutList;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private global::DevExpress.XtraBars.BarStaticItem barStaticItem_FormCaption;
        private global::DevExpress.XtraBars.BarDockControl barDockControlTop;
        private global::DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private global::DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private global::DevExpress.XtraBars.BarDockControl barDockControlRight;
        private global::DevExpress.XtraEditors.LabelControl labelControl_ProductNameContainOf;
        private global::DevExpress.XtraEditors.SpinEdit spinEdit_FewParallelBranchGetInvoices;
        private global::DevExpress.XtraEditors.LabelControl labelControl_FewParallelBranchGetInvoices;
        private global::DevExpress.XtraEditors.SpinEdit spinEdit_PageSize;
        private global::DevExpress.XtraEditors.LabelControl labelControl_PageSize;
        private global::DevExpress.XtraEditors.LabelControl labelControl_Overall;
        private global::DevExpress.XtraEditors.ProgressBarControl progressBarControl_Overall;
        private global::DevExpress.XtraEditors.SimpleButton simpleButton_GetInformationFromBranches;
        private global::DevExpress.XtraEditors.LabelControl labelControl_ShowByPaging;
        private global::DevExpress.XtraEditors.ToggleSwitch toggleSwitch_ShowByPaging;
        private global::DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SimpleSeriesType;
        private global::DevExpress.XtraEditors.LabelControl labelControl_SimpleSeriesType;
        private global::DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ReportType;
        private global::DevExpress.XtraEditors.LabelControl labelControl1;
        private global::DevExpress.XtraEditors.CheckEdit checkEdit_ShowListi;
        private global::DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_InvoiceType;
        private global::DevExpress.XtraEditors.LabelControl labelControl_InvoiceType;
        private global::DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private global::DevExpress.Utils.ImageCollection viewImages;
        private global::DevExpress.Utils.ImageCollection smallViewImage;
        private global::DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private global::DevExpress.XtraGrid.GridControl gridControl1;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private global::DevExpress.XtraEditors.SplitContainerControl splitContainerControl_DownIn;
        private global::DevExpress.XtraGrid.GridControl gridControl_Logs;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridView_Log;
        private global::DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private global::System.Windows.Forms.FontDialog fontDialog1;
        private global::System.Drawing.SizeF AutoScaleDimensions;
        #endregion
    }
}
