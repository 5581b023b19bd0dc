/*
 * Ribbon handlers for the formula item grid (gridView1 in gridControl1): they toggle the find and
 * group panels, reset saved layouts, open a print preview, show last sale or purchase prices for
 * the focused row's product, delete rows and reorder rows. Every editing handler follows the same
 * cycle. It copies gridControl1.DataSource into a new list and changes that copy. It stores the
 * copy in my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper and binds it back to the grid. It
 * then calls ForceInitialize and moves the focus. The reorder handlers run only when the view has
 * no sorting or grouping, so that row handles match list indexes.
 */
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.PreviewReport;
using System.Collections;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;

using DevExpress.XtraGrid.Columns;
using System.IO;
using RestSharp;
using Cmd = Welvevik.MODEL.DA.EncryptionDA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class TolidFormulaForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// The find panel follows the check item's new state: it is shown when the item is checked
        /// and hidden when it is cleared.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

		#region barButtonItem_RestoreToDefault

        /// <summary>
        /// Once the user confirms, this deletes the four saved layout files and closes the form.
        /// File.Delete does not throw for a file that does not exist, so a layout that was never
        /// saved does not stop the reset. Any other failure jumps to the catch, which skips the
        /// remaining deletes and leaves the form open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(
                this,
                "کاربر گرامی : \n\n" +
                "با برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\n" +
                "آیا از برگشت به پیش فرض مطمئن هستید ؟",
                "",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {

                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    File.Delete(myDockLayout);
                    File.Delete(mListLayout);

                    // The flag is set before Close, so it is already true while the form's closing
                    // events run.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

	#endregion

	#region barButtonItem_PreviewGrid

private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
    gridView1.ShowRibbonPrintPreview();
}

	#endregion


#region barButtonItem_EstelamPriceF

private void barButtonItem_EstelamPriceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
    // The focused handle must be a real data row. This rules out no focus, the auto-filter row and
    // group rows, none of which map to an item.
    if (gridView1.FocusedRowHandle != GridControl.InvalidRowHandle && gridView1.FocusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(gridView1.FocusedRowHandle))
    {
        TolidFormulaItemGrid_DapperDATA rowView = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;

        string tmpProductName = this.m_ProductDA.GetProductNameById(rowView.ProductId);

        // The filter keeps invoice lines for this product whose invoice type is 'F' or 'R'. The
        // product id is an integer pasted into the SQL text, and the clause is passed to the
        // result form as it stands.
        string tmpWhereClause = " Where (dbo.InvoiceItem.ProductId = " + rowView.ProductId + ") AND(dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";


        // The form opens modally, so this handler waits until the price list is closed.
        LastProductPrice_PreviewResultForm LastProductPrice_PreviewResultForm = new LastProductPrice_PreviewResultForm("فروش", tmpProductName, tmpWhereClause);

        ((Form)LastProductPrice_PreviewResultForm).ShowDialog();

    }
}

	#endregion

#region barButtonItem_EstelamPriceK

private void barButtonItem_EstelamPriceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
    if (gridView1.FocusedRowHandle != GridControl.InvalidRowHandle && gridView1.FocusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(gridView1.FocusedRowHandle))
    {
        TolidFormulaItemGrid_DapperDATA rowView = gridView1.GetRow(gridView1.FocusedRowHandle) as TolidFormulaItemGrid_DapperDATA;

        string tmpProductName = this.m_ProductDA.GetProductNameById(rowView.ProductId);

        // This is the same lookup as the handler above, except that the filter keeps only invoice
        // type 'K'.
        string tmpWhereClause = " Where (dbo.InvoiceItem.ProductId = " + rowView.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";


        LastProductPrice_PreviewResultForm LastProductPrice_PreviewResultForm = new LastProductPrice_PreviewResultForm("خرید", tmpProductName, tmpWhereClause);

        ((Form)LastProductPrice_PreviewResultForm).ShowDialog();
    }
}

	#endregion

	#region barButtonItem_DelOneRow

private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
    myDelOneRow();
}

