/*
 * Adds a product to the invoice item grid, either by merging it into a matching row or by
 * appending a new row, and handles the grid's editors. The grid's DataSource array is copied into
 * my_InvoiceDATA.TheInvoiceYItemGridByDapper, changed there, and bound back as a new array, so
 * list index and grid row index must line up. That is why sorting, grouping, column filters and
 * the find filter are cleared before any row is touched. The remaining handlers deal with keys in
 * the product code cell, fill the UOM and anbar lookup popups, and validate anbar changes against
 * saved items and their serials.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors;
using System;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Sets Few from a scale barcode in s1, from thisFew, or from a default; sets the price
        /// from thisPrice or from customer and product rules; then works out discount, Maliat,
        /// Avarez and TotalPrice. When mySumTekrariInOwnRow is set, a matching row is updated in
        /// place and no new row is added. The optional flags let a caller pass exact quantity, box
        /// count and price; My_Serial attaches a single serial to a new row only.
        /// </summary>
        private void insertProductIntoGridview(Welvevik.MODEL.DATA.Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale = false, bool usethisFew = false, decimal thisFew = 0, bool usethisFewBox = false, int thisFewBox = 0, bool usethisPrice = false, decimal thisPrice = 0, Welvevik.MODEL.DATA.Product_SerialDATA My_Serial = null)
        {
            var GridView = this.gridView1;
            // Focus moves to the grid first, so the confirmation boxes below and the later
            // rebinding happen on the grid the user is working in.
            GridView.GridControl.Focus();
            // If the user answers Yes, sorting is cleared and the method still returns, so the
            // product has to be entered again. If the user answers No, the check further down
            // stops the insert. An insert only goes ahead when no column is sorted.
            if (GridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    GridView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Grouping is handled the same way as sorting: Yes clears it and returns, No leaves it
            // in place and the insert is refused below.
            if (GridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    GridView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // These repeat checks stop the insert when the user declined to clear sorting or
            // grouping. Otherwise the visible row order would no longer match list order, and the
            // write at index i below would hit the wrong item.
            if (GridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (GridView.GroupedColumns.Count > 0)
            {
                return;
            }

            // Column filters and the find panel text are cleared too, so that DataRowCount and
            // GetRow(i) cover every item in list order.
            GridView.ClearColumnsFilter();
            GridView.ApplyFindFilter(string.Empty);
            GridView.FindFilterText = string.Empty;
            // An inactive product is refused before any data is copied or changed, so the grid
            // stays as it was.
            if (!productAnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            GridView.RefreshData();

            // The working list is rebuilt from the bound array on each call, so edits made
            // directly in the grid are carried into it before rows are merged or appended.
            my_InvoiceDATA.TheInvoiceYItemGridByDapper = (GridView.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.InvoiceYItemGrid_DapperDATA>).ToList();
            int myAnbarId = productAnbarData.AnbarId;
            int myProductId = productAnbarData.ProductId;

            // With a default anbar set for BarForosh, the product is moved to that anbar. If the
            // product has no Product_Anbar record there, one is created with every quantity and
            // limit at zero, and the insert stops if it cannot be read back.
            if (this.BarForoshHasDefaultAnbar && this.BarForoshDefaultAnbarId > 0) //آیا گزینه برگشت از فروش داریم یا نه
            {
                Welvevik.MODEL.DATA.AnbarDATA my_AnbarDATA = m_AnbarDA.GetByIdByDapper(this.BarForoshDefaultAnbarId);
                if (my_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای برگشت از فروش مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                myAnbarId = this.BarForoshDefaultAnbarId;
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myAnbarId, productAnbarData.ProductId);
                if (productAnbarData == null)
                {
                    var newProductAnbarData = new Welvevik.MODEL.DATA.Product_AnbarDATA();
                    newProductAnbarData.AnbarId = myAnbarId;
                    newProductAnbarData.ProductId = myProductId;
                    newProductAnbarData.Exist = decimal.Zero;
                    newProductAnbarData.FirstExist = decimal.Zero;
                    newProductAnbarData.Exist2 = decimal.Zero;
                    newProductAnbarData.FirstExist2 = decimal.Zero;
                    newProductAnbarData.MinValue = decimal.Zero;
                    newProductAnbarData.MaxValue = decimal.Zero;
                    newProductAnbarData.ReorderPoint = decimal.Zero;
                    // Today's date is passed through MiladiToShamsi and then ShamsiToMiladi before
                    // it is stored as FirstDate.
                    string myToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    newProductAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(myToday);
                    var RetVal = m_Product_AnbarDA.Insert(newProductAnbarData);
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(RetVal);
                    if (productAnbarData == null)
                    {
                        XtraMessageBox.Show(this, "این کالا در انبار " + my_AnbarDATA.AnbarName + " معرفی نشد");
                        return;
                    }
                    // The product lookup repository is reloaded, for new or edit mode, so that the
                    // Product_Anbar record just created appears in the grid's product editor.
                    if (this.NewMode)
                    {
                        RefreshNewModeProductListInRepositoryProductId();
                    }
                    else
                    {
                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                    }
                    DevExpress.XtraBars.Alerter.AlertInfo Info = new DevExpress.XtraBars.Alerter.AlertInfo("تعریف کالا", "این کالا در انبار " + my_AnbarDATA.AnbarName + " معرفی شد");
                    this.alertControl_Message.Show(this, Info);
                }
            }

            // Stays true unless a matching row is found and updated. When it stays true, the block
            // below appends a new row.
            bool NewItemAdded = true;//آیا ردیف جدیدی به فاکتور اضافه شود یا افزایش تعداد در سطر موجود
            if (mySumTekrariInOwnRow)
            {
                GridView.ClearColumnsFilter();
                // Rows are scanned from the last to the first, and the loop breaks on the first
                // match. If several rows match, only the bottom one is increased.
                for (int i = GridView.DataRowCount - 1; i >= 0; i--)
                {
                    InvoiceYItemGrid_DapperDATA R = GridView.GetRow(i) as InvoiceYItemGrid_DapperDATA;
                    // Every row scanned needs a product record; if one cannot be found, the whole
                    // insert stops with an error and nothing is changed.
                    ProductInRowInvoiceFDATA my_ProductInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(R.ProductId);
                    if (my_ProductInRowInvoiceFDATA == null)
                    {
                        XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The UOM to match starts as the product's base UOM. It is replaced only when
                    // s1 is the code of a Pro_UOM record for this same product; a record for
                    // another product is swapped for an empty one, whose Pro_UOMId of 0 keeps the
                    // base UOM.
                    int thisCorrectUOMId = productAnbarData.TheProduct.UOMId;
                    Welvevik.MODEL.DATA.Pro_UOMDATA my_Pro_UOMDATA = m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != my_Pro_UOMDATA.ProductId)
                    {
                        my_Pro_UOMDATA = new Welvevik.MODEL.DATA.Pro_UOMDATA();
                    }
                    if (my_Pro_UOMDATA.Pro_UOMId != 0)
                    {
                        thisCorrectUOMId = my_Pro_UOMDATA.UOMId;
                    }
                    string Description = Convert.ToString(GridView.GetRowCellValue(i, "Description"));
                    // A row matches only if it has the same anbar, product and UOM and its
                    // Description is blank. Rows marked with _EshantionText or carrying a product
                    // comment are therefore never merged into.
                    if (myAnbarId == R.AnbarId && productAnbarData.ProductId == R.ProductId && thisCorrectUOMId == R.UOMId && Description.Trim() == "")
                    {
                        if (!usethisFew)
                        {
                            // Scale barcode: when it is enabled, not suppressed by GetCodeNoScale,
                            // and s1 has at least 12 characters, the two-character prefix picks
                            // the mode. For example, with the VaznFlagCode prefix and the digits
                            // "01250" at positions 7–11, 1250 / 1000 = 1.25 is added to Few. With
                            // FewFlagCode the same digits add 1250. Any other input adds 1.
                            if (s1.Length >= 12)
                            {
                                //Flags.....
                                if (UseDijiBarCode && !GetCodeNoScale)
                                {
                                    if (s1.Substring(0, 2) == this.VaznFlagCode)
                                    {
                                        decimal thisVazn = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                        thisVazn = thisVazn + R.Few;
                                        R.Few = thisVazn;
                                    }
                                    else if (s1.Substring(0, 2) == this.FewFlagCode)
                                    {
                                        decimal thisFew23inner = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                        thisFew23inner = thisFew23inner + R.Few;
                                        R.Few = thisFew23inner;
                                    }
                                    else { R.Few += 1; }
                                }
                                else { R.Few += 1; }
                            }
                            else { R.Few += 1; }
                        }
                        else { R.Few += thisFew; }

                        // Tool and Arz scale the area; rows added by this method start both at 1,
                        // so ProductArea equals Few unless they were edited.
                        R.ProductArea = R.Few * R.Tool * R.Arz;

                        // FewBox goes up by one, or by thisFewBox when the caller supplies it.
                        if (!usethisFewBox)
                        {
                            R.FewBox += 1;
                        }
                        else
                        {
                            R.FewBox += thisFewBox;
                        }
                        // Formatting with {0:N0} and parsing back rounds to a whole number, for
                        // example 1234.6 becomes "1,235" and then 1235. The same step follows each
                        // amount below. The parse uses the current culture's separators.
                        R.SubTotalPrice = R.ProductArea * R.Price;
                        R.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", R.SubTotalPrice));

                        // A value-based discount (Few × product DiscountValue) applies only when
                        // the row is in its base unit (FewInUOM 1) and the product forces it.
                        // Otherwise the row's percent is used, for example 250000 × 10 / 100 =
                        // 25000.
                        if (R.FewInUOM == 1)//تخفیفها در واحد پایه محاسبه شوند
                        {
                            if (productAnbarData.TheProduct.ForceDiscountByValue)
                            {
                                R.DiscountValue = R.Few * productAnbarData.TheProduct.DiscountValue;
                            }
                            else
                            {
                                R.DiscountValue = R.SubTotalPrice * R.DiscountPercent / 100;
                            }
                        }
                        else//تخفیف نباید در واحد پایه محاسبه شود
                        {
                            R.DiscountValue = R.SubTotalPrice * R.DiscountPercent / 100;
                        }
                        R.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", R.DiscountValue));
                        R.TotalBeforMaliatAvarez = R.SubTotalPrice - R.DiscountValue;
                        R.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", R.TotalBeforMaliatAvarez));
                        decimal xMaliat = default(decimal);
                        decimal xAvarez = default(decimal);
                        // Maliat and Avarez are percentages of TotalBeforMaliatAvarez and stay 0
                        // unless the product includes them. For example, 225000 × 9 / 100 = 20250.
                        if (productAnbarData.TheProduct.Include_MaliatAvarez)
                        {
                            xMaliat = (productAnbarData.TheProduct.Maliat * R.TotalBeforMaliatAvarez / 100);
                            xAvarez = (productAnbarData.TheProduct.Avarez * R.TotalBeforMaliatAvarez / 100);
                        }
                        R.Maliat = xMaliat;
                        R.Maliat = Convert.ToDecimal(String.Format("{0:N0}", R.Maliat));
                        R.Avarez = xAvarez;
                        R.Avarez = Convert.ToDecimal(String.Format("{0:N0}", R.Avarez));
                        R.TotalPrice = R.TotalBeforMaliatAvarez + R.Maliat + R.Avarez;
                        R.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", R.TotalPrice));
                        // A zero price marks the row with _EshantionText, which also keeps it from
                        // being matched by later merges.
                        if (R.Price == 0)
                        {
                            R.Description = this._EshantionText;
                        }
                        else if (Description.IndexOf(this._EshantionText) >= 0)
                        {
                            R.Description = "";
                        }

                        // Porsant is SahmVaseteh percent of TotalBeforMaliatAvarez, but only when
                        // the row has a VasetehId. Without one, both values are reset to 0.
                        if (R.VasetehId > 0)
                        {
                            R.Porsant = R.TotalBeforMaliatAvarez * R.SahmVaseteh / 100;
                            R.Porsant = Convert.ToDecimal(String.Format("{0:N0}", R.Porsant));
                        }
                        else
                        {
                            R.SahmVaseteh = 0;
                            R.Porsant = 0;
                        }

                        // Vazn is recalculated only when SplashForm._Kit contains "Vazn" past its
                        // first character. It uses the product's unit Vazn scaled by Few and
                        // FewInUOM.
                        if (SplashForm._Kit.IndexOf("Vazn") > 0)
                        {
                            R.Vazn = R.Few * R.FewInUOM * my_ProductInRowInvoiceFDATA.Vazn;
                            R.Vazn = Convert.ToDecimal(String.Format("{0:N0}", R.Vazn));
                        }


                        // CheckMazadKasriColumn returns the row to keep, so its result replaces R
                        // before R is stored.
                        R = this.CheckMazadKasriColumn(R);

                        NewItemAdded = false;
                        // Index i is valid in the list because sorting, grouping and filters were
                        // cleared above, so grid row i is list item i.
                        my_InvoiceDATA.TheInvoiceYItemGridByDapper[i] = R;
                        // The updated row is appended at the end before the original at i is
                        // removed. Since the insert comes after i, RemoveAt(i) still removes the
                        // old copy, and the row ends up last.
                        if (GotoLastRowInSpeedInvoice)
                        {
                            my_InvoiceDATA.TheInvoiceYItemGridByDapper.Insert(my_InvoiceDATA.TheInvoiceYItemGridByDapper.Count, R);
                            my_InvoiceDATA.TheInvoiceYItemGridByDapper.RemoveAt(i);

                        }
                        // The grid is rebound to a new array rather than the list itself. The next
                        // call rebuilds the list from this array at the top of the method.
                        this.gridControl1.DataSource = my_InvoiceDATA.TheInvoiceYItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();
       
                        // Only one row is merged per call.
                        break;
                    }
                }
            }
            if (NewItemAdded)
            {
                InvoiceYItemGrid_DapperDATA my_InvoiceYItemGrid_DapperDATA = new InvoiceYItemGrid_DapperDATA();

                my_InvoiceYItemGrid_DapperDATA.AnbarId = myAnbarId;
                my_InvoiceYItemGrid_DapperDATA.Product_AnbarId = productAnbarData.Product_AnbarId;
                my_InvoiceYItemGrid_DapperDATA.ProductId = productAnbarData.ProductId;
                my_InvoiceYItemGrid_DapperDATA.ProductCode = productAnbarData.TheProduct.ProductCode;
                my_InvoiceYItemGrid_DapperDATA.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                my_InvoiceYItemGrid_DapperDATA.ProductName = productAnbarData.TheProduct.ProductName;
                my_InvoiceYItemGrid_DapperDATA.BaseUOMId = productAnbarData.TheProduct.UOMId;
                my_InvoiceYItemGrid_DapperDATA.UOMId = thisUOMId;
                my_InvoiceYItemGrid_DapperDATA.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                my_InvoiceYItemGrid_DapperDATA.FewInUOM = thisFewInUOM;

                // The main and sub group names are copied through the product's subgroup chain, so
                // the product must have a subgroup and main group loaded.
                my_InvoiceYItemGrid_DapperDATA.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                my_InvoiceYItemGrid_DapperDATA.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                // Arz and Tool start at 1, so ProductArea is simply Few for a new row.
                my_InvoiceYItemGrid_DapperDATA.Arz = 1;
                my_InvoiceYItemGrid_DapperDATA.Tool = 1;
                // Quantity for a new row: a scale barcode gives weight or count, and its digits
                // 2–6 replace ProductCode. FewOneAtInvoice or the "#*Not_Article*#" model gives 1.
                // Otherwise Few is the product's Exist in this anbar, for example an Exist of 7
                // puts 7 on the row.
                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        //Flags.....
                        if (UseDijiBarCode && !GetCodeNoScale)
                        {
                            if (s1.Substring(0, 2) == this.VaznFlagCode)
                            {
                                decimal thisVazn = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                my_InvoiceYItemGrid_DapperDATA.Few = thisVazn;
                                my_InvoiceYItemGrid_DapperDATA.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == this.FewFlagCode)
                            {
                                decimal thisFew23inner = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                my_InvoiceYItemGrid_DapperDATA.Few = thisFew23inner;
                                my_InvoiceYItemGrid_DapperDATA.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (this.FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                my_InvoiceYItemGrid_DapperDATA.Few = 1;
                            }
                            else
                            {
                                my_InvoiceYItemGrid_DapperDATA.Few = productAnbarData.Exist;
                            }
                        }
                        else if (this.FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            my_InvoiceYItemGrid_DapperDATA.Few = 1;
                        }
                        else
                        {
                            my_InvoiceYItemGrid_DapperDATA.Few = productAnbarData.Exist;
                        }
                    }
                    else if (this.FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                    {
                        my_InvoiceYItemGrid_DapperDATA.Few = 1;
                    }
                    else
                    {
                        my_InvoiceYItemGrid_DapperDATA.Few = productAnbarData.Exist;
                    }

                }
                else
                {
                    // A caller-supplied quantity skips all barcode and default rules.
                    my_InvoiceYItemGrid_DapperDATA.Few = thisFew;
                }
                // This matches Few × Tool × Arz with both factors at 1.
                my_InvoiceYItemGrid_DapperDATA.ProductArea = my_InvoiceYItemGrid_DapperDATA.Few;
                if (!usethisFewBox)
                {
                    my_InvoiceYItemGrid_DapperDATA.FewBox = 1;
                }
                else
                {
                    my_InvoiceYItemGrid_DapperDATA.FewBox = thisFewBox;
                }
                // Price order: the explicit thisPrice first; then, for a customer whose SellTypeId
                // is not 1, the product's price for that sell type; then a positive
                // SalePriceWithDiscount when the product is on discount; then PurchasePrice for
                // customers priced by last purchase; and otherwise SalePrice.
                decimal ThisPrice = default(decimal);
                bool xNoDiscount = false;
                // The setting is read on each insert. Together with xNoDiscount it removes the row
                // discount whenever the price came from a sell type.
                bool myUsePrice = this.m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
                if (!usethisPrice)
                {
                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        ThisPrice = m_Pro_SellTypeDA.GetByProductId_SellTypeId(productAnbarData.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId).Price;
                        xNoDiscount = true;
                        // A sell type with no price still adds the row at price 0, after a
                        // warning; the zero price later marks it with _EshantionText.
                        if (ThisPrice == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                    {
                        ThisPrice = productAnbarData.TheProduct.SalePriceWithDiscount;
                    }
                    else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                    {
                        ThisPrice = productAnbarData.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        ThisPrice = productAnbarData.TheProduct.SalePrice;
                    }
                }
                else
                {
                    ThisPrice = thisPrice;
                }

                my_InvoiceYItemGrid_DapperDATA.Price = ThisPrice;
                my_InvoiceYItemGrid_DapperDATA.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                my_InvoiceYItemGrid_DapperDATA.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;

                my_InvoiceYItemGrid_DapperDATA = this.CheckMazadKasriColumn(my_InvoiceYItemGrid_DapperDATA);

                if (SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    my_InvoiceYItemGrid_DapperDATA.Vazn = my_InvoiceYItemGrid_DapperDATA.Few * my_InvoiceYItemGrid_DapperDATA.FewInUOM * productAnbarData.TheProduct.Vazn;
                    my_InvoiceYItemGrid_DapperDATA.Vazn = Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceYItemGrid_DapperDATA.Vazn));
                }

                // A new row's subtotal is Few × Price, the same as ProductArea × Price in the
                // merge path, because Arz and Tool are 1.
                my_InvoiceYItemGrid_DapperDATA.SubTotalPrice = my_InvoiceYItemGrid_DapperDATA.Few * my_InvoiceYItemGrid_DapperDATA.Price;
                my_InvoiceYItemGrid_DapperDATA.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceYItemGrid_DapperDATA.SubTotalPrice));
                decimal thisPercentDiscount = 0;
                decimal thisDiscountValue = 0;
                // If the row discount is not blocked by the sell-type rule or by
                // DeactiveSatriTakhfif, the percent is the product's own when the row uses its
                // base UOM. Otherwise it comes from the product's Pro_UOM record for that UOM, and
                // is 0 when that record's UOMId does not match.
                if (myUsePrice && xNoDiscount != false)//اگرای اس ان برای مشتری عمده باشد تخفیفی محاسبه نمی شود
                {
                    thisPercentDiscount = 0;
                    thisDiscountValue = 0;
                }
                else if (!this.m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                {
                    if (productAnbarData.TheProduct.UOMId == my_InvoiceYItemGrid_DapperDATA.UOMId)
                    {
                        thisPercentDiscount = productAnbarData.TheProduct.PercentDiscount;
                    }
                    else
                    {
                        Welvevik.MODEL.DATA.Pro_UOMDATA thePro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, my_InvoiceYItemGrid_DapperDATA.UOMId);
                        if (thePro_UOMDATA.UOMId == my_InvoiceYItemGrid_DapperDATA.UOMId)
                        {
                            thisPercentDiscount = thePro_UOMDATA.PercentDiscount;
                        }
                        else
                        {
                            thisPercentDiscount = 0;
                        }
                    }
                }
                else
                {
                    thisPercentDiscount = 0;
                }

                // For a Personel customer, a discount set for the product's subgroup replaces
                // whatever percent was chosen above, including a 0 from the sell-type rule.
                if (this.my_InvoiceDATA.theCustomer.Personel)
                {
                    DiscountBySubGroupToPersonelDATA my_DiscountBySubGroupToPersonelDATA = m_DiscountBySubGroupToPersonelDA.GetByProductSubGroupIdByDapper(productAnbarData.TheProduct.ProductSubGroupId);
                    if (my_DiscountBySubGroupToPersonelDATA != null)
                    {
                        thisPercentDiscount = my_DiscountBySubGroupToPersonelDATA.PercentDiscount;
                    }
                }

                my_InvoiceYItemGrid_DapperDATA.DiscountPercent = thisPercentDiscount;
                // Discount value is only worked out for a positive percent. A forced value
                // discount is Few × DiscountValue whatever the UOM; otherwise it is a percent of
                // the rounded subtotal.
                if (thisPercentDiscount > 0)
                {
                    if (productAnbarData.TheProduct.ForceDiscountByValue)
                    {
                        thisDiscountValue = my_InvoiceYItemGrid_DapperDATA.Few * productAnbarData.TheProduct.DiscountValue;
                    }
                    else
                    {
                        thisDiscountValue = my_InvoiceYItemGrid_DapperDATA.SubTotalPrice * thisPercentDiscount / 100;
                    }
                }
                my_InvoiceYItemGrid_DapperDATA.DiscountValue = thisDiscountValue;
                my_InvoiceYItemGrid_DapperDATA.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceYItemGrid_DapperDATA.DiscountValue));
                // Both operands are already rounded to whole numbers, so the difference needs no
                // extra rounding step.
                my_InvoiceYItemGrid_DapperDATA.TotalBeforMaliatAvarez = my_InvoiceYItemGrid_DapperDATA.SubTotalPrice - my_InvoiceYItemGrid_DapperDATA.DiscountValue;
                decimal xMaliat = 0;
                decimal xAvarez = 0;
                if (productAnbarData.TheProduct.Include_MaliatAvarez)
                {
                    xMaliat = productAnbarData.TheProduct.Maliat * my_InvoiceYItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
                    xAvarez = productAnbarData.TheProduct.Avarez * my_InvoiceYItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100;
                }
                my_InvoiceYItemGrid_DapperDATA.Maliat = xMaliat;
                my_InvoiceYItemGrid_DapperDATA.Maliat = Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceYItemGrid_DapperDATA.Maliat));
                my_InvoiceYItemGrid_DapperDATA.Avarez = xAvarez;
                my_InvoiceYItemGrid_DapperDATA.Avarez = Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceYItemGrid_DapperDATA.Avarez));
                my_InvoiceYItemGrid_DapperDATA.TotalPrice = my_InvoiceYItemGrid_DapperDATA.TotalBeforMaliatAvarez + my_InvoiceYItemGrid_DapperDATA.Maliat + my_InvoiceYItemGrid_DapperDATA.Avarez;
                my_InvoiceYItemGrid_DapperDATA.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", my_InvoiceYItemGrid_DapperDATA.TotalPrice));
                // Description priority: a zero price gives _EshantionText; otherwise a per-machine
                // setting, looked up by the lower-cased host name, copies the product's
                // Description; otherwise it is blank. Only a blank description lets later inserts
                // merge into this row.
                if (ThisPrice == 0)
                {
                    my_InvoiceYItemGrid_DapperDATA.Description = this._EshantionText;
                }
                else if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    my_InvoiceYItemGrid_DapperDATA.Description = productAnbarData.TheProduct.Description;
                }
                else
                {
                    my_InvoiceYItemGrid_DapperDATA.Description = "";
                }

                // A new row has no VasetehId, so no Porsant is worked out for it.
                my_InvoiceYItemGrid_DapperDATA.VasetehId = 0;
                my_InvoiceYItemGrid_DapperDATA.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
                my_InvoiceYItemGrid_DapperDATA.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
                my_InvoiceYItemGrid_DapperDATA.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;

                // A serial becomes a one-item serial list on the row. The anbar validator below
                // reads the first entry of this list to stop the row's anbar from changing away
                // from the serial's anbar.
                if (My_Serial != null)
                {
                    List<Welvevik.MODEL.DapperDATA.Product_SerialInInvoiceGrid_DapperDATA> myProduct_SerialList = new List<Welvevik.MODEL.DapperDATA.Product_SerialInInvoiceGrid_DapperDATA>();
                    Welvevik.MODEL.DapperDATA.Product_SerialInInvoiceGrid_DapperDATA InnerItem = new Welvevik.MODEL.DapperDATA.Product_SerialInInvoiceGrid_DapperDATA();
                    InnerItem.AnbarId = My_Serial.AnbarId;
                    InnerItem.ProductId = My_Serial.ProductId;
                    InnerItem.ProductSerial = My_Serial.ProductSerial;
                    InnerItem.ShenasehRahgiri = My_Serial.ShenasehRahgiri;
                    InnerItem.Product_SerialId = My_Serial.Product_SerialId;
                    InnerItem.Description = My_Serial.Description;
                    myProduct_SerialList.Add(InnerItem);
                    my_InvoiceYItemGrid_DapperDATA.TheProduct_SerialList = myProduct_SerialList;
                    my_InvoiceYItemGrid_DapperDATA.ProductSerial = My_Serial.ProductSerial;
                }
                else
                {
                    my_InvoiceYItemGrid_DapperDATA.ProductSerial = "";
                }
                // The new item is appended to the working list and the grid is rebound to a fresh
                // array, as in the merge path.
                this.my_InvoiceDATA.TheInvoiceYItemGridByDapper.Add(my_InvoiceYItemGrid_DapperDATA);
                this.gridControl1.DataSource = my_InvoiceDATA.TheInvoiceYItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
            }
        }

        /// <summary>
        /// '+' in the product code editor opens a dialog to set a new Few for the focused row, then
        /// moves focus to the new-item row. Any other key sets _KeyPressInInvoice; if the row
        /// already has a product, the user is asked before the key goes through.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
            {
                return;
            }
            int rh = gridView1.FocusedRowHandle;
            // Key presses are ignored when int.MinValue marks no valid focused row, and when the
            // auto-filter row is focused, since neither is an invoice item.
            if (rh == int.MinValue || rh == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }
            if (e.KeyChar == '+')
            {
                // The '+' is marked handled so it is never typed into the code cell.
                e.Handled = true;
                InvoiceYItemGrid_DapperDATA my_InvoiceYItemGrid_DapperDATA = gridView1.GetRow(rh) as InvoiceYItemGrid_DapperDATA;
                if (my_InvoiceYItemGrid_DapperDATA == null)
                {
                    return;
                }
                ChangeRowFewInvoiceForm F = new ChangeRowFewInvoiceForm();
                if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // CallFewChanged receives the row handle and the dialog's myNewFew. Focus then
                    // moves to the new-item row, ready for the next product code.
                    this.CallFewChanged(rh, F.myNewFew);
                    var GridView = this.gridView1;
                    GridView.GridControl.Focus();
                    GridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    GridView.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here whether the dialog returned OK or not.
                F.Dispose();
                return;
            }
            this._KeyPressInInvoice = true;
            object obj = gridView1.GetFocusedRowCellValue("ProductId");
            if (obj != null && Convert.ToString(obj) != "")
            {
                // Yes moves focus to the new-item row; No keeps the row and drops the key.
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                else
                    e.Handled = true;
            }
        }
        /// <summary>
        /// The popup columns are rebuilt from the data source each time it opens. UOMId is then
        /// hidden, ShenasehInTAX is hidden unless SplashForm._Kit contains "Moaddian", and the name
        /// column gets its caption. The columns are looked up by name, so these fields must exist
        /// in the lookup's data source.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit UOMName = sender as DevExpress.XtraEditors.LookUpEdit;
            if (UOMName != null)
            {
                UOMName.Properties.PopulateColumns();
                if (UOMName.Properties.Columns.Count > 0)
                {
                    UOMName.Properties.Columns["UOMId"].Visible = false;
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        UOMName.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                    UOMName.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
        }
        /// <summary>
        /// Two rules limit a change of a row's anbar. In edit mode, an item already saved
        /// (InvoiceItemId &gt; 0) must keep its AnbarId. With the serial kit, a row that has
        /// serials must stay in the anbar of its first serial. Setting e.Cancel keeps focus in the
        /// editor until a valid value is chosen.
        /// </summary>
        private void RepositoryItemLookUpEdit_AnbarName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var myAnbarName = sender as DevExpress.XtraEditors.LookUpEdit;
            if (myAnbarName == null)
            {
                return;
            }
            int rh = this.gridView1.FocusedRowHandle;
            InvoiceYItemGrid_DapperDATA row = this.gridView1.GetRow(rh) as InvoiceYItemGrid_DapperDATA;
            if (row == null)
            {
                return;
            }
            // This check does not return after cancelling, so the serial check below still runs
            // and can show a second message for the same edit.
            if (!this.NewMode && row.InvoiceItemId > 0)
            {
                if (Convert.ToInt32(myAnbarName.EditValue) != row.AnbarId)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // TheProduct_SerialList is read without a null check, so rows reaching this point
                // are expected to carry a list, even an empty one.
                if (row.TheProduct_SerialList.Count > 0)
                {
                    if (Convert.ToInt32(myAnbarName.EditValue) != row.TheProduct_SerialList[0].AnbarId)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nبدلیل وجود شماره سریال در انبار دیگر در سطر جاری ، نمی توانید نام انبار را تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// As with the UOM popup, the columns are rebuilt on every open; AnbarId is hidden and
        /// AnbarName gets its caption, looked up by name.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit myAnbarName = sender as DevExpress.XtraEditors.LookUpEdit;
            if (myAnbarName != null)
            {
                myAnbarName.Properties.PopulateColumns();
                if (myAnbarName.Properties.Columns.Count > 0)
                {
                    myAnbarName.Properties.Columns["AnbarId"].Visible = false;
                    myAnbarName.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }
    }
}
