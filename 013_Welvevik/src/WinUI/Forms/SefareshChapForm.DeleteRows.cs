/*
 * Toolbar handlers for a grid of order items: one shows past purchase prices for the focused row's
 * product, one clears every row behind an optional password gate, and one removes the focused row
 * with an optional per-machine confirmation. Deleting a row copies the grid's data source into a
 * new list and removes the item. The list is then written both to _mySefareshChapData and back to
 * the grid, so the stored items and the displayed rows stay the same.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReportResult;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {
        #region << Events >>
        /// <summary>
        /// Reads AnbarId and ProductId from the focused row and reloads the product through
        /// m_ProductDA. If the product no longer exists, it shows a message instead of opening the
        /// preview.
        /// </summary>
        private void barButtonItem_EstelamPriceK_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rHandle = gridView1.FocusedRowHandle;
            // The invalid handle and the auto-filter row are rejected first. IsDataRow then also
            // skips group rows.
            if (rHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            if (gridView1.IsDataRow(rHandle) == true)
            {
                object anbarIdObject = gridView1.GetRowCellValue(rHandle, gridView1.Columns["AnbarId"]);
                object productIdObject = gridView1.GetRowCellValue(rHandle, gridView1.Columns["ProductId"]);
                // If either cell is null, nothing happens and no message is shown.
                if (anbarIdObject != null && productIdObject != null)
                {
                    int anbarId = Convert.ToInt32(anbarIdObject);
                    int productId = Convert.ToInt32(productIdObject);
                    var _ProductData = m_ProductDA.GetByIdByDapper(productId);
                    if (_ProductData != null)
                    {
                        // Limits the price preview to invoice items for this product on invoices
                        // of type 'K'. For example, productId 42 gives "dbo.InvoiceItem.ProductId
                        // = 42".
                        var strWhere = " Where (dbo.InvoiceItem.ProductId = " + productId + ") AND(dbo.Invoice.InvoiceType = 'K')";
                        var form = new LastProductPrice_PreviewResultForm("خرید", _ProductData.ProductName,  strWhere);
                        form.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                }
            }

        }
        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelAllRow();
        }
        /// <summary>
        /// Supervisors pass the gate directly. Other users pass unless the NotAlowForDelRow setting
        /// is true. In that case they must enter a password equal to the decrypted
        /// SecurityForDelRow setting.
        /// </summary>
        private void myDelAllRow()
        {
            bool private_bool = false;
            if (HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                if (m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
                {
                    SecurityForDelRowForm form = new SecurityForDelRowForm();
                    // If the password dialog is closed without OK, private_bool stays false and
                    // the method returns without a message.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        string strPasword = form._Ramz;
                        string tebatString = m_SoftwareSettingDA.GetStringByName("SecurityForDelRow");
                        string DecryptRamz = EncryptionDA.Decrypt(tebatString, "ENCRYPTION_KEY_PLACEHOLDER");
                        if (strPasword == DecryptRamz)
                        {
                            private_bool = true;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    private_bool = true;
                }
            }
            else
            {
                private_bool = true;
            }

            // The Yes/No confirmation is asked only after the permission check succeeds.
            if (private_bool == false) return;

            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }

        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            myDelOneRow();
        }

        private void myDelOneRow()
        {
            // Uses the same focused-row guards as the price lookup above.
            int rHandle = gridView1.FocusedRowHandle;
            if (rHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            if (gridView1.IsDataRow(rHandle) == true)
            {
                // Whether to ask before deleting is a per-computer setting, looked up by the
                // trimmed, lower-cased host name.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // ToList builds a new list, so the removal happens on a copy that then
                        // replaces the grid's data source.
                        var gridSource = (gridControl1.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();
                        // The focused row handle is mapped to the row's position in the data
                        // source before it is used as the list index.
                        gridSource.RemoveAt(gridView1.GetDataSourceRowIndex(rHandle));
                        // Writing the list into the order data as well as the grid keeps the saved
                        // items matching what the user sees.
                        _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = gridSource;
                        this.gridControl1.DataSource = gridSource;
                        this.gridControl1.ForceInitialize();
                        // Focus and selection return to the same handle, which now points to the
                        // row that followed the deleted one.
                        gridView1.FocusedRowHandle = rHandle;
                        gridView1.SelectRow(rHandle);
                    }
                }
                else
                {
                    // These steps repeat the confirmed branch without the prompt, so any change to
                    // one branch must be made in the other too.
                    var gridSource = (gridControl1.DataSource as IEnumerable<Invoice_TolidItemGrid_DapperDATA>).ToList();
                    gridSource.RemoveAt(gridView1.GetDataSourceRowIndex(rHandle));
                    _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = gridSource;
                    this.gridControl1.DataSource = gridSource;
                    this.gridControl1.ForceInitialize();
                    gridView1.FocusedRowHandle = rHandle;
                    gridView1.SelectRow(rHandle);
                }
            }
        }

        #endregion


        #region << IDisposable >>

        /// <summary>
        /// Disposes the designer-created components container, when there is one, before base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


    }
}