/// <summary>
/// Deletes the focused item. A confirmation is asked first only if the per-computer setting says
/// so. The setting is looked up by this machine's host name, trimmed and in lower case.
/// </summary>
private void myDelOneRow()
{
    int rowHandle = gridView1.FocusedRowHandle;

    if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
    {
	bool QuestionBeforDelVar = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel");

        if (QuestionBeforDelVar)
        {
            if (XtraMessageBox.Show(

                               this,
                               " آیا از حذف سطر مربوطه مطمئن هستید ؟",
                               " ",
                               MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                // The focused handle is mapped to its list position; the row is removed
                // from a copy of the bound data.
                List<TolidFormulaItemGrid_DapperDATA> myDATA = (gridControl1.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();

                // GetDataSourceRowIndex turns the visual handle into a position in the list, so
                // the correct item is removed even when the view order differs from the list
                // order.
                myDATA.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));

                // The new list goes to both the form's data object and the grid, which keeps the
                // two in step for later handlers.
                this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = myDATA;

                gridControl1.DataSource = myDATA;
                gridControl1.ForceInitialize();

                // Focus goes back to the same handle, so the row after the deleted one becomes
                // current. For example, with 3 rows and handle 1 deleted, handle 1 now shows the
                // item that was at index 2.
                gridView1.FocusedRowHandle = rowHandle;
                gridView1.SelectRow(rowHandle);

            }
        }
        else
        {
            // The setting is off, so the delete runs at once without a question. The steps are the
            // same as in the confirmed branch above.
            List<TolidFormulaItemGrid_DapperDATA> myDATA = (gridControl1.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();

            myDATA.RemoveAt(gridView1.GetDataSourceRowIndex(rowHandle));

            this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = myDATA;

            gridControl1.DataSource = myDATA;
            gridControl1.ForceInitialize();

            gridView1.FocusedRowHandle = rowHandle;
            gridView1.SelectRow(rowHandle);
        }
    }

}


	#endregion

	#region barButtonItem_DelAllRow

private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
    myDelAllRow();
}

