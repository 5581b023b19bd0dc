/*
 * Event handlers for the product form that cover the auto-code settings, keyboard moves between
 * fields, percentage fields, discount calculation, Sarfasl lookup and the scale (Tarazoee) barcode
 * section. Each percentage field (PercentDiscount, SahmVaseteh, Maliat, Avarez) uses a Validating
 * and Validated pair: Validating caps the value at 100 or keeps focus on bad input, then Validated
 * passes the accepted text through m_CommonDA.FixedMyNumber_Dot. Scale controls are enabled in two
 * layers: checkEdit_Tarazoee turns on the whole scale group, and radioGroup_WeightUnit index 1
 * turns on the barcode controls inside it.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductKhadamatForm : MyNavigatedBasedForm
    {
        private void pictureEdit_ProductAutoCodeSetting_Click(object sender, EventArgs e)
        {
            // If any stored auto-code settings exist, the settings form opens with that list to
            // edit them. If there are none, it opens with no arguments to create new settings.
            ProductAutoCodeSettingDA settingDA = new ProductAutoCodeSettingDA();
            IList<ProductAutoCodeSettingDATA> settings = settingDA.FindDATA();
            if (settings.Count > 0)
            {
                ProductAutoCodeSettingFrom editForm = new ProductAutoCodeSettingFrom(settings);
                editForm.ShowDialog();
                return;
            }
            ProductAutoCodeSettingFrom newForm = new ProductAutoCodeSettingFrom();
            newForm.ShowDialog();
        }

        private void textEdit_ProductName_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the name field moves focus to the product code field and does
            // nothing else.
            if (e.KeyCode == Keys.Return)
            {
                textEdit_ProductCode.Select();
            }
        }

        private void textEdit_PercentDiscount_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Convert.ToDecimal(null) gives 0, so an empty field passes this check. Text that
                // is not a number throws and is caught below. Only values above 100 are clamped,
                // so 150 becomes 100, while negative values pass unchanged.
                if (Convert.ToDecimal(textEdit_PercentDiscount.EditValue) > 100m)
                {
                    textEdit_PercentDiscount.EditValue = 100;
                }
            }
            catch (Exception)
            {
                // Cancelling keeps focus in the editor and skips the Validated handler, so a value
                // that is not a number is never normalized.
                e.Cancel = true;
            }
        }

        private void textEdit_PercentDiscount_Validated(object sender, EventArgs e)
        {
            // An empty editor is left empty; otherwise its text is replaced by the
            // FixedMyNumber_Dot result.
            if (textEdit_PercentDiscount.EditValue == null) return;
            textEdit_PercentDiscount.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_PercentDiscount.EditValue.ToString());
        }

        private void textEdit_SahmVaseteh_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same cap as the discount field: for example 120 becomes 100, and input that is
                // not a number cancels validation.
                if (Convert.ToDecimal(textEdit_SahmVaseteh.EditValue) > 100m)
                {
                    textEdit_SahmVaseteh.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_SahmVaseteh_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating has not cancelled, so the value here has already been
            // capped at 100.
            if (textEdit_SahmVaseteh.EditValue == null) return;
            textEdit_SahmVaseteh.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_SahmVaseteh.EditValue.ToString());
        }

        private void textEdit_Maliat_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Maliat uses the same 0 to 100 cap and cancel-on-bad-input rule as the other
                // percentage fields.
                if (Convert.ToDecimal(textEdit_Maliat.EditValue) > 100m)
                {
                    textEdit_Maliat.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_Maliat_Validated(object sender, EventArgs e)
        {
            // Normalizes the accepted Maliat value in the same way as the other percentage fields.
            if (textEdit_Maliat.EditValue == null) return;
            textEdit_Maliat.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_Maliat.EditValue.ToString());
        }

        private void textEdit_Avarez_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Avarez follows the same cap rule; for example 101.5 becomes 100.
                if (Convert.ToDecimal(textEdit_Avarez.EditValue) > 100m)
                {
                    textEdit_Avarez.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_Avarez_Validated(object sender, EventArgs e)
        {
            // Normalizes the accepted Avarez value in the same way as the other percentage fields.
            if (textEdit_Avarez.EditValue == null) return;
            textEdit_Avarez.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_Avarez.EditValue.ToString());
        }

        private void simpleButton_CalcPercentDiscount_Click(object sender, EventArgs e)
        {
            // A null sale price converts to 0 and shows a message instead of opening the
            // calculator, because a percentage cannot be derived from a zero price.
            if (Convert.ToDecimal(textEdit_SalePrice.EditValue) > decimal.Zero)
            {
                DoCalcPercentDiscount();
                return;
            }
            XtraMessageBox.Show(this, "قیمت فروش صفر است");
        }

        private void DoCalcPercentDiscount()
        {
            // In NewMode there is no stored product yet, so the calculator starts from zero
            // percent, no forced value and zero discount value.
            decimal percentDiscount = 0m;
            bool forceDiscountByValue = false;
            decimal discountValue = 0m;
            if (!NewMode)
            {
                percentDiscount = ProductAnbar_Data.TheProduct.PercentDiscount;
                forceDiscountByValue = ProductAnbar_Data.TheProduct.ForceDiscountByValue;
                discountValue = ProductAnbar_Data.TheProduct.DiscountValue;
            }
            CalcPercentDiscountForm calcForm = new CalcPercentDiscountForm(Convert.ToDecimal(textEdit_SalePrice.EditValue), percentDiscount, forceDiscountByValue, discountValue);
            if (calcForm.ShowDialog() == DialogResult.OK)
            {
                // The percent is formatted with InvariantCulture so the string uses a dot as the
                // decimal separator before FixedMyNumber_Dot processes it. The force flag and
                // discount value go straight onto TheProduct rather than into an editor. Nothing
                // changes if the dialog is not closed with OK.
                textEdit_PercentDiscount.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(calcForm.DiscountPercent, CultureInfo.InvariantCulture));
                ProductAnbar_Data.TheProduct.ForceDiscountByValue = calcForm.ForceDiscountByValue;
                ProductAnbar_Data.TheProduct.DiscountValue = calcForm.DiscountValue;
            }
        }

        private void simpleButton_Sarfasl_Click(object sender, EventArgs e)
        {
            try
            {
                // HomePageForm.TAG_CODE chooses the dialog: codes 10, 11, 20 and 21 open the
                // simple Sarfasl form, and codes 12, 13, 19, 22, 23 and 29 open the Sarfasl list.
                // Any other code does nothing.
                switch (HomePageForm.TAG_CODE)
                {
                    case "10":
                    case "11":
                    case "20":
                    case "21":
                        SarfaslSimpleForm simpleForm = new SarfaslSimpleForm();
                        simpleForm.ShowDialog();
                        break;
                    case "12":
                    case "13":
                    case "19":
                    case "22":
                    case "23":
                    case "29":
                        SarfaslList sarfaslList = new SarfaslList(false, 0);
                        sarfaslList.ShowDialog();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from opening either dialog is shown to the user instead of being
                // thrown further.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void radioGroup_WeightUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables the four scale-barcode controls and index 1 enables them. Any other
            // index, such as -1 with nothing selected, leaves them as they are.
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
        }

        private void simpleButton_BarcodeForScale_Click(object sender, EventArgs e)
        {
            // Both the main group and the sub group must be chosen; otherwise the click does
            // nothing.
            if (lookUpEdit_MainGroup.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                if (NewMode)
                {
                    // A new product gets a code from the group pair alone, while an existing one
                    // also passes ProductAnbar_Data.ProductId. Either code is then turned into an
                    // EAN-13 barcode.
                    string newCode = m_ProductDA.RetAutoProductCode(Convert.ToInt32(lookUpEdit_MainGroup.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                    textEdit_BarcodeForScale.EditValue = m_CommonDA.CreateEAN13Barcode(newCode);
                    return;
                }
                string productCode = m_ProductDA.RetAutoProductCode(ProductAnbar_Data.ProductId, Convert.ToInt32(lookUpEdit_MainGroup.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                textEdit_BarcodeForScale.EditValue = m_CommonDA.CreateEAN13Barcode(productCode);
            }
        }

        private void simpleButton_ManualEAN13_Click(object sender, EventArgs e)
        {
            // Convert.ToString(null) returns an empty string, so a null editor value reaches this
            // check safely and shows a warning.
            if (string.IsNullOrEmpty(Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim()))
            {
                XtraMessageBox.Show(this, "کاربر گرامی \n\nمقداری در قسمت بارکد وارد نشده است", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // EAN-13 has twelve data digits and one check digit, so input of up to 12 characters
            // is handed to CreateEAN13Barcode. For example, a 5-character entry is accepted, while
            // 13 or more characters shows a message and leaves the text as it is.
            if (Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim().Length <= 12)
            {
                textEdit_BarcodeForScale.EditValue = m_CommonDA.CreateEAN13Barcode(Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim());
                return;
            }
            XtraMessageBox.Show("کاربر گرامی \n\nجهت تولید کد 13 رقمی دستی ، تعداد ارقام کد وارد شده باید حداکثر، 12 رقم باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void checkEdit_Tarazoee_CheckedChanged(object sender, EventArgs e)
        {
            // The whole scale section, including the PLU number, PLU key and PLU page editors,
            // follows the checkbox.
            groupControl_Scale.Enabled = checkEdit_Tarazoee.Checked;
            radioGroup_WeightUnit.Enabled = checkEdit_Tarazoee.Checked;
            labelControl_Plu_No.Enabled = checkEdit_Tarazoee.Checked;
            spinEdit_Plu_No.Enabled = checkEdit_Tarazoee.Checked;
            labelControl_PLUKey.Enabled = checkEdit_Tarazoee.Checked;
            spinEdit_PLUKey.Enabled = checkEdit_Tarazoee.Checked;
            labelControl_PagePLU.Enabled = checkEdit_Tarazoee.Checked;
            comboBoxEdit_PagePLU.Enabled = checkEdit_Tarazoee.Checked;
            // The barcode controls need both conditions, so checking Tarazoee while weight unit
            // index 0 is selected still leaves them disabled.
            if (checkEdit_Tarazoee.Checked && radioGroup_WeightUnit.SelectedIndex == 1)
            {
                labelControl_BarcodeForScale.Enabled = true;
                textEdit_BarcodeForScale.Enabled = true;
                simpleButton_BarcodeForScale.Enabled = true;
                simpleButton_ManualEAN13.Enabled = true;
            }
            else
            {
                labelControl_BarcodeForScale.Enabled = false;
                textEdit_BarcodeForScale.Enabled = false;
                simpleButton_BarcodeForScale.Enabled = false;
                simpleButton_ManualEAN13.Enabled = false;
            }
            // Unchecking resets the scale values. Setting the index to 0 also fires
            // radioGroup_WeightUnit_SelectedIndexChanged when the index actually changes, which
            // disables the barcode controls again.
            if (!checkEdit_Tarazoee.Checked)
            {
                radioGroup_WeightUnit.SelectedIndex = 0;
                spinEdit_PLUKey.Value = decimal.Zero;
                spinEdit_Plu_No.Value = decimal.Zero;
            }
        }
    }
}
