/*
 * Event handlers for the invoice item grid on InvoiceS2Form. A change of focused row keeps the
 * auto-saved invoice in step with the grid. On the first item it creates the saved header, and it
 * can also refresh the product picture and the values on the scale panel. Row validation rejects
 * negative amounts, and a right click focuses the row under the pointer before the menu opens.
 * Four menu commands reorder rows: each asks that sorting and grouping be cleared first, clears
 * filters, rebuilds a copied list, and puts that list into both my_SpeedInvoiceDATA and the grid's
 * data source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.UsControl;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs on every change of focused row. It saves the invoice items to the auto-save record,
        /// then updates the picture and the scale panel for the new row. A null row, meaning no
        /// data row is focused, takes one of the two early exits below.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            var handle = e.FocusedRowHandle;

            var row = gridView1.GetRow(handle) as InvoiceSItemGrid_DapperDATA;

            // With no focused row and a scale panel present, only the panel's text boxes and the
            // static product on PosScaleDibalFloatPanel_UserControl are cleared. This branch
            // returns before any auto-save update.
            if (row == null &&  PosScaleDibalFloatPanel_USControl != null)
            {
                PosScaleDibalFloatPanel_UserControl.myProduct = null;
                PosScaleDibalFloatPanel_USControl.textEdit_ProductName.EditValue = "";
                PosScaleDibalFloatPanel_USControl.textEdit_SalePrice.EditValue = 0;
                PosScaleDibalFloatPanel_USControl.textEdit_DiscountValue.EditValue = 0;
                PosScaleDibalFloatPanel_USControl.textEdit_TotalPrice.EditValue = 0;
                return;
            }

            if (row == null)
            {
                // With no focused row, items are saved again only if the auto-save list already
                // holds rows. An empty list means no header exists yet, so nothing is written.
                if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                {
                    Update_InvoiceItemAutoSave();
                }

                return;
            }
            else
            {
                if (ShowImageOfProductInInvoice)
                {
                    byte[] myProductPicture = m_ProductDA.GetProductPictureById(row.ProductId);
                    if (myProductPicture != null)
                    {
                        // The new image is assigned before the old one is disposed, so the editor
                        // never shows a disposed image. The stream is left open because
                        // Image.FromStream needs it for as long as the image lives.
                        MemoryStream ms = new MemoryStream(myProductPicture);
                        var oldImage = pictureEdit_ProductPicture.Image;
                        pictureEdit_ProductPicture.Image = Image.FromStream(ms);
                        oldImage?.Dispose();
                        pictureEdit_ProductPicture.Properties.Caption.Text = "";
                    }
                    else
                    {
                        pictureEdit_ProductPicture.EditValue = null;
                        pictureEdit_ProductPicture.Properties.Caption.Text = "عکس کالا";
                    }
                }
                // An empty auto-save item list marks the first item. The header is filled from the
                // form's customer, user, date, description and invoice type, then inserted, and
                // its new id is kept in InvoiceAutoSaveId. Only after that are the items saved, so
                // they always have a header row.
                if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0)
                {
                    my_InvoiceAutoSaveDapperDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                    my_InvoiceAutoSaveDapperDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    my_InvoiceAutoSaveDapperDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                    my_InvoiceAutoSaveDapperDATA.TimeUser = m_CommonDA.CurrentTimeLong();
                    my_InvoiceAutoSaveDapperDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue);
                    my_InvoiceAutoSaveDapperDATA.InvoiceType = myInvoiceType;

                    // The number comes from MaxInvoiceNumber for this invoice type and is read
                    // just before the insert.
                    my_InvoiceAutoSaveDapperDATA.InvoiceNumber = m_InvoiceAutoSaveDA.MaxInvoiceNumber(my_InvoiceAutoSaveDapperDATA.InvoiceType);
                    InvoiceAutoSaveId = m_InvoiceAutoSaveDA.InsertByDapper(my_InvoiceAutoSaveDapperDATA);

                    Update_InvoiceItemAutoSave();

                }
                else
                {
                    Update_InvoiceItemAutoSave();
                }

                // Everything below only feeds the scale panel, so without a panel the handler
                // stops here.
                if (PosScaleDibalFloatPanel_USControl == null)
                    return;
                // The scale values are filled only when IndexOf of "PosScaleDibal" in the kit
                // string is greater than zero and HomePageForm flags the scale as ready.
                if (SplashForm._Kit.IndexOf("PosScaleDibal") >0 && HomePageForm.RedayPosScaleDibal)
                {
                    var myProduct = m_ProductDA.GetByIdByDapper(row.ProductId);
                    // If the product is not found, the static product is set to null and the
                    // handler returns. The panel's text boxes keep whatever they showed before.
                    if (myProduct == null)
                    {
                        PosScaleDibalFloatPanel_UserControl.myProduct = myProduct;
                        return;
                    }
                    PosScaleDibalFloatPanel_USControl.textEdit_ProductName.EditValue = row.ProductName;
                    PosScaleDibalFloatPanel_USControl.textEdit_SalePrice.EditValue = row.Price;
                    PosScaleDibalFloatPanel_USControl.textEdit_DiscountValue.EditValue = row.DiscountValue;

                    decimal myValue = 0;
                    // Gauge text that fails to parse leaves the weight at 0, so the total price
                    // below becomes 0.
                    decimal.TryParse(PosScaleDibalFloatPanel_USControl.digitalGauge_ScaleValue.Text, out myValue);
                    // For example, weight 1.25 with FewInUOM 1 and price 12000 gives 15000. Each
                    // format-with-N0-and-parse step rounds to a whole number. Parsing back depends
                    // on the current culture accepting the group separators that N0 writes.
                    decimal totalprice = myValue * row.FewInUOM * row.Price;
                    totalprice=Convert.ToDecimal( string.Format("{0:N0}", totalprice));
                    // The discount is then subtracted, e.g. 15000 - 500 = 14500.
                    decimal totalbeforemaliat = totalprice - row.DiscountValue;
                    totalbeforemaliat = Convert.ToDecimal(string.Format("{0:N0}", totalbeforemaliat));
                    decimal myMaliat = 0;
                    decimal myAvarez = 0;
                    // Tax and levy are percentages of the row's stored TotalBeforMaliatAvarez, not
                    // of the scale-based total above. Both stay 0 unless SetAvarezMaliatInFori is
                    // on and the product includes them. For example, Maliat 9 on 100000 gives
                    // 9000.
                    if (SetAvarezMaliatInFori && myProduct.Include_MaliatAvarez)
                    {
                        myMaliat = myProduct.Maliat * row.TotalBeforMaliatAvarez / 100; // Maliat in Invoice
                        myAvarez = myProduct.Avarez * row.TotalBeforMaliatAvarez / 100; //Avarez in Invoice
                    }
                    myMaliat = Convert.ToDecimal(string.Format("{0:N0}", myMaliat));
                    myAvarez = Convert.ToDecimal(string.Format("{0:N0}", myAvarez));
                    // With both percentages off, the total equals the discounted amount, e.g.
                    // 14500 + 0 + 0 = 14500.
                    decimal totalPrice = totalbeforemaliat + myMaliat + myAvarez;
                    totalPrice = Convert.ToDecimal(string.Format("{0:N0}", totalPrice));
                    PosScaleDibalFloatPanel_USControl.textEdit_TotalPrice.EditValue = totalPrice;
                    // The static fields of PosScaleDibalFloatPanel_UserControl receive the
                    // product, FewInUOM and the rounded tax amounts only after the total has been
                    // shown.
                    PosScaleDibalFloatPanel_UserControl.myProduct = myProduct;
                    PosScaleDibalFloatPanel_UserControl.fewInUOM = row.FewInUOM;
                    PosScaleDibalFloatPanel_UserControl.myMaliat = myMaliat;
                    PosScaleDibalFloatPanel_UserControl.myAvarez = myAvarez;
                  

                }
            }
        }

        /// <summary>
        /// Stops the user from leaving an edited row while any of these six values is negative;
        /// zero is accepted. Setting e.Valid to false keeps the row in edit mode and shows the
        /// error text. A null row passes unchecked.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            var handle = e.RowHandle;

            var row = gridView1.GetRow(handle) as InvoiceSItemGrid_DapperDATA;
            if (row == null)
                return;
            if (row.TotalBeforMaliatAvarez < 0
                || row.SubTotalPrice < 0
                || row.Maliat < 0
                || row.Avarez < 0
                || row.TotalPrice < 0
                || row.Few < 0
            )
            {
                e.Valid = false;
                e.ErrorText = $"مقدار منفی را اصلاح نمایید \n ";
                return;
            }

        }

        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The clicked row is focused before the menu opens, because the menu commands act on
            // FocusedRowHandle. e.Point is relative to the grid control and is converted to screen
            // coordinates.
            if (e.HitInfo.InRow)
            {
                var gridview = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridview != null)
                {

                    gridview.FocusedRowHandle = e.HitInfo.RowHandle;

                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));

                }
            }
        }

     

        /// <summary>
        /// Moves the focused row to the top. If sorting or grouping is on and the user agrees, it
        /// is cleared and the handler returns, so the command must be clicked again.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = gridView1;
            view.GridControl?.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }

            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)

                {

                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;

                }
            }
            // This point is reached with sorting or grouping still on only when the user declined
            // to clear it.
            if (view.SortedColumns.Count > 0 || view.GroupedColumns.Count > 0) return;
            // Clearing column filters and find text makes every data row visible, so row handles
            // equal data source indexes. The GetRow(rowindex) calls below depend on this, since
            // they pass a data source index where a handle is expected.
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;


            var rowindex = view.GetDataSourceRowIndex(view.FocusedRowHandle);

            // Index 0 is already the first row, and a negative index means no data row is focused.
            if (rowindex <= 0)
                return;

            // The reorder works on a copied list, which then replaces both
            // my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper and the grid's data source.
            // ForceInitialize rebuilds the rows before focus moves to the new position.
            var source = (view.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();
            var row = view.GetRow(rowindex) as InvoiceSItemGrid_DapperDATA;
            source.RemoveAt(rowindex);
            source.Insert(0, row);
            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = source;

            view.GridControl.DataSource = source;
            view.GridControl.ForceInitialize();
            view.FocusedRowHandle = 0;
            view.SelectRow(view.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused row to the bottom, with the same sort, group and filter steps as the
        /// move to top.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = gridView1;
            view.GridControl?.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }

            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)

                {

                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;

                }
            }
            if (view.SortedColumns.Count > 0 || view.GroupedColumns.Count > 0) return;
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;
            var rowindex = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            // Returns when no data row is focused or the row is already last. For example, with 5
            // rows and index 4, 4 + 1 >= 5 stops here.
            if (rowindex < 0 || rowindex + 1 >= view.DataRowCount)
                return;

            var source = (view.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();
            var row = view.GetRow(rowindex) as InvoiceSItemGrid_DapperDATA;

            // Appending first leaves the original at rowindex, so RemoveAt(rowindex) drops it. For
            // example, A B C D E with B at 1 becomes A B C D E B, then A C D E B.
            source.Insert(source.Count, row);
            source.RemoveAt(rowindex);
            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = source;

            view.GridControl.DataSource = source;
            view.GridControl.ForceInitialize();
            // Focus follows the moved row to the last position.
            view.FocusedRowHandle = view.DataRowCount - 1;
            view.SelectRow(view.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused row to a 1-based position the user types into GetDecimalValueForm,
        /// after the same sort, group and filter steps as the other move commands.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = gridView1;
            view.GridControl?.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }

            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)

                {

                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;

                }
            }
            if (view.SortedColumns.Count > 0 || view.GroupedColumns.Count > 0) return;
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;

            var rowindex = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            if (rowindex < 0)
                return;

            var myform = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (myform.ShowDialog() == DialogResult.OK)
            {

                // The value is cast to int, which truncates it, so 2.7 means row 2. 0 or less, or a
                // value above the row count, is ignored.
                if ((int)myform.myValue <= 0) return;
                if ((int)myform.myValue > view.DataRowCount) return;

                // A target equal to the current position (index target - 1) changes nothing.
                if (rowindex == (int)myform.myValue - 1) return;



                var source = (view.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();

                var row = view.GetRow(rowindex) as InvoiceSItemGrid_DapperDATA;

                // When moving down, the row is inserted at index target, one past its final place,
                // because removing the earlier original shifts it back by one. For example, A B C
                // D E with B (1) moved to row 4 gives A B C D B E, then A C D B E, with B at index
                // 3.
                if (rowindex < (int)myform.myValue - 1)
                {
                    source.Insert((int)myform.myValue, row);
                    source.RemoveAt(rowindex);
                }
                else
                {
                    // When moving up, inserting at target - 1 pushes the original to rowindex + 1,
                    // where it is removed. For example, D (3) moved to row 2 gives A D B C D E,
                    // then A D B C E.
                    source.Insert((int)myform.myValue - 1, row);
                    source.RemoveAt(rowindex + 1);
                }

                my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = source;

                view.GridControl.DataSource = source;
                view.GridControl.ForceInitialize();
                // Focus goes to the target row as a 0-based handle.
                view.FocusedRowHandle = (int)myform.myValue - 1;
                view.SelectRow(view.FocusedRowHandle);



            }



        }

        /// <summary>
        /// Moves the focused row one place up, after the same sort, group and filter steps as the
        /// other move commands.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = gridView1;
            view.GridControl?.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }

            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)

                {

                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;

                }
            }
            if (view.SortedColumns.Count > 0 || view.GroupedColumns.Count > 0) return;
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;


            var rowindex = view.GetDataSourceRowIndex(view.FocusedRowHandle);

            // Row 0 cannot move up, and a negative index means no data row is focused.
            if (rowindex <= 0)
                return;

            var source = (view.GridControl.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList();
            var row = view.GetRow(rowindex) as InvoiceSItemGrid_DapperDATA;
            // The insert pushes the original one place down, so it is removed at rowindex + 1. For
            // example, A B C D with C at 2 gives A C B C D, then A C B D.
            source.Insert(rowindex - 1, row);

            source.RemoveAt(rowindex + 1);
            my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper = source;

            view.GridControl.DataSource = source;
            view.GridControl.ForceInitialize();
            // Focus follows the moved row to its new index, rowindex - 1.
            view.FocusedRowHandle = rowindex - 1;
            view.SelectRow(view.FocusedRowHandle);
        }
    }
}
