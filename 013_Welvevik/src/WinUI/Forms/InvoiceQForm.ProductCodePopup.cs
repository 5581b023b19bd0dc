/*
 * Handles events on the invoice form that put products into the item grid gridView1, and manages
 * that grid and the product-code popup. A product comes in by one of three paths: a configured
 * menu button, a code typed into the grid's code cell, or a serial typed into the serial cell.
 * Each path resolves a Product_AnbarDATA through the data-access fields, passes it to
 * insertProductIntoGridview and then calls SelectActiveRowAndColumn. The code and serial paths act
 * only when the focused row holds no product yet. Other handlers refresh and close the popup,
 * toggle grid options, number rows, print barcodes and delete saved layouts.
 */
namespace Welvevik.WinUI.Forms
{
    using global::Welvevik.MODEL.DATA;
    using global::Welvevik.MODEL.DapperDATA;
    using global::Welvevik.WinUI;
    using global::Welvevik.WinUI.Forms;
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraSplashScreen;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using SolriVel;
    using Microsoft.VisualBasic;
    using Newtonsoft.Json;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Menu buttons are told apart only by their Name, which must parse as an integer, and the
        /// selected tab page's Name gives the menu id. Together these two numbers pick the
        /// configured item, so button 3 on tab 12 looks up the pair (12, 3).
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            // 1. دریافت نام قرارگیری (شماره دکمه)
            int buttonIndex = Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)sender).Name);

            // 2. دریافت تب فعال
            int activeMenuId = 0;
            // With no tab page selected, the lookup runs with menu id 0.
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                activeMenuId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }

            // 3. پیدا کردن تنظیمات دکمه برای تب فعال و نام قرارگیری
            var rest_ProductMenuItemDATA = this.m_Rest_ProductMenuItemDA
                .GetByRest_ProductMenuIdANDButtonNoByDapper(activeMenuId, buttonIndex);

            // A button with no configured item for this tab only shows a message and adds nothing.
            if (rest_ProductMenuItemDATA == null)
            {
                XtraMessageBox.Show(this, "این دکمه هنوز تنظیم نشده است");
                return;
            }

            // 5. پیدا کردن اطلاعات محصول
            var product_AnbarDATA = this.m_Product_AnbarDA.GetByIdByDapper(rest_ProductMenuItemDATA.Product_AnbarID);

            if (product_AnbarDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }

            // Each check below stops before anything is inserted, so an inactive product or one
            // whose Model equals the marker string never reaches the grid.
            if (product_AnbarDATA.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + product_AnbarDATA.TheProduct.ProductName,
                    "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
            {
                XtraMessageBox.Show(this, "کار خدماتی را نمیتوانید وارد نمایید\n" + product_AnbarDATA.TheProduct.ProductName,
                    "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // Every button press inserts a quantity of 1 using the product's own unit and code.
            // The fifth argument is true here but false on the typed-code path.
            this.insertProductIntoGridview(product_AnbarDATA, product_AnbarDATA.TheProduct.UOMId, Convert.ToDecimal(1), product_AnbarDATA.TheProduct.ProductCode, true, false, Convert.ToDecimal(0), false, 0, false, 0, null);
            this.SelectActiveRowAndColumn();
        }
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
        }

        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert, Delete and F5 are checked before the sender is tested. Delete is marked
            // handled so it is not passed on further.
            if (e.KeyCode == Keys.Insert)
            {
                SearchByAllProductCodeList();
            }
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }

            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null) { return; }
            // Enter on an empty cell does nothing.
            if (e.KeyCode == Keys.Return)
            {

                if (Convert.ToString(textEdit.EditValue) == "") { return; }

                InvoiceQItemGrid_DapperDATA invoiceQItemGrid_DapperDATA = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as InvoiceQItemGrid_DapperDATA;
                // A focused row that already carries a product id is left alone, so pressing Enter
                // never replaces an item already in the grid.
                if (invoiceQItemGrid_DapperDATA != null && invoiceQItemGrid_DapperDATA.ProductId > 0)
                { return; }

                // The direct lookup below runs only when DontShowSearchProduct is set; otherwise
                // Enter passes through unhandled.
                if (this.DontShowSearchProduct == true)
                {
                    e.Handled = true;
                    string tmpFarsiString = SafeFarsiStr(Convert.ToString(textEdit.EditValue));

                    Product_AnbarDATA product_AnbarDATA1 = new Product_AnbarDATA();

                    // The typed text is matched first as a product's fanni code. Only when that
                    // finds nothing is it looked up in the product-code table, and both routes
                    // supply the AnbarId and ProductId used to fetch the stock record.
                    Welvevik.MODEL.DATA.ProductData productData1 = m_ProductDA.GetSimpleByFanniCode(tmpFarsiString);

                    if (productData1 == null)
                    {
                        Welvevik.MODEL.DATA.ProductCodeDATA productCodeData = this.m_ProductCodeDA.GetByCode(tmpFarsiString);

                        // A code row with ProductId 0 counts as not found.
                        if (productCodeData == null || productCodeData.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        product_AnbarDATA1 = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productCodeData.AnbarId, productCodeData.ProductId);
                    }
                    else
                    {
                        product_AnbarDATA1 = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productData1.AnbarId, productData1.ProductId);
                    }

                    // If no stock record exists for the pair, nothing is inserted and no message
                    // is shown.
                    if (product_AnbarDATA1 != null)
                    {
                        this.insertProductIntoGridview(product_AnbarDATA1, product_AnbarDATA1.TheProduct.UOMId, Convert.ToDecimal(1), product_AnbarDATA1.TheProduct.ProductCode, false, false, Convert.ToDecimal(0), false, 0, false, 0, null);
                        this.SelectActiveRowAndColumn();
                    }
                }
            }
        }

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.gridView1.OptionsView.ShowAutoFilterRow = this.barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The find panel is shown or hidden through calls instead of an option flag, so it
            // follows the check state only when this handler runs.
            if (this.barCheckItem_FindPanel.Checked)
            {
                this.gridView1.ShowFindPanel();
            }
            else
            {
                this.gridView1.HideFindPanel();
            }
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.gridView1.OptionsView.ShowGroupPanel = this.barCheckItem_GroupPanel.Checked;
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // The six layout files are deleted in this order. An exception stops the
                    // remaining deletions, skips closing and shows the exception message instead.
                    System.IO.File.Delete(this.SavedGridViewLayoutFileName);
                    System.IO.File.Delete(this.SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    System.IO.File.Delete(this.SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                    System.IO.File.Delete(this.myDockLayout);
                    System.IO.File.Delete(this.myBarLayout);
                    System.IO.File.Delete(this.mListLayout);
                    // The flag is set before Close, so it is already true while the form closes.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message.ToString());
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.ShowRibbonPrintPreview();
        }
        private void repositoryItemTextEdit_Price_Enter(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null) { return; }
            // On entry the editor text is replaced with the FixedMyNumber form of the value, with
            // every '/' turned into '.'.
            textEdit.Text = this.m_CommonDA.FixedMyNumber(Convert.ToString(textEdit.EditValue)).Replace("/", ".");
        }

        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rHandle = this.gridView1.FocusedRowHandle;
            // int.MinValue is the grid's invalid row handle and -2147483646 its auto-filter row
            // handle. Neither they nor group rows hold a product to print.
            if (rHandle != int.MinValue && rHandle != -2147483646 && this.gridView1.IsDataRow(rHandle))
            {
                // The id is read from the ProductId column's display text, so that column must
                // exist and show a plain integer.
                int id = Convert.ToInt32(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ProductId"]));
                Welvevik.MODEL.DATA.ProductData productData = m_ProductDA.GetByIdByDapper(id);
                // The product is fetched again by id; a null result means it was removed after the
                // row was loaded.
                if (productData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                BarcodeLablePrintForm BarcodeLablePrintForm1 = new BarcodeLablePrintForm(productData);
                BarcodeLablePrintForm1.ShowDialog();
            }
        }
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+N moves to the name box and F3 closes the popup. These checks are independent,
            // so one press can match more than one.
            if (e.Control && e.KeyCode == Keys.N)
            {
                this.textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }
            if (e.KeyCode == Keys.F3)
            {
                this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.Return)
            {

                // Blank or whitespace-only input is ignored; the trimmed text is what gets
                // searched.
                if (Convert.ToString(this.textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "") { return; }

                string tmpFarsiString = Convert.ToString(this.textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();

                RefreshpopupGridByProductCode(tmpFarsiString);

                // Focus moves to the results grid so the user can pick a row with the keyboard and
                // close with Enter or F3.
                this.gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string fieldName = e.Column.FieldName;
                // Only the two price columns and Exist are reformatted with FixedMyNumber; other
                // columns keep their default text.
                if ((fieldName == "PurchasePrice") || (fieldName == "SalePrice") || (fieldName == "Exist"))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            // The hit test uses the current cursor position, so a double-click on a header, the
            // indicator or empty space does not close the popup.
            if (!this.gridView_PopupContainerEdit_ProductCode.CalcHitInfo(this.gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position)).InDataRow)
            {
                return;
            }
            this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and F3 in the results grid close the popup, the same as the confirm button and
            // a double-click on a row.
            if (((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.F3)))
            {
                this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The pattern variable shadows the form's gridView1 field and refers to the view
            // raising the event.
            if (!(sender is GridView gridView1))
            {
                return;
            }

            // Only data rows get a number; group rows have negative handles and keep their default
            // indicator.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }

            // Numbers are 1-based and the width needed is the measured text width plus 20 pixels,
            // so handle 99 shows "100".
            e.Info.DisplayText = (e.RowHandle + 1).ToString();

            // The indicator width is set through Invoke when drawing happens off the UI thread.
            // On the UI thread the width set from settings stays unless the number needs more.
            if (this.gridControl1.InvokeRequired)
            {
                this.gridControl1.Invoke(new MethodInvoker(delegate
                {
                    gridView1.IndicatorWidth = (Int32)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }
                ));
            }
            else
            {
                int mIndicatorWidth = (Int32)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                if (mIndicatorWidth > gridView1.IndicatorWidth)
                    gridView1.IndicatorWidth = mIndicatorWidth;
            }
        }

        private void SearchByAllProductCodeList()
        {
        }
        private void RepositoryItemTextEdit_SearchByProductSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
            {
                return;
            }

            // No serial check is made on the invalid handle or the auto-filter row.
            int rHandle = this.gridView1.FocusedRowHandle;
            if (rHandle == int.MinValue || rHandle == -2147483646)
            {
                return;
            }

            InvoiceQItemGrid_DapperDATA invoiceQItemGrid_DapperDATA = this.gridView1.GetRow(rHandle) as InvoiceQItemGrid_DapperDATA;
            // The flag is set on every key that reaches this point, including when no row object
            // is found.
            this._KeyPressInInvoice = true;
            if (invoiceQItemGrid_DapperDATA != null)
            {
                // No keeps the row and drops the key.
                // Moving focus to the new item row gives the user an empty row to type the serial
                // into.
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و سریال کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                   " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    this.gridView1.FocusedRowHandle = -2147483647;
                else
                    e.Handled = true;
                return;
            }
        }
        private void RepositoryItemTextEdit_SearchByProductSerial_KeyDown(object sender, KeyEventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null) { return; }

            // Delete is marked handled so it is not passed on further.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Return)
            {

                if (Convert.ToString(textEdit.EditValue) == "") { return; }

                InvoiceQItemGrid_DapperDATA invoiceQItemGrid_DapperDATA = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as InvoiceQItemGrid_DapperDATA;
                // As with the code cell, Enter is ignored on a row that already holds a product.
                if (invoiceQItemGrid_DapperDATA != null && invoiceQItemGrid_DapperDATA.ProductId > 0)
                { return; }
                e.Handled = true;
                // This single SafeFarsiStr result is used for the serial lookup, the condition
                // text and the code stored with the new row.
                string tmpFarsiString = SafeFarsiStr(Convert.ToString(textEdit.EditValue));

                Product_AnbarDATA product_AnbarDATA1 = new Product_AnbarDATA();


                // The serial must exist, be active and not be blocked; each failure shows its own
                // message and stops.
                Product_SerialDATA product_SerialDATA = this.m_Product_SerialDA.GetByProductSerialByDapper(tmpFarsiString);
                if (product_SerialDATA == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال وارد شده یافت نشد");
                    return;
                }
                if (product_SerialDATA.IsActive == false)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال وارد شده غیر فعال است");
                    return;
                }


                if (product_SerialDATA.IsBlock == true)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال وارد شده قبلا استفاده شده است");
                    return;
                }

                // Single quotes in the serial are doubled for the SQL literal, so O'Hara becomes
                // 'O''Hara'. ISNULL makes a NULL IsBlock count as unblocked, and the match is
                // limited to the serial's own AnbarId and ProductId.
                string cond = " Where (dbo.Product_Serial.ProductSerial='" + (tmpFarsiString ?? "").Replace("'", "''") + "') AND (dbo.Product_Serial.AnbarId=" + product_SerialDATA.AnbarId + ")  AND (dbo.Product_Serial.ProductId=" + product_SerialDATA.ProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )";
                // No matching unblocked row means the serial is refused here even though the
                // earlier checks passed.
                if (this.m_Product_SerialDA.FindSerialDTOByDapper(cond).Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nثبت این سریال جهت فاکتور مصرفی معتبر نمی باشد");
                    return;
                }

                product_AnbarDATA1 = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(product_SerialDATA.AnbarId, product_SerialDATA.ProductId);
                if (product_AnbarDATA1 == null)
                {
                    XtraMessageBox.Show(this, "کالا یافت نشد");
                    return;
                }
                // The serial text is passed in the code position and the serial record as the last
                // argument, so the inserted row is tied to that serial.
                this.insertProductIntoGridview(product_AnbarDATA1, product_AnbarDATA1.TheProduct.UOMId, Convert.ToDecimal(1), tmpFarsiString, false, false, 0, false, 0, false, 0, product_SerialDATA);

                this.SelectActiveRowAndColumn();



            }
        }
    }
}
