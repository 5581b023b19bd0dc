/*
 * Drives the invoice form's item grid, its product-code popup, customer selection and invoice
 * printing. Customer pickers (list dialog, code, office phone and mobile) all end by setting
 * lookUpEdit_Customer.EditValue. The price-history buttons read that value together with the
 * product of the focused row in gridView1. Products are entered through the ProductFanniCode cell
 * editor: KeyPress stops typing over a row that already holds a product, and KeyDown on Return
 * resolves the code and inserts the stock row. Printing registers a data set with either a
 * user-saved Stimulsoft report or the built-in stiReport_InvoiceA, after hooking a static
 * page-painting handler.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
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
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
        #region Methods

        /// <summary>
        /// Asks for confirmation, then deletes the grid, popup-grid, dock and list layout files and
        /// closes the form with _RestoreFormClick set.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                            "با برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\n" +
                            "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // All four deletes share one try. If one throws, the files after it stay in
                    // place and Close is never reached, so the form stays open and the error text
                    // is shown. File.Delete does not throw for a file that simply does not exist.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    File.Delete(myDockLayout);
                    File.Delete(mListLayout);

                    // The flag is set before Close, so it is already true while the form's closing
                    // handlers run.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception fileDelErr)
                {
                    XtraMessageBox.Show(fileDelErr.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Numbers data rows from 1 in the indicator column; for example, handle 0 shows "1".
        /// Negative handles, such as group, new-item and filter rows, keep their default indicator.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView))
                return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Opens the price history of the focused row's product for the selected customer, limited
        /// to invoices of type F or R. Nothing happens when no customer is chosen.
        /// </summary>
        private void barButtonItem_EstelamPriceFCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
                return;
            int mSelectedHandle = gridView1.FocusedRowHandle;
            // int.MinValue means no focused row. The auto-filter row and non-data rows have no
            // InvoiceAItemGrid_DapperDATA behind them, so they are rejected before GetRow.
            if (mSelectedHandle == int.MinValue || mSelectedHandle == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(mSelectedHandle))
                return;

            InvoiceAItemGrid_DapperDATA row = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceAItemGrid_DapperDATA;

            string PName = m_ProductDA.GetProductNameById(row.ProductId);

            // The customer id goes through Convert.ToInt32 and ProductId is numeric, so the clause
            // contains only numbers and fixed invoice-type letters. It is handed to the preview
            // form together with a caption and the product name.
            string whereclause = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + row.ProductId + ") AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";

            LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("فروش", PName, whereclause);
            frm.ShowDialog();
        }

        /// <summary>
        /// F3 closes the product popup. Return with a non-blank code refills the popup grid and
        /// moves focus into it, so the arrow keys and Return in that grid can pick a row.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.Return)
            {
                // Blank or whitespace-only input returns early, so the popup grid keeps its
                // previous rows.
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                    return;

                string val = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();

                RefreshpopupGrid(val);

                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        /// <summary>
        /// Reformats the purchase-price, sale-price and stock columns of the popup grid through
        /// FixedMyNumber. Other columns, and calls whose ListSourceRowIndex is int.MinValue, keep
        /// their default text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string fieldNane = e.Column.FieldName;
                switch (fieldNane)
                {
                    case "PurchasePrice":
                    case "SalePrice":
                    case "Exist":
                        e.DisplayText =
                            m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }



        /// <summary>
        /// Runs when focus moves into the Few column. The stored quantity is rewritten as its
        /// absolute value, formatted by FixedMyNumber_Dot, so editing starts from a non-negative
        /// number.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null)
                return;

            if (e.FocusedColumn.FieldName == "Few")
            {
                int getfocusedRow = gridView1.FocusedRowHandle;
                InvoiceAItemGrid_DapperDATA GetFocusedItem = gridView1.GetRow(getfocusedRow) as InvoiceAItemGrid_DapperDATA;

                if (GetFocusedItem == null)
                    return;

                // For example, a stored Few of -3 becomes 3 here before it is formatted and
                // written back into the same row.
                decimal myFew = Math.Abs(GetFocusedItem.Few);

                string localFew = m_CommonDA.FixedMyNumber_Dot(myFew.ToString());
                gridView1.SetRowCellValue(getfocusedRow, "Few", localFew);
            }
        }

        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView))
                return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Saves the splitter position under the trimmed, lower-cased host name, so each machine
        /// keeps its own value. The write happens on every position change, so one drag can store
        /// several values in turn.
        /// </summary>
        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceAForm_productMenu_SplitterPosition",
                splitContainerControl_ProductMenu.SplitterPosition);
        }

        /// <summary>
        /// The mouse position is converted from screen to grid coordinates for the hit test. A
        /// double-click on headers or empty space leaves the popup open.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo info = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Control.MousePosition));
            if (!info.InDataRow)
                return;

            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Footer text is built as a label chosen by summary type, followed by the value. Summary
        /// types outside the five listed cases get an empty label, so only the value shows.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem GridSummaryItem = e.Info.SummaryItem;
            string myType = "";
            switch (GridSummaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    myType = "میانگین = ";
                    break;

                case DevExpress.Data.SummaryItemType.Count:
                    myType = "تعداد = ";
                    break;

                case DevExpress.Data.SummaryItemType.Max:
                    myType = "حداکثر = ";
                    break;

                case DevExpress.Data.SummaryItemType.Min:
                    myType = "حداقل = ";
                    break;

                case DevExpress.Data.SummaryItemType.Sum:
                    myType = "جمع = ";
                    break;
            }
            //
            // Invoked when an XtraGrid or TreeList footer cell has to be drawn.
            //

            if (e.Info.Value == null)
                e.Info.Value = "";

            // Null values were replaced with an empty string just above, so ToString here cannot
            // fail on a null.
            string myStr = e.Info.Value.ToString();

            string result = myStr;
            // Only decimal columns go through FixedMyNumber. For example, a Count footer on an int
            // column shows its raw digits.
            if (e.Column.ColumnType == typeof(decimal))
            {
                result = m_CommonDA.FixedMyNumber(myStr);
            }

            // Each label already ends in a space, so for a Sum the result is the label, two
            // spaces, then the formatted total.
            string mystr = string.Format("{0} {1}", myType, result);
            e.Info.DisplayText = mystr;
        }

        /// <summary>
        /// Return, F3, the confirm button and a double-click on a data row all close the product
        /// popup in the same way.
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

        /// <summary>
        /// Mirrors the sale-price lookup above, but filters on invoice type K and passes a
        /// different caption.
        /// </summary>
        private void barButtonItem_EstelamPriceKCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
                return;
            int mSelectedHandle = gridView1.FocusedRowHandle;
            if (mSelectedHandle == int.MinValue || mSelectedHandle == GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(mSelectedHandle))
                return;

            InvoiceAItemGrid_DapperDATA row = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceAItemGrid_DapperDATA;

            string PName = m_ProductDA.GetProductNameById(row.ProductId);

            string whereclause = " Where (dbo.Invoice.CustomerId = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") AND (dbo.InvoiceItem.ProductId = " + row.ProductId + ") AND (dbo.Invoice.InvoiceType = 'K')";

            LastProductPrice_PreviewResultForm frm = new LastProductPrice_PreviewResultForm("خرید", PName, whereclause);
            frm.ShowDialog();
        }

        /// <summary>
        /// Delete is swallowed in this cell editor, and F5 calls ChangeSpecification. Both keys are
        /// handled before the Return search below.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    e.Handled = true;
                    break;

                case Keys.F5:
                    ChangeSpecification();
                    break;
            }

            // Senders that are not a TextEdit stop here, after the Delete and F5 handling above.
            if (!(sender is TextEdit txtFindProduct))
                return;
            //فقط زمانی فعال میشه که با اینتر از کنترل فنی به بعد آمده باشیم
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(txtFindProduct.EditValue) == "")
                    return;

                // When the focused row already holds a product (ProductId above 0), Return does
                // nothing, so an entered line is never replaced by a second search.
                InvoiceAItemGrid_DapperDATA row = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceAItemGrid_DapperDATA;

                if (row != null)
                {
                    if (row.ProductId > 0)
                        return;
                }

                // The code search and insert only run when DontShowSearchProduct is true.
                // Otherwise Return passes through with no lookup.
                if (DontShowSearchProduct) //اگر قبلا پیغام را خوانده و تیک زده باشد
                {
                    e.Handled = true; //برای جلوگیری از رخداد صدای بیب در صورت جستجوی دستی و خالی بودن باکس جستجو

                    // The typed code is passed through SafeFarsiStr once, and that value is used
                    // for both lookups below.
                    string fanniCode = SafeFarsiStr(Convert.ToString(txtFindProduct.EditValue));
                    Product_AnbarDATA fm = new Product_AnbarDATA();
                    //به جای بازی با بارکد ها و وزن کالاهای موردی و طولی ، این بار در ورودی کدفنی نسچینیم
                    //اگر کد فنی بود جستجو کلاسیک راه انداختیم و اگر کدینگ ترحیذا بود ، همان روال سابق حتی برای
                    //کالاهای لیزری که نیاز به تعیین وزن دستی وجود دارد

                    //1.clasic
                    ProductData getClasicProduct = m_ProductDA.GetSimpleByFanniCode(fanniCode);
                    // The code is first looked up as a classic code with GetSimpleByFanniCode.
                    // Only when that returns null is it looked up in the product-code table, where
                    // a null entry or ProductId 0 shows a warning and stops.
                    if (getClasicProduct == null)
                    {
                        //2.
                        ProductCodeDATA GetPc = m_ProductCodeDA.GetByCode(fanniCode);

                        if (GetPc == null || GetPc.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Both branches load the stock row by the same (AnbarId, ProductId) pair;
                        // only the object that supplies the pair differs.
                        fm = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(GetPc.AnbarId, GetPc.ProductId);
                    }
                    else
                    {
                        fm = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(getClasicProduct.AnbarId, getClasicProduct.ProductId);
                    }

                    // A null stock row inserts nothing and shows no message. A found row is added
                    // with its product's UOMId and ProductCode, and focus is then moved by
                    // SelectActiveRowAndColumn.
                    if (fm != null)
                    {
                        insertProductIntoGridview(fm, fm.TheProduct.UOMId, 1, fm.TheProduct.ProductCode, false, false, 0, false, 0, false, 0);
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }

        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
                return;

            int mSelectedHandle = gridView1.FocusedRowHandle; //این رویداد وقتی که حالت ویرایش نیست هم کار میکند و به همین دلیل برای جلوگیری یا بهتر بگویم از بین بردن خطا
            if (mSelectedHandle == int.MinValue || mSelectedHandle == GridControl.AutoFilterRowHandle)
                return;
            // _KeyPressInInvoice is set for every key press on a usable row. This happens before
            // the product check, so keys that are later discarded still set it.
            _KeyPressInInvoice = true;
            if (DontShowSearchProduct) //اگر قبلا پیغام را خوانده و تیک زده باشد
            {
                object result = gridView1.GetFocusedRowCellValue("ProductId");
                // A row counts as holding a product when the ProductId cell gives any non-null
                // value whose string form is non-empty.
                if (result != null)
                {
                    if (Convert.ToString(result) != "")
                    {
                        // Yes moves focus to the new-item row; No keeps the row and drops the key.
                        // Either way a code typed on a row that already holds a product never
                        // overwrites it.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید" +
                            " \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        else
                            e.Handled = true;
                        return;
                    }
                }
            }
        }

        #endregion Methods

        /// <summary>
        /// Return passes through untouched. Any other character is swallowed and opens the customer
        /// list, searching FullName from that character, so typing never edits the lookup directly.
        /// </summary>
        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            //جلوگیری از باز شدن لیست خودکار هنگام کشیدن کاراکتر
            if (e.KeyChar == '\r')
                return;

            e.Handled = true;
            CustomerButtonClick("FullName", e.KeyChar.ToString());
        }

        /// <summary>
        /// The list dialog only opens while the customer lookup is enabled; when it is disabled,
        /// clicks do nothing.
        /// </summary>
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
                CustomerButtonClick("FullName", "");
        }

        /// <summary>
        /// Opens the customer list and then rebinds the lookup to customers with Kharid = 1 and
        /// IsActive = 1. On OK, the dialog's customer is selected if its id is positive and the
        /// list is not empty; otherwise the lookup is cleared. On any other result, the previous id
        /// cd is kept if IsValidCustomerId accepts it; otherwise the first customer is chosen, or
        /// null when the list is empty. For example, with cd = 0 and three customers, the first one
        /// is selected.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            // cd records the selection from before the dialog, so a cancelled dialog can restore
            // it; 0 stands for none.
            int cd = 0;
            if (lookUpEdit_Customer.EditValue != null)
                cd = Convert.ToInt32(lookUpEdit_Customer.EditValue);

            CustomersList frm = new CustomersList(true, ColName, myChar, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The data source is reloaded after the dialog closes, so the lookup reflects the
                // customer table as it is at that moment.
                var laftr = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = laftr;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (laftr.Count > 0 && frm.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = frm.myCustomerData.CustomerId;
                }
                else
                    lookUpEdit_Customer.EditValue = null;
                return;
            }
            var lstnew = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = lstnew;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            if (lstnew.Count > 0)
            {
                if (cd > 0)
                {
                    if (m_CustomerDA.IsValidCustomerId(cd, false))
                    {
                        lookUpEdit_Customer.EditValue = cd;
                    }
                    else
                        lookUpEdit_Customer.EditValue = lstnew[0].CustomerId;
                }
                else
                    lookUpEdit_Customer.EditValue = lstnew[0].CustomerId;
            }
            else
                lookUpEdit_Customer.EditValue = null;
        }

        /// <summary>
        /// On Return, looks the customer up by code. The lookup is set only for a customer whose
        /// Kharid flag is true; any other match shows a message with that customer's FullName and
        /// leaves the lookup unchanged.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "")
                    return;
                CustomerData getCustomer = m_CustomerDA.GetByCustomerCodeByDapper(Convert.ToString(textEdit_CustomerCode.EditValue).Trim());
                if (getCustomer == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد");
                    return;
                }
                if (getCustomer.Kharid)
                    lookUpEdit_Customer.EditValue = getCustomer.CustomerId;
                else
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + getCustomer.FullName + " بعنوان خریدار معرفی نشده است");
            }
        }

        /// <summary>
        /// Same flow as the code search, but matching on the office telephone.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_OfficeTel.EditValue).Trim() == "")
                    return;
                CustomerData getCustomer = m_CustomerDA.GetByOfficeTelByDapper(Convert.ToString(textEdit_OfficeTel.EditValue).Trim());
                if (getCustomer == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این تلفن یافت نشد");
                    return;
                }
                if (getCustomer.Kharid)
                    lookUpEdit_Customer.EditValue = getCustomer.CustomerId;
                else
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + getCustomer.FullName + " بعنوان خریدار معرفی نشده است");
            }
        }

        /// <summary>
        /// Same flow as the code search, but matching on the office mobile.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "")
                    return;
                CustomerData getCustomer = m_CustomerDA.GetByOfficeMobileByDapper(Convert.ToString(textEdit_OfficeMobile.EditValue).Trim());
                if (getCustomer == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این موبایل یافت نشد");
                    return;
                }
                if (getCustomer.Kharid)
                    lookUpEdit_Customer.EditValue = getCustomer.CustomerId;
                else
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + getCustomer.FullName + " بعنوان خریدار معرفی نشده است");
            }
        }

        /// <summary>
        /// Opens the same list dialog as the customer button, but searching the CustomerCode column
        /// with no starting character.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
                CustomerButtonClick("CustomerCode", "");
        }

        /// <summary>
        /// A customer passes only when it is not in the black list and has Kharid set; failing
        /// either one gives false.
        /// </summary>
        private bool IsValidCustomer(CustomerData CustData)
        {
            if (CustData.InBlackList || !CustData.Kharid)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Replaces the item list with a new empty list and binds an array copy made by ToArray.
        /// ForceInitialize builds the grid before SelectActiveRowAndColumn sets focus on it.
        /// </summary>
        private void myJustDelAllRow()
        {
            my_PreInvoiceDATA.TheInvoiceAItemGridByDapper = new List<InvoiceAItemGrid_DapperDATA>();
            gridControl1.DataSource = my_PreInvoiceDATA.TheInvoiceAItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Draws a fixed caption vertically, right to left, along the far edge of each report page.
        /// The font grows with page zoom; for example, zoom 1.5 gives 12 pt. The font and format
        /// are disposed after each page is painted.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, StiPagePaintEventArgs e)
        {
            Font font = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Far;
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار آسمان ", font, Brushes.Black, e.ClientRectangle, stringFormat);
            font.Dispose();
            stringFormat.Dispose();
        }

        /// <summary>
        /// Builds the invoice data set and shows it in a saved user report when this machine names
        /// one; otherwise it uses the form's built-in stiReport_InvoiceA.
        /// </summary>
        private void PrintMyInvoiceA(PreInvoiceDATA myPreInvoiceWithoutDetail)
        {
            // The handler is added to a static event, so it applies to every report page painted
            // after this point, not only to this invoice. It is removed before it is added, so
            // each print keeps one subscription, and removed again when the form closes.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);

            string mall1Caption = "فاکتور امانی پرداختی";
            // A null data set ends printing without showing anything.
            InvoiceA_DataSet ds = GetInvoiceAGridDtos(myPreInvoiceWithoutDetail.PreInvoiceId);
            if (ds == null)
                return;

            // The chosen report name is stored per machine, keyed by the trimmed, lower-cased host
            // name.
            string getReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceA_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            // An empty name, or the default-design name after SafeFarsiStr, selects the built-in
            // report.
            if (getReportName != "" && getReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA getUserReport = m_StiUserReportDA.GetByReportName("InvoiceA", getReportName);
                // When the named report no longer exists, a message is shown, the form is
                // re-enabled and printing stops.
                if (getUserReport == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // The saved report is loaded from its stored bytes. The steps then run in a fixed
                // order: compile, register the data set, render, synchronize the dictionary, show.
                // RegData follows Compile in both branches.
                Stimulsoft.Report.StiReport myreport = new Stimulsoft.Report.StiReport();
                Stream streamreportInvoiceData = new MemoryStream(getUserReport.StiReportFileStream);
                myreport.Load(streamreportInvoiceData);

                // Only this branch adds the invoice number to the report name; the built-in report
                // is named from the form text and caption alone.
                myreport.ReportName = this.Text + "-" + mall1Caption + " شماره " + myPreInvoiceWithoutDetail.PreInvoiceNumber;
                myreport.Compile();
                myreport.RegData("جداول فاکتور امانی پرداختی", ds);
                myreport.Render();
                myreport.Dictionary.Synchronize();

                myreport.Show(true);
            }
            else
            {
                stiReport_InvoiceA.ReportName = this.Text + "-" + mall1Caption;
                // In the built-in branch, any exception from compiling, rendering or showing is
                // reported and then the whole form closes.
                try
                {
                    stiReport_InvoiceA.Compile();
                    stiReport_InvoiceA.RegData("جداول فاکتور امانی پرداختی", ds);
                    stiReport_InvoiceA.Render();
                    stiReport_InvoiceA.Dictionary.Synchronize();
                    stiReport_InvoiceA.Show(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }
    }
}
