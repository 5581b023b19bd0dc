using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        private void simpleButton_Taeed_Click(object sender, System.EventArgs e)
        {
            _Error = false;

            #region کنترل های اجباری
            if ((SplashForm._Kit.IndexOf("ProductFanniCode") > 0) && Convert.ToString(textEdit_ProductFanniCode.EditValue).Trim() != "")
            {
                int CodeLength = m_SoftwareSettingDA.GetIdByName("ProductFanniCodeLength");
                if(CodeLength>0 && Convert.ToString(textEdit_ProductFanniCode.EditValue).Length != CodeLength)
                {
                    dxErrorProvider1.SetError(textEdit_ProductFanniCode, "تعداد ارقام کد فنی کالا روی " + CodeLength.ToString() + " رقم تنظیم شده است");
                    _Error = true;
                    return;
                }
            }
            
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
            if (_IsFirstDoreh && (!_Error))
            {
                if ((Convert.ToDecimal(textEdit_Exist.EditValue) > 0) && (Convert.ToDecimal(textEdit_AvePurcachsePrice.EditValue) == 0))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \nچون در اول دوره قرار دارید ، اگر برای کالایی موجودی تعریف می نمایید ، ورود قیمت میانگین کالا اجباری می باشد .\nحاصل ضرب موجودی در فی میانگین خرید ، جزئی از سرمایه اول دوره شما محسوب می شود ", "هشدار اول دوره", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    _Error = true;
                }
                else
                {
                    _Error = false;
                }
            }
            #endregion

            if (!_Error)
            {
                if (!NewMode)
                {
                    if (_IsFirstDoreh)
                    {
                        if (HomePageForm.CurrentUser_Data.EditProductFirstDoreh == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                            return;
                        }
                    }
                    else
                    {
                        if (HomePageForm.CurrentUser_Data.EditProduct == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                            return;
                        }

                    }
                }

                bool _TheErrorIsBarCode=true;
                if (NewMode)
                {
                    IList<ProductDTO> lstProduct = m_ProductDA.FindDTO(" where ProductName='" + Convert.ToString(textEdit_ProductName.EditValue).Trim().Replace("'", "''") + "'");
                    IList<ProductDTO> lstProduct2 = new List<ProductDTO>();
                    IList<ProductCodeDTO> lstProduct3 = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> lstProduct5 = new List<Pro_UOMDTO>();
                    m_ProductCodeDA = new ProductCodeDA();
                    m_Pro_UOMDA = new Pro_UOMDA();
                    if (Convert.ToString(textEdit_ProductCode.EditValue).Trim() != "")
                    {
                        lstProduct2 = m_ProductDA.FindDTO(" where ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        lstProduct3 = m_ProductCodeDA.FindDTO(" where ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        lstProduct5 = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");


                    }
                    if (lstProduct.Count>0)
                    {
                        ProductNameCodeIsRepeatForm MyFRm = new ProductNameCodeIsRepeatForm(true, lstProduct[0].ProductMainGroupName, lstProduct[0].ProductSubGroupName, "کد کالا :", lstProduct[0].ProductCode);
                        if (MyFRm.ShowDialog() == DialogResult.OK)
                        {
                            _TheErrorIsBarCode = true;
                        }
                        else
                        {
                            _TheErrorIsBarCode = false;
                        }
                    }
                    if (lstProduct2.Count > 0)
                    {
                        if (_TheErrorIsBarCode)
                        {
                            ProductNameCodeIsRepeatForm MyFRm = new ProductNameCodeIsRepeatForm(false, lstProduct2[0].ProductMainGroupName, lstProduct2[0].ProductSubGroupName, "نام کالا :", lstProduct2[0].ProductName);
                            if (MyFRm.ShowDialog() == DialogResult.OK)
                            {
                                _TheErrorIsBarCode = true;
                            }
                            else
                            {
                                _TheErrorIsBarCode = false;
                            }
                        }
                    }
                    if (lstProduct3.Count>0)
                    {
                        if (_TheErrorIsBarCode)
                        {
                            ProductData FoundProduct = m_ProductDA.GetByIdByDapper(lstProduct3[0].ProductId);
                            if (FoundProduct != null)
                            {
                                ProductNameCodeIsRepeatForm MyFRm = new ProductNameCodeIsRepeatForm(false, FoundProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, FoundProduct.theProductSubGroup.ProductSubGroupName, "نام کالا :", FoundProduct.ProductName);
                                if (MyFRm.ShowDialog() == DialogResult.OK)
                                {
                                    _TheErrorIsBarCode = true;
                                }
                                else
                                {
                                    _TheErrorIsBarCode = false;
                                }
                            }
                            else
                            {
                                m_ProductCodeDA.DeleteProduct_Id(lstProduct3[0].ProductId);
                            }
                        }
                    }
                    if (lstProduct5.Count>0)
                    {
                        if (_TheErrorIsBarCode)
                        {
                            ProductData FoundProduct = m_ProductDA.GetByIdByDapper(lstProduct5[0].ProductId);
                            if (FoundProduct != null)
                            {
                                ProductNameCodeIsRepeatForm MyFRm = new ProductNameCodeIsRepeatForm(false, FoundProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, FoundProduct.theProductSubGroup.ProductSubGroupName, "نام کالا :", FoundProduct.ProductName);
                                if (MyFRm.ShowDialog() == DialogResult.OK)
                                {
                                    _TheErrorIsBarCode = true;
                                }
                                else
                                {
                                    _TheErrorIsBarCode = false;
                                }
                            }
                            else
                            {
                                m_Pro_UOMDA.DeleteProductId(lstProduct5[0].ProductId);
                            }
                        }
                    }
                }
                else
                {
                    IList<ProductDTO> lstProduct = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductName='" + Convert.ToString(textEdit_ProductName.EditValue).Trim().Replace("'", "''") + "'");
                    IList<ProductDTO> lstProduct2 = new List<ProductDTO>();
                    IList<ProductCodeDTO> lstProduct3 = new List<ProductCodeDTO>();
                    IList<Pro_UOMDTO> lstProduct5 = new List<Pro_UOMDTO>();
                    m_ProductCodeDA = new ProductCodeDA();
                    m_Pro_UOMDA = new Pro_UOMDA();
                    if (Convert.ToString(textEdit_ProductCode.EditValue).Trim() != "")
                    {
                        lstProduct2 = m_ProductDA.FindDTO(" where Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        lstProduct3 = m_ProductCodeDA.FindDTO(" where ProductCodes.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");
                        lstProduct5 = m_Pro_UOMDA.FindDTO(" Where Pro_UOM.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + " AND Pro_UOM.ProductCode='" + Convert.ToString(textEdit_ProductCode.EditValue).Trim().Replace("'", "''") + "'");


                    }
                    if (lstProduct.Count > 0)
                    {
                        ProductNameCodeIsRepeatForm MyFRm = new ProductNameCodeIsRepeatForm(true, lstProduct[0].ProductMainGroupName, lstProduct[0].ProductSubGroupName, "کد کالا :", lstProduct[0].ProductCode);
                        if (MyFRm.ShowDialog() == DialogResult.OK)
                        {
                            _TheErrorIsBarCode = true;
                        }
                        else
                        {
                            _TheErrorIsBarCode = false;
                        }
                    }
                    if (lstProduct2.Count > 0)
                    {
                        if (_TheErrorIsBarCode)
                        {
                            ProductNameCodeIsRepeatForm MyFRm = new ProductNameCodeIsRepeatForm(false, lstProduct2[0].ProductMainGroupName, lstProduct2[0].ProductSubGroupName, "نام کالا :", lstProduct2[0].ProductName);
                            if (MyFRm.ShowDialog() == DialogResult.OK)
                            {
                                _TheErrorIsBarCode = true;
                            }
                            else
                            {
                                _TheErrorIsBarCode = false;
                            }
                        }
                    }
                    if (lstProduct3.Count > 0)
                    {
                        if (_TheErrorIsBarCode)
                        {
                            int k = 0;
                            for (k = 0; k < lstProduct3.Count; k++)
                            {
                                ProductData CheckedProduct = m_ProductDA.GetByIdByDapper(lstProduct3[k].ProductId);
                                if (CheckedProduct != null && CheckedProduct.ProductName != Convert.ToString(textEdit_ProductName.EditValue))
                                {

                                    break;
                                }
                            }
                            if (k == lstProduct3.Count)
                            {
                                k--;
                            }
                            ProductData FoundProduct = m_ProductDA.GetByIdByDapper(lstProduct3[k].ProductId);
                            if (FoundProduct != null)
                            {
                                ProductNameCodeIsRepeatForm MyFRm = new ProductNameCodeIsRepeatForm(false, FoundProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, FoundProduct.theProductSubGroup.ProductSubGroupName, "نام کالا :", FoundProduct.ProductName);
                                if (MyFRm.ShowDialog() == DialogResult.OK)
                                {
                                    _TheErrorIsBarCode = true;
                                }
                                else
                                {
                                    _TheErrorIsBarCode = false;
                                }
                            }
                            else
                            {
                                m_ProductCodeDA.DeleteProduct_Id(lstProduct3[k].ProductId);
                            }
                        }
                    }
                    if (lstProduct5.Count > 0)
                    {
                        if (_TheErrorIsBarCode)
                        {
                            int k = 0;
                            for (k = 0; k < lstProduct5.Count; k++)
                            {
                                ProductData CheckedProduct = m_ProductDA.GetByIdByDapper(lstProduct5[k].ProductId);
                                if (CheckedProduct != null && CheckedProduct.ProductName != Convert.ToString(textEdit_ProductName.EditValue))
                                {

                                    break;
                                }
                            }
                            if (k == lstProduct5.Count)
                            {
                                k--;
                            }
                            ProductData FoundProduct = m_ProductDA.GetByIdByDapper(lstProduct5[k].ProductId);
                            if (FoundProduct != null)
                            {
                                ProductNameCodeIsRepeatForm MyFRm = new ProductNameCodeIsRepeatForm(false, FoundProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName, FoundProduct.theProductSubGroup.ProductSubGroupName, "نام کالا :", FoundProduct.ProductName);
                                if (MyFRm.ShowDialog() == DialogResult.OK)
                                {
                                    _TheErrorIsBarCode = true;
                                }
                                else
                                {
                                    _TheErrorIsBarCode = false;
                                }
                            }
                            else
                            {
                                m_Pro_UOMDA.DeleteProductId(lstProduct5[k].ProductId);
                            }
                        }
                    }
                }


                if (checkEdit_UOM2.Checked == true && Convert.ToInt32(lookUpEdit_BaseUOM.EditValue) == Convert.ToInt32(lookUpEdit_UOM2.EditValue))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nواحد سنجش و واحد دوم نمی تواند با هم برابر باشند ، لطفا اصلاح نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    _TheErrorIsBarCode = false;
                }

                if (SplashForm._Kit.IndexOf("diji") > 0 || SplashForm._Kit.IndexOf("SadrLSG") > 0 || SplashForm._Kit.IndexOf("radin") > 0)
                {

                    if (checkEdit_Tarazoee.Checked)
                    {
                        if (Convert.ToInt32(spinEdit_Plu_No.Value) == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره حافظه ترازو نمی تواند عدد صفر باشد \nلطفا اصلاح فرمایید");
                            return;
                        }
                        if (NewMode == true)
                        {
                            if (m_ProductDA.FindDTO(" where (PluNo=" + Convert.ToString(spinEdit_Plu_No.Value) + ")" + " AND (Tarazoee = 1 )").Count > 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره حافظه ترازوی \n" + Convert.ToString(spinEdit_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }
                        else
                        {
                            if (m_ProductDA.FindDTO(" where (Product.ProductId<>" + ProductAnbar_Data.TheProduct.ProductId + ") AND (PluNo=" + Convert.ToString(spinEdit_Plu_No.Value) + ")" + " AND (Tarazoee = 1 )").Count > 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره حافظه ترازوی \n" + Convert.ToString(spinEdit_Plu_No.Value) + " تکراری است \nلطفا اصلاح فرمایید");
                                return;
                            }
                        }

                    }
                }

                if (_TheErrorIsBarCode)
                {
                    int save_Id = ProductAnbar_Data.Product_AnbarId;
                    if (_IsFirstDoreh)
                    {
                        ProductAnbar_Data.FirstExist = Convert.ToDecimal(textEdit_Exist.EditValue);
                        ProductAnbar_Data.TheProduct.FirstPurchasePrice = Convert.ToDecimal(textEdit_AvePurcachsePrice.EditValue);
                        ProductAnbar_Data.FirstExist2 = Convert.ToDecimal(textEdit_Exist2.EditValue);

                    }
                    else if (NewMode)
                    {
                        ProductAnbar_Data.FirstExist = 0;
                        ProductAnbar_Data.FirstExist2 = 0;
                        ProductAnbar_Data.TheProduct.FirstPurchasePrice = 0;
                    }

                    ProductAnbar_Data.Exist = Convert.ToDecimal(textEdit_Exist.EditValue);
                    ProductAnbar_Data.Exist2 = Convert.ToDecimal(textEdit_Exist2.EditValue);
                    ProductAnbar_Data.FirstDate = Convert.ToDateTime(dateEdit_FirstDate.EditValue);

                    ProductAnbar_Data.MinValue = Convert.ToDecimal(textEdit_MinValue.EditValue);
                    ProductAnbar_Data.MaxValue = Convert.ToDecimal(textEdit_MaxValue.EditValue);
                    ProductAnbar_Data.ReorderPoint = Convert.ToDecimal(textEdit_ReorderPoint.EditValue);
                    ProductAnbar_Data.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                    ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                    ProductAnbar_Data.TheProduct.UOMId = Convert.ToInt32(lookUpEdit_BaseUOM.EditValue);
                    if (checkEdit_UOM2.Checked == true)
                    {
                        ProductAnbar_Data.TheProduct.UOMId2 = Convert.ToInt32(lookUpEdit_UOM2.EditValue);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.UOMId2 = 0;
                    }
                    ProductAnbar_Data.TheProduct.IsCake = checkEdit_IsCake.Checked;
                    ProductAnbar_Data.TheProduct.ProductName = SafeFarsiStr(Convert.ToString(textEdit_ProductName.EditValue));
                    ProductAnbar_Data.TheProduct.ProductCode = SafeFarsiStr(Convert.ToString(textEdit_ProductCode.EditValue));

                    ProductAnbar_Data.TheProduct.Shenaseh = Convert.ToString(textEdit_Shenaseh.EditValue);
                    ProductAnbar_Data.AccessInSite = checkEdit_AccessInSite.Checked;
                    ProductAnbar_Data.TheProduct.AvePurchasePrice = Convert.ToDecimal(textEdit_AvePurcachsePrice.EditValue);
                    ProductAnbar_Data.TheProduct.PurchasePrice = Convert.ToDecimal(textEdit_LastPurcachsePrice.EditValue);
                    ProductAnbar_Data.TheProduct.PhiTamamShodehAfterMaliatAvarez = Convert.ToDecimal(textEdit_PhiTamamShodehAfterMaliatAvarez.EditValue);
                    ProductAnbar_Data.TheProduct.SalePrice = Convert.ToDecimal(textEdit_SalePrice.EditValue);
                    ProductAnbar_Data.TheProduct.MasrafkonandehPrice = Convert.ToDecimal(textEdit_MasrafkonandehPrice.EditValue);
                    ProductAnbar_Data.TheProduct.VasetehPercent = Convert.ToDecimal(textEdit_SahmVaseteh.EditValue);
                    ProductAnbar_Data.TheProduct.IsSaleWithDiscount = false;
                    ProductAnbar_Data.TheProduct.SalePriceWithDiscount = 0;

                    ProductAnbar_Data.TheProduct.Personeli = checkEdit_Personeli.Checked;

                    ProductAnbar_Data.TheProduct.UOM2Value = Convert.ToDecimal(textEdit_UOM2Value.EditValue);
                    ProductAnbar_Data.TheProduct.Include_MaliatAvarez = checkEdit_Include_MaliatAvarez.Checked;
                    ProductAnbar_Data.TheProduct.Avarez = Convert.ToDecimal(textEdit_Avarez.EditValue);
                    ProductAnbar_Data.TheProduct.Maliat = Convert.ToDecimal(textEdit_Maliat.EditValue);
                    ProductAnbar_Data.TheProduct.ProductFanniCode = SafeFarsiStr(Convert.ToString(textEdit_ProductFanniCode.EditValue));
                    ProductAnbar_Data.TheProduct.PercentDiscount = Convert.ToDecimal(textEdit_PercentDiscount.EditValue);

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
                    if (lookUpEdit_ProductSize.EditValue != null)
                    {
                        ProductAnbar_Data.TheProduct.ProductSizeCode = Convert.ToString(lookUpEdit_ProductSize.EditValue);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.ProductSizeCode = "";
                    }
                    if (lookUpEdit_ProductColor.EditValue != null)
                    {
                        ProductAnbar_Data.TheProduct.ProductColorCode = Convert.ToString(lookUpEdit_ProductColor.EditValue);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.ProductColorCode = "";
                    }

                    if ((ProductAnbar_Data.TheProduct.SalePrice - ((ProductAnbar_Data.TheProduct.SalePrice) * (ProductAnbar_Data.TheProduct.PercentDiscount) / 100)) < ProductAnbar_Data.TheProduct.PurchasePrice)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nبا احتساب تخفیف در نظر گرفته شده ، قیمت فروش کالا کمتر از آخرین قیمت خرید کالا شده است " , " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    }
                  


                    if (pictureEdit1.Image != null)
                    {
                        System.IO.MemoryStream MyStream = new System.IO.MemoryStream();
                        try
                        {
                            pictureEdit1.Image.Save(MyStream, pictureEdit1.Image.RawFormat);
                            ProductAnbar_Data.TheProduct.Picture = MyStream.ToArray();
                            MyStream.Close();
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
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
                    ProductAnbar_Data.TheProduct.ProductSize = "";
                    ProductAnbar_Data.TheProduct.ProductColor = "";
                    ProductAnbar_Data.TheProduct.IsActive = checkEdit_IsActive.Checked;
                    ProductAnbar_Data.TheProduct.Description = SafeFarsiStr(Convert.ToString(textEdit_Description.EditValue));

                    ProductAnbar_Data.TheProduct.SortCode = Convert.ToInt32(spinEdit_SortCode.Value);
                    ProductAnbar_Data.TheProduct.Tarazoee = checkEdit_Tarazoee.Checked;
                    if (radioGroup_WeightUnit.SelectedIndex == 0)
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 0;
                        ProductAnbar_Data.TheProduct.BarcodeForScale = "";
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.WeightUnit = 1;
                        ProductAnbar_Data.TheProduct.BarcodeForScale = Convert.ToString(textEdit_BarcodeForScale.EditValue).Trim();
                    }

                    if (checkEdit_Tarazoee.Checked)
                    {
                        ProductAnbar_Data.TheProduct.PluNo = Convert.ToInt32(spinEdit_Plu_No.Value);
                        ProductAnbar_Data.TheProduct.PagePLU = Convert.ToInt32(comboBoxEdit_PagePLU.SelectedIndex);
                        ProductAnbar_Data.TheProduct.PLUKey = Convert.ToInt32(spinEdit_PLUKey.Value);
                        ProductAnbar_Data.TheProduct.SectionOfDibal = Convert.ToInt32(spinEdit_SectionOfDibal.Value);
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.PluNo = 0;
                        ProductAnbar_Data.TheProduct.PagePLU = 0;
                        ProductAnbar_Data.TheProduct.PLUKey = 0;
                        ProductAnbar_Data.TheProduct.SectionOfDibal = 0;
                    }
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

                    SarfaslDATA sarfaslforforosh = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForForosh.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForForosh = sarfaslforforosh.SarfaslId;
                    SarfaslDATA sarfaslforkharid = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForKharid.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForKharid = sarfaslforkharid.SarfaslId;
                    SarfaslDATA sarfaslforbarforosh = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForBarForosh.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForBarForosh = sarfaslforbarforosh.SarfaslId;
                    SarfaslDATA sarfaslforbarkharid = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForBarKharid.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForBarKharid = sarfaslforbarkharid.SarfaslId;
                    SarfaslDATA sarfaslforZayeat = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForZayeat.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForHazinehZayeat = sarfaslforZayeat.SarfaslId;
                    SarfaslDATA sarfaslforMasrafi = m_SarfaslDA.GetSarfaslByCode(Convert.ToString(textEdit_SarfaslCodeValueForMasrafi.EditValue).Trim());
                    ProductAnbar_Data.TheProduct.SarfaslIdForMasrafi = sarfaslforMasrafi.SarfaslId;
                    if (lookUpEdit_DefaultPro_UOMId.EditValue == null || Convert.ToInt32(lookUpEdit_DefaultPro_UOMId.EditValue) == 0)
                    {
                        ProductAnbar_Data.TheProduct.DefaultPro_UOMId = null;
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.DefaultPro_UOMId = Convert.ToInt32(lookUpEdit_DefaultPro_UOMId.EditValue);
                    }
                    if (lookUpEdit_ProductAgeGroup.EditValue == null || Convert.ToInt32(lookUpEdit_ProductAgeGroup.EditValue) == 0)
                    {
                        ProductAnbar_Data.TheProduct.ProductAgeGroupId = null;
                    }
                    else
                    {
                        ProductAnbar_Data.TheProduct.ProductAgeGroupId = Convert.ToInt32(lookUpEdit_ProductAgeGroup.EditValue);
                    }
                    if (NewMode)
                    {
                        ProductAnbar_Data.TheProduct.LastSalePrice = ProductAnbar_Data.TheProduct.SalePrice;
                        ProductAnbar_Data.TheProduct.AnbarId = ProductAnbar_Data.AnbarId;
                        ProductAnbar_Data.TheProduct.DefaultPro_UOMId = null;
                        save_Id = m_Product_AnbarDA.Insert1(ProductAnbar_Data);
                        LastDefinedProduct_AnbarId = save_Id;
                    }
                    else
                    {
                        bool UOMChanged = false;
                        if (_OldUOMId != ProductAnbar_Data.TheProduct.UOMId)
                        {
                            UOMChanged = true;
                            InvoiceItemDA MyInvoiceItemDA = new InvoiceItemDA();
                            PreInvoiceItemDA MyPreInvoiceItemDA = new PreInvoiceItemDA();
                            SpeedInvoiceItemDA MySpeedInvoiceItemDA = new SpeedInvoiceItemDA();
                            TolidFormulaDA MyTolidFormulaDA = new TolidFormulaDA();
                            TolidFormulaItemDA MyTolidFormulaItemDA = new TolidFormulaItemDA();
                            Invoice_TolidDA MyInvoice_TolidDA = new Invoice_TolidDA();
                            Invoice_TolidItemDA MyInvoice_TolidItemDA = new Invoice_TolidItemDA();
                            if (MyInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0 ||
                                MyPreInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || MySpeedInvoiceItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || MyTolidFormulaDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || MyTolidFormulaItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || MyInvoice_TolidDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0
                                || MyInvoice_TolidItemDA.SumFewUOMId(ProductAnbar_Data.ProductId, _OldUOMId) > 0)
                            {
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n به علت وجود فاکتور برای این کالا ، تغییر واحد سنجش   \n موجب تغییر واحد سنجش این کالا در تمام فاکتورهای موجود می شود . \n\n  آیا از تغییر واحد سنجش مطمئن هستید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    UOMChanged = false;
                                }
                            }

                        }
                        if (ProductAnbar_Data.TheProduct.ProductCode != "")
                        {
                            int MyCodeProduct = m_ProductDA.FindProductCodesInProductTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            int MyCodeProduct2 = m_ProductCodeDA.FindProductCodesInProductCodesTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            int MyCodeProduct3 = m_Pro_UOMDA.FindProductCodesInProUOMTable(ProductAnbar_Data.TheProduct.ProductCode, ProductAnbar_Data.TheProduct.ProductId);
                            if (MyCodeProduct == 0 && MyCodeProduct2 == 0 && MyCodeProduct3 == 0)
                            {
                                System.Collections.Generic.IList<MODEL.DTO.ProductCodeDTO> lstProductCode = m_ProductCodeDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                for (int i = 0; i < lstProductCode.Count; i++)
                                {
                                    if (lstProductCode[i].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                    {
                                        MyCodeProduct2 = ProductAnbar_Data.ProductId;
                                        break;
                                    }
                                }
                                if (MyCodeProduct2 == 0)
                                {
                                    System.Collections.Generic.IList<MODEL.DTO.Pro_UOMDTO> lstProductProUOM = m_Pro_UOMDA.FindDTO(" Where ProductId=" + ProductAnbar_Data.ProductId);
                                    for (int i = 0; i < lstProductProUOM.Count; i++)
                                    {
                                        if (lstProductProUOM[i].ProductCode == ProductAnbar_Data.TheProduct.ProductCode)
                                        {
                                            MyCodeProduct3 = ProductAnbar_Data.ProductId;
                                            break;
                                        }
                                    }
                                }
                                if (MyCodeProduct2 == 0 && MyCodeProduct3 == 0)
                                {
                                    int ErrorPos = 0;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string MyShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(MyShamsi);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();

                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, UOMChanged, _OldUOMId, out ErrorPos);
                                    if (ErrorPos != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        return;
                                    }
                                    if (ErrorPos == -1)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                        return;
                                    }
                                    LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                                }

                            }
                            if (MyCodeProduct > 0)
                            {
                                ProductData MyProductData = null;
                                MyProductData = m_ProductDA.GetByIdByDapper(MyCodeProduct);
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت مشخصات اصلی در کالای   " + MyProductData.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int ErrorPos = 0;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string MyShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(MyShamsi);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, UOMChanged, _OldUOMId, out ErrorPos);
                                    if (ErrorPos != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        return;
                                    }
                                    LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else if (MyCodeProduct2 > 0)
                            {
                                ProductData MyProductData = null;
                                MyProductData = m_ProductDA.GetByIdByDapper(MyCodeProduct2);
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت سایر کدها در کالای   " + MyProductData.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int ErrorPos = 0;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string MyShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(MyShamsi);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, UOMChanged, _OldUOMId, out ErrorPos);
                                    if (ErrorPos != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        return;
                                    }
                                    LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else if (MyCodeProduct3 > 0)
                            {
                                ProductData MyProductData = null;
                                MyProductData = m_ProductDA.GetByIdByDapper(MyCodeProduct3);
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("کد کالا تکراری است . آیا میخواهید ثبت شود ?\n" + "مکان دیده شده قسمت واحدهای فرعی در کالای   " + MyProductData.ProductName, " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    int ErrorPos = 0;
                                    ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                                    string MyShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(MyShamsi);
                                    ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                                    m_Product_AnbarDA.Update1(ProductAnbar_Data, UOMChanged, _OldUOMId, out ErrorPos);
                                    if (ErrorPos != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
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
                            int ErrorPos = 0;
                            ProductAnbar_Data.TheProduct.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                            string MyShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            ProductAnbar_Data.TheProduct.LastUpdateDate = m_CommonDA.ShamsiToMiladi(MyShamsi);
                            ProductAnbar_Data.TheProduct.LastUpdateTime = m_CommonDA.CurrentTimeLong();

                            m_Product_AnbarDA.Update1(ProductAnbar_Data, UOMChanged, _OldUOMId, out ErrorPos);
                            if (ErrorPos != 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                return;
                            }

                            LastDefinedProduct_AnbarId = ProductAnbar_Data.Product_AnbarId;
                        }
                        NewMode = true;
                        xtraTabControl1.TabPages.Remove(xtraTabPage_SubUOM);
                        xtraTabControl1.TabPages.Remove(xtraTabPage_SubCode);
                        xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);
                        this.Text = "معرفی کالای جدید";
                        lookUpEdit_Anbar.Enabled = true;
                        lookUpEdit_MainGroup.Enabled = true;
                        lookUpEdit_SubGroup.Enabled = true;
                    }

                    AnbarDATA TempAnbar = ProductAnbar_Data.TheAnbar;
                    ProductSubGroupDATA TempSG = ProductAnbar_Data.TheProduct.theProductSubGroup;
                    UOMData TempUom = ProductAnbar_Data.TheProduct.theUOM;

                    ProductAnbar_Data = new MODEL.DATA.Product_AnbarDATA();
                    ProductAnbar_Data.TheAnbar = TempAnbar;
                    ProductAnbar_Data.AnbarId = TempAnbar.AnbarId;
                    ProductAnbar_Data.TheProduct.AnbarId = TempAnbar.AnbarId;
                    ProductAnbar_Data.TheProduct.ProductSubGroupId = TempSG.ProductSubGroupId;
                    ProductAnbar_Data.TheProduct.theProductSubGroup = TempSG;
                    ProductAnbar_Data.TheProduct.theUOM = TempUom;
                    ProductAnbar_Data.TheProduct.UOMId = TempUom.UOMId;

                    ClearmyForm();
                    xtraTabControl1.TabPages.Remove(xtraTabPage_SubUOM);
                    xtraTabControl1.TabPages.Remove(xtraTabPage_SubCode);
                    xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);
                    xtraTabControl1.SelectedTabPage = xtraTabPage_Main;
                    textEdit_ProductName.Select();
                }//if (_TheErrorIsBarCode)
            }

        }
    }
}
