/*
 * Loads manual sanad items from an Excel import dialog into this form's grid. The click handler
 * first makes sure the grid is neither sorted nor grouped, and offers to clear each. It then shows
 * the import dialog modally. On OK it replaces the sanad data's item list with the dialog's list,
 * rebinds the grid and opens the editor on the last row's CommentLine cell.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ManualSanadForm : MySimpleBasedSizableForm
    {
        private void barButtonItem_LoadFromExcell_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.gridView1;
            gridView.GridControl.Focus();

            // If the user answers No, nothing changes here and the check further down cancels the
            // import.
            if (gridView.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت درج سرفصل در سند ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gridView.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    // Clearing the sorting ends this click, so the user must click again to start
                    // the import.
                    return;
                }
            }

            if (gridView.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : " + "\n\n" + "جهت درج سرفصل در سند ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    gridView.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // Only reached with sorting or grouping still active when the user declined to clear
            // it, so the import is skipped without a message.
            if (gridView.SortedColumns.Count > 0)
                return;

            if (gridView.GroupedColumns.Count > 0)
                return;


            Welvevik.WinUI.Forms.ImportManualSanadFromExcellForm VahedField_Form = new ImportManualSanadFromExcellForm();
            if (VahedField_Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                gridView.RefreshData();

                this.mySanad_Data.TheManualSanadItemGridByDapper = VahedField_Form.TheManualSanadItemGridByDapper;

                // ToArray binds a separate array, so later changes to the item list reach the grid
                // only if it is bound again.
                this.gridControl1.DataSource = this.mySanad_Data.TheManualSanadItemGridByDapper.ToArray();
                this.gridControl1.ForceInitialize();


                gridView.GridControl.Focus();
                // Focusing the new-item row and then moving back one row puts focus on the last
                // real data row.
                gridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle; // Move focus to a new focused row
                gridView.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
                gridView.MovePrev();// go to last record row handle except non-editable row
                gridView.FocusedColumn = gridView.Columns["CommentLine"]; // focus "CommentLine" column
                // Hiding and then showing the editor opens it on the newly focused CommentLine
                // cell.
                gridView.HideEditor();
                gridView.ShowEditor();
            }
            // The dialog is disposed whether it returned OK or not.
            VahedField_Form.Dispose();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
