/*
 * Handles product entry in the invoice item grid (gridView1) through a popup search editor, a grid
 * lookup editor and plain text editors in the code and serial columns. Pressing Enter in the popup
 * editor where no item exists copies the typed text into the popup's search box, opens the popup
 * and refreshes its grid. Closing the popup normally with an accepted value loads the chosen
 * Product_Anbar record, refuses missing or inactive products, and inserts the product as a line.
 * On a filled line, '+' opens ChangeRowFewInvoiceForm and passes its result to CallFewChanged,
 * while typing in the code or serial column asks whether to move to the auto-filter row. The field
 * focusedColumnInpopupContainerControl records which grid column opened the popup.
 */
using System;
using System.Windows.Forms;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        #region RepositoryItemPopupContainerEdit

        /// <summary>
        /// Runs when the popup opens. It records the focused column's field name and sets the
        /// search label to match that column. For any column other than the two handled cases, the
        /// label is blanked.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit repositoryItemPopupContainerEdit))
            { return; }

            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;

            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    {
                        labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                        break;
                    }
                case "ProductFanniCode":
                    {
                        labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                        break;
                    }
                default:
                    {
                        labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                        break;
                    }
            }
        }

        /// <summary>
        /// Only Enter matters here. It acts only where GetRow returns no
        /// InvoiceRItemGrid_DapperDATA, such as the auto-filter row used for new entries, so a
        /// filled line keeps its product.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit repositoryItemPopupContainerEdit))
            { return; }
            
            if (e.KeyCode!= Keys.Return)
            {
                return;
            }
            
            InvoiceRItemGrid_DapperDATA row = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;
            
            if (row != null)
            {
                return;
            }

            // Convert.ToString turns a null EditValue into an empty string, so when nothing was
            // typed the popup stays closed.
            string tempSearch = Convert.ToString(repositoryItemPopupContainerEdit.EditValue);
            if (tempSearch == "")
            {
                return;
            }

            // The text goes into the popup's own search box before the popup opens.
            // RefreshpopupGrid then filters the popup grid with the same text.
            textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = tempSearch;
            repositoryItemPopupContainerEdit.ShowPopup();
            RefreshpopupGrid(tempSearch);
        }
        
        /// <summary>
        /// Commits a product picked in the popup grid. A cancelled close, any non-normal close, or
        /// a close without an accepted value changes nothing.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.CloseMode != DevExpress.XtraEditors.PopupCloseMode.Normal || !e.AcceptValue)
            {
                return;
            }
            
            int rowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;

            // Handles that are not real data rows, such as the new-item row or a group row, have
            // no Product_AnbarId to read.
            if (rowHandle == GridControl.InvalidRowHandle || 
                rowHandle == GridControl.NewItemRowHandle || 
                !gridView_PopupContainerEdit_ProductCode.IsDataRow(rowHandle))
            {
                return;
            }

            int product_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "Product_AnbarId"));
            string productCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "ProductCode"));

            // Stored before the database lookup, so it keeps the selection even when the lookup
            // below finds nothing.
            Last_Product_AnbarId_Selected = product_AnbarId;

            Product_AnbarDATA Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(product_AnbarId);
            
            if (Product_AnbarDATA == null)
            {
                {
                    // The beep is a per-machine option looked up by the trimmed, lower-cased host
                    // name. Errors while playing the sound are swallowed, so the warning box still
                    // appears.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                    {
                        try
                        {
                            Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                            Player.Play();
                        }
                        catch (Exception ex)
                        { 
                        }
                    }
                }

                XtraMessageBox.Show(
                        this,
                        "کالای وارد شده یافت نشد",
                        "اخطار",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);

                return;
            }

            // A product that exists but is inactive is refused, and its name is shown in the
            // warning.
            if (!Product_AnbarDATA.TheProduct.IsActive)
            {
                XtraMessageBox.Show(
                       this,
                       "کالای وارد شده غیر فعال می باشد\n" + Product_AnbarDATA.TheProduct.ProductName,
                       "اخطار",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Warning,
                       MessageBoxDefaultButton.Button1);

                return;
            }

            // Inserts the record with the product's own unit, a starting count of 1 and the code
            // read from the popup grid. The remaining flags and zeros go unchanged to
            // insertProductIntoGridview.
            insertProductIntoGridview(
                Product_AnbarDATA,
                Product_AnbarDATA.TheProduct.UOMId,
                1,
                productCode,
                true,
                false,
                0,
                false,
                0);

            SelectActiveRowAndColumn();

             try
             {
                // The popup grid's layout is saved after each successful pick, so the user's
                // column changes persist. A save error is only shown; the inserted product stays.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
             }
             catch (Exception ex)
             {
                 XtraMessageBox.Show(this, ex.Message);
             }
        }

        /// <summary>
        /// On a filled line, '+' opens ChangeRowFewInvoiceForm. When the dialog is confirmed,
        /// CallFewChanged gets the row handle and myNewFew, and focus then returns to the grid on
        /// the auto-filter row, ready for the next product. Other keys pass through untouched.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.PopupContainerEdit repositoryItemPopupContainerEdit))
            { return; }

            int row = gridView1.FocusedRowHandle;

            if (row == GridControl.InvalidRowHandle || 
                row == GridControl.NewItemRowHandle)
            {
                return;
            }

            if (e.KeyChar == '+')
            {
                // Handled is set first, so '+' never reaches the editor text, even when the row
                // holds no item.
                e.Handled = true;

                if (!(gridView1.GetRow(row) is InvoiceRItemGrid_DapperDATA rowView))
                {
                    return;
                }

                ChangeRowFewInvoiceForm frmShow = new ChangeRowFewInvoiceForm();

                if (frmShow.ShowDialog() == DialogResult.OK)
                {
                    CallFewChanged(row, frmShow.myNewFew);
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    gridView1.SelectRow(GridControl.AutoFilterRowHandle);
                }
                // The dialog is disposed whether or not it was confirmed.
                frmShow.Dispose();
                
                return;
            }
        }

        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {  
        }

        #endregion RepositoryItemPopupContainerEdit


        #region repositoryItemGridLookUpEdit_Product_AnbarId
        
        /// <summary>
        /// While the lookup has no value, any processed key opens its popup. BeginInvoke queues
        /// ShowPopup until the current key handling finishes, rather than calling it from inside
        /// the event.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.GridLookUpEdit gridlookUpEdit0))
            { return; }

            if (gridlookUpEdit0.EditValue == null)
            {
                BeginInvoke((Action)(() =>
                {
                    gridlookUpEdit0.ShowPopup();
                }));
            }
        }

        /// <summary>
        /// Opens the product lookup popup as soon as the editor gains focus. This is also queued
        /// through BeginInvoke instead of being called inside the Enter event.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.GridLookUpEdit gridlookUpEdit0))
            { return; }

            BeginInvoke((Action)(() =>
            {
                gridlookUpEdit0.ShowPopup();
            }));
        }
        
        /// <summary>
        /// Formats the two price columns and the stock column through m_CommonDA.FixedMyNumber.
        /// Every other column keeps its default text.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == GridControl.InvalidRowHandle)
                return;

            switch (e.Column.FieldName)
            {
                case "PurchasePrice":
                case "SalePrice":
                case "Exist":
                    {
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                    }
            }
        }

        /// <summary>
        /// When editing a saved invoice (NewMode false), a line already stored (InvoiceItemId above
        /// zero) cannot change warehouse. Picking a different AnbarId shows an error and cancels
        /// validation, which keeps focus in the editor. New invoices and unsaved lines skip this
        /// check.
        /// </summary>
        private void RepositoryItemLookUpEdit_AnbarName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.LookUpEdit repositoryItemLookUpEdit_AnbarName))
            { return; }

            int row = gridView1.FocusedRowHandle;
            if (!(gridView1.GetRow(row) is InvoiceRItemGrid_DapperDATA invoiceRow))
            {
                return;
            }

            if (NewMode == false)
            {
                if (invoiceRow.InvoiceItemId > 0)
                {
                    int newAnbarId = Convert.ToInt32(repositoryItemLookUpEdit_AnbarName.EditValue);

                    if (newAnbarId != invoiceRow.AnbarId)
                    {
                        XtraMessageBox.Show(
                 this,
                 "کاربر گرامی : \n\nدر اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید",
                 "",
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Error,
                 MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        #endregion repositoryItemGridLookUpEdit_Product_AnbarId

                #region Other Sub for Grid & Grid Layout        

        /// <summary>
        /// Typing a serial on a line that already holds a product asks first. _KeyPressInInvoice is
        /// set for every key that reaches this point, whether or not the focused position has an
        /// item.
        /// </summary>
        private void RepositoryItemTextEdit_SearchByProductSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit repositoryItemTextEdit_SearchByProductSerial))
            { return; }

            int productSerialRow = gridView1.FocusedRowHandle;

            if (productSerialRow == GridControl.InvalidRowHandle || 
                productSerialRow == GridControl.NewItemRowHandle)
            {
                return;
            }

            InvoiceRItemGrid_DapperDATA row = gridView1.GetRow(productSerialRow) as InvoiceRItemGrid_DapperDATA;
            
            _KeyPressInInvoice = true;
            if (row != null)
            {
                // Yes moves focus to the auto-filter row, where a new product entry starts; No
                // keeps the row and drops the key.
                if (XtraMessageBox.Show(
                         this,
                         "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و سریال کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                         " ", 
                         MessageBoxButtons.YesNo, 
                         MessageBoxIcon.Question, 
                         MessageBoxDefaultButton.Button2) 
                        == DialogResult.Yes)
                    gridView1.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Works like the serial handler, except that '+' is checked first. On a filled line it
        /// opens ChangeRowFewInvoiceForm; when confirmed, it applies the new value through
        /// CallFewChanged and refocuses with SelectActiveRowAndColumn. On an empty position, '+' is
        /// simply swallowed.
        /// </summary>
        private void RepositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit repositoryItemTextEdit_ProductCode))
            { return; }

            int productCodeRow = gridView1.FocusedRowHandle;

            if (productCodeRow == GridControl.InvalidRowHandle || 
                productCodeRow == GridControl.NewItemRowHandle)
            {
                return;
            }

            InvoiceRItemGrid_DapperDATA row = gridView1.GetRow(productCodeRow) as InvoiceRItemGrid_DapperDATA;

            if (e.KeyChar == '+')
            {
                e.Handled = true;

                if (row == null)
                {
                    return;
                }

                ChangeRowFewInvoiceForm frm = new ChangeRowFewInvoiceForm();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CallFewChanged(productCodeRow, frm.myNewFew);
                    SelectActiveRowAndColumn();
                }
                frm.Dispose();

                return;
            }
            
            // Reached only for keys other than '+', so the quantity shortcut never sets this flag.
            _KeyPressInInvoice = true;

            if (row != null)
            {
                // Same prompt as the serial column: Yes moves focus, No drops the key.
                if (XtraMessageBox.Show(
                         this,
                         "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                         " ",
                         MessageBoxButtons.YesNo,
                         MessageBoxIcon.Question,
                         MessageBoxDefaultButton.Button2)
                        == DialogResult.Yes)
                    gridView1.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                else
                    e.Handled = true;
            }
        }

        #endregion Other Sub for Grid & Grid Layout 
    }
}
