namespace Welvevik.WinUI.Forms.UsControl {
    partial class Pakhsh_UserControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pakhsh_UserControl));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions9 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions10 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions11 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions12 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_CommonSetting = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_DeleteInformationFromTabletPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_NaghdTakhfifPercentInPakhsh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_NaghdTakhfifPercentInPakhsh = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_ShowRamz = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_DeleteInformationFromTabletPassword = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage_NoVisit = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_NoVisit = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_NoVisit = new DevExpress.XtraGrid.GridControl();
            this.gridView_NoVisit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage_NoSefaresh = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_NoSefaresh = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_NoSefaresh = new DevExpress.XtraGrid.GridControl();
            this.gridView_NoSefaresh = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage_VisitorsOfTablet = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_VisitorsOfTablet = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_VisitorsOfTablet = new DevExpress.XtraGrid.GridControl();
            this.gridView_VisitorsOfTablet = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_CommonSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeleteInformationFromTabletPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NaghdTakhfifPercentInPakhsh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowRamz.Properties)).BeginInit();
            this.xtraTabPage_NoVisit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NoVisit)).BeginInit();
            this.groupControl_NoVisit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_NoVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_NoVisit)).BeginInit();
            this.xtraTabPage_NoSefaresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NoSefaresh)).BeginInit();
            this.groupControl_NoSefaresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_NoSefaresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_NoSefaresh)).BeginInit();
            this.xtraTabPage_VisitorsOfTablet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_VisitorsOfTablet)).BeginInit();
            this.groupControl_VisitorsOfTablet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_VisitorsOfTablet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_VisitorsOfTablet)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.xtraTabControl1.Location = new System.Drawing.Point(82, 2);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_CommonSetting;
            this.xtraTabControl1.Size = new System.Drawing.Size(688, 384);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_CommonSetting,
            this.xtraTabPage_NoVisit,
            this.xtraTabPage_NoSefaresh,
            this.xtraTabPage_VisitorsOfTablet});
            // 
            // xtraTabPage_CommonSetting
            // 
            this.xtraTabPage_CommonSetting.AutoScroll = true;
            this.xtraTabPage_CommonSetting.Controls.Add(this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh);
            this.xtraTabPage_CommonSetting.Controls.Add(this.textEdit_DeleteInformationFromTabletPassword);
            this.xtraTabPage_CommonSetting.Controls.Add(this.textEdit_NaghdTakhfifPercentInPakhsh);
            this.xtraTabPage_CommonSetting.Controls.Add(this.labelControl_NaghdTakhfifPercentInPakhsh);
            this.xtraTabPage_CommonSetting.Controls.Add(this.checkEdit_ShowRamz);
            this.xtraTabPage_CommonSetting.Controls.Add(this.labelControl_DeleteInformationFromTabletPassword);
            this.xtraTabPage_CommonSetting.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_CommonSetting.Name = "xtraTabPage_CommonSetting";
            this.xtraTabPage_CommonSetting.Size = new System.Drawing.Size(678, 352);
            this.xtraTabPage_CommonSetting.Text = "تنظیمات عمومی";
            // 
            // checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh
            // 
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Location = new System.Drawing.Point(265, 67);
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Name = "checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh";
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Properties.AutoWidth = true;
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Properties.Caption = "در صورت خرید نقدی مشتریان ، تخفیف سطری هر کالا در فاکتور ، در نظر گرفته شود";
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Size = new System.Drawing.Size(398, 19);
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.TabIndex = 64;
            this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.CheckedChanged += new System.EventHandler(this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh_CheckedChanged);
            // 
            // textEdit_DeleteInformationFromTabletPassword
            // 
            this.textEdit_DeleteInformationFromTabletPassword.Location = new System.Drawing.Point(298, 21);
            this.textEdit_DeleteInformationFromTabletPassword.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_DeleteInformationFromTabletPassword.Name = "textEdit_DeleteInformationFromTabletPassword";
            this.textEdit_DeleteInformationFromTabletPassword.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_DeleteInformationFromTabletPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DeleteInformationFromTabletPassword.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DeleteInformationFromTabletPassword.Properties.MaxLength = 50;
            this.textEdit_DeleteInformationFromTabletPassword.Properties.PasswordChar = '*';
            this.textEdit_DeleteInformationFromTabletPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DeleteInformationFromTabletPassword.Size = new System.Drawing.Size(192, 20);
            this.textEdit_DeleteInformationFromTabletPassword.TabIndex = 63;
            this.textEdit_DeleteInformationFromTabletPassword.TextChanged += new System.EventHandler(this.textEdit_DeleteInformationFromTabletPassword_TextChanged);
            // 
            // textEdit_NaghdTakhfifPercentInPakhsh
            // 
            this.textEdit_NaghdTakhfifPercentInPakhsh.EditValue = "0";
            this.textEdit_NaghdTakhfifPercentInPakhsh.Location = new System.Drawing.Point(451, 43);
            this.textEdit_NaghdTakhfifPercentInPakhsh.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_NaghdTakhfifPercentInPakhsh.Name = "textEdit_NaghdTakhfifPercentInPakhsh";
            this.textEdit_NaghdTakhfifPercentInPakhsh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_NaghdTakhfifPercentInPakhsh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NaghdTakhfifPercentInPakhsh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NaghdTakhfifPercentInPakhsh.Properties.MaxLength = 5;
            this.textEdit_NaghdTakhfifPercentInPakhsh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NaghdTakhfifPercentInPakhsh.Size = new System.Drawing.Size(39, 20);
            this.textEdit_NaghdTakhfifPercentInPakhsh.TabIndex = 62;
            this.textEdit_NaghdTakhfifPercentInPakhsh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_NaghdTakhfifPercentInPakhsh_KeyPress);
            this.textEdit_NaghdTakhfifPercentInPakhsh.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_NaghdTakhfifPercentInPakhsh_Validating);
            this.textEdit_NaghdTakhfifPercentInPakhsh.Validated += new System.EventHandler(this.textEdit_NaghdTakhfifPercentInPakhsh_Validated);
            // 
            // labelControl_NaghdTakhfifPercentInPakhsh
            // 
            this.labelControl_NaghdTakhfifPercentInPakhsh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NaghdTakhfifPercentInPakhsh.Appearance.Options.UseFont = true;
            this.labelControl_NaghdTakhfifPercentInPakhsh.Location = new System.Drawing.Point(504, 45);
            this.labelControl_NaghdTakhfifPercentInPakhsh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_NaghdTakhfifPercentInPakhsh.Name = "labelControl_NaghdTakhfifPercentInPakhsh";
            this.labelControl_NaghdTakhfifPercentInPakhsh.Size = new System.Drawing.Size(159, 13);
            this.labelControl_NaghdTakhfifPercentInPakhsh.TabIndex = 45;
            this.labelControl_NaghdTakhfifPercentInPakhsh.Text = "درصد تخفیف خرید نقدی مشتریان :";
            // 
            // checkEdit_ShowRamz
            // 
            this.checkEdit_ShowRamz.Location = new System.Drawing.Point(227, 22);
            this.checkEdit_ShowRamz.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ShowRamz.Name = "checkEdit_ShowRamz";
            this.checkEdit_ShowRamz.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowRamz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowRamz.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowRamz.Properties.AutoWidth = true;
            this.checkEdit_ShowRamz.Properties.Caption = "نمایش رمز";
            this.checkEdit_ShowRamz.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_ShowRamz.TabIndex = 22;
            this.checkEdit_ShowRamz.CheckedChanged += new System.EventHandler(this.checkEdit_ShowRamz_CheckedChanged);
            // 
            // labelControl_DeleteInformationFromTabletPassword
            // 
            this.labelControl_DeleteInformationFromTabletPassword.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DeleteInformationFromTabletPassword.Appearance.Options.UseFont = true;
            this.labelControl_DeleteInformationFromTabletPassword.Location = new System.Drawing.Point(494, 24);
            this.labelControl_DeleteInformationFromTabletPassword.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_DeleteInformationFromTabletPassword.Name = "labelControl_DeleteInformationFromTabletPassword";
            this.labelControl_DeleteInformationFromTabletPassword.Size = new System.Drawing.Size(169, 13);
            this.labelControl_DeleteInformationFromTabletPassword.TabIndex = 1;
            this.labelControl_DeleteInformationFromTabletPassword.Text = "کلمه عبور جهت تخلیه اطلاعات تبلت :";
            // 
            // xtraTabPage_NoVisit
            // 
            this.xtraTabPage_NoVisit.AutoScroll = true;
            this.xtraTabPage_NoVisit.Controls.Add(this.groupControl_NoVisit);
            this.xtraTabPage_NoVisit.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_NoVisit.Name = "xtraTabPage_NoVisit";
            this.xtraTabPage_NoVisit.Size = new System.Drawing.Size(678, 352);
            this.xtraTabPage_NoVisit.Text = "علتهای عدم ویزیت مشتری در تبلت";
            // 
            // groupControl_NoVisit
            // 
            this.groupControl_NoVisit.Controls.Add(this.gridControl_NoVisit);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            this.groupControl_NoVisit.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_NoVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_NoVisit.Location = new System.Drawing.Point(0, 0);
            this.groupControl_NoVisit.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_NoVisit.Name = "groupControl_NoVisit";
            this.groupControl_NoVisit.Size = new System.Drawing.Size(678, 352);
            this.groupControl_NoVisit.TabIndex = 2;
            this.groupControl_NoVisit.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_NoVisit_CustomButtonClick);
            // 
            // gridControl_NoVisit
            // 
            this.gridControl_NoVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_NoVisit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_NoVisit.Location = new System.Drawing.Point(2, 45);
            this.gridControl_NoVisit.MainView = this.gridView_NoVisit;
            this.gridControl_NoVisit.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_NoVisit.Name = "gridControl_NoVisit";
            this.gridControl_NoVisit.Size = new System.Drawing.Size(674, 305);
            this.gridControl_NoVisit.TabIndex = 0;
            this.gridControl_NoVisit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_NoVisit});
            // 
            // gridView_NoVisit
            // 
            this.gridView_NoVisit.DetailHeight = 268;
            this.gridView_NoVisit.GridControl = this.gridControl_NoVisit;
            this.gridView_NoVisit.Name = "gridView_NoVisit";
            this.gridView_NoVisit.OptionsBehavior.Editable = false;
            this.gridView_NoVisit.OptionsBehavior.ReadOnly = true;
            this.gridView_NoVisit.OptionsView.RowAutoHeight = true;
            this.gridView_NoVisit.OptionsView.ShowFooter = true;
            this.gridView_NoVisit.OptionsView.ShowGroupedColumns = true;
            this.gridView_NoVisit.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_NoVisit.OptionsView.ShowGroupPanel = false;
            this.gridView_NoVisit.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_NoVisit.OptionsView.ShowViewCaption = true;
            this.gridView_NoVisit.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_NoVisit_CustomDrawRowIndicator);
            // 
            // xtraTabPage_NoSefaresh
            // 
            this.xtraTabPage_NoSefaresh.AutoScroll = true;
            this.xtraTabPage_NoSefaresh.Controls.Add(this.groupControl_NoSefaresh);
            this.xtraTabPage_NoSefaresh.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_NoSefaresh.Name = "xtraTabPage_NoSefaresh";
            this.xtraTabPage_NoSefaresh.Size = new System.Drawing.Size(678, 352);
            this.xtraTabPage_NoSefaresh.Text = "علتهای عدم سفارش مشتری در تبلت";
            // 
            // groupControl_NoSefaresh
            // 
            this.groupControl_NoSefaresh.Controls.Add(this.gridControl_NoSefaresh);
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            buttonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions6.Image")));
            buttonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions7.Image")));
            buttonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions8.Image")));
            this.groupControl_NoSefaresh.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_NoSefaresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_NoSefaresh.Location = new System.Drawing.Point(0, 0);
            this.groupControl_NoSefaresh.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_NoSefaresh.Name = "groupControl_NoSefaresh";
            this.groupControl_NoSefaresh.Size = new System.Drawing.Size(678, 352);
            this.groupControl_NoSefaresh.TabIndex = 2;
            this.groupControl_NoSefaresh.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_NoSefaresh_CustomButtonClick);
            // 
            // gridControl_NoSefaresh
            // 
            this.gridControl_NoSefaresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_NoSefaresh.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_NoSefaresh.Location = new System.Drawing.Point(2, 45);
            this.gridControl_NoSefaresh.MainView = this.gridView_NoSefaresh;
            this.gridControl_NoSefaresh.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_NoSefaresh.Name = "gridControl_NoSefaresh";
            this.gridControl_NoSefaresh.Size = new System.Drawing.Size(674, 305);
            this.gridControl_NoSefaresh.TabIndex = 0;
            this.gridControl_NoSefaresh.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_NoSefaresh});
            // 
            // gridView_NoSefaresh
            // 
            this.gridView_NoSefaresh.DetailHeight = 268;
            this.gridView_NoSefaresh.GridControl = this.gridControl_NoSefaresh;
            this.gridView_NoSefaresh.Name = "gridView_NoSefaresh";
            this.gridView_NoSefaresh.OptionsBehavior.Editable = false;
            this.gridView_NoSefaresh.OptionsBehavior.ReadOnly = true;
            this.gridView_NoSefaresh.OptionsView.RowAutoHeight = true;
            this.gridView_NoSefaresh.OptionsView.ShowFooter = true;
            this.gridView_NoSefaresh.OptionsView.ShowGroupedColumns = true;
            this.gridView_NoSefaresh.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_NoSefaresh.OptionsView.ShowGroupPanel = false;
            this.gridView_NoSefaresh.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_NoSefaresh.OptionsView.ShowViewCaption = true;
            this.gridView_NoSefaresh.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_NoSefaresh_CustomDrawRowIndicator);
            // 
            // xtraTabPage_VisitorsOfTablet
            // 
            this.xtraTabPage_VisitorsOfTablet.AutoScroll = true;
            this.xtraTabPage_VisitorsOfTablet.Controls.Add(this.groupControl_VisitorsOfTablet);
            this.xtraTabPage_VisitorsOfTablet.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_VisitorsOfTablet.Name = "xtraTabPage_VisitorsOfTablet";
            this.xtraTabPage_VisitorsOfTablet.Size = new System.Drawing.Size(678, 352);
            this.xtraTabPage_VisitorsOfTablet.Text = "لیست ویزیتورهای تبلت";
            // 
            // groupControl_VisitorsOfTablet
            // 
            this.groupControl_VisitorsOfTablet.Controls.Add(this.gridControl_VisitorsOfTablet);
            buttonImageOptions9.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions9.Image")));
            buttonImageOptions10.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions10.Image")));
            buttonImageOptions11.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions11.Image")));
            buttonImageOptions12.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions12.Image")));
            this.groupControl_VisitorsOfTablet.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", true, buttonImageOptions9, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", true, buttonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, buttonImageOptions11, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions12, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_VisitorsOfTablet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_VisitorsOfTablet.Location = new System.Drawing.Point(0, 0);
            this.groupControl_VisitorsOfTablet.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_VisitorsOfTablet.Name = "groupControl_VisitorsOfTablet";
            this.groupControl_VisitorsOfTablet.Size = new System.Drawing.Size(678, 352);
            this.groupControl_VisitorsOfTablet.TabIndex = 2;
            this.groupControl_VisitorsOfTablet.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_VisitorsOfTablet_CustomButtonClick);
            // 
            // gridControl_VisitorsOfTablet
            // 
            this.gridControl_VisitorsOfTablet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_VisitorsOfTablet.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_VisitorsOfTablet.Location = new System.Drawing.Point(2, 45);
            this.gridControl_VisitorsOfTablet.MainView = this.gridView_VisitorsOfTablet;
            this.gridControl_VisitorsOfTablet.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_VisitorsOfTablet.Name = "gridControl_VisitorsOfTablet";
            this.gridControl_VisitorsOfTablet.Size = new System.Drawing.Size(674, 305);
            this.gridControl_VisitorsOfTablet.TabIndex = 0;
            this.gridControl_VisitorsOfTablet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_VisitorsOfTablet});
            // 
            // gridView_VisitorsOfTablet
            // 
            this.gridView_VisitorsOfTablet.DetailHeight = 268;
            this.gridView_VisitorsOfTablet.GridControl = this.gridControl_VisitorsOfTablet;
            this.gridView_VisitorsOfTablet.Name = "gridView_VisitorsOfTablet";
            this.gridView_VisitorsOfTablet.OptionsBehavior.Editable = false;
            this.gridView_VisitorsOfTablet.OptionsBehavior.ReadOnly = true;
            this.gridView_VisitorsOfTablet.OptionsView.RowAutoHeight = true;
            this.gridView_VisitorsOfTablet.OptionsView.ShowFooter = true;
            this.gridView_VisitorsOfTablet.OptionsView.ShowGroupedColumns = true;
            this.gridView_VisitorsOfTablet.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_VisitorsOfTablet.OptionsView.ShowGroupPanel = false;
            this.gridView_VisitorsOfTablet.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_VisitorsOfTablet.OptionsView.ShowViewCaption = true;
            this.gridView_VisitorsOfTablet.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_VisitorsOfTablet_CustomDrawRowIndicator);
            this.gridView_VisitorsOfTablet.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_VisitorsOfTablet_CustomColumnDisplayText);
            // 
            // Pakhsh_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Pakhsh_UserControl";
            this.Load += new System.EventHandler(this.Pakhsh_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_CommonSetting.ResumeLayout(false);
            this.xtraTabPage_CommonSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeleteInformationFromTabletPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NaghdTakhfifPercentInPakhsh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowRamz.Properties)).EndInit();
            this.xtraTabPage_NoVisit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NoVisit)).EndInit();
            this.groupControl_NoVisit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_NoVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_NoVisit)).EndInit();
            this.xtraTabPage_NoSefaresh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NoSefaresh)).EndInit();
            this.groupControl_NoSefaresh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_NoSefaresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_NoSefaresh)).EndInit();
            this.xtraTabPage_VisitorsOfTablet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_VisitorsOfTablet)).EndInit();
            this.groupControl_VisitorsOfTablet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_VisitorsOfTablet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_VisitorsOfTablet)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_CommonSetting;
        private DevExpress.XtraEditors.LabelControl labelControl_NaghdTakhfifPercentInPakhsh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowRamz;
        private DevExpress.XtraEditors.LabelControl labelControl_DeleteInformationFromTabletPassword;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_NoVisit;
        private DevExpress.XtraEditors.GroupControl groupControl_NoVisit;
        private DevExpress.XtraGrid.GridControl gridControl_NoVisit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_NoVisit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_NoSefaresh;
        private DevExpress.XtraEditors.GroupControl groupControl_NoSefaresh;
        private DevExpress.XtraGrid.GridControl gridControl_NoSefaresh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_NoSefaresh;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_VisitorsOfTablet;
        private DevExpress.XtraEditors.GroupControl groupControl_VisitorsOfTablet;
        private DevExpress.XtraGrid.GridControl gridControl_VisitorsOfTablet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_VisitorsOfTablet;
        private DevExpress.XtraEditors.TextEdit textEdit_NaghdTakhfifPercentInPakhsh;
        private DevExpress.XtraEditors.TextEdit textEdit_DeleteInformationFromTabletPassword;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh;
    }
}
