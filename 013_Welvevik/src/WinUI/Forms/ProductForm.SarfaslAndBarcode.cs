/*
 * Supplies the product form's click and change handlers for picking Sarfasl records, reloading the
 * Country and Brand lookups, and managing the scale barcode. The Sarfasl pickers each open a
 * DynamicSearchList with a fixed filter and copy the chosen record's name and code into a pair of
 * text boxes. The barcode handlers either build a 13-digit EAN code through CommonDA or register
 * the typed code as an extra product code after duplicate checks. checkEdit_Tarazoee and
 * radioGroup_WeightUnit together decide which scale controls are enabled, and NewMode always keeps
 * the "define in other codes" button hidden.
 */
#region USING
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using System.Data;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using System.Collections.Generic;
using Welvevik.WinUI.List;
using System.Collections;
using Welvevik.MODEL.DATA;
#endregion USING
namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        #region MyRegion
        /// <summary>
        /// Data-access objects are created once per form instance and shared by all handlers in
        /// this part of the class; none of them is recreated per click.
        /// </summary>
        private ProductDA m_ProductDA = new ProductDA();
        Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
        ProductCodeDA m_ProductCodeDA = new ProductCodeDA();
        CommonDA m_CommonDA=new CommonDA();
        SarfaslDA m_SarfaslDA = new SarfaslDA();
        CountryDA m_CountryDA = new CountryDA();
        BrandDA m_BrandDA = new BrandDA();

        #region سرفصل کن نتوکه است
        /// <summary>
        /// Chooses which Sarfasl window to open from HomePageForm.TAG_CODE and shows it modally;
        /// nothing is read back from the dialog here.
        /// </summary>
        private void simpleButton_Sarfasl_Click(object sender, EventArgs e)
        {
            try
            {
                // Codes "10", "11", "20" and "21" open SarfaslSimpleForm, and codes "12", "13",
                // "19", "22", "23" and "29" open SarfaslList(false, 0). Any other code, including
                // null, matches no case, so the click does nothing.
                switch (HomePageForm.TAG_CODE)
                {
                    case "10":
                    case "11":
                        {
                            SarfaslSimpleForm form = new SarfaslSimpleForm();
                            form.ShowDialog();
                            break;
                        }
                    case "12":
                    case "13":
                    case "19":
                        {
                            Welvevik.WinUI.List.SarfaslList form2 = new Welvevik.WinUI.List.SarfaslList(false , 0);                            
                            form2.ShowDialog();
                            break;
                        }
                    case "20":
                    case "21":
                        {
                            SarfaslSimpleForm form3 = new SarfaslSimpleForm();
                            form3.ShowDialog();
                            break;
                        }
                    case "22":
                    case "23":
                    case "29":
                        {
                            Welvevik.WinUI.List.SarfaslList form3 = new Welvevik.WinUI.List.SarfaslList(false , 0);
                            form3.ShowDialog();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while constructing or showing the dialog is reduced to its
                // message in a box owned by this form, so the click never propagates an error.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion سرفصل کن نتوکه است

        #region سرفصل برای ضایعات 
        /// <summary>
        /// Lets the user pick a Sarfasl row and stores its name and code in the Zayeat text boxes.
        /// The same flow is repeated for Masrafi, Forosh, Kharid, BarForosh and BarKharid; only the
        /// filter and the target controls differ.
        /// </summary>
        private void simpleButton_SarfaslForZayeat_Click(object sender, EventArgs e)
        {
            // The filter keeps only rows with Eccense_GroupId 1, a non-empty Col_Code and empty
            // Moien_Code and Tafzili_Code. It is a raw SQL fragment handed to DynamicSearchList,
            // so its leading space and "where" keyword are part of the text that list expects.
            string StrWhere = " where dbo.Sarfasl.Eccense_GroupId=1 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ";
            // The first argument is the label text with its last character removed, so for a label
            // reading "Abc:" the list receives "Abc". An empty label text would make Substring
            // throw. The remaining arguments name the id column, the code column and its caption,
            // and the name column and its caption.
            DynamicSearchList SearchList = new DynamicSearchList(this.labelControl_SarfaslNameForZayeat.Text.Substring(0, this.labelControl_SarfaslNameForZayeat.Text.Length - 1), StrWhere, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (SearchList.ShowDialog() == DialogResult.OK)
            {
                // An OK result alone is not enough: only a positive _ret is treated as a selected
                // SarfaslId, so a zero or negative value leaves both text boxes unchanged.
                if (SearchList._ret > 0)
                {
                    // The row is reloaded by id instead of being read from the search grid, so the
                    // text boxes get the stored SarfaslName and SarfaslCode.
                    SarfaslDATA o = m_SarfaslDA.GetByIdByDapper(SearchList._ret);
                    textEdit_SarfaslForZayeat.EditValue = o.SarfaslName;
                    textEdit_SarfaslCodeValueForZayeat.EditValue = o.SarfaslCode;
                }
            }
        }
        #endregion سرفصل برای ضایعات 

        #region سرفصل برای مصرفی
        /// <summary>
        /// Same pick-and-fill flow as the Zayeat button, with an identical filter, writing into the
        /// Masrafi text boxes.
        /// </summary>
        private void simpleButton_SarfaslForMasrafi_Click(object sender, EventArgs e)
        {
            string StrWhere = " where dbo.Sarfasl.Eccense_GroupId=1 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ";
            DynamicSearchList SearchList = new DynamicSearchList(this.labelControl_SarfaslNameForMasrafi.Text.Substring(0, this.labelControl_SarfaslNameForMasrafi.Text.Length - 1), StrWhere, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (SearchList.ShowDialog() == DialogResult.OK)
            {
                if (SearchList._ret > 0)
                {
                    SarfaslDATA o = m_SarfaslDA.GetByIdByDapper(SearchList._ret);
                    textEdit_SarfaslForMasrafi.EditValue = o.SarfaslName;
                    textEdit_SarfaslCodeValueForMasrafi.EditValue = o.SarfaslCode;
                }
            }
        }
        #endregion سرفصل برای مصرفی

        #region سرفصل برای فروش
        /// <summary>
        /// Same flow for Forosh. Its filter selects by GroupsId 9 and does not test Col_Code or
        /// Eccense_GroupId.
        /// </summary>
        private void simpleButton_SarfaslForForosh_Click(object sender, EventArgs e)
        {
            // Kharid uses GroupsId 8, BarForosh 11 and BarKharid 10 in the same filter shape.
            string StrWhere = " where  dbo.Sarfasl.GroupsId=9 AND Moien_Code='' AND Tafzili_Code='' ";
            DynamicSearchList SearchList = new DynamicSearchList(this.labelControl_SarfaslNameForForosh.Text.Substring(0, this.labelControl_SarfaslNameForForosh.Text.Length - 1), StrWhere, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (SearchList.ShowDialog() == DialogResult.OK)
            {
                if (SearchList._ret > 0)
                {
                    SarfaslDATA o = m_SarfaslDA.GetByIdByDapper(SearchList._ret);
                    textEdit_SarfaslForForosh.EditValue = o.SarfaslName;
                    textEdit_SarfaslCodeValueForForosh.EditValue = o.SarfaslCode;
                }
            }
        }
        #endregion سرفصل برای فروش

        #region سرفصل برای خرید
        /// <summary>
        /// Fills the Kharid text boxes from the picked Sarfasl row; a cancelled dialog or a
        /// non-positive _ret leaves them as they were.
        /// </summary>
        private void simpleButton_SarfaslForKharid_Click(object sender, EventArgs e)
        {
            string StrWhere = " where  dbo.Sarfasl.GroupsId=8 AND Moien_Code='' AND Tafzili_Code='' ";
            DynamicSearchList SearchList = new DynamicSearchList(this.labelControl_SarfaslNameForKharid.Text.Substring(0, this.labelControl_SarfaslNameForKharid.Text.Length - 1), StrWhere, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (SearchList.ShowDialog() == DialogResult.OK)
            {
                if (SearchList._ret > 0)
                {
                    SarfaslDATA o = m_SarfaslDA.GetByIdByDapper(SearchList._ret);
                    textEdit_SarfaslForKharid.EditValue = o.SarfaslName;
                    textEdit_SarfaslCodeValueForKharid.EditValue = o.SarfaslCode;
                }
            }
        }
        #endregion سرفصل برای خرید

        #region سرفصل برای بارفروش
        /// <summary>
        /// Fills the BarForosh text boxes from the picked Sarfasl row, with the same OK and
        /// positive-id checks.
        /// </summary>
        private void simpleButton_SarfaslForBarForosh_Click(object sender, EventArgs e)
        {
            string StrWhere = " where  dbo.Sarfasl.GroupsId=11 AND Moien_Code='' AND Tafzili_Code='' ";
            DynamicSearchList SearchList = new DynamicSearchList(this.labelControl_SarfaslNameForBarForosh.Text.Substring(0, this.labelControl_SarfaslNameForBarForosh.Text.Length - 1), StrWhere, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (SearchList.ShowDialog() == DialogResult.OK)
            {
                if (SearchList._ret > 0)
                {
                    SarfaslDATA o = m_SarfaslDA.GetByIdByDapper(SearchList._ret);
                    textEdit_SarfaslForBarForosh.EditValue = o.SarfaslName;
                    textEdit_SarfaslCodeValueForBarForosh.EditValue = o.SarfaslCode;
                }
            }
        }
        #endregion سرفصل برای بارفروش

        #region سرفصل برای بارخرید
        /// <summary>
        /// Fills the BarKharid text boxes from the picked Sarfasl row, with the same OK and
        /// positive-id checks.
        /// </summary>
        private void simpleButton_SarfaslForBarKharid_Click(object sender, EventArgs e)
        {
            string StrWhere = " where  dbo.Sarfasl.GroupsId=10 AND Moien_Code='' AND Tafzili_Code='' ";
            DynamicSearchList SearchList = new DynamicSearchList(this.labelControl_SarfaslNameForBarKharid.Text.Substring(0, this.labelControl_SarfaslNameForBarKharid.Text.Length - 1), StrWhere, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (SearchList.ShowDialog() == DialogResult.OK)
            {
                if (SearchList._ret > 0)
                {
                    SarfaslDATA o = m_SarfaslDA.GetByIdByDapper(SearchList._ret);
                    textEdit_SarfaslForBarKharid.EditValue = o.SarfaslName;
                    textEdit_SarfaslCodeValueForBarKharid.EditValue = o.SarfaslCode;
                }
            }
        }
        #endregion سرفصل برای بارخرید

        #region کشور
        private void simpleButton_Country_Click(object sender, EventArgs e)
        {
            CountryButtonClick();
        }
        private void lookUpEdit_Country_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Opens CountryList and then rebuilds lookUpEdit_Country from a fresh FindAllCountry("")
        /// call in both outcomes. Any country added or edited in the list therefore appears without
        /// reopening the product form.
        /// </summary>
        private void CountryButtonClick()
        {
            // The using statement covers the whole if/else, so the list form is disposed only
            // after Country_Data has been read in the OK branch.
            using (CountryList CountryListForm = new CountryList(true))
            if (CountryListForm.ShowDialog() == DialogResult.OK)
            {
                // The empty-string argument is the filter passed to FindAllCountry; the result
                // must contain a table named "Country" with CountryName and CountryId columns, or
                // the lookup binding fails.
                DataSet FindCountry = m_CountryDA.FindAllCountry("");
                lookUpEdit_Country.Properties.DataSource = FindCountry.Tables["Country"];
                lookUpEdit_Country.Properties.DisplayMember = "CountryName";
                lookUpEdit_Country.Properties.ValueMember = "CountryId";
                // After OK, the country chosen in the list is selected only if the table has rows
                // and the returned CountryId is positive. Otherwise the lookup is cleared rather
                // than left on its old value.
                if (FindCountry.Tables["Country"].Rows.Count > 0 && CountryListForm.Country_Data.CountryId > 0)
                {
                    lookUpEdit_Country.EditValue = CountryListForm.Country_Data.CountryId;
                }
                else
                {
                    lookUpEdit_Country.EditValue = null;
                }
                FindCountry = null;
            }
            else
            {
                // On Cancel or any non-OK result, the lookup is rebuilt the same way but the first
                // row's CountryId is selected, so the previous selection is replaced, not kept.
                DataSet FindCountry = m_CountryDA.FindAllCountry("");
                lookUpEdit_Country.Properties.DataSource = FindCountry.Tables["Country"];
                lookUpEdit_Country.Properties.DisplayMember = "CountryName";
                lookUpEdit_Country.Properties.ValueMember = "CountryId";
                // With an empty Country table, EditValue becomes null instead of indexing Rows[0].
                if (FindCountry.Tables["Country"].Rows.Count > 0)
                {
                    lookUpEdit_Country.EditValue = FindCountry.Tables["Country"].Rows[0]["CountryId"];
                }
                else
                {
                    lookUpEdit_Country.EditValue = null;
                }
                FindCountry = null;
            }
        }
        #endregion کشور

        #region برند
        private void simpleButton_Brand_Click(object sender, EventArgs e)
        {
            BrandButtonClick();
        }
        private void lookUpEdit_Brand_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Mirrors CountryButtonClick for brands. After OK it selects the returned BrandId when
        /// that id is positive and the "Brand" table is non-empty; after Cancel it selects the
        /// first row's BrandId, and it clears the value when no rows exist.
        /// </summary>
        private void BrandButtonClick()
        {
            using (BrandList BrandListForm = new BrandList(true))
            if (BrandListForm.ShowDialog() == DialogResult.OK)
            {
                DataSet FindBrand = m_BrandDA.FindAllBrand("");
                lookUpEdit_Brand.Properties.DataSource = FindBrand.Tables["Brand"];
                lookUpEdit_Brand.Properties.DisplayMember = "BrandName";
                lookUpEdit_Brand.Properties.ValueMember = "BrandId";
                if (FindBrand.Tables["Brand"].Rows.Count > 0 && BrandListForm.Brand_Data.BrandId > 0)
                {
                    lookUpEdit_Brand.EditValue = BrandListForm.Brand_Data.BrandId;
                }
                else
                {
                    lookUpEdit_Brand.EditValue = null;
                }
                FindBrand = null;
            }
            else
            {
                DataSet FindBrand = m_BrandDA.FindAllBrand("");
                lookUpEdit_Brand.Properties.DataSource = FindBrand.Tables["Brand"];
                lookUpEdit_Brand.Properties.DisplayMember = "BrandName";
                lookUpEdit_Brand.Properties.ValueMember = "BrandId";
                if (FindBrand.Tables["Brand"].Rows.Count > 0)
                {
                    lookUpEdit_Brand.EditValue = FindBrand.Tables["Brand"].Rows[0]["BrandId"];
                }
                else
                {
                    lookUpEdit_Brand.EditValue = null;
                }
                FindBrand = null;
            }
        }
        #endregion برند

        #region تغییر واحد وزن
        /// <summary>
        /// Index 0 disables all scale-barcode controls and index 1 enables them. Any other index,
        /// such as -1 when nothing is selected, matches no case and leaves their state unchanged.
        /// </summary>
        private void radioGroup_WeightUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (radioGroup_WeightUnit.SelectedIndex)
            {
                case 0:
                    {
                        labelControl_BarcodeForScale.Enabled = false;
                        textEdit_BarcodeForScale.Enabled = false;
                        simpleButton_DefineInSayerCodeha.Visible = false;
                        simpleButton_BarcodeForScale.Enabled = false;
                        simpleButton_ManualEAN13.Enabled = false;
                    }
                    break;
                case 1:
                    {
                        labelControl_BarcodeForScale.Enabled = true;
                        textEdit_BarcodeForScale.Enabled = true;
                        simpleButton_DefineInSayerCodeha.Visible = true;
                        simpleButton_BarcodeForScale.Enabled = true;
                        simpleButton_ManualEAN13.Enabled = true;
                    }
                    break;
            }
            // Runs after the switch so it overrides case 1: in new mode the define-in-other-codes
            // button is hidden whatever unit is chosen.
            if (NewMode == true)
            {
                simpleButton_DefineInSayerCodeha.Visible = false;
            }
        }
        #endregion تغییر واحد وزن

        #region بارکد تولید شود با مشخصات کالا
        /// <summary>
        /// Generates a scale barcode from the product's main and sub group. Nothing happens unless
        /// both group lookups have a value, and Convert.ToInt32 requires those values to be
        /// numeric.
        /// </summary>
        private void simpleButton_BarcodeForScale_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                // In new mode there is no product id yet, so the two-argument RetAutoProductCode
                // overload is used. In edit mode ProductAnbar_Data.ProductId is also passed.
                if (NewMode == true)
                {
                    string BackZero = m_ProductDA.RetAutoProductCode(Convert.ToInt32(lookUpEdit_MainGroup.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                    textEdit_BarcodeForScale.EditValue = m_CommonDA.CreateEAN13Barcode(BackZero);
                }
                else
                {
                    // Either way the returned string is handed to CreateEAN13Barcode, and its
                    // result replaces whatever was typed in textEdit_BarcodeForScale.
                    string BackZero = m_ProductDA.RetAutoProductCode(ProductAnbar_Data.ProductId, Convert.ToInt32(lookUpEdit_MainGroup.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                    textEdit_BarcodeForScale.EditValue = m_CommonDA.CreateEAN13Barcode(BackZero);
                }

            }
        }
        #endregion بارکد تولید شود با مشخصات کالا

        #region کد دستی 13رقمی
        /// <summary>
        /// Turns a user-typed code into a 13-digit EAN code through CreateEAN13Barcode. An empty or
        /// whitespace-only entry is rejected with a warning first.
        /// </summary>
        private void simpleButton_ManualEAN13_Click(object sender, EventArgs e)
        {
            //12 رقمش انجام شود ادامه را خودکار تولید کرده 
            if (Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim() == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی \n\nمقداری در قسمت بارکد وارد نشده است", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // The limit is on the trimmed text length, not on digits only. For example,
            // "123456789012" (12 characters) is converted, while a 13-character entry gets the "at
            // most 12" warning and is left unchanged.
            if (Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim().Length <= 12)
            {
                textEdit_BarcodeForScale.EditValue = m_CommonDA.CreateEAN13Barcode(Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim());
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی \n\nجهت تولید کد 13 رقمی دستی ، تعداد ارقام کد وارد شده در قسمت بارکد ، باید حداکثر 12 رقم باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion کد دستی 13رقمی

        #region معرفی بارکد در کدهای سایر کالا ها
        /// <summary>
        /// Adds the scale barcode as an extra code of the current product (AnbarId, ProductId). It
        /// first checks whether the code already appears anywhere, and asks before inserting a
        /// duplicate.
        /// </summary>
        private void simpleButton_DefineInSayerCodeha_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim() == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی \n\nمقداری در قسمت بارکد وارد نشده است", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // ProductAnbar_Data must be loaded here, since both AnbarId and ProductId come from
            // it; NewMode keeps this button hidden, so it is only reachable for an existing
            // product.
            ProductCodeDATA Data = new ProductCodeDATA();
            string BackZero = Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim();
            Data.AnbarId = ProductAnbar_Data.AnbarId;
            Data.ProductId = ProductAnbar_Data.ProductId;
            Data.ProductCode = BackZero;

            // The three lookups cover the product table, the product-codes table and the Pro_UOM
            // table. A non-zero result is later passed to GetByIdByDapper as a product id, so it
            // names the product where the code was found.
            int Return1 = m_ProductDA.FindProductCodesInProductTable(Data.ProductCode, Data.ProductId);
            int Return2 = m_ProductCodeDA.FindProductCodesInProductCodesTable(Data.ProductCode, Data.ProductId);
            int Return3 = m_Pro_UOMDA.FindProductCodesInProUOMTable(Data.ProductCode, Data.ProductId);
            // If none of the stored tables reports a match, the code is checked against this
            // product's own unsaved state. A hit there sets the matching ReturnN to this product's
            // id, so the duplicate prompt names the current product.
            if (Return1 == 0 && Return2 == 0 && Return3 == 0)
            {
                // A match with the product's main ProductCode is reported as a main-details
                // duplicate through Return1.
                if (Data.ProductCode == ProductAnbar_Data.TheProduct.ProductCode && Data.ProductCode.Trim() != string.Empty)
                {
                    Return1 = ProductAnbar_Data.ProductId;
                }
                else
                {
                    // Otherwise the rows currently in the other-codes grid are scanned, which
                    // catches codes added in this session but possibly not yet saved.
                    for (int i = 0; i < gridView_SayerCodeha.DataRowCount; i++)
                    {
                        if (Convert.ToString(gridView_SayerCodeha.GetRowCellValue(i, "ProductCode")) == Data.ProductCode && Data.ProductCode.Trim() != string.Empty)
                        {
                            Return2 = ProductAnbar_Data.ProductId;
                            break;
                        }

                    }
                    // Only when the grid has no match are this product's Pro_UOM rows loaded and
                    // compared, and a hit there is reported through Return3.
                    if (Return2 == 0)
                    {
                        IList<Pro_UOMDTO> ProUOMDTO = m_Pro_UOMDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                        for (int i = 0; i < ProUOMDTO.Count; i++)
                        {
                            if (ProUOMDTO[i].ProductCode == Data.ProductCode && Data.ProductCode.Trim() != string.Empty)
                            {
                                Return3 = ProductAnbar_Data.ProductId;
                                break;
                            }

                        }
                    }
                }
                // If every check is still zero, the code is inserted with no prompt. All three
                // ReturnN stay zero, so none of the prompts below run.
                if (Return1 == 0 && Return2 == 0 && Return3 == 0)
                {
                    m_ProductCodeDA.Insert(Data);
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "معرفی بارکد در سایر کدها ، انجام شد");
                }
            }
            // The prompts are checked in a fixed order (main details, other codes, sub-units), and
            // each one returns. So when several sources match, only the first is reported. Yes
            // inserts the code anyway; No inserts nothing.
            if (Return1 > 0)
            {
                ProductData ProductDATA = m_ProductDA.GetByIdByDapper(Return1);
                if (DevExpress.XtraEditors.XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت مشخصات اصلی در کالای   " + ProductDATA.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    m_ProductCodeDA.Insert(Data);
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "معرفی بارکد در سایر کدها ، انجام شد");
                }
                return;
            }

            // Reached only when Return1 is zero. It reports a match in the other-codes source, and
            // the message names the owning product loaded by Return2.
            if (Return2 > 0)
            {
                ProductData ProductDATA = m_ProductDA.GetByIdByDapper(Return2);
                if (DevExpress.XtraEditors.XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت سایر کدها در کالای   " + ProductDATA.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    m_ProductCodeDA.Insert(Data);
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "معرفی بارکد در سایر کدها ، انجام شد");
                }
                return;
            }

            // Reached only when Return1 and Return2 are zero; this reports a match in the sub-unit
            // (Pro_UOM) source.
            if (Return3 > 0)
            {
                ProductData ProductDATA = m_ProductDA.GetByIdByDapper(Return3);
                if (DevExpress.XtraEditors.XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت واحدهای فرعی در کالای   " + ProductDATA.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    m_ProductCodeDA.Insert(Data);
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "معرفی بارکد در سایر کدها ، انجام شد");
                }
                return;
            }
        }
        #endregion معرفی بارکد در کدهای سایر کالا ها
        #endregion 
        /// <summary>
        /// Enables or disables every scale setting together with checkEdit_Tarazoee, so the PLU
        /// fields, PLU page, section and weight unit follow the checkbox.
        /// </summary>
        private void checkEdit_Tarazoee_CheckedChanged(object sender, EventArgs e)
        {
            groupControl_Scale.Enabled = checkEdit_Tarazoee.Checked;
            radioGroup_WeightUnit.Enabled = checkEdit_Tarazoee.Checked;
            labelControl_Plu_No.Enabled = checkEdit_Tarazoee.Checked;
            spinEdit_Plu_No.Enabled = checkEdit_Tarazoee.Checked;
            labelControl_PLUKey.Enabled = checkEdit_Tarazoee.Checked;
            spinEdit_PLUKey.Enabled = checkEdit_Tarazoee.Checked;
            labelControl_PagePLU.Enabled = checkEdit_Tarazoee.Checked;
            comboBoxEdit_PagePLU.Enabled = checkEdit_Tarazoee.Checked;
            labelControl_SectionOfDibal.Enabled = checkEdit_Tarazoee.Checked;
            spinEdit_SectionOfDibal.Enabled = checkEdit_Tarazoee.Checked;
            // The barcode controls need both conditions: scale enabled and weight unit index 1.
            // Unchecking therefore disables them even if index 1 is still selected.
            if (checkEdit_Tarazoee.Checked && radioGroup_WeightUnit.SelectedIndex == 1)
            {
                labelControl_BarcodeForScale.Enabled = true;
                textEdit_BarcodeForScale.Enabled = true;
                simpleButton_DefineInSayerCodeha.Visible = true;
                simpleButton_BarcodeForScale.Enabled = true;
                simpleButton_ManualEAN13.Enabled = true;
            }
            else
            {
                labelControl_BarcodeForScale.Enabled = false;
                textEdit_BarcodeForScale.Enabled = false;
                simpleButton_DefineInSayerCodeha.Visible = false;
                simpleButton_BarcodeForScale.Enabled = false;
                simpleButton_ManualEAN13.Enabled = false;
            }
            if (NewMode == true)
            {
                simpleButton_DefineInSayerCodeha.Visible = false;
            }

            // Unchecking also resets the weight unit to index 0 and sets PLU key, PLU number and
            // section to 0. A product no longer marked as a scale item does not keep old scale
            // values.
            if (checkEdit_Tarazoee.Checked == false)
            {
                radioGroup_WeightUnit.SelectedIndex = 0;
                spinEdit_PLUKey.Value = 0;
                spinEdit_Plu_No.Value = 0;
                spinEdit_SectionOfDibal.Value = 0;
            }
        }

    }
}
