/*
 * Adds a product to the invoice grid of a quick-sale form, and also handles choosing the customer
 * and closing the form. insertProductIntoGridview first makes sure the grid has no sorting,
 * grouping or filters. It then copies the grid's rows into
 * my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper and may switch the stock record to a default
 * warehouse, creating a zero-stock record there when none exists. When negative sales are off it
 * checks stock, then either adds to a matching row or builds a new row with price, discount, tax
 * and duty, and rebinds the grid to an array made from that list. The customer handlers load the
 * chosen customer into the same my_SpeedInvoiceDATA, which the insert's pricing reads, and enable
 * the grid only once a customer is set. On close the form saves its grid, bar, dock and window
 * layouts unless _RestoreFormClick is set.
 */
#region using

using System;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System.Net;
using DevExpress.XtraDialogs;
using SadrPosScale;
using System.Linq;
using AxTINYLib;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Controls;

#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Inserts one product into the invoice, or adds to an existing row, and returns early with
        /// nothing changed when any check fails. s1 is the code that was entered and may be a scale
        /// barcode, which GetCodeNoScale set to true stops from being parsed. usethisFew with
        /// thisFew overrides the quantity, and usethisPrice with thisPrice overrides the price.
        /// thisUOMId, thisFewInUOM and ghabzId are stored only on a newly built row.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale, bool usethisFew, decimal thisFew, bool usethisFewBox, int thisFewBox, bool usethisPrice, decimal thisPrice, long ghabzId)
        {
            GridView theGridView = gridView1;
            // Focus is moved to the grid before any prompt or edit, so the user lands back on the
            // item list.
            theGridView.GridControl.Focus();
            // On Yes the sorting is cleared and the method returns without inserting, so the user
            // must insert the product again. On No the method carries on to the grouping prompt
            // and is then stopped by the sort check below.
            if (theGridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    theGridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Handled the same way as sorting: on Yes grouping is cleared and nothing is inserted
            // this time.
            if (theGridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    theGridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Insertion is refused while any sort or grouping remains. The merge loop below uses
            // the view's row index i as an index into the list, which lines up only while rows
            // appear in data-source order.
            if (theGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (theGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            // Column filters and find-panel text are cleared for the same reason, and because
            // DataRowCount counts only the rows that pass the filters, so the loop would otherwise
            // miss hidden rows.
            theGridView.ClearColumnsFilter();
            theGridView.ApplyFindFilter(string.Empty);
            theGridView.FindFilterText = string.Empty;
            // An inactive product is rejected with a warning that names it.
            if (productAnbarData.TheProduct.IsActive == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + productAnbarData.TheProduct.ProductName, "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            theGridView.RefreshData();
            // Snapshot of the grid's current rows. All later edits and appends work on this list,
            // and the grid is then rebound to a new array made from it.
            my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper = (theGridView.GridControl.DataSource as System.Collections.Generic.IEnumerable<InvoiceDItemGrid_DapperDATA>).ToList();
            // theAnbarId starts as the warehouse of the record that was passed in. The
            // default-warehouse branches below can replace both it and productAnbarData.
            int theAnbarId = productAnbarData.AnbarId;
            int theProductId = productAnbarData.ProductId;
            // The current user's own default warehouse takes priority. The form-level
            // ForiDefaultAnbarId is used only when the user has none.
            if (HomePageForm.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                // The user's default warehouse must exist, otherwise the insert is abandoned with
                // a message.
                AnbarDATA myAnbarData = m_AnbarDA.GetByIdByDapper(HomePageForm.CurrentUser_Data.ForiDefaultAnbarId);
                if (myAnbarData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام انباری که در تعریف کاربر قسمت گزینه های بیشتر بخش متفرقه 2 ، مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                else
                {
                    theAnbarId = HomePageForm.CurrentUser_Data.ForiDefaultAnbarId;

                    // Looks up the same product in the default warehouse. When it is not yet
                    // stocked there, a record is created with every quantity, limit and reorder
                    // point set to zero.
                    productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId, productAnbarData.ProductId);
                    if (productAnbarData == null)
                    {
                        Product_AnbarDATA Product_AnbarDATA = new Product_AnbarDATA();
                        Product_AnbarDATA.AnbarId = theAnbarId;
                        Product_AnbarDATA.ProductId = theProductId;
                        Product_AnbarDATA.Exist = 0;
                        Product_AnbarDATA.FirstExist = 0;
                        Product_AnbarDATA.Exist2 = 0;
                        Product_AnbarDATA.FirstExist2 = 0;
                        Product_AnbarDATA.MinValue = 0;
                        Product_AnbarDATA.MaxValue = 0;
                        Product_AnbarDATA.ReorderPoint = 0;
                        // FirstDate is today's date converted to a Shamsi string by MiladiToShamsi
                        // and back by ShamsiToMiladi before it is stored.
                        string ShemsiToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(ShemsiToday);
                        int newly_inserted_id = m_Product_AnbarDA.Insert(Product_AnbarDATA);
                        // The new record is read back by its inserted id, so productAnbarData
                        // becomes a fully loaded record, including TheProduct used below. If the
                        // read fails, a message is shown and nothing is inserted.
                        productAnbarData = m_Product_AnbarDA.GetByIdByDapper(newly_inserted_id);
                        if (productAnbarData == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "این کالا در انبار " + myAnbarData.AnbarName + " معرفی نشد");
                            return;
                        }
                        else
                        {
                            // The product list in the grid's repository is reloaded so the new
                            // warehouse record can be chosen. Edit mode reloads it for the current
                            // invoice id.
                            if (NewMode == true)
                            {
                                RefreshNewModeProductListInRepositoryProductId();
                            }
                            else
                            {
                                RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);

                            }
                            // A non-blocking alert reports that the product was registered in the
                            // warehouse, and the insert then continues.
                            AlertInfo AlertMessage = new AlertInfo("تعریف کالا", "این کالا در انبار " + myAnbarData.AnbarName + " معرفی شد");
                            alertControl_Message.Show(this, AlertMessage);
                        }
                    }
                }
            }
            else if (ForiHasDefaultAnbar == true && ForiDefaultAnbarId > 0)
            {
                AnbarDATA myAnbarData = m_AnbarDA.GetByIdByDapper(ForiDefaultAnbarId);
                if (myAnbarData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای فروش فوری مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                else
                {
                    theAnbarId = ForiDefaultAnbarId;

                    productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(theAnbarId, productAnbarData.ProductId);
                    if (productAnbarData == null)
                    {
                        Product_AnbarDATA Product_AnbarDATA = new Product_AnbarDATA();
                        Product_AnbarDATA.AnbarId = theAnbarId;
                        Product_AnbarDATA.ProductId = theProductId;
                        Product_AnbarDATA.Exist = 0;
                        Product_AnbarDATA.FirstExist = 0;
                        Product_AnbarDATA.Exist2 = 0;
                        Product_AnbarDATA.FirstExist2 = 0;
                        Product_AnbarDATA.MinValue = 0;
                        Product_AnbarDATA.MaxValue = 0;
                        Product_AnbarDATA.ReorderPoint = 0;
                        string ShemsiToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(ShemsiToday);
                        int newly_inserted_id = m_Product_AnbarDA.Insert(Product_AnbarDATA);
                        productAnbarData = m_Product_AnbarDA.GetByIdByDapper(newly_inserted_id);
                        if (productAnbarData == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "این کالا در انبار " + myAnbarData.AnbarName + " معرفی نشد");
                            return;
                        }
                        else
                        {
                            if (NewMode == true)
                            {
                                RefreshNewModeProductListInRepositoryProductId();
                            }
                            else
                            {
                                RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);

                            }
                            AlertInfo AlertMessage = new AlertInfo("تعریف کالا", "این کالا در انبار " + myAnbarData.AnbarName + " معرفی شد");
                            alertControl_Message.Show(this, AlertMessage);
                        }
                    }
                }
            }
            // With negative sales off, the available amount is the stored stock minus
            // SumFewInForiSD plus SumFewInForiW, and it must be above zero. For example, 5 in
            // stock with 3 and 1 gives 3 and passes, while 5 with 5 and 0 gives 0 and is rejected.
            // Only a positive balance is required, not one that covers the quantity being added.
            // Products whose Model is the marker string skip this check.
            if (myNegativeSale == false)
            {
                if (productAnbarData.TheProduct.Model != "#*Not_Article*#")
                {
                    decimal FewInForiSD = m_Product_AnbarDA.SumFewInForiSD(theAnbarId, productAnbarData.ProductId);
                    decimal FewInForiW = m_Product_AnbarDA.SumFewInForiW(theAnbarId, productAnbarData.ProductId);
                    if (m_Product_AnbarDA.GetExistByAnbarIdProductId(theAnbarId, productAnbarData.ProductId) - FewInForiSD + FewInForiW <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            // Stays true unless an existing row absorbs the product, in which case no new row is
            // built.
            bool myAddRow = true;
            if (mySumTekrariInOwnRow == true)
            {
                gridView1.ClearColumnsFilter();
                // Scans from the last row upward, so the most recent matching row is the one that
                // absorbs the product. The break after the first match stops the scan.
                for (int i = gridView1.DataRowCount - 1; i >= 0; i--)
                {
                    InvoiceDItemGrid_DapperDATA x1 = (gridView1.GetRow(i) as InvoiceDItemGrid_DapperDATA);
                    int TestUnitId = productAnbarData.TheProduct.UOMId;
                    // The unit to match is the product's base unit unless s1 is a code of a
                    // Pro_UOM record of this same product. A record belonging to another product
                    // is replaced by an empty one whose Pro_UOMId is 0, which keeps the base unit.
                    Pro_UOMDATA myProUOMData = m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != myProUOMData.ProductId)
                    {
                        myProUOMData = new Pro_UOMDATA();
                    }
                    if (myProUOMData.Pro_UOMId != 0)
                    {
                        TestUnitId = myProUOMData.UOMId;
                    }
                    // A row matches only on the same warehouse, product and unit with a blank
                    // description. Rows carrying any description, such as the gift text, are never
                    // merged into.
                    if (theAnbarId == x1.AnbarId && productAnbarData.ProductId == x1.ProductId && TestUnitId == x1.UOMId && x1.Description.Trim() == "")
                    {
                        if (usethisFew == false)
                        {
                            // For a code of 12 or more characters with scale barcodes on, the five
                            // characters from position 7 of the trimmed code give the amount. With
                            // VaznFlagCode they are divided by 1000, so "01250" adds 1.25. With
                            // FewFlagCode they are a count, so "01250" adds 1250. Every other case
                            // adds 1.
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode == true && GetCodeNoScale == false)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        decimal FewFromBarcode = System.Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                        FewFromBarcode += x1.Few;
                                        x1.Few = FewFromBarcode;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        decimal FewFromBarcode = System.Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                        FewFromBarcode += x1.Few;
                                        x1.Few = FewFromBarcode;
                                    }
                                    else
                                    {
                                        x1.Few += 1;
                                    }
                                }
                                else
                                {
                                    x1.Few += 1;
                                }
                            }
                            else
                            {
                                x1.Few += 1;
                            }
                        }
                        else
                        {
                            // An explicit quantity is added to the row's quantity rather than
                            // replacing it.
                            x1.Few += thisFew;
                        }
                        // Every amount is rounded to a whole number by formatting with N0 and
                        // parsing back in the same culture. For example, 0.75 × 1,333 = 999.75
                        // becomes 1,000.
                        x1.SubTotalPrice = x1.Few * x1.Price;
                        x1.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", x1.SubTotalPrice));
                        // The discount is recalculated only when FewInUOM is 1. Otherwise the row
                        // keeps its previous DiscountValue, which is only re-rounded. A forced
                        // per-unit value applies when the product has ForceDiscountByValue and the
                        // row has a percent, giving Few × DiscountValue. Otherwise it is a
                        // percentage of the subtotal, so 10% of 20,000 gives 2,000.
                        if (x1.FewInUOM == 1)
                        {
                            if (productAnbarData.TheProduct.ForceDiscountByValue == true && x1.DiscountPercent > 0)
                            {
                                x1.DiscountValue = x1.Few * productAnbarData.TheProduct.DiscountValue;
                            }
                            else
                            {
                                x1.DiscountValue = x1.SubTotalPrice * x1.DiscountPercent / 100;
                            }
                        }
                        x1.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", x1.DiscountValue));
                        x1.TotalBeforMaliatAvarez = x1.SubTotalPrice - x1.DiscountValue;
                        x1.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", x1.TotalBeforMaliatAvarez));
                        decimal theMaliat = 0;
                        decimal theAvarez = 0;
                        // Tax and duty are charged only when SetAvarezMaliatInFori is on and the
                        // product includes them. Otherwise both are written as zero over the row's
                        // earlier values. For example, 18,000 with Maliat 6 and Avarez 3 gives
                        // 1,080 and 540, for a total of 19,620.
                        if (SetAvarezMaliatInFori == true)
                        {
                            if (productAnbarData.TheProduct.Include_MaliatAvarez == true)
                            {
                                theMaliat = productAnbarData.TheProduct.Maliat * x1.TotalBeforMaliatAvarez / 100;
                                theAvarez = productAnbarData.TheProduct.Avarez * x1.TotalBeforMaliatAvarez / 100;
                            }
                        }
                        x1.Maliat = theMaliat;
                        x1.Maliat = Convert.ToDecimal(string.Format("{0:N0}", x1.Maliat));
                        x1.Avarez = theAvarez;
                        x1.Avarez = Convert.ToDecimal(string.Format("{0:N0}", x1.Avarez));
                        x1.TotalPrice = x1.TotalBeforMaliatAvarez + x1.Maliat + x1.Avarez;
                        x1.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", x1.TotalPrice));
                        // A zero price marks the row with _EshantionText. A priced row whose
                        // description contains that text has its whole description cleared.
                        if (x1.Price == 0)
                        {
                            x1.Description = _EshantionText;
                        }
                        else
                        {
                            if (x1.Description.IndexOf(_EshantionText) >= 0)
                            {
                                x1.Description = "";
                            }
                        }
                        myAddRow = false;
                        // Written back at the same index i because the list and the unsorted,
                        // unfiltered view share one row order.
                        my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper[i] = x1;

                        // Moves the merged row to the end: it is appended, then the original at i
                        // is removed. Appending does not shift index i, so RemoveAt(i) drops the
                        // old position.
                        if (GotoLastRowInSpeedInvoice == true)
                        {
                            my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper.Insert(my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper.Count, x1);
                            my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper.RemoveAt(i);
                        }
                        // The grid is rebound to a new array built from the list, and
                        // ForceInitialize makes the view pick up the change at once.
                        gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper.ToArray();
                        gridControl1.ForceInitialize();
                        break;

                    }
                }
            }
            if (myAddRow == true)
            {
                InvoiceDItemGrid_DapperDATA MyInvoiceItemGridData = new InvoiceDItemGrid_DapperDATA();
                MyInvoiceItemGridData.AnbarId = theAnbarId;
                MyInvoiceItemGridData.GhabzId = ghabzId;
                MyInvoiceItemGridData.Product_AnbarId = productAnbarData.Product_AnbarId;
                MyInvoiceItemGridData.ProductId = productAnbarData.ProductId;
                // ProductCode starts as the code that was entered. For scale barcodes it is
                // replaced below by the five characters from position 2 of the trimmed code.
                MyInvoiceItemGridData.ProductCode = s1;
                MyInvoiceItemGridData.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                MyInvoiceItemGridData.ProductName = productAnbarData.TheProduct.ProductName;
                MyInvoiceItemGridData.BaseUOMId = productAnbarData.TheProduct.UOMId;
                MyInvoiceItemGridData.UOMId = thisUOMId;
                MyInvoiceItemGridData.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                MyInvoiceItemGridData.FewInUOM = thisFewInUOM;
                MyInvoiceItemGridData.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                MyInvoiceItemGridData.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;
                // Quantity for a new row: scale barcodes are parsed as in the merge loop.
                // Otherwise it is 1 when FewOneAtInvoice is on or the product's Model is the
                // marker string, and in the remaining cases it is the record's Exist value, which
                // is 0 for a record just created above.
                if (usethisFew == false)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode == true && GetCodeNoScale == false)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                decimal FewFromBarcode = System.Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                MyInvoiceItemGridData.Few = FewFromBarcode;
                                MyInvoiceItemGridData.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal FewFromBarcode = System.Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                MyInvoiceItemGridData.Few = FewFromBarcode;
                                MyInvoiceItemGridData.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (FewOneAtInvoice == true || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                MyInvoiceItemGridData.Few = 1;
                            }
                            else
                            {
                                MyInvoiceItemGridData.Few = productAnbarData.Exist;
                            }
                        }
                        else
                        {
                            if (FewOneAtInvoice == true || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                MyInvoiceItemGridData.Few = 1;
                            }
                            else
                            {
                                MyInvoiceItemGridData.Few = productAnbarData.Exist;
                            }
                        }
                    }
                    else
                    {
                        if (FewOneAtInvoice == true || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            MyInvoiceItemGridData.Few = 1;
                        }
                        else
                        {
                            MyInvoiceItemGridData.Few = productAnbarData.Exist;
                        }
                    }
                }
                else
                {
                    MyInvoiceItemGridData.Few = thisFew;
                }
                // Set only when a sell-type price record is found. The discount step then uses it
                // to suppress the line discount.
                bool SalePriceWasFixedForThisCustomer = false;
                decimal thisPurchasePrice = 0;
                // Price order: an explicit price wins. A customer whose SellTypeId is not 1 gets
                // the price list for that type, and a missing or zero entry gives price 0 with a
                // warning. After that comes the discounted sale price when enabled and above zero,
                // then the purchase price for customers with PriceByLastKharid, and finally
                // SalePrice.
                if (usethisPrice == false)
                {
                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        var CustomerP1 = m_Pro_SellTypeDA.GetByProductId_SellTypeId(productAnbarData.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                        if (CustomerP1 != null)
                        {
                            thisPurchasePrice = CustomerP1.Price;
                            SalePriceWasFixedForThisCustomer = true;
                            if (thisPurchasePrice == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                            }
                        }
                        else
                        {
                            thisPurchasePrice = 0;
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else if (productAnbarData.TheProduct.IsSaleWithDiscount == true && productAnbarData.TheProduct.SalePriceWithDiscount > 0)
                    {
                        thisPurchasePrice = productAnbarData.TheProduct.SalePriceWithDiscount;

                    }
                    else if (my_SpeedInvoiceDATA.theCustomer.PriceByLastKharid == true)
                    {
                        thisPurchasePrice = productAnbarData.TheProduct.PurchasePrice;

                    }
                    else
                    {
                        thisPurchasePrice = productAnbarData.TheProduct.SalePrice;

                    }
                }
                else
                {
                    thisPurchasePrice = thisPrice;
                }
                MyInvoiceItemGridData.Price = thisPurchasePrice;
                // Purchase and average purchase prices are copied from the product whatever sale
                // price was chosen.
                MyInvoiceItemGridData.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                MyInvoiceItemGridData.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;
                MyInvoiceItemGridData.SubTotalPrice = MyInvoiceItemGridData.Few * MyInvoiceItemGridData.Price;
                MyInvoiceItemGridData.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", MyInvoiceItemGridData.SubTotalPrice));

                decimal disc = 0;
                decimal thisDiscountValue = 0;
                // Line discount percent: zero when the setting suppresses discounts on sell-type
                // prices and such a price was used, or when DeactiveSatriTakhfif is on. Otherwise
                // the base unit uses the product's PercentDiscount. Any other unit uses its
                // Pro_UOM record's percent, or 0 when the returned record's UOMId does not match.
                if (NoDiscountAfterChangeCustomerWithSellTypePrice == true && SalePriceWasFixedForThisCustomer == true)
                {
                    disc = 0;
                    thisDiscountValue = 0;
                }
                else
                {
                    if (DeactiveSatriTakhfif == false)
                    {
                        if (productAnbarData.TheProduct.UOMId == MyInvoiceItemGridData.UOMId)
                        {
                            disc = productAnbarData.TheProduct.PercentDiscount;
                        }
                        else
                        {
                            Pro_UOMDATA myPriceDiscountDATA = m_ProUOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, MyInvoiceItemGridData.UOMId);
                            if (myPriceDiscountDATA.UOMId == MyInvoiceItemGridData.UOMId)
                            {
                                disc = myPriceDiscountDATA.PercentDiscount;
                            }
                            else
                            {
                                disc = 0;
                            }
                        }
                    }
                    else
                    {
                        disc = 0;
                    }
                }

                // For personnel customers a discount found for the product's subgroup replaces the
                // percent from above, including a zero set by the sell-type rule.
                if (my_SpeedInvoiceDATA.theCustomer.Personel == true)
                {
                    DiscountBySubGroupToPersonelDATA myDiscountBySubGroupToPersonelDATA = m_DiscountBySubGroupToPersonelDA.GetByProductSubGroupIdByDapper(productAnbarData.TheProduct.ProductSubGroupId);
                    if (myDiscountBySubGroupToPersonelDATA != null)
                    {
                        disc = myDiscountBySubGroupToPersonelDATA.PercentDiscount;
                    }
                }
                MyInvoiceItemGridData.DiscountPercent = disc;
                // A discount value is computed only for a positive percent, and unlike the merge
                // path it does not depend on FewInUOM. A forced value is Few × the product's
                // DiscountValue, and otherwise it is a percentage of the rounded subtotal.
                if (disc > 0)
                {
                    if (productAnbarData.TheProduct.ForceDiscountByValue == true)
                    {
                        thisDiscountValue = MyInvoiceItemGridData.Few * productAnbarData.TheProduct.DiscountValue;
                    }
                    else
                    {
                        thisDiscountValue = MyInvoiceItemGridData.SubTotalPrice * disc / 100;

                    }
                }
                MyInvoiceItemGridData.DiscountValue = thisDiscountValue;
                MyInvoiceItemGridData.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", MyInvoiceItemGridData.DiscountValue));
                MyInvoiceItemGridData.TotalBeforMaliatAvarez = MyInvoiceItemGridData.SubTotalPrice - MyInvoiceItemGridData.DiscountValue;
                MyInvoiceItemGridData.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", MyInvoiceItemGridData.TotalBeforMaliatAvarez));
                decimal maliat1 = 0;
                decimal Avarez1 = 0;
                if (SetAvarezMaliatInFori == true)
                {
                    if (productAnbarData.TheProduct.Include_MaliatAvarez == true)
                    {
                        maliat1 = productAnbarData.TheProduct.Maliat * MyInvoiceItemGridData.TotalBeforMaliatAvarez / 100;
                        Avarez1 = productAnbarData.TheProduct.Avarez * MyInvoiceItemGridData.TotalBeforMaliatAvarez / 100;
                    }
                }
                MyInvoiceItemGridData.Maliat = maliat1;
                MyInvoiceItemGridData.Maliat = Convert.ToDecimal(string.Format("{0:N0}", MyInvoiceItemGridData.Maliat));
                MyInvoiceItemGridData.Avarez = Avarez1;
                MyInvoiceItemGridData.Avarez = Convert.ToDecimal(string.Format("{0:N0}", MyInvoiceItemGridData.Avarez));
                MyInvoiceItemGridData.TotalPrice = MyInvoiceItemGridData.TotalBeforMaliatAvarez + MyInvoiceItemGridData.Maliat + MyInvoiceItemGridData.Avarez;
                MyInvoiceItemGridData.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", MyInvoiceItemGridData.TotalPrice));
                // A zero price marks the new row as a gift with _EshantionText. Otherwise the
                // product's own description is copied only when this computer's
                // CommentProductAtInvoice setting, keyed by its lower-cased host name, is true.
                if (thisPurchasePrice == 0)
                {
                    MyInvoiceItemGridData.Description = _EshantionText;
                }
                else
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                    {
                        MyInvoiceItemGridData.Description = productAnbarData.TheProduct.Description;
                    }
                    else
                    {
                        MyInvoiceItemGridData.Description = "";
                    }
                }
                MyInvoiceItemGridData.PhiTolidKonandeh = productAnbarData.TheProduct.PhiTolidKonandeh;
                MyInvoiceItemGridData.TolidKonandehSoodPercent = productAnbarData.TheProduct.TolidKonandehSoodPercent;
                MyInvoiceItemGridData.KhordehForoshiSoodPercent = productAnbarData.TheProduct.KhordehForoshiSoodPercent;
                // New rows are always appended at the end of the list, and the grid is rebound to
                // a fresh array.
                my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper.Add(MyInvoiceItemGridData);
                gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
                // The product picture is shown only for newly added rows, not merged ones. Its
                // bytes are read through a MemoryStream, and the picture box is cleared when the
                // product has none.
                if (ShowImageOfProductInInvoice == true)
                {
                    if (productAnbarData.TheProduct.Picture != null)
                    {
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(productAnbarData.TheProduct.Picture);
                        pictureEdit_ProductPicture.Image = Image.FromStream(ms);
                    }
                    else
                    {
                        pictureEdit_ProductPicture.EditValue = null;
                    }
                }
            }
        }

        #region Private Method

        /// <summary>
        /// Columns are regenerated from the data source each time the popup opens. The customer id
        /// is hidden and the code and name widths are set. These three columns are assumed to exist
        /// whenever any column exists.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit look = sender as LookUpEdit;
            if (look != null)
            {
                look.Properties.PopulateColumns();
                if (look.Properties.Columns.Count > 0)
                {
                    look.Properties.Columns["CustomerId"].Visible = false;
                    look.Properties.Columns["CustomerCode"].Width = 50;
                    look.Properties.Columns["CustomerName"].Width = 150;
                }
            }
        }

        /// <summary>
        /// Loads the chosen customer into my_SpeedInvoiceDATA, which the insert's pricing reads. If
        /// the customer can no longer be found, the customer is cleared and the method returns
        /// without changing which controls are enabled.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                CustomerData myCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (myCustomerData == null)
                {
                    my_SpeedInvoiceDATA.CustomerId = 0;
                    my_SpeedInvoiceDATA.theCustomer = null;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                else
                {
                    my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                    my_SpeedInvoiceDATA.theCustomer = myCustomerData;

                }
                // A positive balance shows the debtor label, a negative one the creditor label,
                // and zero shows none. The box always shows the absolute amount, so -250 appears
                // as 250 with the creditor label.
                decimal thisCustomerMandeh = m_CustomerDA.RetMandehHesab(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (thisCustomerMandeh == 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "";
                }
                if (thisCustomerMandeh > 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                }
                if (thisCustomerMandeh < 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                }
                textEdit_CustomerMandeh.EditValue = Math.Abs(thisCustomerMandeh);
                textEdit_CustomerCode.EditValue = myCustomerData.CustomerCode;
                textEdit_Address.EditValue = myCustomerData.Address;
                textEdit_OfficeTel.EditValue = myCustomerData.OfficeTel;
                textEdit_OfficeMobile.EditValue = myCustomerData.OfficeMobile;
                // With a customer set, the grid, date and description become editable. Existing
                // rows are then repriced for the new customer.
                gridControl1.Enabled = true;
                dateEdit_InvoiceDate.Enabled = true;
                buttonEdit_InvoiceDescription.Enabled = true;
                RefreshInvoiceItemPriceByChangeCustomer();
                // When an auto-save record exists for this invoice, its stored customer is kept in
                // step.
                if (InvoiceAutoSaveId > 0)
                {
                    m_InvoiceAutoSaveDA.UpdateCustomerId(InvoiceAutoSaveId, Convert.ToInt32(lookUpEdit_Customer.EditValue));
                }
            }
            else
            {
                // Clearing the customer disables the grid, date and description, so no items can
                // be added without a customer.
                my_SpeedInvoiceDATA.theCustomer = null;
                my_SpeedInvoiceDATA.CustomerId = 0;
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;

            }
        }

        /// <summary>
        /// Runs after the form has closed. The shown steps stop the timer and detach the print
        /// handlers whatever happens next.
        /// </summary>
        private void InvoiceDForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped and the static page-painting handlers of the prints are
            // released first, even when the layout is not saved.
            ParsianTimer.Enabled = false;
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting_Label;
            // When _RestoreFormClick is set, none of the layouts are saved.
            if (_RestoreFormClick == true)
            {
                return;
            }
            // The layouts are saved in order, and the first failure shows its message and skips
            // the remaining saves.
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                barManager1.SaveLayoutToXml(myBarLayout);
                dockManager1.SaveLayoutToXml(myDockLayout);
                layoutControl_Mali.SaveLayoutToXml(myMaliLayoutControl);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // The window's place and size are written with CreateToXML in the order X, Y,
                // height, width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                // The product menu panel's visibility is stored for this host only when the host
                // uses the menu in this invoice.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == true)
                {
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility", dockPanel_ProductMenu.Visibility.ToString());
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            // The customer selection dialog opens only while the customer lookup is enabled.
            if (lookUpEdit_Customer.Enabled == true)
            {
                CustomerButtonClick("FullName", "");
            }
        }

        #endregion
    }
}
