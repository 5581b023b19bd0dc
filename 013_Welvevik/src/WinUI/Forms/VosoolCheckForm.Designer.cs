namespace Welvevik.WinUI.Forms
{
    partial class VosoolCheckForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup_CheckType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_SelectBankOrSandogh = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_SelectBankOrSandogh = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SelectBankOrSandogh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MandehOfSarfasl = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_SelectCkeckTwoDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_FromDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_ToDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_InsertCheckNumber = new DevExpress.XtraEditors.CheckEdit();
            this.dropDownButton_Estelam = new DevExpress.XtraEditors.DropDownButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_wait = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_CheckList = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SanadDate = new DevExpress.XtraEditors.DateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_SelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SelectReverse = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DeselectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintCheck = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CheckDesign = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstalemCheckIn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EstalemCheckOut = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CheckInAndKharjiReport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CheckOutReport = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu_GridView = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_Estelam = new DevExpress.XtraBars.PopupMenu(this.components);
            this.stiReport_PrintCheck = new Stimulsoft.Report.StiReport();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CheckList)).BeginInit();
            this.groupControl_CheckList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.labelControl_SanadDate);
            this.panelControl_Bottom.Controls.Add(this.dateEdit_SanadDate);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 584);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1004, 56);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.Text = "ثبت عملیات";
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Text = "خروج";
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Location = new System.Drawing.Point(420, 20);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(60, 13);
            this.labelControl_SanadDate.Text = "تاریخ سند :";
            // 
            // dateEdit_SanadDate
            // 
            this.dateEdit_SanadDate.Location = new System.Drawing.Point(290, 16);
            this.dateEdit_SanadDate.Name = "dateEdit_SanadDate";
            this.dateEdit_SanadDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_SanadDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_SanadDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SanadDate.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_SanadDate.TabIndex = 2;
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.radioGroup_CheckType);
            this.panelControl_Top.Controls.Add(this.checkEdit_SelectBankOrSandogh);
            this.panelControl_Top.Controls.Add(this.textEdit_SelectBankOrSandogh);
            this.panelControl_Top.Controls.Add(this.simpleButton_SelectBankOrSandogh);
            this.panelControl_Top.Controls.Add(this.simpleButton_MandehOfSarfasl);
            this.panelControl_Top.Controls.Add(this.checkEdit_SelectCkeckTwoDate);
            this.panelControl_Top.Controls.Add(this.labelControl_FromDate);
            this.panelControl_Top.Controls.Add(this.dateEdit_FromDate);
            this.panelControl_Top.Controls.Add(this.labelControl_ToDate);
            this.panelControl_Top.Controls.Add(this.dateEdit_ToDate);
            this.panelControl_Top.Controls.Add(this.checkEdit_InsertCheckNumber);
            this.panelControl_Top.Controls.Add(this.dropDownButton_Estelam);
            this.panelControl_Top.Controls.Add(this.simpleButton1);
            this.panelControl_Top.Controls.Add(this.labelControl_wait);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(1004, 190);
            this.panelControl_Top.TabIndex = 0;
            // 
            // radioGroup_CheckType
            // 
            this.radioGroup_CheckType.Location = new System.Drawing.Point(560, 6);
            this.radioGroup_CheckType.Name = "radioGroup_CheckType";
            this.radioGroup_CheckType.Properties.Columns = 2;
            this.radioGroup_CheckType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "وصول چکهای پرداختی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "وصول چکهای دریافتی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "به حساب خواباندن چکهای دریافتی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "وصول چکهای به حساب خوابانده شده"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "برگشت چکهای دریافتی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "برگشت چکهای پرداختی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "انصراف از خرج چک"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "عودت از وصول چکهای پرداختی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "عودت از وصول چکهای دریافتی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "عودت از به حساب خواباندن چک"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "عودت از وصول چک خوابانده شده"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "عودت از برگشت چکهای دریافتی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "عودت از برگشت چکهای پرداختی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "خاتمه وصول چکهای خرج شده")});
            this.radioGroup_CheckType.Size = new System.Drawing.Size(438, 178);
            this.radioGroup_CheckType.TabIndex = 0;
            this.radioGroup_CheckType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_CheckType_SelectedIndexChanged);
            // 
            // checkEdit_SelectBankOrSandogh
            // 
            this.checkEdit_SelectBankOrSandogh.Location = new System.Drawing.Point(400, 10);
            this.checkEdit_SelectBankOrSandogh.Name = "checkEdit_SelectBankOrSandogh";
            this.checkEdit_SelectBankOrSandogh.Size = new System.Drawing.Size(150, 20);
            this.checkEdit_SelectBankOrSandogh.TabIndex = 1;
            this.checkEdit_SelectBankOrSandogh.Text = "انتخاب نام بانک :";
            this.checkEdit_SelectBankOrSandogh.CheckedChanged += new System.EventHandler(this.checkEdit_SelectBankOrSandogh_CheckedChanged);
            // 
            // textEdit_SelectBankOrSandogh
            // 
            this.textEdit_SelectBankOrSandogh.Location = new System.Drawing.Point(130, 10);
            this.textEdit_SelectBankOrSandogh.Name = "textEdit_SelectBankOrSandogh";
            this.textEdit_SelectBankOrSandogh.Properties.ReadOnly = true;
            this.textEdit_SelectBankOrSandogh.Size = new System.Drawing.Size(265, 20);
            this.textEdit_SelectBankOrSandogh.TabIndex = 2;
            // 
            // simpleButton_SelectBankOrSandogh
            // 
            this.simpleButton_SelectBankOrSandogh.Enabled = false;
            this.simpleButton_SelectBankOrSandogh.Location = new System.Drawing.Point(96, 8);
            this.simpleButton_SelectBankOrSandogh.Name = "simpleButton_SelectBankOrSandogh";
            this.simpleButton_SelectBankOrSandogh.Size = new System.Drawing.Size(30, 24);
            this.simpleButton_SelectBankOrSandogh.TabIndex = 3;
            this.simpleButton_SelectBankOrSandogh.Text = "...";
            this.simpleButton_SelectBankOrSandogh.Click += new System.EventHandler(this.simpleButton_SelectBankOrSandogh_Click);
            // 
            // simpleButton_MandehOfSarfasl
            // 
            this.simpleButton_MandehOfSarfasl.Enabled = false;
            this.simpleButton_MandehOfSarfasl.Location = new System.Drawing.Point(6, 8);
            this.simpleButton_MandehOfSarfasl.Name = "simpleButton_MandehOfSarfasl";
            this.simpleButton_MandehOfSarfasl.Size = new System.Drawing.Size(86, 24);
            this.simpleButton_MandehOfSarfasl.TabIndex = 4;
            this.simpleButton_MandehOfSarfasl.Text = "مانده حساب";
            this.simpleButton_MandehOfSarfasl.Click += new System.EventHandler(this.simpleButton_MandehOfSarfasl_Click);
            // 
            // checkEdit_SelectCkeckTwoDate
            // 
            this.checkEdit_SelectCkeckTwoDate.Location = new System.Drawing.Point(400, 44);
            this.checkEdit_SelectCkeckTwoDate.Name = "checkEdit_SelectCkeckTwoDate";
            this.checkEdit_SelectCkeckTwoDate.Size = new System.Drawing.Size(150, 20);
            this.checkEdit_SelectCkeckTwoDate.TabIndex = 5;
            this.checkEdit_SelectCkeckTwoDate.Text = "سررسید بین دو تاریخ";
            this.checkEdit_SelectCkeckTwoDate.CheckedChanged += new System.EventHandler(this.checkEdit_SelectCkeckTwoDate_CheckedChanged);
            // 
            // labelControl_FromDate
            // 
            this.labelControl_FromDate.Location = new System.Drawing.Point(350, 47);
            this.labelControl_FromDate.Name = "labelControl_FromDate";
            this.labelControl_FromDate.Size = new System.Drawing.Size(40, 13);
            this.labelControl_FromDate.Text = "از تاریخ :";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.Enabled = false;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(240, 44);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FromDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_FromDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_FromDate.Size = new System.Drawing.Size(105, 20);
            this.dateEdit_FromDate.TabIndex = 6;
            this.dateEdit_FromDate.EditValueChanged += new System.EventHandler(this.dateEdit_FromDate_EditValueChanged);
            // 
            // labelControl_ToDate
            // 
            this.labelControl_ToDate.Location = new System.Drawing.Point(190, 47);
            this.labelControl_ToDate.Name = "labelControl_ToDate";
            this.labelControl_ToDate.Size = new System.Drawing.Size(40, 13);
            this.labelControl_ToDate.Text = "تا تاریخ :";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.Enabled = false;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(80, 44);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ToDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_ToDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ToDate.Size = new System.Drawing.Size(105, 20);
            this.dateEdit_ToDate.TabIndex = 7;
            this.dateEdit_ToDate.EditValueChanged += new System.EventHandler(this.dateEdit_ToDate_EditValueChanged);
            // 
            // checkEdit_InsertCheckNumber
            // 
            this.checkEdit_InsertCheckNumber.Location = new System.Drawing.Point(300, 78);
            this.checkEdit_InsertCheckNumber.Name = "checkEdit_InsertCheckNumber";
            this.checkEdit_InsertCheckNumber.Size = new System.Drawing.Size(250, 20);
            this.checkEdit_InsertCheckNumber.TabIndex = 8;
            this.checkEdit_InsertCheckNumber.Text = "درج شماره چک در شرح سند";
            this.checkEdit_InsertCheckNumber.CheckedChanged += new System.EventHandler(this.checkEdit_InsertCheckNumber_CheckedChanged);
            // 
            // dropDownButton_Estelam
            // 
            this.dropDownButton_Estelam.DropDownControl = this.popupMenu_Estelam;
            this.dropDownButton_Estelam.Location = new System.Drawing.Point(6, 110);
            this.dropDownButton_Estelam.Name = "dropDownButton_Estelam";
            this.dropDownButton_Estelam.Size = new System.Drawing.Size(160, 30);
            this.dropDownButton_Estelam.TabIndex = 9;
            this.dropDownButton_Estelam.Text = "استعلام و گزارش چکها";
            this.dropDownButton_Estelam.Click += new System.EventHandler(this.dropDownButton_Estelam_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(6, 150);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(160, 30);
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Text = "اصلاح تاریخ چکها";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl_wait
            // 
            this.labelControl_wait.Location = new System.Drawing.Point(180, 158);
            this.labelControl_wait.Name = "labelControl_wait";
            this.labelControl_wait.Size = new System.Drawing.Size(100, 13);
            this.labelControl_wait.Visible = false;
            // 
            // groupControl_CheckList
            // 
            this.groupControl_CheckList.Controls.Add(this.gridControl1);
            this.groupControl_CheckList.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("ذخیره تنظیمات جدول", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, false, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("برگشت به پیش فرض", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, false, false, true, 1, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("چاپ جدول", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, false, false, true, 2, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("گزارش چکها", true, null, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, false, false, true, 3, -1)});
            this.groupControl_CheckList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_CheckList.Location = new System.Drawing.Point(0, 190);
            this.groupControl_CheckList.Name = "groupControl_CheckList";
            this.groupControl_CheckList.Size = new System.Drawing.Size(1004, 394);
            this.groupControl_CheckList.TabIndex = 1;
            this.groupControl_CheckList.Text = "لیست چکها";
            this.groupControl_CheckList.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_CheckList_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 22);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1000, 370);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_SelectAll,
            this.barButtonItem_SelectReverse,
            this.barButtonItem_DeselectAll,
            this.barButtonItem_PrintCheck,
            this.barButtonItem_CheckDesign,
            this.barButtonItem_EstalemCheckIn,
            this.barButtonItem_EstalemCheckOut,
            this.barButtonItem_CheckInAndKharjiReport,
            this.barButtonItem_CheckOutReport});
            this.barManager1.MaxItemId = 9;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // barButtonItem_SelectAll
            // 
            this.barButtonItem_SelectAll.Caption = "انتخاب همه";
            this.barButtonItem_SelectAll.Id = 0;
            this.barButtonItem_SelectAll.Name = "barButtonItem_SelectAll";
            this.barButtonItem_SelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectAll_ItemClick);
            // 
            // barButtonItem_SelectReverse
            // 
            this.barButtonItem_SelectReverse.Caption = "انتخاب معکوس";
            this.barButtonItem_SelectReverse.Id = 1;
            this.barButtonItem_SelectReverse.Name = "barButtonItem_SelectReverse";
            this.barButtonItem_SelectReverse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectReverse_ItemClick);
            // 
            // barButtonItem_DeselectAll
            // 
            this.barButtonItem_DeselectAll.Caption = "حذف انتخاب همه";
            this.barButtonItem_DeselectAll.Id = 2;
            this.barButtonItem_DeselectAll.Name = "barButtonItem_DeselectAll";
            this.barButtonItem_DeselectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DeselectAll_ItemClick);
            // 
            // barButtonItem_PrintCheck
            // 
            this.barButtonItem_PrintCheck.Caption = "چاپ چک";
            this.barButtonItem_PrintCheck.Id = 3;
            this.barButtonItem_PrintCheck.Name = "barButtonItem_PrintCheck";
            this.barButtonItem_PrintCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintCheck_ItemClick);
            // 
            // barButtonItem_CheckDesign
            // 
            this.barButtonItem_CheckDesign.Caption = "طراحی چاپ چک";
            this.barButtonItem_CheckDesign.Id = 4;
            this.barButtonItem_CheckDesign.Name = "barButtonItem_CheckDesign";
            this.barButtonItem_CheckDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_CheckDesign_ItemClick);
            // 
            // barButtonItem_EstalemCheckIn
            // 
            this.barButtonItem_EstalemCheckIn.Caption = "استعلام چک دریافتی";
            this.barButtonItem_EstalemCheckIn.Id = 5;
            this.barButtonItem_EstalemCheckIn.Name = "barButtonItem_EstalemCheckIn";
            this.barButtonItem_EstalemCheckIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstalemCheckIn_ItemClick);
            // 
            // barButtonItem_EstalemCheckOut
            // 
            this.barButtonItem_EstalemCheckOut.Caption = "استعلام چک پرداختی";
            this.barButtonItem_EstalemCheckOut.Id = 6;
            this.barButtonItem_EstalemCheckOut.Name = "barButtonItem_EstalemCheckOut";
            this.barButtonItem_EstalemCheckOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstalemCheckOut_ItemClick);
            // 
            // barButtonItem_CheckInAndKharjiReport
            // 
            this.barButtonItem_CheckInAndKharjiReport.Caption = "گزارش چکهای دریافتی";
            this.barButtonItem_CheckInAndKharjiReport.Id = 7;
            this.barButtonItem_CheckInAndKharjiReport.Name = "barButtonItem_CheckInAndKharjiReport";
            this.barButtonItem_CheckInAndKharjiReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_CheckInAndKharjiReport_ItemClick);
            // 
            // barButtonItem_CheckOutReport
            // 
            this.barButtonItem_CheckOutReport.Caption = "گزارش چکهای پرداختی";
            this.barButtonItem_CheckOutReport.Id = 8;
            this.barButtonItem_CheckOutReport.Name = "barButtonItem_CheckOutReport";
            this.barButtonItem_CheckOutReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_CheckOutReport_ItemClick);
            // 
            // popupMenu_GridView
            // 
            this.popupMenu_GridView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectReverse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DeselectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_CheckDesign)});
            this.popupMenu_GridView.Manager = this.barManager1;
            this.popupMenu_GridView.Name = "popupMenu_GridView";
            // 
            // popupMenu_Estelam
            // 
            this.popupMenu_Estelam.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstalemCheckIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstalemCheckOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_CheckInAndKharjiReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_CheckOutReport)});
            this.popupMenu_Estelam.Manager = this.barManager1;
            this.popupMenu_Estelam.Name = "popupMenu_Estelam";
            // 
            // stiReport_PrintCheck
            // 
            this.stiReport_PrintCheck.ReportName = "PrintCheck";
            // 
            // VosoolCheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 640);
            this.Controls.Add(this.groupControl_CheckList);
            this.Controls.Add(this.panelControl_Top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "VosoolCheckForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "وصول چکها";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VosoolCheckForm_FormClosed);
            this.Load += new System.EventHandler(this.VosoolCheckForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VosoolCheckForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CheckList)).EndInit();
            this.groupControl_CheckList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl_Top;
        private DevExpress.XtraEditors.RadioGroup radioGroup_CheckType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SelectBankOrSandogh;
        private DevExpress.XtraEditors.TextEdit textEdit_SelectBankOrSandogh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SelectBankOrSandogh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MandehOfSarfasl;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SelectCkeckTwoDate;
        private DevExpress.XtraEditors.LabelControl labelControl_FromDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private DevExpress.XtraEditors.LabelControl labelControl_ToDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InsertCheckNumber;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_Estelam;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl_wait;
        private DevExpress.XtraEditors.GroupControl groupControl_CheckList;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SanadDate;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectReverse;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DeselectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintCheck;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_CheckDesign;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstalemCheckIn;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstalemCheckOut;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_CheckInAndKharjiReport;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_CheckOutReport;
        private DevExpress.XtraBars.PopupMenu popupMenu_GridView;
        private DevExpress.XtraBars.PopupMenu popupMenu_Estelam;
        private Stimulsoft.Report.StiReport stiReport_PrintCheck;
    }
}
