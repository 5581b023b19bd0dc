namespace Welvevik.WinUI.Forms
{
    partial class ManualSanadForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The form's controls (declared in ManualSanadForm.cs): the voucher head (number, date, link
        /// number, tools, last voucher id, print box), the lines grid, the account names and the
        /// voucher description with the cheque buttons, the account-code drop-down, the tools menu,
        /// the grid's context menu and the voucher report.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_SanadNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SanadNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SanadDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_AtfNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AtfNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FirstdorehSanadNumber = new DevExpress.XtraEditors.LabelControl();
            this.dropDownButton_Tools = new DevExpress.XtraEditors.DropDownButton();
            this.buttonEdit_LastSanadId = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit_Print = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_Col = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Col = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Moien = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Moien = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Tafzili = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Tafzili = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit_Description = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButton_CheckIn = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CheckOut = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SaveToMovaghat = new DevExpress.XtraEditors.SimpleButton();
            this.popupContainerControl_SarfaslCode = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_SarfaslCodeInpopupContainerControlSarfaslCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SarfaslCodeInpopupContainerControlSarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.gridControl_PopupContainerEdit_SarfaslCode = new DevExpress.XtraGrid.GridControl();
            this.gridView_PopupContainerEdit_SarfaslCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_PopupContainerEdit_SarfaslCode_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu_Tools = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_Customers = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Malekin = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Sarfasl = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_AsnadSadereh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Calculator = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu_FormMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barHeaderItem_DellType = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_DellOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DellAllRow = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem_Sayer = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_ShowCommentList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CreateSimilarSanad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_InverseSanad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_LastSanadNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RepeatSanadRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EnteghalVajh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RizeHesab = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_InsertFixedValue = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_FixedCommentLine = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FixedBedValue = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FixedBesValue = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_ReplaceRow = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_GotoFirstRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoLastRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GotoCustomRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_MoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_LoadFrom = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_LoadFromSomeSarfasl = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_LoadFromExcell = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Font = new DevExpress.XtraBars.BarButtonItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.stiReport_SanadMamooli = new Stimulsoft.Report.StiReport();
            this.sanadMamooli_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SanadMamooli_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد بصورت معمولی", this.sanadMamooli_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_SarfaslCode)).BeginInit();
            this.popupContainerControl_SarfaslCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_SarfaslCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_SarfaslCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Tools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_FormMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadMamooli_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_SaveToMovaghat);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 544);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1000, 56);
            // 
            // simpleButton_Taeed (the code decides whether the form closes after saving)
            // 
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.Text = "ثبت سند  F2";
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_SaveToMovaghat
            // 
            this.simpleButton_SaveToMovaghat.Location = new System.Drawing.Point(257, 6);
            this.simpleButton_SaveToMovaghat.Name = "simpleButton_SaveToMovaghat";
            this.simpleButton_SaveToMovaghat.Size = new System.Drawing.Size(140, 44);
            this.simpleButton_SaveToMovaghat.TabIndex = 2;
            this.simpleButton_SaveToMovaghat.Text = "ذخیره موقت";
            this.simpleButton_SaveToMovaghat.Click += new System.EventHandler(this.simpleButton_SaveToMovaghat_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl_SanadNumber);
            this.groupControl1.Controls.Add(this.textEdit_SanadNumber);
            this.groupControl1.Controls.Add(this.labelControl_SanadDate);
            this.groupControl1.Controls.Add(this.dateEdit_SanadDate);
            this.groupControl1.Controls.Add(this.labelControl_AtfNumber);
            this.groupControl1.Controls.Add(this.textEdit_AtfNumber);
            this.groupControl1.Controls.Add(this.labelControl_FirstdorehSanadNumber);
            this.groupControl1.Controls.Add(this.dropDownButton_Tools);
            this.groupControl1.Controls.Add(this.buttonEdit_LastSanadId);
            this.groupControl1.Controls.Add(this.checkEdit_Print);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 72);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "مشخصات سند";
            this.labelControl_SanadNumber.Location = new System.Drawing.Point(930, 35);
            this.labelControl_SanadNumber.Name = "labelControl_SanadNumber";
            this.labelControl_SanadNumber.Text = "شماره سند";
            this.textEdit_SanadNumber.Location = new System.Drawing.Point(830, 32);
            this.textEdit_SanadNumber.Name = "textEdit_SanadNumber";
            this.textEdit_SanadNumber.Properties.ReadOnly = true;
            this.textEdit_SanadNumber.Size = new System.Drawing.Size(90, 20);
            this.textEdit_SanadNumber.TabIndex = 0;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(770, 35);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Text = "تاریخ سند";
            this.dateEdit_SanadDate.Location = new System.Drawing.Point(650, 32);
            this.dateEdit_SanadDate.Name = "dateEdit_SanadDate";
            this.dateEdit_SanadDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SanadDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_SanadDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SanadDate.Size = new System.Drawing.Size(110, 20);
            this.dateEdit_SanadDate.TabIndex = 1;
            this.labelControl_AtfNumber.Location = new System.Drawing.Point(570, 35);
            this.labelControl_AtfNumber.Name = "labelControl_AtfNumber";
            this.labelControl_AtfNumber.Text = "شماره عطف";
            this.textEdit_AtfNumber.Location = new System.Drawing.Point(470, 32);
            this.textEdit_AtfNumber.Name = "textEdit_AtfNumber";
            this.textEdit_AtfNumber.Size = new System.Drawing.Size(90, 20);
            this.textEdit_AtfNumber.TabIndex = 2;
            this.textEdit_AtfNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_AtfNumber_KeyPress);
            this.labelControl_FirstdorehSanadNumber.Location = new System.Drawing.Point(380, 35);
            this.labelControl_FirstdorehSanadNumber.Name = "labelControl_FirstdorehSanadNumber";
            this.labelControl_FirstdorehSanadNumber.Text = "سند افتتاحیه";
            this.dropDownButton_Tools.DropDownControl = this.popupMenu_Tools;
            this.dropDownButton_Tools.Location = new System.Drawing.Point(250, 30);
            this.dropDownButton_Tools.Name = "dropDownButton_Tools";
            this.dropDownButton_Tools.Size = new System.Drawing.Size(110, 24);
            this.dropDownButton_Tools.TabIndex = 3;
            this.dropDownButton_Tools.Text = "ابزارها";
            this.dropDownButton_Tools.Click += new System.EventHandler(this.dropDownButton_Tools_Click);
            this.buttonEdit_LastSanadId.Location = new System.Drawing.Point(110, 32);
            this.buttonEdit_LastSanadId.Name = "buttonEdit_LastSanadId";
            this.buttonEdit_LastSanadId.Properties.ReadOnly = true;
            this.buttonEdit_LastSanadId.Size = new System.Drawing.Size(130, 20);
            this.buttonEdit_LastSanadId.TabIndex = 4;
            this.buttonEdit_LastSanadId.ToolTip = "شماره ثابت آخرین سند";
            this.buttonEdit_LastSanadId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_LastSanadId_ButtonClick);
            this.checkEdit_Print.Location = new System.Drawing.Point(10, 32);
            this.checkEdit_Print.Name = "checkEdit_Print";
            this.checkEdit_Print.Properties.Caption = "چاپ سند";
            this.checkEdit_Print.Size = new System.Drawing.Size(90, 19);
            this.checkEdit_Print.TabIndex = 5;
            this.checkEdit_Print.CheckedChanged += new System.EventHandler(this.checkEdit_Print_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl_Col);
            this.groupControl2.Controls.Add(this.textEdit_Col);
            this.groupControl2.Controls.Add(this.labelControl_Moien);
            this.groupControl2.Controls.Add(this.textEdit_Moien);
            this.groupControl2.Controls.Add(this.labelControl_Tafzili);
            this.groupControl2.Controls.Add(this.textEdit_Tafzili);
            this.groupControl2.Controls.Add(this.labelControl_Description);
            this.groupControl2.Controls.Add(this.buttonEdit_Description);
            this.groupControl2.Controls.Add(this.simpleButton_CheckIn);
            this.groupControl2.Controls.Add(this.simpleButton_CheckOut);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1000, 90);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "سرفصل سطر جاری و توضیح سند";
            this.labelControl_Col.Location = new System.Drawing.Point(930, 30);
            this.labelControl_Col.Name = "labelControl_Col";
            this.labelControl_Col.Text = "حساب کل";
            this.textEdit_Col.Location = new System.Drawing.Point(700, 27);
            this.textEdit_Col.Name = "textEdit_Col";
            this.textEdit_Col.Properties.ReadOnly = true;
            this.textEdit_Col.Size = new System.Drawing.Size(220, 20);
            this.labelControl_Moien.Location = new System.Drawing.Point(630, 30);
            this.labelControl_Moien.Name = "labelControl_Moien";
            this.labelControl_Moien.Text = "حساب معین";
            this.textEdit_Moien.Location = new System.Drawing.Point(400, 27);
            this.textEdit_Moien.Name = "textEdit_Moien";
            this.textEdit_Moien.Properties.ReadOnly = true;
            this.textEdit_Moien.Size = new System.Drawing.Size(220, 20);
            this.labelControl_Tafzili.Location = new System.Drawing.Point(310, 30);
            this.labelControl_Tafzili.Name = "labelControl_Tafzili";
            this.labelControl_Tafzili.Text = "حساب تفضیلی";
            this.textEdit_Tafzili.Location = new System.Drawing.Point(80, 27);
            this.textEdit_Tafzili.Name = "textEdit_Tafzili";
            this.textEdit_Tafzili.Properties.ReadOnly = true;
            this.textEdit_Tafzili.Size = new System.Drawing.Size(220, 20);
            this.labelControl_Description.Location = new System.Drawing.Point(930, 60);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Text = "توضیح سند";
            this.buttonEdit_Description.Location = new System.Drawing.Point(260, 57);
            this.buttonEdit_Description.Name = "buttonEdit_Description";
            this.buttonEdit_Description.Properties.MaxLength = 500;
            this.buttonEdit_Description.Size = new System.Drawing.Size(660, 20);
            this.buttonEdit_Description.TabIndex = 3;
            this.buttonEdit_Description.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_Description_ButtonClick);
            this.simpleButton_CheckIn.Location = new System.Drawing.Point(135, 54);
            this.simpleButton_CheckIn.Name = "simpleButton_CheckIn";
            this.simpleButton_CheckIn.Size = new System.Drawing.Size(115, 26);
            this.simpleButton_CheckIn.TabIndex = 4;
            this.simpleButton_CheckIn.Text = "چک دریافتی";
            this.simpleButton_CheckIn.Click += new System.EventHandler(this.simpleButton_CheckIn_Click);
            this.simpleButton_CheckOut.Location = new System.Drawing.Point(10, 54);
            this.simpleButton_CheckOut.Name = "simpleButton_CheckOut";
            this.simpleButton_CheckOut.Size = new System.Drawing.Size(115, 26);
            this.simpleButton_CheckOut.TabIndex = 5;
            this.simpleButton_CheckOut.Text = "چک پرداختی";
            this.simpleButton_CheckOut.Click += new System.EventHandler(this.simpleButton_CheckOut_Click);
            // 
            // popupContainerControl_SarfaslCode (the account-code editor's drop-down)
            // 
            this.popupContainerControl_SarfaslCode.Controls.Add(this.gridControl_PopupContainerEdit_SarfaslCode);
            this.popupContainerControl_SarfaslCode.Controls.Add(this.panelControl1);
            this.popupContainerControl_SarfaslCode.Controls.Add(this.panelControl2);
            this.popupContainerControl_SarfaslCode.Location = new System.Drawing.Point(300, 150);
            this.popupContainerControl_SarfaslCode.Name = "popupContainerControl_SarfaslCode";
            this.popupContainerControl_SarfaslCode.Size = new System.Drawing.Size(520, 320);
            this.popupContainerControl_SarfaslCode.TabIndex = 5;
            this.popupContainerControl_SarfaslCode.Visible = false;
            this.panelControl1.Controls.Add(this.labelControl_SarfaslCodeInpopupContainerControlSarfaslCode);
            this.panelControl1.Controls.Add(this.textEdit_SarfaslCodeInpopupContainerControlSarfaslCode);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(520, 34);
            this.labelControl_SarfaslCodeInpopupContainerControlSarfaslCode.Location = new System.Drawing.Point(440, 9);
            this.labelControl_SarfaslCodeInpopupContainerControlSarfaslCode.Name = "labelControl_SarfaslCodeInpopupContainerControlSarfaslCode";
            this.labelControl_SarfaslCodeInpopupContainerControlSarfaslCode.Text = "کد سرفصل";
            this.textEdit_SarfaslCodeInpopupContainerControlSarfaslCode.Location = new System.Drawing.Point(230, 6);
            this.textEdit_SarfaslCodeInpopupContainerControlSarfaslCode.Name = "textEdit_SarfaslCodeInpopupContainerControlSarfaslCode";
            this.textEdit_SarfaslCodeInpopupContainerControlSarfaslCode.Size = new System.Drawing.Size(200, 20);
            this.textEdit_SarfaslCodeInpopupContainerControlSarfaslCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_SarfaslCodeInpopupContainerControlSarfaslCode_KeyDown);
            this.gridControl_PopupContainerEdit_SarfaslCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PopupContainerEdit_SarfaslCode.MainView = this.gridView_PopupContainerEdit_SarfaslCode;
            this.gridControl_PopupContainerEdit_SarfaslCode.Name = "gridControl_PopupContainerEdit_SarfaslCode";
            this.gridControl_PopupContainerEdit_SarfaslCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PopupContainerEdit_SarfaslCode});
            this.gridView_PopupContainerEdit_SarfaslCode.GridControl = this.gridControl_PopupContainerEdit_SarfaslCode;
            this.gridView_PopupContainerEdit_SarfaslCode.Name = "gridView_PopupContainerEdit_SarfaslCode";
            this.gridView_PopupContainerEdit_SarfaslCode.OptionsBehavior.Editable = false;
            this.gridView_PopupContainerEdit_SarfaslCode.OptionsView.ShowGroupPanel = false;
            this.gridView_PopupContainerEdit_SarfaslCode.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PopupContainerEdit_SarfaslCode_CustomColumnDisplayText);
            this.gridView_PopupContainerEdit_SarfaslCode.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_PopupContainerEdit_SarfaslCode_CustomDrawCell);
            this.gridView_PopupContainerEdit_SarfaslCode.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_PopupContainerEdit_SarfaslCode_CustomDrawRowIndicator);
            this.gridView_PopupContainerEdit_SarfaslCode.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_PopupContainerEdit_SarfaslCode_RowStyle);
            this.gridView_PopupContainerEdit_SarfaslCode.DoubleClick += new System.EventHandler(this.gridView_PopupContainerEdit_SarfaslCode_DoubleClick);
            this.gridView_PopupContainerEdit_SarfaslCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_PopupContainerEdit_SarfaslCode_KeyDown);
            this.panelControl2.Controls.Add(this.simpleButton_PopupContainerEdit_SarfaslCode_Taeed);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(520, 36);
            this.simpleButton_PopupContainerEdit_SarfaslCode_Taeed.Location = new System.Drawing.Point(5, 5);
            this.simpleButton_PopupContainerEdit_SarfaslCode_Taeed.Name = "simpleButton_PopupContainerEdit_SarfaslCode_Taeed";
            this.simpleButton_PopupContainerEdit_SarfaslCode_Taeed.Size = new System.Drawing.Size(100, 26);
            this.simpleButton_PopupContainerEdit_SarfaslCode_Taeed.Text = "تأیید";
            this.simpleButton_PopupContainerEdit_SarfaslCode_Taeed.Click += new System.EventHandler(this.simpleButton_PopupContainerEdit_SarfaslCode_Taeed_Click);
            // 
            // bar items
            // 
            this.barButtonItem_Customers.Caption = "طرف حسابها";
            this.barButtonItem_Customers.Name = "barButtonItem_Customers";
            this.barButtonItem_Customers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Customers_ItemClick);
            this.barButtonItem_Malekin.Caption = "مالکین";
            this.barButtonItem_Malekin.Name = "barButtonItem_Malekin";
            this.barButtonItem_Malekin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Malekin_ItemClick);
            this.barButtonItem_Sarfasl.Caption = "سرفصلهای حسابداری";
            this.barButtonItem_Sarfasl.Name = "barButtonItem_Sarfasl";
            this.barButtonItem_Sarfasl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Sarfasl_ItemClick);
            this.barButtonItem_AsnadSadereh.Caption = "اسناد صادره";
            this.barButtonItem_AsnadSadereh.Name = "barButtonItem_AsnadSadereh";
            this.barButtonItem_AsnadSadereh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AsnadSadereh_ItemClick);
            this.barButtonItem_Calculator.Caption = "ماشین حساب";
            this.barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            this.barButtonItem_Calculator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Calculator_ItemClick);
            this.barHeaderItem_DellType.Caption = "حذف";
            this.barHeaderItem_DellType.Name = "barHeaderItem_DellType";
            this.barButtonItem_DellOneRow.Caption = "حذف سطر جاری";
            this.barButtonItem_DellOneRow.Name = "barButtonItem_DellOneRow";
            this.barButtonItem_DellOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DellOneRow_ItemClick);
            this.barButtonItem_DellAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DellAllRow.Name = "barButtonItem_DellAllRow";
            this.barButtonItem_DellAllRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DellAllRow_ItemClick);
            this.barHeaderItem_Sayer.Caption = "سایر";
            this.barHeaderItem_Sayer.Name = "barHeaderItem_Sayer";
            this.barButtonItem_ShowCommentList.Caption = "لیست شرح سطرها";
            this.barButtonItem_ShowCommentList.Name = "barButtonItem_ShowCommentList";
            this.barButtonItem_ShowCommentList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ShowCommentList_ItemClick);
            this.barButtonItem_CreateSimilarSanad.Caption = "ایجاد سند مشابه";
            this.barButtonItem_CreateSimilarSanad.Name = "barButtonItem_CreateSimilarSanad";
            this.barButtonItem_CreateSimilarSanad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_CreateSimilarSanad_ItemClick);
            this.barButtonItem_InverseSanad.Caption = "ایجاد سند معکوس";
            this.barButtonItem_InverseSanad.Name = "barButtonItem_InverseSanad";
            this.barButtonItem_InverseSanad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_InverseSanad_ItemClick);
            this.barButtonItem_LastSanadNumber.Caption = "آخرین شماره سند";
            this.barButtonItem_LastSanadNumber.Name = "barButtonItem_LastSanadNumber";
            this.barButtonItem_LastSanadNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_LastSanadNumber_ItemClick);
            this.barButtonItem_RepeatSanadRow.Caption = "تکرار سطر جاری";
            this.barButtonItem_RepeatSanadRow.Name = "barButtonItem_RepeatSanadRow";
            this.barButtonItem_RepeatSanadRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RepeatSanadRow_ItemClick);
            this.barButtonItem_EnteghalVajh.Caption = "انتقال وجه";
            this.barButtonItem_EnteghalVajh.Name = "barButtonItem_EnteghalVajh";
            this.barButtonItem_EnteghalVajh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EnteghalVajh_ItemClick);
            this.barButtonItem_RizeHesab.Caption = "ریز حساب";
            this.barButtonItem_RizeHesab.Name = "barButtonItem_RizeHesab";
            this.barButtonItem_RizeHesab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RizeHesab_ItemClick);
            this.barSubItem_InsertFixedValue.Caption = "درج مقدار ثابت";
            this.barSubItem_InsertFixedValue.Name = "barSubItem_InsertFixedValue";
            this.barSubItem_InsertFixedValue.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_FixedCommentLine, this.barButtonItem_FixedBedValue, this.barButtonItem_FixedBesValue});
            this.barButtonItem_FixedCommentLine.Caption = "شرح سطر";
            this.barButtonItem_FixedCommentLine.Name = "barButtonItem_FixedCommentLine";
            this.barButtonItem_FixedCommentLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FixedCommentLine_ItemClick);
            this.barButtonItem_FixedBedValue.Caption = "بدهکار";
            this.barButtonItem_FixedBedValue.Name = "barButtonItem_FixedBedValue";
            this.barButtonItem_FixedBedValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FixedBedValue_ItemClick);
            this.barButtonItem_FixedBesValue.Caption = "بستانکار";
            this.barButtonItem_FixedBesValue.Name = "barButtonItem_FixedBesValue";
            this.barButtonItem_FixedBesValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FixedBesValue_ItemClick);
            this.barSubItem_ReplaceRow.Caption = "جابجایی سطر";
            this.barSubItem_ReplaceRow.Name = "barSubItem_ReplaceRow";
            this.barSubItem_ReplaceRow.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_GotoFirstRow, this.barButtonItem_GotoLastRow, this.barButtonItem_GotoCustomRow, this.barButtonItem_MoveUp, this.barButtonItem_MoveDown});
            this.barButtonItem_GotoFirstRow.Caption = "به اول سند";
            this.barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            this.barButtonItem_GotoFirstRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoFirstRow_ItemClick);
            this.barButtonItem_GotoLastRow.Caption = "به آخر سند";
            this.barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            this.barButtonItem_GotoLastRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoLastRow_ItemClick);
            this.barButtonItem_GotoCustomRow.Caption = "به سطر دلخواه";
            this.barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            this.barButtonItem_GotoCustomRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GotoCustomRow_ItemClick);
            this.barButtonItem_MoveUp.Caption = "یک سطر بالاتر";
            this.barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            this.barButtonItem_MoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveUp_ItemClick);
            this.barButtonItem_MoveDown.Caption = "یک سطر پایین تر";
            this.barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            this.barButtonItem_MoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_MoveDown_ItemClick);
            this.barSubItem_LoadFrom.Caption = "بارگذاری سطرها";
            this.barSubItem_LoadFrom.Name = "barSubItem_LoadFrom";
            this.barSubItem_LoadFrom.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_LoadFromSomeSarfasl, this.barButtonItem_LoadFromExcell});
            this.barButtonItem_LoadFromSomeSarfasl.Caption = "از چند سرفصل";
            this.barButtonItem_LoadFromSomeSarfasl.Name = "barButtonItem_LoadFromSomeSarfasl";
            this.barButtonItem_LoadFromSomeSarfasl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_LoadFromSomeSarfasl_ItemClick);
            this.barButtonItem_LoadFromExcell.Caption = "از فایل اکسل";
            this.barButtonItem_LoadFromExcell.Name = "barButtonItem_LoadFromExcell";
            this.barButtonItem_LoadFromExcell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_LoadFromExcell_ItemClick);
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر";
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            this.barCheckItem_FindPanel.Caption = "پانل جستجو";
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            this.barCheckItem_GroupPanel.Caption = "پانل گروه بندی";
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            this.barButtonItem_RestoreToDefault.Caption = "بازگشت به حالت پیش فرض";
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            this.barButtonItem_Font.Caption = "قلم";
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            this.barButtonItem_Font.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            // 
            // popupMenu_Tools
            // 
            this.popupMenu_Tools.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Customers, this.barButtonItem_Malekin, this.barButtonItem_Sarfasl, this.barButtonItem_AsnadSadereh, this.barButtonItem_Calculator});
            this.popupMenu_Tools.Manager = this.barManager1;
            this.popupMenu_Tools.Name = "popupMenu_Tools";
            // 
            // popupMenu_FormMenu (the lines grid's context menu)
            // 
            this.popupMenu_FormMenu.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barHeaderItem_DellType, this.barButtonItem_DellOneRow, this.barButtonItem_DellAllRow,
            this.barHeaderItem_Sayer, this.barButtonItem_ShowCommentList, this.barButtonItem_CreateSimilarSanad, this.barButtonItem_InverseSanad,
            this.barButtonItem_LastSanadNumber, this.barButtonItem_RepeatSanadRow, this.barButtonItem_EnteghalVajh, this.barButtonItem_RizeHesab,
            this.barSubItem_InsertFixedValue, this.barSubItem_ReplaceRow, this.barSubItem_LoadFrom});
            this.popupMenu_FormMenu.Manager = this.barManager1;
            this.popupMenu_FormMenu.Name = "popupMenu_FormMenu";
            // 
            // bar1 (the grid's view settings)
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel, this.barButtonItem_RestoreToDefault, this.barButtonItem_PreviewGrid, this.barButtonItem_Font});
            this.bar1.Text = "Tools";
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
            this.barButtonItem_Customers, this.barButtonItem_Malekin, this.barButtonItem_Sarfasl, this.barButtonItem_AsnadSadereh, this.barButtonItem_Calculator,
            this.barHeaderItem_DellType, this.barButtonItem_DellOneRow, this.barButtonItem_DellAllRow, this.barHeaderItem_Sayer,
            this.barButtonItem_ShowCommentList, this.barButtonItem_CreateSimilarSanad, this.barButtonItem_InverseSanad, this.barButtonItem_LastSanadNumber,
            this.barButtonItem_RepeatSanadRow, this.barButtonItem_EnteghalVajh, this.barButtonItem_RizeHesab,
            this.barSubItem_InsertFixedValue, this.barButtonItem_FixedCommentLine, this.barButtonItem_FixedBedValue, this.barButtonItem_FixedBesValue,
            this.barSubItem_ReplaceRow, this.barButtonItem_GotoFirstRow, this.barButtonItem_GotoLastRow, this.barButtonItem_GotoCustomRow, this.barButtonItem_MoveUp, this.barButtonItem_MoveDown,
            this.barSubItem_LoadFrom, this.barButtonItem_LoadFromSomeSarfasl, this.barButtonItem_LoadFromExcell,
            this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel, this.barButtonItem_RestoreToDefault, this.barButtonItem_PreviewGrid, this.barButtonItem_Font});
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // stiReport_SanadMamooli (the voucher print, fed "جدول اسناد بصورت معمولی")
            // 
            this.stiReport_SanadMamooli.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_SanadMamooli.ReportName = "Report";
            this.sanadMamooli_DataSet1.DataSetName = "جدول اسناد بصورت معمولی";
            this.stiReportDataSource1.Item = this.sanadMamooli_DataSet1;
            this.stiReportDataSource1.Name = "جدول اسناد بصورت معمولی";
            // 
            // ManualSanadForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.popupContainerControl_SarfaslCode);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.popupContainerControl_SarfaslCode, 0);
            this.KeyPreview = true;
            this.Name = "ManualSanadForm";
            this.Text = "ثبت سند حسابداری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManualSanadForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ManualSanadForm_FormClosed);
            this.Load += new System.EventHandler(this.ManualSanadForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ManualSanadForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_SarfaslCode)).EndInit();
            this.popupContainerControl_SarfaslCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_SarfaslCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_SarfaslCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Tools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_FormMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadMamooli_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
