/*
 * Toolbar handlers for the invoice grid `gridView1` are gathered here. Some act on the focused
 * row's product-in-storage record: one opens a definition form, one opens a kardex report, one
 * recalculates the stored average purchase price and one clears the row's description. Others
 * apply one value to every data row, or reduce every row's `Few` by a percentage. Each bulk
 * handler runs the same steps: a sort/group guard, a value prompt, a confirmation, then a loop
 * over all data rows that calls the shared `Call*Changed` helpers. The handlers share the form's
 * data-access fields (`m_ProductDA`, `m_Product_AnbarDA`, `m_InvoiceDA` and others) and the
 * permission flags on `HomePageForm.CurrentUser_Data`.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only users with the `OtherAnbar` flag or supervisors go on; anyone else gets an
            // immediate return with no message.
            if (!HomePageForm.CurrentUser_Data.OtherAnbar && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            // Cells are read by field name; `Convert.ToString` turns a null cell into "", so a row
            // with no `AnbarId` or `ProductId` is ignored by the check below.
            object AnbarId_obj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId_obj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(AnbarId_obj) != "" && Convert.ToString(ProductId_obj) != "")
            {
                int AnbarId = Convert.ToInt32(AnbarId_obj);
                int ProductId = Convert.ToInt32(ProductId_obj);
                // The record is loaded again from the database instead of trusting the grid
                // values. A null result is reported to the user as the product having been deleted
                // by someone else.
                Product_AnbarDATA mypro_anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                if (mypro_anbar != null)
                {
                    // A product whose `Model` equals this marker string does not open the form; a
                    // notice is shown instead.
                    if (mypro_anbar.TheProduct.Model != "#*Not_Article*#")
                    {
                        var frm = new ProductInOtherAnbarForm(mypro_anbar);
                        // The form is shown modally, so this handler waits until it is closed.
                        frm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }

        /// <summary>
        /// Runs the calculator helper below; nothing in the invoice is read or changed.
        /// </summary>
        private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            myCalc();
        }

        /// <summary>
        /// Starts calc.exe from the Windows system directory. Any exception, for example when the
        /// file is missing, is swallowed, so a failed start gives no feedback.
        /// </summary>
        void myCalc()
        {
            try
            {
                Process.Start(Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Asks the user to confirm, then recalculates and stores the average purchase price of the
        /// focused row's product through `ChangeAveForOneProduct`.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            int myRow = gridView1.FocusedRowHandle;
            // `int.MinValue` and one other fixed handle value are rejected outright; `IsDataRow`
            // then excludes group rows and other non-data handles.
            if (myRow != int.MinValue && myRow != -2147483646 && gridView1.IsDataRow(myRow))
            {
                object AnbarId_obj = gridView1.GetRowCellValue(myRow, gridView1.Columns["AnbarId"]);
                object ProductId_obj = gridView1.GetRowCellValue(myRow, gridView1.Columns["ProductId"]);
                // Only null is checked here; both values are passed to `Convert.ToInt32` below.
                if (AnbarId_obj != null && ProductId_obj != null)
                {
                    int AnbarId = Convert.ToInt32(AnbarId_obj);
                    int ProductId = Convert.ToInt32(ProductId_obj);

                    // The recalculation takes its storage and product ids from this loaded record,
                    // not from the grid cells read above.
                    ProductData pro = m_ProductDA.GetByIdByDapper(ProductId);
                    if (pro != null)
                    {
                        // The confirmation shows the product name and the current
                        // `AvePurchasePrice`, formatted by `m_CommonDA.FixedMyNumber`. Only Yes
                        // continues.
                        DialogResult d = XtraMessageBox.Show("کاربر گرامی : \n\n " +
                           "آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟" +
                           "\n" + "کالای انتخابی شما = " + pro.ProductName + " " +
                           "\n" + "  قیمت میانگین فعلی = " +
                                                            m_CommonDA.FixedMyNumber(pro.AvePurchasePrice.ToString())
                                    , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (d == DialogResult.Yes)
                        {
                            // The success message is shown after the update call returns, whatever
                            // that call did.
                            ChangeAveForOneProduct(pro);
                            XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        /// <summary>
        /// Computes a weighted average purchase price and writes it through
        /// `UpdateAvePurchasePrice`. It starts from opening stock (`FirstExist` valued at
        /// `FirstPurchasePrice`). Invoice rows of type "K" add their value and quantity, and every
        /// other type subtracts them. The stored result is |total value| / |quantity|. When there
        /// are no invoice rows, the price is written only if both production queries are also
        /// empty; otherwise nothing is updated.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            Product_AnbarDATA mypro_anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId);
            decimal ExistProcudt = mypro_anbar.FirstExist;

            // Opening value, for example `FirstExist` 10 at `FirstPurchasePrice` 300 gives 3,000.
            decimal totalValue = _Mypro.FirstPurchasePrice * ExistProcudt;

            DataSet tempDataSet = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // No invoice history for this storage and product: the average can only come from the
            // opening stock.
            if (tempDataSet.Tables["Invoice"].Rows.Count == 0)
            {
                // With zero opening stock, quantity becomes 1 and value 0, so the division yields
                // 0 instead of throwing `DivideByZeroException`.
                if (ExistProcudt == 0)
                {
                    ExistProcudt = 1;
                    totalValue = 0;
                }
                // The two `Invoice_Tolid` queries are used only as a gate. If either returns rows,
                // this method leaves the stored average untouched.
                DataSet ds1 = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);

                DataSet ds2 = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);

                if (ds1.Tables["Invoice_Tolid"].Rows.Count == 0 && ds2.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    // With nonzero opening stock this stores exactly `FirstPurchasePrice`, for
                    // example 3,000 / 10 = 300.
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, totalValue / (ExistProcudt));
                }
            }
            else
            {

                // Each invoice row is folded into the running `totalValue` and `ExistProcudt`,
                // which start from the opening stock.
                for (int i = 0; i < tempDataSet.Tables["Invoice"].Rows.Count; i++)
                {
                    // calculate base on UOM
                    decimal _TotalValue = 0;
                    decimal _ExistProductForPrice = 0;
                    decimal _ConvertionFactor = 1;

                    // Looks up the unit-of-measure conversion for the row's product and unit.
                    Pro_UOMDATA mypro = m_Pro_UOMDA.GetByProductId_UOMId(
                        Convert.ToInt32(tempDataSet.Tables["Invoice"].Rows[i]["ProductId"]),
                        Convert.ToInt32(tempDataSet.Tables["Invoice"].Rows[i]["UOMId"]));
                    // A `Pro_UOMId` of 0 means no conversion record was found, so the row value is
                    // not scaled.
                    if (mypro.Pro_UOMId == 0)
                        _ConvertionFactor = 1;
                    else
                        _ConvertionFactor = mypro.ConvertionFactor;

                    // Row value = (Few × price − DiscountValue) / factor, the same as Few × (price
                    // − DiscountValue / Few) / factor. For example, Few 4, price 500,
                    // DiscountValue 200, factor 2 gives (2,000 − 200) / 2 = 900.
                    _TotalValue =
                        (Convert.ToDecimal(tempDataSet.Tables["Invoice"].Rows[i]["Few"])
                       * Convert.ToDecimal(tempDataSet.Tables["Invoice"].Rows[i]["price"])
                       - Convert.ToDecimal(tempDataSet.Tables["Invoice"].Rows[i]["DiscountValue"]))
                      / _ConvertionFactor;
                    // The quantity added or subtracted is the row's `Few` as stored; only the
                    // value was divided by the factor.
                    _ExistProductForPrice = Convert.ToDecimal(tempDataSet.Tables["Invoice"].Rows[i]["Few"]);

                    // Trace: opening 10 units worth 3,000. A "K" row with `Few` 5 and value 2,000
                    // gives 5,000 / 15. A later row of another type with `Few` 3 and value 900
                    // gives 4,100 / 12.
                    if (tempDataSet.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        totalValue = totalValue + _TotalValue;
                        ExistProcudt = ExistProcudt + _ExistProductForPrice;
                    }
                    else
                    {
                        totalValue = totalValue - _TotalValue;
                        ExistProcudt = ExistProcudt - _ExistProductForPrice;

                    }
                }

                // Net quantity can cancel to zero after the additions and subtractions. The
                // average is then forced to 0, which also avoids dividing by zero.
                if (ExistProcudt == 0)
                {
                    ExistProcudt = 1;
                    totalValue = 0;
                }

                // The absolute values keep the stored average positive when net stock and value
                // are both negative; for example −600 / −2 gives 300.
                totalValue = Math.Abs(totalValue);
                ExistProcudt = Math.Abs(ExistProcudt);

                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, totalValue / (ExistProcudt));
            }
            tempDataSet = null;
        }

        /// <summary>
        /// Opens the kardex preview for the focused row's product-in-storage record. Only users
        /// with `ShowProductKardex` or supervisors get past the first check, and others return
        /// silently.
        /// </summary>
        private void barButtonItem_Kardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            int myRow = gridView1.FocusedRowHandle;
            // The same row-handle filter as in the average-price handler.
            if (myRow != int.MinValue && myRow != -2147483646 && gridView1.IsDataRow(myRow))
            {
                object AnbarId_obj = gridView1.GetRowCellValue(myRow, gridView1.Columns["AnbarId"]);
                object ProductId_obj = gridView1.GetRowCellValue(myRow, gridView1.Columns["ProductId"]);
                // Empty or null `AnbarId` and `ProductId` cells leave the handler without a
                // message.
                if (Convert.ToString(AnbarId_obj) != "" && Convert.ToString(ProductId_obj) != "")
                {
                    int AnbarId = Convert.ToInt32(AnbarId_obj);
                    int ProductId = Convert.ToInt32(ProductId_obj);
                    Product_AnbarDATA mypro_anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                    if (mypro_anbar != null)
                    {
                        // The report gets the freshly loaded record and `false` as its second
                        // argument, and is shown modally.
                        var frm = new ProductKardex_PreviewReport(mypro_anbar, false);
                        frm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                }
            }
        }

        /// <summary>
        /// Clears the focused row's `Description` cell, with no confirmation. It only does so when
        /// both `AnbarId` and `ProductId` are non-empty, which keeps blank rows unchanged.
        /// </summary>
        private void barButtonItem_DelRowComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            object AnbarId_obj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object ProductId_obj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(AnbarId_obj) != "" && Convert.ToString(ProductId_obj) != "")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Description", "");
            }
        }

        /// <summary>
        /// Sets `Few` on every data row to one entered value. The guard below only lets it run on a
        /// grid with no sorting and no grouping.
        /// </summary>
        private void barButtonItem_FewColChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView GridView1 = gridView1;
            // Focus goes back to the grid before any dialog is shown.
            GridView1.GridControl.Focus();
            // Because of `&&`, the question appears only when the grid is sorted. Answering No
            // falls into the else branch, which can ask about grouping, but the sorted-columns
            // check further down still returns.
            if (GridView1.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                "آیا مرتب سازی لغو گردد ؟" +
                "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // After clearing, the handler returns, so the user has to click the button again
                // to reach the value prompt.
                GridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else
            {
                // The same pattern for grouping, reached when the grid is not sorted or the user
                // declined to clear sorting.
                if (GridView1.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                    "آیا گروه بندی لغو گردد ؟" +
                    "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    GridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
                else if (GridView1.SortedColumns.Count > 0)
                {
                    return;
                }
                else if (GridView1.GroupedColumns.Count > 0)
                {
                    return;
                }
            }

            // The entered number is read from `frm.myValue` after OK; Cancel ends the handler.
            GetFloatValueForm frm = new GetFloatValueForm("تعداد : ", "");
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DialogResult d =
                          XtraMessageBox.Show(this, "کاربر گرامی : " + "\n"
                                            + "\n" + "آیا از تغییر مقدار ستون " + "تعداد فاکتور" + " مطمئن هستید ؟", "اخطار",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (d == DialogResult.Yes)
                {
                    decimal myValue = frm.myValue;
                    GridView1.GridControl.Focus();
                    // Filters are cleared so that, with sorting and grouping already off, row
                    // handles 0 to `DataRowCount` − 1 reach every data row and not only the
                    // visible ones.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // `Few` is not written here directly; `CallFewChanged` receives the row
                        // handle and the new value.
                        CallFewChanged(i, myValue);
                    }
                    // Runs once after all rows are updated.
                    SelectActiveRowAndColumn();
                }
            }
        }

        /// <summary>
        /// Sets `Price` on every data row, using the same sort/group guard, prompt and confirmation
        /// as the `Few` handler.
        /// </summary>
        private void barButtonItem_PriceValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView GridView1 = gridView1;
            GridView1.GridControl.Focus();
            if (GridView1.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                "آیا مرتب سازی لغو گردد ؟" +
                "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                GridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else
            {
                if (GridView1.GroupedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                    "آیا گروه بندی لغو گردد ؟" +
                    "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    GridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
                else if (GridView1.SortedColumns.Count > 0)
                {
                    return;
                }
                else if (GridView1.GroupedColumns.Count > 0)
                {
                    return;
                }
            }

            GetFloatValueForm frm = new GetFloatValueForm("قیمت : ", "");
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DialogResult d =
                          XtraMessageBox.Show(this, "کاربر گرامی : " + "\n"
                                            + "\n" + "آیا از تغییر مقدار ستون " + "قیمت فاکتور" + " مطمئن هستید ؟", "اخطار",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (d == DialogResult.Yes)
                {
                    decimal myValue = frm.myValue;
                    GridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The cell is written first, then `CallPriceChanged` runs for the same
                        // row.
                        gridView1.SetRowCellValue(i, "Price", myValue);
                        CallPriceChanged(i, myValue);
                    }
                    SelectActiveRowAndColumn();
                }
            }
        }

        /// <summary>
        /// Sets `DiscountPercent` on every data row. The prompt form receives "DiscountPercent" as
        /// its second argument, which the `Few` and `Price` prompts leave empty.
        /// </summary>
        private void barButtonItem_TakhfifPercentChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView GridView1 = gridView1;
            GridView1.GridControl.Focus();
            if (GridView1.SortedColumns.Count > 0 &&
               XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
               "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
               "آیا مرتب سازی لغو گردد ؟" +
               "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                GridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else
            {
                if (GridView1.GroupedColumns.Count > 0 &&
                     XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                     "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                     "آیا گروه بندی لغو گردد ؟" +
                     "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    GridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
                else if (GridView1.SortedColumns.Count > 0)
                {
                    return;
                }
                else if (GridView1.GroupedColumns.Count > 0)
                {
                    return;
                }
            }

            GetFloatValueForm frm = new GetFloatValueForm("درصد تخفیف : ", "DiscountPercent");
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DialogResult d =
                          XtraMessageBox.Show(this, "کاربر گرامی : " + "\n"
                                            + "\n" + "آیا از تغییر مقدار ستون " + "درصد تخفیف فاکتور" + " مطمئن هستید ؟", "اخطار",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (d == DialogResult.Yes)
                {
                    decimal myValue = frm.myValue;
                    GridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The cell is written first, then `CallDiscountPercentChanged` runs for
                        // the row.
                        gridView1.SetRowCellValue(i, "DiscountPercent", myValue);
                        CallDiscountPercentChanged(i, myValue);
                    }
                    SelectActiveRowAndColumn();
                }
            }
        }

        /// <summary>
        /// Sets `DiscountValue` on every data row. Unlike the other bulk handlers, it reads the
        /// amount through `GetDecimalValueForm`.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView GridView1 = gridView1;
            GridView1.GridControl.Focus();
            if (GridView1.SortedColumns.Count > 0 &&
                  XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                  "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                  "آیا مرتب سازی لغو گردد ؟" +
                  "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                GridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else
            {
                if (GridView1.GroupedColumns.Count > 0 &&
                    XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                    "آیا گروه بندی لغو گردد ؟" +
                    "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    GridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
                else if (GridView1.SortedColumns.Count > 0)
                {
                    return;
                }
                else if (GridView1.GroupedColumns.Count > 0)
                {
                    return;
                }
            }

            GetDecimalValueForm frm = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DialogResult d =
                          XtraMessageBox.Show(this, "کاربر گرامی : " + "\n"
                                            + "\n" + "آیا از تغییر مقدار ستون " + "مبلغ تخفیف فاکتور" + " مطمئن هستید ؟", "اخطار",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (d == DialogResult.Yes)
                {
                    decimal myValue = frm.myValue;
                    GridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The cell is written first, then `CallDiscountValueChanged` runs for the
                        // row.
                        gridView1.SetRowCellValue(i, "DiscountValue", myValue);
                        CallDiscountValueChanged(i, myValue);
                    }
                    SelectActiveRowAndColumn();

                }
            }
        }

        /// <summary>
        /// Reduces every row's `Few` by an entered percentage. Whole-unit products are truncated to
        /// a whole number; weighed products keep decimals unless their `tarazoeeMonazzam` value is
        /// 1.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView GridView1 = gridView1;
            GridView1.GridControl.Focus();
            if (GridView1.SortedColumns.Count > 0 &&
                XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                    "آیا مرتب سازی لغو گردد ؟" +
                    "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                GridView1.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else
            {
                if (GridView1.GroupedColumns.Count > 0 &&
                    XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                    "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                    "آیا گروه بندی لغو گردد ؟" +
                    "", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    GridView1.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
                else if (GridView1.SortedColumns.Count > 0)
                {
                    return;
                }
                else if (GridView1.GroupedColumns.Count > 0)
                {
                    return;
                }
            }

            GetFloatValueForm frm = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DialogResult d =
                          XtraMessageBox.Show(this, "کاربر گرامی : " + "\n"
                                            + "\n" + "آیا از کاهش درصدی " + "تعداد" + " اقلام فاکتور مطمئن هستید ؟", "اخطار",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (d == DialogResult.Yes)
                {
                    decimal myValue = frm.myValue;
                    GridView1.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // Each row is focused and selected in turn because the values below are
                        // read with `GetFocusedRowCellValue`.
                        GridView1.FocusedRowHandle = i;
                        GridView1.SelectRow(i);
                        int ProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        decimal oldFewValue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));

                        bool isTarazoee = false;
                        int tarazoeeMonazzam = 0;
                        // The product's `isTarazoee` and `tarazoeeMonazzam` values come back
                        // through out parameters and decide whether fractions survive.
                        m_ProductDA.GetTarazoeeWeightUnitById(ProductId, out isTarazoee, out tarazoeeMonazzam);

                        // Example: `Few` 7 with 10 entered gives 7 − 0.7 = 6.3. For a non-tarazoee
                        // product, or one with `tarazoeeMonazzam` 1, the `long` cast truncates
                        // this to 6.
                        decimal NewFewValue = oldFewValue - ((oldFewValue * myValue) / 100);
                        if (isTarazoee == false ||
                            ((isTarazoee == true) && tarazoeeMonazzam == 1))
                            NewFewValue = (long)NewFewValue;

                        // The reduced quantity goes through the same `CallFewChanged` path as the
                        // plain `Few` change.
                        CallFewChanged(i, NewFewValue);
                    }
                    SelectActiveRowAndColumn();
                }
            }
        }
    }
}
