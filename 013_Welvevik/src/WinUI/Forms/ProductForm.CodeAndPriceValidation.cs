/*
 * Handles the product form's product-code generation, price and percentage entry, and Enter-key
 * focus movement. The code button builds a code from the ordered segment rows of
 * ProductAutoCodeSettingDA when the formula setting is on; otherwise it asks m_ProductDA for an
 * automatic code from the selected groups. The numeric fields follow one pattern: Validating
 * either cancels on text that is not a number or substitutes 0 for an empty value, and Validated
 * then reformats the value through m_CommonDA.FixedMyNumber_Dot. Several handlers read or write
 * the shared ProductAnbar_Data.TheProduct, and NewMode chooses between new-product and edit
 * behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {

        /// <summary>
        /// Does nothing unless the warehouse, main group and subgroup lookups all have a value, so
        /// every code path below can assume both group selections exist.
        /// </summary>
        private void simpleButton_ProductCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_MainGroup.EditValue != null && lookUpEdit_SubGroup.EditValue != null )
            {
                // The software setting chooses between the formula-built code (segment rows from
                // the setting table) and the numbering done by m_ProductDA in the else branch.
                if ( m_SoftwareSettingDA.GetBoolByName("UseFormulForAutoProductCode"))
                {
                    //کد اتوماتیک فرمولدار بر اساس تنظیمات کنترل بارکد کالا  --------------------------------

                    ProductAutoCodeSettingDA productAutoCodeSettingDA = new ProductAutoCodeSettingDA();
                    // Each row is one candidate segment with a Name, an IsSelect flag and a target
                    // Length. The rows are processed in list order, so that order is the order of
                    // the segments in the final code.
                    IList<ProductAutoCodeSettingDATA> list = productAutoCodeSettingDA.FindDATA();

                    if (list.Count > 0)
                    {
                        // Segments are appended to this string one by one. A row whose name
                        // matches no branch, or whose IsSelect is false, adds nothing.
                        string productCode = "";
                        for (int i = 0; i < list.Count; i++)
                        {
                            // Country segment: the country's code is left-padded with zeros up to
                            // Length, or cut to its leftmost Length characters. For example, "98"
                            // with Length 4 gives "0098", and "12345" with Length 3 gives "123".
                            // If no country is chosen, or the lookup finds none, the segment is
                            // skipped entirely instead of being zero-filled.
                            if (list[i].Name == "CountryCode" && list[i].IsSelect && lookUpEdit_Country.EditValue!=null)
                            {
                                CountryDATA _countryDATA = m_CountryDA.GetById(Convert.ToInt32(lookUpEdit_Country.EditValue));
                                if (_countryDATA != null)
                                {
                                    if (_countryDATA.CountryCode.Length < list[i].Length)
                                    {
                                        // The number of leading zeros is the shortfall between the
                                        // configured length and the actual code length.
                                        int d = list[i].Length - _countryDATA.CountryCode.Length;
                                        string c = new string('0', d);
                                        productCode = productCode + c + _countryDATA.CountryCode;
                                    }
                                    else if (_countryDATA.CountryCode.Length > list[i].Length)
                                    {
                                        string c = _countryDATA.CountryCode.Substring(0, list[i].Length);
                                        productCode = productCode + c;
                                    }
                                    else
                                        productCode = productCode + _countryDATA.CountryCode;
                                }

                            }
                            else if (list[i].Name == "TaminkonandehCode" && list[i].IsSelect)
                            {
                                // Convert.ToString returns an empty string for a null EditValue,
                                // so an empty supplier field becomes a segment made only of zeros,
                                // Length characters long.
                                string TaminkonandehCode = Convert.ToString(textEdit_TaminKonandeh.EditValue);
                                if (TaminkonandehCode.Length < list[i].Length)
                                {
                                    int d = list[i].Length - TaminkonandehCode.Length;
                                    string c = new string('0', d);
                                    productCode = productCode + c + TaminkonandehCode;
                                }
                                else if (TaminkonandehCode.Length > list[i].Length)
                                {
                                    string c = TaminkonandehCode.Substring(0, list[i].Length);
                                    productCode = productCode + c;
                                }
                                else
                                    productCode = productCode + TaminkonandehCode;
                            }
                            else if (list[i].Name == "PurchasePrice" && list[i].IsSelect)
                            {
                                // The integer stored under this setting name is used as a count of
                                // digits to drop from the right of the price before it is padded
                                // or truncated.
                                int NoOfDigitDeleteFromRigthPrice = m_SoftwareSettingDA.GetIdByName("NoOfDigitDeleteFromRigthPrice");
                                // The price is converted to decimal and then to int, which rounds
                                // to the nearest whole number, so 12345.6 becomes "12346".
                                // Dropping 3 digits then leaves "12", and Length 4 pads that to
                                // "0012". A price with no more digits than the drop count is kept
                                // whole.
                                string lastPurchasePrice = Convert.ToString(Convert.ToInt32(Convert.ToDecimal( this.textEdit_LastPurcachsePrice.EditValue)));
                                if (lastPurchasePrice.Length > NoOfDigitDeleteFromRigthPrice)
                                {
                                    lastPurchasePrice = lastPurchasePrice.Substring(0,lastPurchasePrice.Length - NoOfDigitDeleteFromRigthPrice);
                                }
                                if (lastPurchasePrice.Length < list[i].Length)
                                {
                                    int d = list[i].Length - lastPurchasePrice.Length;
                                    string c = new string('0', d);
                                    productCode = productCode + c + lastPurchasePrice;
                                }
                                else if (lastPurchasePrice.Length > list[i].Length)
                                {
                                    string c = lastPurchasePrice.Substring(0, list[i].Length);
                                    productCode = productCode + c;
                                }
                                else
                                    productCode = productCode + lastPurchasePrice;
                            }
                            else if (list[i].Name == "SalePrice" && list[i].IsSelect)
                            {
                                int NoOfDigitDeleteFromRigthPrice = m_SoftwareSettingDA.GetIdByName("NoOfDigitDeleteFromRigthPrice");
                                // Unlike the purchase price, the sale price is taken as its text
                                // without any integer conversion, so its digits are trimmed
                                // exactly as the field shows them.
                                string SalePrice = Convert.ToString( this.textEdit_SalePrice.EditValue);
                                if (SalePrice.Length > NoOfDigitDeleteFromRigthPrice)
                                {
                                    SalePrice = SalePrice.Substring(0, SalePrice.Length - NoOfDigitDeleteFromRigthPrice);
                                }
                                if (SalePrice.Length < list[i].Length)
                                {
                                    int d = list[i].Length - SalePrice.Length;
                                    string c = new string('0', d);
                                    productCode = productCode + c + SalePrice;
                                }
                                else if (SalePrice.Length > list[i].Length)
                                {
                                    string c = SalePrice.Substring(0, list[i].Length);
                                    productCode = productCode + c;
                                }
                                else
                                    productCode = productCode + SalePrice;
                            }
                            else if (list[i].Name == "ProductMainGroupCode" && list[i].IsSelect && lookUpEdit_MainGroup.EditValue != null)
                            {
                                // Main-group segment, padded or truncated to Length in the same
                                // way as the country segment. It is skipped when the group record
                                // is not found.
                                ProductMainGroupDATA _productMainGroupDATA = m_MainDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                                if (_productMainGroupDATA != null)
                                {
                                    if (_productMainGroupDATA.ProductMainGroupCode.Length < list[i].Length)
                                    {
                                        int d = list[i].Length - _productMainGroupDATA.ProductMainGroupCode.Length;
                                        string c = new string('0', d);
                                        productCode = productCode + c + _productMainGroupDATA.ProductMainGroupCode;
                                    }
                                    else if (_productMainGroupDATA.ProductMainGroupCode.Length > list[i].Length)
                                    {
                                        string c = _productMainGroupDATA.ProductMainGroupCode.Substring(0, list[i].Length);
                                        productCode = productCode + c;
                                    }
                                    else
                                        productCode = productCode + _productMainGroupDATA.ProductMainGroupCode;
                                }
 
                            }
                            else if (list[i].Name == "ProductSubGroupCode" && list[i].IsSelect && lookUpEdit_SubGroup.EditValue != null)
                            {
                                // Subgroup segment, using the same left-pad or left-truncate rule
                                // as the other lookup-based segments.
                                ProductSubGroupDATA _productSubGroupDATA = m_SubDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                                if (_productSubGroupDATA != null)
                                {
                                    if (_productSubGroupDATA.ProductSubGroupCode.Length < list[i].Length)
                                    {
                                        int d = list[i].Length - _productSubGroupDATA.ProductSubGroupCode.Length;
                                        string c = new string('0', d);
                                        productCode = productCode + c + _productSubGroupDATA.ProductSubGroupCode;
                                    }
                                    else if (_productSubGroupDATA.ProductSubGroupCode.Length > list[i].Length)
                                    {
                                        string c = _productSubGroupDATA.ProductSubGroupCode.Substring(0, list[i].Length);
                                        productCode = productCode + c;
                                    }
                                    else
                                        productCode = productCode + _productSubGroupDATA.ProductSubGroupCode;
                                }
                            }
                            else if (list[i].Name == "TaminkonandehBarcode" && list[i].IsSelect)
                            {
                                // Supplier barcode segment: short values are zero-padded on the
                                // left like the others, but long values keep their rightmost
                                // characters.
                                string taminkonandehBarcode = Convert.ToString(textEdit_TaminkonandehBarcode.EditValue);
                                if (taminkonandehBarcode.Length < list[i].Length)
                                {
                                    int d = list[i].Length - taminkonandehBarcode.Length;
                                    string c = new string('0', d);
                                    productCode = productCode + c + taminkonandehBarcode;
                                }
                                else if (taminkonandehBarcode.Length > list[i].Length)
                                {
                                    // Keeps the last Length characters. For example,
                                    // "6261234567890" with Length 5 gives "67890".
                                    string c = taminkonandehBarcode.Substring(taminkonandehBarcode.Length - list[i].Length, list[i].Length);
                                    productCode = productCode + c;
                                }
                                else
                                    productCode = productCode + taminkonandehBarcode;
                            }
                            else if (list[i].Name == "BrandCode" && list[i].IsSelect && lookUpEdit_Brand.EditValue != null)
                            {
                                // Brand segment, padded or truncated to Length like the country
                                // segment, and skipped when no brand is selected or found.
                                BrandDATA _brandDATA = m_BrandDA.GetById(Convert.ToInt32(lookUpEdit_Brand.EditValue));
                                if (_brandDATA != null)
                                {
                                    if (_brandDATA.BrandCode.Length < list[i].Length)
                                    {
                                        int d = list[i].Length - _brandDATA.BrandCode.Length;
                                        string c = new string('0', d);
                                        productCode = productCode + c + _brandDATA.BrandCode;
                                    }
                                    else if (_brandDATA.BrandCode.Length > list[i].Length)
                                    {
                                        string c = _brandDATA.BrandCode.Substring(0, list[i].Length);
                                        productCode = productCode + c;
                                    }
                                    else
                                        productCode = productCode + _brandDATA.BrandCode;
                                }
                            }
                            else if (list[i].Name == "ProductSizeCode" && list[i].IsSelect )
                            {
                                // The size value is appended as it stands. The row's Length is not
                                // applied here, so this segment has no padding or truncation.
                                if( lookUpEdit_ProductSize.EditValue != null)
                                {
                                    productCode = productCode + Convert.ToString( lookUpEdit_ProductSize.EditValue);
                                }
                            }
                            else if (list[i].Name == "ProductColorCode" && list[i].IsSelect )
                            {
                                if (lookUpEdit_ProductColor.EditValue != null)
                                {
                                    // With Length 3 the full color value is appended. With any
                                    // other Length the first character is dropped, so "012"
                                    // becomes "12".
                                    if (list[i].Length == 3)
                                    {
                                        productCode = productCode + Convert.ToString(lookUpEdit_ProductColor.EditValue);
                                    }
                                    else
                                    {
                                        productCode = productCode + Convert.ToString(lookUpEdit_ProductColor.EditValue).Substring(1);
                                    }
                                }
                            }
                            else if (list[i].Name == "ProductId" && list[i].IsSelect && !NewMode)
                            {
                                // The product id segment is added only when an existing product is
                                // being edited. In new mode this row contributes nothing.
                                productCode = productCode + ProductAnbar_Data.TheProduct.ProductId.ToString();
                            }


                        }
                        // If every selected row was skipped or produced nothing, a message is
                        // shown and the method returns before the suffix, even-length and
                        // length-limit steps run.
                        if (productCode.Length == 0)
                        {
                            XtraMessageBox.Show(this, "برای کد اتوماتیک ، کدی تولید نشد");
                            return;
                        }
                        // When enabled, each click inserts a row tagged with the current user's id
                        // and appends the returned id, so repeated clicks produce different
                        // suffixes.
                        if (m_SoftwareSettingDA.GetBoolByName("YektaNumberInAutoCode"))
                        {
                            YektaNumberInAutoBarcodeDA yektaNumberInAutoBarcodeDA = new YektaNumberInAutoBarcodeDA();
                            int id = yektaNumberInAutoBarcodeDA.Insert(HomePageForm.CurrentUser_Data.UserId);
                            productCode = productCode + id.ToString();
                        }
                        if (m_SoftwareSettingDA.GetBoolByName("CreateEvenBarcodeInAutoCode"))
                        {
                            // An odd-length code gets a trailing "0" (int 0 concatenated as text),
                            // so "12345" becomes "123450".
                            if (productCode.Length % 2 != 0)
                            {
                                productCode = productCode + 0;
                            }
                        }
                        // Codes of up to 50 characters are written into the product code field. A
                        // longer code only shows a message and leaves the field unchanged.
                        if (productCode.Length <= 50)
                        {
                            this.textEdit_ProductCode.EditValue = productCode;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "طول بارکد تولید شده از حد مجاز 50 رقم بیشتر شده است لطفا فرمول را اطلاخ نمایید ");
                        }
                    }
                    else
                    {
                        // Reached when the setting table has no segment rows at all.
                        XtraMessageBox.Show(this, "فرمولی تعریف نشده است ");
                    }
                    
                }
                else
                {
                    //---------------- کد اتومایتیک غیر فرمولی -----------------------------------------
                    //کد اتوماتیک با جمع زدن کالاهای شماره همسان نسبت داده می شود

                    if (!m_SoftwareSettingDA.GetBoolByName("AutoProductCodeSumSameInSubGroup"))
                    {
                        // Both group lookups are already known to be set from the outer check. In
                        // new mode the code comes from the group pair alone; in edit mode the
                        // product's id is also passed to the data-access call.
                        if (lookUpEdit_MainGroup.EditValue != null  && lookUpEdit_SubGroup.EditValue != null )
                        {
                            if (this.NewMode)
                            {
                               //  کالای جدید

                                 this.textEdit_ProductCode.EditValue = m_ProductDA.RetAutoProductCode(Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue), Convert.ToInt32(this.lookUpEdit_SubGroup.EditValue) );
                            }
                            else
                            {
                                 // ویرایش کالا
                                this.textEdit_ProductCode.EditValue = m_ProductDA.RetAutoProductCode( ProductAnbar_Data.ProductId, Convert.ToInt32(this.lookUpEdit_MainGroup.EditValue), Convert.ToInt32(this.lookUpEdit_SubGroup.EditValue) );
                            }
                        } 
                    }
                    else
                    {
                        
                        // In this mode only the subgroup is passed on, and m_ProductDA derives the
                        // code from the subgroup alone.
                        if (lookUpEdit_SubGroup.EditValue != null)
                        {
                            this.textEdit_ProductCode.EditValue = m_ProductDA.RetAutoProductCode_SumSameInProductSubGroup(Convert.ToInt32(this.lookUpEdit_SubGroup.EditValue));
                        }
                    }
                }
                    
            }
        }

        /// <summary>
        /// Opens the segment settings dialog, preloaded with the existing rows when any exist and
        /// with its parameterless constructor otherwise.
        /// </summary>
        private void pictureEdit_ProductAutoCodeSetting_Click(object sender, EventArgs e)
        {
            ProductAutoCodeSettingDA productAutoCodeSettingDA = new ProductAutoCodeSettingDA();
            IList<ProductAutoCodeSettingDATA> list = productAutoCodeSettingDA.FindDATA();
            if (list.Count > 0)
            {
                ProductAutoCodeSettingFrom form = new ProductAutoCodeSettingFrom(list);
                form.ShowDialog();
            }
            else
            {
                ProductAutoCodeSettingFrom form = new ProductAutoCodeSettingFrom();
                form.ShowDialog();
            }

        }

        /// <summary>
        /// Caps the percentage at 100. A value that cannot be converted to decimal cancels
        /// validation, which keeps the focus in the field. A null value converts to 0 and passes.
        /// </summary>
        private void textEdit_DarsadOfKharid_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if( Convert.ToDecimal( this.textEdit_DarsadOfKharid.EditValue) > 100 )
                {
                    this.textEdit_DarsadOfKharid.EditValue =100;
                }
            }
            catch (Exception  )
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Links the purchase and sale prices through the percentage. With radio index 0, sale =
        /// purchase + purchase × p / 100, so purchase 1000 and p 20 give 1200. Otherwise, purchase
        /// = sale − sale × p / 100, so sale 1200 and p 20 give 960. An empty or zero percentage
        /// leaves both prices untouched, and conversion errors are shown as a message.
        /// </summary>
        private void textEdit_DarsadOfKharid_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(textEdit_DarsadOfKharid.EditValue).Trim() == "" || Convert.ToDecimal(textEdit_DarsadOfKharid.EditValue) == 0)
                {
                    return;
                }
                decimal LastPurcachsePrice = Convert.ToDecimal(textEdit_LastPurcachsePrice.EditValue);
                decimal SalePrice = Convert.ToDecimal(textEdit_SalePrice.EditValue);
                if (radioGroup_DarsadOfKharid.SelectedIndex == 0)
                {
                    decimal Sood = (LastPurcachsePrice * Convert.ToDecimal(textEdit_DarsadOfKharid.EditValue)) / 100;
                    // The sale price is written as plain decimal text, while the purchase-price
                    // branch below passes its result through FixedMyNumber_Dot.
                    textEdit_SalePrice.EditValue = (LastPurcachsePrice + Sood).ToString();
                }
                else
                {
                    decimal Sood = (SalePrice * Convert.ToDecimal(textEdit_DarsadOfKharid.EditValue)) / 100;
                    textEdit_LastPurcachsePrice.EditValue = m_CommonDA.FixedMyNumber_Dot((SalePrice - Sood).ToString());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        private void textEdit_DarsadOfKharid_Validated(object sender, EventArgs e)
        {
            // A null value is formatted as "0", so the field always ends up holding a formatted
            // number after validation.
            this.textEdit_DarsadOfKharid.EditValue = m_CommonDA.FixedMyNumber_Dot((this.textEdit_DarsadOfKharid.EditValue ?? 0).ToString());
        }

        /// <summary>
        /// An empty field is replaced by 0, and non-empty text must convert to decimal or
        /// validation is cancelled. The conversion result itself is discarded; only whether it
        /// throws matters.
        /// </summary>
        private void textEdit_LastPurcachsePrice_Validating(object sender, CancelEventArgs e)
        {
            if (Convert.ToString(textEdit_LastPurcachsePrice.EditValue).Trim() != "")
            {
                try
                {
                    Decimal d = Convert.ToDecimal(textEdit_LastPurcachsePrice.EditValue);
                }
                catch (Exception)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                textEdit_LastPurcachsePrice.EditValue = 0;
            }
        }

        private void textEdit_LastPurcachsePrice_Validated(object sender, EventArgs e)
        {
            // Calls ToString on EditValue directly, relying on the Validating handler having
            // already replaced an empty value with 0.
            this.textEdit_LastPurcachsePrice.EditValue = m_CommonDA.FixedMyNumber_Dot(this.textEdit_LastPurcachsePrice.EditValue.ToString());
        }

        private void textEdit_LastPurcachsePrice_TextChanged(object sender, EventArgs e)
        {
            // While _IsFirstDoreh is set, the last and average purchase prices mirror each other.
            // Each field's TextChanged handler copies its value into the other field.
            if (_IsFirstDoreh)
            {
                textEdit_AvePurcachsePrice.EditValue = textEdit_LastPurcachsePrice.EditValue;
            }
        }

        private void textEdit_AvePurcachsePrice_TextChanged(object sender, EventArgs e)
        {
            if (_IsFirstDoreh)
            {
                textEdit_LastPurcachsePrice.EditValue = textEdit_AvePurcachsePrice.EditValue;
            }
        }

        private void textEdit_ProductName_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the name into the bottom label. A non-blank name clears the error shown on
            // the name field and resets _Error; a blank name leaves both as they are.
            labelControl_ProductNameBottom.Text = Convert.ToString(textEdit_ProductName.EditValue);
            if (Convert.ToString(textEdit_ProductName.EditValue).Trim() != "")
            {
                dxErrorProvider1.SetError(textEdit_ProductName, "");
                _Error = false;
            }
        }

        private void textEdit_ProductName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textEdit_ProductCode.Select();
            }
        }

        /// <summary>
        /// Enter in the code field first normalizes a scanned value with a prefix, then moves the
        /// focus to the next price field that is available.
        /// </summary>
        private void textEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string barcode = Convert.ToString(textEdit_ProductCode.EditValue);
                if (barcode.Length >= 12)
                {
                    // A code of at least 13 characters that starts with either three-character
                    // prefix is replaced by the 10 characters that follow the prefix. For example,
                    // "]C11234567890123" becomes "1234567890". The outer 12-character check is
                    // always met when this inner one is.
                    if (barcode.Length >= 13 && (barcode.Substring(0, 3).ToUpper() == "]C1" || barcode.Substring(0, 3).ToUpper() == "چژ1"))
                    {
                        string newBarcode = barcode.Substring(3, 10);
                        this.textEdit_ProductCode.EditValue = newBarcode;
                    }
                }
                // The focus goes to the average price if it is visible and enabled, to the last
                // purchase price if it is visible but disabled, and to the sale price when the
                // average field is hidden.
                if (textEdit_AvePurcachsePrice.Visible == true)
                {
                    if (textEdit_AvePurcachsePrice.Enabled == true)
                    {
                        textEdit_AvePurcachsePrice.Select();
                    }
                    else
                    {
                        textEdit_LastPurcachsePrice.Select();
                    }
                }
                else
                {
                    textEdit_SalePrice.Select();
                }
            }
        }

        private void textEdit_AvePurcachsePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textEdit_LastPurcachsePrice.Select();
            }
        }

        private void textEdit_LastPurcachsePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textEdit_DarsadOfKharid.Select();
            }
        }

        /// <summary>
        /// Opens the cost dialog for the current product. Only when it closes with OK is its
        /// overall average cost formatted and written into the field.
        /// </summary>
        private void simpleButton_PhiTamamShodehAfterMaliatAvarez_Click(object sender, EventArgs e)
        {
            ProductPhiTamamShodehForm form = new ProductPhiTamamShodehForm(ProductAnbar_Data.TheProduct.ProductId);
            if (form.ShowDialog() == DialogResult.OK)
            {
                decimal ave = form._AveTamamShodehKolli;
                this.textEdit_PhiTamamShodehAfterMaliatAvarez.EditValue = m_CommonDA.FixedMyNumber_Dot(ave.ToString());
            }
        }



        /// <summary>
        /// Moves the focus to the sale price when it is editable, and otherwise skips ahead to the
        /// stock field.
        /// </summary>
        private void textEdit_DarsadOfKharid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textEdit_SalePrice.ReadOnly == false)
                {
                    textEdit_SalePrice.Select();

                }
                else
                {
                    textEdit_Exist.Select();
                }

            }
        }

        /// <summary>
        /// Goes to the stock field when it is enabled, and otherwise jumps to the base unit lookup.
        /// </summary>
        private void textEdit_SalePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textEdit_Exist.Enabled == true)
                {
                    textEdit_Exist.Select();

                }
                else
                {
                    lookUpEdit_BaseUOM.Select();
                }

            }
        }

        private void textEdit_Exist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                lookUpEdit_BaseUOM.Select();
            }
        }

        /// <summary>
        /// Same empty-to-zero and must-be-decimal rule as the purchase price field.
        /// </summary>
        private void textEdit_Exist_Validating(object sender, CancelEventArgs e)
        {
            if (Convert.ToString(textEdit_Exist.EditValue).Trim() != "")
            {
                try
                {
                    Decimal d = Convert.ToDecimal(textEdit_Exist.EditValue);
                }
                catch (Exception)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                textEdit_Exist.EditValue = 0;
            }
        }

        private void textEdit_Exist_Validated(object sender, EventArgs e)
        {
            this.textEdit_Exist.EditValue = m_CommonDA.FixedMyNumber_Dot(this.textEdit_Exist.EditValue.ToString());
        }

        /// <summary>
        /// Keeps the product's UOMId and its loaded unit record in step with the lookup. Clearing
        /// the lookup resets them to 0 and null.
        /// </summary>
        private void lookUpEdit_BaseUOM_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_BaseUOM.EditValue != null)
            {
                ProductAnbar_Data.TheProduct.UOMId = Convert.ToInt32(lookUpEdit_BaseUOM.EditValue);
                ProductAnbar_Data.TheProduct.theUOM = m_UOMDA.GetByIdByDapper(ProductAnbar_Data.TheProduct.UOMId);

            }
            else
            {
                ProductAnbar_Data.TheProduct.UOMId = 0;
                ProductAnbar_Data.TheProduct.theUOM = null;

            }
        }

        /// <summary>
        /// Rejects a base unit that is already one of this product's secondary units. It compares
        /// TheProduct.UOMId, which the EditValueChanged handler has already updated from the
        /// lookup. The filter is built by concatenating the product id into the where clause.
        /// </summary>
        private void lookUpEdit_BaseUOM_Validating(object sender, CancelEventArgs e)
        {
            Pro_UOMDA _Pro_UOMDA = new Pro_UOMDA();
            IList<Pro_UOMDTO> lis = _Pro_UOMDA.FindDTO(" where ProductId=" + ProductAnbar_Data.TheProduct.ProductId);
            for (int i = 0; i < lis.Count; i++)
            {
                if (ProductAnbar_Data.TheProduct.UOMId == lis[i].UOMId)
                {
                    e.Cancel = true;
                    XtraMessageBox.Show(this, "واحد انتخاب شده ، قبلا به عنوان واحد فرعی این کالا انتخاب شده است \n                     لطفا واحد دیگری انتخاب نمائید     ");
                    break;
                }
            }
        }


        /// <summary>
        /// Same empty-to-zero and must-be-decimal rule. No Validated handler here reformats this
        /// field.
        /// </summary>
        private void textEdit_UOM2Value_Validating(object sender, CancelEventArgs e)
        {
            if (Convert.ToString(textEdit_UOM2Value.EditValue).Trim() != "")
            {
                try
                {
                    Decimal d = Convert.ToDecimal(textEdit_UOM2Value.EditValue);
                }
                catch (Exception)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                textEdit_UOM2Value.EditValue = 0;
            }
        }


        private void textEdit_Exist2_Validating(object sender, CancelEventArgs e)
        {
            if (Convert.ToString(textEdit_Exist2.EditValue).Trim() != "")
            {
                try
                {
                    Decimal d = Convert.ToDecimal(textEdit_Exist2.EditValue);
                }
                catch (Exception)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                textEdit_Exist2.EditValue = 0;
            }
        }

        private void textEdit_Exist2_Validated(object sender, EventArgs e)
        {
            this.textEdit_Exist2.EditValue = m_CommonDA.FixedMyNumber_Dot(this.textEdit_Exist2.EditValue.ToString());
        }


        /// <summary>
        /// Discount percentage is capped at 100, and a value that is not numeric cancels
        /// validation.
        /// </summary>
        private void textEdit_PercentDiscount_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(this.textEdit_PercentDiscount.EditValue) > 100)
                {
                    this.textEdit_PercentDiscount.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_PercentDiscount_Validated(object sender, EventArgs e)
        {
            this.textEdit_PercentDiscount.EditValue = m_CommonDA.FixedMyNumber_Dot((this.textEdit_PercentDiscount.EditValue ?? 0).ToString());
        }

        /// <summary>
        /// Same cap-at-100 rule as the other percentage fields.
        /// </summary>
        private void textEdit_SahmVaseteh_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(this.textEdit_SahmVaseteh.EditValue) > 100)
                {
                    this.textEdit_SahmVaseteh.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_SahmVaseteh_Validated(object sender, EventArgs e)
        {
            this.textEdit_SahmVaseteh.EditValue = m_CommonDA.FixedMyNumber_Dot((this.textEdit_SahmVaseteh.EditValue ?? 0).ToString());
        }

        /// <summary>
        /// Same cap-at-100 rule as the other percentage fields.
        /// </summary>
        private void textEdit_Maliat_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(this.textEdit_Maliat.EditValue) > 100)
                {
                    this.textEdit_Maliat.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }


        private void textEdit_Maliat_Validated(object sender, EventArgs e)
        {
            this.textEdit_Maliat.EditValue = m_CommonDA.FixedMyNumber_Dot((this.textEdit_Maliat.EditValue ?? 0).ToString());
        }

        /// <summary>
        /// Same cap-at-100 rule as the other percentage fields.
        /// </summary>
        private void textEdit_Avarez_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(this.textEdit_Avarez.EditValue) > 100)
                {
                    this.textEdit_Avarez.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_Avarez_Validated(object sender, EventArgs e)
        {
            this.textEdit_Avarez.EditValue = m_CommonDA.FixedMyNumber_Dot((this.textEdit_Avarez.EditValue ?? 0).ToString());
        }

        /// <summary>
        /// The discount dialog opens only when the sale price converts to a value greater than
        /// zero; otherwise a message is shown.
        /// </summary>
        private void simpleButton_CalcPercentDiscount_Click(object sender, EventArgs e)
        {
            if( Convert.ToDecimal( textEdit_SalePrice.EditValue) > 0)
            {
                DoCalcPercentDiscount();
            }
            else
            {
                XtraMessageBox.Show(this, "قیمت فروش صفر است");
            }
        }

        /// <summary>
        /// In edit mode the dialog starts from the product's stored percent, force-by-value flag
        /// and discount value; in new mode it starts from 0, false and 0. On OK the percent goes to
        /// the field (converted with the invariant culture before formatting), while the flag and
        /// value are written directly onto ProductAnbar_Data.TheProduct.
        /// </summary>
        private void DoCalcPercentDiscount()
        {
            decimal percentDiscount = 0;
            bool forceDiscountByValue = false;
            decimal discountValue = 0;
            if (!NewMode)
            {
                percentDiscount = ProductAnbar_Data.TheProduct.PercentDiscount;
                forceDiscountByValue = ProductAnbar_Data.TheProduct.ForceDiscountByValue;
                discountValue = ProductAnbar_Data.TheProduct.DiscountValue;
            }
            CalcPercentDiscountForm form = new CalcPercentDiscountForm(Convert.ToDecimal(textEdit_SalePrice.EditValue), percentDiscount, forceDiscountByValue, discountValue);
            if( form.ShowDialog() == DialogResult.OK)
            {
                textEdit_PercentDiscount.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(form.DiscountPercent, System.Globalization.CultureInfo.InvariantCulture));
                ProductAnbar_Data.TheProduct.ForceDiscountByValue = form.ForceDiscountByValue;
                ProductAnbar_Data.TheProduct.DiscountValue = form.DiscountValue;
            }
        }

        private void textEdit_PercentDiscount_TextChanged(object sender, EventArgs e)
        {
             
        }

        private void textEdit_SahmVaseteh_TextChanged(object sender, EventArgs e)
        {
             
        }

        private void textEdit_Maliat_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void textEdit_Avarez_TextChanged(object sender, EventArgs e)
        {
            
        }

    }
}
