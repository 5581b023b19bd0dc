/*
 * Handles the order form's lookup and input events. It fills the product lookup either from
 * production formulas of kind 'T' or from the products held in the selected warehouse and
 * subgroup. It also sets the captions and hidden columns of each lookup's dropdown when it opens,
 * limits several text boxes to digits, and resolves a typed customer code to a customer. It runs
 * the header buttons and renumbers the order when its type radio changes. State is shared through
 * the form's lookups and fields such as NewMode, _mySefareshChapData and the _Old... values kept
 * for an order being edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Management;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Opens the product picker only while the product lookup is enabled, so a locked order
        /// cannot have its product changed through this button.
        /// </summary>
        private void simpleButton_Product_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Product.Enabled == true)
                ProductButtonClick();
        }

        void ProductButtonClick()
        {
            // There are two sources for the product list. With the production-formula box checked,
            // the lookup lists formulas of kind 'T' keyed by ProductId. Otherwise it lists the
            // products in the chosen warehouse and subgroup.
            if (checkEdit_HasTolidFormula.Checked == true)
            {
                // The formula list opens as a modal dialog for kind "T". When it returns OK, its
                // myTolidFormula field holds the picked formula, or null if none was picked.
                Welvevik.WinUI.List.TolidFormulaList frmTolidFormulaList = new Welvevik.WinUI.List.TolidFormulaList(true, "T");
                if (frmTolidFormulaList.ShowDialog() == DialogResult.OK)
                {
                    TolidFormulaDATA myTolidFormulaData = frmTolidFormulaList.myTolidFormula;
                    DataSet ds = new DataSet();
                    // The full kind-'T' formula list is reloaded before any value is set, so the
                    // lookup already holds the row that EditValue will point to. Because
                    // ValueMember is ProductId, EditValue must be a product id and not a formula
                    // id.
                    ds = m_TolidFormulaDA.FindAllFormulaId('T');
                    lookUpEdit_Product.Properties.DataSource = ds.Tables["TolidFormula"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    // A picked formula wins. When none came back, the first row is selected, and
                    // an empty table clears the lookup.
                    if (ds.Tables["TolidFormula"].Rows.Count > 0)
                    {
                        if (myTolidFormulaData != null)
                        {
                            lookUpEdit_Product.EditValue = myTolidFormulaData.ProductId;
                        }
                        else
                        {
                            lookUpEdit_Product.EditValue = ds.Tables["TolidFormula"].Rows[0]["ProductId"];
                        }
                    }
                    else
                        lookUpEdit_Product.EditValue = null;
                }
                else
                {
                    // Even when the dialog is cancelled, the list is refreshed and the first
                    // formula's product is selected. For example, with rows for products 12 and 40
                    // the lookup shows product 12.
                    DataSet ds = new DataSet();
                    ds = m_TolidFormulaDA.FindAllFormulaId('T');
                    lookUpEdit_Product.Properties.DataSource = ds.Tables["TolidFormula"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    if (ds.Tables["TolidFormula"].Rows.Count > 0)
                    {
                        lookUpEdit_Product.EditValue = ds.Tables["TolidFormula"].Rows[0]["ProductId"];
                    }
                    else
                        lookUpEdit_Product.EditValue = null;
                }
            }
            else//if Has No Tolid Formula
            {
                // Without both a warehouse and a subgroup there is nothing to query, so the button
                // does nothing at all in that case.
                if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
                {
                    // The product list opens as a modal dialog. After OK, its
                    // myProductAnbar_DataList holds the chosen product-in-warehouse rows.
                    Welvevik.WinUI.List.ProductsList frmProducts = new Welvevik.WinUI.List.ProductsList(true, 'K', "ProductName", "");
                    if (frmProducts.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        DataSet ds = new DataSet();
                        // The new data source uses the warehouse and subgroup selected before the
                        // dialog opened, not the ones of the product that was picked in it.
                        ds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                        lookUpEdit_Product.Properties.DataSource = ds.Tables["Product_Anbar"];
                        lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                        lookUpEdit_Product.Properties.ValueMember = "ProductId";
                        ds = null;

                        // Only the first entry of the dialog's selection is used. Each failed
                        // check below shows a message and returns, leaving the lookup with its
                        // refreshed list but its earlier value.
                        if (frmProducts.myProductAnbar_DataList == null || frmProducts.myProductAnbar_DataList.Count == 0)
                        {
                            XtraMessageBox.Show(this, "لیست کالا خالی است");
                            return;
                        }
                        Product_AnbarDATA tmpProductAnbar = frmProducts.myProductAnbar_DataList[0];
                        if (tmpProductAnbar == null)
                        {
                            XtraMessageBox.Show(this, "کالا یافت نشد");
                            return;
                        }
                        // Inactive products are refused. So are rows whose Model holds the
                        // "#*Not_Article*#" marker, which the following message treats as service
                        // work that cannot be entered.
                        if (tmpProductAnbar.TheProduct.IsActive == false)
                        {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + tmpProductAnbar.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (tmpProductAnbar.TheProduct.Model == "#*Not_Article*#")
                        {
                            XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید\n" + tmpProductAnbar.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // The lookups are assigned in cascade order. The main group is set before
                        // the subgroup because lookUpEdit_MainGroup_EditValueChanged, when raised,
                        // replaces the subgroup list and selects its first entry, which would
                        // overwrite a subgroup set earlier.
                        lookUpEdit_Anbar.EditValue = tmpProductAnbar.AnbarId;
                        lookUpEdit_MainGroup.EditValue = tmpProductAnbar.TheProduct.theProductSubGroup.ProductMainGroupId;
                        lookUpEdit_SubGroup.EditValue = tmpProductAnbar.TheProduct.ProductSubGroupId;

                        // The product is set last, by the ProductId of the chosen row, which
                        // matches the lookup's ValueMember.
                        lookUpEdit_Product.EditValue = tmpProductAnbar.ProductId;

                    }
                    else
                    {
                        // On a cancelled dialog the list is reloaded for the current warehouse and
                        // subgroup. Its first product is selected, or the value is cleared when
                        // the warehouse holds none.
                        DataSet ds = new DataSet();
                        ds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                        lookUpEdit_Product.Properties.DataSource = ds.Tables["Product_Anbar"];
                        lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                        lookUpEdit_Product.Properties.ValueMember = "ProductId";
                        if (ds.Tables["Product_Anbar"].Rows.Count > 0)
                        {
                            lookUpEdit_Product.EditValue = ds.Tables["Product_Anbar"].Rows[0]["ProductId"];
                        }
                        else
                            lookUpEdit_Product.EditValue = null;
                        ds = null;
                    }

                }
            }

        }


        /// <summary>
        /// The QueryPopUp handlers rebuild the dropdown's columns from the current data source each
        /// time it opens, then hide the id column and set captions. PopulateColumns yields no
        /// columns when nothing is bound, and the count check skips the renaming in that case.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit myLookUp = sender as LookUpEdit;
            if (myLookUp != null)
            {

                myLookUp.Properties.PopulateColumns();
                if (myLookUp.Properties.Columns.Count > 0)
                {
                    myLookUp.Properties.Columns["AnbarId"].Visible = false;
                    myLookUp.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// The main-group dropdown hides ProductMainGroupId and shows the code and name columns
        /// with captions.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit myLookUp = sender as LookUpEdit;
            if (myLookUp != null)
            {
                myLookUp.Properties.PopulateColumns();
                if (myLookUp.Properties.Columns.Count > 0)
                {
                    myLookUp.Properties.Columns["ProductMainGroupId"].Visible = false;
                    myLookUp.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    myLookUp.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
                }
            }
        }

        /// <summary>
        /// The subgroup dropdown follows the same pattern as the main group, using the
        /// ProductSubGroup id, code and name columns.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit myLookUp = sender as LookUpEdit;
            if (myLookUp != null)
            {
                myLookUp.Properties.PopulateColumns();

                if (myLookUp.Properties.Columns.Count > 0)
                {
                    myLookUp.Properties.Columns["ProductSubGroupId"].Visible = false;
                    myLookUp.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    myLookUp.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
                }
            }
        }

        /// <summary>
        /// The product columns depend on the list's source. AnbarId is hidden only when the formula
        /// box is unchecked, that is, when the list came from the product-in-warehouse query.
        /// ProductId is hidden in both cases.
        /// </summary>
        private void lookUpEdit_Product_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit myLookUp = sender as LookUpEdit;
            if (myLookUp != null)
            {

                myLookUp.Properties.PopulateColumns();
                if (myLookUp.Properties.Columns.Count > 0)
                {
                    if (!(checkEdit_HasTolidFormula.Checked))
                        myLookUp.Properties.Columns["AnbarId"].Visible = false;
                    myLookUp.Properties.Columns["ProductId"].Visible = false;
                    myLookUp.Properties.Columns["ProductCode"].Caption = "کد کالا";
                    myLookUp.Properties.Columns["ProductName"].Caption = "نام کالا";
                }
            }

        }

        /// <summary>
        /// The customer dropdown hides CustomerId and keeps the name column with a caption.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit myLookUp = sender as LookUpEdit;
            if (myLookUp != null)
            {
                myLookUp.Properties.PopulateColumns();
                if (myLookUp.Properties.Columns.Count > 0)
                {
                    myLookUp.Properties.Columns["CustomerId"].Visible = false;
                    myLookUp.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }

        /// <summary>
        /// The cash-account dropdown hides SarfaslId and captions the Sarfasl code and name
        /// columns.
        /// </summary>
        private void lookUpEdit_Cash_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit myLookUp = sender as LookUpEdit;
            if (myLookUp != null)
            {
                myLookUp.Properties.PopulateColumns();
                myLookUp.Properties.Columns["SarfaslId"].Visible = false;
                myLookUp.Properties.Columns["SarfaslCode"].Caption = "کد حساب";
                myLookUp.Properties.Columns["SarfaslName"].Caption = "نام حساب";
            }
        }

        /// <summary>
        /// The bank-account dropdown hides AccountId and shows AccountNumber with a caption.
        /// </summary>
        private void lookUpEdit_CartAccount_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit myLookUp = sender as LookUpEdit;
            if (myLookUp != null)
            {
                myLookUp.Properties.PopulateColumns();
                if (myLookUp.Properties.Columns.Count > 0)
                {
                    myLookUp.Properties.Columns["AccountId"].Visible = false;
                    myLookUp.Properties.Columns["AccountNumber"].Caption = "حساب بانکی";
                }
            }
        }


        /// <summary>
        /// Key filter for the production quantity. Digits, '.' and backspace (character code 8)
        /// pass, and any other typed character is swallowed by setting Handled. Char.IsNumber also
        /// accepts non-Latin digits such as Persian ones, and '.' is not limited to a single
        /// occurrence.
        /// </summary>
        private void textEdit_TedadTolidi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Price keys accept digits and backspace only, with no decimal point, so only whole
        /// amounts can be typed.
        /// </summary>
        private void textEdit_ReferPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Uses the same digit-and-backspace filter as the reference price.
        /// </summary>
        private void textEdit_FinalPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digit-and-backspace filter, so only whole numbers can be typed.
        /// </summary>
        private void textEdit_BeyanehNaghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digit-and-backspace filter as the cash amount above.
        /// </summary>
        private void textEdit_BeyanehCart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Pressing Enter in the customer code box looks the code up; every other key passes
        /// through untouched.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                // A blank or whitespace-only code is ignored without any message.
                if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "") return;


                // The code is placed inside a quoted WHERE filter with each single quote doubled.
                // For example, ab'c becomes 'ab''c', so the quote stays part of the string
                // literal.
                IList<Welvevik.MODEL.DTO.CustomerDTO> myCustomerDTO = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(textEdit_CustomerCode.EditValue).Replace("'", "''") + "'");
                // When there is no match, a warning is shown. When several customers share the
                // code, only the first result is used.
                if (myCustomerDTO.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A second read by id fetches the full record. A null result means the row
                // disappeared between the two reads, which is reported as deleted by another user.
                CustomerData tmpcustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(myCustomerDTO[0].CustomerId));
                if (tmpcustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // The customer is selected through CustomerId, the lookup's key.
                lookUpEdit_Customer.EditValue = tmpcustomer.CustomerId;
            }
        }

        /// <summary>
        /// The customer picker opens only while the lookup is enabled. CustomerButtonClick receives
        /// the column name "CustomerCode" and an empty string.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled == true)
                CustomerButtonClick("CustomerCode", "");
        }

        /// <summary>
        /// Uses the same digit-and-backspace filter used for the amounts.
        /// </summary>
        private void textEdit_ShomarehKol_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The order number accepts digits and backspace only.
        /// </summary>
        private void textEdit_SefareshNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Uses the same digit-and-backspace filter.
        /// </summary>
        private void textEdit_DaftarRabetNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The header buttons are dispatched by the integer in each button's Tag: 0 opens the
        /// document list, 1 the software settings, 2 a print preview of gridView1, and 3 restores
        /// the default layout. Any other Tag value does nothing.
        /// </summary>
        private void groupControl_TolidInvoice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {

            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0://Qesmat Sanad
                    // Errors raised while opening the dialog are shown as a message instead of
                    // propagating out of the handler.
                    try
                    {
                        // SanadList opens modally with the flags false and true, and nothing is
                        // read back from it.
                        Welvevik.WinUI.List.SanadList frmSanadList = new Welvevik.WinUI.List.SanadList(false, true);
                        frmSanadList.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                    break;
                case 1://Qesmat Setting 

                    try
                    {
                        SoftWareSettingForm frmSetting = new SoftWareSettingForm();
                        frmSetting.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                    break;
                case 2://Print
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 3://Restore Default
                    // Restoring asks for confirmation first; Yes is the default button.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // Deletes every saved grid, popup and form layout file so defaults are
                            // used next time. File.Delete does not fail on a file that is simply
                            // absent. Any other I/O error stops at that file, skips the close and
                            // is shown.
                            File.Delete(SavedGridViewLayoutNoFormulFileName);
                            File.Delete(SavedGridViewLayoutWithFormulFileName);
                            File.Delete(SavedHazinehGridViewLayoutFileName);
                            File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                            File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                            File.Delete(myFormLayout);
                            // The flag is set before Close, so it is already true while the form
                            // is closing.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Maps the radio index to the order type: 0 gives 'C', 1 gives 'T', 2 gives 'S' and 3
        /// gives 'M'. Each branch runs the same renumbering with its own type letter and
        /// description word.
        /// </summary>
        private void radioGroup_SefareshType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (radioGroup_SefareshType.SelectedIndex)
            {
                case 0://Chap
                    // The type is stored on the order object first, since the number query and the
                    // comparison with _OldSefareshType below read it from there.
                    _mySefareshChapData.SefareshType = 'C';
                    // The date text is converted for comparison with _OldSefareshDate. The year
                    // used for numbering is the first four characters, so "1402/05/10" gives 1402.
                    // Text shorter than four characters, or not starting with digits, throws here.
                    var myDate_CH = m_CommonDA.ShamsiToMiladi(dateEdit_SefareshDate.Text);
                    var sal_CH = Convert.ToInt32(dateEdit_SefareshDate.Text.Substring(0, 4));
                    // For a new order only the per-type number is fetched, from
                    // MaxSefareshChapNumber for this type and year. The description, and the
                    // document comment line copied from it, are reset to the type word followed by
                    // that number and " - ", which replaces any text typed there.
                    if (NewMode)
                    {
                        textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_CH).ToString();
                        memoEdit_Description.EditValue = "چاپ شماره " + Convert.ToString(textEdit_SefareshNumber.EditValue) + " - ";
                        memoEdit_SanadCommentLine.EditValue = memoEdit_Description.EditValue;
                    }
                    else
                    {
                        // When editing, there are four outcomes. If the type and the date both
                        // changed, the overall and per-type numbers are both recomputed. If the
                        // type changed but not the date, the old overall number is kept and the
                        // per-type number is recomputed.
                        if (_mySefareshChapData.SefareshType != _OldSefareshType)
                        {
                            if (_OldSefareshDate != myDate_CH)
                            {

                                textEdit_ShomarehKol.EditValue = m_SefareshChapDA.MaxSefareshKolChap(sal_CH).ToString();
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_CH).ToString();
                            }
                            else
                            {
                                textEdit_ShomarehKol.EditValue = _OldShomarehKol.ToString();
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_CH).ToString();

                            }
                        }
                        else
                        {
                            // With the same type as saved, a new date gives fresh numbers for that
                            // date's year. An unchanged date restores both saved numbers, so
                            // switching the type away and back returns the order to its saved
                            // numbering.
                            if (_OldSefareshDate != myDate_CH)
                            {
                                textEdit_ShomarehKol.EditValue = m_SefareshChapDA.MaxSefareshKolChap(sal_CH);
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_CH);
                            }
                            else
                            {
                                textEdit_ShomarehKol.EditValue = _OldShomarehKol;
                                textEdit_SefareshNumber.EditValue = _OldSefareshNumber;
                            }
                        }
                    }

                    break;
                case 1://Type
                    // This branch mirrors case 0 with type 'T' and its own description word.
                    _mySefareshChapData.SefareshType = 'T';
                    var myDate_T = m_CommonDA.ShamsiToMiladi(dateEdit_SefareshDate.Text);
                    int sal_T = Convert.ToInt32(dateEdit_SefareshDate.Text.Substring(0, 4));
                    if (NewMode)
                    {
                        textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_T);
                        memoEdit_Description.EditValue = "تایپ شماره " + Convert.ToString(textEdit_SefareshNumber.EditValue) + " - ";
                        memoEdit_SanadCommentLine.EditValue = memoEdit_Description.EditValue;
                    }
                    else
                    {
                        if (_mySefareshChapData.SefareshType != _OldSefareshType)
                        {

                            // Once the type has changed, the per-type number is always fetched
                            // again. Only the date decides whether ShomarehKol is recomputed from
                            // MaxSefareshKolChap or kept from _OldShomarehKol.
                            if (_OldSefareshDate != myDate_T)
                            {
                                textEdit_ShomarehKol.EditValue = m_SefareshChapDA.MaxSefareshKolChap(sal_T);
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_T);
                            }
                            else
                            {
                                textEdit_ShomarehKol.EditValue = _OldShomarehKol;
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_T);

                            }
                        }
                        else
                        {
                            if (_OldSefareshDate != myDate_T)
                            {
                                textEdit_ShomarehKol.EditValue = m_SefareshChapDA.MaxSefareshKolChap(sal_T);
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_T);
                            }
                            else
                            {
                                // Same type and same date: the numbers the order was loaded with
                                // are put back unchanged.
                                textEdit_ShomarehKol.EditValue = _OldShomarehKol;
                                textEdit_SefareshNumber.EditValue = _OldSefareshNumber;
                            }
                        }
                    }

                    break;
                case 2://Seghaffi 

                    // This branch follows the same steps with type 'S' and its own description
                    // word.
                    _mySefareshChapData.SefareshType = 'S';
                    var myDate_S = m_CommonDA.ShamsiToMiladi(dateEdit_SefareshDate.Text);
                    int sal_S = Convert.ToInt32(dateEdit_SefareshDate.Text.Substring(0, 4));
                    if (NewMode)
                    {
                        textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_S);
                        memoEdit_Description.EditValue = "صحافی شماره " + Convert.ToString(textEdit_SefareshNumber.EditValue) + " - ";
                        memoEdit_SanadCommentLine.EditValue = memoEdit_Description.EditValue;
                    }
                    else
                    {

                        if (_mySefareshChapData.SefareshType != _OldSefareshType)
                        {

                            // The rule is the same as in the other branches: ShomarehKol changes
                            // only with the date, while the per-type number follows the new type.
                            if (_OldSefareshDate != myDate_S)
                            {
                                textEdit_ShomarehKol.EditValue = m_SefareshChapDA.MaxSefareshKolChap(sal_S);
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_S);
                            }
                            else
                            {
                                textEdit_ShomarehKol.EditValue = _OldShomarehKol;
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_S);

                            }
                        }
                        else
                        {
                            if (_OldSefareshDate != myDate_S)
                            {
                                textEdit_ShomarehKol.EditValue = m_SefareshChapDA.MaxSefareshKolChap(sal_S);
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_S);
                            }
                            else
                            {
                                textEdit_ShomarehKol.EditValue = _OldShomarehKol;
                                textEdit_SefareshNumber.EditValue = _OldSefareshNumber;
                            }
                        }
                    }
                    break;
                case 3://Mohr
                    // This branch follows the same steps with type 'M' and its own description
                    // word.
                    _mySefareshChapData.SefareshType = 'M';
                    var myDate_M = m_CommonDA.ShamsiToMiladi(dateEdit_SefareshDate.Text);
                    int sal_M = Convert.ToInt32(dateEdit_SefareshDate.Text.Substring(0, 4));
                    if (NewMode)
                    {
                        textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_M);
                        memoEdit_Description.EditValue = "مهر شماره " + Convert.ToString(textEdit_SefareshNumber.EditValue) + " - ";
                        memoEdit_SanadCommentLine.EditValue = memoEdit_Description.EditValue;
                    }
                    else
                    {
                        if (_mySefareshChapData.SefareshType != _OldSefareshType)
                        {

                            if (_OldSefareshDate != myDate_M)
                            {
                                textEdit_ShomarehKol.EditValue = m_SefareshChapDA.MaxSefareshKolChap(sal_M);
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_M);
                            }
                            else
                            {
                                textEdit_ShomarehKol.EditValue = _OldShomarehKol;
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_M);

                            }

                        }
                        else
                        {
                            if (_OldSefareshDate != myDate_M)
                            {
                                textEdit_ShomarehKol.EditValue = m_SefareshChapDA.MaxSefareshKolChap(sal_M);
                                textEdit_SefareshNumber.EditValue = m_SefareshChapDA.MaxSefareshChapNumber(_mySefareshChapData.SefareshType, sal_M);
                            }
                            else
                            {
                                // Nothing changed from the saved order, so both of its original
                                // numbers are restored.
                                textEdit_ShomarehKol.EditValue = _OldShomarehKol;
                                textEdit_SefareshNumber.EditValue = _OldSefareshNumber;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Cascades the main group down to the subgroup by loading the subgroups of the selected
        /// main group and selecting the first. For example, subgroups with ids 7 and 9 leave 7
        /// selected. An empty list sets the subgroup to null, and a cleared main group clears the
        /// subgroup while leaving the old subgroup list bound.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                // The main group's edit value is converted with Convert.ToInt32, so it must hold a
                // numeric id.
                List<Welvevik.MODEL.DapperDTO.ProductSubGroupDTO> myProductSubGroupDTO = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = myProductSubGroupDTO;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (myProductSubGroupDTO.Count > 0)
                    lookUpEdit_SubGroup.EditValue = myProductSubGroupDTO[0].ProductSubGroupId;
                else
                    lookUpEdit_SubGroup.EditValue = null;
            }
            else
                lookUpEdit_SubGroup.EditValue = null;
        }
    }
}
