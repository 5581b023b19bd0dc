/*
 * Event handlers for the InvoiceB form's toolbar, grids and customer editors. They open
 * price-history and barcode dialogs for the focused item row, toggle grid display options and
 * reset saved layouts, and drive the product-code popup search. Customers are chosen through a
 * list dialog or by code, telephone or mobile. Typing a technical code adds a product row, and the
 * invoice prints through Stimulsoft. Most handlers share the focused row of gridView1, the value
 * of lookUpEdit_Customer and the m_*DA data-access fields. PrintMyInvoiceB subscribes its
 * page-painting handler before rendering and removes it after the modal preview closes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Windows.Forms;

#nullable disable
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Shows the price history of the focused product for the selected customer, limited to
        /// invoices of type F or R. It does nothing until both a customer and a real data row are
        /// selected.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(
          object sender,
          ItemClickEventArgs e)
        {
            if (this.lookUpEdit_Customer.EditValue == null)
                return;
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            // In the DevExpress grid, int.MinValue is the invalid row handle and -2147483646 is
            // the auto-filter row handle, and neither holds an item. IsDataRow also rejects group
            // rows.
            if (focusedRowHandle == int.MinValue || focusedRowHandle == -2147483646 || !this.gridView1.IsDataRow(focusedRowHandle))
                return;
            InvoiceBItemGrid_DapperDATA row = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as InvoiceBItemGrid_DapperDATA;
            string aStrProductName = this.m_ProductDA.GetProductNameById(row.ProductId);
            // The clause is built from the customer id converted to int and the row's ProductId.
            // For example, customer 12 and product 305 give "Where (dbo.Invoice.CustomerId = 12)
            // AND (dbo.InvoiceItem.ProductId = 305) AND (…)". The dialog receives this text as is,
            // along with a caption and the product name.
            string aStrWheredotSQL = " Where (dbo.Invoice.CustomerId = " + (object) Convert.ToInt32(this.lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + (object) row.ProductId + ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
            // ShowDialog blocks until the history dialog is closed, and its result is discarded.
            int num = (int) new LastProductPrice_PreviewResultForm("فروش", aStrProductName, aStrWheredotSQL).ShowDialog();
        }

        /// <summary>
        /// Prints a barcode label for the focused row's product. The product is re-read from the
        /// database first, so one removed in the meantime is reported instead of printed.
        /// </summary>
        private void barButtonItem_PrintBarcode_ItemClick(
        object sender,
        ItemClickEventArgs e)
        {
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (focusedRowHandle == int.MinValue || focusedRowHandle == -2147483646 || !this.gridView1.IsDataRow(focusedRowHandle))
                return;
            // The id is taken from the ProductId column's display text, so that text must be a
            // plain integer or Convert.ToInt32 throws.
            int aIntProductId = Convert.ToInt32(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ProductId"]));
            ProductData byIdByDapper = this.m_ProductDA.GetByIdByDapper(aIntProductId);
            // A null result means no product has that id any more, and the message reports it as
            // deleted by another user.
            if (byIdByDapper == null)
            {
                int num1 = (int)XtraMessageBox.Show((IWin32Window)this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
            else
            {
                int num2 = (int)new BarcodeLablePrintForm(byIdByDapper).ShowDialog();
            }
        }

        /// <summary>
        /// This handler and the next two each copy one toolbar check state onto one display option
        /// of gridView1.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender,
          ItemClickEventArgs e)
        {
            this.gridView1.OptionsView.ShowAutoFilterRow = this.barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender,
          ItemClickEventArgs e)
        {
            // The find panel is switched through ShowFindPanel and HideFindPanel rather than
            // through a property.
            if (this.barCheckItem_FindPanel.Checked)
                this.gridView1.ShowFindPanel();
            else
                this.gridView1.HideFindPanel();
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender,
          ItemClickEventArgs e)
        {
            this.gridView1.OptionsView.ShowGroupPanel = this.barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// After a Yes answer, this deletes the saved layout files of the main grid, the product
        /// popup grid, the dock layout and the list layout. It then closes the form with
        /// _RestoreFormClick already set, so the flag is true while the closing events run.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender,
          ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز می\u200Cگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;
            try
            {
                // File.Delete does not throw when a file is missing, so a layout that was never
                // saved is skipped. A null or invalid path, or a locked file, throws instead. The
                // catch then shows the message, and the form stays open with any earlier files
                // already deleted.
                File.Delete(this.SavedGridViewLayoutFileName);
                File.Delete(this.SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                File.Delete(this.myDockLayout);
                File.Delete(this.mListLayout);
                this._RestoreFormClick = true;
                this.Close();
            }
            catch (Exception ex)
            {
                int num = (int)XtraMessageBox.Show(ex.Message);
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender,
          ItemClickEventArgs e)
        {
            // Opens the ribbon print preview of gridView1 as it is currently displayed.
            this.gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// F3 closes the product popup. Enter with non-blank text searches with that text and moves
        /// focus into the result grid, where Enter, F3 or a double-click on a row closes the popup.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(
          object sender,
          KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            if (e.KeyCode != Keys.Return)
                return;
            // Convert.ToString turns a null EditValue into "", so both null and whitespace-only
            // input are ignored.
            if (Convert.ToString(this.textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                return;
            string strSearch = Convert.ToString(this.textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
            this.RefreshpopupGrid(strSearch);
            this.gridControl_PopupContainerEdit_ProductCode.Select();
        }

        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(
          object sender,
          CustomColumnDisplayTextEventArgs e)
        {
            // Rows with no list source index are left as drawn.
            if (e.ListSourceRowIndex == int.MinValue)
                return;
            string fieldName = e.Column.FieldName;
            // Only the PurchasePrice, SalePrice and Exist columns are reformatted through
            // FixedMyNumber. Every other column keeps its default text.
            if (!(fieldName == "PurchasePrice") && !(fieldName == "SalePrice") && !(fieldName == "Exist"))
                return;
            e.DisplayText = this.m_CommonDA.FixedMyNumber(((object)e.Value).ToString());
        }

        /// <summary>
        /// When focus enters the Few column, the cell is rewritten with the absolute value of Few,
        /// formatted by FixedMyNumber_Dot. For example, a Few of -3 becomes Math.Abs 3, and its
        /// formatted string is stored back through SetRowCellValue.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null || e.FocusedColumn.FieldName != "Few")
                return;
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            // The type pattern fails for invalid handles and group rows, where GetRow does not
            // return an item object, so those rows are left alone.
            if (!(this.gridView1.GetRow(focusedRowHandle) is InvoiceBItemGrid_DapperDATA row))
                return;
            decimal num = Math.Abs(row.Few);
            string str = this.m_CommonDA.FixedMyNumber_Dot(num.ToString());
            this.gridView1.SetRowCellValue(focusedRowHandle, "Few", (object)str);
        }

        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(
          object sender,
          RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1 in the indicator column, so handle 0 shows "1" and handle 9
            // shows "10". Negative handles, such as group rows and the new-item row, keep their
            // default indicator.
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView) || !e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            // The position is stored on every change under the trimmed, lowercased host name, so
            // each machine keeps its own splitter position.
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceBForm_productMenu_SplitterPosition", this.splitContainerControl_ProductMenu.SplitterPosition);
        }

        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            // The cursor position is converted to grid client coordinates. The popup closes only
            // when the double-click lands on a data row, not on a header, footer or empty space.
            if (!this.gridView_PopupContainerEdit_ProductCode.CalcHitInfo(this.gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position)).InDataRow)
                return;
            this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Footer text is a Persian label for the summary type followed by the value. For example,
        /// a Sum of 1500 on a decimal column shows the sum label plus FixedMyNumber("1500").
        /// Summary types outside the five listed get an empty label.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem summaryItem = e.Info.SummaryItem;
            string str1 = "";
            switch (summaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Min:
                    str1 = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    str1 = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    str1 = "جمع = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    str1 = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Average:
                    str1 = "میانگین = ";
                    break;
            }
            // A null value is replaced by "", so ToString works and the footer shows only the
            // label.
            if (e.Info.Value == null)
                e.Info.Value = (object)"";
            string myNumber = e.Info.Value.ToString();
            string str2 = myNumber;
            // Only decimal columns go through FixedMyNumber. Other column types, such as integer
            // counts, are shown as their plain string.
            if (e.Column.ColumnType == typeof(Decimal))
                str2 = this.m_CommonDA.FixedMyNumber(myNumber);
            e.Info.DisplayText = string.Format("{0} {1}", (object)str1, (object)str2);
        }

        private void gridView_PopupContainerEdit_ProductCode_KeyDown(
          object sender,
          KeyEventArgs e)
        {
            // Enter or F3 inside the result grid closes the popup, the same as the confirm button
            // and a double-click on a row.
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.F3)
                return;
            this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Works the same way as the handler for types F and R, with the same guards. It filters on
        /// invoice type K and passes a different caption to the dialog.
        /// </summary>
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.lookUpEdit_Customer.EditValue == null) return;
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            if (focusedRowHandle == int.MinValue || focusedRowHandle == -2147483646 || !this.gridView1.IsDataRow(focusedRowHandle)) return;
            InvoiceBItemGrid_DapperDATA row = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as InvoiceBItemGrid_DapperDATA;
            string aStrProductName = this.m_ProductDA.GetProductNameById(row.ProductId);
            string aStrWheredotSQL = " Where (dbo.Invoice.CustomerId = " + (object)Convert.ToInt32(this.lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + (object)row.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";
            int num = (int)new LastProductPrice_PreviewResultForm("خرید", aStrProductName, aStrWheredotSQL).ShowDialog();
        }

        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(
          object sender,
          KeyEventArgs e)
        {
            // Delete is swallowed in the technical-code cell, and F5 calls ChangeSpecification.
            // Both checks run for any sender, before the TextEdit type check.
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
            if (e.KeyCode == Keys.F5)
                this.ChangeSpecification();
            if (!(sender is TextEdit textEdit))
                return;
            if (e.KeyCode == Keys.Return)
            {
                // Enter does nothing when the text is empty or the focused row already holds a
                // product with ProductId above 0. The row variable is used only when the pattern
                // match succeeds.
                if (Convert.ToString(textEdit.EditValue) == "" || this.gridView1.GetRow(this.gridView1.FocusedRowHandle) is InvoiceBItemGrid_DapperDATA row && row.ProductId > 0)
                    return;
                // The lookup runs only when DontShowSearchProduct is true. Otherwise Enter is left
                // to the grid without action here.
                if (this.DontShowSearchProduct)
                {
                    Product_AnbarDATA product_AnbarDatum = new Product_AnbarDATA();
                    e.Handled = true;
                    string faniCodeStr = this.SafeFarsiStr(Convert.ToString(textEdit.EditValue));
                    // The product's own technical code is tried first, and then the ProductCode
                    // table is searched by code. A missing code, or one with ProductId 0, shows a
                    // warning and nothing is inserted. In either case, the product is then read
                    // together with its warehouse (AnbarId).
                    ProductData simpleByFanniCode = this.m_ProductDA.GetSimpleByFanniCode(faniCodeStr);
                    if (simpleByFanniCode != null)
                    {
                        product_AnbarDatum = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(simpleByFanniCode.AnbarId, simpleByFanniCode.ProductId);
                    }
                    else
                    {
                        ProductCodeDATA byCode = this.m_ProductCodeDA.GetByCode(faniCodeStr);
                        if (byCode == null || byCode.ProductId == 0)
                        {
                            int num2 = (int)XtraMessageBox.Show((IWin32Window)this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        product_AnbarDatum = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(byCode.AnbarId, byCode.ProductId);
                    }
                    // If no product/warehouse record is found, nothing is inserted and no message
                    // is shown.
                    if (product_AnbarDatum != null)
                    {
                        // Inserts the product with its own UOM, quantity 1 and its ProductCode,
                        // with the remaining flags false and the amounts zero.
                        // SelectActiveRowAndColumn then moves the focus to the next entry
                        // position.
                        this.insertProductIntoGridview(product_AnbarDatum, product_AnbarDatum.TheProduct.UOMId, Decimal.One, product_AnbarDatum.TheProduct.ProductCode, false, false, Decimal.Zero, false, 0, false, Decimal.Zero);
                        this.SelectActiveRowAndColumn();
                    }
                }
            }
        }

        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(
          object sender,
          KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
                return;
            int focusedRowHandle = this.gridView1.FocusedRowHandle;
            // Key presses on the invalid and auto-filter row handles are ignored. Data rows and
            // the new-item row continue.
            if (focusedRowHandle == int.MinValue || focusedRowHandle == -2147483646)
                return;
            // The flag is set before the DontShowSearchProduct check, so any typing in a real row
            // marks it.
            this._KeyPressInInvoice = true;
            if (!this.DontShowSearchProduct)
                return;
            object focusedRowCellValue = this.gridView1.GetFocusedRowCellValue("ProductId");
            // A null or empty ProductId means the row has no product yet, so typing continues
            // without asking.
            if (focusedRowCellValue == null || Convert.ToString(focusedRowCellValue) == "")
                return;
            // Yes moves focus to the new-item row; No keeps the row and drops the key, so a
            // technical code is never typed over a row that still holds a product.
            if (XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.gridView1.FocusedRowHandle = -2147483647;
            }
            else
                e.Handled = true;
        }

        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through to the lookup. Any other key is swallowed and opens the
            // customer list, searching FullName and starting from the typed character.
            if (e.KeyChar == '\r')
                return;
            e.Handled = true;
            this.CustomerButtonClick("FullName", e.KeyChar.ToString());
        }

        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (!this.lookUpEdit_Customer.Enabled)
                return;
            this.CustomerButtonClick("FullName", "");
        }

        /// <summary>
        /// Opens CustomersList and then reloads the lookup's customers (Kharid = 1 and IsActive =
        /// 1), whatever the dialog result. On OK, the chosen customer is selected when its id is
        /// above 0 and the list is not empty, and otherwise the value is cleared. On cancel, see
        /// the comment at the previous-id check below.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            // The previous selection is saved before the dialog because the data source is
            // replaced afterwards.
            int num = 0;
            if (this.lookUpEdit_Customer.EditValue != null)
                num = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
            CustomersList customersList = new CustomersList(true, ColName, myChar, false);
            if (customersList.ShowDialog() == DialogResult.OK)
            {
                // The list is reloaded after OK as well, so customers added or edited in the
                // dialog appear in the lookup.
                List<CustomerSimpleDTO> aLstCustomerSimpleDTO = this.m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = (object)aLstCustomerSimpleDTO;
                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (aLstCustomerSimpleDTO.Count > 0 && customersList.myCustomerData.CustomerId > 0)
                    this.lookUpEdit_Customer.EditValue = (object)customersList.myCustomerData.CustomerId;
                else
                    this.lookUpEdit_Customer.EditValue = (object)null;
            }
            else
            {
                List<CustomerSimpleDTO> aLstCustomerSimpleDTO = this.m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = (object)aLstCustomerSimpleDTO;
                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (aLstCustomerSimpleDTO.Count > 0)
                {
                    // For example, with previous id 7 and a cancelled dialog, 7 is kept if
                    // IsValidCustomerId(7, false) is true. Otherwise the first customer in the
                    // reloaded list is selected. With no previous id the first customer is
                    // selected, and an empty list clears the value.
                    if (num > 0)
                    {
                        if (this.m_CustomerDA.IsValidCustomerId(num, false))
                            this.lookUpEdit_Customer.EditValue = (object)num;
                        else
                            this.lookUpEdit_Customer.EditValue = (object)aLstCustomerSimpleDTO[0].CustomerId;
                    }
                    else
                        this.lookUpEdit_Customer.EditValue = (object)aLstCustomerSimpleDTO[0].CustomerId;
                }
                else
                    this.lookUpEdit_Customer.EditValue = (object)null;
            }
        }

        /// <summary>
        /// Enter with a non-blank code looks the customer up by code. A customer with Foroosh set
        /// is selected, one without it triggers a message naming them, and an unknown code triggers
        /// a not-found message. This check uses Foroosh, not the Kharid flag that filters the
        /// lookup's list.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (Convert.ToString(this.textEdit_CustomerCode.EditValue).Trim() == "")
                return;
            CustomerData byCustomerCodeByDapper = this.m_CustomerDA.GetByCustomerCodeByDapper(Convert.ToString(this.textEdit_CustomerCode.EditValue).Trim());
            if (byCustomerCodeByDapper == null)
            {
                int num1 = (int)XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد");
            }
            else
            {
                // The 1/0 value is used only as a flag for Foroosh.
                int num2 = byCustomerCodeByDapper.Foroosh ? 1 : 0;
                if (num2 != 0)
                {
                    this.lookUpEdit_Customer.EditValue = (object)byCustomerCodeByDapper.CustomerId;
                }
                else
                {
                    int num4 = (int)XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی : \n\nطرف حساب " + byCustomerCodeByDapper.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the customer-code handler, keyed on the office telephone
        /// number.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (Convert.ToString(this.textEdit_OfficeTel.EditValue).Trim() == "")
                return;
            CustomerData byOfficeTelByDapper = this.m_CustomerDA.GetByOfficeTelByDapper(Convert.ToString(this.textEdit_OfficeTel.EditValue).Trim());
            if (byOfficeTelByDapper == null)
            {
                int num1 = (int)XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی : \n\nطرف حسابی با این تلفن یافت نشد");
            }
            else
            {
                int num2 = byOfficeTelByDapper.Foroosh ? 1 : 0;
                if (num2 != 0)
                {
                    this.lookUpEdit_Customer.EditValue = (object)byOfficeTelByDapper.CustomerId;
                }
                else
                {
                    int num4 = (int)XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی : \n\nطرف حساب " + byOfficeTelByDapper.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the customer-code handler, keyed on the office mobile number.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (Convert.ToString(this.textEdit_OfficeMobile.EditValue).Trim() == "")
                return;
            CustomerData byOfficeMobileByDapper = this.m_CustomerDA.GetByOfficeMobileByDapper(Convert.ToString(this.textEdit_OfficeMobile.EditValue).Trim());
            if (byOfficeMobileByDapper == null)
            {
                int num1 = (int)XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی : \n\nطرف حسابی با این موبایل یافت نشد");
            }
            else
            {
                int num2 = byOfficeMobileByDapper.Foroosh ? 1 : 0;
                if (num2 != 0)
                {
                    this.lookUpEdit_Customer.EditValue = (object)byOfficeMobileByDapper.CustomerId;
                }
                else
                {
                    int num4 = (int)XtraMessageBox.Show((IWin32Window)this, "کاربر گرامی : \n\nطرف حساب " + byOfficeMobileByDapper.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        /// <summary>
        /// Opens the same customer list, searching the CustomerCode column with no starting text.
        /// It is skipped while the lookup is disabled.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (!this.lookUpEdit_Customer.Enabled)
                return;
            this.CustomerButtonClick("CustomerCode", "");
        }

        /// <summary>
        /// A customer is valid only when they are not blacklisted and Foroosh is set. CustData is
        /// dereferenced, so it must not be null.
        /// </summary>
        private bool IsValidCustomer(CustomerData CustData)
        {
            return !CustData.InBlackList && CustData.Foroosh;
        }

        /// <summary>
        /// Clears all rows by giving the invoice a new empty list and binding the grid to it.
        /// ForceInitialize applies the new source before SelectActiveRowAndColumn sets the focus.
        /// </summary>
        private void myJustDelAllRow()
        {
            this.my_PreInvoiceDATA.TheInvoiceBItemGridByDapper = new List<InvoiceBItemGrid_DapperDATA>();
            // ToArray binds a copy, so items added to TheInvoiceBItemGridByDapper later appear
            // only after the grid is bound again.
            this.gridControl1.DataSource = (object)this.my_PreInvoiceDATA.TheInvoiceBItemGridByDapper.ToArray();
            this.gridControl1.ForceInitialize();
            this.SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Draws a fixed right-to-left vertical caption along each page's client rectangle. The
        /// font size scales with the zoom, so zoom 1.5 gives 8 × 1.5 = 12 points.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font font = new Font("Tahoma", 8f * (float)sender.Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, Brushes.Black, (RectangleF)e.ClientRectangle, format);
            // The font and format are created on every page paint, so they are disposed here each
            // time.
            font.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Builds the invoice DataSet and stops if none is returned. It then reads this machine's
        /// default report name. A named design other than the default is loaded from stored user
        /// reports. An empty name or the default label uses the form's stiReport_InvoiceB. Both
        /// paths compile the report, register the data, render, synchronize and show a modal
        /// preview.
        /// </summary>
        private void PrintMyInvoiceB(PreInvoiceDATA myPreInvoiceWithoutDetail)
        {
            // The page-painting handler is static and application wide, so it applies to every
            // Stimulsoft page shown while it is subscribed. It is removed before it is added, so each
            // print keeps one subscription, and removed again after the preview and when the form closes.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            string reportTitle = "فاکتور امانی دریافتی";

            InvoiceB_DataSet nwRptInvoiceB_RdlcDataSetByDapper = this.GetInvoiceBGridDtos(myPreInvoiceWithoutDetail.PreInvoiceId);
            if (nwRptInvoiceB_RdlcDataSetByDapper == null)
                return;
            // The setting is keyed by the trimmed, lowercased host name, so each machine can
            // choose its own design.
            string ItemName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceB_RepDefaultName");
            // DontAskSaveReport is a static Stimulsoft setting and applies to every designer in
            // the process.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // The default-design label goes through SafeFarsiStr so it is compared in the same
            // form as the stored name.
            if (ItemName != "" && ItemName != this.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA byReportName = this.m_StiUserReportDA.GetByReportName("InvoiceB", ItemName);
                if (byReportName == null)
                {
                    int num = (int)XtraMessageBox.Show((IWin32Window)this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // When the named design is missing, only the message is shown, the form is
                    // re-enabled and nothing is printed.
                    this.Enabled = true;
                }
                else
                {
                    Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                    stiReport.Load(byReportName.StiReportFileStream);
                    // For example, form text "X" and invoice number 15 give "X-" + title + " شماره
                    // 15". The built-in report's name has no number.
                    stiReport.ReportName = this.Text + "-" + reportTitle + " شماره " + myPreInvoiceWithoutDetail.PreInvoiceNumber;
                    stiReport.Compile();
                    // The DataSet is registered under the same name in both paths, so a design's
                    // data source must use that name.
                    stiReport.RegData("جداول فاکتور امانی دریافتی", (DataSet)nwRptInvoiceB_RdlcDataSetByDapper);
                    stiReport.Render();
                    stiReport.Dictionary.Synchronize();
                    // Show(true) is modal, so the unsubscribe at the end runs only after the
                    // preview is closed.
                    stiReport.Show(true);
                }
            }
            else
            {
                this.stiReport_InvoiceB.ReportName = this.Text + "-" + reportTitle;
                try
                {
                    // Errors from the built-in report are shown and then close the form. The
                    // loaded-design path has no catch, so its exceptions propagate to the caller.
                    this.stiReport_InvoiceB.Compile();
                    this.stiReport_InvoiceB.RegData("جداول فاکتور امانی دریافتی", (DataSet)nwRptInvoiceB_RdlcDataSetByDapper);
                    this.stiReport_InvoiceB.Render();
                    this.stiReport_InvoiceB.Dictionary.Synchronize();
                    this.stiReport_InvoiceB.Show(true);
                }
                catch (Exception ex)
                {
                    int num = (int)XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
        }
    }
}
