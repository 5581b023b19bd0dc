/*
 * Adds a scanned or chosen product to the quick-sale invoice grid, either by raising the quantity
 * on a matching row or by appending a new priced row. insertProductIntoGridview first puts the
 * view into a plain state with no sorting, grouping, filters or find text, and checks that the
 * product is active. It then reloads my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper from the
 * grid's DataSource and may redirect the product to a default Fori Anbar, creating the
 * Product_Anbar record there if needed. A stock check follows, and then either the merge loop or
 * the new-row builder runs. Both paths work out quantity, discount, Maliat, Avarez and totals,
 * then rebind gridControl1 to an array copy of that list, which holds the rows.
 * lookUpEdit_Customer_QueryPopUp separately shapes the customer lookup columns whenever the popup
 * opens.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// s1 is the scanned or typed code, and it may carry an embedded weight or count.
        /// GetCodeNoScale turns off that parsing. usethisFew and thisFew replace the quantity
        /// rules. usethisPrice and thisPrice replace the pricing rules, and in the merge path they
        /// also require the row price to match. thisUOMId and thisFewInUOM are copied onto a new
        /// row only. ghabzId is stored on a new row as GhabzId.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId,
            decimal thisFewInUOM, string s1, bool GetCodeNoScale, bool usethisFew = false, decimal thisFew = 0, bool usethisFewBox = false, int thisFewBox = 0,
            bool usethisPrice = false, decimal thisPrice = 0, long ghabzId = 0)
        {
            // The view is focused first so that the prompts and any following edits act on the
            // invoice grid.
            DevExpress.XtraGrid.Views.Grid.GridView myView = gridView1 as DevExpress.XtraGrid.Views.Grid.GridView;
            myView.GridControl.Focus();
            // The merge loop writes back to the list by row handle, so it needs row handles to
            // follow list order. Sorting breaks that. If the user agrees, sorting is cleared and
            // the method returns without inserting, so the product has to be entered again.
            if (myView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myView.ClearSorting();

                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Grouping is handled the same way as sorting, because grouped row handles also stop
            // matching list indexes.
            if (myView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myView.ClearGrouping();

                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // This is reached when the user declined one of the prompts. A view that is still
            // sorted or grouped makes the method return with no insert and no further message.
            if (myView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myView.GroupedColumns.Count > 0)
            {
                return;
            }
            // Column filters and find text are cleared so that DataRowCount and GetRow cover every
            // row in list order, not only the visible ones.
            myView.ClearColumnsFilter();
            myView.ApplyFindFilter(String.Empty);
            myView.FindFilterText = String.Empty;
            // An inactive product is rejected with a warning before any data is touched.
            if (!productAnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;

            }
            // The list is rebuilt from the bound array so that edits made directly in the grid are
            // kept when the grid is rebound to this list later.
            myView.RefreshData();
            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = (gridView1.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList<InvoiceSItemGrid_DapperDATA>();
            // The starting Anbar and product ids are saved here. The Fori block may replace
            // productAnbarData with a lookup result that can be null, and thisProductId is still
            // needed to create the missing record.
            int thisAnbarId = productAnbarData.AnbarId;
            int thisProductId = productAnbarData.ProductId;

            #region Fori
            // The current user's ForiDefaultAnbarId takes precedence. The form-level
            // ForiDefaultAnbarId is used only when the user value is zero or less.
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                // The configured Anbar must exist, or the insert is refused with a message.
                AnbarDATA theAnbarData = m_AnbarDA.GetByIdByDapper(HomePageForm.CurrentUser_Data.ForiDefaultAnbarId);
                if (theAnbarData == null)
                {
                    XtraMessageBox.Show(this, "نام انباری که در تعریف کاربر قسمت گزینه های بیشتر بخش متفرقه 2 ، مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                thisAnbarId = HomePageForm.CurrentUser_Data.ForiDefaultAnbarId;
                // The product's record in the default Anbar replaces the one passed in. Null means
                // the product is not defined there yet.
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(thisAnbarId, productAnbarData.ProductId);

                if (productAnbarData == null)
                {
                    // The missing Product_Anbar record starts with every stock and limit field at
                    // zero.
                    Product_AnbarDATA newProductAnbarData = new Product_AnbarDATA();
                    newProductAnbarData.AnbarId = thisAnbarId;
                    newProductAnbarData.ProductId = thisProductId;
                    newProductAnbarData.Exist = 0;
                    newProductAnbarData.FirstExist = 0;
                    newProductAnbarData.Exist2 = 0;
                    newProductAnbarData.FirstExist2 = 0;
                    newProductAnbarData.MinValue = 0;
                    newProductAnbarData.MaxValue = 0;
                    newProductAnbarData.ReorderPoint = 0;
                    string nowShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    newProductAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(nowShamsiDate);
                    // The new record is read back by the id that Insert returns. If that read
                    // gives null, the method stops with a message naming the Anbar.
                    int new_Product_AnbarId = m_Product_AnbarDA.Insert(newProductAnbarData);
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(new_Product_AnbarId);
                    if (productAnbarData == null)
                    {
                        XtraMessageBox.Show(this, "این کالا در انبار " + theAnbarData.AnbarName + " معرفی نشد");
                        return;
                    }
                    // The product list in the row editor's repository is reloaded so that the new
                    // Product_Anbar record can be chosen. Which refresh runs depends on NewMode:
                    // new mode, or edit mode of the current SpeedInvoiceId.
                    if (NewMode)
                    {
                        RefreshNewModeProductListInRepositoryProductId();
                    }
                    else
                    {
                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                    }
                    // A non-blocking alert reports that the product was defined in the Anbar.
                    // Insertion then carries on with the new record.
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("تعریف کالا", "این کالا در انبار " + theAnbarData.AnbarName + " معرفی شد");
                    alertControl_Message.Show(this, info);
                }
            }
            else if (this.ForiHasDefaultAnbar && this.ForiDefaultAnbarId > 0)
            {
                AnbarDATA theAnbarData = m_AnbarDA.GetByIdByDapper(this.ForiDefaultAnbarId);
                if (theAnbarData == null)
                {
                    XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای فروش فوری مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                thisAnbarId = this.ForiDefaultAnbarId;
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(thisAnbarId, productAnbarData.ProductId);

                if (productAnbarData == null)
                {
                    Product_AnbarDATA newProductAnbarData = new Product_AnbarDATA();
                    newProductAnbarData.AnbarId = thisAnbarId;
                    newProductAnbarData.ProductId = thisProductId;
                    newProductAnbarData.Exist = 0;
                    newProductAnbarData.FirstExist = 0;
                    newProductAnbarData.Exist2 = 0;
                    newProductAnbarData.FirstExist2 = 0;
                    newProductAnbarData.MinValue = 0;
                    newProductAnbarData.MaxValue = 0;
                    newProductAnbarData.ReorderPoint = 0;
                    string nowShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    newProductAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(nowShamsiDate);
                    int new_Product_AnbarId = m_Product_AnbarDA.Insert(newProductAnbarData);
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(new_Product_AnbarId);
                    if (productAnbarData == null)
                    {
                        XtraMessageBox.Show(this, "این کالا در انبار " + theAnbarData.AnbarName + " معرفی نشد");
                        return;
                    }
                    if (NewMode)
                    {
                        RefreshNewModeProductListInRepositoryProductId();
                    }
                    else
                    {
                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                    }
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("تعریف کالا", "این کالا در انبار " + theAnbarData.AnbarName + " معرفی شد");
                    alertControl_Message.Show(this, info);
                }
            }
            // Unless negative sales are allowed, or the product's Model is "#*Not_Article*#",
            // available stock is the stored Exist minus SumFewInForiSD plus SumFewInForiW. For
            // example, Exist 5 with 5 in ForiSD and 0 in ForiW gives 0, and the insert is refused.
            if (!myNegativeSale && productAnbarData.TheProduct.Model != "#*Not_Article*#")
            {
                Decimal inForiSD = m_Product_AnbarDA.SumFewInForiSD(thisAnbarId, productAnbarData.ProductId);
                Decimal inForiW = m_Product_AnbarDA.SumFewInForiW(thisAnbarId, productAnbarData.ProductId);
                if ((m_Product_AnbarDA.GetExistByAnbarIdProductId(thisAnbarId, productAnbarData.ProductId) - inForiSD + inForiW) <= 0)
                {
                    XtraMessageBox.Show(this, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            #endregion

            // This flag stays true unless the merge loop updates an existing row. When it is true,
            // a new row is built below.
            bool includeInFirstRow = true;
            // With mySumTekrariInOwnRow set, a repeated product is added onto an existing row
            // instead of getting a new one.
            if (mySumTekrariInOwnRow)
            {
                gridView1.ClearColumnsFilter();
                // The loop runs from the last row to the first, so the most recently added
                // matching row is the one updated.
                for (int i = gridView1.DataRowCount - 1; i >= 0; i--)
                {
                    var row = gridView1.GetRow(i) as InvoiceSItemGrid_DapperDATA;
                    // The unit to match defaults to the product's base UOMId. If s1 is a Pro_UOM
                    // code belonging to this same product, that unit's UOMId is used instead.
                    int UOMIdInBarCode = productAnbarData.TheProduct.UOMId;
                    Pro_UOMDATA proUOMData = m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != proUOMData.ProductId)
                    {
                        proUOMData = new Pro_UOMDATA();
                    }
                    if (proUOMData.Pro_UOMId != 0)
                    {
                        UOMIdInBarCode = proUOMData.UOMId;
                    }
                    // A row matches only when Anbar, product and unit are all the same and its
                    // Description is blank. Rows marked with _EshantionText or carrying a comment
                    // are therefore never merged.
                    bool compairCondition = thisAnbarId == row.AnbarId &&
                                            productAnbarData.ProductId == row.ProductId && UOMIdInBarCode == row.UOMId
                            && row.Description.Trim() == "";
                    // With an explicit price, the row's Price must also equal thisPrice. The same
                    // product at a different price gets its own row.
                    if (usethisPrice)
                    {
                        compairCondition = thisAnbarId == row.AnbarId &&
                                              productAnbarData.ProductId == row.ProductId && UOMIdInBarCode == row.UOMId
                              && row.Description.Trim() == "" && row.Price == thisPrice;
                    }
                    if (compairCondition)
                    {
                        if (!usethisFew)
                        {
                            // Only codes of 12 or more characters are treated as possible scale
                            // barcodes. Shorter codes either add 1 or use the Dibal scale path.
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode && !GetCodeNoScale)
                                {
                                    // The first two characters select the format. VaznFlagCode
                                    // means a weight is embedded at ScaleOfflineWeightStartIndex
                                    // for ScaleOfflineWeightLength characters.
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        var fewText = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                        int den = 1000;
                                        // ScaleGeramLength is the number of fractional digits in
                                        // the embedded weight. 1 gives a divisor of 10, 2 gives
                                        // 100, and 3 or any other value gives 1000.
                                        switch (ScaleGeramLength)
                                        {
                                            case 1:
                                                den = 10;
                                                break;
                                            case 2:
                                                den = 100;
                                                break;
                                            case 3:
                                                den = 1000;
                                                break;
                                            default:
                                                den = 1000;
                                                break;
                                        }
                                        // For example, weight text "01250" with ScaleGeramLength 3
                                        // gives 1250 / 1000 = 1.25, which is added to the row's
                                        // existing Few.
                                        decimal few = Convert.ToDecimal(fewText) / den;
                                        few += row.Few;
                                        row.Few = few;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        // With FewFlagCode the same slice is a whole count and is
                                        // added without dividing.
                                        decimal few = Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength));
                                        few += row.Few;
                                        row.Few = few;
                                    }
                                    else
                                    {
                                        // A long code that carries neither flag adds one unit.
                                        row.Few += 1;
                                    }
                                }
                                else
                                {
                                    row.Few += 1;
                                }
                            }
                            else if (HomePageForm.RedayPosScaleDibal)
                            {
                                // With a ready Dibal POS scale, a 5-character code for a Tarazoee
                                // product adds the live weight read from the scale. Any other code
                                // adds 1.
                                if (s1.Length == 5 && productAnbarData.TheProduct.Tarazoee)
                                {
                                    string weight = GetLiveWeightOfDibalPosScale();
                                    row.Few += Convert.ToDecimal(weight);
                                }
                                else
                                {
                                    row.Few += 1;
                                }
                            }
                            else
                            {
                                row.Few += 1;
                            }
                        }
                        else
                        {
                            // An explicit quantity is added as given, with no barcode parsing.
                            row.Few += thisFew;
                        }
                        // FewBox counts scans, so it rises by 1 however much Few changed.
                        row.FewBox = row.FewBox + 1;
                        // Vazn is recomputed only when SplashForm._Kit contains "Vazn" at an index
                        // above zero. The value is Few × FewInUOM × the product's unit Vazn,
                        // rounded to a whole number.
                        if (SplashForm._Kit.IndexOf("Vazn") > 0)
                        {
                            row.Vazn = row.Few * row.FewInUOM * productAnbarData.TheProduct.Vazn;
                            // Formatting with N0 and parsing back rounds to zero decimals. The
                            // same pattern is used on each amount below so that every stored value
                            // is whole.
                            row.Vazn = Convert.ToDecimal(String.Format("{0:N0}", row.Vazn));

                        }
                        // For example, Few 2.5 at Price 10,000 gives a SubTotalPrice of 25,000.
                        row.SubTotalPrice = row.Few * row.Price;
                        row.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", row.SubTotalPrice));
                        // For single-unit rows that already have a percent, ForceDiscountByValue
                        // makes the discount Few × the product's fixed DiscountValue. Otherwise it
                        // is SubTotalPrice × DiscountPercent / 100. For example, 25,000 at 10%
                        // gives 2,500.
                        if (row.FewInUOM == 1)
                        {
                            if (productAnbarData.TheProduct.ForceDiscountByValue && row.DiscountPercent > 0)
                            {
                                row.DiscountValue = row.Few * (productAnbarData.TheProduct.DiscountValue);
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
                        row.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", row.DiscountValue));
                        // The subtotal minus the discount is the base for Maliat and Avarez.
                        row.TotalBeforMaliatAvarez = row.SubTotalPrice - row.DiscountValue;
                        row.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", row.TotalBeforMaliatAvarez));
                        decimal thisMaliat = 0;
                        decimal thisAvarez = 0;
                        // Maliat and Avarez are charged only when SetAvarezMaliatInFori is on and
                        // the product has Include_MaliatAvarez. Otherwise both are set to 0, which
                        // also clears any earlier values on the row.
                        if (SetAvarezMaliatInFori)
                        {
                            if (productAnbarData.TheProduct.Include_MaliatAvarez)
                            {
                                thisMaliat = productAnbarData.TheProduct.Maliat * row.TotalBeforMaliatAvarez / 100;
                                thisAvarez = productAnbarData.TheProduct.Avarez * row.TotalBeforMaliatAvarez / 100;
                            }
                        }
                        row.Maliat = thisMaliat;
                        row.Maliat = Convert.ToDecimal(String.Format("{0:N0}", row.Maliat));
                        row.Avarez = thisAvarez;
                        row.Avarez = Convert.ToDecimal(String.Format("{0:N0}", row.Avarez));
                        // For example, a base of 22,500 with Maliat 9 and Avarez 1 gives 2,025 +
                        // 225, so TotalPrice is 24,750.
                        row.TotalPrice = row.TotalBeforMaliatAvarez + row.Maliat + row.Avarez;
                        row.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", row.TotalPrice));
                        // A zero price marks the row with _EshantionText. A priced row that
                        // carried the marker has its Description cleared, so it can match in later
                        // merges.
                        if (row.Price == 0)
                        {
                            row.Description = _EshantionText;
                        }
                        else
                        {
                            if (row.Description.IndexOf(_EshantionText) >= 0)
                            {
                                row.Description = "";
                            }
                        }

                        includeInFirstRow = false;
                        // The updated row is written back at index i. This relies on the view
                        // having no sort, group or filter, which the start of the method ensures.
                        my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper[i] = row;
                        // Appending at Count and then removing index i moves the row to the end.
                        // For example, in a 4-row list with i = 1, the row is added at index 4,
                        // the old index 1 is removed, and the row ends up at index 3.
                        if (GotoLastRowInSpeedInvoice)
                        {
                            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Insert(my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Count, row);
                            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.RemoveAt(i);
                        }
                        // The grid is bound to a fresh array copy of the list, and ForceInitialize
                        // applies the new source at once.
                        gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();
                        // Only one row is merged per call.
                        break;
                    }
                }
            }
            // No row was merged, so a new one is built from the product data and appended.
            if (includeInFirstRow)
            {
                InvoiceSItemGrid_DapperDATA toInsert = new InvoiceSItemGrid_DapperDATA();
                toInsert.AnbarId = (productAnbarData == null) ? 0 : thisAnbarId;
                toInsert.GhabzId = ghabzId;
                toInsert.Product_AnbarId = (productAnbarData == null) ? 0 : productAnbarData.Product_AnbarId;

                toInsert.ProductId = (productAnbarData == null) ? 0 : productAnbarData.ProductId;
                // ProductCode starts as the whole scanned text. The scale and Dibal branches
                // replace it with the product code extracted or stored for the product.
                toInsert.ProductCode = s1;
                toInsert.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                toInsert.ProductName = (productAnbarData == null) ? string.Empty : productAnbarData.TheProduct.ProductName;

                toInsert.BaseUOMId = (productAnbarData == null) ? 0 : productAnbarData.TheProduct.UOMId;
                toInsert.UOMId = thisUOMId;
                toInsert.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                toInsert.FewInUOM = thisFewInUOM;

                toInsert.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                toInsert.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                // When no explicit quantity is given, scale barcodes and the Dibal scale supply
                // the quantity. Otherwise Few is 1 if FewOneAtInvoice is set or the Model is
                // "#*Not_Article*#", and in every remaining case it is the record's whole Exist
                // value.
                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && !GetCodeNoScale)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                var fewText = s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength);
                                int den = 1000;
                                switch (ScaleGeramLength)
                                {
                                    case 1:
                                        den = 10;
                                        break;
                                    case 2:
                                        den = 100;
                                        break;
                                    case 3:
                                        den = 1000;
                                        break;
                                    default:
                                        den = 1000;
                                        break;
                                }
                                decimal few = Convert.ToDecimal(fewText) / den;
                                toInsert.Few = few;
                                // For a weight barcode, the product code slice at
                                // ScaleOfflineProductCodeStartIndex is stored instead of the full
                                // code.
                                toInsert.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal few = Convert.ToDecimal(s1.Trim().Substring(ScaleOfflineWeightStartIndex, ScaleOfflineWeightLength)); ;
                                toInsert.Few = few;
                                toInsert.ProductCode = s1.Trim().Substring(ScaleOfflineProductCodeStartIndex, ScaleOfflineProductCodeLength);
                            }
                            else if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                toInsert.Few = 1;
                            }
                            else
                            {
                                toInsert.Few = productAnbarData.Exist;
                            }
                        }
                        else if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            toInsert.Few = 1;
                        }
                        else
                        {
                            toInsert.Few = productAnbarData.Exist;
                        }
                    }
                    else if (HomePageForm.RedayPosScaleDibal)
                    {
                        if (s1.Length == 5 && productAnbarData.TheProduct.Tarazoee)
                        {
                            // The live Dibal weight becomes Few, and the product's own ProductCode
                            // replaces the 5-character code.
                            string weight = GetLiveWeightOfDibalPosScale();
                            toInsert.Few = Convert.ToDecimal(weight);
                            toInsert.ProductCode = productAnbarData.TheProduct.ProductCode;
                        }
                        else if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            toInsert.Few = 1;
                        }
                        else
                        {
                            toInsert.Few = productAnbarData.Exist;
                        }
                    }
                    else if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                    {
                        toInsert.Few = 1;
                    }
                    else
                    {
                        toInsert.Few = productAnbarData.Exist;
                    }
                }
                else
                {
                    toInsert.Few = thisFew;
                }
                // flag records that the price came from the other-price dialog or from a sell-type
                // price. Later, NoDiscountAfterChangeCustomerWithSellTypePrice uses it to drop the
                // row discount.
                bool flag = false;
                decimal thisPrice1 = 0;
                if (!usethisPrice)
                {
                    bool useDefaultPrice = false;
                    // The dialog appears only when other sale prices are enabled, alarms are on,
                    // and GetproductOtherPrice returns more than one price for this unit size.
                    if (_OtherSalePrice && AlarmForOtherPrice && GetproductOtherPrice(productAnbarData, toInsert.FewInUOM).Count > 1)
                    {
                        if (BeepForOtherPrice)
                        {
                            // A sound file next to the executable is played. Any failure to play
                            // it is swallowed so that pricing continues.
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + @"\urgent.wav";
                                Player.Play();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        AlarmForOtherPriceForm alarmForm = new AlarmForOtherPriceForm(productAnbarData, toInsert.FewInUOM);
                        // OK takes the price chosen in the dialog. Cancelling leaves
                        // useDefaultPrice false, so the normal price rules below still run.
                        if (alarmForm.ShowDialog() == DialogResult.OK)
                        {
                            thisPrice1 = alarmForm.myPrice;
                            flag = true;
                            useDefaultPrice = true;
                        }
                    }
                    if (!useDefaultPrice)
                    {
                        // Without LastPriceForForosh, a customer whose SellTypeId is not 1 is
                        // priced from the product's Pro_SellType entry. Otherwise the order is:
                        // the discounted sale price if the product has one above zero, then
                        // PurchasePrice for PriceByLastKharid customers, then SalePrice.
                        if (!LastPriceForForosh)
                        {
                            if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                Pro_SellTypeDATA proSellTypeData = m_Pro_SellTypeDA.GetByProductId_SellTypeId(productAnbarData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                if (proSellTypeData != null)
                                {
                                    thisPrice1 = proSellTypeData.Price;
                                    flag = true;
                                    // A sell-type price of zero, or no entry at all, still records
                                    // the row at price zero after a warning. A missing entry does
                                    // not set flag.
                                    if (thisPrice1 == 0)
                                    {
                                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                    }
                                }
                                else
                                {
                                    thisPrice1 = 0;
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                                }
                            }
                            else if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                thisPrice1 = productAnbarData.TheProduct.SalePriceWithDiscount;
                            else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                                thisPrice1 = productAnbarData.TheProduct.PurchasePrice;
                            else
                                thisPrice1 = productAnbarData.TheProduct.SalePrice;
                        }
                        else
                        {
                            // With LastPriceForForosh, sell types are ignored and LastSalePrice
                            // takes SalePrice's place at the end of the same order.
                            if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                                thisPrice1 = productAnbarData.TheProduct.SalePriceWithDiscount;
                            else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid)
                                thisPrice1 = productAnbarData.TheProduct.PurchasePrice;
                            else
                                thisPrice1 = productAnbarData.TheProduct.LastSalePrice;
                        }
                    }
                }
                else
                {
                    thisPrice1 = thisPrice;
                }
                toInsert.Price = thisPrice1;
                // A new row always starts at one scan in FewBox.
                toInsert.FewBox = (productAnbarData == null) ? 0 : 1;
                if (SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    toInsert.Vazn = toInsert.Few * toInsert.FewInUOM * productAnbarData.TheProduct.Vazn;
                    toInsert.Vazn = Convert.ToDecimal(String.Format("{0:N0}", toInsert.Vazn));
                }
                toInsert.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                toInsert.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;
                toInsert.SubTotalPrice = toInsert.Few * toInsert.Price;
                toInsert.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", toInsert.SubTotalPrice));
                decimal thisDiscountPercent = 0;
                decimal thisDiscountValue = 0;
                // A price taken from the dialog or a sell type gives no row discount when
                // NoDiscountAfterChangeCustomerWithSellTypePrice is on. Otherwise the percent
                // comes from the product for its base unit, or from the matching Pro_UOM record
                // for other units, unless DeactiveSatriTakhfif turns row discounts off.
                if (NoDiscountAfterChangeCustomerWithSellTypePrice && flag != false)
                {
                    thisDiscountPercent = 0;
                    thisDiscountValue = 0;
                }
                else
                {
                    if (!DeactiveSatriTakhfif)
                    {
                        if (productAnbarData.TheProduct.UOMId == toInsert.UOMId)
                        {
                            thisDiscountPercent = productAnbarData.TheProduct.PercentDiscount;
                        }
                        else
                        {
                            Pro_UOMDATA proUOMData = m_ProUOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, toInsert.UOMId);
                            // If the Pro_UOM lookup returns a record for a different unit, the
                            // percent is 0.
                            if (proUOMData.UOMId == toInsert.UOMId)
                            {
                                thisDiscountPercent = proUOMData.PercentDiscount;
                            }
                            else
                            {
                                thisDiscountPercent = 0;
                            }
                        }
                    }
                    else
                    {
                        thisDiscountPercent = 0;
                    }
                }
                // For Personel customers, a percent defined for the product's subgroup replaces
                // whatever percent was chosen above, including a zero set by the rule that drops
                // the discount.
                if (my_SpeedInvoiceDATA.theCustomer.Personel)
                {
                    DiscountBySubGroupToPersonelDATA dataDiscountBySubGroupToPersonelDA = m_DiscountBySubGroupToPersonelDA.GetByProductSubGroupIdByDapper(productAnbarData.TheProduct.ProductSubGroupId);
                    if (dataDiscountBySubGroupToPersonelDA != null)
                    {
                        thisDiscountPercent = dataDiscountBySubGroupToPersonelDA.PercentDiscount;
                    }
                }
                toInsert.DiscountPercent = thisDiscountPercent;
                // The value is worked out only for a positive percent. On base-unit rows
                // ForceDiscountByValue gives Few × the fixed DiscountValue. Otherwise the percent
                // is applied to the rounded subtotal. For example, Few 2 at Price 25,000 is
                // 50,000, and at 10% the discount is 5,000.
                if (thisDiscountPercent > 0)
                {
                    if (toInsert.UOMId == toInsert.BaseUOMId)
                    {
                        if (productAnbarData.TheProduct.ForceDiscountByValue)
                        {
                            thisDiscountValue = toInsert.Few * (productAnbarData.TheProduct.DiscountValue);
                        }
                        else
                        {
                            thisDiscountValue = toInsert.SubTotalPrice * thisDiscountPercent / 100;
                        }
                    }
                    else
                    {
                        thisDiscountValue = toInsert.SubTotalPrice * thisDiscountPercent / 100;
                    }
                }
                toInsert.DiscountValue = thisDiscountValue;
                toInsert.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", toInsert.DiscountValue));
                // Continuing that example, 50,000 − 5,000 = 45,000. Maliat 9 and Avarez 1 add
                // 4,050 and 450, so TotalPrice is 49,500, with each step rounded to a whole
                // number.
                toInsert.TotalBeforMaliatAvarez = toInsert.SubTotalPrice - toInsert.DiscountValue;
                toInsert.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", toInsert.TotalBeforMaliatAvarez));
                decimal thisMaliat1 = 0;
                decimal thisAvarez1 = 0;
                if (SetAvarezMaliatInFori)
                {
                    if (productAnbarData.TheProduct.Include_MaliatAvarez)
                    {
                        thisMaliat1 = productAnbarData.TheProduct.Maliat * toInsert.TotalBeforMaliatAvarez / 100;
                        thisAvarez1 = productAnbarData.TheProduct.Avarez * toInsert.TotalBeforMaliatAvarez / 100;
                    }
                }
                toInsert.Maliat = thisMaliat1;
                toInsert.Maliat = Convert.ToDecimal(String.Format("{0:N0}", toInsert.Maliat));
                toInsert.Avarez = thisAvarez1;
                toInsert.Avarez = Convert.ToDecimal(String.Format("{0:N0}", toInsert.Avarez));
                toInsert.TotalPrice = toInsert.TotalBeforMaliatAvarez + toInsert.Maliat + toInsert.Avarez;
                toInsert.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", toInsert.TotalPrice));
                // A zero price is marked with _EshantionText. Otherwise the product's Description
                // is copied only when this machine's host name, trimmed and lower-cased, has
                // CommentProductAtInvoice enabled.
                if (thisPrice1 == 0)
                {
                    toInsert.Description = _EshantionText;
                }
                else
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                        toInsert.Description = productAnbarData.TheProduct.Description;
                    else
                        toInsert.Description = "";
                }
                toInsert.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
                toInsert.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
                toInsert.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;
                toInsert.MasrafkonandehPrice = productAnbarData.TheProduct.MasrafkonandehPrice;
                // The row is appended to the list, and the grid is rebound to an array copy so
                // that the list stays the single source of rows.
                my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Add(toInsert);
                gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
                // When product images are shown, the stored Picture bytes are decoded into
                // pictureEdit_ProductPicture. A product with no picture clears the editor.
                if (ShowImageOfProductInInvoice)
                {
                    if (productAnbarData.TheProduct.Picture != null)
                    {
                        MemoryStream myvar = new MemoryStream(productAnbarData.TheProduct.Picture);
                        pictureEdit_ProductPicture.Image = Image.FromStream(myvar);
                    }
                    else
                        pictureEdit_ProductPicture.EditValue = null;
                }
            }
        }
        /// <summary>
        /// The customer lookup's columns are rebuilt on every popup, so the settings below are
        /// applied again each time it opens. CustomerId is hidden, and fixed widths are set for the
        /// code and name columns whenever any columns exist.
        /// </summary>
        void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpedit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpedit != null)
            {
                lookUpedit.Properties.PopulateColumns();
                if (lookUpedit.Properties.Columns.Count > 0)
                {
                    lookUpedit.Properties.Columns["CustomerId"].Visible = false;
                    lookUpedit.Properties.Columns["CustomerCode"].Width = 50;
                    lookUpedit.Properties.Columns["CustomerName"].Width = 150;
                }
            }
        }

    }
}
