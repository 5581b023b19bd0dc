/*
 * Saves an invoice of type 'J' built from a production formula, and lets the user reorder the
 * formula's item rows in gridView1. The confirm handler checks the product, the quantity and the
 * invoice date, and copies every grid row into invoice items. It then asks for confirmation and
 * inserts or updates through m_Invoice_TolidDA, after which it may print, refreshes the stock
 * field and closes the form. NewMode chooses between insert and update and decides which header
 * fields are filled. The four reorder handlers share one pattern: they do nothing while the grid
 * is sorted or grouped, build a new list with the row moved, and assign that list to both the
 * invoice's formula and the grid. Two other handlers open a last-price report for the product in
 * the focused row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.PreviewReportResult;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTajziyehFromFormulaForm : MySimpleBasedSizableForm
    {
        #region SaveAndClose
        /// <summary>
        /// A failed check returns early and leaves the form open with my_Invoice_TolidDATA partly
        /// filled. A later click reassigns the header fields and rebuilds the item list, so nothing
        /// from the earlier attempt is duplicated.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // A missing product is shown through the error provider on the lookup rather than in a
            // message box. This method sets that error but never clears it.
            if (lookUpEdit_Product.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Product, "لطفا نام محصول را انتخاب کنید ");
                return;
            }
            // The quantity text has '/' replaced by '.' before conversion, so an entry of "2/5" is
            // read as 2.5. Rejecting zero and negative values here guarantees that Few is positive
            // for the price division further down. The same conversion is repeated each time the
            // quantity is read below.
            if (Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')) <= 0)
            {
                dxErrorProvider1.SetError(textEdit_TedadTolidi, "لطفا تعداد تجزیه را وارد کنید ");
                return;
            }
            // Only a new invoice takes its warehouse, product, unit and formula id from
            // my_TolidFormulaDATA. In edit mode the values already on my_Invoice_TolidDATA are
            // kept.
            if (NewMode)
            {
                my_Invoice_TolidDATA.AnbarId = my_TolidFormulaDATA.AnbarId;
                my_Invoice_TolidDATA.ProductId = my_TolidFormulaDATA.ProductId;
                // The product is loaded by id so that its code and unit id can be copied onto the
                // header. The next two lines dereference it.
                my_Invoice_TolidDATA.TheProduct = m_ProductDA.GetByIdByDapper(my_Invoice_TolidDATA.ProductId);
                my_Invoice_TolidDATA.ProductCode = my_Invoice_TolidDATA.TheProduct.ProductCode;
                my_Invoice_TolidDATA.UOMId = my_Invoice_TolidDATA.TheProduct.UOMId;
                my_Invoice_TolidDATA.TolidFormulaId = my_TolidFormulaDATA.TolidFormulaId;
            }
            // Time, date, type, comment, quantity and user are set on every save, in both modes.
            // The date is converted from the editor's Shamsi text.
            my_Invoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();
            my_Invoice_TolidDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            // Type 'J' is the same type passed to MaxInvoiceTolidNumber below when a number is
            // chosen.
            my_Invoice_TolidDATA.InvoiceType = 'J';
            my_Invoice_TolidDATA.Comment = Convert.ToString(textEdit_Comment.EditValue);
            my_Invoice_TolidDATA.Few = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'));
            my_Invoice_TolidDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

            // This method clears the cost list and adds nothing back to it, so the saved invoice
            // carries an empty TheInvoice_TolidHazinehSarfasl.
            my_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();

            //چک کردن تاریخ
            bool _NotEditSanadHoghoghi = false;
            // DateOfFirstDaemiSanad returns a cutoff date and also sets _NotEditSanadHoghoghi
            // through ref. An invoice date earlier than the cutoff is rejected with a message.
            if (my_Invoice_TolidDATA.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref _NotEditSanadHoghoghi))
            {
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }
            // When the flag comes back true, the save stops without showing any message from this
            // method.
            if (_NotEditSanadHoghoghi)
            {
                return;
            }

            // The items are rebuilt from scratch on every save. Column filters and the find filter
            // are cleared first because DataRowCount and row handles cover only the rows that pass
            // those filters. Without this step, rows hidden by a filter would be left out of the
            // invoice.
            my_Invoice_TolidDATA.TheInvoice_TolidItem.Clear();
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                Invoice_TolidItemDATA newItem = new Invoice_TolidItemDATA();
                // With no grouping, handles 0 to DataRowCount - 1 are data rows in display order,
                // so items are saved in the grid's current row order.
                TolidFormulaItemFromFormulaGrid_DapperDATA item = gridView1.GetRow(i) as TolidFormulaItemFromFormulaGrid_DapperDATA;

                #region complete of fields
                // The first invalid row aborts the whole save. The message uses i + 1, so handle 0
                // is reported as row 1.
                if (item.TotalPrice < 0 || item.Price < 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (item.Few <= 0 || item.NewFew <= 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nتعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                #endregion complete of fields

                // In the field mapping, Few takes the row's NewFew rather than its Few, and
                // AvePurchasePrice takes the row's Price. The warehouse, product and unit objects
                // are loaded by id for each row.
                newItem.AnbarId = item.AnbarId;
                // The warehouse and product objects are loaded from the row's own ids.
                newItem.TheAnbar = m_AnbarDA.GetByIdByDapper(item.AnbarId);
                newItem.ProductId = item.ProductId;
                newItem.TheProduct = m_ProductDA.GetByIdByDapper(item.ProductId);
                newItem.ProductCode = item.ProductCode;
                newItem.BaseUOMId = item.BaseUOMId;
                newItem.UOMId = item.UOMId;
                newItem.TheUOM = m_UOMDA.GetByIdByDapper(item.UOMId);
                newItem.FewInUOM = item.FewInUOM;
                newItem.Few = item.NewFew;
                newItem.AvePurchasePrice = item.Price;
                newItem.Description = item.Description;

                my_Invoice_TolidDATA.TheInvoice_TolidItem.Add(newItem);
            }

            // A new invoice gets its number from MaxInvoiceTolidNumber('J'), while an edit keeps
            // its existing number. The number is only displayed for confirmation here; it is
            // written to the invoice after OK.
            int _invoiceNumber = 0;
            if (NewMode)
            {
                _invoiceNumber = m_Invoice_TolidDA.MaxInvoiceTolidNumber('J');
            }
            else//EditMode
            {
                _invoiceNumber = my_Invoice_TolidDATA.InvoiceNumber;
            }

            // The dialog shows the product text, the quantity and the number. Any result other
            // than OK leaves the form open and saves nothing.
            InvoiceTajziyehAcceptForm frm = new InvoiceTajziyehAcceptForm(lookUpEdit_Product.Text, Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')), _invoiceNumber);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                my_Invoice_TolidDATA.InvoiceNumber = _invoiceNumber;

                // This starts as the id already on the invoice, and new mode replaces it with the
                // value returned by Insert. In edit mode, the block below therefore runs only if
                // the existing id is positive.
                int _insertedInvoice_TolidId = my_Invoice_TolidDATA.Invoice_TolidId;
                // The header price is a per-unit value: the sum of TotalPrice over the whole bound
                // list, divided by the header Few. For example, rows totalling 1200 with a
                // quantity of 4 give a price of 300. Few is known to be above zero from the check
                // at the top.
                decimal SumOfTotalPrice = (gridControl1.DataSource as IEnumerable<TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList().Sum(item => item.TotalPrice);
                my_Invoice_TolidDATA.Price = (SumOfTotalPrice / my_Invoice_TolidDATA.Few);
                if (NewMode)
                {
                    _insertedInvoice_TolidId = m_Invoice_TolidDA.Insert(my_Invoice_TolidDATA, false);
                }
                else//EditMode
                {
                    // Only when editing, each inner formula entry receives the header quantity as
                    // FewMasrafi before Update runs.
                    for (int i = 0; i < my_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                    {
                        my_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi = Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'));
                    }

                    int errorState = 0;
                    // A nonzero errorState returns before printing, the stock refresh and closing,
                    // so the form stays open.
                    m_Invoice_TolidDA.Update(my_Invoice_TolidDATA, out errorState);
                    if (errorState != 0)//یعنی فاکتور تغییر کرده بوده و سریالا آپدیت شده بوده ، که در آپدیت تشخیص داده ایم
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فاکتور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }
                }
                // This block runs after a successful insert, or after an update of an invoice
                // whose id is positive.
                if (_insertedInvoice_TolidId > 0)
                {
                    my_Invoice_TolidDATA.Invoice_TolidId = _insertedInvoice_TolidId;

                    // A printing failure is caught and shown as a message, so it does not stop the
                    // stock refresh or the close that follow.
                    try
                    {
                        if (checkEdit_PrintInvoice.Checked)
                        {
                            PrintMyInvoiceTolid_J_FromFormul(_insertedInvoice_TolidId);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                    //بروزرسانی موجودی های ویرایشگر جاری
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(my_Invoice_TolidDATA.AnbarId, Convert.ToInt32(lookUpEdit_Product.EditValue));
                    // The stock record is re-read for the invoice's warehouse and the product
                    // selected in the lookup. Its Exist value is then shown after formatting by
                    // FixedMyNumber.
                    textEdit_Exist.EditValue = m_CommonDA.FixedMyNumber((ProAnbarData_Current.Exist).ToString());
                    // In new mode the header object is replaced and the quantity is reset to 1;
                    // Close() follows in either case.
                    if (NewMode == true)
                    {
                        my_Invoice_TolidDATA = new Invoice_TolidDATA();
                        textEdit_TedadTolidi.EditValue = 1;
                    }
                }
                // The form closes after any save confirmed with OK that reaches this point,
                // including one where the id is not positive.
                Close();
            }
        }
        #endregion SaveAndClose

        #region استعلام قیمت
        /// <summary>
        /// The focused handle must be a data row before GetRow is called: not invalid, not the
        /// auto-filter row, and not a group row. Otherwise the click does nothing.
        /// </summary>
        private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var currentHandle = gridView1.FocusedRowHandle;
            if (currentHandle != GridControl.InvalidRowHandle && currentHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(currentHandle))
            {
                TolidFormulaItemFromFormulaGrid_DapperDATA invoiceitem = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;
                string productname = m_ProductDA.GetProductNameById(invoiceitem.ProductId);
                // The product id is joined into a WHERE fragment that selects invoice types 'F' or
                // 'R'. The fragment is passed, with the product name, to the sales price report
                // form.
                string conditions = " Where (dbo.InvoiceItem.ProductId = " + invoiceitem.ProductId + ") AND" + "(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("فروش", productname, conditions);
                frm.ShowDialog();
            }
        }
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var currentHandle = gridView1.FocusedRowHandle;
            if (currentHandle != GridControl.InvalidRowHandle && currentHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(currentHandle))
            {
                TolidFormulaItemFromFormulaGrid_DapperDATA invoiceitem = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;
                string productname = m_ProductDA.GetProductNameById(invoiceitem.ProductId);
                // This uses the same pattern as the sales lookup, but the fragment selects invoice
                // type 'K' for the purchase price report.
                string conditions = " Where (dbo.InvoiceItem.ProductId = " + invoiceitem.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
                LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("خرید", productname, conditions);
                frm.ShowDialog();
            }
        }
        #endregion استعلام قیمت

        #region Gridview Events
        /// <summary>
        /// Moves the focused row to the top of the bound list.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();
            // If the grid is sorted and the user answers Yes, sorting is cleared and the method
            // ends without moving anything; the user must click again. If the user answers No, the
            // grouping check runs next. The two empty branches end the method while sorting or
            // grouping is still active, so a row moves only when neither is active.
            if (gridView1.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (gridView1.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (gridView1.SortedColumns.Count > 0) { }//مرتب سازی بر روی سستون فعال است
            else if (gridView1.GroupedColumns.Count > 0) { }//گروه بندی بر روی سستون فعال است
            else
            {
                // GetDataSourceRowIndex maps the handle to an index in the list. A value of 0
                // means the row is already first, and a negative value means no data row is
                // focused; both cases return.
                int _rowIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
                if (_rowIndex <= 0) { return; }

                // ToList creates a new list, so assigning it to DataSource below makes the grid
                // bind to a different object.
                var dataSource = (gridView1.GridControl.DataSource as IEnumerable<TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList();
                //برای تغییر ترتیب ، ابتدا موقعیت ردیف جابجایی را به خاطر می سپاریم چون ممکن است دستکاری و تغییر آیتم های جدول
                //موقعیت سطر مورد نظر را تغییر دهد
                TolidFormulaItemFromFormulaGrid_DapperDATA selectedItem = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;
                //ابتدا ردیف مورد نظر را حذف می کنیم
                dataSource.RemoveAt(_rowIndex); // جابجایی در مجموعه اصلی
                                                //سپس ردیف مورد نظر را در اول لیست قرار می دهیم
                dataSource.Insert(0, selectedItem);
                //لیست را مجددا به جدول باز می گردانیم تا آیتم های آن را به روز نموده و دکمه های فعال/غیرفعال سازی بروز نمایند
                my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = dataSource;
                // The formula model and the grid now share this list, so the save handler's
                // TotalPrice sum, which reads gridControl1.DataSource, sees the new order.
                // ForceInitialize makes the grid build its rows before the focus is set.
                gridView1.GridControl.DataSource = dataSource;
                gridView1.GridControl.ForceInitialize();


                // Handle 0 is now the moved row, since no sorting, grouping or filter is active.
                gridView1.FocusedRowHandle = 0;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
        }

        private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (gridView1.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (gridView1.SortedColumns.Count > 0) { }//مرتب سازی بر روی سستون فعال است
            else if (gridView1.GroupedColumns.Count > 0) { }//گروه بندی بر روی سستون فعال است
            else
            {
                int _rowIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
                // The method returns when no row is focused or the row is already last. For
                // example, with 5 rows, index 4 gives 4 + 1 >= 5, so nothing moves.
                if (_rowIndex < 0 || (_rowIndex + 1) >= gridView1.DataRowCount) { return; }
                // The row is appended before the old slot is removed. Appending leaves _rowIndex
                // pointing at the original, so [a,b,c] with b at 1 becomes [a,b,c,b] and then
                // [a,c,b].
                var dataSource = (gridView1.GridControl.DataSource as IEnumerable<TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList();
                //برای تغییر ترتیب ، ابتدا موقعیت ردیف جابجایی را به خاطر می سپاریم چون ممکن است دستکاری و تغییر آیتم های جدول
                //موقعیت سطر مورد نظر را تغییر دهد
                TolidFormulaItemFromFormulaGrid_DapperDATA selectedItem = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;
                //ابتدا ردیف مورد نظر را در آخر لیست قرار می دهیم
                dataSource.Insert(dataSource.Count, selectedItem);
                //سپس مححل قبلی ردیف مورد نظر را حذف می کنیم
                dataSource.RemoveAt(_rowIndex);
                //لیست را مجددا به جدول باز می گردانیم تا آیتم های آن را به روز نموده و دکمه های فعال/غیرفعال سازی بروز نمایند
                my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = dataSource;
                gridView1.GridControl.DataSource = dataSource;
                gridView1.GridControl.ForceInitialize();

                // Focus moves to the last handle, which is where the moved row now sits.
                gridView1.FocusedRowHandle = gridView1.DataRowCount - 1;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
        }

        private void barButtonItem_GotoCustomRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (gridView1.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (gridView1.SortedColumns.Count > 0) { }//مرتب سازی بر روی سستون فعال است
            else if (gridView1.GroupedColumns.Count > 0) { }//گروه بندی بر روی سستون فعال است
            else
            {
                int _rowIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
                if (_rowIndex < 0)//تعیین شماره ردیف جاری
                {
                    return;
                }
                // The dialog asks for a 1-based target row. The later (int) casts truncate toward
                // zero, so an entry of 2.9 is treated as row 2.
                GetDecimalValueForm frm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The method returns for a target below 1, a target beyond the row count, or a
                    // target equal to the current row.
                    if ((int)frm.myValue <= 0) { return; }
                    if ((int)frm.myValue > gridView1.DataRowCount) { return; }
                    if (_rowIndex == ((int)frm.myValue - 1)) { return; }
                    var dataSource = (gridView1.GridControl.DataSource as IEnumerable<TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList();
                    TolidFormulaItemFromFormulaGrid_DapperDATA selectedItem = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;
                    // When moving down, inserting at index t (one past the target slot t - 1)
                    // leaves the original earlier in the list; removing it then shifts the copy to
                    // t - 1. For example, [a,b,c,d,e] moving b from row 2 to row 4 becomes
                    // [a,b,c,d,b,e] and then [a,c,d,b,e]. When moving up, inserting at t - 1
                    // pushes the original to _rowIndex + 1: d to row 1 becomes [d,a,b,c,d,e] and
                    // then [d,a,b,c,e].
                    if (_rowIndex < ((int)frm.myValue - 1))
                    {
                        dataSource.Insert((int)frm.myValue, selectedItem);//در لیست جداول همان ردیف دلخواه + 1 ردیف را ایجاد نموده
                        dataSource.RemoveAt(_rowIndex);//ردیف جاری را حذف مینمائیم
                    }
                    else
                    {
                        dataSource.Insert((int)frm.myValue - 1, selectedItem);//در لیست جداول همان ردیف دلخواه - 1 ردیف را ایجاد نموده
                        dataSource.RemoveAt(_rowIndex + 1);//ردیف جاری را حذف مینمائیم
                    }
                    //لیست را مجددا به جدول باز می گردانیم تا آیتم های آن را به روز نموده و دکمه های فعال/غیرفعال سازی بروز نمایند
                    my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = dataSource;
                    gridView1.GridControl.DataSource = dataSource;
                    gridView1.GridControl.ForceInitialize();

                    // Focus follows the row to its 1-based target, converted to a 0-based handle.
                    gridView1.FocusedRowHandle = (int)frm.myValue - 1;
                    gridView1.SelectRow(gridView1.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Swaps the focused row with the one above it, using the same sort and group checks as the
        /// other move handlers.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = gridView1;
            view.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (gridView1.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if (gridView1.SortedColumns.Count > 0) { }//مرتب سازی بر روی سستون فعال است
            else if (gridView1.GroupedColumns.Count > 0) { }//گروه بندی بر روی سستون فعال است
            else
            {
                int _rowIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
                // The row is already first, or no data row is focused.
                if (_rowIndex <= 0) { return; }

                var dataSource = (gridView1.GridControl.DataSource as IEnumerable<TolidFormulaItemFromFormulaGrid_DapperDATA>).ToList();
                TolidFormulaItemFromFormulaGrid_DapperDATA selectedItem = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemFromFormulaGrid_DapperDATA;
                // Inserting at _rowIndex - 1 pushes the original to _rowIndex + 1, which is the
                // copy removed next. For example, [a,b,c] with c at 2 becomes [a,c,b,c] and then
                // [a,c,b].
                dataSource.Insert(_rowIndex - 1, selectedItem);
                dataSource.RemoveAt(_rowIndex + 1);
                my_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = dataSource;
                gridView1.GridControl.DataSource = dataSource;
                gridView1.GridControl.ForceInitialize();

                // Focus follows the moved row up one handle.
                gridView1.FocusedRowHandle = _rowIndex - 1;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
        }
        #endregion Gridview Events
    }
}
