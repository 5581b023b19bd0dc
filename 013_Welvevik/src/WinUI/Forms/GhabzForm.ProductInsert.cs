/*
 * Adds a product to the invoice grid of GhabzForm, either by merging it into a matching row or by
 * appending a new priced row. The same file also rejects rows with negative amounts, and lets the
 * user move the focused row to the top or bottom of the grid. The insert and move paths first
 * require the grid to be unsorted and ungrouped, and clear its filters. This keeps visible row
 * positions in line with positions in my_GhabzData.TheGhabzItemGridByDapper. After every change
 * the list is rebound to gridControl1 and ForceInitialize is called, so the grid and the list stay
 * in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Alerter;
using System.Linq;
using System.Net;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.LookAndFeel;

namespace Welvevik.WinUI.Forms
{
    public partial class GhabzForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Resolves the Anbar to take the product from, optionally blocks on stock, then merges or
        /// appends a row. thisUOMId and thisFewInUOM are used only for new rows. s1 is the scanned
        /// or typed code. GetCodeNoScale turns off scale-barcode parsing. usethisFew and
        /// usethisPrice override the computed quantity and price with thisFew and thisPrice.
        /// </summary>
        void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale, bool usethisFew, decimal thisFew, bool usethisFewBox, int thisFewBox, bool usethisPrice, decimal thisPrice)
        {
            var View = gridView1;
            View.GridControl.Focus();
            // If the user answers Yes, sorting is cleared and the method returns without
            // inserting, so the user has to add the product again. If the user answers No, the
            // check further down stops the insert.
            if (View.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                View.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            if (View.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                View.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                return;
            }

            // Reached with sorting or grouping still active only when the user declined to clear
            // it; inserting is refused in that case.
            if (View.SortedColumns.Count > 0)
                return;
            if (View.GroupedColumns.Count > 0)
                return;

            // Column filters and the find panel text are cleared, so every data row is visible.
            // After this, row i in the view is also item i in the bound list.
            View.ClearColumnsFilter();
            View.ApplyFindFilter(string.Empty);
            View.FindFilterText = string.Empty;

            // Inactive products are rejected before any database lookup or row change.
            if (!productAnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reloads the bound list from the grid's current data source, so edits made directly
            // in the grid are kept when the list is rebound later.
            View.RefreshData();
            my_GhabzData.TheGhabzItemGridByDapper = (gridView1.GridControl.DataSource as IEnumerable<GhabzItemGrid_DapperDATA>).ToList();

            int thisAnbarId = productAnbarData.AnbarId;
            int thisProductId = productAnbarData.ProductId;

            // The current user's default Anbar takes precedence over the form-level
            // ForiHasDefaultAnbar setting. If either applies, the product's Anbar record is looked
            // up again in that Anbar instead of the one passed in.
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(HomePageForm.CurrentUser_Data.ForiDefaultAnbarId);
                if (anbarData == null)
                {
                    XtraMessageBox.Show(this, "نام انباری که در تعریف کاربر قسمت گزینه های بیشتر بخش متفرقه 2 ، مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }                
                thisAnbarId = HomePageForm.CurrentUser_Data.ForiDefaultAnbarId;
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(thisAnbarId, productAnbarData.ProductId);
                // When the product has no record in the chosen Anbar, one is created with all
                // quantities and limits set to zero. It is then read back by its new id; if that
                // read fails, the insert is abandoned.
                if (productAnbarData == null)
                {
                    Product_AnbarDATA DATA = new Product_AnbarDATA();
                    DATA.AnbarId = thisAnbarId;
                    DATA.ProductId = thisProductId;
                    DATA.Exist = 0;
                    DATA.FirstExist = 0;
                    DATA.Exist2 = 0;
                    DATA.FirstExist2 = 0;
                    DATA.MinValue = 0;
                    DATA.MaxValue = 0;
                    DATA.ReorderPoint = 0;
                    // FirstDate is set to the current moment after converting it to Shamsi and
                    // back, using the two m_CommonDA conversions.
                    string sharedateforecertificate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    DATA.FirstDate = m_CommonDA.ShamsiToMiladi(sharedateforecertificate);
                    int thisProductAnbarId = m_Product_AnbarDA.Insert(DATA);
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(thisProductAnbarId);

                    if (productAnbarData == null)
                    {
                        XtraMessageBox.Show(this, "این کالا در انبار " + anbarData.AnbarName + " معرفی نشد");
                        return;
                    }

                    // The product lookup repository is reloaded, so the grid editor can show the
                    // newly created Anbar record. The refresh depends on whether the form is in
                    // new or edit mode.
                    if (NewMode)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);

                    AlertInfo info = new AlertInfo("تعریف کالا", "این کالا در انبار " + anbarData.AnbarName + " معرفی شد");
                    alertControl_Message.Show(this, info);
                }
            }
            else if (ForiHasDefaultAnbar && ForiDefaultAnbarId > 0)
            {
                // Form-level fallback, used only when the user has no default Anbar. It follows
                // the same lookup-or-create steps, but with ForiDefaultAnbarId.
                AnbarDATA anbarData = m_AnbarDA.GetByIdByDapper(ForiDefaultAnbarId);
                if (anbarData == null)
                {
                    XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای فروش فوری مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                thisAnbarId = ForiDefaultAnbarId;
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(thisAnbarId, productAnbarData.ProductId);
                if (productAnbarData == null)
                {
                    Product_AnbarDATA DATA = new Product_AnbarDATA();
                    DATA.AnbarId = thisAnbarId;
                    DATA.ProductId = thisProductId;
                    DATA.Exist = 0;
                    DATA.FirstExist = 0;
                    DATA.Exist2 = 0;
                    DATA.FirstExist2 = 0;
                    DATA.MinValue = 0;
                    DATA.MaxValue = 0;
                    DATA.ReorderPoint = 0;
                    string sharedateforecertificate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    DATA.FirstDate = m_CommonDA.ShamsiToMiladi(sharedateforecertificate);
                    int thisProductAnbarId = m_Product_AnbarDA.Insert(DATA);
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(thisProductAnbarId);

                    if (productAnbarData == null)
                    {
                        XtraMessageBox.Show(this, "این کالا در انبار " + anbarData.AnbarName + " معرفی نشد");
                        return;
                    }

                    if (NewMode)
                        RefreshNewModeProductListInRepositoryProductId();
                    else
                        RefreshEditModeProductListInRepositoryProductId(my_GhabzData.GhabzId);

                    AlertInfo info = new AlertInfo("تعریف کالا", "این کالا در انبار " + anbarData.AnbarName + " معرفی شد");
                    alertControl_Message.Show(this, info);
                }
            }

            // With negative sale disallowed, available stock is Exist minus SumFewInForiSD plus
            // SumFewInForiW. For example, Exist 10, SD 7 and W 2 give 5, so the insert goes ahead.
            // Exist 5, SD 6 and W 1 give 0, which is blocked, because a result of zero also stops
            // the insert.
            if (myNegativeSale == false)
            {
                decimal SoodeFoore = m_Product_AnbarDA.SumFewInForiSD(thisAnbarId, productAnbarData.ProductId);
                decimal ZarareFoore = m_Product_AnbarDA.SumFewInForiW(thisAnbarId, productAnbarData.ProductId);

                if (m_Product_AnbarDA.GetExistByAnbarIdProductId(thisAnbarId, productAnbarData.ProductId) - SoodeFoore + ZarareFoore <= 0)
                {
                    XtraMessageBox.Show(this, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Stays true unless an existing row absorbs the product. When mySumTekrariInOwnRow is
            // off, no merge is tried, so every insert adds a row.
            bool NewRow = true;
            if (mySumTekrariInOwnRow)
            {
                gridView1.ClearColumnsFilter();
                // Rows are scanned from last to first, so the bottom-most matching row is the one
                // that gets merged.
                for (int i = gridView1.DataRowCount - 1; i >= 0; i--)
                {
                    var item = gridView1.GetRow(i) as GhabzItemGrid_DapperDATA;

                    int TheUOMId = productAnbarData.TheProduct.UOMId;
                    // The code's own unit record decides the unit. If it belongs to another
                    // product, an empty record replaces it, its Pro_UOMId is 0, and the product's
                    // base UOMId is kept.
                    var tempPro_UOMData = m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != tempPro_UOMData.ProductId)
                        tempPro_UOMData = new Pro_UOMDATA();
                    if (tempPro_UOMData.Pro_UOMId != 0)
                        TheUOMId = tempPro_UOMData.UOMId;

                    // A row matches on Anbar, product and unit, and only if its Description is
                    // blank after trimming. Rows carrying a description are never merged.
                    bool kt = (thisAnbarId == item.AnbarId && productAnbarData.ProductId == item.ProductId && TheUOMId == item.UOMId && item.Description.Trim() == "");

                    // When a price is forced, the row's Price must also equal thisPrice. The Anbar
                    // in this comparison comes from productAnbarData rather than thisAnbarId.
                    if (usethisPrice)
                        kt = (productAnbarData.AnbarId == item.AnbarId && productAnbarData.ProductId == item.ProductId && TheUOMId == item.UOMId &&
                            item.Description.Trim() == "" && item.Price == thisPrice);

                    if (kt)
                    {
                        if (usethisFew == false)
                        {
                            // Scale barcodes need at least 12 characters. The first two characters
                            // are compared to VaznFlagCode or FewFlagCode, and characters 7 to 11
                            // give the number. For example, "01250" adds 1.25 under VaznFlagCode
                            // and 1250 under FewFlagCode. Any other code adds 1.
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode && !GetCodeNoScale)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        decimal FewInBarNumber = (Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000);
                                        FewInBarNumber = FewInBarNumber + item.Few;
                                        item.Few = FewInBarNumber;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        decimal FewInBarNumber = (Convert.ToDecimal(s1.Trim().Substring(7, 5)));
                                        FewInBarNumber = FewInBarNumber + item.Few;
                                        item.Few = FewInBarNumber;
                                    }
                                    else
                                        item.Few = item.Few + 1;
                                }
                                else
                                    item.Few = item.Few + 1;
                            }
                            else
                                item.Few = item.Few + 1;
                        }
                        else
                            item.Few = item.Few + thisFew;

                        // Recomputes the merged row's amounts from its new Few. Unlike the new-row
                        // path below, these values are not rounded.
                        item.SubTotalPrice = item.Few * item.Price;
                        // The discount is recomputed only when FewInUOM is 1; otherwise the row
                        // keeps its previous DiscountValue.
                        if (item.FewInUOM == 1)
                        {
                            if (productAnbarData.TheProduct.ForceDiscountByValue && item.DiscountPercent > 0)
                                item.DiscountValue = item.Few * productAnbarData.TheProduct.DiscountValue;
                            else
                                item.DiscountValue = item.SubTotalPrice * item.DiscountPercent / 100;
                        }
                        item.TotalBeforMaliatAvarez = item.SubTotalPrice - item.DiscountValue;
                        decimal m = 0; decimal a = 0;
                        if (productAnbarData.TheProduct.Include_MaliatAvarez)
                        {
                            m = productAnbarData.TheProduct.Maliat * item.TotalBeforMaliatAvarez / 100;
                            a = productAnbarData.TheProduct.Avarez * item.TotalBeforMaliatAvarez / 100;
                        }
                        item.Maliat = m;
                        item.Avarez = a;
                        item.TotalPrice = item.TotalBeforMaliatAvarez + item.Maliat + item.Avarez;

                        // A zero price marks the row with _EshantionText. Otherwise any text
                        // containing it is cleared.
                        if (item.Price == 0)
                            item.Description = _EshantionText;
                        else if (item.Description.IndexOf(_EshantionText) >= 0)
                            item.Description = "";

                        NewRow = false;
                        // Writes the row back at the same index, which relies on the filters
                        // cleared earlier. It then rebinds a fresh array and stops scanning after
                        // the first merge.
                        my_GhabzData.TheGhabzItemGridByDapper[i] = item;
                        gridControl1.DataSource = my_GhabzData.TheGhabzItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();
                        break;
                    }
                }
            }

            if (NewRow)
            {
                // No merge happened, so a new row is built from the product, its group names and
                // the requested unit.
                var item = new GhabzItemGrid_DapperDATA();
                item.AnbarId = thisAnbarId;
                item.Product_AnbarId = productAnbarData.Product_AnbarId;
                item.ProductId = productAnbarData.ProductId;

                item.ProductCode = s1;
                item.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                item.ProductName = productAnbarData.TheProduct.ProductName;

                item.BaseUOMId = productAnbarData.TheProduct.UOMId;
                item.UOMId = thisUOMId;
                item.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                item.FewInUOM = thisFewInUOM;

                item.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                item.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                // Quantity order is as follows. thisFew comes first when forced. Next comes a
                // scale barcode. Otherwise Few is 1 when this PC's FewOneAtInvoice setting (keyed
                // by lower-case host name) is on or the product Model equals the marker value. In
                // all other cases it is the record's Exist value.
                if (usethisFew == false)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && !GetCodeNoScale)
                        {
                            // A scale barcode also replaces ProductCode with characters 2 to 6 of
                            // the trimmed code. A non-scale code keeps s1 as the code.
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                decimal FewInBarNumber = (Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000);
                                item.Few = FewInBarNumber;
                                item.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal FewInBarNumber = (Convert.ToDecimal(s1.Trim().Substring(7, 5)));
                                item.Few = FewInBarNumber;
                                item.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                item.Few = 1;
                            else
                                item.Few = productAnbarData.Exist;
                        }
                        else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            item.Few = 1;
                        else
                            item.Few = productAnbarData.Exist;
                    }
                    else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        item.Few = 1;
                    else
                        item.Few = productAnbarData.Exist;
                }
                else
                    item.Few = thisFew;
                bool NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");

                bool GrpGhabzFullForceDesireResualt = false;

                decimal thisProductPrice = 0;

                // A forced price wins. Otherwise SalePriceWithDiscount is used when
                // IsSaleWithDiscount is set and that price is above zero, and SalePrice in any
                // other case.
                if (usethisPrice == false)
                {
                    //مهم تعین نرخ فروش
                    if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                        thisProductPrice = productAnbarData.TheProduct.SalePriceWithDiscount;
                    else
                        thisProductPrice = productAnbarData.TheProduct.SalePrice;
                }
                else
                    thisProductPrice = thisPrice;

                item.Price = thisProductPrice;
                item.SubTotalPrice = item.Few * item.Price;



                decimal thisDiscountPercent = 0;
                decimal thisDiscountValue = 0;
                // GrpGhabzFullForceDesireResualt is set to false just above, so this branch is
                // skipped. The DeactiveSatriTakhfif software setting below can still zero the
                // discount.
                if (NoDiscountAfterChangeCustomerWithSellTypePrice && GrpGhabzFullForceDesireResualt == true)
                {
                    thisDiscountPercent = 0;
                    thisDiscountValue = 0;
                }
                else
                    if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                {
                    thisDiscountPercent = 0;
                    thisDiscountValue = 0;
                }
                else
                {
                    // With the base unit, the product's PercentDiscount applies. With another
                    // unit, the per-unit record's PercentDiscount applies, but only if a record
                    // for that unit is returned; otherwise the percent is 0.
                    if (productAnbarData.TheProduct.UOMId == item.UOMId)
                        thisDiscountPercent = productAnbarData.TheProduct.PercentDiscount;
                    else
                    {
                        Pro_UOMDATA DataSampleProductUOM = m_Pro_UOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, item.UOMId);
                        if (DataSampleProductUOM.UOMId == item.UOMId)
                            thisDiscountPercent = DataSampleProductUOM.PercentDiscount;
                        else
                            thisDiscountPercent = 0;
                    }
                }
                item.DiscountPercent = thisDiscountPercent;
                // A value is computed only for a positive percent. ForceDiscountByValue gives Few
                // times the product's DiscountValue; otherwise the percent of SubTotalPrice is
                // used.
                if (thisDiscountPercent > 0)
                {
                    if (productAnbarData.TheProduct.ForceDiscountByValue)
                        thisDiscountValue = item.Few * productAnbarData.TheProduct.DiscountValue;
                    else
                        thisDiscountValue = item.SubTotalPrice * thisDiscountPercent / 100;
                }
                item.DiscountValue = thisDiscountValue;
                // Formatting with N0 and parsing back rounds to a whole number. For example,
                // 1234.6 becomes "1,235" and then 1235. Parsing relies on the current culture's
                // group separator.
                item.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", item.DiscountValue));


                item.TotalBeforMaliatAvarez = item.SubTotalPrice - item.DiscountValue;
                item.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", item.TotalBeforMaliatAvarez));


                decimal thisMaliatValue = 0;
                decimal thisAvarezValue = 0;
                // Example: Few 2 and Price 50000 give 100000. A 10% discount is 10000, leaving
                // 90000. Maliat 9 and Avarez 3 then add 8100 and 2700, so TotalPrice is 100800.
                // Each step is rounded.
                if (productAnbarData.TheProduct.Include_MaliatAvarez)
                {
                    thisMaliatValue = productAnbarData.TheProduct.Maliat * item.TotalBeforMaliatAvarez / 100;
                    thisAvarezValue = productAnbarData.TheProduct.Avarez * item.TotalBeforMaliatAvarez / 100;
                }
                item.Maliat = thisMaliatValue;
                item.Maliat = Convert.ToDecimal(string.Format("{0:N0}", item.Maliat));
                item.Avarez = thisAvarezValue;
                item.Avarez = Convert.ToDecimal(string.Format("{0:N0}", item.Avarez));


                item.TotalPrice = item.TotalBeforMaliatAvarez + item.Maliat + item.Avarez;
                item.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", item.TotalPrice));

                // A zero price marks the row with _EshantionText. Otherwise the product's own
                // Description is copied when this PC's CommentProductAtInvoice setting is on, and
                // left blank when it is off.
                if (thisProductPrice == 0)
                    item.Description = _EshantionText;
                else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                    item.Description = productAnbarData.TheProduct.Description;
                else
                    item.Description = "";

                // Appends the row to the list and binds a fresh array, so the grid shows the new
                // row at the end.
                my_GhabzData.TheGhabzItemGridByDapper.Add(item);
                gridControl1.DataSource = my_GhabzData.TheGhabzItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
            }
        }

        /// <summary>
        /// Blocks leaving a row while Few or any of its amount fields is negative, and shows the
        /// error text instead.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (!(sender is GridView)) { return; }
            var currentRowHandle = e.RowHandle;
            var row = gridView1.GetRow(currentRowHandle) as GhabzItemGrid_DapperDATA;
            if (row.TotalBeforMaliatAvarez < 0 || row.SubTotalPrice < 0 || row.Maliat < 0 || row.Avarez < 0 || row.TotalPrice < 0 || row.Few < 0)
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی را اصلاح نمایید \n ";
            }
        }

        /// <summary>
        /// Right-clicking a data row focuses it first, so the row-move commands in popupMenu1 act
        /// on the clicked row.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                var Grid = sender as GridView;
                if (Grid != null)
                {
                    Grid.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Moves the focused row to the top. It uses the same sorting and grouping guard and filter
        /// clearing as the insert path, since it works on data source indexes.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var View = gridView1;
            View.GridControl.Focus();
            if (View.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                View.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (View.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                View.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (View.SortedColumns.Count > 0)
                return;
            if (View.GroupedColumns.Count > 0)
                return;

            View.ClearColumnsFilter();
            View.ApplyFindFilter(string.Empty);
            View.FindFilterText = string.Empty;


            // Index 0 is already first, and a negative index means no data row is focused; both
            // leave the grid unchanged.
            int RowIndex = View.GetDataSourceRowIndex(View.FocusedRowHandle);
            if (RowIndex <= 0)
                return;
            var theGhabzItemGridByDapper = (View.GridControl.DataSource as IEnumerable<GhabzItemGrid_DapperDATA>).ToList();
            var dataRow = View.GetRow(RowIndex) as GhabzItemGrid_DapperDATA;

            // Example: with rows A, B, C and C focused at index 2, removing C and inserting it at
            // 0 gives C, A, B.
            theGhabzItemGridByDapper.RemoveAt(RowIndex);
            theGhabzItemGridByDapper.Insert(0, dataRow);
            my_GhabzData.TheGhabzItemGridByDapper = theGhabzItemGridByDapper;

            // The list itself is bound here, not an array copy, and my_GhabzData holds the same
            // list.
            View.GridControl.DataSource = theGhabzItemGridByDapper;
            View.GridControl.ForceInitialize();

            View.FocusedRowHandle = 0;
            View.SelectRow(View.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused row to the bottom, with the same guard and filter clearing as the move
        /// to the top.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var View = gridView1;
            View.GridControl.Focus();
            if (View.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                View.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (View.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n" + "\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                View.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (View.SortedColumns.Count > 0)
                return;
            if (View.GroupedColumns.Count > 0)
                return;

            View.ClearColumnsFilter();
            View.ApplyFindFilter(string.Empty);
            View.FindFilterText = string.Empty;


            int RowIndex = View.GetDataSourceRowIndex(View.FocusedRowHandle);
            // Returns when no row is focused or the focused row is already last.
            if (RowIndex < 0 || (RowIndex + 1) >= View.DataRowCount)
                return;
            var theGhabzItemGridByDapper = (View.GridControl.DataSource as IEnumerable<GhabzItemGrid_DapperDATA>).ToList();
            var dataRow = View.GetRow(RowIndex) as GhabzItemGrid_DapperDATA;

            // Example: with rows A, B, C, D and B at index 1, inserting at 4 gives A, B, C, D, B.
            // Removing index 1 then leaves A, C, D, B. The insert comes first, so the earlier
            // index still points at the original copy.
            theGhabzItemGridByDapper.Insert(View.DataRowCount, dataRow);
            theGhabzItemGridByDapper.RemoveAt(RowIndex);
            my_GhabzData.TheGhabzItemGridByDapper = theGhabzItemGridByDapper;

            View.GridControl.DataSource = theGhabzItemGridByDapper;
            View.GridControl.ForceInitialize();

            // Focuses and selects the last row, which is now the moved one.
            View.FocusedRowHandle = View.DataRowCount - 1;
            View.SelectRow(View.FocusedRowHandle);
        }
    }
}
