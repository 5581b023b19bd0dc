using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        private void insertProductIntoGridview(
            MODEL.DATA.Product_AnbarDATA productAnbarData,
            int thisUOMId, 
            decimal thisFewInUOM,
            string s1,
            bool GetCodeNoScale = false,
            bool usethisFew = false,
            decimal thisFew = 0,
            bool usethisFewBox = false, 
            int thisFewBox = 0, 
            bool usethisPrice = false, 
            decimal thisPrice = 0)
        {

            gridView1.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Exclamation,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1)
                    == System.Windows.Forms.DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (gridView1.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Exclamation,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1)
                    == System.Windows.Forms.DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (gridView1.SortedColumns.Count > 0)
                return;
            if (gridView1.GroupedColumns.Count > 0)
                return;

            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            if (!productAnbarData.TheProduct.IsActive)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName, "اخطار",
                   System.Windows.Forms.MessageBoxButtons.OK,
                   System.Windows.Forms.MessageBoxIcon.Exclamation,
                   System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }


            gridView1.RefreshData();

            my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper = (gridView1.GridControl.DataSource as IEnumerable<MODEL.DapperDATA.InvoiceWItemGrid_DapperDATA>).ToList();


            int anbarId = productAnbarData.AnbarId;
            int productId = productAnbarData.ProductId;
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {

                MODEL.DATA.AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(HomePageForm.CurrentUser_Data.ForiDefaultAnbarId);
                if (anbarData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                        "نام انباری که در تعریف کاربر قسمت گزینه های بیشتر بخش متفرقه 2 ، مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                //-------- if anbare tarif shode nist ----------
                anbarId = HomePageForm.CurrentUser_Data.ForiDefaultAnbarId;
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productAnbarData.ProductId);
                if (productAnbarData == null)
                {
                    MODEL.DATA.Product_AnbarDATA myNewProduct_AnbarData = new MODEL.DATA.Product_AnbarDATA();
                    myNewProduct_AnbarData.AnbarId = anbarId;
                    myNewProduct_AnbarData.ProductId = productId;
                    myNewProduct_AnbarData.Exist = decimal.Zero;
                    myNewProduct_AnbarData.FirstExist = decimal.Zero;
                    myNewProduct_AnbarData.Exist2 = decimal.Zero;
                    myNewProduct_AnbarData.FirstExist2 = decimal.Zero;
                    myNewProduct_AnbarData.MinValue = decimal.Zero;
                    myNewProduct_AnbarData.MaxValue = decimal.Zero;
                    myNewProduct_AnbarData.ReorderPoint = decimal.Zero;
                    string shamsiToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    myNewProduct_AnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiToday);
                    int Product_AnbarId = m_Product_AnbarDA.Insert(myNewProduct_AnbarData);
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId);
                    if (productAnbarData == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "این کالا در انبار " + anbarData.AnbarName + " معرفی نشد");
                        return;
                    }
                    if (NewMode)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                    DevExpress.XtraBars.Alerter.AlertInfo aI = new DevExpress.XtraBars.Alerter.AlertInfo("تعریف کالا", "این کالا در انبار " + anbarData.AnbarName + " معرفی شد");
                    alertControl_Message.Show(this, aI);
                }
            }
            else if (ForiHasDefaultAnbar && ForiDefaultAnbarId > 0)
            {
                MODEL.DATA.AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(ForiDefaultAnbarId);
                if (anbarData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                        "نام انباری که در تنظیمات نرم افزار برای فروش فوری مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                //-------- if anbare tarif shode nist ----------
                anbarId = ForiDefaultAnbarId;
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productAnbarData.ProductId);
                if (productAnbarData == null)
                {
                    MODEL.DATA.Product_AnbarDATA myNewProduct_AnbarData = new MODEL.DATA.Product_AnbarDATA();
                    myNewProduct_AnbarData.AnbarId = anbarId;
                    myNewProduct_AnbarData.ProductId = productId;
                    myNewProduct_AnbarData.Exist = decimal.Zero;
                    myNewProduct_AnbarData.FirstExist = decimal.Zero;
                    myNewProduct_AnbarData.Exist2 = decimal.Zero;
                    myNewProduct_AnbarData.FirstExist2 = decimal.Zero;
                    myNewProduct_AnbarData.MinValue = decimal.Zero;
                    myNewProduct_AnbarData.MaxValue = decimal.Zero;
                    myNewProduct_AnbarData.ReorderPoint = decimal.Zero;
                    string shamsiToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    myNewProduct_AnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiToday);
                    int Product_AnbarId = m_Product_AnbarDA.Insert(myNewProduct_AnbarData);
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId);
                    if (productAnbarData == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "این کالا در انبار " + anbarData.AnbarName + " معرفی نشد");
                        return;
                    }
                    if (NewMode)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                    DevExpress.XtraBars.Alerter.AlertInfo aI = new DevExpress.XtraBars.Alerter.AlertInfo("تعریف کالا", "این کالا در انبار " + anbarData.AnbarName + " معرفی شد");
                    alertControl_Message.Show(this, aI);
                }
            }

            bool addNewRow = true;

            // for addeing count to last row
            if (mySumTekrariInOwnRow)
            {

                gridView1.ClearColumnsFilter();
                for (int i = gridView1.DataRowCount - 1; i >= 0; i--)
                {
                    MODEL.DapperDATA.InvoiceWItemGrid_DapperDATA row =
                        gridView1.GetRow(i) as MODEL.DapperDATA.InvoiceWItemGrid_DapperDATA;
                    int baseUOMId = productAnbarData.TheProduct.UOMId;
                    MODEL.DATA.Pro_UOMDATA pro_UOMData = m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != pro_UOMData.ProductId)
                    {
                        pro_UOMData = new MODEL.DATA.Pro_UOMDATA();
                    }
                    if (pro_UOMData.Pro_UOMId != 0)
                    {
                        //  chon Pro_UOMId > 0 hast ya az CSV hast (adad az 1 bozorgtar) ya az EskaleVazn hast
                        baseUOMId = pro_UOMData.UOMId;
                    }
                    bool isSameProductRow = anbarId == row.AnbarId &&
                                    productAnbarData.ProductId == row.ProductId &&
                                    baseUOMId == row.UOMId &&
                                    row.Description.Trim() == "";
                    if (usethisPrice)
                    {
                        isSameProductRow = anbarId == row.AnbarId &&
                                            productAnbarData.ProductId == row.ProductId &&
                                            baseUOMId == row.UOMId &&
                                            row.Description.Trim() == "" &&
                                            row.Price == thisPrice;

                    }
                    if (isSameProductRow)
                    {
                        if (!usethisFew)
                        {
                            // Edit E1 :
                            // اگر کد خوانا باشد و به صورت خودکار تولید شده باشد 
                            // و گزچه به صورت باز ، باشد و اگر گزینه شماره گذاری اتقای 
                            // کالا انتخاب شده باشد و اگر در بخش تنظیمات گرم روی یک تنظیم شده باشد 
                            // و طول کد بیشتر از 12 رقم باشد آنگاه ، مقدار زیر را احراز می کنیم
                            if (s1.Length >= 12)
                            {
                                // if CodeKhana has 13 hrof
                                if (UseDijiBarCode && !GetCodeNoScale)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        string tmpStr = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                        int div = 1000;
                                        switch (ScaleGeramLength)
                                        {
                                            case 1:
                                                div = 10;
                                                break;
                                            case 2:
                                                div = 100;
                                                break;
                                            case 3:
                                                div = 1000;
                                                break;
                                            default:
                                                div = 1000;
                                                break;
                                        }
                                        decimal w1 = Convert.ToDecimal(tmpStr) / div;
                                        w1 = w1 + row.Few;
                                        row.Few = w1;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        decimal tmpFew = Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                        tmpFew = tmpFew + row.Few;//tedad baraye feroshenadegi
                                        row.Few = tmpFew;
                                    }
                                    else
                                    {
                                        row.Few = row.Few + 1;//tedad,Id baraye feroshenadegi
                                    }
                                }
                                else
                                {
                                    row.Few = row.Few + 1;
                                }
                            }
                            else
                                if (HomePageForm.RedayPosScaleDibal)// دیبال است
                            {
                                if (s1.Length == 5 && productAnbarData.TheProduct.Tarazoee)
                                {
                                    // مقدار وزنه دیبال را بگیر
                                    string returnDibalWeight = GetLiveWeightOfDibalPosScale();
                                    row.Few = row.Few + Convert.ToDecimal(returnDibalWeight);

                                }
                                else
                                {
                                    row.Few = row.Few + 1;// تنها گزینه ممکن
                                }

                            }
                            else
                            {
                                row.Few = row.Few + 1;// تنها گزینه ممکن
                            }
                        }
                        else
                        {
                            row.Few = row.Few + thisFew;
                        }

                        row.FewBox = row.FewBox + (usethisFewBox ? thisFewBox : 1);
                        // in kit baraye kasi hast ke zaman e tozine vazn too moshakhasat av ... andaze gozarie be dar avordan e vazn e ham nize mibashad . ba in hesab mojodie too file sanad AVM ham hesab mishe
                        if (SplashForm._Kit.IndexOf("Vazn") > 0)
                        {
                            row.Vazn = row.Few * row.FewInUOM * productAnbarData.TheProduct.Vazn;
                            row.Vazn = Convert.ToDecimal(string.Format("{0:N0}", (row.Vazn)));
                        }
                        row.SubTotalPrice = row.Few * row.Price;
                        row.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", (row.SubTotalPrice)));
                        if (row.FewInUOM == decimal.One)
                        {
                            if (productAnbarData.TheProduct.ForceDiscountByValue)
                            {
                                row.DiscountValue = row.Few * productAnbarData.TheProduct.DiscountValue;
                            }
                            else
                            {
                                row.DiscountValue = row.SubTotalPrice * row.DiscountPercent / 100;
                            }
                        }
                        else
                        {
                            row.DiscountValue = row.SubTotalPrice * row.DiscountPercent / 100;
                        }
                        row.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", (row.DiscountValue)));

                        row.TotalBeforMaliatAvarez = row.SubTotalPrice - row.DiscountValue;
                        row.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", (row.TotalBeforMaliatAvarez)));
                        decimal thisMaliat = 0, thisAvarez = 0;
                        if (SetAvarezMaliatInFori && productAnbarData.TheProduct.Include_MaliatAvarez)
                        {
                            thisMaliat = (productAnbarData.TheProduct.Maliat * row.TotalBeforMaliatAvarez / 100);
                            thisAvarez = (productAnbarData.TheProduct.Avarez * row.TotalBeforMaliatAvarez / 100);
                        }
                        row.Maliat = thisMaliat;
                        row.Maliat = Convert.ToDecimal(string.Format("{0:N0}", (row.Maliat)));
                        row.Avarez = thisAvarez;
                        row.Avarez = Convert.ToDecimal(string.Format("{0:N0}", (row.Avarez)));
                        row.TotalPrice = row.TotalBeforMaliatAvarez + row.Maliat + row.Avarez;
                        row.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", (row.TotalPrice)));
                        if (row.Price == decimal.Zero)
                        {
                            row.Description = _EshantionText;
                        }
                        else
                            if (row.Description.IndexOf(_EshantionText) >= 0)
                        {
                            row.Description = "";
                        }
                        addNewRow = false;
                        my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper[i] = row;
                        if (GotoLastRowInSpeedInvoice)
                        {
                            // for lastrow to Buttom
                            my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper.Insert(my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper.Count, row);
                            my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper.RemoveAt(i);
                        }
                        gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();
                        break;
                    }
                }
            }

            if (addNewRow)
            {
                MODEL.DapperDATA.InvoiceWItemGrid_DapperDATA myRow = new MODEL.DapperDATA.InvoiceWItemGrid_DapperDATA();
                myRow.AnbarId = anbarId;
                myRow.Product_AnbarId = productAnbarData.Product_AnbarId;
                myRow.ProductId = productAnbarData.ProductId;
                myRow.ProductCode = s1;
                myRow.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                myRow.ProductName = productAnbarData.TheProduct.ProductName;
                myRow.BaseUOMId = productAnbarData.TheProduct.UOMId;
                myRow.UOMId = thisUOMId; 
                myRow.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                myRow.FewInUOM = thisFewInUOM;
                myRow.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myRow.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                // Edit E1 :
                // اگر کد خوانا باشد و به صورت خودکار تولید شده باشد 
                // و گزچه به صورت باز ، باشد و اگر گزینه شماره گذاری اتقای 
                // کالا انتخاب شده باشد و اگر در بخش تنظیمات گرم روی یک تنظیم شده باشد 
                // و طول کد بیشتر از 12 رقم باشد آنگاه ، مقدار زیر را احراز می کنیم
                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        // if CodeKhana has 13 hrof
                        if (UseDijiBarCode && !GetCodeNoScale)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                string tmpStr = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                int div = 1000;
                                switch (ScaleGeramLength)
                                {
                                    case 1:
                                        div = 10;
                                        break;
                                    case 2:
                                        div = 100;
                                        break;
                                    case 3:
                                        div = 1000;
                                        break;
                                    default:
                                        div = 1000;
                                        break;
                                }
                                decimal w1 = Convert.ToDecimal(tmpStr) / div;
                                myRow.Few = w1;
                                myRow.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal tmpFew = Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                myRow.Few = tmpFew;//تعداد یا همان وزن اندازه گیری دستگاه باسکول
                                myRow.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }
                            else if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                myRow.Few = 1;
                            }
                            else
                            {
                                myRow.Few = productAnbarData.Exist;
                            }
                        }
                        else if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            myRow.Few = 1;
                        }
                        else
                        {
                            myRow.Few = productAnbarData.Exist;
                        }
                    }
                    else
                        if (HomePageForm.RedayPosScaleDibal)// دیبال است
                    {
                        if (s1.Length == 5 && productAnbarData.TheProduct.Tarazoee)
                        {
                            // مقدار وزنه دیبال را بگیر
                            string returnDibalWeight = GetLiveWeightOfDibalPosScale();
                            myRow.Few = Convert.ToDecimal(returnDibalWeight);
                            myRow.ProductCode = productAnbarData.TheProduct.ProductCode;
                        }
                        else if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            myRow.Few = 1;
                        }
                        else
                        {
                            myRow.Few = productAnbarData.Exist;
                        }
                    }
                    else if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                    {
                        myRow.Few = 1;
                    }
                    else
                    {
                        myRow.Few = productAnbarData.Exist;
                    }
                }
                else
                {
                    myRow.Few = thisFew;
                }

                bool noDiscountAfterC_SellTP = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
                bool chkSellType = false;
                decimal thisSalePrice = 0;
                if (!usethisPrice)
                {
                    bool gotOtherPrice = false;
                    if (_OtherSalePrice && AlarmForOtherPrice && GetproductOtherPrice(productAnbarData, myRow.FewInUOM).Count > 1)
                    {
                        // Add sound
                        if (BeepForOtherPrice)
                        {
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";

                                Player.Play();
                            }
                            catch (Exception)
                            { }
                        }

                        AlarmForOtherPriceForm f = new AlarmForOtherPriceForm(productAnbarData, myRow.FewInUOM);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            thisSalePrice = f.myPrice;
                            chkSellType = true;
                            gotOtherPrice = true;
                        }
                    }

                    if (!gotOtherPrice)
                    {
                        if (!LastPriceForForosh)
                        {
                            if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                // بر اساس تیپ قیمت بدست بیاوریم
                                // SellTypeId = 1 is A
                                MODEL.DATA.Pro_SellTypeDATA xpro_SellType =
                                    m_Pro_SellTypeDA.GetByProductId_SellTypeId(
                                    productAnbarData.TheProduct.ProductId,
                                    my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                if (xpro_SellType != null)
                                {
                                    thisSalePrice = xpro_SellType.Price;
                                    chkSellType = true;
                                    if (thisSalePrice == decimal.Zero)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                       "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                    }

                                }
                                else
                                {
                                    thisSalePrice = 0;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                    "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                }
                            }
                            else
                                if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > decimal.Zero)   //for Sale By Discount
                            {
                                thisSalePrice = productAnbarData.TheProduct.SalePriceWithDiscount;
                            }
                            else
                                    if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                thisSalePrice = productAnbarData.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                thisSalePrice = productAnbarData.TheProduct.SalePrice;
                            }
                        }
                        else
                        {
                            // using آخرین قیمت فروش در پیش فاکتور
                            if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > decimal.Zero)   //for Sale By Discount
                            {
                                thisSalePrice = productAnbarData.TheProduct.SalePriceWithDiscount;
                            }
                            else
                                if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                thisSalePrice = productAnbarData.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                thisSalePrice = productAnbarData.TheProduct.LastSalePrice;
                            }
                        }
                    }
                }
                else
                {
                    thisSalePrice = thisPrice;
                }

                myRow.Price = thisSalePrice;

                myRow.FewBox = usethisFewBox ? thisFewBox : 1;
                // in kit baraye kasi hast ke zaman e tozine vazn too moshakhasat av ... andaze gozarie be dar avordan e vazn e ham nize mibashad . ba in hesab mojodie too file sanad AVM ham hesab mishe
                if (SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    myRow.Vazn = myRow.Few * myRow.FewInUOM * productAnbarData.TheProduct.Vazn;
                    myRow.Vazn = Convert.ToDecimal(string.Format("{0:N0}", (myRow.Vazn)));
                }
                myRow.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                myRow.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;
                myRow.SubTotalPrice = myRow.Few * myRow.Price;
                myRow.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", (myRow.SubTotalPrice)));

                // first moghayeseye darsad takhfif ra konim
                decimal discountPercent = 0, discountValue = 0;
                if (noDiscountAfterC_SellTP == true && chkSellType != false)
                {
                    discountPercent = 0;
                    discountValue = 0;
                }
                else if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                {
                    if (productAnbarData.TheProduct.UOMId == myRow.UOMId)
                        discountPercent = productAnbarData.TheProduct.PercentDiscount;
                    else
                    {
                        MODEL.DATA.Pro_UOMDATA myPro_UOM = m_ProUOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, myRow.UOMId);
                        if (myPro_UOM.UOMId == myRow.UOMId)
                            discountPercent = myPro_UOM.PercentDiscount;
                        else
                            discountPercent = 0;
                    }
                }
                else
                {
                    discountPercent = 0;
                }

                if (my_SpeedInvoiceDATA.theCustomer.Personel)
                {
                    MODEL.DATA.DiscountBySubGroupToPersonelDATA xDiscBySubGrpPers =
                        m_DiscountBySubGroupToPersonelDA.GetByProductSubGroupIdByDapper(productAnbarData.TheProduct.ProductSubGroupId);
                    if (xDiscBySubGrpPers != null)
                    {
                        discountPercent = xDiscBySubGrpPers.PercentDiscount;
                    }
                }
                myRow.DiscountPercent = discountPercent;

                if (discountPercent > decimal.Zero)
                {
                    if (myRow.UOMId == myRow.BaseUOMId)
                    {
                        if (productAnbarData.TheProduct.ForceDiscountByValue)
                        {
                            discountValue = (myRow.Few * productAnbarData.TheProduct.DiscountValue);
                        }
                        else
                        {
                            discountValue = (myRow.SubTotalPrice * discountPercent / 100);
                        }
                    }
                    else
                    {
                        discountValue = (myRow.SubTotalPrice * discountPercent / 100);
                    }
                }


                myRow.DiscountValue = discountValue;
                myRow.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", (myRow.DiscountValue)));
                myRow.TotalBeforMaliatAvarez = myRow.SubTotalPrice - myRow.DiscountValue;
                myRow.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", (myRow.TotalBeforMaliatAvarez)));
                decimal thisMaliat = 0, thisAvarez = 0;
                if (SetAvarezMaliatInFori && productAnbarData.TheProduct.Include_MaliatAvarez)
                {
                    thisMaliat = (productAnbarData.TheProduct.Maliat * myRow.TotalBeforMaliatAvarez / 100);
                    thisAvarez = (productAnbarData.TheProduct.Avarez * myRow.TotalBeforMaliatAvarez / 100);
                }
                myRow.Maliat = thisMaliat;
                myRow.Maliat = Convert.ToDecimal(string.Format("{0:N0}", (myRow.Maliat)));
                myRow.Avarez = thisAvarez;
                myRow.Avarez = Convert.ToDecimal(string.Format("{0:N0}", (myRow.Avarez)));
                myRow.TotalPrice = myRow.TotalBeforMaliatAvarez + myRow.Maliat + myRow.Avarez;
                myRow.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", (myRow.TotalPrice)));
                if (thisSalePrice == decimal.Zero)
                {
                    myRow.Description = _EshantionText;
                }
                else
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    myRow.Description = productAnbarData.TheProduct.Description;
                }
                else
                {
                    myRow.Description = "";
                }

                myRow.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
                myRow.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
                myRow.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;

                my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper.Add(myRow);
                gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();

                if (ShowImageOfProductInInvoice)
                {
                    if (productAnbarData.TheProduct.Picture != null)
                    {
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(productAnbarData.TheProduct.Picture);
                        Image oldImage = pictureEdit_ProductPicture.Image;
                        pictureEdit_ProductPicture.Image = Image.FromStream(ms);
                        if (oldImage != null) oldImage.Dispose();
                    }
                    else
                    {
                        pictureEdit_ProductPicture.EditValue = null;
                    }
                }
            }
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookup = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookup != null)
            {
                lookup.Properties.PopulateColumns();
                if (lookup.Properties.Columns.Count > 0)
                {
                    lookup.Properties.Columns["CustomerId"].Visible = false;
                    lookup.Properties.Columns["CustomerCode"].Width = 50;
                    lookup.Properties.Columns["CustomerName"].Width = 150;
                }
            }
        }
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                Welvevik.MODEL.DATA.CustomerData o =
                    m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (o == null)
                {
                    my_SpeedInvoiceDATA.CustomerId = 0;
                    my_SpeedInvoiceDATA.theCustomer = null;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                my_SpeedInvoiceDATA.CustomerId = System.Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_SpeedInvoiceDATA.theCustomer = o;
                decimal tmpCustomerMandeh =
                  m_CustomerDA.RetMandehHesab(System.Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (tmpCustomerMandeh == decimal.Zero)
                {
                    labelControl_CustomerMandehTashkhis.Text = "";
                }
                if (tmpCustomerMandeh > decimal.Zero)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                }
                if (tmpCustomerMandeh < decimal.Zero)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                }

                textEdit_CustomerMandeh.EditValue = Math.Abs(tmpCustomerMandeh);
                textEdit_CustomerCode.EditValue = o.CustomerCode;
                textEdit_Address.EditValue = o.Address;
                textEdit_OfficeTel.EditValue = o.OfficeTel;
                textEdit_OfficeMobile.EditValue = o.OfficeMobile;
                gridControl1.Enabled = true;
                dateEdit_InvoiceDate.Enabled = true;
                textEdit_InvoiceDescription.Enabled = true;
                if (InvoiceAutoSaveId > 0)
                {
                    //update AutoSave for CustomerId changed
                    m_InvoiceAutoSaveDA.UpdateCustomerId(InvoiceAutoSaveId, Convert.ToInt32(lookUpEdit_Customer.EditValue));
                }

            }
            else
            {
                my_SpeedInvoiceDATA.theCustomer = null;
                my_SpeedInvoiceDATA.CustomerId = 0;
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                textEdit_InvoiceDescription.Enabled = false;
            }
        }
    }
}
