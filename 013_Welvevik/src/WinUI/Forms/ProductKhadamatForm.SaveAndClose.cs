/*
 * Handles the confirm button of a product form. It checks the required fields, checks the user's
 * permission when editing, and looks for other products that share the typed name or code in the
 * product, extra-code and unit tables. It then copies every editor value onto ProductAnbar_Data
 * and inserts or updates it through m_Product_AnbarDA. The class-level fields NewMode,
 * _IsFirstDoreh, _OldUOMId and _Error decide which branches run. LastDefinedProduct_AnbarId
 * receives the saved row's id before the form closes. A failed check, a declined prompt or a
 * scale-memory conflict leaves the form open with nothing saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.IO;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductKhadamatForm : MyNavigatedBasedForm
    {

        /// <summary>
        /// Works in stages: field validation, permission, duplicate dialogs, the scale memory
        /// check, and then the save. Each stage stops the flow by returning early or by leaving Ok
        /// false. Close is reached only at the very end, after Insert1 or Update1 has run. When Ok
        /// is false, the method simply ends and the user can correct the form and click again.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // _Error is a form field, so it is cleared at the start of each click. Without this, a
            // failure from an earlier click would keep blocking every later attempt, even after
            // the user corrected the fields.
            _Error = false;
           
            _Error = false;
            // Every check below runs even after an earlier one fails, so each invalid editor gets
            // its own error icon. The selected tab and the focus end up on the last failing check.
            // Example: an empty name and no unit both fail. The unit check runs later, so focus
            // ends on lookUpEdit_BaseUOM on the main tab.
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

            // Convert.ToString turns a null EditValue into an empty string. After Trim, an
            // untouched editor and one holding only spaces both fail this test.
            if (Convert.ToString(textEdit_ProductName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_ProductName, "لطفا ، نام کالا را وارد کنید");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                textEdit_ProductName.Select();
                _Error = true;
            }

           
            // A kitchen is required only when the second radio option (index 1) is chosen. This is
            // the one check that moves to xtraTabPage_Fanni. A later failing check, such as the
            // unit or the linked heading, moves the selection back to the main tab.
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

            if (lookUpEdit_SarfaslMortabet.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_SarfaslMortabet, "لطفا ، نام سرفصل مرتبط را انتخاب کنید");
                xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                lookUpEdit_SarfaslMortabet.Select();
                _Error = true;
            }




            // Once any required field has failed, nothing below runs. The error icons stay on the
            // form for the user to correct.
            if (!_Error)
            {

                // Permission is checked only when editing an existing product. Products of the
                // first period need EditProductFirstDoreh, and all others need EditProduct.
                // SuperVisor passes either check. A refusal returns before any lookup or write is
                // made.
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
                    else if (HomePageForm.CurrentUser_Data.EditProduct == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                    {
                        XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                        return;
                    }
                }


                // Ok starts true. Each repeat dialog that the user does not close with OK sets it
                // to false. Every later duplicate check is guarded by Ok, so at most one rejected
                // dialog is shown. The save block at the end runs only while Ok is still true.
                Boolean Ok = true;
                if (NewMode)
                {
                    // In new mode every stored product counts as a possible duplicate. Each single
                    // quote in the typed text is doubled before the text is placed inside the
                    // quoted literal of the where clause.
                    IList<ProductDTO> ProductName = m_ProductDA.FindDTO(" where ProductName='" + Convert.ToString(textEdit_ProductName.EditValue).Trim().Replace("'", "''") + "'");
                    IList<ProductDTO> ProductCode = new List<ProductDTO>();
                    IList<Welvevik.MODEL.DTO.ProductCodeDTO> ProductCodes = new List<Welvevik.MODEL.DTO.ProductCodeDTO>();
                    IList<Welvevik.MODEL.DTO.Pro_UOMDTO> Pro_UOM = new List<Pro_UOMDTO>();
                    // The code and unit data-access fields are created again here. The same
                    // instances are used later by the duplicate-code checks in the edit save path.
                    m_ProductCodeDA = new MODEL.DA.ProductCodeDA();
                    m_Pro_UOMDA = new MODEL.DA.Pro_UOMDA();
                    // An empty code skips all three code lookups. Their lists stay empty, so the
                    // three code checks below do nothing.
                    if (Convert.ToString(textEdit_ProductCode.EditValue).Trim() != "")
                    {
                        ProductCode = m_ProductDA.FindDTO(" where ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        ProductCodes = m_ProductCodeDA.FindDTO(" where ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        Pro_UOM = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                    }
                    // The first constructor argument is true for a name repeat; the dialog then
                    // gets the other product's groups and its code. For every code check below the
                    // argument is false, and the other product's name is passed instead. OK from
                    // the dialog lets saving continue.
                    if (ProductName.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(true, ProductName[0].ProductMainGroupName, ProductName[0].ProductSubGroupName, "کد کالا :", ProductName[0].ProductCode);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            Ok = true;
                        }
                        else
                        {
                            Ok = false;
                        }
                    }
                    // Only the first matching row of each list is shown to the user. With several
                    // matches, the rest are never displayed.
                    if (ProductCode.Count > 0)
                    {
                        if (Ok)
                        {
                            ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, ProductCode[0].ProductMainGroupName, ProductCode[0].ProductSubGroupName, "نام کالا :", ProductCode[0].ProductName);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Ok = true;
                            }
                            else
                            {
                                Ok = false;
                            }
                        }
                    }


                    // For a match in the extra-code table, the owning product is loaded by id. If
                    // no product comes back, the orphan code rows for that ProductId are deleted
                    // and no dialog is shown. Ok keeps its current value, so saving can still go
                    // ahead.
                    if (ProductCodes.Count > 0)
                    {
                        if (Ok)
                        {
                            ProductData Product = m_ProductDA.GetByIdByDapper(ProductCodes[0].ProductId);
                            if (Product != null)
                            {
                                ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, Product.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, Product.theProductSubGroup.ProductSubGroupName, "نام کالا :", Product.ProductName);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    Ok = true;
                                }
                                else
                                {
                                    Ok = false;
                                }

                            }
                            else
                            {
                                //حذف این کدهای کالا که متعلق به کالایی نیست که جوابگو نیست
                                m_ProductCodeDA.DeleteProduct_Id(ProductCodes[0].ProductId);
                            }

                        }

                    }


                    // Same pattern as the extra-code check, applied to codes stored on unit rows.
                    // An orphan row's ProductId has its unit rows removed through DeleteProductId.
                    if (Pro_UOM.Count > 0)
                    {
                        if (Ok)
                        {
                            ProductData Product = m_ProductDA.GetByIdByDapper(Pro_UOM[0].ProductId);
                            if (Product != null)
                            {
                                ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, Product.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, Product.theProductSubGroup.ProductSubGroupName, "نام کالا :", Product.ProductName);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    Ok = true;
                                }
                                else
                                {
                                    Ok = false;
                                }

                            }
                            else
                            {
                                //حذف این کدهای کالا که متعلق به کالایی نیست که جوابگو نیست
                                m_Pro_UOMDA.DeleteProductId(Pro_UOM[0].ProductId);
                            }

                        }

                    }

                }
                else
                {
                    // In edit mode every query excludes the product being edited, by ProductId.
                    // Its own current name and codes therefore never count as a repeat of itself.
                    IList<ProductDTO> ProductName = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductName='" + Convert.ToString(textEdit_ProductName.EditValue).Trim().Replace("'", "''") + "'");
                    IList<ProductDTO> ProductCode = new List<ProductDTO>();
                    IList<Welvevik.MODEL.DTO.ProductCodeDTO> ProductCodes = new List<Welvevik.MODEL.DTO.ProductCodeDTO>();
                    IList<Welvevik.MODEL.DTO.Pro_UOMDTO> Pro_UOM = new List<Pro_UOMDTO>();
                    m_ProductCodeDA = new MODEL.DA.ProductCodeDA();
                    m_Pro_UOMDA = new MODEL.DA.Pro_UOMDA();
                    if (Convert.ToString(textEdit_ProductCode.EditValue).Trim() != "")
                    {
                        ProductCode = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        ProductCodes = m_ProductCodeDA.FindDTO(" where ProductCodes.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        Pro_UOM = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND Pro_UOM.ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                    }
                    if (ProductName.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(true, ProductName[0].ProductMainGroupName, ProductName[0].ProductSubGroupName, "کد کالا :", ProductName[0].ProductCode);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            Ok = true;
                        }
                        else
                        {
                            Ok = false;
                        }
                    }
                    
                    if (ProductCode.Count > 0)
                    {   
                        if (Ok)
                        {

                            ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, ProductCode[0].ProductMainGroupName, ProductCode[0].ProductSubGroupName, "نام کالا :", ProductCode[0].ProductName);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Ok = true;
                            }
                            else
                            {
                                Ok = false;
                            }
                        }
                    }

                    if (ProductCodes.Count > 0)
                    {
                        if (Ok)
                        {

                            // Chooses which matching code row to report. The loop stops at the
                            // first row whose product exists and whose name differs from the typed
                            // name. If no row qualifies, Count ends equal to the list size and is
                            // pulled back to the last index. Example: three rows, none qualifying,
                            // leave Count at 3, which then becomes 2.
                            int Count;
                            for (Count = 0; Count < ProductCodes.Count; Count++)
                            {
                                ProductData Pr = m_ProductDA.GetByIdByDapper(ProductCodes[Count].ProductId);
                                if (Pr != null && Pr.ProductName != Convert.ToString(textEdit_ProductName.EditValue))
                                {
                                    break;
                                }
                            }

                            if (Count == ProductCodes.Count)
                            {
                                Count--;
                            }

                            // The chosen row's product is loaded again. If it is missing, only
                            // that row's ProductId has its extra codes deleted, and no dialog is
                            // shown.
                            ProductData Product = m_ProductDA.GetByIdByDapper(ProductCodes[Count].ProductId);
                            if (Product != null)
                            {
                                ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, Product.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, Product.theProductSubGroup.ProductSubGroupName, "نام کالا :", Product.ProductName);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    Ok = true;
                                }
                                else
                                {
                                    Ok = false;
                                }

                            }
                            else
                            {
                                //حذف این کدهای کالا که متعلق به کالایی نیست که جوابگو نیست
                                m_ProductCodeDA.DeleteProduct_Id(ProductCodes[Count].ProductId);
                            }

                        }

                    }


                    if (Pro_UOM.Count > 0)
                    {
                        if (Ok)
                        {

                            // Same row selection as for ProductCodes, applied here to the unit
                            // rows. Count falls back to the last index when no row has an existing
                            // product with a different name.
                            int Count;
                            for (Count = 0; Count < Pro_UOM.Count; Count++)
                            {
                                ProductData Pr = m_ProductDA.GetByIdByDapper(Pro_UOM[Count].ProductId);
                                if (Pr != null && Pr.ProductName != Convert.ToString(textEdit_ProductName.EditValue))
                                {
                                    break;
                                }
                            }

                            if (Count == Pro_UOM.Count)
                            {
                                Count--;
                            }
                            
                            ProductData Product = m_ProductDA.GetByIdByDapper(Pro_UOM[Count].ProductId);
                            if (Product != null)
                            {
                                ProductNameCodeIsRepeatForm frm = new ProductNameCodeIsRepeatForm(false, Product.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, Product.theProductSubGroup.ProductSubGroupName, "نام کالا :", Product.ProductName);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    Ok = true;
                                }
                                else
                                {
                                    Ok = false;
                                }

                            }
                            else
                            {
                                //حذف این کدهای کالا که متعلق به کالایی نیست که جوابگو نیست
                                m_Pro_UOMDA.DeleteProductId(Pro_UOM[Count].ProductId);
                            }

                        }

                    }
                }

                // The scale checks apply only when SplashForm._Kit contains one of these three
                // substrings. IndexOf returns 0 for a match at the very start, and that result
                // does not pass the test because it requires a value greater than 0.
                if (SplashForm._Kit.IndexOf("diji") > 0 || SplashForm._Kit.IndexOf("SadrLSG") > 0 || SplashForm._Kit.IndexOf("radin") > 0)
                {
                    // Applies only to products marked for the scale. A PLU of 0 is rejected. The
                    // number must also not be used by any other product with Tarazoee = 1; in edit
                    // mode the current product is excluded from that search. Each failure shows a
                    // message and returns without saving or closing the form.
                    if (checkEdit_Tarazoee.Checked)
                    {
                        if (Convert.ToInt32(spinEdit_Plu_No.Value) == 0)
                        {

                            XtraMessageBox.Show(this, "شماره حافظه ترازو نمی تواند عدد صفر باشد \nلطفا اصلاح فرمایید");
                            return;
                        }
                        if (NewMode)
                        {
                            if (m_ProductDA.FindDTO(" where (PluNo=" + Convert.ToString(spinEdit_Plu_No.Value) + ") AND (Tarazoee = 1 )").Count > 0)
                            {

                                XtraMessageBox.Show(this, "شماره حافظه ترازوی \n" + Convert.ToString(spinEdit_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }
                        else
                        {
                            if (m_ProductDA.FindDTO(" where (Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + ") AND (PluNo=" + Convert.ToString(spinEdit_Plu_No.Value) + ") AND (Tarazoee = 1 )").Count > 0)
                            {

                                XtraMessageBox.Show(this, "شماره حافظه ترازوی \n" + Convert.ToString(spinEdit_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }

                    }
                }


                // Reached when every duplicate dialog was confirmed, or when none appeared.
                if (Ok)
                {
                    // Starts as the current row's id. In new mode it is replaced by the id that
                    // Insert1 returns.
                    int Product_AnbarId = ProductAnbar_Data.Product_AnbarId;
                    // First-period products always have their opening stock fields and first
                    // purchase price set to zero. Other products are zeroed only when new, so
                    // editing an ordinary product keeps its stored opening values.
                    if (_IsFirstDoreh)
                    {
                        ProductAnbar_Data.FirstExist = 0;
                        ProductAnbar_Data.TheProduct.FirstPurchasePrice = 0;
                        ProductAnbar_Data.FirstExist2 = 0;

                    }
                    else
                    {
                        if (NewMode == true)
                        {
                            ProductAnbar_Data.FirstExist = 0;
                            ProductAnbar_Data.FirstExist2 = 0;
                            ProductAnbar_Data.TheProduct.FirstPurchasePrice = 0;
                        }
                    }
                    // Exist is set to the fixed value 1000000 on every save, whatever was stored
                    // before.
                    ProductAnbar_Data.Exist = 1000000;
                    ProductAnbar_Data.FirstDate = Convert.ToDateTime(dateEdit_FirstDate.EditValue);
                    // The validation above guarantees that these four lookups hold a value before
                    // they are converted.
                    ProductAnbar_Data.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                    ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                    ProductAnbar_Data.TheProduct.UOMId = Convert.ToInt32(lookUpEdit_BaseUOM.EditValue);

                    ProductAnbar_Data.TheProduct.SarfaslIdForKhadamat = Convert.ToInt32(lookUpEdit_SarfaslMortabet.EditValue);
                    ProductAnbar_Data.TheProduct.IsCake = checkEdit_IsCake.Checked;


                    // The name, code and description pass through SafeFarsiStr before they are
                    // stored. The duplicate lookups above used only the raw trimmed text.
                    ProductAnbar_Data.TheProduct.ProductName = SafeFarsiStr(Convert.ToString(textEdit_ProductName.EditValue));
                    ProductAnbar_Data.TheProduct.ProductCode = SafeFarsiStr(Convert.ToString(textEdit_ProductCode.EditValue));
                    ProductAnbar_Data.TheProduct.Shenaseh = Convert.ToString(textEdit_Shenaseh.EditValue);

                    // These purchase, discount and second-unit values are not read from any
                    // editor. Every save stores them as zero or false.
                    ProductAnbar_Data.TheProduct.AvePurchasePrice = 0;
                    ProductAnbar_Data.TheProduct.PurchasePrice = 0;
                    ProductAnbar_Data.TheProduct.PhiTamamShodehAfterMaliatAvarez = 0;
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
                    // Country and brand are not validated. Convert.ToInt32 turns a null EditValue
                    // into 0, so an empty lookup stores 0 rather than throwing.
                    ProductAnbar_Data.TheProduct.CountryId = Convert.ToInt32(lookUpEdit_Country.EditValue);
                    ProductAnbar_Data.TheProduct.TaminkonandehBarcode = Convert.ToString(textEdit_TaminkonandehBarcode.EditValue);
                    ProductAnbar_Data.TheProduct.BrandId = Convert.ToInt32(lookUpEdit_Brand.EditValue);
                    ProductAnbar_Data.TheProduct.Taminkonandehcode = Convert.ToString(textEdit_TaminKonandeh.EditValue);

                    // These fields, together with ProductFanniCode above and ProductSize and
                    // ProductColor below, are cleared on every save from this form.
                    ProductAnbar_Data.TheProduct.ProductArea = 0;
                    ProductAnbar_Data.TheProduct.Tool = 0;
                    ProductAnbar_Data.TheProduct.Arz = 0;
                    ProductAnbar_Data.TheProduct.Jens = "";
                    ProductAnbar_Data.TheProduct.PaperOfChap = checkEdit_PaperOfChap.Checked;

                    ProductAnbar_Data.TheProduct.PhiTolidKonandeh = Convert.ToDecimal(textEdit_PhiTolidKonandeh.EditValue);
                    ProductAnbar_Data.TheProduct.TolidKonandehSoodPercent = Convert.ToDecimal(textEdit_TolidKonandehSoodPercent.EditValue);
                    ProductAnbar_Data.TheProduct.KhordehForoshiSoodPercent = Convert.ToDecimal(textEdit_KhordehForoshiSoodPercent.EditValue);

                    // The image is written in its own RawFormat. If encoding throws, the user sees
                    // the message and Picture is set to null. The save then continues without a
                    // picture instead of stopping.
                    if (pictureEdit1.Image != null)
                    {
                        MemoryStream stream = new MemoryStream();
                        try
                        {
                            pictureEdit1.Image.Save(stream, pictureEdit1.Image.RawFormat);
                            ProductAnbar_Data.TheProduct.Picture = stream.ToArray();
                            stream.Close();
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


                    // Model receives the same fixed marker string on every save from this form.
                    ProductAnbar_Data.TheProduct.Model = "#*Not_Article*#";
                    ProductAnbar_Data.TheProduct.P_Country = Convert.ToString(textEdit_P_Country.EditValue);
                    ProductAnbar_Data.TheProduct.Makan = Convert.ToString(textEdit_Makan.EditValue);
                    ProductAnbar_Data.TheProduct.ProductSize = "";
                    ProductAnbar_Data.TheProduct.ProductColor = "";


                    ProductAnbar_Data.TheProduct.IsActive = checkEdit_IsActive.Checked;
                    ProductAnbar_Data.TheProduct.Description = SafeFarsiStr(Convert.ToString(textEdit_Description.EditValue));
                    ProductAnbar_Data.TheProduct.SortCode = Convert.ToInt32(spinEdit_SortCode.Value);

                    ProductAnbar_Data.TheProduct.Tarazoee = checkEdit_Tarazoee.Checked;
                    // Index 0 stores WeightUnit 0 and a BarcodeForScale of "0". Any other index
                    // stores WeightUnit 1 and the trimmed barcode text.
                    if (radioGroup_WeightUnit.SelectedIndex == 0)
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 0;///کیلو گرم
                        ProductAnbar_Data.TheProduct.BarcodeForScale = "0";
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 1;/// گرم
                        ProductAnbar_Data.TheProduct.BarcodeForScale = Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim();
                    }

                    // PLU values are kept only for scale products; otherwise all three are reset
                    // to 0. PagePLU takes the combo box's SelectedIndex, which is -1 when nothing
                    // is selected.
                    if (checkEdit_Tarazoee.Checked)
                    {
                        ProductAnbar_Data.TheProduct.PluNo = Convert.ToInt32(spinEdit_Plu_No.Value);
                        ProductAnbar_Data.TheProduct.PagePLU = comboBoxEdit_PagePLU.SelectedIndex;
                        ProductAnbar_Data.TheProduct.PLUKey = Convert.ToInt32(spinEdit_PLUKey.Value);

                    }
                    else
                    {

                        ProductAnbar_Data.TheProduct.PluNo = 0;
                        ProductAnbar_Data.TheProduct.PagePLU = 0;
                        ProductAnbar_Data.TheProduct.PLUKey = 0;
                    }


                    // The radio index maps to PlaceId: 0 gives 1, 1 gives 2, and any other index
                    // gives 3. KitchenId is written only for index 1. Any other choice leaves the
                    // KitchenId already on the object unchanged.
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

                    // The checkbox value holds only while a second kitchen is selected. With no
                    // selection, both the flag and OtherKitchenId are cleared, whatever the
                    // checkbox shows.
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
                    // An empty lookup and the value 0 both store null, so this property never
                    // holds 0 as an age group id.
                    if (lookUpEdit_ProductAgeGroup.EditValue == null || Convert.ToInt32(lookUpEdit_ProductAgeGroup.EditValue) == 0)
                    {
                        ProductAnbar_Data.TheProduct.ProductAgeGroupId = null;
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.ProductAgeGroupId = Convert.ToInt32(lookUpEdit_ProductAgeGroup.EditValue);
                    }


                    // A new product starts with LastSalePrice equal to SalePrice and copies the
                    // chosen AnbarId onto the product itself. Insert1 returns the new
                    // Product_AnbarId, which is kept in LastDefinedProduct_AnbarId.
                    if (NewMode)
                    {
                        ProductAnbar_Data.TheProduct.LastSalePrice = ProductAnbar_Data.TheProduct.SalePrice;
                        ProductAnbar_Data.TheProduct.AnbarId = ProductAnbar_Data.AnbarId;
                        Product_AnbarId = m_Product_AnbarDA.Insert1(ProductAnbar_Data);
                        LastDefinedProduct_AnbarId = Product_AnbarId;
                    }
                    else
                    {
                        // ChangeUOM is passed to Update1 together with _OldUOMId. It becomes true
                        // only when the unit chosen now differs from _OldUOMId.
                        Boolean ChangeUOM = false;
                        if (_OldUOMId != ProductAnbar_Data.TheProduct.UOMId)
                        {
                            ChangeUOM = true;
                            InvoiceItemDA m_InvoiceItemDA = new InvoiceItemDA();
                            PreInvoiceItemDA m_PreInvoiceItemDA = new PreInvoiceItemDA();
                            SpeedInvoiceItemDA m_SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
                            TolidFormulaDA m_TolidFormulaDA = new TolidFormulaDA();
                            TolidFormulaItemDA m_TolidFormulItemDA = new TolidFormulaItemDA();
                            Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
                            Invoice_TolidItemDA m_Invoice_TolidItemDA = new Invoice_TolidItemDA();
                            // The seven document tables are queried in turn, and the || chain
                            // stops at the first one that reports a sum above zero; only then is
                            // the user asked. Answering No clears ChangeUOM. The new UOMId set
                            // earlier still travels in ProductAnbar_Data to Update1.
                            if (m_InvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 || m_PreInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 || m_SpeedInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 || m_TolidFormulaDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 || m_TolidFormulItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 || m_Invoice_TolidDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 || m_Invoice_TolidItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0)
                            {
                                if (XtraMessageBox.Show("کاربر گرامی : \n به علت وجود فاکتور برای این کالا ، تغییر واحد سنجش   \n موجب تغییر واحد سنجش این کالا در تمام فاکتورهای موجود می شود . \n\n  آیا از تغییر واحد سنجش مطمئن هستید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    ChangeUOM = false;
                                }
                            }
                        }
                        // With a code present, each finder's non-zero result is used below as a
                        // product id to load and report. CheckProduct is reported first, then
                        // CheckProductCode, then CheckUOM. An empty code goes straight to the
                        // plain update in the else branch.
                        if (ProductAnbar_Data.TheProduct.ProductCode != "")
                        {
                            int CheckProduct = m_ProductDA.FindProductCodesInProductTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            int CheckProductCode = m_ProductCodeDA.FindProductCodesInProductCodesTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            int CheckUOM = m_Pro_UOMDA.FindProductCodesInProUOMTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            if (CheckProduct == 0 && CheckProductCode == 0 && CheckUOM == 0)
                            {
                                // When no finder reports a conflict, this product's own extra
                                // codes and unit rows are searched for the same code. A hit sets
                                // CheckProductCode or CheckUOM to this product's own id. That
                                // skips the update just below and leads to the matching
                                // confirmation prompt further down, which then names this same
                                // product.
                                IList<ProductCodeDTO> Proucts = m_ProductCodeDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);


                                for (int i = 0; i < Proucts.Count; i++)
                                {
                                    if (Proucts[i].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                    {
                                        CheckProductCode = ProductAnbar_Data.ProductId;
                                        break;
                                    }
                                }

                                if (CheckProductCode == 0)
                                {
                                    IList<Pro_UOMDTO> Proucts1 = m_Pro_UOMDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                    for (int i = 0; i < Proucts1.Count; i++)
                                    {
                                        if (Proucts1[i].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                        {
                                            CheckUOM = ProductAnbar_Data.ProductId;
                                            break;
                                        }
                                    }
                                }
                                if (CheckProductCode == 0 && CheckUOM == 0)
                                {
                                    // The plain update path: the current user and time are stamped
                                    // on the product before Update1 runs. Changed reports the
                                    // outcome; 0 means the update went through.
                                    int Changed = 0;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    // The current moment is converted to Shamsi text and back
                                    // through m_CommonDA. LastUpdateDate therefore holds whatever
                                    // ShamsiToMiladi returns for that text.
                                    string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, ChangeUOM, _OldUOMId, out Changed);
                                    // Only this path tells the cases apart. -1 reports that the
                                    // product was deleted, and any other non-zero value reports
                                    // that another user changed it. Both return with the form
                                    // still open.
                                    if (Changed != 0 && Changed != -1)
                                    {
                                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        return;
                                    }
                                    else if (Changed == -1)
                                    {
                                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                        return;
                                    }
                                    LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                                }


                            }
                            // The code already appears in the main product table. The user sees
                            // that product's name and decides whether to save anyway; answering No
                            // returns without saving. Here, as in the two branches below, any
                            // non-zero Changed, including -1, shows the changed-by-another-user
                            // message.
                            if (CheckProduct > 0)
                            {
                                ProductData Product = m_ProductDA.GetByIdByDapper(CheckProduct);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت مشخصات اصلی در کالای   " + Product.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int Changed = 0;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, ChangeUOM, _OldUOMId, out Changed);
                                    if (Changed != 0)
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
                            else if (CheckProductCode > 0)
                            {
                                ProductData Product = m_ProductDA.GetByIdByDapper(CheckProductCode);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت سایر کدها در کالای   " + Product.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int Changed = 0;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, ChangeUOM, _OldUOMId, out Changed);
                                    if (Changed != 0)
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
                            else if (CheckUOM > 0)
                            {
                                ProductData Product = m_ProductDA.GetByIdByDapper(CheckUOM);
                                if (XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت واحدهای فرعی در کالای   " + Product.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int Changed = 0;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, ChangeUOM, _OldUOMId, out Changed);
                                    if (Changed != 0)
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
                            int Changed = 0;
                            ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                            string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                            ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                            m_Product_AnbarDA.Update1(ProductAnbar_Data, ChangeUOM, _OldUOMId, out Changed);
                            if (Changed != 0)
                            {
                                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                return;
                            }
                            LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                        }
                        // Every path that reaches this point has run Update1 with Changed equal to
                        // 0. The form is put back into new-product state, including its title and
                        // the group lookups, just before closing.
                        NewMode = true;
                        this.Text = "معرفی کار خدماتی";

                        lookUpEdit_MainGroup.Enabled = true;
                        lookUpEdit_SubGroup.Enabled = true;
                    }
                    // Runs after a successful insert or update. LastDefinedProduct_AnbarId is left
                    // set for reading once the form has closed.
                    this.Close();
                }

            }
        }
    }
}
