/*
 * Builds a data-entry form for one product item and prepares it before it is shown. The
 * parameterless constructor creates the data-access objects and sets neutral defaults on the
 * editors, with the scale-related controls disabled. It then binds each lookup to rows fetched
 * from its data-access class and selects the first row. If the static product list grid has a
 * focused data row, that row's AnbarId and the product's main group, sub group and base UOM
 * replace those first-row defaults. The second constructor takes an existing Product_AnbarDATA and
 * an invoice flag and hands the record to FillForm.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.Data;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Collections.Generic;
using Welvevik.WinUI.List;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductKhadamatForm : MyNavigatedBasedForm
    {
        ProductMainGroupDATA MainData;
        ProductSubGroupDATA SubData;
        UOMData UOMdata;
        ProductMainGroupDA m_MainDA;
        ProductSubGroupDA m_SubDA;
        UOMDA m_UOMDA;
        ProductDA m_ProductDA;
        Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Public so callers can read the record. The parameterless constructor gives it a new
        /// empty object, and the second constructor sets it to the object it is given.
        /// </summary>
        public Product_AnbarDATA ProductAnbar_Data;
        Pro_UOMDA m_Pro_UOMDA;
        ProductCodeDA m_ProductCodeDA;
        SanadDA m_SanadDA;
        Pro_SellTypeDA m_Pro_SellTypeDA;
        private bool _Error = false;
        /// <summary>
        /// Starts true. The parameterless constructor sets it to true again, and neither
        /// constructor shown sets it to false.
        /// </summary>
        private bool NewMode = true;
        CommonDA m_CommonDA;
        AnbarDA m_AnbarDA;
        /// <summary>
        /// Set only by the second constructor, from its IsFromInvoice argument. Otherwise it keeps
        /// false.
        /// </summary>
        public bool _IsFromInvoice = false;
        private KitchenDA m_KitchenDA;
        private bool _IsFirstDoreh;
        SoftwareSettingDA m_SoftwareSettingDA;
        private int _OldUOMId = 0;
        SarfaslDA m_SarfaslDA;
        SetupNetDA m_SetupNetDA;
        private int X_Click;
        private int Y_Click;
        private bool _TitleClick;
        private bool _IsFromTextFileBarcode;
        public int _AnbarIdForTextFile = 0;
        public int _ProductIdForTextFile = 0;
        CountryDA m_CountryDA;
        BrandDA m_BrandDA;
        ProductAgeGroupDA m_ProductAgeGroupDA;
        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when the form is created, or reading UserId throws a
        /// NullReferenceException. The user id goes into the file name, so each user gets a
        /// separate layout file: user 5 gives "barManagerInProductKhadamatForm5.xml" inside
        /// SplashForm.mySaveLayoutPath.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductKhadamatForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        public int LastDefinedProduct_AnbarId = 0;
        /// <summary>
        /// Per-user layout file path for the other-price grid, built the same way as myBarLayout
        /// and with the same need for a current user.
        /// </summary>
        private string SavedOtherPriceGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductFormOtherPriceGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private System.ComponentModel.IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage_Main;
        private XtraTabPage xtraTabPage_Fanni;
        private PanelControl panelControl1;
        private SimpleButton simpleButton_MainGroup;
        private SimpleButton simpleButton_SubGroup;
        private LookUpEdit lookUpEdit_MainGroup;
        private LookUpEdit lookUpEdit_SubGroup;
        private LabelControl labelControl_SubGroup;
        private LabelControl labelControl_MainGroup;
        private SimpleButton simpleButton_BaseUOM;
        private SimpleButton simpleButton_CalcPercentDiscount;
        private TextEdit textEdit_Avarez;
        private TextEdit textEdit_Maliat;
        private TextEdit textEdit_SahmVaseteh;
        private TextEdit textEdit_PercentDiscount;
        private CheckEdit checkEdit_Include_MaliatAvarez;
        private LabelControl labelControl_Avarez;
        private LabelControl labelControl_Maliat;
        private LabelControl labelControl_SahmVaseteh;
        private LabelControl labelControl_PercentDiscount;
        private PictureEdit pictureEdit1;
        private LookUpEdit lookUpEdit_BaseUOM;
        private LabelControl labelControl_BaseUOM;
        private LabelControl labelControl_SalePrice;
        private TextEdit textEdit_SalePrice;
        private TextEdit textEdit_ProductCode;
        private TextEdit textEdit_ProductName;
        private LabelControl labelControl_ProductCode;
        private LabelControl labelControl_ProductName;
        private GroupControl groupControl_Makan;
        private SimpleButton simpleButton_OtherKitchen;
        private SimpleButton simpleButton_Kitchen;
        private LookUpEdit lookUpEdit_Kitchen;
        private LookUpEdit lookUpEdit_OtherKitchenId;
        private RadioGroup radioGroup_Kitchen;
        private CheckEdit checkEdit_HasOtherKitchen;
        private TextEdit textEdit_Description;
        private LabelControl labelControl_Description;
        private CheckEdit checkEdit_IsCake;
        private CheckEdit checkEdit_PaperOfChap;
        private CheckEdit checkEdit_ForFishPrinting;
        private CheckEdit checkEdit_Personeli;
        private TextEdit textEdit_Makan;
        private LabelControl labelControl_Makan;
        private LabelControl labelControl_MohlatTasviyeh;
        private TextEdit textEdit_MohlatTasviyeh;
        private LabelControl labelControl_Rooz;
        private SpinEdit spinEdit_SortCode;
        private TextEdit textEdit_P_Country;
        private LabelControl labelControl_FirstDate;
        private DateEdit dateEdit_FirstDate;
        private LabelControl labelControl_P_Country;
        private LabelControl labelControl_SortCode;
        private XtraTabPage xtraTabPage_Controli;
        private LookUpEdit lookUpEdit_SarfaslMortabet;
        private LabelControl labelControl_SarfaslMortabet;
        private GroupControl groupControl_Scale;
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
        private LabelControl labelControl_ProductNameBottom;
        private DXErrorProvider dxErrorProvider1;
        private SimpleButton simpleButton_Sarfasl;
        private XtraTabPage xtraTabPage_Takmili;
        private SimpleButton simpleButton_Brand;
        private SimpleButton simpleButton_Country;
        private LookUpEdit lookUpEdit_Brand;
        private LookUpEdit lookUpEdit_Country;
        private LabelControl labelControl_Brand;
        private LabelControl labelControl_Country;
        private TextEdit textEdit_TaminKonandeh;
        private LabelControl labelControl_TaminKonandeh;
        private TextEdit textEdit_TaminkonandehBarcode;
        private LabelControl labelControl_TaminkonandehBarcode;
        private SimpleButton simpleButton_Anbar;
        private LookUpEdit lookUpEdit_Anbar;
        private LabelControl labelControl_Anbar;
        private SimpleButton simpleButton_SarfaslMortabet;
        private SimpleButton simpleButton_SarfaslMortabetHelp;
        private TextEdit textEdit_KhordehForoshiSoodPercent;
        private LabelControl labelControl_KhordehForoshiSoodPercent;
        private TextEdit textEdit_TolidKonandehSoodPercent;
        private LabelControl labelControl_TolidKonandehSoodPercent;
        private LabelControl labelControl_PhiTolidKonandeh;
        private TextEdit textEdit_PhiTolidKonandeh;
        private TextEdit textEdit_Shenaseh;
        private LabelControl labelControl_Shenaseh;
        private CheckEdit checkEdit_AccessInSite;
        private CheckEdit checkEdit_IsActive;
        private SimpleButton simpleButton_ProductCode;
        private XtraTabPage xtraTabPage_OtherPrice;
        private GroupControl groupControl_OtherPrice;
        private GridControl gridControl_OtherPrice;
        private GridView gridView_OtherPrice;
        private TextEdit textEdit_MasrafkonandehPrice;
        private LabelControl labelControl_MasrafkonandehPrice;
        private SimpleButton simpleButton_ProductAgeGroup;
        private LookUpEdit lookUpEdit_ProductAgeGroup;
        private LabelControl labelControl_ProductAgeGroup;

        /// <summary>
        /// Constructor for a blank entry. It fills defaults and lookups itself and does not call
        /// FillForm.
        /// </summary>
        public ProductKhadamatForm()
        {
            // Must come first, because every control used below is created here. Touching them
            // before this call would throw a NullReferenceException.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_KitchenDA = new KitchenDA();
            m_SarfaslDA = new SarfaslDA();
            m_CountryDA = new CountryDA();
            m_BrandDA = new BrandDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_UOMDA = new UOMDA();
            MainData = new ProductMainGroupDATA();
            SubData = new ProductSubGroupDATA();
            UOMdata = new UOMData();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            m_AnbarDA = new AnbarDA();
            ProductAnbar_Data = new Product_AnbarDATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_ProductAgeGroupDA = new ProductAgeGroupDA();
            m_SanadDA = new SanadDA();

            NewMode = true;
            this.Text = MyLabelText("1854", "معرفی کار خدماتی");

            #region ShortcutKeys

            // Clears the bottom name label so it shows no text until a name is set.
            labelControl_ProductNameBottom.Text = "";

            #endregion

            #region Sadr
            // Removes the other-price page from the tab control. The page object stays in
            // xtraTabPage_OtherPrice and can be added again.
            xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);
            // The checks on SplashForm._Kit are ordinal and case-sensitive. Because they test > 0,
            // only a match after the first character counts.
            if (SplashForm._Kit.IndexOf("SadrLSG", StringComparison.Ordinal) > 0)
            {
                spinEdit_PLUKey.Visible = false;
                labelControl_PLUKey.Visible = false;
            }


            // Both this block and the next can apply. The "radin" block runs later, so when both
            // substrings are present the PLU key limits end at 5 digits and 99999.
            if (SplashForm._Kit.IndexOf("dibal", StringComparison.Ordinal) > 0)
            {
                spinEdit_PLUKey.Properties.MaxLength = 3;
                spinEdit_PLUKey.Properties.MaxValue = 999;
            }
            if (SplashForm._Kit.IndexOf("radin", StringComparison.Ordinal) > 0)
            {
                spinEdit_PLUKey.Properties.MaxLength = 5;
                spinEdit_PLUKey.Properties.MaxValue = 99999;
            }
            #endregion
            // Neutral starting values. The date is now, and all amounts and percents are 0 so the
            // numeric editors begin with a value rather than empty.
            dateEdit_FirstDate.EditValue = DateTime.Now;
            textEdit_SahmVaseteh.EditValue = 0;
            textEdit_Avarez.EditValue = 0;
            textEdit_Maliat.EditValue = 0;
            textEdit_PercentDiscount.EditValue = 0;
            checkEdit_IsActive.Checked = true;
            // Starts on the third kitchen option, with the kitchen lookup disabled and the
            // other-kitchen lookup and its button hidden.
            radioGroup_Kitchen.SelectedIndex = 2;
            lookUpEdit_Kitchen.Enabled = false;
            lookUpEdit_OtherKitchenId.Visible = false;
            simpleButton_OtherKitchen.Visible = false;
            // Every scale control starts disabled, with the first weight unit, PLU number 0, the
            // first PLU page and PLU key 0.
            radioGroup_WeightUnit.SelectedIndex = 0;
            radioGroup_WeightUnit.Enabled = false;
            labelControl_BarcodeForScale.Enabled = false;
            textEdit_BarcodeForScale.Enabled = false;
            simpleButton_BarcodeForScale.Enabled = false;
            simpleButton_ManualEAN13.Enabled = false;
            labelControl_Plu_No.Enabled = false;
            spinEdit_Plu_No.Enabled = false;
            spinEdit_Plu_No.Value = 0;
            comboBoxEdit_PagePLU.SelectedIndex = 0;
            comboBoxEdit_PagePLU.Enabled = false;
            spinEdit_PLUKey.Enabled = false;
            spinEdit_PLUKey.Value = 0;
            textEdit_PhiTolidKonandeh.EditValue = 0;
            textEdit_TolidKonandehSoodPercent.EditValue = 0;
            textEdit_KhordehForoshiSoodPercent.EditValue = 0;
            textEdit_MasrafkonandehPrice.EditValue = 0;

            #region FillForm

            // Binds the Anbar lookup and selects the first row, or clears it when there are none.
            // The DataSet must have a table named "Anbar"; otherwise Tables["Anbar"] returns null
            // and reading Rows throws.
            DataSet AnbarDs = new DataSet();
            AnbarDs = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = AnbarDs.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";

            if (AnbarDs.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = AnbarDs.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            else
            {
                lookUpEdit_Anbar.EditValue = null;
            }
            // Only drops the local reference. The table lives on as the lookup's DataSource.
            AnbarDs = null;


            DataSet MainGroupDs = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = MainGroupDs.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (MainGroupDs.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = MainGroupDs.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            else
            {
                // With no main groups, both the main and sub group selections are cleared. This
                // constructor never gives the sub group lookup a data source.
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
            MainGroupDs = null;

            // The empty filter is passed as is, and the result is a list of DTOs rather than a
            // DataSet. If the list is empty, no EditValue is assigned and the lookup keeps
            // whatever the designer gave it.
            var uomDto = m_UOMDA.FindDTOByDapper("");
            lookUpEdit_BaseUOM.Properties.DataSource = uomDto;
            lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
            lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
            if (uomDto.Count > 0)
            {
                lookUpEdit_BaseUOM.EditValue = uomDto[0].UOMId;
            }

            // When the Country table has no rows, one default country with code "1" is inserted
            // and the table is read again. If the insert succeeds, the lookup always has at least
            // one row to select below.
            DataSet CountryDs = m_CountryDA.FindAllCountry(" ");
            if (CountryDs.Tables["Country"].Rows.Count == 0)
            {
                CountryDATA data = new CountryDATA();
                data.CountryName = Convert.ToString("ایران");
                data.CountryCode = "1";

                m_CountryDA.Insert(data);
                CountryDs = m_CountryDA.FindAllCountry(" ");
            }

            lookUpEdit_Country.Properties.DataSource = CountryDs.Tables["Country"];
            lookUpEdit_Country.Properties.DisplayMember = "CountryName";
            lookUpEdit_Country.Properties.ValueMember = "CountryId";

            if (CountryDs.Tables["Country"].Rows.Count > 0)
            {
                lookUpEdit_Country.EditValue = CountryDs.Tables["Country"].Rows[0]["CountryId"];
            }
            CountryDs = null;


            // Brand lookup, bound the same way: first row selected when there is one, left
            // unchanged when there is none.
            DataSet BrandDs = new DataSet();
            BrandDs = m_BrandDA.FindAllBrand("");

            lookUpEdit_Brand.Properties.DataSource = BrandDs.Tables["Brand"];
            lookUpEdit_Brand.Properties.DisplayMember = "BrandName";
            lookUpEdit_Brand.Properties.ValueMember = "BrandId";
            if (BrandDs.Tables["Brand"].Rows.Count > 0)
            {
                lookUpEdit_Brand.EditValue = BrandDs.Tables["Brand"].Rows[0]["BrandId"];
            }
            BrandDs = null;

            textEdit_TaminKonandeh.EditValue = "";

            // The kitchen lookup is filled and given its first row even though it stays disabled
            // while the radio group is on its starting option.
            DataSet KitchenDs = new DataSet();
            KitchenDs = m_KitchenDA.FindAllKitchen("");
            lookUpEdit_Kitchen.Properties.DataSource = KitchenDs.Tables["Kitchen"];
            lookUpEdit_Kitchen.Properties.DisplayMember = "KitchenName";
            lookUpEdit_Kitchen.Properties.ValueMember = "KitchenId";
            if (KitchenDs.Tables["Kitchen"].Rows.Count > 0)
            {
                lookUpEdit_Kitchen.EditValue = KitchenDs.Tables["Kitchen"].Rows[0]["KitchenId"];
            }
            KitchenDs = null;
            // The filter is a raw SQL WHERE clause. It keeps Sarfasl rows whose GroupsId is 7 or
            // 9, whose Col_Code is non-empty, and whose Moien_Code and Tafzili_Code are both
            // empty. The first returned row becomes the default.
            var sarfasl = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where (dbo.Sarfasl.GroupsId=7 OR dbo.Sarfasl.GroupsId=9) AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            lookUpEdit_SarfaslMortabet.Properties.DataSource = sarfasl;
            lookUpEdit_SarfaslMortabet.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslMortabet.Properties.ValueMember = "SarfaslId";
            if (sarfasl.Count > 0)
            {
                lookUpEdit_SarfaslMortabet.EditValue = sarfasl[0].SarfaslId;
            }

            // Reads the focused row of the static grid in ProductsList, so that grid must exist
            // when this form is built.
            System.Int32 dr = ProductsList.DvDataGridView.FocusedRowHandle;
            // Goes on only for a real data row. InvalidRowHandle, the other excluded handle value
            // and non-data rows such as group rows all skip the copy and leave the first-row
            // defaults.
            if (dr != DevExpress.XtraGrid.GridControl.InvalidRowHandle && dr != -2147483646 && ProductsList.DvDataGridView.IsDataRow(dr))
            {
                // Convert.ToInt32 throws if a cell holds DBNull, so the focused row must carry
                // both AnbarId and ProductId.
                int AnbarId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellValue(dr, "AnbarId"));
                int ProductId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellValue(dr, "ProductId"));
                ProductFormInitDATA tempdata = m_ProductDA.GetProductFormInitById(ProductId);

                // These assignments must come after the lookups are bound above. They override the
                // first-row defaults with the focused product's warehouse, groups and unit.
                lookUpEdit_Anbar.EditValue = AnbarId;
                lookUpEdit_MainGroup.EditValue = tempdata.ProductMainGroupId;
                // The sub group is copied only when the main group now has a value, so a product
                // with no main group also leaves the sub group unchanged.
                if (lookUpEdit_MainGroup.EditValue != null)
                    lookUpEdit_SubGroup.EditValue = tempdata.ProductSubGroupId;
                lookUpEdit_BaseUOM.EditValue = tempdata.UOMId;

            }

            // A placeholder row with id 0 is inserted at position 0 in the in-memory table, then
            // row 0 is selected. So the age group always defaults to id 0 even when the table has
            // no stored rows.
            var dataset = m_ProductAgeGroupDA.FindAllProductAgeGroup();
            System.Data.DataRow tmpRow = dataset.Tables["ProductAgeGroup"].NewRow();
            tmpRow["ProductAgeGroupId"] = 0;
            tmpRow["ProductAgeGroupName"] = "نامشخص";
            dataset.Tables["ProductAgeGroup"].Rows.InsertAt(tmpRow, 0);
            lookUpEdit_ProductAgeGroup.Properties.DataSource = dataset.Tables["ProductAgeGroup"];
            lookUpEdit_ProductAgeGroup.Properties.DisplayMember = "ProductAgeGroupName";
            lookUpEdit_ProductAgeGroup.Properties.ValueMember = "ProductAgeGroupId";
            lookUpEdit_ProductAgeGroup.EditValue = dataset.Tables["ProductAgeGroup"].Rows[0]["ProductAgeGroupId"];

            #endregion
        }

        /// <summary>
        /// The caption of label number labelId; no store of other wordings exists, so it is the
        /// default text the caller gives.
        /// </summary>
        private string MyLabelText(string labelId, string defaultText)
        {
            return defaultText;
        }

        /// <summary>
        /// Constructor for an existing record. It skips the default values and lookup binding done
        /// by the parameterless constructor, so the state of the editors comes from
        /// InitializeComponent and FillForm. Unlike the other constructor, it also creates
        /// m_Pro_UOMDA.
        /// </summary>
        public ProductKhadamatForm(Product_AnbarDATA myProductAnbarData, bool IsFromInvoice)
        {
            InitializeComponent();
            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_UOMDA = new UOMDA();

            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            m_CommonDA = new CommonDA();
            m_KitchenDA = new KitchenDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_CountryDA = new CountryDA();
            m_BrandDA = new BrandDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_SetupNetDA = new SetupNetDA();
            m_ProductAgeGroupDA = new ProductAgeGroupDA();
            m_SanadDA = new SanadDA();

            // Both fields are set before FillForm runs, so FillForm and anything it triggers can
            // read the invoice flag and the passed record.
            _IsFromInvoice = IsFromInvoice;
            ProductAnbar_Data = myProductAnbarData;

            FillForm(ProductAnbar_Data);
        }
    }
}
