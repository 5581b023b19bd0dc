/*
 * Reorders the rows of gridView1 and opens product dialogs for the focused row. Each row-moving
 * handler first requires that no column sorting or grouping is active. It offers to clear either
 * one, then stops so the user clicks again. It then maps the focused row handle to a position in
 * the bound list, copies the bound sequence into a new List, and moves the focused item inside
 * that copy. Finally it stores the copy in myList, rebinds the grid to it and refocuses the moved
 * row, so myList and the grid's DataSource end each move as the same list. The other handlers
 * re-read the focused product through m_ProductDA or m_Product_AnbarDA before opening a dialog for
 * it, and one starts the system calculator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    public partial class EditListiAvvalehDorehKalaForm : MySimpleBasedSizableForm
    {
        #region Event

        #region Events Manipulate Grid

        //این روال برای انجام جابجایی سطوح گرید استفاده می شود
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myView = gridView1;
            myView.GridControl.Focus();

            // If sorting is active and the user answers Yes, sorting is cleared and the handler
            // returns without moving anything, because the visible order has just changed and the
            // user must pick the row again; a No answer falls through to the guards below.
            if (myView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (myView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            // These catch the case where the user answered No: any remaining sort or group makes
            // the visible order differ from the list order, so the index arithmetic below would
            // move the wrong item.
            if (myView.SortedColumns.Count > 0) return;
            if (myView.GroupedColumns.Count > 0) return;
            // GetDataSourceRowIndex turns the visual row handle into the item's position in the
            // bound list, which is the index used on the copied list.
            int index = myView.GetDataSourceRowIndex(myView.FocusedRowHandle);

            // Index 0 is already first, and a negative index means no data row is focused, so
            // either ends the move.
            if (index <= 0) return;

            // The grid's DataSource must be a sequence of
            // EditListiAvvalehDorehKalaItemGrid_DapperDATA; ToList builds a new list, so the later
            // assignment hands the grid a different object and it rebinds.
            List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> list = (myView.GridControl.DataSource as IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>).ToList();
            EditListiAvvalehDorehKalaItemGrid_DapperDATA myrow = myView.GetRow(myView.FocusedRowHandle) as EditListiAvvalehDorehKalaItemGrid_DapperDATA;

            // Removing first and then inserting at 0 puts the row on top: for [A,B,C] with C
            // focused at index 2, RemoveAt(2) gives [A,B] and Insert(0) gives [C,A,B].
            list.RemoveAt(index);
            list.Insert(0, myrow);
            // myList is kept pointing at the same list that is bound, so the form's list and the
            // grid stay in the same order.
            myList = list;
            myView.GridControl.DataSource = list;
            // ForceInitialize makes the grid take in the new data source now, so the
            // FocusedRowHandle set next refers to rows of the new list.
            myView.GridControl.ForceInitialize();
            // With no sorting or grouping, handle 0 is the first list item, which is the moved
            // row.
            myView.FocusedRowHandle = 0;
            myView.SelectRow(myView.FocusedRowHandle);
        }

        //این روال برای انجام جابجایی سطوح گرید استفاده می شود
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myView = gridView1;
            myView.GridControl.Focus();

            if (myView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (myView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (myView.SortedColumns.Count > 0) return;
            if (myView.GroupedColumns.Count > 0) return;

            int index = myView.GetDataSourceRowIndex(myView.FocusedRowHandle);
            // A row whose index plus one reaches DataRowCount is already last, and a negative
            // index means no data row, so nothing moves.
            if (index < 0 || index + 1 >= myView.DataRowCount) return;

            List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> list = (myView.GridControl.DataSource as IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>).ToList();

            EditListiAvvalehDorehKalaItemGrid_DapperDATA myrow = myView.GetRow(myView.FocusedRowHandle) as EditListiAvvalehDorehKalaItemGrid_DapperDATA;

            // Inserting at the end before removing leaves earlier positions unchanged, so
            // RemoveAt(index) still hits the original: for [A,B,C] with A focused, [A,B,C,A]
            // becomes [B,C,A].
            list.Insert(list.Count, myrow);
            list.RemoveAt(index);

            myList = list;
            myView.GridControl.DataSource = list;
            myView.GridControl.ForceInitialize();

            // DataRowCount - 1 is the handle of the last row, where the moved item now sits.
            myView.FocusedRowHandle = myView.DataRowCount - 1;
            myView.SelectRow(myView.FocusedRowHandle);
        }

        //این روال برای انجام جابجایی سطوح گرید استفاده می شود
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myView = gridView1;
            myView.GridControl.Focus();

            if (myView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (myView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (myView.SortedColumns.Count > 0) return;
            if (myView.GroupedColumns.Count > 0) return;
            int index = myView.GetDataSourceRowIndex(myView.FocusedRowHandle);

            // A negative index means no data row is focused; the first row is allowed here because
            // it can still move down.
            if (index < 0) return;

            // The dialog asks for a 1-based target row number; myValue is cast to int, which drops
            // any fractional part.
            GetDecimalValueForm frmGetDecimalValueForm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (frmGetDecimalValueForm.ShowDialog() == DialogResult.OK)
            {
                // Targets below 1 or above the row count are ignored, as is a target equal to the
                // row's own position (index equal to target minus one).
                if ((int)frmGetDecimalValueForm.myValue <= 0) return;

                if ((int)frmGetDecimalValueForm.myValue > myView.DataRowCount) return;

                if (index == (int)frmGetDecimalValueForm.myValue - 1) return;

                List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> list = (myView.GridControl.DataSource as IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>).ToList();

                EditListiAvvalehDorehKalaItemGrid_DapperDATA myrow = myView.GetRow(myView.FocusedRowHandle) as EditListiAvvalehDorehKalaItemGrid_DapperDATA;

                // When moving down, the copy goes one slot past the target index, because the
                // original, still earlier in the list, is removed afterwards and shifts later
                // items left by one. For [A,B,C,D], moving A to row 3 gives Insert(3) =
                // [A,B,C,A,D] and then RemoveAt(0) = [B,C,A,D], with A at index 2.
                if (index < (int)frmGetDecimalValueForm.myValue - 1)
                {
                    list.Insert((int)frmGetDecimalValueForm.myValue, myrow);
                    list.RemoveAt(index);
                }
                else
                {
                    // When moving up, inserting at target minus one pushes the original down a
                    // slot, hence RemoveAt(index + 1). For [A,B,C,D], moving D to row 2 gives
                    // Insert(1) = [A,D,B,C,D] and then RemoveAt(4) = [A,D,B,C].
                    list.Insert((int)frmGetDecimalValueForm.myValue - 1, myrow);
                    list.RemoveAt(index + 1);
                }

                myList = list;
                myView.GridControl.DataSource = list;
                myView.GridControl.ForceInitialize();
                // Target minus one is the 0-based handle where the moved row now sits.
                myView.FocusedRowHandle = (int)frmGetDecimalValueForm.myValue - 1;
                myView.SelectRow(myView.FocusedRowHandle);
            }
        }


        //این روال برای انجام جابجایی سطوح گرید استفاده می شود
        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myView = gridView1;
            myView.GridControl.Focus();

            if (myView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (myView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (myView.SortedColumns.Count > 0) return;
            if (myView.GroupedColumns.Count > 0) return;

            int index = myView.GetDataSourceRowIndex(myView.FocusedRowHandle);

            // The first row cannot move up, and a negative index means no data row is focused.
            if (index <= 0) return;

            List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> list = (myView.GridControl.DataSource as IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>).ToList();

            EditListiAvvalehDorehKalaItemGrid_DapperDATA myrow = myView.GetRow(myView.FocusedRowHandle) as EditListiAvvalehDorehKalaItemGrid_DapperDATA;

            // The copy goes in front of the previous row, which shifts the original to index + 1:
            // for [A,B,C] with C focused, Insert(1) gives [A,C,B,C] and RemoveAt(3) gives [A,C,B].
            list.Insert(index - 1, myrow);
            list.RemoveAt(index + 1);

            myList = list;
            myView.GridControl.DataSource = list;
            myView.GridControl.ForceInitialize();
            myView.FocusedRowHandle = index - 1;
            myView.SelectRow(myView.FocusedRowHandle);
        }

        //این روال برای انجام جابجایی سطوح گرید استفاده می شود
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView myView = gridView1;
            myView.GridControl.Focus();

            if (myView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            if (myView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" + "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }

            if (myView.SortedColumns.Count > 0) return;
            if (myView.GroupedColumns.Count > 0) return;
            int index = myView.GetDataSourceRowIndex(myView.FocusedRowHandle);

            // The last row cannot move down, and a negative index means no data row is focused.
            if (index < 0 || index + 1 >= myView.DataRowCount) return;

            List<EditListiAvvalehDorehKalaItemGrid_DapperDATA> list = (myView.GridControl.DataSource as IEnumerable<EditListiAvvalehDorehKalaItemGrid_DapperDATA>).ToList();

            EditListiAvvalehDorehKalaItemGrid_DapperDATA myrow = myView.GetRow(myView.FocusedRowHandle) as EditListiAvvalehDorehKalaItemGrid_DapperDATA;

            // The copy goes after the next row, and removing the original then slides it back to
            // index + 1: for [A,B,C] with A focused, Insert(2) gives [A,B,A,C] and RemoveAt(0)
            // gives [B,A,C]. When the next row is the last one, index + 2 equals Count, which
            // Insert accepts.
            list.Insert(index + 2, myrow);
            list.RemoveAt(index);

            myList = list;
            myView.GridControl.DataSource = list;
            myView.GridControl.ForceInitialize();

            // index + 1 is the handle where the moved row now sits.
            myView.FocusedRowHandle = index + 1;
            myView.SelectRow(myView.FocusedRowHandle);
        }
        #endregion
        #region SoftwareSetting
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any exception from creating or showing the settings dialog is shown as its message
            // instead of propagating out of the click handler.
            try
            {
                SoftWareSettingForm frm = new SoftWareSettingForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion
        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No focused row, the auto-filter row and non-data rows such as group rows all end the
            // handler before any cell is read.
            int InvoiceRowHandle = gridView1.FocusedRowHandle;
            if (InvoiceRowHandle == GridControl.InvalidRowHandle) return;
            if (InvoiceRowHandle == GridControl.AutoFilterRowHandle) return;
            if (!gridView1.IsDataRow(InvoiceRowHandle)) return;

            // The id comes from the ProductId cell's display text through Convert.ToInt32, so this
            // requires that column to display a plain integer.
            int id = System.Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));
            // The product is read again through m_ProductDA, and a null result is reported as
            // deleted by another user instead of opening the label form.
            ProductData myProduct = m_ProductDA.GetByIdByDapper(id);
            if (myProduct == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            BarcodeLablePrintForm frm = new BarcodeLablePrintForm(myProduct);
            frm.ShowDialog();
        }

        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only users with the EditProduct or SuperVisor flag continue; the handler also
            // returns when IndexOf finds "SubServer" in SplashForm._Kit at a position greater than
            // zero.
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor) return;
            if (Convert.ToInt32(SplashForm._Kit.IndexOf("SubServer")) > 0) return;
            if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId") == null) return;
            // The product record is looked up with _SelectedAnbarid, not the current value of
            // lookUpEdit_Anbar.
            var anbarid = _SelectedAnbarid;
            var productId = System.Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId"));
            var row = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productId);
            if (row != null)
            {
                // Products whose Model equals the "#*Not_Article*#" marker open
                // ProductKhadamatForm, and every other product opens ProductForm; both receive the
                // fetched row and true.
                if (row.TheProduct.Model == "#*Not_Article*#")
                {
                    ProductKhadamatForm frm = new ProductKhadamatForm(row, true);
                    frm.ShowDialog();
                }
                else
                {
                    ProductForm frm = new ProductForm(row, true);
                    frm.ShowDialog();
                }
            }
            else
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
        }

        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.OtherAnbar && !HomePageForm.CurrentUser_Data.SuperVisor) return;
            // An Anbar must be chosen in lookUpEdit_Anbar, because its EditValue is converted to
            // the id used for the lookup below.
            if (lookUpEdit_Anbar.EditValue == null) return;
            int InvoiceRowHandle = gridView1.FocusedRowHandle;
            if (InvoiceRowHandle == GridControl.InvalidRowHandle) return;
            if (InvoiceRowHandle == GridControl.AutoFilterRowHandle) return;
            if (!gridView1.IsDataRow(InvoiceRowHandle)) return;

            // The ProductId comes from the bound item itself, so this relies on the row object
            // being an EditListiAvvalehDorehKalaItemGrid_DapperDATA.
            EditListiAvvalehDorehKalaItemGrid_DapperDATA myitem = gridView1.GetRow(InvoiceRowHandle) as EditListiAvvalehDorehKalaItemGrid_DapperDATA;
            var row = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(lookUpEdit_Anbar.EditValue), myitem.ProductId);
            if (row != null)
            {
                // Products carrying the "#*Not_Article*#" marker get a message instead of
                // ProductInOtherAnbarForm.
                if (row.TheProduct.Model != "#*Not_Article*#")
                {
                    ProductInOtherAnbarForm frm = new ProductInOtherAnbarForm(row);
                    frm.ShowDialog();
                }
                else
                    XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
            }
            else
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        private void barButtonItem_Calculator_ItemClick(object sender, ItemClickEventArgs e)
        {
            myCalc();
        }
        /// <summary>
        /// Starts calc.exe from Environment.SystemDirectory; any exception from Process.Start is
        /// swallowed, so a failed launch shows nothing.
        /// </summary>
        void myCalc()
        {
            try
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory + @"\calc.exe");
            }
            catch (Exception)
            {
            }
        }

        //**************************************************EditAvePrice
        private void barButtonItem_EditAvePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same focused-row guards as the barcode handler keep the cast below from running
            // on a non-data row.
            int InvoiceRowHandle = gridView1.FocusedRowHandle;
            if (InvoiceRowHandle == GridControl.InvalidRowHandle) return;
            if (InvoiceRowHandle == GridControl.AutoFilterRowHandle) return;
            if (!gridView1.IsDataRow(InvoiceRowHandle)) return;

            // Unlike the barcode handler, the id is read from the bound item's ProductId property
            // rather than parsed from display text.
            var rowId = (gridView1.GetRow(InvoiceRowHandle) as EditListiAvvalehDorehKalaItemGrid_DapperDATA).ProductId;
            ProductData myProduct = m_ProductDA.GetByIdByDapper(rowId);
            if (myProduct == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // The confirmation shows the product name and its current average purchase price
            // formatted by m_CommonDA.FixedMyNumber, and only a Yes answer changes anything.
            if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\n" + "کالای انتخابی شما = " + myProduct.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(myProduct.AvePurchasePrice.ToString()), " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                ChangeAveForOneProduct(myProduct);
                // After ChangeAveForOneProduct, the product is read again so the grid cells
                // receive the stored PurchasePrice and AvePurchasePrice instead of the values
                // loaded before the change.
                myProduct = m_ProductDA.GetByIdByDapper(rowId);
                gridView1.SetRowCellValue(InvoiceRowHandle, "PurchasePrice", myProduct.PurchasePrice);
                gridView1.SetRowCellValue(InvoiceRowHandle, "AvePurchasePrice", myProduct.AvePurchasePrice);
                XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");
            }
        }

        #endregion


    }
}
