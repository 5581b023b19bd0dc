/*
 * Loads an existing product-stock record into the service-item edit form, switching the form out
 * of new mode and filling each editor from the record and its product. Each lookup editor gets its
 * data source and display and value members before its value is set, so the value can be matched
 * to a row. The current user's rights and substrings of SplashForm._Kit decide whether some
 * controls are enabled, hidden or range-limited. Along the way it may insert a default country
 * row, calls RefreshGridOtherPrice, and ends by focusing the product name box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Welvevik.WinUI.Forms
{
  public partial class ProductKhadamatForm : MyNavigatedBasedForm
  {
    /// <summary>
    /// Expects ProAnbarData and its TheProduct to be non-null, and TheProduct.theProductSubGroup is
    /// dereferenced whenever main groups exist.
    /// </summary>
    void FillForm(Product_AnbarDATA ProAnbarData)
    {
      NewMode = false;
      Text = "اصلاح کار خدماتی";
      // Must come before the sarfasl lookup near the end, which reads SarfaslIdForKhadamat through
      // this field rather than through the parameter.
      ProductAnbar_Data = ProAnbarData;
      labelControl_ProductNameBottom.Text = "";
      // The broker-share box stays editable if the user has EditSahmeVasetehInForm or is
      // SuperVisor; a user with neither gets it read-only.
      if (!HomePageForm.CurrentUser_Data.EditSahmeVasetehInForm && !HomePageForm.CurrentUser_Data.SuperVisor)
        textEdit_SahmVaseteh.ReadOnly = true;
      else
        textEdit_SahmVaseteh.ReadOnly = false;


      // IndexOf(...) > 0 ignores a match at position 0, so a _Kit that begins with "SadrLSG"
      // leaves the PLU key visible; the same test is used for "dibal", "radin" and "MainServer".
      if (SplashForm._Kit.IndexOf("SadrLSG", StringComparison.Ordinal) > 0)
      {
        spinEdit_PLUKey.Visible = false;
        labelControl_PLUKey.Visible = false;
      }

      if (SplashForm._Kit.IndexOf("dibal", StringComparison.Ordinal) > 0)
      {
        spinEdit_PLUKey.Properties.MaxLength = 3;
        spinEdit_PLUKey.Properties.MaxValue = 999;
      }

      // If _Kit contains both "dibal" and "radin", this block runs last and its 5-digit, 99999
      // limit wins.
      if (SplashForm._Kit.IndexOf("radin", StringComparison.Ordinal) > 0)
      {
        spinEdit_PLUKey.Properties.MaxLength = 5;
        spinEdit_PLUKey.Properties.MaxValue = 99999;
      }


      checkEdit_IsCake.Checked = ProAnbarData.TheProduct.IsCake;

      #region Anbar

      var AnbarDataSet = new DataSet();
      // The empty DataSet created above is replaced at once by the query result.
      AnbarDataSet = m_AnbarDA.FindAllAnbar();
      lookUpEdit_Anbar.Properties.DataSource = AnbarDataSet.Tables["Anbar"];
      lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
      lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
      // Convert.ToInt32 gives the value the same integer type as the AnbarId value member; with no
      // warehouse rows the selection is cleared.
      if (AnbarDataSet.Tables["Anbar"].Rows.Count > 0)
        lookUpEdit_Anbar.EditValue = Convert.ToInt32(ProAnbarData.AnbarId);
      else
        lookUpEdit_Anbar.EditValue = null;

      #endregion

      DataSet MainGroupDataSet = m_MainDA.FindAllMain();
      lookUpEdit_MainGroup.Properties.DataSource = MainGroupDataSet.Tables["ProductMainGroup"];
      lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
      lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
      // The subgroup value is set only in this branch, together with the main group.
      if (MainGroupDataSet.Tables["ProductMainGroup"].Rows.Count > 0)
      {
        lookUpEdit_MainGroup.EditValue = Convert.ToInt32(ProAnbarData.TheProduct.theProductSubGroup.ProductMainGroupId);
        lookUpEdit_SubGroup.EditValue = Convert.ToInt32(ProAnbarData.TheProduct.theProductSubGroup.ProductSubGroupId);
      }
      else
      {
        lookUpEdit_MainGroup.EditValue = null;
        lookUpEdit_SubGroup.EditValue = null;
      }


      textEdit_ProductName.EditValue = ProAnbarData.TheProduct.ProductName;

      textEdit_ProductCode.EditValue = ProAnbarData.TheProduct.ProductCode;

      textEdit_Shenaseh.EditValue = ProAnbarData.TheProduct.Shenaseh;

      List<UOMDTO> uOMDataSet = m_UOMDA.FindDTOByDapper("");
      lookUpEdit_BaseUOM.Properties.DataSource = uOMDataSet;
      lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
      lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
      lookUpEdit_BaseUOM.EditValue = ProAnbarData.TheProduct.UOMId;
      // Keeps the base unit as loaded so it can be compared with whatever the user picks later.
      _OldUOMId = ProAnbarData.TheProduct.UOMId;
      // The base unit is locked whenever SumFewUOM_IN_ProUOM returns a positive number for this
      // product.
      if (m_Pro_UOMDA.SumFewUOM_IN_ProUOM(ProAnbarData.ProductId) > 0)
        lookUpEdit_BaseUOM.Enabled = false;
      else
        lookUpEdit_BaseUOM.Enabled = true;

      checkEdit_PaperOfChap.Checked = ProAnbarData.TheProduct.PaperOfChap;
      textEdit_SalePrice.EditValue = ProAnbarData.TheProduct.SalePrice;
      textEdit_MasrafkonandehPrice.EditValue = ProAnbarData.TheProduct.MasrafkonandehPrice;
      checkEdit_Include_MaliatAvarez.Checked = ProAnbarData.TheProduct.Include_MaliatAvarez;
      // Percentages go through ToString and FixedMyNumber_Dot before display rather than being
      // assigned as numbers.
      textEdit_Maliat.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.Maliat.ToString());
      textEdit_Avarez.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.Avarez.ToString());
      textEdit_PercentDiscount.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.PercentDiscount.ToString());
      textEdit_SahmVaseteh.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.VasetehPercent.ToString());
      textEdit_MohlatTasviyeh.EditValue = ProAnbarData.TheProduct.MohlatTasviyeh;

      if (ProAnbarData.TheProduct.Picture != null)
      {
        // The stream is not closed because an Image built with Image.FromStream needs its stream
        // to stay open for the image's lifetime.
        var pic = new System.IO.MemoryStream(ProAnbarData.TheProduct.Picture);
        pictureEdit1.Image = Image.FromStream(pic);
      }
      else
        pictureEdit1.Image = null;

      dateEdit_FirstDate.EditValue = ProAnbarData.FirstDate;
      textEdit_P_Country.EditValue = ProAnbarData.TheProduct.P_Country;
      textEdit_Makan.EditValue = ProAnbarData.TheProduct.Makan;

      checkEdit_IsActive.Checked = ProAnbarData.TheProduct.IsActive;
      spinEdit_SortCode.Value = ProAnbarData.TheProduct.SortCode;

      checkEdit_Tarazoee.Checked = ProAnbarData.TheProduct.Tarazoee;

      // WeightUnit 0 selects index 0 and any other value, such as 2, selects index 1.
      if (ProAnbarData.TheProduct.WeightUnit == 0)
        radioGroup_WeightUnit.SelectedIndex = 0;
      else
        radioGroup_WeightUnit.SelectedIndex = 1;

      // The scale-barcode label, box and both buttons are enabled only for index 1 and disabled
      // for index 0.
      switch (radioGroup_WeightUnit.SelectedIndex)
      {
        case 0:
          labelControl_BarcodeForScale.Enabled = false;
          textEdit_BarcodeForScale.Enabled = false;
          simpleButton_BarcodeForScale.Enabled = false;
          simpleButton_ManualEAN13.Enabled = false;
          break;
        case 1:
          labelControl_BarcodeForScale.Enabled = true;
          textEdit_BarcodeForScale.Enabled = true;
          simpleButton_BarcodeForScale.Enabled = true;
          simpleButton_ManualEAN13.Enabled = true;
          break;
      }

      textEdit_BarcodeForScale.EditValue = ProAnbarData.TheProduct.BarcodeForScale;
      spinEdit_Plu_No.Value = ProAnbarData.TheProduct.PluNo;
      // PagePLU is used directly as the combo index, so it must fall within the combo's item
      // range.
      comboBoxEdit_PagePLU.SelectedIndex = ProAnbarData.TheProduct.PagePLU;
      spinEdit_PLUKey.Value = ProAnbarData.TheProduct.PLUKey;
      checkEdit_ForFishPrinting.Checked = ProAnbarData.TheProduct.ForFishPrinting;

      textEdit_Description.EditValue = ProAnbarData.TheProduct.Description;

      // Maps PlaceId 1 to index 0, 2 to index 1, and any other value, null included, to index 2.
      if (ProAnbarData.TheProduct.PlaceId == 1)
        radioGroup_Kitchen.SelectedIndex = 0;
      else if (ProAnbarData.TheProduct.PlaceId == 2)
        radioGroup_Kitchen.SelectedIndex = 1;
      else
        radioGroup_Kitchen.SelectedIndex = 2;

      // Only disables; when PlaceId is 2 the lookup keeps whatever Enabled state it already had.
      if (ProAnbarData.TheProduct.PlaceId != 2)
        lookUpEdit_Kitchen.Enabled = false;
      var KitchenDataSet = new DataSet();
      KitchenDataSet = m_KitchenDA.FindAllKitchen("");
      lookUpEdit_Kitchen.Properties.DataSource = KitchenDataSet.Tables["Kitchen"];
      lookUpEdit_Kitchen.Properties.DisplayMember = "KitchenName";
      lookUpEdit_Kitchen.Properties.ValueMember = "KitchenId";
      // A null KitchenId leaves the kitchen lookup's current value untouched.
      if (ProAnbarData.TheProduct.KitchenId != null)
        lookUpEdit_Kitchen.EditValue = (int)ProAnbarData.TheProduct.KitchenId;


      var CountyDS = new DataSet();
      CountyDS = m_CountryDA.FindAllCountry(" ");
      // With an empty country table, one default row with code "1" is inserted and the table
      // reloaded, so Rows[0] below has a row to read.
      if (CountyDS.Tables["Country"].Rows.Count == 0)
      {
        var Country = new CountryDATA();
        Country.CountryName = Convert.ToString("ایران");
        Country.CountryCode = "1";
        m_CountryDA.Insert(Country);
        CountyDS = m_CountryDA.FindAllCountry(" ");
      }
      lookUpEdit_Country.Properties.DataSource = CountyDS.Tables["Country"];
      lookUpEdit_Country.Properties.DisplayMember = "CountryName";
      lookUpEdit_Country.Properties.ValueMember = "CountryId";
      // A CountryId of zero or less falls back to the first country row.
      if (ProAnbarData.TheProduct.CountryId > 0)
      {
        lookUpEdit_Country.EditValue = ProAnbarData.TheProduct.CountryId;
      }
      else
      {
        lookUpEdit_Country.EditValue = CountyDS.Tables["Country"].Rows[0]["CountryId"];
      }


      var BrandDS = new DataSet();
      BrandDS = m_BrandDA.FindAllBrand("");
      lookUpEdit_Brand.Properties.DataSource = BrandDS.Tables["Brand"];
      lookUpEdit_Brand.Properties.DisplayMember = "BrandName";
      lookUpEdit_Brand.Properties.ValueMember = "BrandId";
      // A BrandId of zero or less leaves the brand lookup unset.
      if (ProAnbarData.TheProduct.BrandId > 0)
      {
        lookUpEdit_Brand.EditValue = ProAnbarData.TheProduct.BrandId;
      }

      textEdit_TaminkonandehBarcode.EditValue = ProAnbarData.TheProduct.TaminkonandehBarcode;
      textEdit_TaminKonandeh.EditValue = ProAnbarData.TheProduct.Taminkonandehcode;
      textEdit_PhiTolidKonandeh.EditValue = ProAnbarData.TheProduct.PhiTolidKonandeh;
      textEdit_TolidKonandehSoodPercent.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.TolidKonandehSoodPercent.ToString());
      textEdit_KhordehForoshiSoodPercent.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData.TheProduct.KhordehForoshiSoodPercent.ToString());

      // The product's group cannot be changed while editing; both lookups are locked after their
      // values are set.
      lookUpEdit_MainGroup.Enabled = false;
      lookUpEdit_SubGroup.Enabled = false;

      checkEdit_Personeli.Checked = ProAnbarData.TheProduct.Personeli;
      checkEdit_HasOtherKitchen.Checked = ProAnbarData.TheProduct.HasOtherKitchen;
      // The other-kitchen list is filled only when HasOtherKitchen is checked and a kitchen is
      // selected; it lists every kitchen except that one, built by putting the integer id into the
      // WHERE text.
      if (checkEdit_HasOtherKitchen.Checked)
      {
        if (lookUpEdit_Kitchen.EditValue != null)
        {
          var OtherKitchenDataSet = new DataSet();
          OtherKitchenDataSet = m_KitchenDA.FindAllKitchen(" WHERE ( KitchenId !=" + Convert.ToInt32(lookUpEdit_Kitchen.EditValue) + ") ");
          lookUpEdit_OtherKitchenId.Properties.DataSource = OtherKitchenDataSet.Tables["Kitchen"];
          lookUpEdit_OtherKitchenId.Properties.DisplayMember = "KitchenName";
          lookUpEdit_OtherKitchenId.Properties.ValueMember = "KitchenId";
          OtherKitchenDataSet = null;
          lookUpEdit_OtherKitchenId.EditValue = ProAnbarData.TheProduct.OtherKitchenId;
        }
      }

      #region SarfaslMortabet

      // Lists sarfasl rows in groups 7 or 9 whose Col_Code is not empty and whose Moien_Code and
      // Tafzili_Code are empty; the value is chosen later, after RefreshGridOtherPrice.
      var SarfaslList = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where (dbo.Sarfasl.GroupsId=7 OR dbo.Sarfasl.GroupsId=9) AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
      lookUpEdit_SarfaslMortabet.Properties.DataSource = SarfaslList;
      lookUpEdit_SarfaslMortabet.Properties.DisplayMember = "SarfaslName";
      lookUpEdit_SarfaslMortabet.Properties.ValueMember = "SarfaslId";

      #endregion

      #region ProductAgeGroup

      var ds = m_ProductAgeGroupDA.FindAllProductAgeGroup();
      // A placeholder row with id 0 is inserted first, so a null ProductAgeGroupId can be shown as
      // 0 below.
      var dr = ds.Tables["ProductAgeGroup"].NewRow();
      dr["ProductAgeGroupId"] = 0;
      dr["ProductAgeGroupName"] = "نامشخص";
      ds.Tables["ProductAgeGroup"].Rows.InsertAt(dr, 0);
      lookUpEdit_ProductAgeGroup.Properties.DataSource = ds.Tables["ProductAgeGroup"];
      lookUpEdit_ProductAgeGroup.Properties.DisplayMember = "ProductAgeGroupName";
      lookUpEdit_ProductAgeGroup.Properties.ValueMember = "ProductAgeGroupId";

      if (ProAnbarData.TheProduct.ProductAgeGroupId == null)
        lookUpEdit_ProductAgeGroup.EditValue = 0;
      else
        lookUpEdit_ProductAgeGroup.EditValue = ProAnbarData.TheProduct.ProductAgeGroupId.Value;

      #endregion

      RefreshGridOtherPrice();

      // If no sarfasl matches SarfaslIdForKhadamat, the lookup stays empty and the user is shown a
      // message asking to define it.
      var theSarfaslDATA = m_SarfaslDA.GetByIdByDapper(ProductAnbar_Data.TheProduct.SarfaslIdForKhadamat);
      if (theSarfaslDATA != null)
      {
        lookUpEdit_SarfaslMortabet.EditValue = theSarfaslDATA.SarfaslId;
      }
      else
      {
        XtraMessageBox.Show(this, "سرفصل مرتبط به کار خدماتی را تعریف نمایید");
      }

      checkEdit_AccessInSite.Checked = ProAnbarData.AccessInSite;
      // On a "MainServer" kit, a product that already has a non-blank code gets a read-only code
      // box with its code button hidden and disabled; a blank code stays editable.
      if (SplashForm._Kit.IndexOf("MainServer", StringComparison.Ordinal) > 0 && Convert.ToString(textEdit_ProductCode.EditValue).Trim() != "")
      {
        textEdit_ProductCode.ReadOnly = true;
        simpleButton_ProductCode.Visible = false;
        simpleButton_ProductCode.Enabled = false;
      }

      // Puts focus on the product name box when loading ends.
      textEdit_ProductName.Select();
    }
  }
}
