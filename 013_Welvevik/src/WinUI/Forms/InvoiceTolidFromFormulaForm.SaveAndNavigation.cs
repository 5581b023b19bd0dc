/*
 * Saves a production invoice built from a formula and lets the user reorder the rows of the
 * formula item grid. On confirm, the save handler fills `my_Invoice_TolidDATA` from the editors
 * and both grids. It then checks the date, stock, every item row and the finished price, shows an
 * accept dialog, and inserts or updates the invoice before optionally printing and closing. Two
 * price-inquiry buttons open a last-price report for the focused item's product, filtered by
 * invoice type. The three row-move handlers first require the grid to be unsorted and ungrouped.
 * Each then rebuilds the bound list in its new order and assigns it both to the invoice's formula
 * and to `gridView1`, so the two stay in step.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.PreviewReportResult;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTolidFromFormulaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Every validation failure returns before anything is written. The database is touched
        /// only after `InvoiceTolidAcceptForm` returns OK, so cancelling the dialog leaves the form
        /// open with nothing saved.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Only a new invoice copies store, product, unit and formula id from the loaded
            // formula. When editing, these header fields keep the values already on the loaded
            // invoice.
            if (NewMode)
            {
                my_Invoice_TolidDATA.AnbarId = my_TolidFormulaDATA.AnbarId;
                my_Invoice_TolidDATA.ProductId = my_TolidFormulaDATA.ProductId;
                my_Invoice_TolidDATA.TheProduct = m_ProductDA.GetByIdByDapper(my_TolidFormulaDATA.ProductId);
                my_Invoice_TolidDATA.ProductCode = my_TolidFormulaDATA.ProductCode;
                my_Invoice_TolidDATA.UOMId = my_TolidFormulaDATA.UOMId;
                my_Invoice_TolidDATA.TolidFormulaId = my_TolidFormulaDATA.TolidFormulaId;
            }

            // Time and date are recomputed on every save. The date editor's text is a Shamsi date
            // and is converted through `ShamsiToMiladi` before it is stored.
            my_Invoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();
            my_Invoice_TolidDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            my_Invoice_TolidDATA.InvoiceType = 'T';
            my_Invoice_TolidDATA.Comment = Convert.ToString(textEdit_Comment.EditValue);
            // The quantity text has every '/' replaced by '.' before conversion, so an entry of
            // 2/5 reaches `Convert.ToDecimal` as 2.5. The same conversion is repeated wherever the
            // produced quantity is read below.
            my_Invoice_TolidDATA.Few = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'));
            my_Invoice_TolidDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            // The cost list is cleared and rebuilt from every data row of `gridView_Hazineh`, so
            // pressing confirm again after a failed check does not duplicate entries. Each entry
            // takes the invoice's current `Invoice_TolidId`.
            my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();
            for (int i = 0; i < gridView_Hazineh.DataRowCount; i++)
            {
                Invoice_TolidHazinehSarfaslDATA my_Invoice_TolidHazinehSarfaslDATA = new Invoice_TolidHazinehSarfaslDATA();
                my_Invoice_TolidHazinehSarfaslDATA.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                my_Invoice_TolidHazinehSarfaslDATA.HazinehSarfaslId = Convert.ToInt32(gridView_Hazineh.GetRowCellValue(i, "HazinehSarfaslId"));
                my_Invoice_TolidHazinehSarfaslDATA.HazinehValue = Convert.ToDecimal(gridView_Hazineh.GetRowCellValue(i, "HazinehValue"));
                my_Invoice_TolidHazinehSarfaslDATA.TheSarfasl = m_SarfaslDA.GetByIdByDapper(my_Invoice_TolidHazinehSarfaslDATA.HazinehSarfaslId);
                my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Add(my_Invoice_TolidHazinehSarfaslDATA);
            }
            // `DateOfFirstDaemiSanad` returns a boundary date and also sets the flag through
            // `ref`. An invoice dated before that boundary is refused with a message. If the flag
            // comes back true, the save stops here without a message of its own.
            bool jadval_2_ta_ghateei_shodeh = false;
            if (my_Invoice_TolidDATA.InvoiceDate < (m_SanadDA.DateOfFirstDaemiSanad(ref jadval_2_ta_ghateei_shodeh)))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            if (jadval_2_ta_ghateei_shodeh)
            {
                return;
            }
            // `ControlMojodiKala` decides whether stock suffices. A false result stops the save
            // before any item row is read.
            if (!ControlMojodiKala())
            {
                XtraMessageBox.Show(this, "موجودی کالا به حد کافی نیست");
                return;
            }
            //########################################محتویات تولیدی############
            my_Invoice_TolidDATA.TheInvoice_TolidItem.Clear();
            // Column filters and the find-panel text are cleared first. `DataRowCount` and
            // `GetRow(i)` only cover rows that pass the filters, so without this step filtered-out
            // items would be left out of the invoice.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                Invoice_TolidItemDATA my_Invoice_TolidItemDATA = new Invoice_TolidItemDATA();

                TolidFormulaItemFromFormulaGrid_DapperDATA my_TolidFormulaItemFromGrid_DapperData = gridView1.GetRow(i) as TolidFormulaItemFromFormulaGrid_DapperDATA;
                // The message reports the row as i + 1, so row handle 0 appears to the user as row
                // 1. A rejected row aborts the whole save. Items already added stay in
                // `TheInvoice_TolidItem` until the next save clears the list.
                if (my_TolidFormulaItemFromGrid_DapperData.TotalPrice < 0
                    || my_TolidFormulaItemFromGrid_DapperData.Price < 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Both the formula quantity `Few` and the edited `NewFew` must be greater than
                // zero. A value of exactly 0 is rejected, just like a negative one.
                if (my_TolidFormulaItemFromGrid_DapperData.Few <= 0
                    || my_TolidFormulaItemFromGrid_DapperData.NewFew <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                my_Invoice_TolidItemDATA.AnbarId = my_TolidFormulaItemFromGrid_DapperData.AnbarId;
                // Store and product objects are loaded from the row's own store and product ids.
                my_Invoice_TolidItemDATA.TheAnbar = m_AnbarDA.GetByIdByDapper(my_TolidFormulaItemFromGrid_DapperData.AnbarId);
                my_Invoice_TolidItemDATA.ProductId = my_TolidFormulaItemFromGrid_DapperData.ProductId;
                my_Invoice_TolidItemDATA.TheProduct = m_ProductDA.GetByIdByDapper(my_TolidFormulaItemFromGrid_DapperData.ProductId);
                my_Invoice_TolidItemDATA.ProductCode = my_TolidFormulaItemFromGrid_DapperData.ProductCode;
                my_Invoice_TolidItemDATA.BaseUOMId = my_TolidFormulaItemFromGrid_DapperData.BaseUOMId;
                my_Invoice_TolidItemDATA.UOMId = my_TolidFormulaItemFromGrid_DapperData.UOMId;
                my_Invoice_TolidItemDATA.TheUOM = m_UOMDA.GetByIdByDapper(my_TolidFormulaItemFromGrid_DapperData.UOMId);
                my_Invoice_TolidItemDATA.FewInUOM = my_TolidFormulaItemFromGrid_DapperData.FewInUOM;
                // The saved item quantity comes from `NewFew`, not `Few`. The grid's `Price` is
                // stored as the item's `AvePurchasePrice`.
                my_Invoice_TolidItemDATA.Few = my_TolidFormulaItemFromGrid_DapperData.NewFew;
                my_Invoice_TolidItemDATA.AvePurchasePrice = my_TolidFormulaItemFromGrid_DapperData.Price;
                my_Invoice_TolidItemDATA.Description = my_TolidFormulaItemFromGrid_DapperData.Description;

                my_Invoice_TolidDATA.TheInvoice_TolidItem.Add(my_Invoice_TolidItemDATA);
            } //for

            #region محاسبه جمع قیمت اقلام فرمول قیمت تمام شده
            // Called only after the item list is complete and before `textEdit_TamamShodeh` is
            // read by the positive-price check below.
            MohasebehPriceTamamShodeh();
            #endregion

            #region محتویات فاکتور ها
            // Nested formulas are built only for a new invoice. When editing, the existing list is
            // kept and only each entry's `FewMasrafi` is refreshed just before `Update`.
            if (NewMode)
            {
                my_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Clear();

                TolidFormulInFormulaDA my_TolidFormulInFormulaDA = new TolidFormulInFormulaDA();
                // For each nested formula of this formula, the produced quantity becomes
                // `FewMasrafi` and the unit comes from that product's record. Its items are copied
                // from the 'T' formula found by `GetByProductId`.
                IList<TolidFormulInFormulaDATA> TolidFormulInFormulaList = my_TolidFormulInFormulaDA.FillTolidFormulInFormulaList(my_TolidFormulaDATA.TolidFormulaId);
                for (int i = 0; i < TolidFormulInFormulaList.Count; i++)
                {
                    Invoice_TolidInnerFormulDATA my_Invoice_TolidInnerFormulDATA = new Invoice_TolidInnerFormulDATA();
                    my_Invoice_TolidInnerFormulDATA.Invoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                    my_Invoice_TolidInnerFormulDATA.AnbarId = TolidFormulInFormulaList[i].AnbarId;
                    my_Invoice_TolidInnerFormulDATA.ProductId = TolidFormulInFormulaList[i].ProductId;
                    my_Invoice_TolidInnerFormulDATA.FewMasrafi = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')); //مجموع تولید

                    ProductData MyProductData = m_ProductDA.GetByIdByDapper(my_Invoice_TolidInnerFormulDATA.ProductId); // محصول تولید شده را می گیرد
                    my_Invoice_TolidInnerFormulDATA.UOMId = MyProductData.UOMId;

                    TolidFormulaDATA MyTolidFormulaDATA = m_TolidFormulaDA.GetByProductId(my_Invoice_TolidInnerFormulDATA.ProductId, 'T');

                    //############################اقلام فرمول داخلی
                    for (int j = 0; j < MyTolidFormulaDATA.TheTolidFormulaItem.Count; j++)
                    {
                        Invoice_TolidInnerFormulItemDATA my_Invoice_TolidInnerFormulItemDATA = new Invoice_TolidInnerFormulItemDATA();
                        my_Invoice_TolidInnerFormulItemDATA.AnbarId = MyTolidFormulaDATA.TheTolidFormulaItem[j].AnbarId;
                        my_Invoice_TolidInnerFormulItemDATA.ProductId = MyTolidFormulaDATA.TheTolidFormulaItem[j].ProductId;
                        my_Invoice_TolidInnerFormulItemDATA.ProductCode = MyTolidFormulaDATA.TheTolidFormulaItem[j].ProductCode;
                        my_Invoice_TolidInnerFormulItemDATA.BaseUOMId = MyTolidFormulaDATA.TheTolidFormulaItem[j].BaseUOMId;
                        my_Invoice_TolidInnerFormulItemDATA.UOMId = MyTolidFormulaDATA.TheTolidFormulaItem[j].UOMId;
                        my_Invoice_TolidInnerFormulItemDATA.FewInUOM = MyTolidFormulaDATA.TheTolidFormulaItem[j].FewInUOM;
                        my_Invoice_TolidInnerFormulItemDATA.Few = MyTolidFormulaDATA.TheTolidFormulaItem[j].Few;
                        // The unit cost copied here is the component product's average purchase
                        // price as loaded at save time, not a price taken from the grid.
                        my_Invoice_TolidInnerFormulItemDATA.AvePurchasePrice = MyTolidFormulaDATA.TheTolidFormulaItem[j].TheProduct.AvePurchasePrice;
                        my_Invoice_TolidInnerFormulItemDATA.Description = MyTolidFormulaDATA.TheTolidFormulaItem[j].Description;

                        my_Invoice_TolidInnerFormulDATA.TheInvoice_TolidInnerFormulItem.Add(my_Invoice_TolidInnerFormulItemDATA);
                    }

                    my_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Add(my_Invoice_TolidInnerFormulDATA);
                }
            }
            #endregion

            // This check runs after the item and nested-formula lists have been rebuilt. Those
            // lists are therefore already refreshed on the invoice object even when the save is
            // refused here.
            if ((Convert.ToDecimal(textEdit_TamamShodeh.EditValue)) <= 0)
            {
                XtraMessageBox.Show(this, "قیمت تمام شده محصول مثبت نمی باشد ، لطفا بررسی فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            my_Invoice_TolidDATA.Price = Convert.ToDecimal(textEdit_TamamShodeh.EditValue);

            // A new invoice takes its number from `MaxInvoiceTolidNumber` for type 'T', while an
            // edited one keeps its stored number. The number is shown in the accept dialog but is
            // assigned to the invoice only after OK.
            int InvoiceNumber = 0;
            if (NewMode)
            {
                InvoiceNumber = m_Invoice_TolidDA.MaxInvoiceTolidNumber('T');
            }
            else
            {
                InvoiceNumber = my_Invoice_TolidDATA.InvoiceNumber;
            }

            InvoiceTolidAcceptForm my_form = new InvoiceTolidAcceptForm(lookUpEdit_Product.Text, Convert.ToDecimal(textEdit_TamamShodeh.EditValue), Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')), InvoiceNumber);
            if (my_form.ShowDialog() == DialogResult.OK)
            {
                my_Invoice_TolidDATA.InvoiceNumber = InvoiceNumber;

                // `Gozaresh` starts as the current id. For a new invoice it is replaced by the
                // value `Insert` returns. Only a positive value leads to the post-save steps:
                // printing, stock refresh and reset.
                int Gozaresh = my_Invoice_TolidDATA.Invoice_TolidId;
                if (NewMode)
                {
                    Gozaresh = m_Invoice_TolidDA.Insert(my_Invoice_TolidDATA, false);
                }
                else
                {
                    // The produced quantity may have been changed since the invoice was loaded, so
                    // each kept nested formula gets the current value before updating.
                    for (int i = 0; i < my_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                    {
                        my_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'));
                    }

                    int Row_Effected;
                    m_Invoice_TolidDA.Update(my_Invoice_TolidDATA, out Row_Effected);

                    // A nonzero `Row_Effected` from `Update` is reported as the invoice having
                    // been changed by another user. The handler then returns without closing the
                    // form.
                    if (Row_Effected != 0)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }
                }
                if (Gozaresh > 0)
                {
                    my_Invoice_TolidDATA.Invoice_TolidId = Gozaresh;

                    // A print failure is caught and shown, so it does not stop the stock refresh
                    // or the `Close` that follow. By this point the invoice has already been
                    // written.
                    try
                    {
                        if (checkEdit_PrintInvoice.Checked)
                        {
                            PrintMyInvoiceTolid_T_FromFormul(Gozaresh);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }


                    // The stock of the selected product in the invoice's store is re-read after
                    // saving and shown through `FixedMyNumber_Dot`.
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Invoice_TolidDATA.AnbarId, Convert.ToInt32(lookUpEdit_Product.EditValue));
                    textEdit_Exist.EditValue = m_CommonDA.FixedMyNumber_Dot(ProAnbarData_Current.Exist.ToString(CultureInfo.InvariantCulture));

                    // A new invoice's object is replaced with an empty one and the quantity editor
                    // is reset to 1.
                    if (NewMode)
                    {
                        my_Invoice_TolidDATA = new Invoice_TolidDATA();
                        textEdit_TedadTolidi.EditValue = 1;
                    }
                }

                // Reached after OK on every path except an update conflict, whether or not
                // `Gozaresh` was positive.
                Close();
            }
        }

        /// <summary>
        /// Opens the last sale prices of the focused item's product. Invalid handles, the
        /// auto-filter row and non-data rows such as group rows are ignored, so nothing opens
        /// without a real data row focused.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView VSC_GridView = gridView1;
            int Selected_RowHandle = VSC_GridView.FocusedRowHandle;
            // Check whether any row is selected.
            if ((Selected_RowHandle != GridControl.InvalidRowHandle) && (Selected_RowHandle != GridControl.AutoFilterRowHandle) && VSC_GridView.IsDataRow(Selected_RowHandle))
            {
                TolidFormulaItemFromFormulaGrid_DapperDATA theselecteditem2 = VSC_GridView.GetRow(VSC_GridView.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;

                string ProductNAME = m_ProductDA.GetProductNameById(theselecteditem2.ProductId);

                // The WHERE fragment limits invoice items to this product id and to invoice types
                // 'F' or 'R'. It is passed whole, leading space included, to the report form.
                string WhereString = " Where (dbo.InvoiceItem.ProductId = " + theselecteditem2.ProductId +
                                 ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";

                LastProductPrice_PreviewResultForm showform = new LastProductPrice_PreviewResultForm("فروش", ProductNAME, WhereString);
                showform.ShowDialog();

            }
        }

        /// <summary>
        /// Same as the sale inquiry, but the report is titled as purchases and filtered to invoice
        /// type 'K'.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView VSC_GridView = gridView1;
            int Selected_RowHandle = VSC_GridView.FocusedRowHandle;
            // Check whether any row is selected.
            if ((Selected_RowHandle != GridControl.InvalidRowHandle) && (Selected_RowHandle != GridControl.AutoFilterRowHandle) && VSC_GridView.IsDataRow(Selected_RowHandle))
            {
                TolidFormulaItemFromFormulaGrid_DapperDATA theselecteditem2 = VSC_GridView.GetRow(VSC_GridView.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;

                string ProductNAME = m_ProductDA.GetProductNameById(theselecteditem2.ProductId);

                string WhereString = " Where (dbo.InvoiceItem.ProductId = " + theselecteditem2.ProductId +
                                 ") AND (dbo.Invoice.InvoiceType = 'K')";

                LastProductPrice_PreviewResultForm showform = new LastProductPrice_PreviewResultForm("خرید", ProductNAME, WhereString);
                showform.ShowDialog();

            }
        }

        /// <summary>
        /// Moves the focused row to the top. If the grid is sorted, the user is asked to clear
        /// sorting; on Yes the sort is cleared and the handler returns, so the move needs a second
        /// click. Grouping is handled the same way.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView Views = gridView1;
            Views.GridControl.Focus();

            if (Views.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    Views.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (Views.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    Views.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // Re-checked because answering No to either prompt leaves the sort or grouping in
            // place. Reordering the bound list would not show while the view still sorts or groups
            // it.
            if (Views.SortedColumns.Count > 0)
            {
                return;
            }
            if (Views.GroupedColumns.Count > 0)
            {
                return;
            }

            // `curIndex` is the position in the bound list, not the row handle. A value of 0 means
            // the row is already first, and a negative value means no data row is focused; both
            // stop the move.
            int curIndex = Views.GetDataSourceRowIndex(Views.FocusedRowHandle);
            if (curIndex <= 0)
            {//در صورتي که کاربر بالاترين رديف را انتخاب کرده بود
                return;
            }

            // The grid's `DataSource` must be an enumerable of
            // `TolidFormulaItemFromFormulaGrid_DapperDATA`. `ToList` makes a new list, so the
            // reordering below does not alter the old bound collection.
            List<TolidFormulaItemFromFormulaGrid_DapperDATA> data_curDataSource = (Views.GridControl.DataSource as IEnumerable<TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList();

            TolidFormulaItemFromFormulaGrid_DapperDATA dataItem = Views.GetRow(Views.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;
            // Remove, then insert at the front. With A,B,C and C focused at index 2, the result is
            // C,A,B.
            data_curDataSource.RemoveAt(curIndex);
            data_curDataSource.Insert(0, dataItem);

            // The new list is written both to the invoice's formula and to the grid, so later
            // saves and moves see the same order. `ForceInitialize` applies the new binding before
            // focus is set to row 0.
            my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = data_curDataSource;

            Views.GridControl.DataSource = data_curDataSource;
            Views.GridControl.ForceInitialize();

            Views.FocusedRowHandle = 0;
            Views.SelectRow(Views.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused row to the bottom, with the same sort and grouping guard as the move
        /// to top.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView Views = gridView1;
            Views.GridControl.Focus();

            if (Views.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    Views.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (Views.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    Views.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (Views.SortedColumns.Count > 0)
            {
                return;
            }
            if (Views.GroupedColumns.Count > 0)
            {
                return;
            }

            int curIndex = Views.GetDataSourceRowIndex(Views.FocusedRowHandle);
            if (curIndex < 0)
            {
                return;
            }
            // When `curIndex` + 1 reaches `DataRowCount`, the row is already last and nothing
            // changes.
            if (curIndex + 1 >= Views.DataRowCount)
            {
                return;
            }

            List<TolidFormulaItemFromFormulaGrid_DapperDATA> curDataSource = (Views.GridControl.DataSource as IEnumerable<TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList();

            TolidFormulaItemFromFormulaGrid_DapperDATA dataItem = Views.GetRow(Views.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;

            // Insert happens before removal, so positions below `curIndex` are unaffected. With
            // A,B,C and A focused at index 0, inserting at 3 gives A,B,C,A, and `RemoveAt(0)` then
            // leaves B,C,A.
            curDataSource.Insert(Views.DataRowCount, dataItem);
            curDataSource.RemoveAt(curIndex);

            my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = curDataSource;

            Views.GridControl.DataSource = curDataSource;
            Views.GridControl.ForceInitialize();

            // After the move the item sits at the last position, `DataRowCount` - 1, so that row
            // is focused and selected.
            Views.FocusedRowHandle = Views.DataRowCount - 1;
            Views.SelectRow(Views.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused row to a 1-based row number typed by the user, with the same sort and
        /// grouping guard. The entered value is cast to int, which drops any fraction, so 2.7 means
        /// row 2.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView Views = gridView1;
            Views.GridControl.Focus();

            if (Views.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    Views.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (Views.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    Views.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (Views.SortedColumns.Count > 0)
            {
                return;
            }
            if (Views.GroupedColumns.Count > 0)
            {
                return;
            }

            int curIndex = Views.GetDataSourceRowIndex(Views.FocusedRowHandle);
            if (curIndex < 0)
            {//در صورتي که هيچ رديفي انتخاب نشده بود
                return;
            }

            Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm my_GetNumberForm = new Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (my_GetNumberForm.ShowDialog() == DialogResult.OK)
            {
                // Rejected targets are row 0 or below, a row above `DataRowCount`, and the row's
                // own position. The last case applies when the target minus 1 equals `curIndex`.
                if ((int)my_GetNumberForm.myValue <= 0)
                {//در صورتي که کاربر رديف صفر را انتخاب کرده باشد
                    return;
                }
                if ((int)my_GetNumberForm.myValue > Views.DataRowCount)
                {//در صورتي که کاربر رديف بزرگتر از تعداد ردیف گرید را انتخاب کرده باشد
                    return;
                }

                if (curIndex == (int)my_GetNumberForm.myValue - 1)
                {//كاربر نشاني سطر کنوني را انتخاب کرده است
                    return;
                }

                List<TolidFormulaItemFromFormulaGrid_DapperDATA> curDataSource = (Views.GridControl.DataSource as IEnumerable<TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList();
                TolidFormulaItemFromFormulaGrid_DapperDATA dataItem = Views.GetRow(Views.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;

                // Moving down inserts at the target, one past the final index, and then removes
                // the old slot. For example, with A,B,C,D and B moved to row 3: insert at 3 gives
                // A,B,C,B,D, then `RemoveAt(1)` gives A,C,B,D.
                if (curIndex < (int)my_GetNumberForm.myValue - 1)
                {
                    curDataSource.Insert((int)my_GetNumberForm.myValue, dataItem);
                    curDataSource.RemoveAt(curIndex);
                }
                else
                {
                    // Moving up inserts first, which shifts the old copy one place right, so it is
                    // removed at `curIndex` + 1. For example, D at index 3 moved to row 1: insert
                    // at 0 gives D,A,B,C,D, then `RemoveAt(4)` gives D,A,B,C.
                    curDataSource.Insert((int)my_GetNumberForm.myValue - 1, dataItem);
                    curDataSource.RemoveAt(curIndex + 1);
                }

                my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = curDataSource;

                Views.GridControl.DataSource = curDataSource;
                Views.GridControl.ForceInitialize();

                // The moved item now sits at index target − 1, so that handle is focused and
                // selected.
                Views.FocusedRowHandle = (int)my_GetNumberForm.myValue - 1;
                Views.SelectRow(Views.FocusedRowHandle);
            }
        }
    }
}
