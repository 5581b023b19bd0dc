/*
 * Sets up the product entry form in one of two ways. The parameterless constructor prepares a
 * blank new-product screen: it creates the data-access objects, hides the extra tabs, sets limits
 * on the PLU key field from SplashForm._Kit, zeroes and disables fields, and fills each lookup
 * with the first available entry. It then copies the warehouse, group and base unit from the row
 * focused in ProductsList's grid, loads fixed accounts into the account fields and adds a
 * placeholder age group. The second constructor keeps a given Product_AnbarDATA record and the
 * invoice flag, and passes the record to FillForm.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Each layout file name joins SplashForm.mySaveLayoutPath with a fixed prefix and the
        /// current user's id, so every user gets a separate XML file. These initializers run before
        /// any constructor body, so HomePageForm.CurrentUser_Data must already be set when the form
        /// is created.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedSubUOMGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductFormSubUOMGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Two more per-user layout paths are declared on this line, one for the SayerCodeha grid
        /// and one for the other-price grid, built the same way as the two above.
        /// </summary>
        private string SavedSayerCodehaGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductFormSayerCodehaGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml"; private string SavedOtherPriceGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductFormOtherPriceGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Builds the form for entering a new product, and runs database queries to fill every
        /// lookup before the form is shown.
        /// </summary>
        public ProductForm()
        {
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();

            m_KitchenDA = new Welvevik.MODEL.DA.KitchenDA();
            m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();

            m_CountryDA = new Welvevik.MODEL.DA.CountryDA();
            m_BrandDA = new Welvevik.MODEL.DA.BrandDA();

            m_MainDA = new Welvevik.MODEL.DA.ProductMainGroupDA();
            m_SubDA = new Welvevik.MODEL.DA.ProductSubGroupDA();
            m_UOMDA = new Welvevik.MODEL.DA.UOMDA();
            MainData = new Welvevik.MODEL.DATA.ProductMainGroupDATA();
            SubData = new Welvevik.MODEL.DATA.ProductSubGroupDATA();
            UOMdata = new Welvevik.MODEL.DATA.UOMData();
            m_ProductDA = new Welvevik.MODEL.DA.ProductDA();
            m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();
            m_ProductCodeDA = new Welvevik.MODEL.DA.ProductCodeDA();
            m_Pro_SellTypeDA = new Welvevik.MODEL.DA.Pro_SellTypeDA();
            m_AnbarDA = new Welvevik.MODEL.DA.AnbarDA();
            ProductAnbar_Data = new Welvevik.MODEL.DATA.Product_AnbarDATA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();
            m_SanadDA = new Welvevik.MODEL.DA.SanadDA();

            m_ProductSizeDA = new MODEL.DA.ProductSizeDA();
            m_ProductColorDA = new MODEL.DA.ProductColorDA();

            m_ProductAgeGroupDA = new Welvevik.MODEL.DA.ProductAgeGroupDA();

            // NewMode marks the form as creating a product rather than editing one. The caption
            // and the empty bottom label match that mode, and the default-unit lookup stays
            // hidden.
            NewMode = true;
            this.Text = "معرفی کالای جدید";
            labelControl_ProductNameBottom.Text = "";
            labelControl_DefaultPro_UOMId.Visible = false;
            lookUpEdit_DefaultPro_UOMId.Visible = false;

            // The sub-unit, sub-code and other-price tabs are taken out of the tab control, so
            // none of them is shown while the product is new.
            xtraTabControl1.TabPages.Remove(xtraTabPage_SubUOM);
            xtraTabControl1.TabPages.Remove(xtraTabPage_SubCode);
            xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);

            // Each kit check needs the name to start after the first character of _Kit, because
            // IndexOf returns 0 for a match at the start and the test is "> 0". For example,
            // "x-dibal" gives 2 and the dibal limits apply.
            if (SplashForm._Kit.IndexOf("SadrLSG", StringComparison.Ordinal) > 0)
            {
                spinEdit_PLUKey.Visible = false;
                labelControl_PLUKey.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("dibal", StringComparison.Ordinal) > 0)
            {
                this.spinEdit_PLUKey.Properties.MaxLength = 3;
                this.spinEdit_PLUKey.Properties.MaxValue = 999;
            }
            // This runs after the dibal check, so when _Kit contains both names the radin limits
            // (5 digits, at most 99999) replace the dibal ones.
            if (SplashForm._Kit.IndexOf("radin", StringComparison.Ordinal) > 0)
            {
                this.spinEdit_PLUKey.Properties.MaxLength = 5;
                this.spinEdit_PLUKey.Properties.MaxValue = 99999;
            }

            // Today is the default first date. Price, stock, tax and percentage fields start at
            // zero so that later arithmetic never reads an empty editor.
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
            checkEdit_IsActive.Checked = true;
            // The kitchen radio group starts at its third option (index 2), and the kitchen lookup
            // and the other-kitchen controls stay disabled or hidden.
            radioGroup_Kitchen.SelectedIndex = 2;
            textEdit_MasrafkonandehPrice.EditValue = 0;
            lookUpEdit_Kitchen.Enabled = false;
            lookUpEdit_OtherKitchenId.Visible = false;
            simpleButton_OtherKitchen.Visible = false;
            // The scale-related controls start disabled with zero values: weight unit, scale
            // barcode, EAN-13 button, PLU number, section, PLU page and PLU key. The second-unit
            // controls start the same way, with checkEdit_UOM2 unchecked.
            radioGroup_WeightUnit.SelectedIndex = 0;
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
            comboBoxEdit_PagePLU.Enabled = false;
            spinEdit_PLUKey.Enabled = false;
            spinEdit_PLUKey.Value = 0;
            checkEdit_UOM2.Checked = false;
            lookUpEdit_UOM2.Enabled = false;
            simpleButton_UOM2.Enabled = false;
            labelControl_Exist2.Enabled = false;
            textEdit_Exist2.Enabled = false;
            textEdit_UOM2Value.Enabled = false;
            textEdit_PhiTolidKonandeh.EditValue = 0;
            textEdit_TolidKonandehSoodPercent.EditValue = 0;
            textEdit_KhordehForoshiSoodPercent.EditValue = 0;

            #region Filling Anbar LookUp

            // Warehouse lookup: it shows AnbarName, stores AnbarId and preselects the first
            // warehouse. When the query returns no rows, EditValue is null.
            List<AnbarDTO> list = m_AnbarDA.FindDTOByDapper("");
            lookUpEdit_Anbar.Properties.DataSource = list;
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            if (list.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = list[0].AnbarId;
            }
            else
            {
                lookUpEdit_Anbar.EditValue = null;
            }

            #endregion

            #region Filling MainGroup-SubGroup LookUps

            // Main-group lookup works the same way as the warehouse lookup. When there are no main
            // groups, the subgroup value is cleared as well.
            List<ProductMainGroupDTO> list1 = m_MainDA.FindDTOByDapper("");
            lookUpEdit_MainGroup.Properties.DataSource = list1;
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (list1.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = list1[0].ProductMainGroupId;
            }
            else
            {
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }

            #endregion

            #region Filling UOM LookUps
            // Base-unit lookup. Unlike the others, it has no else branch, so with an empty list
            // EditValue keeps whatever value it already had.
            List<UOMDTO> list2 = m_UOMDA.FindDTOByDapper("");

            lookUpEdit_BaseUOM.Properties.DataSource = list2;
            lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
            lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
            if (list2.Count > 0)
            {
                lookUpEdit_BaseUOM.EditValue = list2[0].UOMId;
            }

            #endregion

            #region Filling Size And Color Looks

            // The size and color lookups store the Code columns, not an id, as their value. The
            // first entry is preselected, or the value is null when the list is empty.
            List<ProductSizeDTO> list3 = m_ProductSizeDA.FindDTOByDapper("");

            lookUpEdit_ProductSize.Properties.DataSource = list3;
            lookUpEdit_ProductSize.Properties.DisplayMember = "ProductSizeName";
            lookUpEdit_ProductSize.Properties.ValueMember = "ProductSizeCode";
            if (list3.Count > 0)
            {
                lookUpEdit_ProductSize.EditValue = list3[0].ProductSizeCode;
            }
            else
            {
                lookUpEdit_ProductSize.EditValue = null;
            }

            List<ProductColorDTO> list4 = m_ProductColorDA.FindDTOByDapper("");

            lookUpEdit_ProductColor.Properties.DataSource = list4;
            lookUpEdit_ProductColor.Properties.DisplayMember = "ProductColorName";
            lookUpEdit_ProductColor.Properties.ValueMember = "ProductColorCode";
            if (list4.Count > 0)
            {
                lookUpEdit_ProductColor.EditValue = list4[0].ProductColorCode;
            }
            else
            {
                lookUpEdit_ProductColor.EditValue = null;
            }

            #endregion

            #region Filling Country

            // When the Country table has no rows, one default country with code "1" is inserted
            // and the query is run again, so the lookup normally has at least one entry to
            // preselect.
            DataSet ds1 = m_CountryDA.FindAllCountry(" ");
            if (ds1.Tables["Country"].Rows.Count == 0)
            {
                Welvevik.MODEL.DATA.CountryDATA CountryData = new Welvevik.MODEL.DATA.CountryDATA();
                CountryData.CountryName = "ایران";
                CountryData.CountryCode = "1";
                m_CountryDA.Insert(CountryData);
                ds1 = m_CountryDA.FindAllCountry(" ");
            }
            // The table is looked up by the name "Country" in the returned DataSet, so a DataSet
            // without that table makes these lines throw.
            lookUpEdit_Country.Properties.DataSource = ds1.Tables["Country"];
            lookUpEdit_Country.Properties.DisplayMember = "CountryName";
            lookUpEdit_Country.Properties.ValueMember = "CountryId";
            if (ds1.Tables["Country"].Rows.Count > 0)
            {
                lookUpEdit_Country.EditValue = ds1.Tables["Country"].Rows[0]["CountryId"];
            }

            #endregion

            #region

            DataSet ds2 = new DataSet();
            ds2 = m_BrandDA.FindAllBrand("");
            // Brand lookup: it shows BrandName, stores BrandId and preselects the first row when
            // there is one. textEdit_TaminKonandeh is then cleared.
            lookUpEdit_Brand.Properties.DataSource = ds2.Tables["Brand"];
            lookUpEdit_Brand.Properties.DisplayMember = "BrandName";
            lookUpEdit_Brand.Properties.ValueMember = "BrandId";
            if (ds2.Tables["Brand"].Rows.Count > 0)
            {
                lookUpEdit_Brand.EditValue = ds2.Tables["Brand"].Rows[0]["BrandId"];
            }

            textEdit_TaminKonandeh.EditValue = "";
            #endregion

            #region Filling Kitchen Table

            DataSet ds3 = new DataSet();
            ds3 = m_KitchenDA.FindAllKitchen("");
            // Kitchen lookup: it is filled and preselected here, but it stays disabled from the
            // setup above.
            lookUpEdit_Kitchen.Properties.DataSource = ds3.Tables["Kitchen"];
            lookUpEdit_Kitchen.Properties.DisplayMember = "KitchenName";
            lookUpEdit_Kitchen.Properties.ValueMember = "KitchenId";
            if (ds3.Tables["Kitchen"].Rows.Count > 0)
            {
                lookUpEdit_Kitchen.EditValue = ds3.Tables["Kitchen"].Rows[0]["KitchenId"];
            }

            #endregion

            // When ProductsList's grid has a real data row focused (not the invalid handle, not
            // the auto-filter row, not a group row), that product's warehouse, main group,
            // subgroup and base unit replace the first-entry defaults. This block has to run after
            // the lookups are filled, so that the copied values match their data sources.
            int focusedRowHandle = ProductsList.DvDataGridView.FocusedRowHandle;
            if (focusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && focusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && ProductsList.DvDataGridView.IsDataRow(focusedRowHandle))
            {
                // Convert.ToInt32 turns a null cell into 0 but throws on DBNull, so the focused
                // row must contain both AnbarId and ProductId.
                int AnbarId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellValue(focusedRowHandle, "AnbarId"));
                int ProductId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellValue(focusedRowHandle, "ProductId"));
                ProductFormInitDATA ProductFormData = m_ProductDA.GetProductFormInitById(ProductId);

                lookUpEdit_Anbar.EditValue = AnbarId;
                lookUpEdit_MainGroup.EditValue = ProductFormData.ProductMainGroupId;
                // The subgroup is set only when the main-group value is not null, so a product
                // without a main group leaves the subgroup unchanged.
                if (lookUpEdit_MainGroup.EditValue != null)
                {
                    lookUpEdit_SubGroup.EditValue = ProductFormData.ProductSubGroupId;
                }
                lookUpEdit_BaseUOM.EditValue = ProductFormData.UOMId;
            }



            #region Filling Sarfasls
            //Sarfasl data read from database
            Welvevik.MODEL.DATA.SarfaslDATA sdata;

            #region Foroshe Kala

            // Each pair of text editors gets an account's name and code, read by a fixed account
            // code. One account is read per region, and sdata is reused for each read.
            sdata = m_SarfaslDA.GetSarfaslByCode("9010001");
            textEdit_SarfaslForForosh.EditValue = sdata.SarfaslName;
            textEdit_SarfaslCodeValueForForosh.EditValue = sdata.SarfaslCode;

            #endregion

            #region Kharide Kala

            sdata = m_SarfaslDA.GetSarfaslByCode("8010001");
            textEdit_SarfaslForKharid.EditValue = sdata.SarfaslName;
            textEdit_SarfaslCodeValueForKharid.EditValue = sdata.SarfaslCode;

            #endregion

            #region Foroshe Bar

            sdata = m_SarfaslDA.GetSarfaslByCode("9020001");
            textEdit_SarfaslForBarForosh.EditValue = sdata.SarfaslName;
            textEdit_SarfaslCodeValueForBarForosh.EditValue = sdata.SarfaslCode;

            #endregion

            #region Kharide Bar

            sdata = m_SarfaslDA.GetSarfaslByCode("8020001");
            textEdit_SarfaslForBarKharid.EditValue = sdata.SarfaslName;
            textEdit_SarfaslCodeValueForBarKharid.EditValue = sdata.SarfaslCode;

            #endregion

            #region Masrafi Zayeat

            // The same account, read once, fills both the Zayeat fields and the Masrafi fields.
            sdata = m_SarfaslDA.GetSarfaslByCode("6010006");
            textEdit_SarfaslForZayeat.EditValue = sdata.SarfaslName;
            textEdit_SarfaslCodeValueForZayeat.EditValue = sdata.SarfaslCode;

            textEdit_SarfaslForMasrafi.EditValue = sdata.SarfaslName;
            textEdit_SarfaslCodeValueForMasrafi.EditValue = sdata.SarfaslCode;

            #endregion

            #endregion

            #region ProductAgeGroup LookUps


            // A row with ProductAgeGroupId 0 is inserted at index 0 and then selected. This means
            // Rows[0] always exists here, and a new product starts with that placeholder age group
            // instead of a real one.
            DataSet ds = m_ProductAgeGroupDA.FindAllProductAgeGroup();
            DataRow newRow = ds.Tables["ProductAgeGroup"].NewRow();
            newRow["ProductAgeGroupId"] = 0;
            newRow["ProductAgeGroupName"] = "نامشخص";
            ds.Tables["ProductAgeGroup"].Rows.InsertAt(newRow, 0);

            this.lookUpEdit_ProductAgeGroup.Properties.DataSource = ds.Tables["ProductAgeGroup"];
            this.lookUpEdit_ProductAgeGroup.Properties.DisplayMember = "ProductAgeGroupName";
            this.lookUpEdit_ProductAgeGroup.Properties.ValueMember = "ProductAgeGroupId";
            this.lookUpEdit_ProductAgeGroup.EditValue = ds.Tables["ProductAgeGroup"].Rows[0]["ProductAgeGroupId"];

            #endregion

            // The area field starts at zero like the other numeric fields.
            textEdit_Area.EditValue = 0;
        }

        /// <summary>
        /// Builds the form around an existing Product_AnbarDATA record. IsFromInvoice is stored in
        /// _IsFromInvoice for the rest of the form. This constructor does not set NewMode, the
        /// caption or the tabs itself.
        /// </summary>
        public ProductForm(Welvevik.MODEL.DATA.Product_AnbarDATA myProductAnbarData, bool IsFromInvoice)
        {
            InitializeComponent();

            // The data-access objects are created before FillForm runs. This set includes
            // m_Pro_UOMDA, which the parameterless constructor does not create, and leaves out
            // MainData, SubData and UOMdata.
            m_AnbarDA = new Welvevik.MODEL.DA.AnbarDA();
            m_MainDA = new Welvevik.MODEL.DA.ProductMainGroupDA();
            m_SubDA = new Welvevik.MODEL.DA.ProductSubGroupDA();
            m_UOMDA = new Welvevik.MODEL.DA.UOMDA();
            m_ProductDA = new Welvevik.MODEL.DA.ProductDA();
            m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();
            m_ProductCodeDA = new Welvevik.MODEL.DA.ProductCodeDA();
            m_Pro_SellTypeDA = new Welvevik.MODEL.DA.Pro_SellTypeDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();

            m_KitchenDA = new Welvevik.MODEL.DA.KitchenDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
            m_CountryDA = new Welvevik.MODEL.DA.CountryDA();
            m_BrandDA = new Welvevik.MODEL.DA.BrandDA();
            m_Pro_UOMDA = new Welvevik.MODEL.DA.Pro_UOMDA();
            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();
            m_SanadDA = new Welvevik.MODEL.DA.SanadDA();

            m_ProductSizeDA = new MODEL.DA.ProductSizeDA();
            m_ProductColorDA = new MODEL.DA.ProductColorDA();
            m_ProductAgeGroupDA = new Welvevik.MODEL.DA.ProductAgeGroupDA();

            this._IsFromInvoice = IsFromInvoice;
            // The caller's record becomes ProductAnbar_Data and is the object passed to FillForm.
            ProductAnbar_Data = myProductAnbarData;

            FillForm(ProductAnbar_Data);
        }


    }
}
