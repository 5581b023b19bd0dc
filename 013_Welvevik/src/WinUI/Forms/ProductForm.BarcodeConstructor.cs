/*
 * Builds a product form in new-product mode, with its product code and a starting quantity
 * supplied by the caller. The constructor sets per-user layout file paths, creates the data-access
 * objects, resets every input to a default, and hides the tabs and controls that only matter for
 * an existing product. It then fills each lookup from its data-access object and preselects the
 * first row if there is one. For the country list it also writes a default row to the database
 * when that list is empty. The starting quantity is shown only when m_SanadDA reports the first
 * period.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// _productcode becomes the displayed product code, and _Few is used only when IsFirstDoreh
        /// is true. IsFromTextFileBarcode is kept in _IsFromTextFileBarcode for other members of
        /// the form.
        /// </summary>
        public ProductForm(string _productcode, decimal _Few, bool IsFromTextFileBarcode)
        {
            // Layout file names carry the current user's id so each user keeps separate bar and
            // grid layouts; for user id 5 this gives mySaveLayoutPath +
            // "\barManagerInProductForm5.xml". These paths are set before InitializeComponent, so
            // they exist before any designer-created control is touched.
            myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedSubUOMGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductFormSubUOMGridView" +
                                             HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedSayerCodehaGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductFormSayerCodehaGridView" +
                                              HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedOtherPriceGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductFormOtherPriceGridView" +
                                             HomePageForm.CurrentUser_Data.UserId + ".xml";
            // The data-access objects are created after InitializeComponent, and every lookup fill
            // below depends on them.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_KitchenDA = new KitchenDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();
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
            m_SanadDA = new SanadDA();
            m_ProductSizeDA = new ProductSizeDA();
            m_ProductColorDA = new ProductColorDA();
            m_ProductAgeGroupDA = new ProductAgeGroupDA();

            // NewMode marks the form as creating a product; the default-UOM label and lookup are
            // hidden because no sub-units exist yet.
            NewMode = true;
            labelControl_DefaultPro_UOMId.Visible = false;
            lookUpEdit_DefaultPro_UOMId.Visible = false;
            this.labelControl_ProductNameBottom.Text = "";
            textEdit_Tool.EditValue = 0;
            textEdit_Arz.EditValue = 0;
            textEdit_Area.EditValue = 0;
            // IndexOf(...) > 0 matches only when the marker appears after the first character of
            // _Kit, so a _Kit that starts with the marker leaves the PLU key visible. This first
            // check uses the default culture-sensitive comparison, while the next two use ordinal
            // comparison.
            if (SplashForm._Kit.IndexOf("SadrLSG") > 0)
            {
                spinEdit_PLUKey.Visible = false;
                labelControl_PLUKey.Visible = false;
            }
            // The dibal and radin checks are independent, so if _Kit contains both, the radin
            // limits (5 digits, up to 99999) overwrite the dibal ones (3 digits, up to 999).
            if (SplashForm._Kit.IndexOf("dibal", StringComparison.Ordinal) > 0)
            {
                spinEdit_PLUKey.Properties.MaxLength= 3;
                spinEdit_PLUKey.Properties.MaxValue= 999;
            }
            if (SplashForm._Kit.IndexOf("radin", StringComparison.Ordinal) > 0)
            {
                spinEdit_PLUKey.Properties.MaxLength = 5;
                spinEdit_PLUKey.Properties.MaxValue = 99999;
            }
            // Any Taeed action is hidden and disabled for a new product.
            _IsFromTextFileBarcode = IsFromTextFileBarcode;
            simpleButton_Taeed.Visible = false;
            simpleButton_Taeed.Enabled = false;
            // Sub-UOM, sub-code and other-price tabs are removed from the tab control rather than
            // hidden, so they do not show while creating a product.
            xtraTabControl1.TabPages.Remove(xtraTabPage_SubUOM);
            xtraTabControl1.TabPages.Remove(xtraTabPage_SubCode);
            xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);
            this.Text = "معرفی کالای جدید";
            // Price, stock, tax and percentage fields start at 0 so later arithmetic on EditValue
            // does not meet an empty value.
            dateEdit_FirstDate.EditValue = DateTime.Now;
            textEdit_AvePurcachsePrice.EditValue = 0;
            textEdit_LastPurcachsePrice.EditValue = 0;
            textEdit_PhiTamamShodehAfterMaliatAvarez.EditValue = 0;
            textEdit_DarsadOfKharid.EditValue = 0;
            textEdit_Exist.EditValue = 0;
            textEdit_Exist2.EditValue = 0;
            textEdit_UOM2Value.EditValue = 0;
            textEdit_ExistWithFori.EditValue = 0;
            textEdit_SahmVaseteh.EditValue = 0;
            textEdit_Avarez.EditValue = 0;
            textEdit_Maliat.EditValue = 0;
            textEdit_PercentDiscount.EditValue = 0;
            textEdit_PhiTolidKonandeh.EditValue = 0;
            textEdit_TolidKonandehSoodPercent.EditValue = 0;
            textEdit_KhordehForoshiSoodPercent.EditValue = 0;
            checkEdit_IsActive.Checked = true;
            // Index 2 of the kitchen radio group is preselected, and the kitchen lookup starts
            // disabled to match it.
            radioGroup_Kitchen.SelectedIndex = 2;
            lookUpEdit_Kitchen.Enabled = false;

            // Every scale-barcode control starts disabled and the PLU numbers start at 0, so none
            // of them applies until another handler enables them.
            radioGroup_WeightUnit.Enabled = false;
            labelControl_BarcodeForScale.Enabled = false;
            textEdit_BarcodeForScale.Enabled = false;
            simpleButton_BarcodeForScale.Enabled = false;
            simpleButton_ManualEAN13.Enabled = false;
            labelControl_Plu_No.Enabled = false;
            spinEdit_Plu_No.Enabled = false;
            spinEdit_Plu_No.Value = 0;
            spinEdit_SectionOfDibal.Enabled = false;
            spinEdit_SectionOfDibal.Value = 0;
            comboBoxEdit_PagePLU.SelectedIndex = 0;
            spinEdit_PLUKey.Value = 0;
            // With the second unit unchecked, the second unit lookup, its stock and its value
            // fields are disabled.
            checkEdit_UOM2.Checked = false;
            this.lookUpEdit_UOM2.Enabled = false;
            labelControl_Exist2.Enabled = false;
            textEdit_Exist2.Enabled = false;
            textEdit_UOM2Value.Enabled = false;
            System.Data.DataSet _Anbar;
            //AnbarName
            _Anbar = new DataSet();
            // The result of FindAllAnbar replaces the empty DataSet created just above, and its
            // "Anbar" table feeds the lookup directly.
            _Anbar = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = _Anbar.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            // An empty table leaves the lookup without a value instead of indexing Rows[0].
            if (_Anbar.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = _Anbar.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            _Anbar = null;

            System.Data.DataSet _MainGroup;                       //ProductMainGroupName
            _MainGroup = new DataSet();
            _MainGroup = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = _MainGroup.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (_MainGroup.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = _MainGroup.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            _MainGroup = null;


            // One UOM list from FindDTOByDapper("") serves as the data source for both the base
            // unit and the second unit lookups.
            List<UOMDTO> _uomDTO1 = m_UOMDA.FindDTOByDapper("");
            this.lookUpEdit_BaseUOM.Properties.DataSource = _uomDTO1;
            this.lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
            this.lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
            if (_uomDTO1.Count > 0)
            {
                lookUpEdit_BaseUOM.EditValue = _uomDTO1[0].UOMId;
            }
            // The second unit lookup starts on the same first unit as the base unit, even though
            // it is disabled.
            this.lookUpEdit_UOM2.Properties.DataSource = _uomDTO1;
            this.lookUpEdit_UOM2.Properties.DisplayMember = "UOMName";
            this.lookUpEdit_UOM2.Properties.ValueMember = "UOMId";
            if (_uomDTO1.Count > 0)
            {
                lookUpEdit_UOM2.EditValue = _uomDTO1[0].UOMId;
            }



            List<ProductSizeDTO> ProductSizesList = m_ProductSizeDA.FindDTOByDapper("");
            this.lookUpEdit_ProductSize.Properties.DataSource = ProductSizesList;
            this.lookUpEdit_ProductSize.Properties.DisplayMember = "ProductSizeName";
            this.lookUpEdit_ProductSize.Properties.ValueMember = "ProductSizeCode";
            // Size and colour are keyed by their code fields, not an id. An empty list sets
            // EditValue to null explicitly.
            if (ProductSizesList.Count>0)
            {
                lookUpEdit_ProductSize.EditValue = ProductSizesList[0].ProductSizeCode;
            }
            else
            {
                lookUpEdit_ProductSize.EditValue = null;
            }

            List<ProductColorDTO> ProductColorsList = m_ProductColorDA.FindDTOByDapper("");
            this.lookUpEdit_ProductColor.Properties.DataSource = ProductColorsList;
            this.lookUpEdit_ProductColor.Properties.DisplayMember = "ProductColorName";
            this.lookUpEdit_ProductColor.Properties.ValueMember = "ProductColorCode";
            if (ProductColorsList.Count > 0)
            {
                lookUpEdit_ProductColor.EditValue = ProductColorsList[0].ProductColorCode;
            }
            else
            {
                lookUpEdit_ProductColor.EditValue = null;
            }



            System.Data.DataSet _Country = new DataSet();
            _Country = m_CountryDA.FindAllCountry(" ");
            // If no country row exists, one is inserted through m_CountryDA and the list is read
            // again. Opening this form can therefore write to the database, and the lookup always
            // has at least the inserted row as long as the insert succeeds.
            if (_Country.Tables["Country"].Rows.Count == 0)
            {
                CountryDATA _countryData = new CountryDATA();
                _countryData.CountryName = "ایران";
                _countryData.CountryCode = "1";
                m_CountryDA.Insert(_countryData);
                _Country = m_CountryDA.FindAllCountry(" ");

            }
            this.lookUpEdit_Country.Properties.DataSource = _Country.Tables["Country"];
            this.lookUpEdit_Country.Properties.DisplayMember = "CountryName";
            this.lookUpEdit_Country.Properties.ValueMember = "CountryId";
            // After the insert-and-reread step this count is normally non-zero, but the guard
            // still protects Rows[0].
            if (_Country.Tables["Country"].Rows.Count > 0)
            {
                lookUpEdit_Country.EditValue = _Country.Tables["Country"].Rows[0]["CountryId"];
            }
            _Country = null;

            System.Data.DataSet _Brand = new DataSet();
            _Brand = m_BrandDA.FindAllBrand("");
            this.lookUpEdit_Brand.Properties.DataSource = _Brand.Tables["Brand"];
            this.lookUpEdit_Brand.Properties.DisplayMember = "BrandName";
            this.lookUpEdit_Brand.Properties.ValueMember = "BrandId";
            if (_Brand.Tables["Brand"].Rows.Count > 0)
            {
                lookUpEdit_Brand.EditValue = _Brand.Tables["Brand"].Rows[0]["BrandId"];
            }
            _Brand = null;



            textEdit_TaminKonandeh.EditValue = "";

            // Kitchens are loaded and preselected even though the kitchen lookup was disabled
            // earlier, so enabling it later shows a ready value.
            System.Data.DataSet _Kitchen = new DataSet();
            _Kitchen = m_KitchenDA.FindAllKitchen("");
            this.lookUpEdit_Kitchen.Properties.DataSource = _Kitchen.Tables["Kitchen"];
            this.lookUpEdit_Kitchen.Properties.DisplayMember = "KitchenName";
            this.lookUpEdit_Kitchen.Properties.ValueMember = "KitchenId";
            if (_Kitchen.Tables["Kitchen"].Rows.Count > 0)
            {
                lookUpEdit_Kitchen.EditValue = _Kitchen.Tables["Kitchen"].Rows[0]["KitchenId"];
            }
            _Kitchen = null;

            // Each Sarfasl is fetched by a fixed code, and its name and code go into a paired
            // display and value field. Sales and purchase use one pair of codes, and the Bar sales
            // and purchase fields use a second pair.
            SarfaslDATA SarfaslForFoorosh = m_SarfaslDA.GetSarfaslByCode("9010001");
            textEdit_SarfaslForForosh.EditValue = SarfaslForFoorosh.SarfaslName;
            textEdit_SarfaslCodeValueForForosh.EditValue = SarfaslForFoorosh.SarfaslCode;
            SarfaslDATA SarfaslForKharid = m_SarfaslDA.GetSarfaslByCode("8010001");
            textEdit_SarfaslForKharid.EditValue = SarfaslForKharid.SarfaslName;
            textEdit_SarfaslCodeValueForKharid.EditValue = SarfaslForKharid.SarfaslCode;



            SarfaslDATA SarfaslForBarForosh = m_SarfaslDA.GetSarfaslByCode("9020001");
            textEdit_SarfaslForBarForosh.EditValue = SarfaslForBarForosh.SarfaslName;
            textEdit_SarfaslCodeValueForBarForosh.EditValue = SarfaslForBarForosh.SarfaslCode;
            SarfaslDATA SarfaslForBarKharid = m_SarfaslDA.GetSarfaslByCode("8020001");
            textEdit_SarfaslForBarKharid.EditValue = SarfaslForBarKharid.SarfaslName;
            textEdit_SarfaslCodeValueForBarKharid.EditValue = SarfaslForBarKharid.SarfaslCode;


            // A single lookup by code fills both the Zayeat and the Masrafi field pairs.
            SarfaslDATA SarfaslForZayeat = m_SarfaslDA.GetSarfaslByCode("6010006");
            textEdit_SarfaslForZayeat.EditValue = SarfaslForZayeat.SarfaslName;
            textEdit_SarfaslCodeValueForZayeat.EditValue = SarfaslForZayeat.SarfaslCode;
            textEdit_SarfaslForMasrafi.EditValue = SarfaslForZayeat.SarfaslName;
            textEdit_SarfaslCodeValueForMasrafi.EditValue = SarfaslForZayeat.SarfaslCode;


            // The caller's product code is shown as given; nothing here checks it.
            textEdit_ProductCode.EditValue = _productcode;

            // _Few becomes the initial stock only when IsFirstDoreh returns true; otherwise
            // textEdit_Exist keeps the 0 set earlier. The value is stored as a string through
            // Convert.ToString, so 12.5m is shown as "12.5".
            _IsFirstDoreh = m_SanadDA.IsFirstDoreh();
            if (_IsFirstDoreh == true)
            {
                textEdit_Exist.EditValue = Convert.ToString(_Few);
            }
            // The age-group DataSet gets an extra row with id 0 at index 0. The row is added to
            // the in-memory table that the lookup binds to.
            DataSet _ProductAgeGroups = m_ProductAgeGroupDA.FindAllProductAgeGroup();

            DataRow dr;
            dr = _ProductAgeGroups.Tables["ProductAgeGroup"].NewRow();

            dr["ProductAgeGroupId"] = 0;
            dr["ProductAgeGroupName"] = "نامشخص";

            // Inserting the row at position 0 makes the id-0 entry the first row.
            _ProductAgeGroups.Tables["ProductAgeGroup"].Rows.InsertAt(dr, 0);


            this.lookUpEdit_ProductAgeGroup.Properties.DataSource = _ProductAgeGroups.Tables["ProductAgeGroup"];
            this.lookUpEdit_ProductAgeGroup.Properties.DisplayMember = "ProductAgeGroupName";
            this.lookUpEdit_ProductAgeGroup.Properties.ValueMember = "ProductAgeGroupId";


            // Rows[0] is always the inserted row, so the default age group is always id 0.
            lookUpEdit_ProductAgeGroup.EditValue = _ProductAgeGroups.Tables["ProductAgeGroup"].Rows[0]["ProductAgeGroupId"];

            // Area is set to 0 again at the end, after all lookups have been filled.
            textEdit_Area.EditValue = 0;
        }
    }
}
