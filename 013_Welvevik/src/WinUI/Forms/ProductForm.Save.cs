/*
 * Validates the product editor, asks the user about duplicate names, codes and scale memory
 * numbers, copies the control values into ProductAnbar_Data and its TheProduct, then inserts or
 * updates through m_Product_AnbarDA and closes the form. Control runs in stages: field checks set
 * _Error, permission checks and duplicate dialogs set the local flag b, and the copy-and-save
 * stage runs only when both allow it. NewMode chooses between Insert1 and Update1, and
 * _IsFirstDoreh decides whether opening stock and opening price come from the form. _OldUOMId, set
 * elsewhere, is compared with the new base unit and passed to Update1. Every early return leaves
 * the form open with the user's input in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using System.Collections;
namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// کالا
    /// </summary>
    public partial class ProductForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Handles the save-and-close button. A failed required-field check leads to a prompt to
        /// leave without saving. A failed permission, duplicate, scale or update check returns or
        /// skips the save and keeps the form open. A completed insert or update records the row id
        /// in LastDefinedProduct_AnbarId and closes the form.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Cleared at the start so failures from an earlier click do not block this attempt.
            // Each check below can only set it back to true.
            _Error = false;
            // The technical-code length rule applies only when SplashForm._Kit contains
            // "ProductFanniCode" at an index above 0 and a code was typed. A setting of 0 or less
            // turns the rule off. With a setting of 8, the code "12345" has length 5, so the error
            // is shown and the method returns at once. That skips the remaining field checks and
            // the leave-without-saving prompt.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") > 0 && Convert.ToString(textEdit_ProductFanniCode.EditValue).Trim() != "")
            {
                int i;
                // GetIdByName returns the number stored under this setting name, and that number
                // is used as the exact length the code must have.
                i = m_SoftwareSettingDA.GetIdByName("ProductFanniCodeLength");
                if (i > 0 )
                {
                    if (Convert.ToString(textEdit_ProductFanniCode.EditValue).Length != i)
                    {
                        dxErrorProvider1.SetError(textEdit_ProductFanniCode, "تعداد ارقام کد فنی کالا روی " + i.ToString() + " رقم تنظیم شده است");
                        _Error = true;
                        return;
                    }
                }
            }
            // Each required-field check below marks its control, switches the tab and focuses the
            // control, but does not return. All problems are therefore marked at once, and focus
            // ends on the last failing control in this order. For example, with both the warehouse
            // and the base unit empty, both get error marks and the base unit lookup ends up
            // focused.
            if (lookUpEdit_Anbar.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Anbar, "انتخاب انبار ، اجباری است");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                lookUpEdit_Anbar.Select();
                _Error = true;
            }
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
            if (Convert.ToString(textEdit_ProductName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_ProductName, "لطفا ، نام کالا را وارد کنید");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                textEdit_ProductName.Select();
                _Error = true;
            }

            // A kitchen is required only when the option at index 1 is selected. This check moves
            // to the technical tab instead of the main one.
            if (radioGroup_Kitchen.SelectedIndex == 1 && lookUpEdit_Kitchen.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Kitchen, "هیچ آشپزخانه ای تعریف نکرده اید");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Fanni;
                radioGroup_Kitchen.Select();
                _Error = true;
            }

            if (lookUpEdit_BaseUOM.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_BaseUOM, "انتخاب واحد ، اجباری است");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                lookUpEdit_BaseUOM.Select();
                _Error = true;
            }
            // Runs only when all earlier checks passed. In the first period, a positive opening
            // quantity needs a non-zero average purchase price. Quantity 10 with price 0 is
            // rejected with a warning, while quantity 0 or any non-zero price passes. The else
            // branch leaves _Error false, as it already was.
            if (_IsFirstDoreh && !_Error)
            {
                if (Convert.ToDecimal(textEdit_Exist.EditValue) > 0 && Convert.ToDecimal(textEdit_AvePurcachsePrice.EditValue) == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n" + "چون در اول دوره قرار دارید ، اگر برای کالایی موجودی تعریف می نمایید ، ورود قیمت میانگین کالا اجباری می باشد .\n" + "حاصل ضرب موجودی در فی میانگین خرید ، جزئی از سرمایه اول دوره شما محسوب می شود ", "هشدار اول دوره", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Error = true;
                }
                else
                {
                    _Error = false;
                }
            }
            // Everything in this branch runs only after the field checks pass. The matching else
            // asks whether to close without saving.
            if (_Error == false)
            {
                // Edit rights are checked only for existing products, and new products skip this
                // check. A supervisor passes either check. Otherwise, the first period needs
                // EditProductFirstDoreh and later periods need EditProduct.
                if (NewMode == false)
                {
                    if (_IsFirstDoreh)
                    {
                        if (HomePageForm.CurrentUser_Data.EditProductFirstDoreh == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                        {
                            XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                            return;
                        }
                    }
                    else
                    {
                        if (HomePageForm.CurrentUser_Data.EditProduct == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                        {
                            XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                            return;
                        }
                    }
                }
                // b stays true until a duplicate dialog is declined or the base and second units
                // match. When b is false, the copy-and-save block is skipped and the form stays
                // open. Once b is false, the later duplicate dialogs are not shown.
                bool b = true;
                if (NewMode)
                {
                    // The name is trimmed and its single quotes are doubled before it goes into
                    // the filter text. In new mode no product id is excluded, because the product
                    // has no row yet.
                    IList<ProductDTO> p_l = m_ProductDA.FindDTO(" where ProductName='" + Convert.ToString(textEdit_ProductName.EditValue).Trim().Replace("'", "''") + "'");
                    IList<ProductDTO> p_l2 = new List<ProductDTO>();
                    IList<ProductCodeDTO> pc_l = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> pu_l = new List<Pro_UOMDTO>();
                    // Fresh data-access objects for the code tables are created on each save
                    // attempt and are used by the deletes below.
                    m_ProductCodeDA = new ProductCodeDA();
                    m_Pro_UOMDA = new Pro_UOMDA();
                    // A code is searched in three places: the product table's main code, the
                    // ProductCodes rows and the Pro_UOM rows. With an empty code the three lists
                    // stay empty and their checks are skipped.
                    if (Convert.ToString(textEdit_ProductCode.EditValue).Trim() != "")
                    {
                        p_l2 = m_ProductDA.FindDTO(" where ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        pc_l = m_ProductCodeDA.FindDTO(" where ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        pu_l = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                    }
                    // Only the first matching product is shown in the repeat dialog. OK lets the
                    // save continue, and any other result sets b to false.
                    if (p_l.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm myProductNameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(true, p_l[0].ProductMainGroupName, p_l[0].ProductSubGroupName, "کد کالا :", p_l[0].ProductCode);
                        if (myProductNameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                        {
                            b = true;
                        }
                        else
                        {
                            b = false;
                        }
                    }
                    // The same confirmation is shown for a matching main code, but it is skipped
                    // when the user already declined the name duplicate.
                    if (p_l2.Count > 0)
                    {
                        if (b == true)
                        {
                            ProductNameCodeIsRepeatForm myProductNameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(false, p_l2[0].ProductMainGroupName, p_l2[0].ProductSubGroupName, "نام کالا :", p_l2[0].ProductName);
                            if (myProductNameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                            {
                                b = true;
                            }
                            else
                            {
                                b = false;
                            }
                        }
                    }
                    // For a code found in ProductCodes, the owning product is loaded by id to show
                    // its groups and name. If no product with that id is found, its code rows are
                    // removed through DeleteProduct_Id. b then stays as it was, so the save can
                    // continue without a dialog.
                    if (pc_l.Count > 0)
                    {
                        if (b == true)
                        {
                            ProductData w = m_ProductDA.GetByIdByDapper(pc_l[0].ProductId);
                            if (w != null)
                            {
                                ProductNameCodeIsRepeatForm myProductNameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(false, w.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, w.theProductSubGroup.ProductSubGroupName, "نام کالا :", w.ProductName);
                                if (myProductNameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                                {
                                    b = true;
                                }
                                else
                                {
                                    b = false;
                                }
                            }
                            else
                            {
                                m_ProductCodeDA.DeleteProduct_Id(pc_l[0].ProductId);
                            }
                        }
                    }
                    // Same handling for a code found among the Pro_UOM rows. Here DeleteProductId
                    // removes the rows when the owning product is not found.
                    if (pu_l.Count > 0)
                    {
                        if (b == true)
                        {
                            ProductData w = m_ProductDA.GetByIdByDapper(pu_l[0].ProductId);
                            if (w != null)
                            {
                                ProductNameCodeIsRepeatForm myProductNameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(false, w.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, w.theProductSubGroup.ProductSubGroupName, "نام کالا :", w.ProductName);
                                if (myProductNameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                                {
                                    b = true;
                                }
                                else
                                {
                                    b = false;
                                }
                            }
                            else
                            {
                                m_Pro_UOMDA.DeleteProductId(pu_l[0].ProductId);
                            }
                        }
                    }
                }
                else
                {
                    // Edit mode repeats the duplicate search but excludes the product being edited
                    // by its ProductId. The product's own name and code therefore do not count as
                    // duplicates.
                    IList<ProductDTO> p_l = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductName='" + Convert.ToString(textEdit_ProductName.EditValue).Trim().Replace("'", "''") + "'");
                    IList<ProductDTO> p_l2 = new List<ProductDTO>();
                    IList<ProductCodeDTO> pc_l = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> pu_l = new List<Pro_UOMDTO>();
                    m_ProductCodeDA = new ProductCodeDA();
                    m_Pro_UOMDA = new Pro_UOMDA();
                    if (Convert.ToString(textEdit_ProductCode.EditValue).Trim() != "")
                    {
                        p_l2 = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        pc_l = m_ProductCodeDA.FindDTO(" where ProductCodes.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        pu_l = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND Pro_UOM.ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                    }
                    if (p_l.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm myProductNameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(true, p_l[0].ProductMainGroupName, p_l[0].ProductSubGroupName, "کد کالا :", p_l[0].ProductCode);
                        if (myProductNameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                        {
                            b = true;
                        }
                        else
                        {
                            b = false;
                        }
                    }
                    if (p_l2.Count > 0)
                    {
                        if (b == true)
                        {
                            ProductNameCodeIsRepeatForm myProductNameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(false, p_l2[0].ProductMainGroupName, p_l2[0].ProductSubGroupName, "نام کالا :", p_l2[0].ProductName);
                            if (myProductNameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                            {
                                b = true;
                            }
                            else
                            {
                                b = false;
                            }
                        }
                    }
                    // When several other products share the code, the loop picks the first entry
                    // whose product exists and whose name differs from the entered, untrimmed
                    // name. If none differs, i reaches pc_l.Count and is stepped back to the last
                    // entry. For example, with two entries whose products both carry the form's
                    // name, i ends at 2, becomes 1, and the second entry is used.
                    if (pc_l.Count > 0)
                    {
                        if (b == true)
                        {
                            int i = 0;
                            for (i = 0; i < pc_l.Count; i++)
                            {
                                ProductData w = m_ProductDA.GetByIdByDapper(pc_l[i].ProductId);
                                if (w != null)
                                {
                                    if (w.ProductName != Convert.ToString(textEdit_ProductName.EditValue))
                                    {
                                        break;
                                    }
                                }
                            }
                            if (i == pc_l.Count)
                            {
                                i--;
                            }
                            // The chosen entry's product is loaded again for the dialog. If it is
                            // not found, its code rows are deleted and b is left unchanged.
                            ProductData u = m_ProductDA.GetByIdByDapper(pc_l[i].ProductId);
                            if (u != null)
                            {
                                ProductNameCodeIsRepeatForm myProductNameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(false, u.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, u.theProductSubGroup.ProductSubGroupName, "نام کالا :", u.ProductName);
                                if (myProductNameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                                {
                                    b = true;
                                }
                                else
                                {
                                    b = false;
                                }
                            }
                            else
                            {
                                m_ProductCodeDA.DeleteProduct_Id(pc_l[i].ProductId);
                            }
                        }
                    }
                    // Same selection, dialog and deletion rules as the ProductCodes block above,
                    // applied to the Pro_UOM rows.
                    if (pu_l.Count > 0)
                    {
                        if (b == true)
                        {
                            int i = 0;
                            for (i = 0; i < pu_l.Count; i++)
                            {
                                ProductData w = m_ProductDA.GetByIdByDapper(pu_l[i].ProductId);
                                if (w != null)
                                {
                                    if (w.ProductName != Convert.ToString(textEdit_ProductName.EditValue))
                                    {
                                        break;
                                    }
                                }
                            }
                            if (i == pu_l.Count)
                            {
                                i--;
                            }
                            ProductData u = m_ProductDA.GetByIdByDapper(pu_l[i].ProductId);
                            if (u != null)
                            {
                                ProductNameCodeIsRepeatForm myProductNameCodeIsRepeatForm = new ProductNameCodeIsRepeatForm(false, u.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, u.theProductSubGroup.ProductSubGroupName, "نام کالا :", u.ProductName);
                                if (myProductNameCodeIsRepeatForm.ShowDialog() == DialogResult.OK)
                                {
                                    b = true;
                                }
                                else
                                {
                                    b = false;
                                }
                            }
                            else
                            {
                                m_Pro_UOMDA.DeleteProductId(pu_l[i].ProductId);
                            }
                        }
                    }
                }
                // With a second unit enabled, it must differ from the base unit, and both are
                // compared as integers. A match only sets b to false, so the scale checks below
                // still run before the save is skipped.
                if (checkEdit_UOM2.Checked && Convert.ToInt32(lookUpEdit_BaseUOM.EditValue) == Convert.ToInt32(lookUpEdit_UOM2.EditValue))
                {
                    XtraMessageBox.Show(
                          "کاربر گرامی : \n\n" +
                          "واحد سنجش و واحد دوم نمی تواند با هم برابر باشند ، لطفا اصلاح نمایید",
                          " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    b = false;
                }
                // Scale checks apply only when SplashForm._Kit contains one of the three markers
                // at an index above 0 and the product is marked as a scale item. A memory number
                // of 0 is rejected. A number already used by a product with Tarazoee = 1 is also
                // rejected, and in edit mode the current product is excluded from that search.
                // Each failure returns without saving.
                if (SplashForm._Kit.IndexOf("diji") > 0 || SplashForm._Kit.IndexOf("SadrLSG") > 0 || SplashForm._Kit.IndexOf("radin") > 0)
                {
                    if (checkEdit_Tarazoee.Checked)
                    {
                        if (Convert.ToInt32(this.spinEdit_Plu_No.Value) == 0)
                        {
                            XtraMessageBox.Show(this, "شماره حافظه ترازو نمی تواند عدد صفر باشد \nلطفا اصلاح فرمایید");
                            return;
                        }

                        if (NewMode)
                        {
                            if (m_ProductDA.FindDTO(" where (PluNo=" + Convert.ToString(this.spinEdit_Plu_No.Value) + ") AND (Tarazoee = 1 )").Count > 0)
                            {
                                XtraMessageBox.Show(this, "شماره حافظه ترازوی \n" + Convert.ToString(this.spinEdit_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }
                        else
                        {
                            if (m_ProductDA.FindDTO(" where (Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + ") AND (PluNo=" + Convert.ToString(this.spinEdit_Plu_No.Value) + ") AND (Tarazoee = 1 )").Count > 0)
                            {
                                XtraMessageBox.Show(this, "شماره حافظه ترازوی \n" + Convert.ToString(this.spinEdit_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }
                    }
                }
                // From here the form is copied into ProductAnbar_Data. i starts with the current
                // Product_AnbarId and is replaced by the new id on insert.
                if (b)
                {
                    int i = ProductAnbar_Data.Product_AnbarId;
                    // Opening stock, second-unit opening stock and opening price come from the
                    // form only in the first period. Outside it, a new product starts with zeros
                    // and an existing product keeps the values it was loaded with.
                    if (_IsFirstDoreh)
                    {
                        ProductAnbar_Data.FirstExist = Convert.ToDecimal(textEdit_Exist.EditValue);
                        ProductAnbar_Data.TheProduct.FirstPurchasePrice = Convert.ToDecimal(textEdit_AvePurcachsePrice.EditValue);
                        ProductAnbar_Data.FirstExist2 = Convert.ToDecimal(textEdit_Exist2.EditValue);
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
                    // Current stock, date, limits and warehouse are copied from the form on every
                    // save, in both modes.
                    ProductAnbar_Data.Exist = Convert.ToDecimal(textEdit_Exist.EditValue);
                    ProductAnbar_Data.Exist2 = Convert.ToDecimal(textEdit_Exist2.EditValue);
                    ProductAnbar_Data.FirstDate = Convert.ToDateTime(dateEdit_FirstDate.EditValue);
                    ProductAnbar_Data.MinValue = Convert.ToDecimal(textEdit_MinValue.EditValue);
                    ProductAnbar_Data.MaxValue = Convert.ToDecimal(textEdit_MaxValue.EditValue);
                    ProductAnbar_Data.ReorderPoint = Convert.ToDecimal(textEdit_ReorderPoint.EditValue);
                    ProductAnbar_Data.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                    // The sub group id is written into the subgroup object that TheProduct already
                    // holds.
                    ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                    ProductAnbar_Data.TheProduct.UOMId = Convert.ToInt32(lookUpEdit_BaseUOM.EditValue);
                    // UOMId2 is 0 when no second unit is enabled, whatever the second-unit lookup
                    // still holds.
                    if (checkEdit_UOM2.Checked)
                    {
                        ProductAnbar_Data.TheProduct.UOMId2 = Convert.ToInt32(lookUpEdit_UOM2.EditValue);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.UOMId2 = 0;
                    }
                    ProductAnbar_Data.TheProduct.IsCake = checkEdit_IsCake.Checked;
                    // Name, code, technical code, model, P_Country, Makan and description pass
                    // through SafeFarsiStr. Other text fields, such as Shenaseh and the barcodes,
                    // are stored as typed.
                    ProductAnbar_Data.TheProduct.ProductName = SafeFarsiStr(Convert.ToString(textEdit_ProductName.EditValue));
                    ProductAnbar_Data.TheProduct.ProductCode = SafeFarsiStr(Convert.ToString(textEdit_ProductCode.EditValue));
                    ProductAnbar_Data.TheProduct.Shenaseh = Convert.ToString(textEdit_Shenaseh.EditValue);

                    ProductAnbar_Data.AccessInSite = checkEdit_AccessInSite.Checked;

                    // Convert.ToDecimal turns a null EditValue into 0, so a numeric editor with no
                    // value is saved as zero.
                    ProductAnbar_Data.TheProduct.AvePurchasePrice = Convert.ToDecimal(textEdit_AvePurcachsePrice.EditValue);
                    ProductAnbar_Data.TheProduct.PurchasePrice = Convert.ToDecimal(textEdit_LastPurcachsePrice.EditValue);
                    ProductAnbar_Data.TheProduct.PhiTamamShodehAfterMaliatAvarez = Convert.ToDecimal(textEdit_PhiTamamShodehAfterMaliatAvarez.EditValue);
                    ProductAnbar_Data.TheProduct.SalePrice = Convert.ToDecimal(textEdit_SalePrice.EditValue);
                    ProductAnbar_Data.TheProduct.MasrafkonandehPrice = Convert.ToDecimal(textEdit_MasrafkonandehPrice.EditValue);
                    ProductAnbar_Data.TheProduct.VasetehPercent = Convert.ToDecimal(textEdit_SahmVaseteh.EditValue);
                    // The discount-sale flag and its price are reset on each save, whatever was
                    // stored before.
                    ProductAnbar_Data.TheProduct.IsSaleWithDiscount = false;
                    ProductAnbar_Data.TheProduct.SalePriceWithDiscount = 0;
                    ProductAnbar_Data.TheProduct.Personeli = checkEdit_Personeli.Checked;
                    ProductAnbar_Data.TheProduct.UOM2Value = Convert.ToDecimal(textEdit_UOM2Value.EditValue);
                    ProductAnbar_Data.TheProduct.Include_MaliatAvarez = checkEdit_Include_MaliatAvarez.Checked;
                    ProductAnbar_Data.TheProduct.Avarez = Convert.ToDecimal(textEdit_Avarez.EditValue);
                    ProductAnbar_Data.TheProduct.Maliat = Convert.ToDecimal(textEdit_Maliat.EditValue);
                    ProductAnbar_Data.TheProduct.ProductFanniCode = SafeFarsiStr(Convert.ToString(textEdit_ProductFanniCode.EditValue));
                    ProductAnbar_Data.TheProduct.PercentDiscount = Convert.ToDecimal(textEdit_PercentDiscount.EditValue);
                    // A zero percent discount also clears DiscountValue and ForceDiscountByValue.
                    // With a non-zero percent, both keep their loaded values.
                    if (ProductAnbar_Data.TheProduct.PercentDiscount == 0)
                    {
                        ProductAnbar_Data.TheProduct.DiscountValue = 0;
                        ProductAnbar_Data.TheProduct.ForceDiscountByValue = false;
                    }
                    ProductAnbar_Data.TheProduct.MohlatTasviyeh = Convert.ToInt32(textEdit_MohlatTasviyeh.EditValue);
                    ProductAnbar_Data.TheProduct.Vazn = Convert.ToDecimal(textEdit_Vazn.EditValue);
                    ProductAnbar_Data.TheProduct.CountryId = Convert.ToInt32(lookUpEdit_Country.EditValue);
                    ProductAnbar_Data.TheProduct.TaminkonandehBarcode = Convert.ToString(textEdit_TaminkonandehBarcode.EditValue);
                    ProductAnbar_Data.TheProduct.BrandId = Convert.ToInt32(lookUpEdit_Brand.EditValue);
                    ProductAnbar_Data.TheProduct.Taminkonandehcode = Convert.ToString(textEdit_TaminKonandeh.EditValue);
                    ProductAnbar_Data.TheProduct.ProductArea = Convert.ToDecimal(textEdit_Area.EditValue);
                    ProductAnbar_Data.TheProduct.Tool = Convert.ToDecimal(textEdit_Tool.EditValue);
                    ProductAnbar_Data.TheProduct.Arz = Convert.ToDecimal(textEdit_Arz.EditValue);
                    ProductAnbar_Data.TheProduct.Jens = Convert.ToString(textEdit_Jens.EditValue);

                    ProductAnbar_Data.TheProduct.PaperOfChap = checkEdit_PaperOfChap.Checked;

                    ProductAnbar_Data.TheProduct.PhiTolidKonandeh = Convert.ToDecimal(textEdit_PhiTolidKonandeh.EditValue);
                    ProductAnbar_Data.TheProduct.TolidKonandehSoodPercent = Convert.ToDecimal(textEdit_TolidKonandehSoodPercent.EditValue);
                    ProductAnbar_Data.TheProduct.KhordehForoshiSoodPercent = Convert.ToDecimal(textEdit_KhordehForoshiSoodPercent.EditValue);
                    // An empty size or color lookup is stored as an empty code rather than a null.
                    if (lookUpEdit_ProductSize.EditValue != null)
                    {
                        ProductAnbar_Data.TheProduct.ProductSizeCode = Convert.ToString(lookUpEdit_ProductSize.EditValue);
                    }
                    else { ProductAnbar_Data.TheProduct.ProductSizeCode = ""; }

                    if (lookUpEdit_ProductColor.EditValue != null)
                    {
                        ProductAnbar_Data.TheProduct.ProductColorCode = Convert.ToString(lookUpEdit_ProductColor.EditValue);
                    }
                    else { ProductAnbar_Data.TheProduct.ProductColorCode = ""; }

                    // Warns, without stopping the save, when the discounted sale price falls below
                    // the last purchase price. For example, SalePrice 1000 with PercentDiscount 10
                    // gives 1000 - 100 = 900. A PurchasePrice of 950 triggers the warning, while
                    // one of 900 does not.
                    if (ProductAnbar_Data.TheProduct.SalePrice - (ProductAnbar_Data.TheProduct.SalePrice * (ProductAnbar_Data.TheProduct.PercentDiscount) / 100) < ProductAnbar_Data.TheProduct.PurchasePrice)
                    {
                        XtraMessageBox.Show(
                             "کاربر گرامی : \n\n" + "با احتساب تخفیف در نظر گرفته شده ، قیمت فروش کالا کمتر از آخرین قیمت خرید کالا شده است ",
                             " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // The picture is stored as bytes in the image's own RawFormat. If writing the
                    // image fails, the user sees the exception message and the product is saved
                    // with no picture instead of the save being blocked.
                    if (pictureEdit1.Image != null)
                    {
                        MemoryStream m_ms;
                        m_ms = new MemoryStream();
                        try
                        {
                            pictureEdit1.Image.Save(m_ms, pictureEdit1.Image.RawFormat);
                            ProductAnbar_Data.TheProduct.Picture = m_ms.ToArray();
                            m_ms.Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                            ProductAnbar_Data.TheProduct.Picture = null;
                        }
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.Picture = null;
                    }
                    ProductAnbar_Data.TheProduct.Model = SafeFarsiStr(Convert.ToString(textEdit_Model.EditValue));
                    ProductAnbar_Data.TheProduct.P_Country = SafeFarsiStr(Convert.ToString(textEdit_P_Country.EditValue));
                    ProductAnbar_Data.TheProduct.Makan = SafeFarsiStr(Convert.ToString(textEdit_Makan.EditValue));
                    // The ProductSize and ProductColor text is blanked, because the size and color
                    // selections are kept in the code fields set above.
                    ProductAnbar_Data.TheProduct.ProductSize = "";
                    ProductAnbar_Data.TheProduct.ProductColor = "";
                    ProductAnbar_Data.TheProduct.IsActive = checkEdit_IsActive.Checked;
                    ProductAnbar_Data.TheProduct.Description = SafeFarsiStr(Convert.ToString(textEdit_Description.EditValue));
                    ProductAnbar_Data.TheProduct.SortCode = Convert.ToInt32(this.spinEdit_SortCode.Value);
                    ProductAnbar_Data.TheProduct.Tarazoee = this.checkEdit_Tarazoee.Checked;
                    // Index 0 of the weight-unit choice stores 0 with no scale barcode. Any other
                    // index stores 1 and the trimmed barcode; Convert.ToString turns a null value
                    // into an empty string before Trim.
                    if (this.radioGroup_WeightUnit.SelectedIndex == 0)
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 0;
                        ProductAnbar_Data.TheProduct.BarcodeForScale = "";
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 1;
                        ProductAnbar_Data.TheProduct.BarcodeForScale = Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim();
                    }
                    // Scale memory, page, key and section values are kept only for scale items.
                    // They are zeroed otherwise, so unmarking a scale item drops them.
                    if (checkEdit_Tarazoee.Checked)
                    {
                        ProductAnbar_Data.TheProduct.PluNo = Convert.ToInt32(this.spinEdit_Plu_No.Value);
                        ProductAnbar_Data.TheProduct.PagePLU = this.comboBoxEdit_PagePLU.SelectedIndex;
                        ProductAnbar_Data.TheProduct.PLUKey = Convert.ToInt32(this.spinEdit_PLUKey.Value);
                        ProductAnbar_Data.TheProduct.SectionOfDibal = Convert.ToInt32(this.spinEdit_SectionOfDibal.Value);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.PluNo = 0;
                        ProductAnbar_Data.TheProduct.PagePLU = 0;
                        ProductAnbar_Data.TheProduct.PLUKey = 0;
                        ProductAnbar_Data.TheProduct.SectionOfDibal = 0;
                    }
                    // The place option maps index 0 to PlaceId 1, index 1 to PlaceId 2 and any
                    // other index to PlaceId 3. KitchenId is set only for index 1 with a kitchen
                    // selected; in every other case the loaded KitchenId is left as it was.
                    if (radioGroup_Kitchen.SelectedIndex == 0)
                    {
                        ProductAnbar_Data.TheProduct.PlaceId = 1;
                    }
                    else if (radioGroup_Kitchen.SelectedIndex == 1)
                    {
                        ProductAnbar_Data.TheProduct.PlaceId = 2;
                        if (lookUpEdit_Kitchen.EditValue != null)
                        {
                            ProductAnbar_Data.TheProduct.KitchenId = Convert.ToInt32(lookUpEdit_Kitchen.EditValue);
                        }
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.PlaceId = 3;
                    }
                    ProductAnbar_Data.TheProduct.HasOtherKitchen = checkEdit_HasOtherKitchen.Checked;
                    // Without a selected second kitchen, HasOtherKitchen is forced to false even
                    // if its check box is ticked, and the id becomes 0.
                    if (lookUpEdit_OtherKitchenId.EditValue != null)
                    {
                        ProductAnbar_Data.TheProduct.OtherKitchenId = Convert.ToInt32(lookUpEdit_OtherKitchenId.EditValue);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.HasOtherKitchen = false;
                        ProductAnbar_Data.TheProduct.OtherKitchenId = 0;
                    }
                    ProductAnbar_Data.TheProduct.ForFishPrinting = this.checkEdit_ForFishPrinting.Checked;
                    // Each of the six account code boxes is trimmed and looked up with
                    // GetSarfaslByCode. The SarfaslId of the returned record is stored in the
                    // matching product field.
                    SarfaslDATA z1 = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForForosh.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForForosh = z1.SarfaslId;
                    SarfaslDATA z2 = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForKharid.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForKharid = z2.SarfaslId;
                    SarfaslDATA z3 = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForBarForosh.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForBarForosh = z3.SarfaslId;
                    SarfaslDATA z4 = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForBarKharid.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForBarKharid = z4.SarfaslId;
                    SarfaslDATA z5 = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForZayeat.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForHazinehZayeat = z5.SarfaslId;
                    SarfaslDATA z6 = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForMasrafi.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForMasrafi = z6.SarfaslId;
                    // An empty lookup or an id of 0 stores null rather than 0 as the default unit.
                    if (lookUpEdit_DefaultPro_UOMId.EditValue == null || Convert.ToInt32(lookUpEdit_DefaultPro_UOMId.EditValue) == 0)
                    {
                        ProductAnbar_Data.TheProduct.DefaultPro_UOMId = null;
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.DefaultPro_UOMId = Convert.ToInt32(lookUpEdit_DefaultPro_UOMId.EditValue);
                    }

                    ProductAnbar_Data.TheProduct.ProductAgeGroupId = Convert.ToInt32(lookUpEdit_ProductAgeGroup.EditValue);
                    // A new product copies its sale price into LastSalePrice and its warehouse id
                    // onto TheProduct. Its default unit is reset to null regardless of the lookup.
                    // Insert1 returns the new Product_AnbarId, which becomes
                    // LastDefinedProduct_AnbarId.
                    if (NewMode)
                    {
                        ProductAnbar_Data.TheProduct.LastSalePrice = ProductAnbar_Data.TheProduct.SalePrice;
                        ProductAnbar_Data.TheProduct.AnbarId = ProductAnbar_Data.AnbarId;
                        ProductAnbar_Data.TheProduct.DefaultPro_UOMId = null;
                        i = m_Product_AnbarDA.Insert1(ProductAnbar_Data);
                        LastDefinedProduct_AnbarId = i;
                        // When the form was opened for a barcode from a text file, the inserted
                        // row is read back so its AnbarId and ProductId are available through the
                        // form fields.
                        if (_IsFromTextFileBarcode == true)
                        {
                            Product_AnbarDATA p3 = m_Product_AnbarDA.GetByIdByDapper(i);
                            _AnbarIdForTextFile = p3.AnbarId;
                            _ProductIdForTextFile = p3.ProductId;
                        }
                    }
                    else
                    {
                        // OkForUpdate is passed to Update1 together with _OldUOMId. It stays false
                        // when the base unit is unchanged and becomes true when the unit changed.
                        // It goes back to false only if the product already has rows under the old
                        // unit and the user answers No.
                        Boolean OkForUpdate = false;
                        if (_OldUOMId != ProductAnbar_Data.TheProduct.UOMId)
                        {
                            OkForUpdate = true;
                            InvoiceItemDA m1 = new InvoiceItemDA();
                            PreInvoiceItemDA m2 = new PreInvoiceItemDA();
                            SpeedInvoiceItemDA m3 = new SpeedInvoiceItemDA();
                            TolidFormulaDA m4 = new TolidFormulaDA();
                            TolidFormulaItemDA m5 = new TolidFormulaItemDA();
                            Invoice_TolidDA m6 = new Invoice_TolidDA();
                            Invoice_TolidItemDA m7 = new Invoice_TolidItemDA();
                            // The seven SumFewUOMId calls each total this product's rows under the
                            // old unit in their own table. The || chain stops at the first
                            // positive result, so later queries are skipped.
                            if (
                                   m1.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || m2.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || m3.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || m4.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || m5.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || m6.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || m7.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                               )
                            {
                                // Answering No does not cancel the save. The product is still
                                // updated with the new unit, but Update1 receives false.
                                if (XtraMessageBox.Show(
                                     "کاربر گرامی : \n" +
                                       " به علت وجود فاکتور برای این کالا ، تغییر واحد سنجش   \n " +
                                       " موجب تغییر واحد سنجش این کالا در تمام فاکتورهای موجود می شود . \n\n " +
                                       "  آیا از تغییر واحد سنجش مطمئن هستید؟"
                                    , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    OkForUpdate = false;
                                }
                            }
                        }
                        // A non-empty code is checked again against the three code stores. Each
                        // Find call is given the product's own id and returns a product id that is
                        // later loaded and named, with 0 meaning no hit.
                        if (ProductAnbar_Data.TheProduct.ProductCode != "")
                        {
                            int kottt, kottt2, kottt3;
                            kottt = m_ProductDA.FindProductCodesInProductTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            kottt2 = m_ProductCodeDA.FindProductCodesInProductCodesTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            kottt3 = m_Pro_UOMDA.FindProductCodesInProUOMTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            // When none of the three calls found a hit, this product's own
                            // ProductCodes rows and then its own Pro_UOM rows are searched for the
                            // same code. A hit stores this product's id in kottt2 or kottt3, so
                            // the save goes through the confirmation branch below instead of the
                            // direct update. For example, if the main code is "A1" and this
                            // product also lists "A1" among its other codes, kottt2 becomes its
                            // own ProductId and the dialog names this product.
                            if (kottt == 0 && kottt2 == 0 && kottt3 == 0)
                            {
                                IList<ProductCodeDTO> ppcl = m_ProductCodeDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                for (Int32 j = 0; j < ppcl.Count; j++)
                                {
                                    if (ppcl[j].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                    {
                                        kottt2 = ProductAnbar_Data.ProductId;
                                        break;
                                    }
                                }
                                if (kottt2 == 0)
                                {
                                    IList<Pro_UOMDTO> ppul = m_Pro_UOMDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                    for (Int32 j = 0; j < ppul.Count; j++)
                                    {
                                        if (ppul[j].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                        {
                                            kottt3 = ProductAnbar_Data.ProductId;
                                            break;
                                        }
                                    }
                                }
                                if (kottt2 == 0 && kottt3 == 0)
                                {
                                    int ErrorPos;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    // The update date is produced by converting the current date
                                    // to a Shamsi string with MiladiToShamsi and back with
                                    // ShamsiToMiladi. LastUpdateTime comes separately from
                                    // CurrentTimeLong.
                                    string MyShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(MyShamsi);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, OkForUpdate, _OldUOMId, out ErrorPos);
                                    // Update1 reports through ErrorPos. A value of -1 means the row is
                                    // gone, any other non-zero value means someone else changed
                                    // it, and 0 means it was saved. The form stays open on either
                                    // failure, so nothing is overwritten.
                                    if (ErrorPos == -1)
                                    {
                                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                        return;
                                    }
                                    else
                                    {
                                        if (ErrorPos != 0)
                                        {
                                            XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                            return;
                                        }
                                    }
                                    LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                                }
                            }
                            // The first positive hit decides the dialog, checked in this order:
                            // main code, then other codes, then sub-units. Yes updates the
                            // product, and No returns and keeps the form open. When all three are
                            // 0 here, the update has already run above and control falls through
                            // to Close.
                            if (kottt > 0)
                            {
                                ProductData pd7 = m_ProductDA.GetByIdByDapper(kottt);
                                if (XtraMessageBox.Show(
                                "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت مشخصات اصلی در کالای   " + pd7.ProductName
                                , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int ErrorPos;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string MyShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(MyShamsi);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, OkForUpdate, _OldUOMId, out ErrorPos);
                                    // In this branch and the two after it, any non-zero ErrorPos,
                                    // including -1, shows the changed-by-another-user message and
                                    // returns.
                                    if (ErrorPos != 0)
                                    {
                                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        return;
                                    }
                                    LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;

                                }
                                else
                                {
                                    return;
                                }

                            }
                            else if (kottt2 > 0)
                            {
                                // Same confirmation when the code was found among other codes,
                                // which can include this product's own rows.
                                ProductData pd7 = m_ProductDA.GetByIdByDapper(kottt2);
                                if (XtraMessageBox.Show(
                                "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت سایر کدها در کالای   " + pd7.ProductName
                                , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int ErrorPos;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string MyShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(MyShamsi);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, OkForUpdate, _OldUOMId, out ErrorPos);
                                    if (ErrorPos != 0)
                                    {
                                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        return;
                                    }
                                    LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;

                                }
                                else
                                {
                                    return;
                                }
                            }
                            else if (kottt3 > 0)
                            {
                                // Same confirmation when the code was found among sub-unit rows,
                                // which can include this product's own rows.
                                ProductData pd7 = m_ProductDA.GetByIdByDapper(kottt3);
                                if (XtraMessageBox.Show(
                                "کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت واحدهای فرعی در کالای   " + pd7.ProductName
                                , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int ErrorPos;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string MyShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(MyShamsi);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, OkForUpdate, _OldUOMId, out ErrorPos);
                                    if (ErrorPos != 0)
                                    {
                                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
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
                            // With an empty code, no duplicate search runs and the product is
                            // updated directly.
                            int ErrorPos;
                            ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                            string MyShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(MyShamsi);
                            ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                            m_Product_AnbarDA.Update1(ProductAnbar_Data, OkForUpdate, _OldUOMId, out ErrorPos);
                            if (ErrorPos != 0)
                            {
                                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                return;
                            }

                            LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                        }
                    }
                    // Reached after an insert or an update that reported 0, or when the code
                    // search found no hit at all. Every earlier return leaves the form open.
                    this.Close();
                }

            }
            else
            {
                // Reached when a field check failed. The user may leave without saving, and
                // answering No keeps the form open with the error marks in place.
                if (XtraMessageBox.Show(this, "آیا می خواهید بدون ذخیره ، خارج شوید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Cleared before closing so the flag no longer reports the failed checks once
                    // the form closes.
                    _Error = false;
                    this.Close();

                }
            }
        }
    }
}
