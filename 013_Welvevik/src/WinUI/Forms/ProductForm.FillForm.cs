/*
 * Loads an existing warehouse-product record into the product form for editing. FillForm fetches
 * each lookup's source list from the data-access objects, binds display and value members, and
 * then sets the editor to the record's value. Controls are shown, hidden, limited or made
 * read-only according to the substrings found in SplashForm._Kit and the current user's rights.
 * The method stores the record in ProductAnbar_Data, sets NewMode to false and keeps the original
 * base unit in _OldUOMId. Only then does it refresh the sub-unit, other-code and other-price grids
 * and lock the warehouse and group lookups.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        private void FillForm(Product_AnbarDATA ProAnbarData)
        {
            // Marks the form as editing an existing record and keeps the record in a field before
            // any editor is filled.
            NewMode = false;
            this.Text = "اصلاح کالا";
            ProductAnbar_Data = ProAnbarData;

            // Each kit test uses IndexOf > 0, so a name counts only when it appears after the
            // first character of _Kit. The default-unit controls are shown for either distribution
            // kit; this method never hides them.
            if (SplashForm._Kit.IndexOf("PakhsheSard", System.StringComparison.Ordinal) > 0 || SplashForm._Kit.IndexOf("PakhsheGarm", System.StringComparison.Ordinal) > 0)
            {
                labelControl_DefaultPro_UOMId.Visible = true;
                lookUpEdit_DefaultPro_UOMId.Visible = true;
            }

            labelControl_ProductNameBottom.Text = "";
            // The intermediary-share field is editable if the user has the EditSahmeVasetehInForm
            // right or is a supervisor. It is read-only only when both are false.
            if (HomePageForm.CurrentUser_Data.EditSahmeVasetehInForm == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                textEdit_SahmVaseteh.ReadOnly = true;
            }
            else
            {
                textEdit_SahmVaseteh.ReadOnly = false;
            }
            // The SadrLSG kit hides the PLU key editor and its label entirely.
            if (SplashForm._Kit.IndexOf("SadrLSG", System.StringComparison.Ordinal) > 0)
            {
                spinEdit_PLUKey.Visible = false;
                labelControl_PLUKey.Visible = false;
            }
            // The dibal kit limits the PLU key to 3 digits (max 999). The radin kit limits it to 5
            // digits (max 99999). If both names appear, the radin check runs last and its limits
            // win.
            if (SplashForm._Kit.IndexOf("dibal", System.StringComparison.Ordinal) > 0)
            {
                spinEdit_PLUKey.Properties.MaxLength = 3;
                spinEdit_PLUKey.Properties.MaxValue = 999;
            }
            if (SplashForm._Kit.IndexOf("radin", System.StringComparison.Ordinal) > 0)
            {
                spinEdit_PLUKey.Properties.MaxLength = 5;
                spinEdit_PLUKey.Properties.MaxValue = 99999;
            }

            checkEdit_IsCake.Checked = ProAnbarData.TheProduct.IsCake;

            // Builds a placeholder default-unit entry with Pro_UOMId 0 and inserts it at the front
            // of the product's unit list. A product with no DefaultPro_UOMId gets EditValue 0 and
            // shows this placeholder.
            Welvevik.MODEL.DTO.DefaultPro_UOMDTO _DefaultPro_UOMDTO0 = new Welvevik.MODEL.DTO.DefaultPro_UOMDTO();
            _DefaultPro_UOMDTO0.Pro_UOMId = 0;
            _DefaultPro_UOMDTO0.UOMName = "هیچکدام";
            List<Welvevik.MODEL.DTO.DefaultPro_UOMDTO> _DefaultPro_UOMDTOs = m_Pro_UOMDA.FindAllUOMOfProductInProUOM(ProAnbarData.TheProduct.ProductId);
            _DefaultPro_UOMDTOs.Insert(0, _DefaultPro_UOMDTO0);
            // The list is bound as an array built at this point, so later changes to the List do
            // not reach the lookup.
            lookUpEdit_DefaultPro_UOMId.Properties.DataSource = _DefaultPro_UOMDTOs.ToArray();
            lookUpEdit_DefaultPro_UOMId.Properties.DisplayMember = "UOMName";
            lookUpEdit_DefaultPro_UOMId.Properties.ValueMember = "Pro_UOMId";
            if (ProAnbarData.TheProduct.DefaultPro_UOMId.HasValue == false)
                lookUpEdit_DefaultPro_UOMId.EditValue = 0;
            else
                lookUpEdit_DefaultPro_UOMId.EditValue = ProAnbarData.TheProduct.DefaultPro_UOMId.Value;

            DataSet _Anbar_DS = new DataSet();
            _Anbar_DS = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = _Anbar_DS.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            // A warehouse value is set only when the Anbar table has rows; otherwise the editor is
            // cleared. The lookup is disabled further down, so the warehouse cannot change in edit
            // mode.
            if (_Anbar_DS.Tables["Anbar"].Rows.Count > 0)
                lookUpEdit_Anbar.EditValue = Convert.ToInt32(ProAnbarData.AnbarId);
            else
                lookUpEdit_Anbar.EditValue = null;
            _Anbar_DS = null;

            DataSet _Main_DS = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = _Main_DS.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // Main group and subgroup both come from the product's subgroup object. The subgroup
            // value is set here without binding a subgroup data source in this method.
            if (_Main_DS.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = Convert.ToInt32(ProAnbarData.TheProduct.theProductSubGroup.ProductMainGroupId);
                lookUpEdit_SubGroup.EditValue = Convert.ToInt32(ProAnbarData.TheProduct.theProductSubGroup.ProductSubGroupId);
            }
            else
            {
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }
            _Main_DS = null;

            textEdit_ProductName.EditValue = ProAnbarData.TheProduct.ProductName;
            textEdit_ProductCode.EditValue = ProAnbarData.TheProduct.ProductCode;
            textEdit_Shenaseh.EditValue = ProAnbarData.TheProduct.Shenaseh;
            textEdit_ProductFanniCode.EditValue = ProAnbarData.TheProduct.ProductFanniCode;

            // A single UOM list is fetched once and used as the data source for both the base-unit
            // and second-unit lookups.
            List<UOMDTO> _UOMDTOs = m_UOMDA.FindDTOByDapper("");
            lookUpEdit_BaseUOM.Properties.DataSource = _UOMDTOs;
            lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
            lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";

            lookUpEdit_UOM2.Properties.DataSource = _UOMDTOs;
            lookUpEdit_UOM2.Properties.DisplayMember = "UOMName";
            lookUpEdit_UOM2.Properties.ValueMember = "UOMId";

            lookUpEdit_BaseUOM.EditValue = ProAnbarData.TheProduct.UOMId;
            // A UOMId2 greater than zero means the product uses a second unit: the checkbox is
            // ticked, the lookup selected and the conversion value enabled and filled. Otherwise
            // the checkbox is cleared, the lookup and value are disabled and the value is set to
            // 0.
            if (ProAnbarData.TheProduct.UOMId2 > 0)
            {
                checkEdit_UOM2.Checked = true;
                lookUpEdit_UOM2.EditValue = ProAnbarData.TheProduct.UOMId2;
                textEdit_UOM2Value.Enabled = true;
                textEdit_UOM2Value.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.UOM2Value.ToString());
            }
            else
            {
                checkEdit_UOM2.Checked = false;
                lookUpEdit_UOM2.Enabled = false;
                textEdit_UOM2Value.Enabled = false;
                textEdit_UOM2Value.EditValue = 0;
            }

            List<ProductSizeDTO> _ProductSizeDTOs = m_ProductSizeDA.FindDTOByDapper("");
            lookUpEdit_ProductSize.Properties.DataSource = _ProductSizeDTOs;
            lookUpEdit_ProductSize.Properties.DisplayMember = "ProductSizeName";
            lookUpEdit_ProductSize.Properties.ValueMember = "ProductSizeCode";
            lookUpEdit_ProductSize.EditValue = ProAnbarData.TheProduct.ProductSizeCode;

            List<ProductColorDTO> _ProductColorDTOs = m_ProductColorDA.FindDTOByDapper("");
            lookUpEdit_ProductColor.Properties.DataSource = _ProductColorDTOs;
            lookUpEdit_ProductColor.Properties.DisplayMember = "ProductColorName";
            lookUpEdit_ProductColor.Properties.ValueMember = "ProductColorCode";
            lookUpEdit_ProductColor.EditValue = ProAnbarData.TheProduct.ProductColorCode;

            // UOM
            _OldUOMId = ProAnbarData.TheProduct.UOMId;
            // _OldUOMId keeps the base unit as loaded. The base-unit lookup is locked when
            // SumFewUOM_IN_ProUOM returns a positive count for this product, and it stays editable
            // when the count is zero.
            if (m_Pro_UOMDA.SumFewUOM_IN_ProUOM(ProAnbarData.ProductId) > 0)
                lookUpEdit_BaseUOM.Enabled = false;
            else
                lookUpEdit_BaseUOM.Enabled = true;

            checkEdit_PaperOfChap.Checked = ProAnbarData.TheProduct.PaperOfChap;

            textEdit_Arz.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.Arz.ToString());
            textEdit_Tool.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.Tool.ToString());
            textEdit_Jens.EditValue = ProAnbarData.TheProduct.Jens;
            textEdit_AvePurcachsePrice.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.AvePurchasePrice.ToString());
            textEdit_LastPurcachsePrice.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.PurchasePrice.ToString());

            // The average finished cost is computed for this product with empty strings for both
            // string arguments, and shown in the cost field.
            decimal Aveerv = m_ProductDA.CalcAveTamamshodehNEW(ProAnbarData.ProductId, "", "");
            textEdit_PhiTamamShodehAfterMaliatAvarez.EditValue = m_CommonDA.FixedMyNumber_Dot(Aveerv.ToString());

            textEdit_SalePrice.EditValue = ProAnbarData.TheProduct.SalePrice;
            textEdit_MasrafkonandehPrice.EditValue = ProAnbarData.TheProduct.MasrafkonandehPrice;

            textEdit_Exist.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.Exist.ToString());
            textEdit_Exist2.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.Exist2.ToString());

            decimal sumF = m_Product_AnbarDA.SumFewInForiSD(ProAnbarData.AnbarId, ProAnbarData.ProductId);
            decimal sumW = m_Product_AnbarDA.SumFewInForiW(ProAnbarData.AnbarId, ProAnbarData.ProductId);
            // Stock including pending documents is Exist minus sumF plus sumW. For example, Exist
            // 100, sumF 15 and sumW 5 give 90.
            decimal existfori = ProAnbarData.Exist - sumF + sumW;
            textEdit_ExistWithFori.EditValue = m_CommonDA.FixedMyNumber_Dot(existfori.ToString());

            checkEdit_Include_MaliatAvarez.Checked = ProAnbarData.TheProduct.Include_MaliatAvarez;

            textEdit_Maliat.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.Maliat.ToString());
            textEdit_Avarez.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.Avarez.ToString());
            textEdit_PercentDiscount.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.PercentDiscount.ToString());
            textEdit_SahmVaseteh.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.VasetehPercent.ToString());
            textEdit_MohlatTasviyeh.EditValue = ProAnbarData.TheProduct.MohlatTasviyeh;
            textEdit_Vazn.EditValue = ProAnbarData.TheProduct.Vazn;
            textEdit_Area.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.ProductArea.ToString());

            // The stored picture bytes are decoded through a MemoryStream. GDI+ needs that stream
            // to stay open for as long as the Image is in use, so it is not disposed here. A null
            // picture clears the editor.
            if (ProAnbarData.TheProduct.Picture != null)
            {
                MemoryStream ms1 = new MemoryStream(ProAnbarData.TheProduct.Picture);
                pictureEdit1.Image = Image.FromStream(ms1);
            }
            else
                pictureEdit1.Image = null;

            dateEdit_FirstDate.EditValue = ProAnbarData.FirstDate;

            textEdit_Model.EditValue = ProAnbarData.TheProduct.Model;
            textEdit_P_Country.EditValue = ProAnbarData.TheProduct.P_Country;
            textEdit_Makan.EditValue = ProAnbarData.TheProduct.Makan;
            textEdit_MinValue.EditValue = ProAnbarData.MinValue;
            textEdit_MaxValue.EditValue = ProAnbarData.MaxValue;
            textEdit_ReorderPoint.EditValue = ProAnbarData.ReorderPoint;
            checkEdit_IsActive.Checked = ProAnbarData.TheProduct.IsActive;
            spinEdit_SortCode.Value = ProAnbarData.TheProduct.SortCode;

            checkEdit_Tarazoee.Checked = ProAnbarData.TheProduct.Tarazoee;
            // WeightUnit 0 selects the first option, and any other value selects the second.
            if (ProAnbarData.TheProduct.WeightUnit == 0)
                radioGroup_WeightUnit.SelectedIndex = 0;
            else
                radioGroup_WeightUnit.SelectedIndex = 1;
            // Option 0 disables the scale-barcode label, field and buttons and hides the
            // define-in-other-codes button. Option 1 enables and shows them.
            switch (radioGroup_WeightUnit.SelectedIndex)
            {
                case 0:
                    labelControl_BarcodeForScale.Enabled = false;
                    textEdit_BarcodeForScale.Enabled = false;
                    simpleButton_DefineInSayerCodeha.Visible = false;
                    simpleButton_BarcodeForScale.Enabled = false;
                    simpleButton_ManualEAN13.Enabled = false;
                    break;
                case 1:
                    labelControl_BarcodeForScale.Enabled = true;
                    textEdit_BarcodeForScale.Enabled = true;
                    simpleButton_DefineInSayerCodeha.Visible = true;
                    simpleButton_BarcodeForScale.Enabled = true;
                    simpleButton_ManualEAN13.Enabled = true;
                    break;
            }
            // The define-in-other-codes button stays visible only when the scale checkbox is
            // ticked and the second weight-unit option is selected.
            if (checkEdit_Tarazoee.Checked == false)
                simpleButton_DefineInSayerCodeha.Visible = false;
            if (radioGroup_WeightUnit.SelectedIndex == 0)
                simpleButton_DefineInSayerCodeha.Visible = false;
            textEdit_BarcodeForScale.EditValue = ProAnbarData.TheProduct.BarcodeForScale;
            spinEdit_Plu_No.Value = ProAnbarData.TheProduct.PluNo;
            spinEdit_SectionOfDibal.Value = ProAnbarData.TheProduct.SectionOfDibal;
            // PagePLU is used directly as the combo's item index.
            comboBoxEdit_PagePLU.SelectedIndex = ProAnbarData.TheProduct.PagePLU;
            spinEdit_PLUKey.Value = ProAnbarData.TheProduct.PLUKey;
            checkEdit_ForFishPrinting.Checked = ProAnbarData.TheProduct.ForFishPrinting;
            checkEdit_AccessInSite.Checked = ProAnbarData.AccessInSite;

            textEdit_Description.EditValue = ProAnbarData.TheProduct.Description;

            //جاری کردن آشپزخانه-------------------
            if (ProAnbarData.TheProduct.PlaceId == 1)
                radioGroup_Kitchen.SelectedIndex = 0;
            else if (ProAnbarData.TheProduct.PlaceId == 2)
                radioGroup_Kitchen.SelectedIndex = 1;
            else
                radioGroup_Kitchen.SelectedIndex = 2;
            // The kitchen lookup is disabled unless PlaceId is 2. This method does not enable it
            // in the other case.
            if (ProAnbarData.TheProduct.PlaceId != 2)
                lookUpEdit_Kitchen.Enabled = false;

            DataSet _Kitchen_DS = new DataSet();
            _Kitchen_DS = m_KitchenDA.FindAllKitchen("");
            lookUpEdit_Kitchen.Properties.DataSource = _Kitchen_DS.Tables["Kitchen"];
            lookUpEdit_Kitchen.Properties.DisplayMember = "KitchenName";
            lookUpEdit_Kitchen.Properties.ValueMember = "KitchenId";
            _Kitchen_DS = null;

            // A kitchen is selected only when the product has a KitchenId; otherwise the editor
            // keeps whatever value it had.
            if (ProAnbarData.TheProduct.KitchenId.HasValue == true)
                lookUpEdit_Kitchen.EditValue = ProAnbarData.TheProduct.KitchenId.Value;

            DataSet _Country_DS = new DataSet();
            _Country_DS = m_CountryDA.FindAllCountry(@" ");
            // With an empty country table, one country with code "1" is inserted and the table is
            // read again. This guarantees Rows[0] exists when the product has no CountryId.
            if (_Country_DS.Tables["Country"].Rows.Count == 0)
            {
                CountryDATA _CountryDATA = new CountryDATA();
                _CountryDATA.CountryName = "ایران";
                _CountryDATA.CountryCode = "1";
                m_CountryDA.Insert(_CountryDATA);
                _Country_DS = m_CountryDA.FindAllCountry(@" ");
            }
            lookUpEdit_Country.Properties.DataSource = _Country_DS.Tables["Country"];
            lookUpEdit_Country.Properties.DisplayMember = "CountryName";
            lookUpEdit_Country.Properties.ValueMember = "CountryId";
            // A CountryId above zero selects the product's country; otherwise the first row's
            // CountryId is used as the default.
            if (ProAnbarData.TheProduct.CountryId > 0)
                lookUpEdit_Country.EditValue = ProAnbarData.TheProduct.CountryId;
            else
                lookUpEdit_Country.EditValue = _Country_DS.Tables["Country"].Rows[0]["CountryId"];
            _Country_DS = null;

            //برند ---------------------------------------------
            DataSet _Brand_DS = new DataSet();
            _Brand_DS = m_BrandDA.FindAllBrand("");
            lookUpEdit_Brand.Properties.DataSource = _Brand_DS.Tables["Brand"];
            lookUpEdit_Brand.Properties.DisplayMember = "BrandName";
            lookUpEdit_Brand.Properties.ValueMember = "BrandId";
            _Brand_DS = null;

            // A brand is selected only for a positive BrandId; zero leaves the lookup unchanged.
            if (ProAnbarData.TheProduct.BrandId > 0)
                lookUpEdit_Brand.EditValue = ProAnbarData.TheProduct.BrandId;

            //تامین ----------------------------------
            textEdit_TaminkonandehBarcode.EditValue = ProAnbarData.TheProduct.TaminkonandehBarcode;
            textEdit_TaminKonandeh.EditValue = ProAnbarData.TheProduct.Taminkonandehcode;
            textEdit_PhiTolidKonandeh.EditValue = ProAnbarData.TheProduct.PhiTolidKonandeh;
            textEdit_TolidKonandehSoodPercent.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.TolidKonandehSoodPercent.ToString());
            textEdit_KhordehForoshiSoodPercent.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.KhordehForoshiSoodPercent.ToString());

            // A placeholder age-group row with id 0 is inserted at position 0 of the in-memory
            // table only. A null ProductAgeGroupId selects it.
            DataSet _ProductAgeGroup_DS = m_ProductAgeGroupDA.FindAllProductAgeGroup();
            DataRow _ProductAgeGroupDr = _ProductAgeGroup_DS.Tables["ProductAgeGroup"].NewRow();
            _ProductAgeGroupDr["ProductAgeGroupId"] = 0;
            _ProductAgeGroupDr["ProductAgeGroupName"] = "نامشخص";
            _ProductAgeGroup_DS.Tables["ProductAgeGroup"].Rows.InsertAt(_ProductAgeGroupDr, 0);
            lookUpEdit_ProductAgeGroup.Properties.DataSource = _ProductAgeGroup_DS.Tables["ProductAgeGroup"];
            lookUpEdit_ProductAgeGroup.Properties.DisplayMember = "ProductAgeGroupName";
            lookUpEdit_ProductAgeGroup.Properties.ValueMember = "ProductAgeGroupId";
            if (ProAnbarData.TheProduct.ProductAgeGroupId.HasValue == false)
                lookUpEdit_ProductAgeGroup.EditValue = 0;
            else
                lookUpEdit_ProductAgeGroup.EditValue = ProAnbarData.TheProduct.ProductAgeGroupId.Value;

            // The grids are refreshed after ProductAnbar_Data was assigned at the top of the
            // method and after every field is filled.
            RefreshGridSubUOM();
            RefreshGridSayerCodeha();
            RefreshGridOtherPrice();
            // Warehouse, main group and subgroup are locked in edit mode after their values were
            // set above.
            lookUpEdit_Anbar.Enabled = false;
            lookUpEdit_MainGroup.Enabled = false;
            lookUpEdit_SubGroup.Enabled = false;
            checkEdit_Personeli.Checked = ProAnbarData.TheProduct.Personeli;
            //حساب های کل و معین----------------
            if (ProAnbarData.TheProduct.SarfaslIdForForosh == 0)
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetSarfaslByCode("9010001");
                textEdit_SarfaslForForosh.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForForosh.EditValue = _SarfaslDATA.SarfaslCode;
            }
            else
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(ProAnbarData.TheProduct.SarfaslIdForForosh);
                textEdit_SarfaslForForosh.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForForosh.EditValue = _SarfaslDATA.SarfaslCode;
            }

            // A zero purchase-account id falls back to the account with code 8010001.
            if (ProAnbarData.TheProduct.SarfaslIdForKharid == 0)
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetSarfaslByCode("8010001");
                textEdit_SarfaslForKharid.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForKharid.EditValue = _SarfaslDATA.SarfaslCode;
            }
            else
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(ProAnbarData.TheProduct.SarfaslIdForKharid);
                textEdit_SarfaslForKharid.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForKharid.EditValue = _SarfaslDATA.SarfaslCode;
            }

            // A zero sales-return account id falls back to code 9020001.
            if (ProAnbarData.TheProduct.SarfaslIdForBarForosh == 0)
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetSarfaslByCode("9020001");
                textEdit_SarfaslForBarForosh.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForBarForosh.EditValue = _SarfaslDATA.SarfaslCode;
            }
            else
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(ProAnbarData.TheProduct.SarfaslIdForBarForosh);
                textEdit_SarfaslForBarForosh.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForBarForosh.EditValue = _SarfaslDATA.SarfaslCode;
            }

            // A zero purchase-return account id falls back to code 8020001.
            if (ProAnbarData.TheProduct.SarfaslIdForBarKharid == 0)
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetSarfaslByCode("8020001");
                textEdit_SarfaslForBarKharid.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForBarKharid.EditValue = _SarfaslDATA.SarfaslCode;
            }
            else
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(ProAnbarData.TheProduct.SarfaslIdForBarKharid);
                textEdit_SarfaslForBarKharid.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForBarKharid.EditValue = _SarfaslDATA.SarfaslCode;
            }

            // A zero waste-cost account id falls back to code 6010006.
            if (ProAnbarData.TheProduct.SarfaslIdForHazinehZayeat == 0)
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetSarfaslByCode("6010006");
                textEdit_SarfaslForZayeat.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForZayeat.EditValue = _SarfaslDATA.SarfaslCode;
            }
            else
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(ProAnbarData.TheProduct.SarfaslIdForHazinehZayeat);
                textEdit_SarfaslForZayeat.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForZayeat.EditValue = _SarfaslDATA.SarfaslCode;
            }

            // A zero consumption account id falls back to the same code, 6010006, as the waste
            // account.
            if (ProAnbarData.TheProduct.SarfaslIdForMasrafi == 0)
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetSarfaslByCode("6010006");
                textEdit_SarfaslForMasrafi.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForMasrafi.EditValue = _SarfaslDATA.SarfaslCode;
            }
            else
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(ProAnbarData.TheProduct.SarfaslIdForMasrafi);
                textEdit_SarfaslForMasrafi.EditValue = _SarfaslDATA.SarfaslName;
                textEdit_SarfaslCodeValueForMasrafi.EditValue = _SarfaslDATA.SarfaslCode;
            }

            checkEdit_HasOtherKitchen.Checked = ProAnbarData.TheProduct.HasOtherKitchen;
            // The other-kitchen list is built only when HasOtherKitchen is ticked and a kitchen is
            // selected. It is filtered to exclude the selected kitchen, so the same kitchen cannot
            // be picked twice. Without both conditions, the other-kitchen lookup gets no data
            // source or value here.
            if (checkEdit_HasOtherKitchen.Checked && lookUpEdit_Kitchen.EditValue != null)
            {
                DataSet _Kitchen_DS0 = new DataSet();
                // The selected kitchen id goes through Convert.ToInt32 before it is joined into
                // the WHERE text, so only an integer is placed in the clause.
                _Kitchen_DS0 = m_KitchenDA.FindAllKitchen(" WHERE ( KitchenId !=" + Convert.ToInt32(lookUpEdit_Kitchen.EditValue) + ") ");
                lookUpEdit_OtherKitchenId.Properties.DataSource = _Kitchen_DS0.Tables["Kitchen"];
                lookUpEdit_OtherKitchenId.Properties.DisplayMember = "KitchenName";
                lookUpEdit_OtherKitchenId.Properties.ValueMember = "KitchenId";
                _Kitchen_DS0 = null;
                lookUpEdit_OtherKitchenId.EditValue = ProAnbarData.TheProduct.OtherKitchenId;
            }

            // On the MainServer kit, a product that already has a non-blank code gets a read-only
            // code field. The code-generation button and the auto-code settings picture are hidden
            // and disabled. A blank code stays editable.
            if (SplashForm._Kit.IndexOf("MainServer", System.StringComparison.Ordinal) > 0 && System.Convert.ToString(textEdit_ProductCode.EditValue).Trim() != "")
            {
                textEdit_ProductCode.ReadOnly = true;
                simpleButton_ProductCode.Visible = false;
                simpleButton_ProductCode.Enabled = false;
                pictureEdit_ProductAutoCodeSetting.Visible = false;
                pictureEdit_ProductAutoCodeSetting.Enabled = false;
            }

            // Focus goes to the product name field once everything is filled.
            textEdit_ProductName.Select();
        }
    }
}
