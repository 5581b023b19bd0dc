namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        private void InitializeComponent()
                {
                        components = new System.ComponentModel.Container();
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.ProductForm));
                        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
                        this.simpleButton_Anbar = new DevExpress.XtraEditors.SimpleButton();
                        this.simpleButton_MainGroup = new DevExpress.XtraEditors.SimpleButton();
                        this.simpleButton_SubGroup = new DevExpress.XtraEditors.SimpleButton();
                        this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
                        this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
                        this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
                        this.labelControl_SubGroup = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_MainGroup = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
                        this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
                        this.xtraTabPage_Main = new DevExpress.XtraTab.XtraTabPage();
                        this.textEdit_Shenaseh = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_Shenaseh = new DevExpress.XtraEditors.LabelControl();
                        this.simpleButton_ProductColor = new DevExpress.XtraEditors.SimpleButton();
                        this.labelControl_ProductColor = new DevExpress.XtraEditors.LabelControl();
                        this.lookUpEdit_ProductColor = new DevExpress.XtraEditors.LookUpEdit();
                        this.simpleButton_ProductSize = new DevExpress.XtraEditors.SimpleButton();
                        this.labelControl_ProductSize = new DevExpress.XtraEditors.LabelControl();
                        this.lookUpEdit_ProductSize = new DevExpress.XtraEditors.LookUpEdit();
                        this.pictureEdit_ProductAutoCodeSetting = new DevExpress.XtraEditors.PictureEdit();
                        this.textEdit_DarsadOfKharid = new DevExpress.XtraEditors.TextEdit();
                        this.pictureEdit_ForoshToKharid = new DevExpress.XtraEditors.PictureEdit();
                        this.pictureEdit_KharidToForosh = new DevExpress.XtraEditors.PictureEdit();
                        this.radioGroup_DarsadOfKharid = new DevExpress.XtraEditors.RadioGroup();
                        this.simpleButton_PhiTamamShodehAfterMaliatAvarez = new DevExpress.XtraEditors.SimpleButton();
                        this.simpleButton_BaseUOM = new DevExpress.XtraEditors.SimpleButton();
                        this.simpleButton_ProductCode = new DevExpress.XtraEditors.SimpleButton();
                        this.simpleButton_CalcPercentDiscount = new DevExpress.XtraEditors.SimpleButton();
                        this.textEdit_Avarez = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_Maliat = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_SahmVaseteh = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_PercentDiscount = new DevExpress.XtraEditors.TextEdit();
                        this.checkEdit_Include_MaliatAvarez = new DevExpress.XtraEditors.CheckEdit();
                        this.labelControl_Avarez = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_Maliat = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_SahmVaseteh = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_PercentDiscount = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_ProductFanniCode = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_ProductFanniCode = new DevExpress.XtraEditors.LabelControl();
                        this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
                        this.lookUpEdit_BaseUOM = new DevExpress.XtraEditors.LookUpEdit();
                        this.labelControl_BaseUOM = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_SalePrice = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_ExistWithFori = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_Exist = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_SalePrice = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_Exist = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_ExistWithFori = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_PhiTamamShodehAfterMaliatAvarez = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_LastPurcachsePrice = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_AvePurcachsePrice = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_ProductCode = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_ProductName = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_ProductCode = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_AvePurcachsePrice = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_LastPurcachsePrice = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_PhiTamamShodehAfterMaliatAvarez = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_DarsadOfKharid = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_ProductName = new DevExpress.XtraEditors.LabelControl();
                        this.xtraTabPage_Fanni = new DevExpress.XtraTab.XtraTabPage();
                        this.groupControl_Makan = new DevExpress.XtraEditors.GroupControl();
                        this.simpleButton_OtherKitchen = new DevExpress.XtraEditors.SimpleButton();
                        this.simpleButton_Kitchen = new DevExpress.XtraEditors.SimpleButton();
                        this.lookUpEdit_Kitchen = new DevExpress.XtraEditors.LookUpEdit();
                        this.lookUpEdit_OtherKitchenId = new DevExpress.XtraEditors.LookUpEdit();
                        this.radioGroup_Kitchen = new DevExpress.XtraEditors.RadioGroup();
                        this.checkEdit_HasOtherKitchen = new DevExpress.XtraEditors.CheckEdit();
                        this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
                        this.checkEdit_IsCake = new DevExpress.XtraEditors.CheckEdit();
                        this.checkEdit_PaperOfChap = new DevExpress.XtraEditors.CheckEdit();
                        this.checkEdit_ForFishPrinting = new DevExpress.XtraEditors.CheckEdit();
                        this.checkEdit_Personeli = new DevExpress.XtraEditors.CheckEdit();
                        this.textEdit_Vazn = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_VaznUnit = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_Jens = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_Jens = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_Makan = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_Makan = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_Model = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_Model = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_Area = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_Area = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_AreaSant = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_Arz = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_Arz = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_ArzSant = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_Tool = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_Tool = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_ToolSant = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_MohlatTasviyeh = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_MohlatTasviyeh = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_Rooz = new DevExpress.XtraEditors.LabelControl();
                        this.spinEdit_SortCode = new DevExpress.XtraEditors.SpinEdit();
                        this.textEdit_P_Country = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_FirstDate = new DevExpress.XtraEditors.LabelControl();
                        this.dateEdit_FirstDate = new DevExpress.XtraEditors.DateEdit();
                        this.labelControl_Vazn = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_P_Country = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_SortCode = new DevExpress.XtraEditors.LabelControl();
                        this.xtraTabPage_Controli = new DevExpress.XtraTab.XtraTabPage();
                        this.checkEdit_AccessInSite = new DevExpress.XtraEditors.CheckEdit();
                        this.textEdit_ReorderPoint = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_MaxValue = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_MinValue = new DevExpress.XtraEditors.TextEdit();
                        this.groupControl_ProductWithOwnSarfasl = new DevExpress.XtraEditors.GroupControl();
                        this.textEdit_SarfaslCodeValueForBarKharid = new DevExpress.XtraEditors.TextEdit();
                        this.simpleButton_SarfaslForBarKharid = new DevExpress.XtraEditors.SimpleButton();
                        this.textEdit_SarfaslForBarKharid = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_SarfaslNameForBarKharid = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_SarfaslCodeValueForBarForosh = new DevExpress.XtraEditors.TextEdit();
                        this.simpleButton_SarfaslForBarForosh = new DevExpress.XtraEditors.SimpleButton();
                        this.textEdit_SarfaslForBarForosh = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_SarfaslNameForBarForosh = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_SarfaslCodeValueForKharid = new DevExpress.XtraEditors.TextEdit();
                        this.simpleButton_SarfaslForKharid = new DevExpress.XtraEditors.SimpleButton();
                        this.textEdit_SarfaslForKharid = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_SarfaslNameForKharid = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_SarfaslCodeValueForForosh = new DevExpress.XtraEditors.TextEdit();
                        this.simpleButton_SarfaslForForosh = new DevExpress.XtraEditors.SimpleButton();
                        this.textEdit_SarfaslForForosh = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_SarfaslNameForForosh = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_SarfaslCodeValueForMasrafi = new DevExpress.XtraEditors.TextEdit();
                        this.simpleButton_SarfaslForMasrafi = new DevExpress.XtraEditors.SimpleButton();
                        this.textEdit_SarfaslForMasrafi = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_SarfaslNameForMasrafi = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_SarfaslCodeValueForZayeat = new DevExpress.XtraEditors.TextEdit();
                        this.simpleButton_SarfaslForZayeat = new DevExpress.XtraEditors.SimpleButton();
                        this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
                        this.textEdit_SarfaslForZayeat = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_SarfaslNameForZayeat = new DevExpress.XtraEditors.LabelControl();
                        this.simpleButton_Sarfasl = new DevExpress.XtraEditors.SimpleButton();
                        this.groupControl_Scale = new DevExpress.XtraEditors.GroupControl();
                        this.spinEdit_SectionOfDibal = new DevExpress.XtraEditors.SpinEdit();
                        this.labelControl_SectionOfDibal = new DevExpress.XtraEditors.LabelControl();
                        this.simpleButton_DefineInSayerCodeha = new DevExpress.XtraEditors.SimpleButton();
                        this.simpleButton_ManualEAN13 = new DevExpress.XtraEditors.SimpleButton();
                        this.simpleButton_BarcodeForScale = new DevExpress.XtraEditors.SimpleButton();
                        this.textEdit_BarcodeForScale = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_BarcodeForScale = new DevExpress.XtraEditors.LabelControl();
                        this.radioGroup_WeightUnit = new DevExpress.XtraEditors.RadioGroup();
                        this.spinEdit_Plu_No = new DevExpress.XtraEditors.SpinEdit();
                        this.labelControl_Plu_No = new DevExpress.XtraEditors.LabelControl();
                        this.spinEdit_PLUKey = new DevExpress.XtraEditors.SpinEdit();
                        this.labelControl_PLUKey = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_PagePLU = new DevExpress.XtraEditors.LabelControl();
                        this.comboBoxEdit_PagePLU = new DevExpress.XtraEditors.ComboBoxEdit();
                        this.checkEdit_Tarazoee = new DevExpress.XtraEditors.CheckEdit();
                        this.labelControl_ReorderPoint = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_MaxValue = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_MinValue = new DevExpress.XtraEditors.LabelControl();
                        this.xtraTabPage_Takmili = new DevExpress.XtraTab.XtraTabPage();
                        this.simpleButton_ProductAgeGroup = new DevExpress.XtraEditors.SimpleButton();
                        this.lookUpEdit_ProductAgeGroup = new DevExpress.XtraEditors.LookUpEdit();
                        this.labelControl_ProductAgeGroup = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_DefaultPro_UOMId = new DevExpress.XtraEditors.LabelControl();
                        this.lookUpEdit_DefaultPro_UOMId = new DevExpress.XtraEditors.LookUpEdit();
                        this.textEdit_MasrafkonandehPrice = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_MasrafkonandehPrice = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_KhordehForoshiSoodPercent = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_KhordehForoshiSoodPercent = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_TolidKonandehSoodPercent = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_TolidKonandehSoodPercent = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_PhiTolidKonandeh = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_PhiTolidKonandeh = new DevExpress.XtraEditors.TextEdit();
                        this.simpleButton_UOM2 = new DevExpress.XtraEditors.SimpleButton();
                        this.textEdit_Exist2 = new DevExpress.XtraEditors.TextEdit();
                        this.textEdit_UOM2Value = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_Exist2 = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_UOM2Value = new DevExpress.XtraEditors.LabelControl();
                        this.lookUpEdit_UOM2 = new DevExpress.XtraEditors.LookUpEdit();
                        this.checkEdit_UOM2 = new DevExpress.XtraEditors.CheckEdit();
                        this.simpleButton_Brand = new DevExpress.XtraEditors.SimpleButton();
                        this.simpleButton_Country = new DevExpress.XtraEditors.SimpleButton();
                        this.lookUpEdit_Brand = new DevExpress.XtraEditors.LookUpEdit();
                        this.lookUpEdit_Country = new DevExpress.XtraEditors.LookUpEdit();
                        this.labelControl_Brand = new DevExpress.XtraEditors.LabelControl();
                        this.labelControl_Country = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_TaminKonandeh = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_TaminKonandeh = new DevExpress.XtraEditors.LabelControl();
                        this.textEdit_TaminkonandehBarcode = new DevExpress.XtraEditors.TextEdit();
                        this.labelControl_TaminkonandehBarcode = new DevExpress.XtraEditors.LabelControl();
                        this.xtraTabPage_SubUOM = new DevExpress.XtraTab.XtraTabPage();
                        this.groupControl_SubUOM = new DevExpress.XtraEditors.GroupControl();
                        this.gridControl_SubUOM = new DevExpress.XtraGrid.GridControl();
                        this.gridView_SubUOM = new DevExpress.XtraGrid.Views.Grid.GridView();
                        this.xtraTabPage_SubCode = new DevExpress.XtraTab.XtraTabPage();
                        this.groupControl_SayerCodeha = new DevExpress.XtraEditors.GroupControl();
                        this.gridControl_SayerCodeha = new DevExpress.XtraGrid.GridControl();
                        this.gridView_SayerCodeha = new DevExpress.XtraGrid.Views.Grid.GridView();
                        this.xtraTabPage_OtherPrice = new DevExpress.XtraTab.XtraTabPage();
                        this.groupControl_OtherPrice = new DevExpress.XtraEditors.GroupControl();
                        this.gridControl_OtherPrice = new DevExpress.XtraGrid.GridControl();
                        this.gridView_OtherPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
                        this.labelControl_ProductNameBottom = new DevExpress.XtraEditors.LabelControl();
                        this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
                        this.popupMenu_SubUOM = new DevExpress.XtraBars.PopupMenu(this.components);
                        this.barButtonItem_PrintLableOfSubUOM = new DevExpress.XtraBars.BarButtonItem();
                        this.popupMenu_SayerCodeha = new DevExpress.XtraBars.PopupMenu(this.components);
                        this.barButtonItem_PrintLabelOfSayerCodeha = new DevExpress.XtraBars.BarButtonItem();
                        this.popupMenu_OtherPrice = new DevExpress.XtraBars.PopupMenu(this.components);
                        this.barButtonItem_PrintLabelOfOtherPrice = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Shenaseh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ProductColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ProductSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_ProductAutoCodeSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DarsadOfKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_ForoshToKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_KharidToForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DarsadOfKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Avarez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Maliat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SahmVaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Include_MaliatAvarez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductFanniCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BaseUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExistWithFori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Exist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PhiTamamShodehAfterMaliatAvarez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastPurcachsePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AvePurcachsePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).BeginInit();
            this.xtraTabPage_Fanni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Makan)).BeginInit();
            this.groupControl_Makan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Kitchen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_OtherKitchenId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Kitchen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasOtherKitchen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsCake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PaperOfChap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ForFishPrinting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Personeli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Vazn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Jens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Makan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Arz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Tool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MohlatTasviyeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SortCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_P_Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FirstDate.Properties)).BeginInit();
            this.xtraTabPage_Controli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AccessInSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ReorderPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductWithOwnSarfasl)).BeginInit();
            this.groupControl_ProductWithOwnSarfasl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForBarKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForBarKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForBarForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForBarForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForMasrafi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForMasrafi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCodeValueForZayeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslForZayeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Scale)).BeginInit();
            this.groupControl_Scale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SectionOfDibal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BarcodeForScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_WeightUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Plu_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PLUKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PagePLU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Tarazoee.Properties)).BeginInit();
            this.xtraTabPage_Takmili.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ProductAgeGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DefaultPro_UOMId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasrafkonandehPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KhordehForoshiSoodPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TolidKonandehSoodPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PhiTolidKonandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Exist2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UOM2Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_UOM2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UOM2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaminKonandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaminkonandehBarcode.Properties)).BeginInit();
            this.xtraTabPage_SubUOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SubUOM)).BeginInit();
            this.groupControl_SubUOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SubUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SubUOM)).BeginInit();
            this.xtraTabPage_SubCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SayerCodeha)).BeginInit();
            this.groupControl_SayerCodeha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SayerCodeha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SayerCodeha)).BeginInit();
            this.xtraTabPage_OtherPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_OtherPrice)).BeginInit();
            this.groupControl_OtherPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_OtherPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_OtherPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_SubUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_SayerCodeha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_OtherPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl_Bottom.Controls.Add(this.labelControl_ProductNameBottom);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 432);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(727, 53);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.labelControl_ProductNameBottom, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(188, 7);
            this.simpleButton_Enseraf.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(170, 39);
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(169, 39);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PrintLableOfSubUOM,
            this.barButtonItem_PrintLabelOfSayerCodeha,
            this.barButtonItem_PrintLabelOfOtherPrice});
            this.barManager1.MaxItemId = 10;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_Anbar);
            this.panelControl1.Controls.Add(this.simpleButton_MainGroup);
            this.panelControl1.Controls.Add(this.simpleButton_SubGroup);
            this.panelControl1.Controls.Add(this.lookUpEdit_MainGroup);
            this.panelControl1.Controls.Add(this.lookUpEdit_SubGroup);
            this.panelControl1.Controls.Add(this.lookUpEdit_Anbar);
            this.panelControl1.Controls.Add(this.labelControl_SubGroup);
            this.panelControl1.Controls.Add(this.labelControl_MainGroup);
            this.panelControl1.Controls.Add(this.labelControl_Anbar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 40);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(727, 38);
            this.panelControl1.TabIndex = 7;
            // 
            // simpleButton_Anbar
            // 
            this.simpleButton_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Anbar.Appearance.Options.UseFont = true;
            this.simpleButton_Anbar.Location = new System.Drawing.Point(506, 9);
            this.simpleButton_Anbar.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Anbar.Name = "simpleButton_Anbar";
            this.simpleButton_Anbar.Size = new System.Drawing.Size(24, 20);
            this.simpleButton_Anbar.TabIndex = 10;
            this.simpleButton_Anbar.Text = "...";
            this.simpleButton_Anbar.Click += new System.EventHandler(this.simpleButton_Anbar_Click);
            // 
            // simpleButton_MainGroup
            // 
            this.simpleButton_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MainGroup.Appearance.Options.UseFont = true;
            this.simpleButton_MainGroup.Location = new System.Drawing.Point(257, 9);
            this.simpleButton_MainGroup.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_MainGroup.Name = "simpleButton_MainGroup";
            this.simpleButton_MainGroup.Size = new System.Drawing.Size(24, 20);
            this.simpleButton_MainGroup.TabIndex = 9;
            this.simpleButton_MainGroup.Text = "...";
            this.simpleButton_MainGroup.Click += new System.EventHandler(this.simpleButton_MainGroup_Click);
            // 
            // simpleButton_SubGroup
            // 
            this.simpleButton_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SubGroup.Appearance.Options.UseFont = true;
            this.simpleButton_SubGroup.Location = new System.Drawing.Point(4, 9);
            this.simpleButton_SubGroup.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_SubGroup.Name = "simpleButton_SubGroup";
            this.simpleButton_SubGroup.Size = new System.Drawing.Size(24, 20);
            this.simpleButton_SubGroup.TabIndex = 8;
            this.simpleButton_SubGroup.Text = "...";
            this.simpleButton_SubGroup.Click += new System.EventHandler(this.simpleButton_SubGroup_Click);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(282, 9);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_MainGroup.MenuManager = this.barManager1;
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookUpEdit_MainGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(131, 20);
            this.lookUpEdit_MainGroup.TabIndex = 4;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            this.lookUpEdit_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_MainGroup_KeyPress);
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(30, 9);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_SubGroup.MenuManager = this.barManager1;
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookUpEdit_SubGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(131, 20);
            this.lookUpEdit_SubGroup.TabIndex = 5;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            this.lookUpEdit_SubGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_SubGroup_EditValueChanged);
            this.lookUpEdit_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SubGroup_KeyPress);
            // 
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(532, 9);
            this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_Anbar.MenuManager = this.barManager1;
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookUpEdit_Anbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(131, 20);
            this.lookUpEdit_Anbar.TabIndex = 3;
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            this.lookUpEdit_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Anbar_KeyPress);
            // 
            // labelControl_SubGroup
            // 
            this.labelControl_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SubGroup.Appearance.Options.UseFont = true;
            this.labelControl_SubGroup.Location = new System.Drawing.Point(164, 13);
            this.labelControl_SubGroup.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SubGroup.Name = "labelControl_SubGroup";
            this.labelControl_SubGroup.Size = new System.Drawing.Size(58, 13);
            this.labelControl_SubGroup.TabIndex = 2;
            this.labelControl_SubGroup.Text = "گروه فرعی :";
            // 
            // labelControl_MainGroup
            // 
            this.labelControl_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MainGroup.Appearance.Options.UseFont = true;
            this.labelControl_MainGroup.Location = new System.Drawing.Point(418, 13);
            this.labelControl_MainGroup.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MainGroup.Name = "labelControl_MainGroup";
            this.labelControl_MainGroup.Size = new System.Drawing.Size(57, 13);
            this.labelControl_MainGroup.TabIndex = 1;
            this.labelControl_MainGroup.Text = "گروه اصلی :";
            // 
            // labelControl_Anbar
            // 
            this.labelControl_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Anbar.Appearance.Options.UseFont = true;
            this.labelControl_Anbar.Location = new System.Drawing.Point(667, 13);
            this.labelControl_Anbar.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.labelControl_Anbar.Size = new System.Drawing.Size(24, 13);
            this.labelControl_Anbar.TabIndex = 0;
            this.labelControl_Anbar.Text = "انبار :";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 78);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Main;
            this.xtraTabControl1.Size = new System.Drawing.Size(727, 354);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Main,
            this.xtraTabPage_Fanni,
            this.xtraTabPage_Controli,
            this.xtraTabPage_Takmili,
            this.xtraTabPage_SubUOM,
            this.xtraTabPage_SubCode,
            this.xtraTabPage_OtherPrice});
            // 
            // xtraTabPage_Main
            // 
            this.xtraTabPage_Main.AutoScroll = true;
            this.xtraTabPage_Main.Controls.Add(this.textEdit_Shenaseh);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_Shenaseh);
            this.xtraTabPage_Main.Controls.Add(this.simpleButton_ProductColor);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_ProductColor);
            this.xtraTabPage_Main.Controls.Add(this.lookUpEdit_ProductColor);
            this.xtraTabPage_Main.Controls.Add(this.simpleButton_ProductSize);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_ProductSize);
            this.xtraTabPage_Main.Controls.Add(this.lookUpEdit_ProductSize);
            this.xtraTabPage_Main.Controls.Add(this.pictureEdit_ProductAutoCodeSetting);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_DarsadOfKharid);
            this.xtraTabPage_Main.Controls.Add(this.pictureEdit_ForoshToKharid);
            this.xtraTabPage_Main.Controls.Add(this.pictureEdit_KharidToForosh);
            this.xtraTabPage_Main.Controls.Add(this.radioGroup_DarsadOfKharid);
            this.xtraTabPage_Main.Controls.Add(this.simpleButton_PhiTamamShodehAfterMaliatAvarez);
            this.xtraTabPage_Main.Controls.Add(this.simpleButton_BaseUOM);
            this.xtraTabPage_Main.Controls.Add(this.simpleButton_ProductCode);
            this.xtraTabPage_Main.Controls.Add(this.simpleButton_CalcPercentDiscount);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_Avarez);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_Maliat);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_SahmVaseteh);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_PercentDiscount);
            this.xtraTabPage_Main.Controls.Add(this.checkEdit_Include_MaliatAvarez);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_Avarez);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_Maliat);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_SahmVaseteh);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_PercentDiscount);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_ProductFanniCode);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_ProductFanniCode);
            this.xtraTabPage_Main.Controls.Add(this.pictureEdit1);
            this.xtraTabPage_Main.Controls.Add(this.lookUpEdit_BaseUOM);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_BaseUOM);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_SalePrice);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_ExistWithFori);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_Exist);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_SalePrice);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_Exist);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_ExistWithFori);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_PhiTamamShodehAfterMaliatAvarez);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_LastPurcachsePrice);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_AvePurcachsePrice);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_ProductCode);
            this.xtraTabPage_Main.Controls.Add(this.textEdit_ProductName);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_ProductCode);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_AvePurcachsePrice);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_LastPurcachsePrice);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_PhiTamamShodehAfterMaliatAvarez);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_DarsadOfKharid);
            this.xtraTabPage_Main.Controls.Add(this.labelControl_ProductName);
            this.xtraTabPage_Main.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_Main.Name = "xtraTabPage_Main";
            this.xtraTabPage_Main.Size = new System.Drawing.Size(717, 322);
            this.xtraTabPage_Main.Text = "مشخصات اصلی";
            // 
            // textEdit_Shenaseh
            // 
            this.textEdit_Shenaseh.EditValue = "";
            this.textEdit_Shenaseh.Location = new System.Drawing.Point(8, 27);
            this.textEdit_Shenaseh.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Shenaseh.MenuManager = this.barManager1;
            this.textEdit_Shenaseh.Name = "textEdit_Shenaseh";
            this.textEdit_Shenaseh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Shenaseh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Shenaseh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Shenaseh.Properties.MaxLength = 13;
            this.textEdit_Shenaseh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Shenaseh.Size = new System.Drawing.Size(143, 20);
            this.textEdit_Shenaseh.TabIndex = 11;
            // 
            // labelControl_Shenaseh
            // 
            this.labelControl_Shenaseh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Shenaseh.Appearance.Options.UseFont = true;
            this.labelControl_Shenaseh.Location = new System.Drawing.Point(156, 30);
            this.labelControl_Shenaseh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Shenaseh.Name = "labelControl_Shenaseh";
            this.labelControl_Shenaseh.Size = new System.Drawing.Size(101, 13);
            
            InitializePriceTaxAndStockFields();
            InitializePlaceAndSize();
            InitializeStockLimitsAndScale();
            InitializePricesTab();
            InitializeUnitsCodesAndPrices();
        }
    }
}
