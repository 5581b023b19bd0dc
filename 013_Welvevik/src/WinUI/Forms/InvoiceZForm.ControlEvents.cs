/*
 * Event handlers for InvoiceZForm, whose rows are InvoiceZItemGrid_DapperDATA objects in
 * gridView1. Items reach the grid in three ways: a typed FanniCode or product code, a typed
 * serial, or a menu button. Each way resolves a Product_AnbarDATA through the data-access fields,
 * passes it to insertProductIntoGridview, and then calls SelectActiveRowAndColumn. The typed-entry
 * handlers act only when the focused row has no ProductId yet. Other handlers print barcodes,
 * toggle grid view options, run the product-code popup, and delete saved layout files before
 * closing the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Dynamic;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Writes the chosen Sarfasl into every data row. Filters are cleared first because
        /// DataRowCount and row indexes count only rows that pass the active filter, so
        /// filtered-out rows would otherwise keep their old values. Nothing happens when no Sarfasl
        /// is selected.
        /// </summary>
        private void simpleButton_Sarfasl_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Sarfasl.EditValue == null) return;

            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                gridView1.SetRowCellValue(i, "SarfaslIdForHazinehZayeat", Convert.ToInt32(lookUpEdit_Sarfasl.EditValue));
                gridView1.SetRowCellValue(i, "SarfaslNameForHazinehZayeat", Convert.ToInt32(lookUpEdit_Sarfasl.EditValue));
            }
        }

        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens. The Count check
        /// skips relabeling when there are no columns, and the indexers then need fields named
        /// SarfaslId, SarfaslCode and SarfaslName.
        /// </summary>
        private void lookUpEdit_Sarfasl_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit == null)
                return;

            edit.Properties.PopulateColumns();

            if (edit.Properties.Columns.Count > 0)
            {
                edit.Properties.Columns["SarfaslId"].Visible = false;
                edit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                edit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
            }
        }

        /// <summary>
        /// Builds one PrintBarcodeListiDapperDTO per grid row and opens PrintBarcodeListiForm
        /// modally with the list. Each product is reloaded by ProductId so names and codes come
        /// from current data. If any product is missing, the message names the 1-based row (handle
        /// 0 shows as 1) and nothing is printed, even for rows already processed.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> PrintBarcodeListiDapperDTO_MODEL_List = new List<PrintBarcodeListiDapperDTO>();

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                InvoiceZItemGrid_DapperDATA m_DATA = gridView1.GetRow(i) as InvoiceZItemGrid_DapperDATA;
                ProductData MyExist = m_ProductDA.GetByIdByDapper(m_DATA.ProductId);
                if (MyExist == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است " + "\n" + "ردیف : " + (i + 1).ToString());
                    return;
                }

                PrintBarcodeListiDapperDTO m_MODEL = new PrintBarcodeListiDapperDTO();

                m_MODEL.AnbarId = MyExist.AnbarId;
                m_MODEL.ProductId = MyExist.ProductId;

                m_MODEL.AnbarName = MyExist.TheAnbar.AnbarName;
                m_MODEL.ProductMainGroupName = MyExist.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                m_MODEL.ProductSubGroupName = MyExist.theProductSubGroup.ProductSubGroupName;
                m_MODEL.ProductName = MyExist.ProductName;
                m_MODEL.ProductCode = MyExist.ProductCode;
                m_MODEL.ProductFanniCode = MyExist.ProductFanniCode;
                // The row's Few cell becomes FewPrint for that product.
                m_MODEL.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(i, "Few"));

                // Products whose ProductCode is an empty string are left out. If every row is left
                // out, the warning below replaces the print form.
                if (MyExist.ProductCode != "")
                    PrintBarcodeListiDapperDTO_MODEL_List.Add(m_MODEL);
            }

            if (PrintBarcodeListiDapperDTO_MODEL_List.Count > 0)
            {
                PrintBarcodeListiForm frmi = new PrintBarcodeListiForm(PrintBarcodeListiDapperDTO_MODEL_List, false);
                frmi.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Insert, Delete and F5 are handled before the sender check, so they work for any sender.
        /// Delete is only marked handled, which swallows the key. Return resolves the typed code
        /// only when the focused row has no product and DontShowSearchProduct is set.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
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
            if (textEdit == null)
                return;

            if (e.KeyCode == Keys.Return)
            {
                // An empty cell returns without setting Handled, so the grid processes Return as
                // usual.
                if (Convert.ToString(textEdit.EditValue) == "")
                {
                    return;
                }

                InvoiceZItemGrid_DapperDATA MyRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceZItemGrid_DapperDATA;
                // A row that already holds a product (ProductId above 0) is never overwritten from
                // here.
                if (MyRow != null && MyRow.ProductId > 0) return;

                if (DontShowSearchProduct)
                {
                    // Marking Return handled stops the grid from acting on the key while the code
                    // is resolved and a row is inserted.
                    e.Handled = true;

                    string value = SafeFarsiStr(Convert.ToString(textEdit.EditValue));

                    Product_AnbarDATA MyProduct_Anbar = new Product_AnbarDATA();
                    // The value is tried first as a product FanniCode. Only when that finds
                    // nothing is it looked up through m_ProductCodeDA. Either hit supplies the
                    // AnbarId and ProductId that select the Product_AnbarDATA to insert.
                    ProductData m_ProductData1 = m_ProductDA.GetSimpleByFanniCode(value);
                    if (m_ProductData1 == null)
                    {
                        ProductCodeDATA m_ProductCodeDATA = m_ProductCodeDA.GetByCode(value);
                        // A code record whose ProductId is 0 is treated the same as no record.
                        if (m_ProductCodeDATA == null || m_ProductCodeDATA.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        MyProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(m_ProductCodeDATA.AnbarId, m_ProductCodeDATA.ProductId);
                    }
                    else
                    {
                        MyProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(m_ProductData1.AnbarId, m_ProductData1.ProductId);
                    }

                    // If no Product_AnbarDATA matches the pair, nothing is inserted and no message
                    // is shown.
                    if (MyProduct_Anbar != null)
                    {
                        insertProductIntoGridview(MyProduct_Anbar, MyProduct_Anbar.TheProduct.UOMId, 1, MyProduct_Anbar.TheProduct.ProductCode, false, false, 0, false, 0, false, 0, null);

                        SelectActiveRowAndColumn();
                    }
                }
            }
        }

        /// <summary>
        /// Each bar check item mirrors its checked state onto gridView1. The find panel is driven
        /// by method calls rather than an option property.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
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

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// After a Yes answer, deletes the six saved layout files: the main grid, the two popup
        /// grids, and the dock, list and bar layouts. File.Delete does not throw for a missing
        /// file. Other IO errors reach the catch, which shows the message and leaves the form open,
        /// but any files deleted before the error stay deleted.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                System.IO.File.Delete(SavedGridViewLayoutFileName);
                System.IO.File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                System.IO.File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                System.IO.File.Delete(myDockLayout);
                System.IO.File.Delete(mListLayout);
                System.IO.File.Delete(myBarLayout);

                // The flag is set before Close so it is already true while the form's closing
                // events run.
                _RestoreFormClick = true;
                this.Close();
            }
            catch (Exception exep)
            {
                XtraMessageBox.Show(exep.Message);
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// On entering a price cell, the value is reformatted by FixedMyNumber and each '/' is
        /// replaced with '.'.
        /// </summary>
        private void repositoryItemTextEdit_Price_Enter(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
                return;

            textEdit.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textEdit.EditValue)).Replace("/", ".");
        }

        /// <summary>
        /// Draws 1-based row numbers and sizes the indicator column to fit them. For example, row
        /// handle 99 displays 100, and the width becomes the measured text width rounded up plus
        /// 20. The width is reset on every row draw, so it follows the last row drawn. Negative
        /// handles, such as the new-item, filter and group rows, keep their default drawing.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
                return;

            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                // When drawing is reached off the grid's thread, the width is set through Invoke
                // on the control's thread.
                if (gridControl1.InvokeRequired)
                {
                    gridControl1.Invoke(new MethodInvoker(() => view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20));
                }
                else
                {
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }
            }
        }

        /// <summary>
        /// Prints a label for the focused row only. The handler stops on the invalid handle
        /// (Int32.MinValue), the auto-filter row, or any non-data row such as a group row.
        /// ProductId is parsed from the cell's display text. The product is then reloaded so that
        /// one deleted elsewhere produces a message instead of a label.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            int selectedRow = gridView1.FocusedRowHandle;

            if (selectedRow == System.Int32.MinValue || selectedRow == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(selectedRow))
                return;

            int productId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]));

            ProductData m_ProductData = m_ProductDA.GetByIdByDapper(productId);
            if (m_ProductData == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            BarcodeLablePrintForm frmi = new BarcodeLablePrintForm(m_ProductData);
            frmi.ShowDialog();
        }

        /// <summary>
        /// The clicked button's Name holds the menu item index, and the selected tab page's Name
        /// holds the Rest_ProductMenuId, which is 0 when no tab is selected. Both names must parse
        /// as integers. The pair selects a Rest_ProductMenuItemDATA, and its Product_AnbarID is
        /// then loaded.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            int ProductMenuItemIndex = Convert.ToInt32(((SimpleButton)sender).Name);

            int Rest_ProductMenuId = 0;
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                Rest_ProductMenuId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }

            Rest_ProductMenuItemDATA MenuItem = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(Rest_ProductMenuId, ProductMenuItemIndex);

            Product_AnbarDATA MyProduct_Anbar = m_Product_AnbarDA.GetByIdByDapper(MenuItem.Product_AnbarID);
            if (MyProduct_Anbar == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }

            if (!MyProduct_Anbar.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد" + "\n" + MyProduct_Anbar.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // Products whose Model equals this marker string are refused before insertion.
            if (MyProduct_Anbar.TheProduct.Model == "#*Not_Article*#")
            {
                XtraMessageBox.Show(this, "کار خدماتی را نمیتوانید وارد نمایید" + "\n" + MyProduct_Anbar.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // The fifth argument is true here, while the code and serial paths pass false.
            // Otherwise this call matches the code path: quantity 1 with the product's UOMId and
            // ProductCode.
            insertProductIntoGridview(MyProduct_Anbar, MyProduct_Anbar.TheProduct.UOMId, 1, MyProduct_Anbar.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, null);

            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Ctrl+N moves focus to the product-name box, and F3 closes the popup. Return refreshes
        /// the popup grid with the trimmed code and moves focus into that grid, where Return or F3
        /// then closes the popup.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }

            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                {
                    return;
                }

                string str = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                RefreshpopupGridByProductCode(str);

                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        /// <summary>
        /// Only PurchasePrice, SalePrice and Exist get FixedMyNumber formatting. The other columns
        /// keep their default text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                string fName = e.Column.FieldName;
                if (fName == "PurchasePrice" || fName == "SalePrice" || fName == "Exist")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// The cursor position is converted to grid coordinates for hit-testing. The popup closes
        /// only when the double-click lands on a data row, so clicks on headers or empty space are
        /// ignored.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            Point point = gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position);
            GridHitInfo info = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(point);
            if (info.InDataRow)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// Return or F3 in the popup grid closes the popup the same way as the double-click and the
        /// simpleButton_PopupContainerEdit_ProductCode_Taeed button.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void SearchByAllProductCodeList()
        {

        }

        /// <summary>
        /// Ignores keys on the invalid handle and the auto-filter row. Any other key sets
        /// _KeyPressInInvoice. If the focused row already holds a bound row object, the user is
        /// asked whether to continue, with No as the default. Yes moves focus to the new-item row,
        /// and No swallows the key.
        /// </summary>
        private void RepositoryItemTextEdit_SearchByProductSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
                return;

            int selectedRow = gridView1.FocusedRowHandle;
            if (selectedRow == System.Int32.MinValue || selectedRow == GridControl.AutoFilterRowHandle)
                return;

            InvoiceZItemGrid_DapperDATA MyRow = gridView1.GetRow(selectedRow) as InvoiceZItemGrid_DapperDATA;

            _KeyPressInInvoice = true;

            if (MyRow != null)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و سریال کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// On Return with an empty focused row, the serial must exist, be active and not be
        /// blocked; each failure shows a message and stops. A second query then checks the same
        /// serial, AnbarId and ProductId against the database. A match inserts the
        /// Product_AnbarDATA with the serial text in place of the product code and the serial
        /// record as the last argument.
        /// </summary>
        private void RepositoryItemTextEdit_SearchByProductSerial_KeyDown(object sender, KeyEventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
                return;

            switch (e.KeyCode)
            {
                // Delete is marked handled, so it never reaches the editor.
                case Keys.Delete:
                    e.Handled = true;
                    break;
            }

            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit.EditValue) == "")
                {
                    return;
                }

                InvoiceZItemGrid_DapperDATA MyRow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceZItemGrid_DapperDATA;
                if (MyRow != null && MyRow.ProductId > 0) return;

                // The key is marked handled before any validation, so Return does not move the
                // grid even when the serial is rejected.
                e.Handled = true;

                string serialNo = SafeFarsiStr(Convert.ToString(textEdit.EditValue));

                Product_AnbarDATA MyProduct_Anbar = new Product_AnbarDATA();

                Product_SerialDATA m_Product_SerialsList = m_Product_SerialDA.GetByProductSerialByDapper(serialNo);
                if (m_Product_SerialsList == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال وارد شده یافت نشد");
                    return;
                }

                if (!m_Product_SerialsList.IsActive)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال وارد شده غیر فعال است");
                    return;
                }

                if (m_Product_SerialsList.IsBlock == true)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال وارد شده قبلا استفاده شده است");
                    return;
                }

                // Single quotes in the serial are doubled so the value stays a single SQL string
                // literal. The ids are appended as they are. ISNULL treats a null IsBlock as 0, so
                // such serials count as unblocked.
                string criteria = @" Where (dbo.Product_Serial.ProductSerial='" + (serialNo ?? "").Replace("'", "''") + "') AND (dbo.Product_Serial.AnbarId=" + m_Product_SerialsList.AnbarId + ")  AND (dbo.Product_Serial.ProductId=" + m_Product_SerialsList.ProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )";

                List<Welvevik.MODEL.DapperDTO.Product_SerialDTO> expt = m_Product_SerialDA.FindSerialDTOByDapper(criteria);
                // An empty result rejects the serial even though the single-record checks above
                // passed.
                if (expt.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nثبت این سریال جهت فاکتور ضایعات معتبر نمی باشد");
                    return;
                }

                MyProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(m_Product_SerialsList.AnbarId, m_Product_SerialsList.ProductId);

                insertProductIntoGridview(MyProduct_Anbar, MyProduct_Anbar.TheProduct.UOMId, 1, serialNo, false, false, 0, false, 0, false, 0, m_Product_SerialsList);

                SelectActiveRowAndColumn();
            }
        }
    }
}