/// <summary>
/// Clearing every row can take two gates. A password is needed only for users who are not
/// supervisors, and only when the NotAlowForDelRow setting is on. After that, every user must still
/// confirm.
/// </summary>
private void myDelAllRow()
{
    bool OKForDelRow = false;
    if (
        !HomePageForm.CurrentUser_Data.SuperVisor
        &&
        m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow") == true)
    {
        SecurityForDelRowForm mySecurityForDelRowForm = new SecurityForDelRowForm();

        if (mySecurityForDelRowForm.ShowDialog() == DialogResult.OK)
        {
            // The entered text is compared with the decrypted SecurityForDelRow setting. If the
            // dialog is cancelled, OKForDelRow stays false and the method returns without a
            // message.
            string tmpRamz1 = mySecurityForDelRowForm._Ramz;

            string tmpRamz2 = Cmd.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");

            if (tmpRamz1 == tmpRamz2)
            {
                OKForDelRow = true;
            }
            else
            {
                XtraMessageBox.Show(this,
                                      "کاربر گرامی : \n\n" +
                                      "رمز وارد شده صحیح نمی باشد ",
                                      " ",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Exclamation,
                                      MessageBoxDefaultButton.Button1);
            }
        }
    }
    else
    {
        OKForDelRow = true;
    }

    // This point is reached with false only after a wrong or cancelled password.
    if (!OKForDelRow) { return; }

    if (XtraMessageBox.Show(this,
                            "آیا میخواهید همه سطرها حذف شود ؟",
                            " ",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
    {

        myJustDelAllRow();

    }

}

/// <summary>
/// Resets the form's item list to an empty list and binds an empty array to the grid. An array
/// still passes the IEnumerable&lt;TolidFormulaItemGrid_DapperDATA&gt; cast that the other handlers
/// use, so later row edits keep working after a clear.
/// </summary>
private void myJustDelAllRow()
{

    this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = new List<TolidFormulaItemGrid_DapperDATA>();

    gridControl1.DataSource = this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper.ToArray();
    gridControl1.ForceInitialize();
}

	#endregion
	
	#region barButtonItem_GotoFirstRow

/// <summary>
/// Moves the focused item to the top of the list. Like the other move handlers, it first checks for
/// sorting and grouping.
/// </summary>
private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
	GridView theView = gridView1;

    theView.GridControl.Focus();

    // When the view is sorted, the user may clear the sort. After clearing, the handler returns,
    // so the move needs a second click.
    if (theView.SortedColumns.Count > 0)
    {
        if (XtraMessageBox.Show(

                       this,
                       "کاربر گرامی  : \n\n" +
                       "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                       " ",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
            theView.ClearSorting();

            XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            return;
        }
    }

    if (theView.GroupedColumns.Count > 0)
    {
        if (XtraMessageBox.Show(
                       this,
                       "کاربر گرامی  : \n\n" +
                       "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                       " ",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
            theView.ClearGrouping();

            XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            return;
        }
    }

    // These checks stop the move if the user said No to either question. The code below treats row
    // handles and list indexes as the same numbers, which only holds while the view is neither
    // sorted nor grouped.
    if (theView.SortedColumns.Count > 0) { return; }
    if (theView.GroupedColumns.Count > 0) { return; }

    int tmpDataRowIndex = theView.GetDataSourceRowIndex(theView.FocusedRowHandle);

    // An index of 0 means the row is already first, and a negative index means no data row is
    // focused. In both cases nothing moves.
    if (tmpDataRowIndex <= 0) { return; }

    List<TolidFormulaItemGrid_DapperDATA> tmpDATA = (theView.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();


    TolidFormulaItemGrid_DapperDATA tmpRowView = tmpDATA[tmpDataRowIndex];

    // The item is removed and then placed at index 0, so the items before it shift down by one.
    // For example, with 5 rows, the item at index 3 goes to 0 and the items that were at 0 to 2
    // move to 1 to 3.
    tmpDATA.RemoveAt(tmpDataRowIndex);

    tmpDATA.Insert(0, tmpRowView);

    this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = tmpDATA;

    theView.GridControl.DataSource = tmpDATA;
    theView.GridControl.ForceInitialize();

    // Handle 0 is the new first row, because without sorting the handle order is the list order.
    theView.FocusedRowHandle = 0;
    theView.SelectRow(theView.FocusedRowHandle);
}

	#endregion
	
	#region barButtonItem_GotoLastRow

private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
	GridView theView = gridView1;

    theView.GridControl.Focus();

    if (theView.SortedColumns.Count > 0)
    {
        if (XtraMessageBox.Show(
                       this,
                       "کاربر گرامی  : \n\n" +
                       "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                       " ",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
            theView.ClearSorting();

            XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            return;
        }
    }

    if (theView.GroupedColumns.Count > 0)
    {
        if (XtraMessageBox.Show(
                       this,
                       "کاربر گرامی  : \n\n" +
                       "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                       " ",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
            theView.ClearGrouping();

            XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            return;
        }
    }

    if (theView.SortedColumns.Count > 0) { return; }
    if (theView.GroupedColumns.Count > 0) { return; }

    int tmpDataRowIndex = theView.GetDataSourceRowIndex(theView.FocusedRowHandle);


    // Nothing happens when no data row is focused or the focused row is already last. For example,
    // with 5 rows, index 4 gives 4 + 1 >= 5.
    if (tmpDataRowIndex < 0 || tmpDataRowIndex + 1 >= theView.DataRowCount) { return; }

    List<TolidFormulaItemGrid_DapperDATA> tmpDATA = (theView.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();


    TolidFormulaItemGrid_DapperDATA tmpRowView = tmpDATA[tmpDataRowIndex];


    // Inserting at the end first leaves the original index unchanged for the removal; e.g. 5 rows,
    // index 1: appending gives 6 items, removing index 1 leaves the row at 4, the last index.
    tmpDATA.Add(tmpRowView);
    tmpDATA.RemoveAt(tmpDataRowIndex);

    this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = tmpDATA;

    theView.GridControl.DataSource = tmpDATA;
    theView.GridControl.ForceInitialize();

    // After the rebind, the moved item is the last data row.
    theView.FocusedRowHandle = theView.DataRowCount - 1;
    theView.SelectRow(theView.FocusedRowHandle);
}

	#endregion
	
	#region barButtonItem_GotoCustomRow

/// <summary>
/// Moves the focused item to a position the user types in. The position counts from 1 and must lie
/// between 1 and DataRowCount.
/// </summary>
private void barButtonItem_GotoCustomRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
	GridView theView = gridView1;

    theView.GridControl.Focus();

    if (theView.SortedColumns.Count > 0)
    {
        if (XtraMessageBox.Show(
                       this,
                       "کاربر گرامی  : \n\n" +
                       "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                       " ",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
            theView.ClearSorting();

            XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            return;
        }
    }

    if (theView.GroupedColumns.Count > 0)
    {
        if (XtraMessageBox.Show(
                       this,
                       "کاربر گرامی  : \n\n" +
                       "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                       " ",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
            theView.ClearGrouping();

            XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            return;
        }
    }

    if (theView.SortedColumns.Count > 0) { return; }
    if (theView.GroupedColumns.Count > 0) { return; }

    int tmpDataRowIndex = theView.GetDataSourceRowIndex(theView.FocusedRowHandle);


    if (tmpDataRowIndex < 0) { return; }


    Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm mygetVal = new Welvevik.WinUI.Forms.PreviewReport.GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
    if (mygetVal.ShowDialog() == DialogResult.OK)
    {
        // The decimal entry is cast to int, which drops the fraction: 2.7 becomes position 2.
        // Zero, negative and too-large values are ignored, and so is the row's current position.
        if ((int)mygetVal.myValue <= 0) { return; }
        if ((int)mygetVal.myValue > theView.DataRowCount) { return; }
        if (tmpDataRowIndex == (int)mygetVal.myValue - 1) { return; }


        List<TolidFormulaItemGrid_DapperDATA> tmpDATA = (theView.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();


        TolidFormulaItemGrid_DapperDATA tmpRowView = tmpDATA[tmpDataRowIndex];


        // When moving down, the item is inserted at the 1-based target, which is one slot past its
        // final place, and then the original is removed. For example, with 5 rows, moving index 1
        // to position 4 inserts at 4, removes index 1, and leaves the item at index 3.
        if (tmpDataRowIndex < (int)mygetVal.myValue - 1)
        {
            tmpDATA.Insert((int)mygetVal.myValue, tmpRowView);
            tmpDATA.RemoveAt(tmpDataRowIndex);
        }
        else
        {
            // When moving up, the new copy is placed ahead of the original, which pushes the
            // original to index + 1, and that is the one removed. For example, moving index 3 to
            // position 2 inserts at 1 and removes index 4.
            tmpDATA.Insert((int)mygetVal.myValue - 1, tmpRowView);
            tmpDATA.RemoveAt(tmpDataRowIndex + 1);
        }

        this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = tmpDATA;

        theView.GridControl.DataSource = tmpDATA;
        theView.GridControl.ForceInitialize();

        // The 1-based target minus 1 is the moved item's index, and also its handle.
        theView.FocusedRowHandle = (int)mygetVal.myValue - 1;
        theView.SelectRow(theView.FocusedRowHandle);

    }
}

	#endregion
	
	#region barButtonItem_MoveUp

/// <summary>
/// Swaps the focused item with the one above it. The same sort and group checks come first.
/// </summary>
private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
	GridView theView = gridView1;

    theView.GridControl.Focus();

    if (theView.SortedColumns.Count > 0)
    {
        if (XtraMessageBox.Show(
                       this,
                       "کاربر گرامی  : \n\n" +
                       "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟",
                       " ",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
            theView.ClearSorting();

            XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            return;
        }
    }

    if (theView.GroupedColumns.Count > 0)
    {
        if (XtraMessageBox.Show(
                       this,
                       "کاربر گرامی  : \n\n" +
                       "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟",
                       " ",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
            theView.ClearGrouping();

            XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            return;
        }
    }

    if (theView.SortedColumns.Count > 0) { return; }
    if (theView.GroupedColumns.Count > 0) { return; }

    int tmpDataRowIndex = theView.GetDataSourceRowIndex(theView.FocusedRowHandle);

    // The first row, or a negative index when no data row is focused, cannot move up.
    if (tmpDataRowIndex <= 0) { return; }

    List<TolidFormulaItemGrid_DapperDATA> tmpDATA = (theView.GridControl.DataSource as IEnumerable<TolidFormulaItemGrid_DapperDATA>).ToList();


    TolidFormulaItemGrid_DapperDATA tmpRowView = tmpDATA[tmpDataRowIndex];


    // Inserting one slot higher pushes the original to index + 1, and that copy is then removed.
    // For example, the item at index 2 is inserted at 1, the original shifts to 3 and is removed,
    // and the item that was at 1 ends up at 2.
    tmpDATA.Insert(tmpDataRowIndex - 1, tmpRowView);
    tmpDATA.RemoveAt(tmpDataRowIndex + 1);

    this.my_TolidFormulaDATA.TheTolidFormulaItemGrid_Dapper = tmpDATA;

    theView.GridControl.DataSource = tmpDATA;
    theView.GridControl.ForceInitialize();

    // Focus follows the item to its new index, one less than before.
    theView.FocusedRowHandle = tmpDataRowIndex - 1;
    theView.SelectRow(theView.FocusedRowHandle);
}

	#endregion

    }
}
