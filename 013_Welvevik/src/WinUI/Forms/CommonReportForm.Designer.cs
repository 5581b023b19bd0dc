namespace Welvevik.WinUI.Forms
{
    partial class CommonReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonReportForm));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_CustomerList = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver = new DevExpress.XtraEditors.CheckEdit();
            this.dropDownButton_BedBesShowByDesign = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_ShowDesign = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_SowListiBedBes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_UserDesignBedBes = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MoienCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.MoienCash = new DevExpress.XtraBars.BarButtonItem();
            this.MoienBank = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ShowCommonReportCheckListi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DesignCommonReportCheck = new DevExpress.XtraBars.BarButtonItem();
            this.dropDownButton_SarfaslReport = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu_Sarfaslha = new DevExpress.XtraBars.PopupMenu(this.components);
            this.checkEdit_ZeroPriceNo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_MoienKhas = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEdit_MoienKhas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lookUpEdit_VasetehGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_VasetehGroup = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Vaseteh = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_UpDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_ReportType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_ReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit_SarresidDate = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_ProductKardex = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownButton_CheckShowByDesign = new DevExpress.XtraEditors.DropDownButton();
            this.dateEdit_StartSarresidDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_And = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EndSarresidDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl_CheckOwner = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.radioGroup_CheckOwner = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_CheckStatus = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_CheckStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl_CheckType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_CheckType = new DevExpress.XtraEditors.RadioGroup();
            this.stiReport_CommonReportBedBes = new Stimulsoft.Report.StiReport();
            this.commonReportBedBes_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.CommonReportBedBes_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", this.commonReportBedBes_DataSet1);
            this.commonReportCheck_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.CommonReportCheck_DataSet();
            this.stiReport_CommonReportCheck = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات چکها", this.commonReportCheck_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CustomerList)).BeginInit();
            this.groupControl_CustomerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_ShowDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Sarfaslha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ZeroPriceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_MoienKhas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VasetehGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ReportType.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SarresidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartSarresidDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartSarresidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndSarresidDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndSarresidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CheckOwner)).BeginInit();
            this.groupControl_CheckOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CheckOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CheckStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CheckType)).BeginInit();
            this.groupControl_CheckType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CheckType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonReportBedBes_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonReportCheck_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(613, 408);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl_CustomerList);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(607, 380);
            this.xtraTabPage1.Text = "لیست طرف حسابها و سرفصل ها";
            // 
            // groupControl_CustomerList
            // 
            this.groupControl_CustomerList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CustomerList.Appearance.Options.UseFont = true;
            this.groupControl_CustomerList.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CustomerList.AppearanceCaption.Options.UseFont = true;
            this.groupControl_CustomerList.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_CustomerList.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_CustomerList.Controls.Add(this.checkEdit_NesiehOFInvoicesNoTahvilToDriver);
            this.groupControl_CustomerList.Controls.Add(this.dropDownButton_BedBesShowByDesign);
            this.groupControl_CustomerList.Controls.Add(this.dropDownButton_SarfaslReport);
            this.groupControl_CustomerList.Controls.Add(this.checkEdit_ZeroPriceNo);
            this.groupControl_CustomerList.Controls.Add(this.labelControl_MoienKhas);
            this.groupControl_CustomerList.Controls.Add(this.checkedComboBoxEdit_MoienKhas);
            this.groupControl_CustomerList.Controls.Add(this.lookUpEdit_VasetehGroup);
            this.groupControl_CustomerList.Controls.Add(this.checkEdit_VasetehGroup);
            this.groupControl_CustomerList.Controls.Add(this.lookUpEdit_Vaseteh);
            this.groupControl_CustomerList.Controls.Add(this.checkEdit_Vaseteh);
            this.groupControl_CustomerList.Controls.Add(this.groupControl_Date);
            this.groupControl_CustomerList.Controls.Add(this.labelControl_ReportType);
            this.groupControl_CustomerList.Controls.Add(this.comboBoxEdit_ReportType);
            this.groupControl_CustomerList.Location = new System.Drawing.Point(9, 11);
            this.groupControl_CustomerList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl_CustomerList.Name = "groupControl_CustomerList";
            this.groupControl_CustomerList.Size = new System.Drawing.Size(588, 362);
            this.groupControl_CustomerList.TabIndex = 45;
            this.groupControl_CustomerList.Text = "لیست بدهکاران و بستانکاران";
            // 
            // checkEdit_NesiehOFInvoicesNoTahvilToDriver
            // 
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.EditValue = true;
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.Location = new System.Drawing.Point(147, 235);
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.Name = "checkEdit_NesiehOFInvoicesNoTahvilToDriver";
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.Properties.AutoWidth = true;
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.Properties.Caption = "مانده فاکتورهایی که به راننده تحویل داده نشده است ، از مبلغ بدهکاری کل کسر گردد .";
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.Size = new System.Drawing.Size(413, 19);
            this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.TabIndex = 204;
            // 
            // dropDownButton_BedBesShowByDesign
            // 
            this.dropDownButton_BedBesShowByDesign.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownButton_BedBesShowByDesign.Appearance.Options.UseFont = true;
            this.dropDownButton_BedBesShowByDesign.DropDownControl = this.popupMenu_ShowDesign;
            this.dropDownButton_BedBesShowByDesign.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton_BedBesShowByDesign.ImageOptions.Image")));
            this.dropDownButton_BedBesShowByDesign.Location = new System.Drawing.Point(373, 300);
            this.dropDownButton_BedBesShowByDesign.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dropDownButton_BedBesShowByDesign.Name = "dropDownButton_BedBesShowByDesign";
            this.dropDownButton_BedBesShowByDesign.Size = new System.Drawing.Size(187, 40);
            this.dropDownButton_BedBesShowByDesign.TabIndex = 203;
            this.dropDownButton_BedBesShowByDesign.Text = "نمایش طراحی شده";
            this.dropDownButton_BedBesShowByDesign.Click += new System.EventHandler(this.dropDownButton_BedBesShowByDesign_Click);
            // 
            // popupMenu_ShowDesign
            // 
            this.popupMenu_ShowDesign.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SowListiBedBes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_UserDesignBedBes)});
            this.popupMenu_ShowDesign.Manager = this.barManager1;
            this.popupMenu_ShowDesign.Name = "popupMenu_ShowDesign";
            // 
            // barButtonItem_SowListiBedBes
            // 
            this.barButtonItem_SowListiBedBes.Caption = "نمایش لیستی";
            this.barButtonItem_SowListiBedBes.Id = 3;
            this.barButtonItem_SowListiBedBes.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_SowListiBedBes.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_SowListiBedBes.Name = "barButtonItem_SowListiBedBes";
            this.barButtonItem_SowListiBedBes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SowListiBedBes_ItemClick);
            // 
            // barButtonItem_UserDesignBedBes
            // 
            this.barButtonItem_UserDesignBedBes.Caption = "طراحی توسط کاربر";
            this.barButtonItem_UserDesignBedBes.Id = 4;
            this.barButtonItem_UserDesignBedBes.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_UserDesignBedBes.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_UserDesignBedBes.Name = "barButtonItem_UserDesignBedBes";
            this.barButtonItem_UserDesignBedBes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_UserDesignBedBes_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MoienCustomer,
            this.MoienCash,
            this.MoienBank,
            this.barButtonItem_SowListiBedBes,
            this.barButtonItem_UserDesignBedBes,
            this.barButtonItem_ShowCommonReportCheckListi,
            this.barButtonItem_DesignCommonReportCheck});
            this.barManager1.MaxItemId = 7;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlTop.Size = new System.Drawing.Size(613, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 408);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlBottom.Size = new System.Drawing.Size(613, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 408);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(613, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 408);
            // 
            // MoienCustomer
            // 
            this.MoienCustomer.Caption = "معین طرف حساب";
            this.MoienCustomer.Id = 0;
            this.MoienCustomer.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MoienCustomer.ItemAppearance.Normal.Options.UseFont = true;
            this.MoienCustomer.Name = "MoienCustomer";
            this.MoienCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MoienCustomer_ItemClick);
            // 
            // MoienCash
            // 
            this.MoienCash.Caption = "معین صندوق";
            this.MoienCash.Id = 1;
            this.MoienCash.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MoienCash.ItemAppearance.Normal.Options.UseFont = true;
            this.MoienCash.Name = "MoienCash";
            this.MoienCash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MoienCash_ItemClick);
            // 
            // MoienBank
            // 
            this.MoienBank.Caption = "ریز عملکرد بانک";
            this.MoienBank.Id = 2;
            this.MoienBank.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MoienBank.ItemAppearance.Normal.Options.UseFont = true;
            this.MoienBank.Name = "MoienBank";
            this.MoienBank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MoienBank_ItemClick);
            // 
            // barButtonItem_ShowCommonReportCheckListi
            // 
            this.barButtonItem_ShowCommonReportCheckListi.Caption = "نمایش لیستی";
            this.barButtonItem_ShowCommonReportCheckListi.Id = 5;
            this.barButtonItem_ShowCommonReportCheckListi.Name = "barButtonItem_ShowCommonReportCheckListi";
            this.barButtonItem_ShowCommonReportCheckListi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ShowCommonReportCheckListi_ItemClick);
            // 
            // barButtonItem_DesignCommonReportCheck
            // 
            this.barButtonItem_DesignCommonReportCheck.Caption = "طراحی توسط کاربر";
            this.barButtonItem_DesignCommonReportCheck.Id = 6;
            this.barButtonItem_DesignCommonReportCheck.Name = "barButtonItem_DesignCommonReportCheck";
            this.barButtonItem_DesignCommonReportCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DesignCommonReportCheck_ItemClick);
            // 
            // dropDownButton_SarfaslReport
            // 
            this.dropDownButton_SarfaslReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownButton_SarfaslReport.Appearance.Options.UseFont = true;
            this.dropDownButton_SarfaslReport.DropDownControl = this.popupMenu_Sarfaslha;
            this.dropDownButton_SarfaslReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton_SarfaslReport.ImageOptions.Image")));
            this.dropDownButton_SarfaslReport.Location = new System.Drawing.Point(16, 300);
            this.dropDownButton_SarfaslReport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dropDownButton_SarfaslReport.Name = "dropDownButton_SarfaslReport";
            this.dropDownButton_SarfaslReport.Size = new System.Drawing.Size(179, 40);
            this.dropDownButton_SarfaslReport.TabIndex = 202;
            this.dropDownButton_SarfaslReport.Text = "گزارش سرفصلها";
            this.dropDownButton_SarfaslReport.Click += new System.EventHandler(this.dropDownButton_SarfaslReport_Click);
            // 
            // popupMenu_Sarfaslha
            // 
            this.popupMenu_Sarfaslha.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MoienCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.MoienCash),
            new DevExpress.XtraBars.LinkPersistInfo(this.MoienBank)});
            this.popupMenu_Sarfaslha.Manager = this.barManager1;
            this.popupMenu_Sarfaslha.Name = "popupMenu_Sarfaslha";
            // 
            // checkEdit_ZeroPriceNo
            // 
            this.checkEdit_ZeroPriceNo.Location = new System.Drawing.Point(372, 210);
            this.checkEdit_ZeroPriceNo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ZeroPriceNo.Name = "checkEdit_ZeroPriceNo";
            this.checkEdit_ZeroPriceNo.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ZeroPriceNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ZeroPriceNo.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ZeroPriceNo.Properties.AutoWidth = true;
            this.checkEdit_ZeroPriceNo.Properties.Caption = "افراد با مانده صفر نمایش داده نشود .";
            this.checkEdit_ZeroPriceNo.Size = new System.Drawing.Size(190, 19);
            this.checkEdit_ZeroPriceNo.TabIndex = 201;
            // 
            // labelControl_MoienKhas
            // 
            this.labelControl_MoienKhas.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MoienKhas.Appearance.Options.UseFont = true;
            this.labelControl_MoienKhas.Location = new System.Drawing.Point(161, 40);
            this.labelControl_MoienKhas.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_MoienKhas.Name = "labelControl_MoienKhas";
            this.labelControl_MoienKhas.Size = new System.Drawing.Size(104, 13);
            this.labelControl_MoienKhas.TabIndex = 200;
            this.labelControl_MoienKhas.Text = "انتخاب معینهای خاص :";
            // 
            // checkedComboBoxEdit_MoienKhas
            // 
            this.checkedComboBoxEdit_MoienKhas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedComboBoxEdit_MoienKhas.EditValue = "";
            this.checkedComboBoxEdit_MoienKhas.Location = new System.Drawing.Point(16, 61);
            this.checkedComboBoxEdit_MoienKhas.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkedComboBoxEdit_MoienKhas.Name = "checkedComboBoxEdit_MoienKhas";
            this.checkedComboBoxEdit_MoienKhas.Wellenia_ActivePlusMultiKeys = false;
            this.checkedComboBoxEdit_MoienKhas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedComboBoxEdit_MoienKhas.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEdit_MoienKhas.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedComboBoxEdit_MoienKhas.Properties.AppearanceDropDown.Options.UseFont = true;
            this.checkedComboBoxEdit_MoienKhas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit_MoienKhas.Size = new System.Drawing.Size(249, 20);
            this.checkedComboBoxEdit_MoienKhas.TabIndex = 195;
            this.checkedComboBoxEdit_MoienKhas.Popup += new System.EventHandler(this.checkedComboBoxEdit_MoienKhas_Popup);
            // 
            // lookUpEdit_VasetehGroup
            // 
            this.lookUpEdit_VasetehGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_VasetehGroup.Location = new System.Drawing.Point(16, 180);
            this.lookUpEdit_VasetehGroup.Name = "lookUpEdit_VasetehGroup";
            this.lookUpEdit_VasetehGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_VasetehGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_VasetehGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_VasetehGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_VasetehGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_VasetehGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_VasetehGroup.Size = new System.Drawing.Size(242, 20);
            this.lookUpEdit_VasetehGroup.TabIndex = 199;
            this.lookUpEdit_VasetehGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_VasetehGroup_QueryPopUp);
            // 
            // checkEdit_VasetehGroup
            // 
            this.checkEdit_VasetehGroup.Location = new System.Drawing.Point(133, 154);
            this.checkEdit_VasetehGroup.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_VasetehGroup.Name = "checkEdit_VasetehGroup";
            this.checkEdit_VasetehGroup.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_VasetehGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_VasetehGroup.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_VasetehGroup.Properties.Caption = "انتخاب گروه واسطه خاص";
            this.checkEdit_VasetehGroup.Size = new System.Drawing.Size(138, 19);
            this.checkEdit_VasetehGroup.TabIndex = 198;
            this.checkEdit_VasetehGroup.CheckedChanged += new System.EventHandler(this.checkEdit_VasetehGroup_CheckedChanged);
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(16, 125);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(242, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 197;
            this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
            // 
            // checkEdit_Vaseteh
            // 
            this.checkEdit_Vaseteh.Location = new System.Drawing.Point(78, 99);
            this.checkEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_Vaseteh.Name = "checkEdit_Vaseteh";
            this.checkEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Vaseteh.Properties.Caption = "طرف حساب های مربوط به یک واسطه";
            this.checkEdit_Vaseteh.Size = new System.Drawing.Size(193, 19);
            this.checkEdit_Vaseteh.TabIndex = 196;
            this.checkEdit_Vaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_Vaseteh_CheckedChanged);
            // 
            // groupControl_Date
            // 
            this.groupControl_Date.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.Appearance.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Date.Controls.Add(this.dateEdit_UpDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_Date.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(309, 62);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(253, 142);
            this.groupControl_Date.TabIndex = 193;
            this.groupControl_Date.Text = "محدوده تاریخ";
            // 
            // dateEdit_UpDate
            // 
            this.dateEdit_UpDate.EditValue = null;
            this.dateEdit_UpDate.Location = new System.Drawing.Point(104, 34);
            this.dateEdit_UpDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dateEdit_UpDate.Name = "dateEdit_UpDate";
            this.dateEdit_UpDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_UpDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_UpDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_UpDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_UpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_UpDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_UpDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_UpDate.Size = new System.Drawing.Size(83, 20);
            this.dateEdit_UpDate.TabIndex = 38;
            this.dateEdit_UpDate.ToolTip = "تا ابتدای این تاریخ محاسبه میگردد";
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(104, 72);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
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
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(83, 20);
            this.dateEdit_Mabayn1.TabIndex = 34;
            this.dateEdit_Mabayn1.ToolTip = "از ابتدای این تاریخ محاسبه میگردد";
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(94, 75);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(5, 72);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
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
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(83, 20);
            this.dateEdit_Mabayn2.TabIndex = 35;
            this.dateEdit_Mabayn2.ToolTip = "تا انتهای این تاریخ محاسبه میگردد";
            // 
            // radioGroup_Date
            // 
            this.radioGroup_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Date.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Date.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تا تاریخ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_Date.Size = new System.Drawing.Size(249, 120);
            this.radioGroup_Date.TabIndex = 37;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // labelControl_ReportType
            // 
            this.labelControl_ReportType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ReportType.Appearance.Options.UseFont = true;
            this.labelControl_ReportType.Location = new System.Drawing.Point(474, 37);
            this.labelControl_ReportType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_ReportType.Name = "labelControl_ReportType";
            this.labelControl_ReportType.Size = new System.Drawing.Size(87, 13);
            this.labelControl_ReportType.TabIndex = 43;
            this.labelControl_ReportType.Text = "انتخاب نوع گزارش :";
            // 
            // comboBoxEdit_ReportType
            // 
            this.comboBoxEdit_ReportType.Location = new System.Drawing.Point(321, 34);
            this.comboBoxEdit_ReportType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxEdit_ReportType.Name = "comboBoxEdit_ReportType";
            this.comboBoxEdit_ReportType.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ReportType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ReportType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ReportType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ReportType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_ReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ReportType.Properties.Items.AddRange(new object[] {
            "لیست بدهکاران",
            "لیست بستانکاران",
            "لیست کلیه افراد"});
            this.comboBoxEdit_ReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ReportType.Size = new System.Drawing.Size(147, 20);
            this.comboBoxEdit_ReportType.TabIndex = 44;
            this.comboBoxEdit_ReportType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_ReportType_SelectedIndexChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.checkEdit_SarresidDate);
            this.xtraTabPage2.Controls.Add(this.groupControl3);
            this.xtraTabPage2.Controls.Add(this.dropDownButton_CheckShowByDesign);
            this.xtraTabPage2.Controls.Add(this.dateEdit_StartSarresidDate);
            this.xtraTabPage2.Controls.Add(this.labelControl_And);
            this.xtraTabPage2.Controls.Add(this.dateEdit_EndSarresidDate);
            this.xtraTabPage2.Controls.Add(this.groupControl_CheckOwner);
            this.xtraTabPage2.Controls.Add(this.labelControl_CheckStatus);
            this.xtraTabPage2.Controls.Add(this.comboBoxEdit_CheckStatus);
            this.xtraTabPage2.Controls.Add(this.groupControl_CheckType);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(607, 380);
            this.xtraTabPage2.Text = "لیست چکها و موجودیها ";
            // 
            // checkEdit_SarresidDate
            // 
            this.checkEdit_SarresidDate.Location = new System.Drawing.Point(482, 171);
            this.checkEdit_SarresidDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_SarresidDate.Name = "checkEdit_SarresidDate";
            this.checkEdit_SarresidDate.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SarresidDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SarresidDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SarresidDate.Properties.Caption = "تاریخ سررسید مابین";
            this.checkEdit_SarresidDate.Size = new System.Drawing.Size(118, 19);
            this.checkEdit_SarresidDate.TabIndex = 205;
            this.checkEdit_SarresidDate.CheckedChanged += new System.EventHandler(this.checkEdit_SarresidDate_CheckedChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl3.Appearance.Options.UseFont = true;
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl3.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl3.Controls.Add(this.simpleButton_ProductKardex);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl3.Location = new System.Drawing.Point(0, 268);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(607, 112);
            this.groupControl3.TabIndex = 195;
            this.groupControl3.Text = "موجودیها";
            // 
            // simpleButton_ProductKardex
            // 
            this.simpleButton_ProductKardex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ProductKardex.Appearance.Options.UseFont = true;
            this.simpleButton_ProductKardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ProductKardex.ImageOptions.Image")));
            this.simpleButton_ProductKardex.Location = new System.Drawing.Point(398, 43);
            this.simpleButton_ProductKardex.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.simpleButton_ProductKardex.Name = "simpleButton_ProductKardex";
            this.simpleButton_ProductKardex.Size = new System.Drawing.Size(200, 43);
            this.simpleButton_ProductKardex.TabIndex = 206;
            this.simpleButton_ProductKardex.Text = "کاردکس  یک کالای خاص";
            this.simpleButton_ProductKardex.Click += new System.EventHandler(this.simpleButton_ProductKardex_Click);
            // 
            // dropDownButton_CheckShowByDesign
            // 
            this.dropDownButton_CheckShowByDesign.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownButton_CheckShowByDesign.Appearance.Options.UseFont = true;
            this.dropDownButton_CheckShowByDesign.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton_CheckShowByDesign.ImageOptions.Image")));
            this.dropDownButton_CheckShowByDesign.Location = new System.Drawing.Point(32, 150);
            this.dropDownButton_CheckShowByDesign.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dropDownButton_CheckShowByDesign.Name = "dropDownButton_CheckShowByDesign";
            this.dropDownButton_CheckShowByDesign.Size = new System.Drawing.Size(202, 41);
            this.dropDownButton_CheckShowByDesign.TabIndex = 204;
            this.dropDownButton_CheckShowByDesign.Text = "نمایش طراحی شده";
            this.dropDownButton_CheckShowByDesign.Click += new System.EventHandler(this.dropDownButton_CheckShowByDesign_Click);
            // 
            // dateEdit_StartSarresidDate
            // 
            this.dateEdit_StartSarresidDate.EditValue = null;
            this.dateEdit_StartSarresidDate.Location = new System.Drawing.Point(394, 170);
            this.dateEdit_StartSarresidDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dateEdit_StartSarresidDate.Name = "dateEdit_StartSarresidDate";
            this.dateEdit_StartSarresidDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_StartSarresidDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_StartSarresidDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_StartSarresidDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_StartSarresidDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_StartSarresidDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_StartSarresidDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_StartSarresidDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_StartSarresidDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_StartSarresidDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_StartSarresidDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_StartSarresidDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_StartSarresidDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_StartSarresidDate.Size = new System.Drawing.Size(83, 20);
            this.dateEdit_StartSarresidDate.TabIndex = 198;
            // 
            // labelControl_And
            // 
            this.labelControl_And.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_And.Appearance.Options.UseFont = true;
            this.labelControl_And.Location = new System.Drawing.Point(384, 174);
            this.labelControl_And.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_And.Name = "labelControl_And";
            this.labelControl_And.Size = new System.Drawing.Size(5, 13);
            this.labelControl_And.TabIndex = 200;
            this.labelControl_And.Text = "و";
            // 
            // dateEdit_EndSarresidDate
            // 
            this.dateEdit_EndSarresidDate.EditValue = null;
            this.dateEdit_EndSarresidDate.Location = new System.Drawing.Point(294, 170);
            this.dateEdit_EndSarresidDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dateEdit_EndSarresidDate.Name = "dateEdit_EndSarresidDate";
            this.dateEdit_EndSarresidDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_EndSarresidDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_EndSarresidDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_EndSarresidDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_EndSarresidDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EndSarresidDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EndSarresidDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_EndSarresidDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_EndSarresidDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_EndSarresidDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_EndSarresidDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_EndSarresidDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_EndSarresidDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_EndSarresidDate.Size = new System.Drawing.Size(83, 20);
            this.dateEdit_EndSarresidDate.TabIndex = 199;
            // 
            // groupControl_CheckOwner
            // 
            this.groupControl_CheckOwner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CheckOwner.Appearance.Options.UseFont = true;
            this.groupControl_CheckOwner.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CheckOwner.AppearanceCaption.Options.UseFont = true;
            this.groupControl_CheckOwner.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_CheckOwner.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_CheckOwner.Controls.Add(this.lookUpEdit_Customer);
            this.groupControl_CheckOwner.Controls.Add(this.radioGroup_CheckOwner);
            this.groupControl_CheckOwner.Location = new System.Drawing.Point(30, 17);
            this.groupControl_CheckOwner.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl_CheckOwner.Name = "groupControl_CheckOwner";
            this.groupControl_CheckOwner.Size = new System.Drawing.Size(393, 101);
            this.groupControl_CheckOwner.TabIndex = 195;
            this.groupControl_CheckOwner.Text = "صاحب چک";
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(14, 33);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(279, 20);
            this.lookUpEdit_Customer.TabIndex = 198;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // radioGroup_CheckOwner
            // 
            this.radioGroup_CheckOwner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_CheckOwner.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_CheckOwner.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioGroup_CheckOwner.Name = "radioGroup_CheckOwner";
            this.radioGroup_CheckOwner.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_CheckOwner.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_CheckOwner.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_CheckOwner.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "شخص خاص"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه اشخاص")});
            this.radioGroup_CheckOwner.Size = new System.Drawing.Size(389, 79);
            this.radioGroup_CheckOwner.TabIndex = 37;
            this.radioGroup_CheckOwner.SelectedIndexChanged += new System.EventHandler(this.radioGroup_CheckOwner_SelectedIndexChanged);
            // 
            // labelControl_CheckStatus
            // 
            this.labelControl_CheckStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CheckStatus.Appearance.Options.UseFont = true;
            this.labelControl_CheckStatus.Location = new System.Drawing.Point(538, 136);
            this.labelControl_CheckStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl_CheckStatus.Name = "labelControl_CheckStatus";
            this.labelControl_CheckStatus.Size = new System.Drawing.Size(62, 13);
            this.labelControl_CheckStatus.TabIndex = 195;
            this.labelControl_CheckStatus.Text = "وضعیت چک :";
            // 
            // comboBoxEdit_CheckStatus
            // 
            this.comboBoxEdit_CheckStatus.Location = new System.Drawing.Point(429, 133);
            this.comboBoxEdit_CheckStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxEdit_CheckStatus.Name = "comboBoxEdit_CheckStatus";
            this.comboBoxEdit_CheckStatus.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_CheckStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_CheckStatus.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_CheckStatus.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_CheckStatus.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_CheckStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CheckStatus.Properties.Items.AddRange(new object[] {
            "وصول شده",
            "وصول نشده"});
            this.comboBoxEdit_CheckStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_CheckStatus.Size = new System.Drawing.Size(104, 20);
            this.comboBoxEdit_CheckStatus.TabIndex = 196;
            // 
            // groupControl_CheckType
            // 
            this.groupControl_CheckType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CheckType.Appearance.Options.UseFont = true;
            this.groupControl_CheckType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CheckType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_CheckType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_CheckType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_CheckType.Controls.Add(this.radioGroup_CheckType);
            this.groupControl_CheckType.Location = new System.Drawing.Point(429, 17);
            this.groupControl_CheckType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupControl_CheckType.Name = "groupControl_CheckType";
            this.groupControl_CheckType.Size = new System.Drawing.Size(169, 101);
            this.groupControl_CheckType.TabIndex = 194;
            this.groupControl_CheckType.Text = "نوع چک";
            // 
            // radioGroup_CheckType
            // 
            this.radioGroup_CheckType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_CheckType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_CheckType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioGroup_CheckType.Name = "radioGroup_CheckType";
            this.radioGroup_CheckType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_CheckType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_CheckType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_CheckType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "چکهای خودمان"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "چکهای اشخاص")});
            this.radioGroup_CheckType.Size = new System.Drawing.Size(165, 79);
            this.radioGroup_CheckType.TabIndex = 37;
            this.radioGroup_CheckType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_CheckType_SelectedIndexChanged);
            // 
            // stiReport_CommonReportBedBes
            // 
            this.stiReport_CommonReportBedBes.CookieContainer = null;
            this.stiReport_CommonReportBedBes.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_CommonReportBedBes.Key = "24c69a03bf294b5bb6290fe5a7b78460";
            this.stiReport_CommonReportBedBes.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_CommonReportBedBes.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_CommonReportBedBes.ReportAlias = "Report";
            this.stiReport_CommonReportBedBes.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_CommonReportBedBes.ReportGuid = "3bd3bbd4f1284373a742f89a874c99b1";
            this.stiReport_CommonReportBedBes.ReportName = "Report";
            this.stiReport_CommonReportBedBes.ReportSource = resources.GetString("stiReport_CommonReportBedBes.ReportSource");
            this.stiReport_CommonReportBedBes.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_CommonReportBedBes.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_CommonReportBedBes.StoreImagesInResources = true;
            this.stiReport_CommonReportBedBes.UseProgressInThread = false;
            // 
            // commonReportBedBes_DataSet1
            // 
            this.commonReportBedBes_DataSet1.DataSetName = "جدول اطلاعات";
            this.commonReportBedBes_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.commonReportBedBes_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات";
            // 
            // commonReportCheck_DataSet1
            // 
            this.commonReportCheck_DataSet1.DataSetName = "جدول اطلاعات چکها";
            this.commonReportCheck_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReport_CommonReportCheck
            // 
            this.stiReport_CommonReportCheck.CookieContainer = null;
            this.stiReport_CommonReportCheck.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_CommonReportCheck.Key = "cb698c21e88a48f59ba8ea35fba5c8bb";
            this.stiReport_CommonReportCheck.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_CommonReportCheck.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_CommonReportCheck.ReportAlias = "Report";
            this.stiReport_CommonReportCheck.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_CommonReportCheck.ReportGuid = "26895586411741e3a233a0d565909dc0";
            this.stiReport_CommonReportCheck.ReportName = "Report";
            this.stiReport_CommonReportCheck.ReportSource = resources.GetString("stiReport_CommonReportCheck.ReportSource");
            this.stiReport_CommonReportCheck.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_CommonReportCheck.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_CommonReportCheck.StoreImagesInResources = true;
            this.stiReport_CommonReportCheck.UseProgressInThread = false;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.commonReportCheck_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات چکها";
            // 
            // CommonReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 408);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "CommonReportForm";
            this.Text = "CommonReportForm";
            this.Load += new System.EventHandler(this.CommonReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CustomerList)).EndInit();
            this.groupControl_CustomerList.ResumeLayout(false);
            this.groupControl_CustomerList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NesiehOFInvoicesNoTahvilToDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_ShowDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Sarfaslha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ZeroPriceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit_MoienKhas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VasetehGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            this.groupControl_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ReportType.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SarresidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartSarresidDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartSarresidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndSarresidDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndSarresidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CheckOwner)).EndInit();
            this.groupControl_CheckOwner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CheckOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CheckStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CheckType)).EndInit();
            this.groupControl_CheckType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CheckType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonReportBedBes_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonReportCheck_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl_CustomerList;
        private DevExpress.XtraEditors.LabelControl labelControl_ReportType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ReportType;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_UpDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Vaseteh;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_MoienKhas;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_VasetehGroup;
        private DevExpress.XtraEditors.CheckEdit checkEdit_VasetehGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_MoienKhas;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ZeroPriceNo;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_SarfaslReport;
        private DevExpress.XtraBars.PopupMenu popupMenu_Sarfaslha;
        private DevExpress.XtraBars.BarButtonItem MoienCustomer;
        private DevExpress.XtraBars.BarButtonItem MoienCash;
        private DevExpress.XtraBars.BarButtonItem MoienBank;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_BedBesShowByDesign;
        private DevExpress.XtraBars.PopupMenu popupMenu_ShowDesign;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SowListiBedBes;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_UserDesignBedBes;
        private Stimulsoft.Report.StiReport stiReport_CommonReportBedBes;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Welvevik.WinUI.Forms.stiDataSet.CommonReportBedBes_DataSet commonReportBedBes_DataSet1;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_CheckShowByDesign;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartSarresidDate;
        private DevExpress.XtraEditors.LabelControl labelControl_And;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndSarresidDate;
        private DevExpress.XtraEditors.GroupControl groupControl_CheckOwner;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.RadioGroup radioGroup_CheckOwner;
        private DevExpress.XtraEditors.LabelControl labelControl_CheckStatus;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CheckStatus;
        private DevExpress.XtraEditors.GroupControl groupControl_CheckType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_CheckType;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ProductKardex;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SarresidDate;
        private Welvevik.WinUI.Forms.stiDataSet.CommonReportCheck_DataSet commonReportCheck_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_CommonReportCheck;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ShowCommonReportCheckListi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DesignCommonReportCheck;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NesiehOFInvoicesNoTahvilToDriver;
    }
}
