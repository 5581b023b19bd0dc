namespace Welvevik.WinUI.Forms
{
    partial class CustomersForm
    {
        #region Component Designer generated code

        /// <summary>
        /// کد تولید شده با طراح فرم 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomersForm));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Main = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit_HasBirthDay = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit_BirthDay = new DevExpress.XtraEditors.DateEdit();
            this.panelControl_UseBedBesCode = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_BesCode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BedCode = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_Bestankari = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_TafziliCodeBes = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MoienCodeBes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MoienCodeBesTXT = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_MoienBes = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_TafziliCodeBesTXT = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Bedehkari = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_TafziliCodeBed = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MoienCodeBed = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MoienCodeBedTXT = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_MoienBed = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_TafziliCodeBedTXT = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Region = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit_Picture = new DevExpress.XtraEditors.PictureEdit();
            this.textEdit_ConnectCustMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ConnectCustMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ConnectCustTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ConnectCustTel = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ConnectCustName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ConnectCustName = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_City = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_State = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_City = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_State = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Address = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_WebSite = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_WebSite = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Email = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OfficeMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OfficeMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FaxNo = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FaxNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OfficeTel = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OfficeTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_NationCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_NationCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CodePosti = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Region = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Region = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ContactDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_Job = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Job = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ContactDate = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CodePosti = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_EconomicCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_EconomicCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AliasName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_LastName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FirstName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CustomerCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AliasName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_LastName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FirstName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage_Mali = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_Mali = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_HaddeEtebar = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PercentDiscount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HaddeEtebar = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DarsadTakhfif = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MohlatTasviyeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MohlatTasviyeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Rooz = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_NoNesieh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_FactOutOfEtebar = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_SMS = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_SMSTankYou = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SmsToMobileJanebi = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Sms = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEdit_FirstBedBes = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl_FirstBedBesTXT = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FirstBedBesTashkhis = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage_CustomerType = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl_CustomerType = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerType = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_Melliayat = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup_ShakhsType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_ForoshType = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_PriceByLastKharid = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_ForoshType = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_InBlackList = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl_Borj = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_MalekTel = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_IsMalek = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_IsSaken = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_Malek = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_MalekName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MalekTel = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Vaseteh = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_VasetehGroup = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_HassasBeName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_VasetehPorsant = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VasetehPorsant = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_VasetehName = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_SahmVaseteh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SahmVaseteh = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_Vaseteh = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_VasetehGroupTXT = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_VasetehGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.comboBoxEdit_ForoshandehType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_KharidarType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_ForoshandehType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_KharidarType = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_Foroosh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Personel = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Kharid = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage_Banki = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_BankAccount = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_BankAccount = new DevExpress.XtraGrid.GridControl();
            this.gridView_BankAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage_Sayer = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl_DigitalSignature = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit_DigitalSignature = new DevExpress.XtraEditors.PictureEdit();
            this.buttonEdit_Description = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButton_Masir = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Reserve4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Reserve3 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_ShowRemoteOrderRamz = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_RemoteOrderRamz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Reserve2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Reserve1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mobile3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mobile2 = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_Masir = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Masir = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Pakhsh = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_CustomerWorkType = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CustomerWork = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_PakhshCenter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_RegionPakhsh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_PakhshZone = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CustomerGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_PakhshZone = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_RegionPakhsh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_PakhshCenter = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_CustomerWork = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_CustomerWorkType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_CustomerGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_RemoteOrderRamz = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage_RFID = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_RFID = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_RFID = new DevExpress.XtraGrid.GridControl();
            this.gridView_RFID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasBirthDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UseBedBesCode)).BeginInit();
            this.panelControl_UseBedBesCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BesCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BedCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Bestankari)).BeginInit();
            this.groupControl_Bestankari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TafziliCodeBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MoienCodeBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MoienBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Bedehkari)).BeginInit();
            this.groupControl_Bedehkari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TafziliCodeBed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MoienCodeBed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MoienBed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Picture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ConnectCustMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ConnectCustTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ConnectCustName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WebSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FaxNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ContactDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ContactDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Job.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CodePosti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EconomicCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AliasName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).BeginInit();
            this.xtraTabPage_Mali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Mali)).BeginInit();
            this.groupControl_Mali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HaddeEtebar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MohlatTasviyeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoNesieh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FactOutOfEtebar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SMS)).BeginInit();
            this.groupControl_SMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SMSTankYou.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SmsToMobileJanebi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_FirstBedBes.Properties)).BeginInit();
            this.xtraTabPage_CustomerType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Melliayat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ShakhsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PriceByLastKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ForoshType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InBlackList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Borj)).BeginInit();
            this.panelControl_Borj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MalekTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsMalek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsSaken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Malek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Vaseteh)).BeginInit();
            this.groupControl_Vaseteh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehPorsant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SahmVaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ForoshandehType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_KharidarType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Foroosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Personel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Kharid.Properties)).BeginInit();
            this.xtraTabPage_Banki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BankAccount)).BeginInit();
            this.groupControl_BankAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BankAccount)).BeginInit();
            this.xtraTabPage_Sayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_DigitalSignature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Reserve4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Reserve3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowRemoteOrderRamz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RemoteOrderRamz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Reserve2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Reserve1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mobile3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mobile2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Masir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Pakhsh)).BeginInit();
            this.groupControl_Pakhsh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PakhshZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_RegionPakhsh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PakhshCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerWorkType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerGroup.Properties)).BeginInit();
            this.xtraTabPage_RFID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_RFID)).BeginInit();
            this.groupControl_RFID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_RFID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RFID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 476);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(1, 5, 1, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(586, 66);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barCheckItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barHeaderItem1,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barStaticItem1});
            this.barManager1.MaxItemId = 16;
            // 
            // barButtonItem_Last
            // 
            this.barButtonItem_Last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
            this.barButtonItem_Last.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            // 
            // barButtonItem_Previous
            // 
            this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
            // 
            // barButtonItem_First
            // 
            this.barButtonItem_First.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/03/21";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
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
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 40);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Main;
            this.xtraTabControl1.Size = new System.Drawing.Size(586, 436);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Main,
            this.xtraTabPage_Mali,
            this.xtraTabPage_CustomerType,
            this.xtraTabPage_Banki,
            this.xtraTabPage_Sayer,
            this.xtraTabPage_RFID});
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // xtraTabPage_Main
            // 
            this.xtraTabPage_Main.AutoScroll = true;
            this.xtraTabPage_Main.Controls.Add(this.checkEdit_HasBirthDay);
            this.xtraTabPage_Main.Controls.Add(this.dateEdit_BirthDay);
            this.xtraTabPage_Main.Controls.Add(this.panelControl_UseBedBesCode);
            this.xtraTabPage_Main.Controls.Add(this.simpleButton_Region);
            this.xtraTabPage_Main.Controls.Add(this.pictureEdit_Picture);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_ConnectCustMobile);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_ConnectCustMobile);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_ConnectCustTel);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_ConnectCustTel);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_ConnectCustName);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_ConnectCustName);
            this.xtraTabPage_Main.Controls.Add(this.lookUpEdit_City);
            this.xtraTabPage_Main.Controls.Add(this.lookUpEdit_State);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_City);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_State);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_Address);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_Address);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_WebSite);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_WebSite);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_Email);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_Email);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_OfficeMobile);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_OfficeMobile);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_FaxNo);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_FaxNo);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_OfficeTel);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_OfficeTel);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_NationCode);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_NationCode);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_CodePosti);
            this.xtraTabPage_Main.Controls.Add(this.lookUpEdit_Region);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_Region);
            this.xtraTabPage_Main.Controls.Add(this.dateEdit_ContactDate);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_Job);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_Job);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_ContactDate);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_CodePosti);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_EconomicCode);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_EconomicCode);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_AliasName);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_LastName);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_FirstName);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_CustomerCode);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_AliasName);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_LastName);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_FirstName);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_CustomerCode);
            this.xtraTabPage_Main.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.xtraTabPage_Main.Name = "xtraTabPage_Main";
            this.xtraTabPage_Main.Size = new System.Drawing.Size(576, 404);
            this.xtraTabPage_Main.Text = "مشخصات اصلی";
            // 
            // checkEdit_HasBirthDay
            // 
            this.checkEdit_HasBirthDay.Location = new System.Drawing.Point(449, 175);
            this.checkEdit_HasBirthDay.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_HasBirthDay.MenuManager = this.barManager1;
            this.checkEdit_HasBirthDay.Name = "checkEdit_HasBirthDay";
            this.checkEdit_HasBirthDay.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_HasBirthDay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_HasBirthDay.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_HasBirthDay.Properties.AutoWidth = true;
            this.checkEdit_HasBirthDay.Properties.Caption = "تاریخ تولد";
            this.checkEdit_HasBirthDay.Size = new System.Drawing.Size(63, 19);
            this.checkEdit_HasBirthDay.TabIndex = 80;
            this.checkEdit_HasBirthDay.CheckedChanged += new System.EventHandler(this.checkEdit_HasBirthDay_CheckedChanged);
            // 
            // dateEdit_BirthDay
            // 
            this.dateEdit_BirthDay.EditValue = null;
            this.dateEdit_BirthDay.EnterMoveNextControl = true;
            this.dateEdit_BirthDay.Location = new System.Drawing.Point(374, 174);
            this.dateEdit_BirthDay.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.dateEdit_BirthDay.MenuManager = this.barManager1;
            this.dateEdit_BirthDay.Name = "dateEdit_BirthDay";
            this.dateEdit_BirthDay.Wellenia_ActivePlusMultiKeys = false;
            this.dateEdit_BirthDay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_BirthDay.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_BirthDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_BirthDay.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_BirthDay.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_BirthDay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_BirthDay.Properties.EditFormat.FormatString = "";
            this.dateEdit_BirthDay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_BirthDay.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_BirthDay.Properties.Wellenia_CheckDateOnLeave = false;
            this.dateEdit_BirthDay.Properties.Wellenia_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_BirthDay.Size = new System.Drawing.Size(70, 20);
            this.dateEdit_BirthDay.TabIndex = 78;
            // 
            // panelControl_UseBedBesCode
            // 
            this.panelControl_UseBedBesCode.Controls.Add(this.checkEdit_BesCode);
            this.panelControl_UseBedBesCode.Controls.Add(this.checkEdit_BedCode);
            this.panelControl_UseBedBesCode.Controls.Add(this.groupControl_Bestankari);
            this.panelControl_UseBedBesCode.Controls.Add(this.groupControl_Bedehkari);
            this.panelControl_UseBedBesCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_UseBedBesCode.Location = new System.Drawing.Point(0, 271);
            this.panelControl_UseBedBesCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panelControl_UseBedBesCode.Name = "panelControl_UseBedBesCode";
            this.panelControl_UseBedBesCode.Size = new System.Drawing.Size(576, 133);
            this.panelControl_UseBedBesCode.TabIndex = 77;
            // 
            // checkEdit_BesCode
            // 
            this.checkEdit_BesCode.Location = new System.Drawing.Point(173, 9);
            this.checkEdit_BesCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_BesCode.MenuManager = this.barManager1;
            this.checkEdit_BesCode.Name = "checkEdit_BesCode";
            this.checkEdit_BesCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_BesCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_BesCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BesCode.Properties.AutoWidth = true;
            this.checkEdit_BesCode.Properties.Caption = "ورود کد بستانکاری";
            this.checkEdit_BesCode.Size = new System.Drawing.Size(106, 19);
            this.checkEdit_BesCode.TabIndex = 79;
            this.checkEdit_BesCode.CheckedChanged += new System.EventHandler(this.checkEdit_BesCode_CheckedChanged);
            // 
            // checkEdit_BedCode
            // 
            this.checkEdit_BedCode.Location = new System.Drawing.Point(434, 9);
            this.checkEdit_BedCode.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_BedCode.MenuManager = this.barManager1;
            this.checkEdit_BedCode.Name = "checkEdit_BedCode";
            this.checkEdit_BedCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_BedCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_BedCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BedCode.Properties.AutoWidth = true;
            this.checkEdit_BedCode.Properties.Caption = "ورود کد بدهکاری";
            this.checkEdit_BedCode.Size = new System.Drawing.Size(98, 19);
            this.checkEdit_BedCode.TabIndex = 78;
            this.checkEdit_BedCode.CheckedChanged += new System.EventHandler(this.checkEdit_BedCode_CheckedChanged);
            // 
            // groupControl_Bestankari
            // 
            this.groupControl_Bestankari.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Bestankari.Appearance.Options.UseFont = true;
            this.groupControl_Bestankari.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Bestankari.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Bestankari.Controls.Add(this.textEdit_TafziliCodeBes);
            this.groupControl_Bestankari.Controls.Add(this.textEdit_MoienCodeBes);
            this.groupControl_Bestankari.Controls.Add(this.labelControl_MoienCodeBesTXT);
            this.groupControl_Bestankari.Controls.Add(this.lookUpEdit_MoienBes);
            this.groupControl_Bestankari.Controls.Add(this.labelControl_TafziliCodeBesTXT);
            this.groupControl_Bestankari.Location = new System.Drawing.Point(5, 30);
            this.groupControl_Bestankari.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_Bestankari.Name = "groupControl_Bestankari";
            this.groupControl_Bestankari.Size = new System.Drawing.Size(276, 98);
            this.groupControl_Bestankari.TabIndex = 77;
            this.groupControl_Bestankari.Text = "کد بستانکاری";
            // 
            // textEdit_TafziliCodeBes
            // 
            this.textEdit_TafziliCodeBes.Location = new System.Drawing.Point(114, 71);
            this.textEdit_TafziliCodeBes.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_TafziliCodeBes.MenuManager = this.barManager1;
            this.textEdit_TafziliCodeBes.Name = "textEdit_TafziliCodeBes";
            this.textEdit_TafziliCodeBes.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TafziliCodeBes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_TafziliCodeBes.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TafziliCodeBes.Properties.MaxLength = 4;
            this.textEdit_TafziliCodeBes.Size = new System.Drawing.Size(70, 20);
            this.textEdit_TafziliCodeBes.TabIndex = 42;
            this.textEdit_TafziliCodeBes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_TafziliCodeBes_KeyPress);
            // 
            // textEdit_MoienCodeBes
            // 
            this.textEdit_MoienCodeBes.Location = new System.Drawing.Point(114, 49);
            this.textEdit_MoienCodeBes.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_MoienCodeBes.MenuManager = this.barManager1;
            this.textEdit_MoienCodeBes.Name = "textEdit_MoienCodeBes";
            this.textEdit_MoienCodeBes.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MoienCodeBes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MoienCodeBes.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MoienCodeBes.Properties.MaxLength = 4;
            this.textEdit_MoienCodeBes.Size = new System.Drawing.Size(70, 20);
            this.textEdit_MoienCodeBes.TabIndex = 42;
            this.textEdit_MoienCodeBes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MoienCodeBes_KeyPress);
            // 
            // labelControl_MoienCodeBesTXT
            // 
            this.labelControl_MoienCodeBesTXT.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MoienCodeBesTXT.Appearance.Options.UseFont = true;
            this.labelControl_MoienCodeBesTXT.Location = new System.Drawing.Point(191, 30);
            this.labelControl_MoienCodeBesTXT.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_MoienCodeBesTXT.Name = "labelControl_MoienCodeBesTXT";
            this.labelControl_MoienCodeBesTXT.Size = new System.Drawing.Size(63, 13);
            this.labelControl_MoienCodeBesTXT.TabIndex = 43;
            this.labelControl_MoienCodeBesTXT.Text = "انتخاب معین :";
            // 
            // lookUpEdit_MoienBes
            // 
            this.lookUpEdit_MoienBes.Location = new System.Drawing.Point(3, 27);
            this.lookUpEdit_MoienBes.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_MoienBes.MenuManager = this.barManager1;
            this.lookUpEdit_MoienBes.Name = "lookUpEdit_MoienBes";
            this.lookUpEdit_MoienBes.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MoienBes.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MoienBes.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_MoienBes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MoienBes.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_MoienBes.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_MoienBes.Size = new System.Drawing.Size(184, 20);
            this.lookUpEdit_MoienBes.TabIndex = 42;
            this.lookUpEdit_MoienBes.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MoienBes_QueryPopUp);
            this.lookUpEdit_MoienBes.EditValueChanged += new System.EventHandler(this.lookUpEdit_MoienBes_EditValueChanged);
            // 
            // labelControl_TafziliCodeBesTXT
            // 
            this.labelControl_TafziliCodeBesTXT.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TafziliCodeBesTXT.Appearance.Options.UseFont = true;
            this.labelControl_TafziliCodeBesTXT.Location = new System.Drawing.Point(190, 73);
            this.labelControl_TafziliCodeBesTXT.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_TafziliCodeBesTXT.Name = "labelControl_TafziliCodeBesTXT";
            this.labelControl_TafziliCodeBesTXT.Size = new System.Drawing.Size(58, 13);
            this.labelControl_TafziliCodeBesTXT.TabIndex = 43;
            this.labelControl_TafziliCodeBesTXT.Text = "کد تفضیلی :";
            // 
            // groupControl_Bedehkari
            // 
            this.groupControl_Bedehkari.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Bedehkari.Appearance.Options.UseFont = true;
            this.groupControl_Bedehkari.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Bedehkari.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Bedehkari.Controls.Add(this.textEdit_TafziliCodeBed);
            this.groupControl_Bedehkari.Controls.Add(this.textEdit_MoienCodeBed);
            this.groupControl_Bedehkari.Controls.Add(this.labelControl_MoienCodeBedTXT);
            this.groupControl_Bedehkari.Controls.Add(this.lookUpEdit_MoienBed);
            this.groupControl_Bedehkari.Controls.Add(this.labelControl_TafziliCodeBedTXT);
            this.groupControl_Bedehkari.Location = new System.Drawing.Point(286, 30);
            this.groupControl_Bedehkari.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_Bedehkari.Name = "groupControl_Bedehkari";
            this.groupControl_Bedehkari.Size = new System.Drawing.Size(263, 98);
            this.groupControl_Bedehkari.TabIndex = 76;
            this.groupControl_Bedehkari.Text = "کد بدهکاری";
            // 
            // textEdit_TafziliCodeBed
            // 
            this.textEdit_TafziliCodeBed.Location = new System.Drawing.Point(106, 71);
            this.textEdit_TafziliCodeBed.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_TafziliCodeBed.MenuManager = this.barManager1;
            this.textEdit_TafziliCodeBed.Name = "textEdit_TafziliCodeBed";
            this.textEdit_TafziliCodeBed.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TafziliCodeBed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.InitializeAddressAndContact();
            this.InitializeTypeAndFinance();
            this.InitializeBankAndOtherTabs();
            this.InitializeDistributionAndRfid();
        }

        #endregion
    }
}
