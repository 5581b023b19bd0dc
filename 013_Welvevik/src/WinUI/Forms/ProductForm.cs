/*
 * Holds the state and controls of ProductForm, a form derived from MyNavigatedBasedForm. The class
 * is declared partial, so the C# compiler merges these members with every other declaration of
 * ProductForm in the assembly into one type. The fields fall into three groups: data objects and
 * DA instances, flags and ids that start with set defaults, and the DevExpress editors, labels,
 * tab pages, grids and popup menus. Fields with no access modifier are private, so only the five
 * marked public can be read or set from outside the form.
 */
using DevExpress.Utils;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// The main group, sub group and UOM data objects have no initializer, so each is null
        /// until something assigns it.
        /// </summary>
        ProductMainGroupDATA MainData;
        ProductSubGroupDATA SubData;
        UOMData UOMdata;
        /// <summary>
        /// Each DA instance in this group, and those declared further down, starts as null because
        /// none has an initializer.
        /// </summary>
        ProductMainGroupDA m_MainDA;
        ProductSubGroupDA m_SubDA;
        UOMDA m_UOMDA;
        Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// One of the five public fields, so code outside the form can read or replace this
        /// Product_AnbarDATA without going through a property.
        /// </summary>
        public Product_AnbarDATA ProductAnbar_Data;
        SanadDA m_SanadDA;
        /// <summary>
        /// Starts false and is private, so only members of ProductForm can set it.
        /// </summary>
        bool _Error = false;
        /// <summary>
        /// Starts false, so a new instance does not begin in the mode this flag marks until
        /// something sets it to true.
        /// </summary>
        bool NewMode = false;
        AnbarDA m_AnbarDA;
        /// <summary>
        /// Public and false by default, so a caller can switch it on directly on the form instance.
        /// </summary>
        public bool _IsFromInvoice = false;
        /// <summary>
        /// Private and false unless a member of the form sets it.
        /// </summary>
        bool _IsFirstDoreh = false;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Starts at -1 rather than the int default of 0, so a value that was never assigned can be
        /// told apart from an id of 0.
        /// </summary>
        int _OldUOMId = -1;
        SetupNetDA m_SetupNetDA;
        ProductAgeGroupDA m_ProductAgeGroupDA;
        /// <summary>
        /// These two coordinates have no initializer and so start at 0, and the flag below starts
        /// false.
        /// </summary>
        int X_Click;
        int Y_Click;
        bool _TitleClick;
        #region Form Operations
        /// <summary>
        /// Private flag that starts false.
        /// </summary>
        bool _IsFromTextFileBarcode = false;
        /// <summary>
        /// Public and starts at -1, so an outside caller can supply the value, and -1 marks that
        /// none was given.
        /// </summary>
        public int _AnbarIdForTextFile = -1;
        public int _ProductIdForTextFile = -1;
        /// <summary>
        /// The size and color DA fields start null, like the other DA fields.
        /// </summary>
        ProductSizeDA m_ProductSizeDA;
        ProductColorDA m_ProductColorDA;
        /// <summary>
        /// Public and starts at -1, so code outside the form can read which id was last stored, and
        /// -1 means none has been stored yet.
        /// </summary>
        public int LastDefinedProduct_AnbarId = -1;
        #endregion

        /// <summary>
        /// The IContainer field that the control fields are declared alongside; it has no
        /// initializer here.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Every field from here to the end of the class is a DevExpress control or component and
        /// has no initializer, so each stays null until it is assigned.
        /// </summary>
        private PanelControl panelControl1;
        private LookUpEdit lookUpEdit_SubGroup;
        private LookUpEdit lookUpEdit_MainGroup;
        private LookUpEdit lookUpEdit_Anbar;
        private LabelControl labelControl_SubGroup;
        private LabelControl labelControl_MainGroup;
        private LabelControl labelControl_Anbar;
        /// <summary>
        /// The tab control and the seven XtraTabPage fields after it give the form its tabbed
        /// layout.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage_Main;
        private XtraTabPage xtraTabPage_Fanni;
        private SimpleButton simpleButton_SubGroup;
        private XtraTabPage xtraTabPage_Controli;
        private XtraTabPage xtraTabPage_Takmili;
        private XtraTabPage xtraTabPage_SubUOM;
        private XtraTabPage xtraTabPage_SubCode;
        private XtraTabPage xtraTabPage_OtherPrice;
        /// <summary>
        /// The base UOM lookup is paired with its label and with the button declared further down.
        /// </summary>
        private LookUpEdit lookUpEdit_BaseUOM;
        private LabelControl labelControl_BaseUOM;
        private LabelControl labelControl_SalePrice;
        private TextEdit textEdit_ExistWithFori;
        private TextEdit textEdit_SalePrice;
        private LabelControl labelControl_Exist;
        private LabelControl labelControl_ExistWithFori;
        private TextEdit textEdit_PhiTamamShodehAfterMaliatAvarez;
        private TextEdit textEdit_LastPurcachsePrice;
        private TextEdit textEdit_AvePurcachsePrice;
        private TextEdit textEdit_ProductCode;
        private TextEdit textEdit_ProductName;
        private LabelControl labelControl_ProductCode;
        private LabelControl labelControl_AvePurcachsePrice;
        private LabelControl labelControl_LastPurcachsePrice;
        private LabelControl labelControl_PhiTamamShodehAfterMaliatAvarez;
        private LabelControl labelControl_DarsadOfKharid;
        private LabelControl labelControl_ProductName;
        private CheckEdit checkEdit_Include_MaliatAvarez;
        private LabelControl labelControl_Avarez;
        private LabelControl labelControl_Maliat;
        private LabelControl labelControl_SahmVaseteh;
        private LabelControl labelControl_PercentDiscount;
        private TextEdit textEdit_ProductFanniCode;
        private LabelControl labelControl_ProductFanniCode;
        private PictureEdit pictureEdit1;
        /// <summary>
        /// These two PictureEdit fields sit next to the percentage radio group and text edit, and
        /// are the only PictureEdits here apart from pictureEdit1 and the auto code setting
        /// picture.
        /// </summary>
        private PictureEdit pictureEdit_ForoshToKharid;
        private PictureEdit pictureEdit_KharidToForosh;
        private RadioGroup radioGroup_DarsadOfKharid;
        private SimpleButton simpleButton_PhiTamamShodehAfterMaliatAvarez;
        private SimpleButton simpleButton_BaseUOM;
        private SimpleButton simpleButton_ProductCode;
        /// <summary>
        /// A SimpleButton that sits beside the tax, share and discount text edits declared just
        /// below it.
        /// </summary>
        private SimpleButton simpleButton_CalcPercentDiscount;
        private TextEdit textEdit_Avarez;
        private TextEdit textEdit_Maliat;
        private TextEdit textEdit_SahmVaseteh;
        private TextEdit textEdit_PercentDiscount;
        private SimpleButton simpleButton_Anbar;
        private SimpleButton simpleButton_MainGroup;
        private TextEdit textEdit_DarsadOfKharid;
        private LabelControl labelControl_Vazn;
        private LabelControl labelControl_P_Country;
        private LabelControl labelControl_SortCode;
        /// <summary>
        /// The only DateEdit on the form, next to two SpinEdit fields that hold numeric values.
        /// </summary>
        private DateEdit dateEdit_FirstDate;
        private SpinEdit spinEdit_SortCode;
        private TextEdit textEdit_P_Country;
        private LabelControl labelControl_FirstDate;
        private TextEdit textEdit_Vazn;
        private LabelControl labelControl_VaznUnit;
        private TextEdit textEdit_Jens;
        private LabelControl labelControl_Jens;
        private TextEdit textEdit_Makan;
        private LabelControl labelControl_Makan;
        private TextEdit textEdit_Model;
        private LabelControl labelControl_Model;
        private LabelControl labelControl_Area;
        private TextEdit textEdit_Area;
        private LabelControl labelControl_AreaSant;
        private LabelControl labelControl_Arz;
        private TextEdit textEdit_Arz;
        private LabelControl labelControl_ArzSant;
        private LabelControl labelControl_Tool;
        private TextEdit textEdit_Tool;
        private LabelControl labelControl_ToolSant;
        private LabelControl labelControl_MohlatTasviyeh;
        private TextEdit textEdit_MohlatTasviyeh;
        private LabelControl labelControl_Rooz;
        private CheckEdit checkEdit_HasOtherKitchen;
        private CheckEdit checkEdit_IsCake;
        private CheckEdit checkEdit_PaperOfChap;
        private CheckEdit checkEdit_ForFishPrinting;
        private CheckEdit checkEdit_Personeli;
        private GroupControl groupControl_Makan;
        private RadioGroup radioGroup_Kitchen;
        private TextEdit textEdit_Description;
        private LabelControl labelControl_Description;
        /// <summary>
        /// A group control that holds six sets of text edits, buttons and labels, one set for each
        /// of the Barkharid, BarForosh, Kharid, Forosh, Masrafi and Zayeat suffixes. Each set has a
        /// code value box, a name box, a picker button and a label.
        /// </summary>
        private GroupControl groupControl_ProductWithOwnSarfasl;
        private TextEdit textEdit_SarfaslCodeValueForBarKharid;
        private SimpleButton simpleButton_SarfaslForBarKharid;
        private TextEdit textEdit_SarfaslForBarKharid;
        private LabelControl labelControl_SarfaslNameForBarKharid;
        private TextEdit textEdit_SarfaslCodeValueForBarForosh;
        private SimpleButton simpleButton_SarfaslForBarForosh;
        private TextEdit textEdit_SarfaslForBarForosh;
        private LabelControl labelControl_SarfaslNameForBarForosh;
        private TextEdit textEdit_SarfaslCodeValueForKharid;
        private SimpleButton simpleButton_SarfaslForKharid;
        private TextEdit textEdit_SarfaslForKharid;
        private LabelControl labelControl_SarfaslNameForKharid;
        private TextEdit textEdit_SarfaslCodeValueForForosh;
        private SimpleButton simpleButton_SarfaslForForosh;
        private TextEdit textEdit_SarfaslForForosh;
        private LabelControl labelControl_SarfaslNameForForosh;
        private TextEdit textEdit_SarfaslCodeValueForMasrafi;
        private SimpleButton simpleButton_SarfaslForMasrafi;
        private TextEdit textEdit_SarfaslForMasrafi;
        private LabelControl labelControl_SarfaslNameForMasrafi;
        private TextEdit textEdit_SarfaslCodeValueForZayeat;
        private SimpleButton simpleButton_SarfaslForZayeat;
        private CheckEdit checkEdit_IsActive;
        private TextEdit textEdit_SarfaslForZayeat;
        private LabelControl labelControl_SarfaslNameForZayeat;
        private SimpleButton simpleButton_Sarfasl;
        /// <summary>
        /// A group control for the scale fields: barcode text and buttons, a weight unit radio
        /// group, two PLU SpinEdits and a page ComboBoxEdit.
        /// </summary>
        private GroupControl groupControl_Scale;
        private SimpleButton simpleButton_DefineInSayerCodeha;
        private SimpleButton simpleButton_ManualEAN13;
        private SimpleButton simpleButton_BarcodeForScale;
        private TextEdit textEdit_BarcodeForScale;
        private LabelControl labelControl_BarcodeForScale;
        private RadioGroup radioGroup_WeightUnit;
        private SpinEdit spinEdit_Plu_No;
        private LabelControl labelControl_Plu_No;
        private SpinEdit spinEdit_PLUKey;
        private LabelControl labelControl_PLUKey;
        private LabelControl labelControl_PagePLU;
        private ComboBoxEdit comboBoxEdit_PagePLU;
        private CheckEdit checkEdit_Tarazoee;
        private LabelControl labelControl_ReorderPoint;
        private LabelControl labelControl_MaxValue;
        private LabelControl labelControl_MinValue;
        private LookUpEdit lookUpEdit_Brand;
        private LookUpEdit lookUpEdit_Country;
        private LabelControl labelControl_Brand;
        private LabelControl labelControl_Country;
        private TextEdit textEdit_TaminKonandeh;
        private LabelControl labelControl_TaminKonandeh;
        private TextEdit textEdit_TaminkonandehBarcode;
        private LabelControl labelControl_TaminkonandehBarcode;
        /// <summary>
        /// Each of the three grids below is declared inside its own GroupControl.
        /// </summary>
        private GroupControl groupControl_SubUOM;
        private GridControl gridControl_SubUOM;
        private GroupControl groupControl_SayerCodeha;
        private GridControl gridControl_SayerCodeha;
        private GroupControl groupControl_OtherPrice;
        private GridControl gridControl_OtherPrice;
        private LabelControl labelControl_ProductNameBottom;
        private SimpleButton simpleButton_OtherKitchen;
        private SimpleButton simpleButton_Kitchen;
        private PictureEdit pictureEdit_ProductAutoCodeSetting;
        /// <summary>
        /// Written with its full namespace even though that namespace is also imported by a using
        /// directive at the top.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private TextEdit textEdit_MinValue;
        private TextEdit textEdit_ReorderPoint;
        private TextEdit textEdit_MaxValue;
        private SimpleButton simpleButton_Brand;
        private SimpleButton simpleButton_Country;
        private SimpleButton simpleButton_ProductColor;
        private LabelControl labelControl_ProductColor;
        private LookUpEdit lookUpEdit_ProductColor;
        private SimpleButton simpleButton_ProductSize;
        private LabelControl labelControl_ProductSize;
        private LookUpEdit lookUpEdit_ProductSize;
        /// <summary>
        /// The second UOM controls are a check edit, a lookup, a value box, an exist box and a
        /// button, each with its label where one exists.
        /// </summary>
        private SimpleButton simpleButton_UOM2;
        private TextEdit textEdit_Exist2;
        private TextEdit textEdit_UOM2Value;
        private LabelControl labelControl_Exist2;
        private LabelControl labelControl_UOM2Value;
        private LookUpEdit lookUpEdit_UOM2;
        private CheckEdit checkEdit_UOM2;
        private SpinEdit spinEdit_SectionOfDibal;
        private LabelControl labelControl_SectionOfDibal;
        private TextEdit textEdit_TolidKonandehSoodPercent;
        private LabelControl labelControl_TolidKonandehSoodPercent;
        private LabelControl labelControl_PhiTolidKonandeh;
        private TextEdit textEdit_PhiTolidKonandeh;
        private TextEdit textEdit_KhordehForoshiSoodPercent;
        private LabelControl labelControl_KhordehForoshiSoodPercent;
        private TextEdit textEdit_Shenaseh;
        private LabelControl labelControl_Shenaseh;
        private TextEdit textEdit_MasrafkonandehPrice;
        private LabelControl labelControl_MasrafkonandehPrice;
        private CheckEdit checkEdit_AccessInSite;
        /// <summary>
        /// The three BarButtonItem and PopupMenu pairs line up with the three grids, with one print
        /// label item and one menu for each grid.
        /// </summary>
        private BarButtonItem barButtonItem_PrintLableOfSubUOM;
        private PopupMenu popupMenu_SubUOM;
        private BarButtonItem barButtonItem_PrintLabelOfSayerCodeha;
        private PopupMenu popupMenu_SayerCodeha;
        private LabelControl labelControl_DefaultPro_UOMId;
        private LookUpEdit lookUpEdit_DefaultPro_UOMId;
        private BarButtonItem barButtonItem_PrintLabelOfOtherPrice;
        private PopupMenu popupMenu_OtherPrice;
        /// <summary>
        /// The age group controls are a button, a lookup and a label, and they match the age group
        /// DA field declared above.
        /// </summary>
        private SimpleButton simpleButton_ProductAgeGroup;
        private LookUpEdit lookUpEdit_ProductAgeGroup;
        private LabelControl labelControl_ProductAgeGroup;
    }
}
