/*
 * Handles the confirm button of a product entry form that saves one Product_AnbarDATA record and
 * the product nested inside it. The handler first validates required lookups and text and checks
 * edit permission. It then searches three tables (products, extra codes and unit rows) for the
 * same name or code, and lets the user accept or cancel each clash through
 * ProductNameCodeIsRepeatForm. For some kit builds it also requires a scale memory number that is
 * nonzero and unique. It then copies the controls into ProductAnbar_Data, inserts or updates
 * through m_Product_AnbarDA, and rebuilds ProductAnbar_Data for the next entry in new mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductKhadamatForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal in the
        /// FindDTO filters below; for example a'b becomes a''b. Null comes back unchanged. The
        /// callers pass text that Convert.ToString and Trim have already made non-null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs the whole save in one pass: field checks, permission, duplicate name and code
        /// prompts, scale number checks, mapping, insert or update, then reset. An early return
        /// leaves the form and ProductAnbar_Data as they were, so the user can correct the entry
        /// and press the button again.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            _Error = false;
            // The required-field checks are not chained with else, so all of them run and each
            // failure marks its own control in dxErrorProvider1. Each failure also switches tab
            // and selects its control, so the last failing check decides where focus ends up.
            if (lookUpEdit_Anbar.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Anbar, "انتخاب انبار ، اجباری است");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                lookUpEdit_Anbar.Select();
                _Error = true;
            }

            // The main group is checked even though saving only stores the subgroup id; both
            // lookups must hold a value.
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_MainGroup, "انتخاب گروه اصلی ، اجباری است");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                lookUpEdit_MainGroup.Select();
                _Error = true;
            }

            if (lookUpEdit_SubGroup.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_SubGroup, "انتخاب گروه فرعی ، اجباری است");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                lookUpEdit_SubGroup.Select();
                _Error = true;
            }

            // Convert.ToString turns a null EditValue into an empty string, so Trim cannot throw
            // here, and an empty or all-space name counts as missing.
            if ((Convert.ToString(textEdit_ProductName.EditValue).Trim() == ""))
            {
                dxErrorProvider1.SetError(textEdit_ProductName, "لطفا ، نام کالا را وارد کنید");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                textEdit_ProductName.Select();
                _Error = true;
            }

            // The kitchen lookup is required only when the second radio option is chosen. This is
            // the only check that switches to xtraTabPage_Fanni instead of the main tab, and it
            // selects the radio group rather than the lookup.
            if (radioGroup_Kitchen.SelectedIndex == 1 && lookUpEdit_Kitchen.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Kitchen, "هیچ آشپزخانه ای تعریف نکرده اید");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Fanni;
                radioGroup_Kitchen.Select();
                _Error = true;
            }

            // The base unit is required because it is stored as UOMId. In edit mode it is also
            // compared with _OldUOMId to decide whether existing items must follow the change.
            if (lookUpEdit_BaseUOM.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_BaseUOM, "انتخاب واحد ، اجباری است");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                lookUpEdit_BaseUOM.Select();
                _Error = true;
            }



            // The related heading lookup is required because its value is stored with
            // Convert.ToInt32 as SarfaslIdForKhadamat.
            if (lookUpEdit_SarfaslMortabet.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_SarfaslMortabet, "لطفا ، نام سرفصل مرتبط را انتخاب کنید");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                lookUpEdit_SarfaslMortabet.Select();
                _Error = true;
            }


            // Nothing below runs unless every check above passed. A single failure is enough to
            // stop the save, and the error markers stay on the controls.
            if (!_Error)
            {

                // Permission applies only when an existing record is edited. A record flagged by
                // _IsFirstDoreh needs EditProductFirstDoreh, any other record needs EditProduct,
                // and SuperVisor passes either test. A refusal returns before anything is queried
                // or written.
                if (!NewMode)
                {
                    if (_IsFirstDoreh)
                    {
                        if (!HomePageForm.CurrentUser_Data.EditProductFirstDoreh && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                            return;
                        }
                    }
                    else
                    {
                        if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
                        {
                            XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                            return;
                        }
                    }

                }

                // _NowSave starts true, and each clash dialog below can set it to false. Once it
                // is false the later dialogs are skipped, and at the end nothing is saved.
                // Cancelling a dialog ends the save with no further message.
                bool _NowSave = true;
                if (NewMode == true)
                {
                    // New mode looks for any existing product with the same trimmed name. The
                    // three code lists start empty and are filled only when a code was typed, so
                    // an empty code never counts as a clash.
                    IList<ProductDTO> ProductByNames1 = m_ProductDA.FindDTO(" where ProductName='" + EscapeSqlLiteral(Convert.ToString(textEdit_ProductName.EditValue).Trim()) + "'");
                    IList<ProductDTO> ProductByCodes1 = new List<ProductDTO>();
                    IList<ProductCodeDTO> ProductByCodes2 = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> ProductByCodes3 = new List<Pro_UOMDTO>();
                    // Fresh data-access objects are created on each press and stored in the form
                    // fields. The edit branch later reuses these fields for the code checks around
                    // Update1.
                    m_ProductCodeDA = new ProductCodeDA();
                    m_Pro_UOMDA = new Pro_UOMDA();

                    if (Convert.ToString(textEdit_ProductCode.EditValue).Trim() != "")
                    {
                        // The same trimmed code is searched in the main product table, the
                        // extra-codes table and the unit rows. Each search can raise its own
                        // prompt below.
                        ProductByCodes1 = m_ProductDA.FindDTO(" where ProductCode='" + EscapeSqlLiteral(Convert.ToString(textEdit_ProductCode.EditValue).Trim()) + "'");
                        ProductByCodes2 = m_ProductCodeDA.FindDTO(" where ProductCode='" + EscapeSqlLiteral(Convert.ToString(textEdit_ProductCode.EditValue).Trim()) + "'");
                        ProductByCodes3 = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductCode='" + EscapeSqlLiteral(Convert.ToString(textEdit_ProductCode.EditValue).Trim()) + "'");
                    }


                    // Only the first matching row is shown, with its main group, subgroup and
                    // code. The true flag passed to the dialog marks a name clash; the code
                    // clashes below pass false and show the other product's name instead.
                    if (ProductByNames1.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(true, ProductByNames1[0].ProductMainGroupName, ProductByNames1[0].ProductSubGroupName, "کد کالا :", ProductByNames1[0].ProductCode);
                        // OK from the dialog means save anyway; any other result cancels.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            _NowSave = true;
                        }
                        else
                        {
                            _NowSave = false;
                        }
                    }



                    // The code clash against the main product table is raised only if there was no
                    // name clash or the user accepted it.
                    if (ProductByCodes1.Count > 0)
                    {
                        if (_NowSave == true)
                        {
                            ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, ProductByCodes1[0].ProductMainGroupName, ProductByCodes1[0].ProductSubGroupName, "نام کالا :", ProductByCodes1[0].ProductName);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                _NowSave = true;
                            }
                            else
                            {
                                _NowSave = false;
                            }
                        }
                    }


                    // A hit in the extra-codes table refers to another product by id. If that
                    // product no longer loads, the code rows for that id are deleted and _NowSave
                    // stays true, so the save goes on without a prompt.
                    if (ProductByCodes2.Count > 0)
                    {
                        if (_NowSave == true)
                        {
                            ProductData TheProduct1 = m_ProductDA.GetByIdByDapper(ProductByCodes2[0].ProductId);
                            if (TheProduct1 != null)
                            {
                                // The group names for the dialog are read through the loaded
                                // product's subgroup and main group.
                                ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, TheProduct1.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, TheProduct1.theProductSubGroup.ProductSubGroupName, "نام کالا :", TheProduct1.ProductName);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    _NowSave = true;
                                }
                                else
                                {
                                    _NowSave = false;
                                }
                            }
                            else
                            {
                                m_ProductCodeDA.DeleteProduct_Id(ProductByCodes2[0].ProductId);
                            }
                        }
                    }


                    // Unit rows get the same handling as extra codes: a prompt when the owning
                    // product loads, otherwise its unit rows are deleted by product id.
                    if (ProductByCodes3.Count > 0)
                    {
                        if (_NowSave == true)
                        {
                            ProductData TheProduct1 = m_ProductDA.GetByIdByDapper(ProductByCodes3[0].ProductId);
                            if (TheProduct1 != null)
                            {
                                ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, TheProduct1.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, TheProduct1.theProductSubGroup.ProductSubGroupName, "نام کالا :", TheProduct1.ProductName);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    _NowSave = true;
                                }
                                else
                                {
                                    _NowSave = false;
                                }
                            }
                            else
                            {
                                m_Pro_UOMDA.DeleteProductId(ProductByCodes3[0].ProductId);
                            }
                        }
                    }




                }
                else
                {
                    // Edit mode runs the same searches, but every filter excludes the record's own
                    // ProductId, so an unchanged name or code does not match itself.
                    IList<ProductDTO> ProductByNames1 = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductName='" + EscapeSqlLiteral(Convert.ToString(textEdit_ProductName.EditValue).Trim()) + "'");
                    IList<ProductDTO> ProductByCodes1 = new List<ProductDTO>();
                    IList<ProductCodeDTO> ProductByCodes2 = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> ProductByCodes3 = new List<Pro_UOMDTO>();
                    m_ProductCodeDA = new ProductCodeDA();
                    m_Pro_UOMDA = new Pro_UOMDA();

                    if (Convert.ToString(textEdit_ProductCode.EditValue).Trim() != "")
                    {
                        // The product-id exclusion is qualified with each table's own name
                        // (Product, ProductCodes, Pro_UOM) so the filter applies to the right
                        // table in each query.
                        ProductByCodes1 = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + EscapeSqlLiteral(Convert.ToString(textEdit_ProductCode.EditValue).Trim()) + "'");
                        ProductByCodes2 = m_ProductCodeDA.FindDTO(" where ProductCodes.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + EscapeSqlLiteral(Convert.ToString(textEdit_ProductCode.EditValue).Trim()) + "'");
                        ProductByCodes3 = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND Pro_UOM.ProductCode='" + EscapeSqlLiteral(Convert.ToString(textEdit_ProductCode.EditValue).Trim()) + "'");
                    }


                    if (ProductByNames1.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(true, ProductByNames1[0].ProductMainGroupName, ProductByNames1[0].ProductSubGroupName, "کد کالا :", ProductByNames1[0].ProductCode);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            _NowSave = true;
                        }
                        else
                        {
                            _NowSave = false;
                        }
                    }


                    if (ProductByCodes1.Count > 0)
                    {
                        if (_NowSave == true)
                        {
                            ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, ProductByCodes1[0].ProductMainGroupName, ProductByCodes1[0].ProductSubGroupName, "نام کالا :", ProductByCodes1[0].ProductName);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                _NowSave = true;
                            }
                            else
                            {
                                _NowSave = false;
                            }
                        }
                    }



                    // The extra-code clash is handled the same way as in new mode, except that the
                    // row shown is chosen by the loop below rather than always the first one.
                    if (ProductByCodes2.Count > 0)
                    {
                        if (_NowSave == true)
                        {
                            // Picks which clashing row to show. The loop stops at the first row
                            // whose product loads and whose name differs from the entered name;
                            // rows whose product does not load are passed over. If no row
                            // qualifies, _i ends equal to Count and is stepped back to the last
                            // row. Example: three rows whose products all carry the entered name
                            // give _i = 3, then 2, so the third row is used. If the second row's
                            // product had another name, _i would stop at 1.
                            int _i = 0;
                            for (_i = 0; _i < ProductByCodes2.Count; _i++)
                            {
                                ProductData _IP = m_ProductDA.GetByIdByDapper(ProductByCodes2[_i].ProductId);
                                if (_IP != null)
                                {
                                    if (_IP.ProductName != Convert.ToString(textEdit_ProductName.EditValue)) break;
                                }
                            }
                            if (_i == ProductByCodes2.Count) _i--;
                            // The chosen row's product is loaded again. If it is null, that row's
                            // product id is used to delete the code rows, as in new mode.
                            ProductData TheProduct1 = m_ProductDA.GetByIdByDapper(ProductByCodes2[_i].ProductId);
                            if (TheProduct1 != null)
                            {
                                ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, TheProduct1.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, TheProduct1.theProductSubGroup.ProductSubGroupName, "نام کالا :", TheProduct1.ProductName);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    _NowSave = true;
                                }
                                else
                                {
                                    _NowSave = false;
                                }
                            }
                            else
                            {
                                m_ProductCodeDA.DeleteProduct_Id(ProductByCodes2[_i].ProductId);
                            }
                        }
                    }



                    // The unit-row clash in edit mode repeats the row choice above over
                    // ProductByCodes3.
                    if (ProductByCodes3.Count > 0)
                    {
                        if (_NowSave == true)
                        {
                            int _i = 0;
                            for (_i = 0; _i < ProductByCodes3.Count; _i++)
                            {
                                ProductData _IP = m_ProductDA.GetByIdByDapper(ProductByCodes3[_i].ProductId);
                                if (_IP != null)
                                {
                                    if (_IP.ProductName != Convert.ToString(textEdit_ProductName.EditValue)) break;
                                }
                            }
                            // As above, an exhausted loop falls back to the last unit row.
                            if (_i == ProductByCodes3.Count) _i--;
                            ProductData TheProduct1 = m_ProductDA.GetByIdByDapper(ProductByCodes3[_i].ProductId);
                            if (TheProduct1 != null)
                            {
                                ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, TheProduct1.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, TheProduct1.theProductSubGroup.ProductSubGroupName, "نام کالا :", TheProduct1.ProductName);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    _NowSave = true;
                                }
                                else
                                {
                                    _NowSave = false;
                                }
                            }
                            else
                            {
                                // An unloadable owner of the chosen unit row has its unit rows
                                // deleted, and the save continues.
                                m_Pro_UOMDA.DeleteProductId(ProductByCodes3[_i].ProductId);
                            }

                        }
                    }

                }

                // The scale-number rules apply only when SplashForm._Kit contains one of three
                // markers. IndexOf greater than 0 means a match at position 0 is not counted.
                // These checks also run when a clash dialog above was cancelled, but they return
                // before any data is changed.
                if (SplashForm._Kit.IndexOf("diji") > 0 || SplashForm._Kit.IndexOf("SadrLSG") > 0 || SplashForm._Kit.IndexOf("radin") > 0)
                {
                    if (checkEdit_Tarazoee.Checked)
                    {
                        // A checked scale flag needs a PLU number other than zero. Convert.ToInt32
                        // rounds the decimal spin value, so any value that rounds to 0 is refused.
                        if (Convert.ToInt32(spinEdit_Plu_No.Value) == 0)
                        {
                            XtraMessageBox.Show(this, "شماره حافظه ترازو نمی تواند عدد صفر باشد \nلطفا اصلاح فرمایید");
                            return;
                        }
                        if (NewMode == true)
                        {
                            // The number must not already belong to a product whose Tarazoee flag
                            // is 1. In edit mode the record's own ProductId is excluded, so
                            // resaving with its own number passes.
                            IList<ProductDTO> BeforeProduct = m_ProductDA.FindDTO(" where (PluNo=" + Convert.ToString(spinEdit_Plu_No.Value) + ") AND (Tarazoee = 1 )");
                            if (BeforeProduct.Count > 0)
                            {
                                XtraMessageBox.Show(this, "شماره حافظه ترازوی \n" + Convert.ToString(spinEdit_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }
                        else
                        {
                            IList<ProductDTO> BeforeProduct = m_ProductDA.FindDTO(" where (Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + ") AND (PluNo=" + Convert.ToString(spinEdit_Plu_No.Value) + ") AND (Tarazoee = 1 )");
                            if (BeforeProduct.Count > 0)
                            {
                                XtraMessageBox.Show(this, "شماره حافظه ترازوی \n" + Convert.ToString(spinEdit_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }
                    }
                }

                // From here on the record is written. _ProductAnbarId starts as the record's
                // current id and is replaced by the insert result in new mode.
                if (_NowSave == true)
                {
                    int _ProductAnbarId = ProductAnbar_Data.Product_AnbarId;
                    // Opening quantities and the first purchase price are zeroed for first-period
                    // records and for every new record. An existing record outside the first
                    // period keeps the values it already had.
                    if (_IsFirstDoreh)
                    {
                        ProductAnbar_Data.FirstExist = 0;
                        ProductAnbar_Data.TheProduct.FirstPurchasePrice = 0;
                        ProductAnbar_Data.FirstExist2 = 0;
                    }
                    else
                    {

                        if (NewMode)
                        {
                            ProductAnbar_Data.FirstExist = 0;
                            ProductAnbar_Data.FirstExist2 = 0;
                            ProductAnbar_Data.TheProduct.FirstPurchasePrice = 0;
                        }
                    }

                    // Several fields that have no control on this form are given fixed values,
                    // such as stock, cost prices, discount flag, second unit, size and colour. A
                    // resave therefore writes the same constants again.
                    ProductAnbar_Data.Exist = 1000000;
                    // Convert.ToDateTime gives DateTime.MinValue if the date box is empty.
                    ProductAnbar_Data.FirstDate = Convert.ToDateTime(dateEdit_FirstDate.EditValue);
                    // The anbar, subgroup, unit and heading lookups were checked for null above,
                    // so these conversions get real ids.
                    ProductAnbar_Data.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                    ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                    ProductAnbar_Data.TheProduct.UOMId = Convert.ToInt32(lookUpEdit_BaseUOM.EditValue);
                    ProductAnbar_Data.TheProduct.SarfaslIdForKhadamat = Convert.ToInt32(lookUpEdit_SarfaslMortabet.EditValue);
                    ProductAnbar_Data.TheProduct.IsCake = checkEdit_IsCake.Checked;
                    // Name, code, origin text, location and description pass through SafeFarsiStr
                    // before they are stored.
                    ProductAnbar_Data.TheProduct.ProductName = SafeFarsiStr(Convert.ToString(textEdit_ProductName.EditValue));
                    ProductAnbar_Data.TheProduct.ProductCode = SafeFarsiStr(Convert.ToString(textEdit_ProductCode.EditValue));
                    ProductAnbar_Data.TheProduct.Shenaseh = Convert.ToString(textEdit_Shenaseh.EditValue);
                    ProductAnbar_Data.TheProduct.AvePurchasePrice = 0;
                    ProductAnbar_Data.TheProduct.PurchasePrice = 0;
                    ProductAnbar_Data.TheProduct.PhiTamamShodehAfterMaliatAvarez = 0;
                    // Prices and percentages use Convert.ToDecimal, which turns a null EditValue
                    // into 0.
                    ProductAnbar_Data.TheProduct.SalePrice = Convert.ToDecimal(textEdit_SalePrice.EditValue);
                    ProductAnbar_Data.TheProduct.MasrafkonandehPrice = Convert.ToDecimal(textEdit_MasrafkonandehPrice.EditValue);
                    ProductAnbar_Data.TheProduct.VasetehPercent = Convert.ToDecimal(textEdit_SahmVaseteh.EditValue);
                    ProductAnbar_Data.TheProduct.IsSaleWithDiscount = false;
                    ProductAnbar_Data.TheProduct.SalePriceWithDiscount = 0;
                    ProductAnbar_Data.TheProduct.Personeli = checkEdit_Personeli.Checked;
                    ProductAnbar_Data.TheProduct.UOM2Value = 0;
                    ProductAnbar_Data.TheProduct.Include_MaliatAvarez = checkEdit_Include_MaliatAvarez.Checked;
                    ProductAnbar_Data.TheProduct.Avarez = Convert.ToDecimal(textEdit_Avarez.EditValue);
                    ProductAnbar_Data.TheProduct.Maliat = Convert.ToDecimal(textEdit_Maliat.EditValue);
                    ProductAnbar_Data.TheProduct.ProductFanniCode = "";
                    ProductAnbar_Data.TheProduct.PercentDiscount = Convert.ToDecimal(textEdit_PercentDiscount.EditValue);
                    ProductAnbar_Data.TheProduct.MohlatTasviyeh = Convert.ToInt32(textEdit_MohlatTasviyeh.EditValue);
                    ProductAnbar_Data.TheProduct.Vazn = 0;
                    // Country and brand are optional. Convert.ToInt32 returns 0 for a null
                    // EditValue, so an empty lookup stores 0.
                    ProductAnbar_Data.TheProduct.CountryId = Convert.ToInt32(lookUpEdit_Country.EditValue);
                    ProductAnbar_Data.TheProduct.TaminkonandehBarcode = Convert.ToString(textEdit_TaminkonandehBarcode.EditValue);
                    ProductAnbar_Data.TheProduct.BrandId = Convert.ToInt32(lookUpEdit_Brand.EditValue);
                    ProductAnbar_Data.TheProduct.Taminkonandehcode = Convert.ToString(textEdit_TaminKonandeh.EditValue);
                    ProductAnbar_Data.TheProduct.ProductArea = 0;
                    ProductAnbar_Data.TheProduct.Tool = 0;
                    ProductAnbar_Data.TheProduct.Arz = 0;
                    ProductAnbar_Data.TheProduct.Jens = "";
                    ProductAnbar_Data.TheProduct.PaperOfChap = checkEdit_PaperOfChap.Checked;
                    ProductAnbar_Data.TheProduct.PhiTolidKonandeh = Convert.ToDecimal(textEdit_PhiTolidKonandeh.EditValue);
                    ProductAnbar_Data.TheProduct.TolidKonandehSoodPercent = Convert.ToDecimal(textEdit_TolidKonandehSoodPercent.EditValue);
                    ProductAnbar_Data.TheProduct.KhordehForoshiSoodPercent = Convert.ToDecimal(textEdit_KhordehForoshiSoodPercent.EditValue);
                    // The image is re-encoded in its own RawFormat and stored as bytes. If
                    // encoding throws, a message is shown and the picture is cleared, but the save
                    // continues with the remaining fields.
                    if (pictureEdit1.Image != null)
                    {
                        MemoryStream ms = new MemoryStream();
                        try
                        {
                            pictureEdit1.Image.Save(ms, pictureEdit1.Image.RawFormat);
                            // ToArray copies only the bytes written to the stream.
                            ProductAnbar_Data.TheProduct.Picture = ms.ToArray();
                            ms.Close();

                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                            ProductAnbar_Data.TheProduct.Picture = null;
                        }
                    }
                    else
                    {
                        // With no image in the editor, any earlier picture bytes are removed from
                        // the record.
                        ProductAnbar_Data.TheProduct.Picture = null;
                    }
                    // The model field always receives the same fixed marker string for records
                    // saved from this form.
                    ProductAnbar_Data.TheProduct.Model = "#*Not_Article*#";
                    ProductAnbar_Data.TheProduct.P_Country = SafeFarsiStr(Convert.ToString(textEdit_P_Country.EditValue));
                    ProductAnbar_Data.TheProduct.Makan = SafeFarsiStr(Convert.ToString(textEdit_Makan.EditValue));
                    ProductAnbar_Data.TheProduct.ProductSize = "";
                    ProductAnbar_Data.TheProduct.ProductColor = "";
                    ProductAnbar_Data.TheProduct.IsActive = checkEdit_IsActive.Checked;
                    ProductAnbar_Data.TheProduct.Description = SafeFarsiStr(Convert.ToString(textEdit_Description.EditValue));
                    // The sort code spin value is rounded to an int by Convert.ToInt32.
                    ProductAnbar_Data.TheProduct.SortCode = Convert.ToInt32(spinEdit_SortCode.Value);


                    ProductAnbar_Data.TheProduct.Tarazoee = checkEdit_Tarazoee.Checked;
                    // Index 0 of the weight-unit group stores unit 0 and the text "0" as the scale
                    // barcode. Any other index stores unit 1 and the trimmed barcode text.
                    if (radioGroup_WeightUnit.SelectedIndex == 0)
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 0;
                        ProductAnbar_Data.TheProduct.BarcodeForScale = "0";
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 1;
                        ProductAnbar_Data.TheProduct.BarcodeForScale = Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim();
                    }
                    // PLU number, page and key are kept only when the scale flag is checked.
                    // Otherwise all three are reset to 0, so unchecking the flag clears an earlier
                    // assignment.
                    if (checkEdit_Tarazoee.Checked)
                    {
                        ProductAnbar_Data.TheProduct.PluNo = Convert.ToInt32(spinEdit_Plu_No.Value);
                        // The page is stored as the combo box's selected index, so the first entry
                        // is page 0.
                        ProductAnbar_Data.TheProduct.PagePLU = comboBoxEdit_PagePLU.SelectedIndex;
                        ProductAnbar_Data.TheProduct.PLUKey = Convert.ToInt32(spinEdit_PLUKey.Value);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.PluNo = 0;
                        ProductAnbar_Data.TheProduct.PagePLU = 0;
                        ProductAnbar_Data.TheProduct.PLUKey = 0;

                    }



                    // Radio index 0 maps to PlaceId 1, index 1 to PlaceId 2, and any other value
                    // to PlaceId 3. KitchenId is set only for index 1; otherwise it keeps whatever
                    // the record already held.
                    if (radioGroup_Kitchen.SelectedIndex == 0)
                        ProductAnbar_Data.TheProduct.PlaceId = 1;
                    else if (radioGroup_Kitchen.SelectedIndex == 1)
                    {
                        ProductAnbar_Data.TheProduct.PlaceId = 2;
                        if (lookUpEdit_Kitchen.EditValue != null)
                            ProductAnbar_Data.TheProduct.KitchenId = Convert.ToInt32(lookUpEdit_Kitchen.EditValue);
                    }
                    else ProductAnbar_Data.TheProduct.PlaceId = 3;

                    // The second-kitchen flag comes from its check box but is forced off, with
                    // OtherKitchenId 0, whenever no other kitchen is selected. A selected id is
                    // stored even when the box is unchecked.
                    ProductAnbar_Data.TheProduct.HasOtherKitchen = checkEdit_HasOtherKitchen.Checked;
                    if (lookUpEdit_OtherKitchenId.EditValue != null)
                    {
                        ProductAnbar_Data.TheProduct.OtherKitchenId = Convert.ToInt32(lookUpEdit_OtherKitchenId.EditValue);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.HasOtherKitchen = false;
                        ProductAnbar_Data.TheProduct.OtherKitchenId = 0;
                    }
                    ProductAnbar_Data.TheProduct.ForFishPrinting = checkEdit_ForFishPrinting.Checked;
                    ProductAnbar_Data.AccessInSite = checkEdit_AccessInSite.Checked;
                    // An empty lookup and the value 0 both mean no age group and store null.
                    if (lookUpEdit_ProductAgeGroup.EditValue == null || Convert.ToInt32(lookUpEdit_ProductAgeGroup.EditValue) == 0)
                    {
                        ProductAnbar_Data.TheProduct.ProductAgeGroupId = null;
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.ProductAgeGroupId = Convert.ToInt32(lookUpEdit_ProductAgeGroup.EditValue);
                    }
                    // A new record starts with LastSalePrice equal to the sale price, and the
                    // anbar id is copied onto the product. Insert1 returns the new
                    // Product_AnbarId, which is kept in LastDefinedProduct_AnbarId.
                    if (NewMode)
                    {
                        ProductAnbar_Data.TheProduct.LastSalePrice = ProductAnbar_Data.TheProduct.SalePrice;
                        ProductAnbar_Data.TheProduct.AnbarId = ProductAnbar_Data.AnbarId;
                        _ProductAnbarId = m_Product_AnbarDA.Insert1(ProductAnbar_Data);
                        LastDefinedProduct_AnbarId = _ProductAnbarId;

                    }
                    else
                    {
                        // _NowSaveStep2 is passed to Update1 together with _OldUOMId. It is true
                        // only when the base unit changed and the user did not refuse the prompt
                        // below.
                        bool _NowSaveStep2 = false;
                        if (_OldUOMId != ProductAnbar_Data.TheProduct.UOMId)
                        {
                            _NowSaveStep2 = true;

                            InvoiceItemDA m_InvoiceItemDA = new InvoiceItemDA();
                            PreInvoiceItemDA m_PreInvoiceItemDA = new PreInvoiceItemDA();
                            SpeedInvoiceItemDA m_SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
                            TolidFormulaDA m_TolidFormulaDA = new TolidFormulaDA();
                            TolidFormulaItemDA m_TolidFormulaItemDA = new TolidFormulaItemDA();
                            Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
                            Invoice_TolidItemDA m_Invoice_TolidItemDA = new Invoice_TolidItemDA();

                            // The prompt appears only if at least one of the seven item and
                            // formula tables reports a positive SumFewUOMId for this product and
                            // the old unit; the || chain stops at the first positive result. With
                            // no such rows the flag stays true without asking. Answering No clears
                            // the flag, but the update itself still goes ahead.
                            if (m_InvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                    ||
                                m_PreInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                    ||
                                m_SpeedInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                    ||
                                m_TolidFormulaDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                    ||
                                m_TolidFormulaItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                    ||
                                m_Invoice_TolidDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                    ||
                                m_Invoice_TolidItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                    )
                            {

                                if (XtraMessageBox.Show("کاربر گرامی : \n به علت وجود فاکتور برای این کالا ، تغییر واحد سنجش   \n موجب تغییر واحد سنجش این کالا در تمام فاکتورهای موجود می شود . \n\n  آیا از تغییر واحد سنجش مطمئن هستید؟", " ", MessageBoxButtons.YesNo,
            MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    _NowSaveStep2 = false;
                                }
                            }
                        }





                        // A non-empty code is checked against other products in three places. Each
                        // Find call yields a product id, and 0 means no other product holds the
                        // code.
                        if (ProductAnbar_Data.TheProduct.ProductCode != "")
                        {
                            int _xtemp = m_ProductDA.FindProductCodesInProductTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            int _poz = m_ProductCodeDA.FindProductCodesInProductCodesTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            int _Exp = m_Pro_UOMDA.FindProductCodesInProUOMTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            // If no other product holds the code, the record's own extra-code rows
                            // are scanned, and then its unit rows only if no extra code matched. A
                            // match sets _poz or _Exp to the record's own ProductId. That skips
                            // the direct update here and sends the save through a confirmation
                            // branch below, which names this same product.
                            if (_xtemp == 0 && _poz == 0 && _Exp == 0)
                            {
                                IList<ProductCodeDTO> _PCDTOs = m_ProductCodeDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                for (int _r = 0; _r < _PCDTOs.Count; _r++)
                                {
                                    if (_PCDTOs[_r].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                    {
                                        _poz = ProductAnbar_Data.ProductId;
                                        break;
                                    }
                                }
                                if (_poz == 0)
                                {
                                    IList<Pro_UOMDTO> _Pro_UOMDTOs = m_Pro_UOMDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                    for (int _t = 0; _t < _Pro_UOMDTOs.Count; _t++)
                                    {
                                        if (_Pro_UOMDTOs[_t].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                        {
                                            _Exp = ProductAnbar_Data.ProductId;
                                            break;
                                        }
                                    }
                                }
                                // The record is updated straight away only when neither scan of
                                // its own rows matched.
                                if (_poz == 0 && _Exp == 0)
                                {
                                    int _i = 0;
                                    // Every update path stamps the user id, a date made by passing
                                    // DateTime.Now through MiladiToShamsi and back through
                                    // ShamsiToMiladi, and the value of CurrentTimeLong.
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string _now1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(_now1);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    // Update1 reports through _i. Any nonzero value shows the
                                    // changed-by-another-user message and returns, leaving the
                                    // form in edit mode with its data, so the reset below does not
                                    // run.
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, _NowSaveStep2, _OldUOMId, out _i);
                                    if (_i != 0)
                                    {
                                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                                                  "\nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        return;
                                    }
                                    LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                                }

                            }
                            // The branches are tested in order. A clash in the main product table
                            // takes precedence over one in the extra codes, which takes precedence
                            // over one in the unit rows, so only one confirmation is asked. The
                            // message names the product found. Yes updates with the same stamping
                            // and conflict check; No returns without saving.
                            if (_xtemp > 0)
                            {
                                ProductData xProduct = m_ProductDA.GetByIdByDapper(_xtemp);
                                if (XtraMessageBox.Show(
                                        "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" +
                                        "مکان دیده شده قسمت مشخصات اصلی در کالای   " + xProduct.ProductName,
                                        " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int _i = 0;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string _now1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(_now1);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, _NowSaveStep2, _OldUOMId, out _i);
                                    if (_i != 0)
                                    {
                                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                                                  "\nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        return;
                                    }
                                    LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else if (_poz > 0)
                            {
                                // The extra-code branch, reached with an id from another product
                                // or the record's own id set by the scan above.
                                ProductData xProduct = m_ProductDA.GetByIdByDapper(_poz);
                                if (XtraMessageBox.Show(
                                        "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" +
                                        "مکان دیده شده قسمت سایر کدها در کالای   " + xProduct.ProductName,
                                        " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int _i = 0;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string _now1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(_now1);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, _NowSaveStep2, _OldUOMId, out _i);
                                    if (_i != 0)
                                    {
                                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                                                  "\nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        return;
                                    }
                                    LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                                }
                                else
                                {
                                    return;
                                }

                            }
                            else if (_Exp > 0)
                            {
                                // The unit-row branch, reached the same way through _Exp.
                                ProductData xProduct = m_ProductDA.GetByIdByDapper(_Exp);
                                if (XtraMessageBox.Show(
                                        "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" +
                                        "مکان دیده شده قسمت واحدهای فرعی در کالای   " + xProduct.ProductName,
                                        " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int _i = 0;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string _now1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(_now1);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, _NowSaveStep2, _OldUOMId, out _i);
                                    if (_i != 0)
                                    {
                                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                                                  "\nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        return;
                                    }
                                    LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // An empty code skips all code checks and updates directly.
                            int _i = 0;
                            ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                            string _now1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(_now1);
                            ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                            m_Product_AnbarDA.Update1(ProductAnbar_Data, _NowSaveStep2, _OldUOMId, out _i);
                            if (_i != 0)
                            {
                                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                                          "\nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                return;
                            }
                            LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                        }
                        // After a successful edit the form switches to new mode: the title
                        // changes, the group lookups are enabled again and the other-price tab is
                        // removed.
                        NewMode = true;
                        Text = "معرفی کار خدماتی";

                        lookUpEdit_MainGroup.Enabled = true;
                        lookUpEdit_SubGroup.Enabled = true;
                        xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);
                    }

                    // Insert and edit both end here. The saved record's anbar, subgroup and unit
                    // objects are carried into a fresh Product_AnbarDATA, so the next entry starts
                    // with the same choices. All other fields start from the new object's
                    // defaults.
                    AnbarDATA cp_anbar = ProductAnbar_Data.TheAnbar;
                    ProductSubGroupDATA cp_subgroup = ProductAnbar_Data.TheProduct.theProductSubGroup;
                    UOMData cp_uom = ProductAnbar_Data.TheProduct.theUOM;
                    ProductAnbar_Data = new Product_AnbarDATA();
                    ProductAnbar_Data.TheAnbar = cp_anbar;
                    ProductAnbar_Data.AnbarId = cp_anbar.AnbarId;
                    ProductAnbar_Data.TheProduct.AnbarId = cp_anbar.AnbarId;
                    ProductAnbar_Data.TheProduct.ProductSubGroupId = cp_subgroup.ProductSubGroupId;
                    ProductAnbar_Data.TheProduct.theProductSubGroup = cp_subgroup;
                    ProductAnbar_Data.TheProduct.theUOM = cp_uom;
                    ProductAnbar_Data.TheProduct.UOMId = cp_uom.UOMId;
                    // ClearmyForm resets the controls. The other-price tab is removed here as
                    // well, after an insert too, before focus goes back to the name box on the
                    // main tab.
                    ClearmyForm();
                    xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);


                    xtraTabControl1.SelectedTabPage = xtraTabPage_Main;

                    textEdit_ProductName.Select();
                }

            }
        }
    }
}
