/*
 * Provides the row commands of the form's item grid, which holds
 * HavaleBayneAnabarItemGrid_DapperDATA rows: a past purchase price lookup for the focused product,
 * deleting one row or all rows, moving the focused row (to the first row, to the last row, to a
 * typed row number, one step up or one step down), and reloading settings. Each edit copies the
 * grid's current data source into a new list, changes that copy, stores it in myGridItemList and
 * binds it to the grid again, so the field and the grid show the same rows. The move commands map
 * the focused view handle to a data source index and then set focus by that index, so they refuse
 * to run while the view is sorted or grouped. Settings marked per machine are read under the host
 * name, trimmed and lowercased.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.Forms
{
    public partial class HavaleBayneAnabarhaForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Opens a dialog of past purchase prices for the product in the focused row. The product
        /// name and a SQL filter on that product's id are passed to the preview form.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            // Skips the command when no row has focus, when the auto-filter row has focus, or when
            // a group row has focus, because none of these map to an item.
            if (
                rowHandle != GridControl.InvalidRowHandle &&
                rowHandle != GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowHandle)
                )
            {
                HavaleBayneAnabarItemGrid_DapperDATA row = gridView1.GetRow(gridView1.FocusedRowHandle) as HavaleBayneAnabarItemGrid_DapperDATA;


                string myProductNAme = m_ProductDA.GetProductNameById(row.ProductId);
                // The filter keeps invoice items for this ProductId on invoices whose InvoiceType
                // is 'K'. The preview form receives the filter as text, with the leading " Where"
                // included.
                string myWhereHighlight = " Where (dbo.InvoiceItem.ProductId = " + row.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";

                var ShowPreview = new LastProductPrice_PreviewResultForm("خرید", myProductNAme, myWhereHighlight);
                ShowPreview.ShowDialog();
            }
        }

        /// <summary>
        /// Toolbar entry point. All the delete logic is in myDelOneRow, so other callers can reuse
        /// it.
        /// </summary>
        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        /// <summary>
        /// Removes the focused data row from the bound list. The per-machine flag QuestionBeforDel
        /// decides whether a Yes/No prompt comes first. Both branches perform the same removal and
        /// rebinding.
        /// </summary>
        private void myDelOneRow()
        {

            int rowHandle = gridView1.FocusedRowHandle;
            if (
                rowHandle != GridControl.InvalidRowHandle &&
                rowHandle != GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowHandle)
                )
            {
                // The host name is trimmed and lowercased, so the per-machine setting is found
                // whatever case the machine name has.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // rowHandle is mapped to its list index in a copy of the bound items.
                        List<HavaleBayneAnabarItemGrid_DapperDATA> myTempList = (gridControl1.DataSource as IEnumerable<HavaleBayneAnabarItemGrid_DapperDATA>).ToList();
                        // GetDataSourceRowIndex lets the delete hit the correct item even when the
                        // view order differs from the list order. For example, if a sort shows
                        // list item 3 at handle 0, RemoveAt(3) is called.
                        myTempList.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));
                        // myGridItemList and the grid share this new list instance. Later edits
                        // must keep the two in step.
                        myGridItemList = myTempList;

                        gridControl1.DataSource = myTempList;
                        // ForceInitialize loads the new source before focus is set. Focus then
                        // goes back to the same handle, which now holds the row that followed the
                        // deleted one.
                        gridControl1.ForceInitialize();
                        gridView1.FocusedRowHandle = rowHandle;
                        gridView1.SelectRow(rowHandle);
                    }
                }
                else
                {
                    // Same removal as the confirmed branch, done without asking, because the
                    // machine's QuestionBeforDel setting is off.
                    List<HavaleBayneAnabarItemGrid_DapperDATA> myTempList = (gridControl1.DataSource as IEnumerable<HavaleBayneAnabarItemGrid_DapperDATA>).ToList();
                    myTempList.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));
                    myGridItemList = myTempList;

                    gridControl1.DataSource = myTempList;
                    gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = rowHandle;
                    gridView1.SelectRow(rowHandle);
                }
            }
        }

        /// <summary>
        /// Toolbar entry point. The password check and the confirmation are in myDelAllRow.
        /// </summary>
        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelAllRow();
        }

        /// <summary>
        /// Clears every row only after two gates. A user who is not a supervisor, when the global
        /// setting NotAlowForDelRow is true, must first enter the password from the
        /// SecurityForDelRow setting. After that, the user must confirm a Yes/No prompt. If the
        /// password dialog is cancelled, the method returns without a message. A wrong password
        /// shows a warning and then returns.
        /// </summary>
        private void myDelAllRow()
        {

            bool isok = false;
            if (HomePageForm.CurrentUser_Data.SuperVisor == false && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow") == true)
            {

                var f = new SecurityForDelRowForm();
                DialogResult res = f.ShowDialog();
                if (res == DialogResult.OK)
                {
                    string myCurrentPassFrom = f._Ramz;

                    // The stored setting is decrypted and then compared to the typed text with
                    // exact, case-sensitive string equality.
                    string myPass = EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                    if (myCurrentPassFrom == myPass)
                    {
                        isok = true;
                    }
                    else
                    {
                        XtraMessageBox.Show(this,
"کاربر گرامی : \n\n" +
"رمز وارد شده صحیح نمی باشد "
, " " , MessageBoxButtons.OK , MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1);

                    }
                }

            }
            else
            {
                // Supervisors, and every user when the setting is off, skip the password step but
                // still see the confirmation.
                isok = true;
            }

            if (isok == false)
            {
                return;
            }

            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                myJustDelAllRow();
            }
            return;
        }

        /// <summary>
        /// Clears the grid with no prompts. The grid is bound to an array copy of the new empty
        /// list. Later edits still work because they rebuild a list from DataSource with ToList.
        /// </summary>
        private void myJustDelAllRow()
        {
            myGridItemList = new List<HavaleBayneAnabarItemGrid_DapperDATA>();
            gridControl1.DataSource = myGridItemList.ToArray();
            gridControl1.ForceInitialize();

            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Moves the focused row to position 0. If the view is sorted or grouped, the command
        /// offers to clear that state and then returns without moving, so the user has to click
        /// again. The other four move commands use the same preamble.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {

            GridView myGridView = gridView1;
            myGridView.GridControl.Focus();
            if (myGridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (myGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                return;
            }

            // The index is negative when no data row has focus, and 0 when the row is already
            // first. In both cases nothing needs moving.
            int mySourceHandle = myGridView.GetDataSourceRowIndex(myGridView.FocusedRowHandle);

            if (mySourceHandle <= 0)
            {
                return;
            }

            List<HavaleBayneAnabarItemGrid_DapperDATA> myTempList = (myGridView.GridControl.DataSource as IEnumerable<HavaleBayneAnabarItemGrid_DapperDATA>).ToList();
            // The row object is read before the list changes. It is the same item that sits at
            // mySourceHandle.
            HavaleBayneAnabarItemGrid_DapperDATA temp = myGridView.GetRow(myGridView.FocusedRowHandle) as HavaleBayneAnabarItemGrid_DapperDATA;

            // Removing before inserting puts the row at the front. Trace with A B C D and C
            // focused (index 2): removing gives A B D, and inserting at 0 gives C A B D.
            myTempList.RemoveAt(mySourceHandle);
            myTempList.Insert(0, temp);
            myGridItemList = myTempList;

            myGridView.GridControl.DataSource = myTempList;
            myGridView.GridControl.ForceInitialize();
            // With no sorting and no grouping, handle 0 is the first list item, which is where the
            // moved row now is.
            myGridView.FocusedRowHandle = 0;
            myGridView.SelectRow(myGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused row to the end of the list. It uses the same sort and group preamble
        /// as the other move commands.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {

            GridView myGridView = gridView1;
            myGridView.GridControl.Focus();
            if (myGridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (myGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            int mySourceHandle = myGridView.GetDataSourceRowIndex(myGridView.FocusedRowHandle);
            // Returns when no data row has focus or the row is already last. For example, with 4
            // rows and index 3, 3 + 1 >= 4, so the method returns.
            if (mySourceHandle < 0 || mySourceHandle + 1 >= myGridView.DataRowCount)
            {

                return;
            }
            List<HavaleBayneAnabarItemGrid_DapperDATA> myTempList = (myGridView.GridControl.DataSource as IEnumerable<HavaleBayneAnabarItemGrid_DapperDATA>).ToList();
            HavaleBayneAnabarItemGrid_DapperDATA temp = myGridView.GetRow(myGridView.FocusedRowHandle) as HavaleBayneAnabarItemGrid_DapperDATA;
            // Appending first leaves the original index unchanged, so the removal at
            // mySourceHandle still targets the old copy. Trace with A B C D and B at 1: appending
            // gives A B C D B, and removing index 1 gives A C D B.
            myTempList.Insert(myTempList.Count, temp);
            myTempList.RemoveAt(mySourceHandle);
            myGridItemList = myTempList;

            myGridView.GridControl.DataSource = myTempList;
            myGridView.GridControl.ForceInitialize();
            // After the rebind, DataRowCount - 1 is the last row, which now holds the moved item.
            myGridView.FocusedRowHandle = myGridView.DataRowCount - 1;
            myGridView.SelectRow(myGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused row to a 1-based row number that the user types into
        /// GetDecimalValueForm. Numbers below 1, numbers above the row count, and the row's own
        /// number leave the list unchanged.
        /// </summary>
        private void barButtonItem_GotoCustomRow_ItemClick(object sender, ItemClickEventArgs e)
        {

            GridView myGridView = gridView1;
            myGridView.GridControl.Focus();

            if (myGridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (myGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            // Despite its name, selectedRowHandle holds the data source index, not a view handle.
            // All the index arithmetic below works on list positions.
            int selectedRowHandle = myGridView.GetDataSourceRowIndex(myGridView.FocusedRowHandle);

            if (selectedRowHandle < 0)
            {
                return;
            }
            var myRowCount = new PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
            if (myRowCount.ShowDialog() == DialogResult.OK)
            {
                // The entered value is a 1-based row number cast to int, so any fraction is
                // truncated. Zero and negative values are ignored.
                if ((int)myRowCount.myValue <= 0)
                {
                    return;
                }

                // The upper bound is the number of data rows in the view, so the largest accepted
                // value moves the row to the last place.
                if ((int)myRowCount.myValue > myGridView.DataRowCount)
                {
                    return;
                }

                // Target index = typed number - 1. If that equals the current index, the row is
                // already in place.
                if (selectedRowHandle == (int)myRowCount.myValue - 1)
                {
                    return;
                }

                List<HavaleBayneAnabarItemGrid_DapperDATA> myTempList = (myGridView.GridControl.DataSource as IEnumerable<HavaleBayneAnabarItemGrid_DapperDATA>).ToList();
                HavaleBayneAnabarItemGrid_DapperDATA temp = myGridView.GetRow(myGridView.FocusedRowHandle) as HavaleBayneAnabarItemGrid_DapperDATA;

                // Moving down: inserting at target + 1 and then removing the old copy shifts the
                // row back onto the target. Trace with A B C D E, B at 1, typed 4: inserting at 4
                // gives A B C D B E, and removing index 1 gives A C D B E. B is now row 4.
                if (selectedRowHandle < (int)myRowCount.myValue - 1)
                {
                    myTempList.Insert((int)myRowCount.myValue, temp);
                    myTempList.RemoveAt(selectedRowHandle);
                }
                else
                {

                    // Moving up: inserting at the target pushes the old copy to index + 1, which
                    // is then removed. Trace with A B C D E, D at 3, typed 2: inserting at 1 gives
                    // A D B C D E, and removing index 4 gives A D B C E.
                    myTempList.Insert((int)myRowCount.myValue - 1, temp);
                    myTempList.RemoveAt(selectedRowHandle + 1);
                }
                myGridItemList = myTempList;

                myGridView.GridControl.DataSource = myTempList;
                myGridView.GridControl.ForceInitialize();
                // Focus follows the moved row to its new position, the typed number minus one.
                myGridView.FocusedRowHandle = (int)myRowCount.myValue - 1;
                myGridView.SelectRow(myGridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Swaps the focused row with the row above it. Index 0, and a negative index when no data
        /// row has focus, are ignored.
        /// </summary>
        private void barButtonItem_MoveUp_ItemClick(object sender, ItemClickEventArgs e)
        {

            GridView myGridView = gridView1;
            myGridView.GridControl.Focus();
            if (myGridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (myGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            int mySourceHandle = myGridView.GetDataSourceRowIndex(myGridView.FocusedRowHandle);

            if (mySourceHandle <= 0)
            {
                return;
            }

            List<HavaleBayneAnabarItemGrid_DapperDATA> myTempList = (myGridView.GridControl.DataSource as IEnumerable<HavaleBayneAnabarItemGrid_DapperDATA>).ToList();
            HavaleBayneAnabarItemGrid_DapperDATA temp = myGridView.GetRow(myGridView.FocusedRowHandle) as HavaleBayneAnabarItemGrid_DapperDATA;

            // Inserting above moves the original down by one before it is removed. Trace with A B
            // C and C at 2: inserting at 1 gives A C B C, and removing index 3 gives A C B.
            myTempList.Insert(mySourceHandle - 1, temp);
            myTempList.RemoveAt(mySourceHandle + 1);
            myGridItemList = myTempList;

            myGridView.GridControl.DataSource = myTempList;
            myGridView.GridControl.ForceInitialize();
            myGridView.FocusedRowHandle = mySourceHandle - 1;
            myGridView.SelectRow(myGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Swaps the focused row with the row below it. The guard makes sure a next row exists, so
        /// mySourceHandle + 2 is at most Count, which is still a valid insert position.
        /// </summary>
        private void barButtonItem_MoveDown_ItemClick(object sender, ItemClickEventArgs e)
        {


            GridView myGridView = gridView1;
            myGridView.GridControl.Focus();
            if (myGridView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    myGridView.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                }
                return;
            }
            if (myGridView.SortedColumns.Count > 0)
            {
                return;
            }
            if (myGridView.GroupedColumns.Count > 0)
            {
                return;
            }
            int mySourceHandle = myGridView.GetDataSourceRowIndex(myGridView.FocusedRowHandle);

            if (mySourceHandle < 0 || mySourceHandle + 1 >= myGridView.DataRowCount)
            {

                return;
            }
            List<HavaleBayneAnabarItemGrid_DapperDATA> myTempList = (myGridView.GridControl.DataSource as IEnumerable<HavaleBayneAnabarItemGrid_DapperDATA>).ToList();
            HavaleBayneAnabarItemGrid_DapperDATA temp = myGridView.GetRow(myGridView.FocusedRowHandle) as HavaleBayneAnabarItemGrid_DapperDATA;
            // Inserting two places ahead puts the copy just after the next row, and removing the
            // original then closes the gap. Trace with A B C and A at 0: inserting at 2 gives A B
            // A C, and removing index 0 gives B A C.
            myTempList.Insert(mySourceHandle + 2, temp);
            myTempList.RemoveAt(mySourceHandle);
            myGridItemList = myTempList;

            myGridView.GridControl.DataSource = myTempList;
            myGridView.GridControl.ForceInitialize();
            myGridView.FocusedRowHandle = mySourceHandle + 1;
            myGridView.SelectRow(myGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Opens the software settings dialog and then reloads the settings, so changes take effect
        /// on this open form. An exception from either step is shown as a message and does not
        /// close the form.
        /// </summary>
        private void barButtonItem_SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var frm = new SoftWareSettingForm();
                frm.ShowDialog();
                GetMySetting();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Reads the barcode, flag-code, duplicate-summing, quantity and search options into fields
        /// of the form. Barcode reader use, duplicate summing, quantity and search come from the
        /// per-machine settings under this host. The other options come from the global software
        /// settings.
        /// </summary>
        private void GetMySetting()
        {
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            // Sets the editor for the product code columns. When search is shown, both columns
            // share the popup container editor. When search is suppressed, each column gets its
            // own plain text editor.
            if (DontShowSearchProduct == false)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }
        }
    }
}
