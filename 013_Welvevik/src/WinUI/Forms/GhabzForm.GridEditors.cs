/*
 * Handles two editors of the GhabzForm item grid: the AnbarName lookup, whose columns are rebuilt
 * and reshaped each time its popup opens, and the product-code text box, whose key presses are
 * checked against gridView1's focused row. A '+' key opens ChangeRowFewInvoiceForm and passes its
 * myNewFew value to CallFewChanged for that row, then moves focus to the new-item row. Any other
 * key on a row that already holds a ProductId prompts the user instead. Both handlers do nothing
 * when the sender is not the expected editor type.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls; 
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using Welvevik.MODEL;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Welvevik.WinUI.Forms
{
    partial class GhabzForm
    {
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit repositoryItemLookUpEdit = sender as LookUpEdit;
            if (repositoryItemLookUpEdit != null)
            {
                // PopulateColumns regenerates the columns from the data source on every popup, so
                // hiding AnbarId and setting the caption must be redone each time; the count check
                // skips this when no columns were generated.
                repositoryItemLookUpEdit.Properties.PopulateColumns();
                if (repositoryItemLookUpEdit.Properties.Columns.Count > 0)
                {
                    repositoryItemLookUpEdit.Properties.Columns[nameof(AnbarDATA.AnbarId)].Visible = false;
                    repositoryItemLookUpEdit.Properties.Columns[nameof(AnbarDATA.AnbarName)].Caption = "نام انبار";
                }
            }
        }
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit repositoryItemTextEdit = sender as TextEdit;
            if (repositoryItemTextEdit == null)
                return;
            int handle_lastrow = this.gridView1.FocusedRowHandle;
            // Returns when no data row is focused, such as on the auto-filter row, so GetRow and
            // the ProductId check below only ever see data rows.
            if (handle_lastrow == GridControl.InvalidRowHandle || handle_lastrow == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            if (e.KeyChar == '+')
            {
                // Marks '+' as handled before any other check, so it never reaches the editor
                // text, even when the row lookup below fails.
                e.Handled = true;
                GhabzItemGrid_DapperDATA item_datarow = this.gridView1.GetRow(handle_lastrow) as GhabzItemGrid_DapperDATA;
                if (item_datarow == null) return;

                ChangeRowFewInvoiceForm form = new ChangeRowFewInvoiceForm();
                DialogResult __result = form.ShowDialog();
                if (__result == System.Windows.Forms.DialogResult.OK)
                {
                    decimal? _newFew = form.myNewFew;
                    // CallFewChanged gets the row handle captured before the dialog opened.
                    CallFewChanged(handle_lastrow, (decimal)_newFew);

                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    gridView1.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
                    
                }
                // The dialog is disposed whether it returned OK or not.
                form.Dispose();

                return;
            }


            // Set for every other key on a data row, before the product check, so it stays set
            // even when the key is then dropped.
            _KeyPressInInvoice = true;

            var _productIddc = gridView1.GetFocusedRowCellValue("ProductId");
            if (_productIddc != null && Convert.ToString(_productIddc) != "")
            {
                // Yes moves focus to the new-item row; No keeps the row and drops the key. Either
                // way a code typed on a row that already holds a product never overwrites it.
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                else
                    e.Handled = true;
                return;
            }
        }
    }
}
