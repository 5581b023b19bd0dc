/*
 * Handles the row menu of the invoice item grid: deleting the focused row or all rows, moving the
 * focused row (to the top, to the bottom, to a typed position, or one step up or down), and
 * reloading settings. Every edit copies the grid's data source into a new List, changes that list,
 * assigns it to both my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper and
 * gridControl1.DataSource, and calls ForceInitialize. It then focuses the moved row by using its
 * list index as the row handle. The move actions refuse to run while the view is sorted or
 * grouped. Settings are read both globally and per machine, keyed by the lowercased host name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraEditors;
using System.Linq.Expressions;

namespace Welvevik.WinUI.Forms
  {
  public partial class InvoiceTajziyehNoFormulForm:MySimpleBasedSizableForm
    {
    #region ******************************* Methods Region ****************************
    #region *************************** Method Region Of barButtonItem *****************

    /// <summary>
    /// Removes the focused row from the item list, asking for confirmation first only when this
    /// machine's QuestionBeforDel setting is on. Both branches do the same rebuild: copy the data
    /// source, remove, rebind, and refocus.
    /// </summary>
    private void myDelOneRow()
      {
      // The focused handle is kept so the same handle can be refocused after the rebind. The row
      // that followed the deleted one then moves into focus.
      int RowHandleOfFocusedRow = gridView1.FocusedRowHandle;
      // The invalid handle (no focus) and the auto-filter row do not map to a data-source item, so
      // nothing is removed for them.
      if (RowHandleOfFocusedRow == DevExpress.XtraGrid.GridControl.InvalidRowHandle || RowHandleOfFocusedRow == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
        return;
      // Group rows and other non-data handles are also skipped, because GetDataSourceRowIndex only
      // yields a list position for data rows.
      if (gridView1.IsDataRow(RowHandleOfFocusedRow))
        {
        // Per-machine setting, looked up by the trimmed, lowercased host name, the same key
        // GetMySetting uses.
        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
          {
          if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
            // The copy is taken with ToList so the removal works on a fresh list that then
            // replaces both the invoice's item collection and the grid's source.
            List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> list_Invoice_TolidItemGrid_DapperDATA = (gridControl1.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>).ToList();
            // The focused handle is turned into a data-source index because the handle and the
            // list position differ when the view is sorted.
            list_Invoice_TolidItemGrid_DapperDATA.RemoveAt(gridView1.GetDataSourceRowIndex(RowHandleOfFocusedRow));
            my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = list_Invoice_TolidItemGrid_DapperDATA;
            gridControl1.DataSource = list_Invoice_TolidItemGrid_DapperDATA;
            gridControl1.ForceInitialize();
            gridView1.FocusedRowHandle = RowHandleOfFocusedRow;
            gridView1.SelectRow(RowHandleOfFocusedRow);
            }
          }
        else
          {
          // Same rebuild as the confirmed branch above, but without the confirmation prompt.
          List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> list_Invoice_TolidItemGrid_DapperDATA = (gridControl1.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>).ToList();
          list_Invoice_TolidItemGrid_DapperDATA.RemoveAt(gridView1.GetDataSourceRowIndex(RowHandleOfFocusedRow));
          my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = list_Invoice_TolidItemGrid_DapperDATA;

          gridControl1.DataSource = list_Invoice_TolidItemGrid_DapperDATA;
          gridControl1.ForceInitialize();
          gridView1.FocusedRowHandle = RowHandleOfFocusedRow;
          gridView1.SelectRow(RowHandleOfFocusedRow);
          }
        }
      }

    /// <summary>
    /// Menu entry for clearing every row; the checks are done in myDelAllRow.
    /// </summary>
    private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      myDelAllRow();
      }
    /// <summary>
    /// Decides whether all rows may be cleared. Supervisors, and everyone when NotAlowForDelRow is
    /// off, pass straight to the confirmation prompt. Other users must type a password that matches
    /// the decrypted SecurityForDelRow setting.
    /// </summary>
    private void myDelAllRow()
      {
      bool CanDel = false;
      // The password step applies only when the current user is not a supervisor and the global
      // NotAlowForDelRow setting is true.
      if (!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow") == true)
        {
        SecurityForDelRowForm frm = new SecurityForDelRowForm();
        // If the password dialog is cancelled, CanDel stays false and the method returns without a
        // message.
        if (frm.ShowDialog() == DialogResult.OK)
          {
          string RameVorodi = frm._Ramz;

          string RameSabet = m_SoftwareSettingDA.GetStringByName("SecurityForDelRow");
          // The stored setting is kept encrypted and is decrypted here only to compare it with the
          // typed value.
          RameSabet = EncryptionDA.Decrypt(RameSabet, "ENCRYPTION_KEY_PLACEHOLDER");

          // Plain ordinal string equality, so case and whitespace must match exactly.
          if (RameVorodi == RameSabet)
            {
            CanDel = true;
            }
          else
            {
            XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد " , " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
          }
        }
      else
        {
        CanDel = true;
        }
      // A wrong password or a cancelled dialog ends here, before the final confirmation is shown.
      if (CanDel == false)
        {
        return;
        }

      if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
        // The actual removal is done by myJustDelAllRow; this method only guards it.
        myJustDelAllRow();
        }
      }
    /// <summary>
    /// Moves the focused row to the top of the list. The sort and group checks below are repeated
    /// in every move handler. Row positions are written straight to FocusedRowHandle, which matches
    /// list order only when the view shows rows in data-source order.
    /// </summary>
    private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
      // Focus returns to the grid so the refocused row is visible after the dialogs close.
      view.GridControl.Focus();
      // If the user agrees, sorting is cleared and the method returns. The move itself needs a
      // second click, once the row order on screen matches the list.
      if (view.SortedColumns.Count > 0)
        {
        if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          {
          view.ClearSorting();
          XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
          }
        }
      if (view.GroupedColumns.Count > 0)
        {
        if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          {
          view.ClearGrouping();
          XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
          }
        }
      // Reached when the user declined to clear sorting or grouping. The move is abandoned.
      if (view.SortedColumns.Count > 0)
        return;
      if (view.GroupedColumns.Count > 0)
        return;

      int idx = view.GetDataSourceRowIndex(view.FocusedRowHandle);
      // An index of 0 means the row is already first; a negative index means there is no data row,
      // so there is nothing to move.
      if (idx <= 0)
        return;
      List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> list_Invoice_TolidItemGrid_DapperDATA = (view.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>).ToList();
      Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA TheRow = view.GetRow(view.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA;
      // Remove then insert at 0. For example, [A,B,C] with C focused (idx 2) becomes [A,B], then
      // [C,A,B].
      list_Invoice_TolidItemGrid_DapperDATA.RemoveAt(idx);
      list_Invoice_TolidItemGrid_DapperDATA.Insert(0, TheRow);
      my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = list_Invoice_TolidItemGrid_DapperDATA;
      view.GridControl.DataSource = list_Invoice_TolidItemGrid_DapperDATA;
      view.GridControl.ForceInitialize();
      // The moved row is now at list index 0, which is also its handle because sorting and
      // grouping are off.
      view.FocusedRowHandle = 0;
      view.SelectRow(view.FocusedRowHandle);
      }
    /// <summary>
    /// Moves the focused row to the end of the list.
    /// </summary>
    private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
      view.GridControl.Focus();
      if (view.SortedColumns.Count > 0)
        {
        if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          {
          view.ClearSorting();
          XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
          }
        }
      if (view.GroupedColumns.Count > 0)
        {
        if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          {
          view.ClearGrouping();
          XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
          }
        }
      if (view.SortedColumns.Count > 0)
        return;
      if (view.GroupedColumns.Count > 0)
        return;

      int idx = view.GetDataSourceRowIndex(view.FocusedRowHandle);
      if (idx < 0)
        return;
      // The row is already last, for example idx 2 when DataRowCount is 3.
      if (idx + 1 >= view.DataRowCount)
        return;
      List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> list_Invoice_TolidItemGrid_DapperDATA = (view.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>).ToList();
      Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA TheRow = view.GetRow(view.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA;
      // The row is inserted at the end first, so removing at idx still hits the original item. For
      // example, [A,B,C] with idx 0 becomes [A,B,C,A], then [B,C,A].
      list_Invoice_TolidItemGrid_DapperDATA.Insert(view.DataRowCount, TheRow);
      list_Invoice_TolidItemGrid_DapperDATA.RemoveAt(idx);
      my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = list_Invoice_TolidItemGrid_DapperDATA;
      view.GridControl.DataSource = list_Invoice_TolidItemGrid_DapperDATA;
      view.GridControl.ForceInitialize();
      // The row count is unchanged by the move, so the last handle is DataRowCount - 1.
      view.FocusedRowHandle = view.DataRowCount - 1;
      view.SelectRow(view.FocusedRowHandle);
      }
    /// <summary>
    /// Moves the focused row to a 1-based position typed by the user. The value is cast to int, so
    /// any fraction is dropped.
    /// </summary>
    private void barButtonItem_GotoCustomRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
      view.GridControl.Focus();
      if (view.SortedColumns.Count > 0)
        {
        if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          {
          view.ClearSorting();
          XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
          }
        }
      if (view.GroupedColumns.Count > 0)
        {
        if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          {
          view.ClearGrouping();
          XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
          }
        }
      if (view.SortedColumns.Count > 0)
        return;
      if (view.GroupedColumns.Count > 0)
        return;

      int idx = view.GetDataSourceRowIndex(view.FocusedRowHandle);
      if (idx < 0)
        return;
      PreviewReport.GetDecimalValueForm frm = new GetDecimalValueForm("سطر جاری به کدام سطر منتقل شود ؟", "");
      if (frm.ShowDialog() == DialogResult.OK)
        {
        // Positions below 1 or above the row count are ignored, and so is the row's own position
        // (idx equal to target - 1).
        if ((int)frm.myValue <= 0)
          return;
        if ((int)frm.myValue > view.DataRowCount)
          return;
        if (idx == (int)frm.myValue - 1)
          return;
        List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> list_Invoice_TolidItemGrid_DapperDATA = (view.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>).ToList();
        Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA TheRow = view.GetRow(view.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA;
        // Moving down: the row is inserted at target, one past its final slot, because removing
        // the original at idx then shifts it back by one. For example, [A,B,C,D] with idx 0 and
        // target 3 becomes [A,B,C,A,D], then [B,C,A,D]; A ends at index 2.
        if (idx < (int)frm.myValue - 1)
          {

          list_Invoice_TolidItemGrid_DapperDATA.Insert((int)frm.myValue, TheRow);
          list_Invoice_TolidItemGrid_DapperDATA.RemoveAt(idx);
          }
        else
          {
          // Moving up: the row is inserted at target - 1. That pushes the original one slot to the
          // right, so it is removed at idx + 1. For example, [A,B,C,D] with idx 3 and target 2
          // becomes [A,D,B,C,D], then [A,D,B,C].
          list_Invoice_TolidItemGrid_DapperDATA.Insert((int)frm.myValue - 1, TheRow);
          list_Invoice_TolidItemGrid_DapperDATA.RemoveAt(idx + 1);
          }
        my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = list_Invoice_TolidItemGrid_DapperDATA;
        view.GridControl.DataSource = list_Invoice_TolidItemGrid_DapperDATA;
        view.GridControl.ForceInitialize();
        // In both branches the moved row ends at index target - 1, which becomes the focused
        // handle.
        view.FocusedRowHandle = (int)frm.myValue - 1;
        view.SelectRow(view.FocusedRowHandle);
        }
      }

    /// <summary>
    /// Swaps the focused row with the one above it, using an insert before a remove.
    /// </summary>
    private void barButtonItem_MoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
      view.GridControl.Focus();
      if (view.SortedColumns.Count > 0)
        {
        if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          {
          view.ClearSorting();
          XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
          }
        }
      if (view.GroupedColumns.Count > 0)
        {
        if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          {
          view.ClearGrouping();
          XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
          }
        }
      if (view.SortedColumns.Count > 0)
        return;
      if (view.GroupedColumns.Count > 0)
        return;

      int idx = view.GetDataSourceRowIndex(view.FocusedRowHandle);
      // The first row (idx 0) cannot move up, and a negative index means there is no data row.
      if (idx <= 0)
        return;
      List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> list_Invoice_TolidItemGrid_DapperDATA = (view.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>).ToList();
      Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA TheRow = view.GetRow(view.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA;
      // Inserting at idx - 1 shifts the original to idx + 1, which is then removed. For example,
      // [A,B,C] with idx 2 becomes [A,C,B,C], then [A,C,B].
      list_Invoice_TolidItemGrid_DapperDATA.Insert(idx - 1, TheRow);
      list_Invoice_TolidItemGrid_DapperDATA.RemoveAt(idx + 1);
      my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = list_Invoice_TolidItemGrid_DapperDATA;
      view.GridControl.DataSource = list_Invoice_TolidItemGrid_DapperDATA;
      view.GridControl.ForceInitialize();
      view.FocusedRowHandle = idx - 1;
      view.SelectRow(view.FocusedRowHandle);
      }

    /// <summary>
    /// Swaps the focused row with the one below it.
    /// </summary>
    private void barButtonItem_MoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      DevExpress.XtraGrid.Views.Grid.GridView view = this.gridView1;
      view.GridControl.Focus();
      if (view.SortedColumns.Count > 0)
        {
        if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          {
          view.ClearSorting();
          XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
          }
        }
      if (view.GroupedColumns.Count > 0)
        {
        if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          {
          view.ClearGrouping();
          XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
          return;
          }
        }
      if (view.SortedColumns.Count > 0)
        return;
      if (view.GroupedColumns.Count > 0)
        return;

      int idx = view.GetDataSourceRowIndex(view.FocusedRowHandle);
      if (idx < 0)
        return;
      // The last row cannot move down.
      if (idx + 1 >= view.DataRowCount)
        return;
      List<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA> list_Invoice_TolidItemGrid_DapperDATA = (view.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA>).ToList();
      Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA TheRow = view.GetRow(view.FocusedRowHandle) as Welvevik.MODEL.DapperDATA.Invoice_TolidItemGrid_DapperDATA;
      // Inserting at idx + 2 places the copy after the next row, and removing at idx drops the
      // original. For example, [A,B,C] with idx 0 becomes [A,B,A,C], then [B,A,C], and focus goes
      // to idx + 1.
      list_Invoice_TolidItemGrid_DapperDATA.Insert(idx + 2, TheRow);
      list_Invoice_TolidItemGrid_DapperDATA.RemoveAt(idx);
      my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = list_Invoice_TolidItemGrid_DapperDATA;
      view.GridControl.DataSource = list_Invoice_TolidItemGrid_DapperDATA;
      view.GridControl.ForceInitialize();
      view.FocusedRowHandle = idx + 1;
      view.SelectRow(view.FocusedRowHandle);
      }

    /// <summary>
    /// Opens the settings dialog modally, then reloads every cached setting so changes take effect
    /// in this form at once. Any exception from the dialog or the reload is shown as a message.
    /// </summary>
    private void barButtonItem_SoftwareSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      try
        {
        SoftWareSettingForm frm = new SoftWareSettingForm();
        frm.ShowDialog();
        GetMySetting();
        }
      catch (Exception ex)
        {
        XtraMessageBox.Show(this, ex.Message);
        }
      }
    /// <summary>
    /// Refreshes the form's cached flags and codes. Global values come from m_SoftwareSettingDA;
    /// values specific to this computer come from m_MyPcDefaultDA, keyed by the trimmed, lowercased
    /// host name. It also swaps the product-code editors, so it is needed wherever settings may
    /// have changed.
    /// </summary>
    private void GetMySetting()
      {
      AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

      UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
      UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
      FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
      VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");

      UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
      UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
      UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
      UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
      DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
      LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode"); GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
      mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
      FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
      DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
      // With the search popup enabled, ProductCode and ProductFanniCode share one popup container
      // editor; otherwise each column gets its own plain text editor.
      if (DontShowSearchProduct == false)
        {
        this.gridView1.Columns["ProductCode"].ColumnEdit = this.repositoryItemPopupContainerEdit_ProductCode;
        this.gridView1.Columns["ProductFanniCode"].ColumnEdit = this.repositoryItemPopupContainerEdit_ProductCode;
        }
      else
        {
        this.gridView1.Columns["ProductCode"].ColumnEdit = this.repositoryItemTextEdit_ProductCode;
        this.gridView1.Columns["ProductFanniCode"].ColumnEdit = this.repositoryItemTextEdit_ProductFanniCode;
        }
      }
    /// <summary>
    /// Menu entry that delegates to ChangeSpecification.
    /// </summary>
    private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      ChangeSpecification();
      }

    #endregion
    #endregion
  }
  }
