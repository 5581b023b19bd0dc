/*
 * Keeps each invoice grid row's money columns consistent when its price or Avarez is changed,
 * filters keystrokes in the numeric grid editors, and sets the customer and Vaseteh lookups from
 * list dialogs or from a code, office phone or mobile typed and confirmed with Enter. Price edits
 * flow from the price cell's EditValueChanged into CallPriceChanged, which writes each derived
 * value both to the bound row object and to the grid cell. The customer and Vaseteh paths reload
 * their lookup's data source after every dialog, whichever button closed it. Two helpers total a
 * product's quantity in one warehouse, one over the saved invoice items and one over the grid's
 * rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Recomputes TotalPrice with myvalue in place of the row's stored Avarez, then recomputes
        /// Porsant from the new total. For example, SubTotalPrice 1000, Maliat 90, myvalue 30 and
        /// DiscountValue 100 give 1020; with SahmVaseteh 5, Porsant is 51. Porsant is written only
        /// to the grid cell, not to row.Porsant, and both Vaseteh cells are written to the focused
        /// row rather than to rowHandle.
        /// </summary>
        private void CallAvarezChanged(int rowHandle, decimal myvalue)
        {
            var row = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA;
            row.TotalPrice = row.SubTotalPrice + row.Maliat + myvalue - row.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);
            if (row.VasetehId > 0)
            {
                decimal porsant = (row.TotalPrice * row.SahmVaseteh) / 100;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", porsant);
            }
            else
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", 0);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", 0);
            }
        }

        /// <summary>
        /// Lets through a '.', any character char.IsNumber accepts (which includes non-Latin
        /// Unicode digits) and backspace (code 8). Setting Handled drops every other key. Nothing
        /// limits how many dots are typed.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Whole numbers only: unlike the percent and price editors, '.' is dropped here.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter as the discount value editor.
        /// </summary>
        private void repositoryItemTextEdit_MohlatTasviyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void groupControl_Invoice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Same filter as the discount percent editor, so a decimal point is allowed in prices.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds the whole chain of money values for one row from a new unit price. Each value
        /// is also pushed through SetRowCellValue so the grid shows it at once. Each later step
        /// reads the value the previous step just stored, so the order of the blocks below matters.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal newValue = myvalue;
            // The warning is shown only when the MaxPriceInvoiceCheck setting is on and the entered
            // price is strictly above MaxPriceInvoice. The price is applied after the dialog
            // returns Yes; No refuses a price typed into the open price cell, not yet in the row,
            // and leaves the row as it was; for a price the program already wrote into the row
            // (the whole column's change, a unit's price) the question repeats until Yes.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") && newValue > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
            {
                while (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    // The comparison is how the loop tells the two cases apart: a price still only
                    // in the editor differs from the row's stored Price.
                    if (gridView1.GetRow(rowHandle) is Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA _oldRow && _oldRow.Price != newValue)
                        return;
                }
            }

            var row = gridView1.GetRow(rowHandle) as Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA;
            row.Price = newValue;

            // Worked example: ProductArea 12.5 and Price 200 give SubTotalPrice 2500;
            // DiscountPercent 10 gives DiscountValue 250; TotalBeforMaliatAvarez is then 2250.
            row.SubTotalPrice = row.ProductArea * row.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", row.SubTotalPrice);
            row.DiscountValue = (row.SubTotalPrice * row.DiscountPercent) / 100;
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", row.DiscountValue);
            row.TotalBeforMaliatAvarez = row.SubTotalPrice - row.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", row.TotalBeforMaliatAvarez);

            // If the product is missing, the method stops after the message. The row then keeps
            // its new price, subtotal and discount, but its Maliat, Avarez and TotalPrice are left
            // from before.
            Welvevik.MODEL.DapperDATA.ProductInRowInvoiceFDATA productInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(row.ProductId);
            if (productInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // Both taxes are zeroed first, so a product without Include_MaliatAvarez ends with
            // zero taxes rather than the previous values.
            row.Maliat = decimal.Zero;
            row.Avarez = decimal.Zero;
            if (productInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                // Taxes are percentages of the discounted total. Continuing the example, Maliat 9
                // and Avarez 3 on 2250 give 202.5 and 67.5, so TotalPrice becomes 2520.
                row.Maliat = (productInRowInvoiceFDATA.Maliat * row.TotalBeforMaliatAvarez) / 100;
                row.Avarez = (productInRowInvoiceFDATA.Avarez * row.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", row.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", row.Avarez);
            row.TotalPrice = row.TotalBeforMaliatAvarez + row.Maliat + row.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);

            // A zero price replaces the whole description with _EshantionText. A nonzero price
            // clears the entire description if that text appears anywhere in it, not just the
            // marker.
            if (row.Price == 0)
            {
                row.Description = _EshantionText;
            }
            else if (row.Description.IndexOf(_EshantionText) >= 0)
            {
                row.Description = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", row.Description);

            // Porsant is a percentage of the final TotalPrice, so it must come after the tax step.
            // Rows without a Vaseteh have both Vaseteh values forced to zero.
            if (row.VasetehId > 0)
            {
                row.Porsant = (row.TotalPrice * row.SahmVaseteh) / 100;
                gridView1.SetRowCellValue(rowHandle, "Porsant", row.Porsant);
            }
            else
            {
                row.SahmVaseteh = decimal.Zero;
                row.Porsant = decimal.Zero;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", row.SahmVaseteh);
                gridView1.SetRowCellValue(rowHandle, "Porsant", row.Porsant);
            }
        }

        /// <summary>
        /// Runs on every change of the price editor's value, while the user is still typing.
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            var rep = sender as DevExpress.XtraEditors.TextEdit;
            if (rep == null)
            {
                return;
            }
            // An empty cell and text ending in '.' are skipped, so a partial entry such as "12."
            // is not converted and pushed through the recalculation.
            if (Convert.ToString(rep.EditValue) == "")
            {
                return;
            }
            if (Convert.ToString(rep.EditValue).EndsWith("."))
            {
                return;
            }
            decimal newValue = Convert.ToDecimal(rep.EditValue);
            // Acts on the focused row, which is the row whose price cell is being edited.
            CallPriceChanged(gridView1.FocusedRowHandle, newValue);
            // A price refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is Welvevik.MODEL.DapperDATA.InvoiceXItemGrid_DapperDATA _row && _row.Price != newValue)
                rep.EditValue = _row.Price;
        }

        /// <summary>
        /// Marks that a key was typed in the technical-code cell, unless the event did not come
        /// from a TextEdit or the focused handle is int.MinValue or int.MinValue + 2.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit))
            {
                return;
            }
            int Row = gridView1.FocusedRowHandle;
            if (Row == int.MinValue || Row == (int.MinValue + 2))
            {
                return;
            }
            // When DontShowSearchProduct is set, typing on a row that already has a ProductId
            // never edits that row: Yes moves focus to the handle int.MinValue + 1, No drops the key.
            if (DontShowSearchProduct)
            {
                object val = gridView1.GetFocusedRowCellValue("ProductId");
                if (val != null && Convert.ToString(val) != "")
                {
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = int.MinValue + 1;
                    else
                        e.Handled = true;
                    return;
                }
            }
            // This method only ever sets this form-level flag; nothing here clears it.
            _KeyPressInInvoice = true;
        }

        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens the customer list searching by FullName with no starting text. Nothing happens
        /// while the lookup is disabled.
        /// </summary>
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
            {
                CustomerButtonClick("FullName", "");
            }
        }

        /// <summary>
        /// Shows the customer list dialog, then resets the customer lookup. Its data source is
        /// reloaded in both branches with the same Kharid = 1 and IsActive = 1 filter.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            // The current selection is kept before the dialog opens, so a cancelled dialog can
            // restore it.
            int KCustomerId = 0;

            if (lookUpEdit_Customer.EditValue != null)
            {
                KCustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }

            Welvevik.WinUI.List.CustomersList frm = new Welvevik.WinUI.List.CustomersList(true, ColName, myChar, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<Welvevik.MODEL.DapperDTO.CustomerSimpleDTO> myCustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = myCustomerList;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                // On OK, the dialog's CustomerId is used when it is positive and the reloaded list
                // is not empty; otherwise the lookup is cleared.
                if (myCustomerList.Count > 0 && frm.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = frm.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
                myCustomerList = null;
            }
            else
            {
                List<Welvevik.MODEL.DapperDTO.CustomerSimpleDTO> myCustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = myCustomerList;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (myCustomerList.Count > 0)
                {
                    // On cancel, the previous id is restored only if IsValidCustomerId accepts it.
                    // An invalid id or no previous selection falls back to the first customer, and
                    // an empty list clears the lookup.
                    if (KCustomerId > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(KCustomerId, false))
                        {
                            lookUpEdit_Customer.EditValue = KCustomerId;
                        }
                        else
                        {
                            lookUpEdit_Customer.EditValue = myCustomerList[0].CustomerId;
                        }
                    }
                    else
                    {
                        lookUpEdit_Customer.EditValue = myCustomerList[0].CustomerId;
                    }
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after both branches.
            frm.Dispose();
        }

        /// <summary>
        /// On Enter, looks up one customer by its trimmed code. Blank input is ignored. The
        /// customer is selected only if Kharid is set; a found customer without it only produces a
        /// message naming them.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if ((Convert.ToString(textEdit_CustomerCode.EditValue)).Trim() == "")
                {
                    return;
                }
                Welvevik.MODEL.DATA.CustomerData Cus = m_CustomerDA.GetByCustomerCodeByDapper(Convert.ToString(textEdit_CustomerCode.EditValue).Trim());
                if (Cus == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این کد یافت نشد");
                    return;
                }
                if (Cus.Kharid)
                {
                    lookUpEdit_Customer.EditValue = Cus.CustomerId;
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حساب " + Cus.FullName + " بعنوان خریدار معرفی نشده است");
                }
            }
        }

        /// <summary>
        /// Same Enter-to-select flow as the customer code field, with the match made on the office
        /// telephone.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if ((Convert.ToString(textEdit_OfficeTel.EditValue)).Trim() == "")
                {
                    return;
                }
                Welvevik.MODEL.DATA.CustomerData Cus = m_CustomerDA.GetByOfficeTelByDapper(Convert.ToString(textEdit_OfficeTel.EditValue).Trim());
                if (Cus == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این تلفن یافت نشد");
                    return;
                }
                if (Cus.Kharid)
                {
                    lookUpEdit_Customer.EditValue = Cus.CustomerId;
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حساب " + Cus.FullName + " بعنوان خریدار معرفی نشده است");
                }
            }
        }

        /// <summary>
        /// Same Enter-to-select flow again, with the match made on the office mobile number.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if ((Convert.ToString(textEdit_OfficeMobile.EditValue)).Trim() == "")
                {
                    return;
                }
                Welvevik.MODEL.DATA.CustomerData Cus = m_CustomerDA.GetByOfficeMobileByDapper(Convert.ToString(textEdit_OfficeMobile.EditValue).Trim());
                if (Cus == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این موبایل یافت نشد");
                    return;
                }
                if (Cus.Kharid)
                {
                    lookUpEdit_Customer.EditValue = Cus.CustomerId;
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حساب " + Cus.FullName + " بعنوان خریدار معرفی نشده است");
                }
            }
        }

        /// <summary>
        /// Same dialog as the customer button, but searching by CustomerCode.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
            {
                CustomerButtonClick("CustomerCode", "");
            }
        }

        private void lookUpEdit_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens the Vaseteh list searching by FullName. The same criteria string later filters the
        /// reloaded lookup.
        /// </summary>
        private void simpleButton_Vaseteh_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.Enabled)
            {
                VasetehButtonClick("FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
            }
        }

        /// <summary>
        /// Same as the Vaseteh button, but searching by CustomerCode.
        /// </summary>
        private void simpleButton_VasetehCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.Enabled)
            {
                VasetehButtonClick("CustomerCode", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
            }
        }

        /// <summary>
        /// myCriteria both filters the dialog and reloads lookUpEdit_Vaseteh afterwards, so both
        /// show the same set of customers.
        /// </summary>
        private void VasetehButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            VasetehListForm frm = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<Welvevik.MODEL.DapperDTO.CustomerSimpleDTO> myCustomerList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Vaseteh.Properties.DataSource = myCustomerList;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                if (myCustomerList.Count > 0 && frm.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Vaseteh.EditValue = frm.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Vaseteh.EditValue = null;
                }
            }
            else
            {
                // Unlike the customer path, cancelling does not keep the earlier selection. The
                // lookup moves to the first listed Vaseteh, or is cleared when none match.
                List<Welvevik.MODEL.DapperDTO.CustomerSimpleDTO> myCustomerList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Vaseteh.Properties.DataSource = myCustomerList;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                if (myCustomerList.Count > 0)
                {
                    lookUpEdit_Vaseteh.EditValue = myCustomerList[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Vaseteh.EditValue = null;
                }
            }
            frm.Dispose();
        }

        /// <summary>
        /// On Enter, finds a Vaseteh by exact code. Single quotes are doubled before the code is
        /// placed inside the quoted WHERE literal. This search does not filter on IsActive.
        /// </summary>
        private void textEdit_VasetehCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textEdit_VasetehCode.Text.Trim() == "")
                {
                    return;
                }
                IList<Welvevik.MODEL.DTO.CustomerDTO> list = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(textEdit_VasetehCode.EditValue).Replace("'", "''") + "' AND (Vaseteh=1)");
                if (list.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "واسطه با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The record is re-read by id. A null here means it vanished between the two
                // reads, which is reported separately from "not found".
                Welvevik.MODEL.DATA.CustomerData Cus = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(list[0].CustomerId));
                if (Cus == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                lookUpEdit_Vaseteh.EditValue = Cus.CustomerId;
            }
        }

        /// <summary>
        /// Returns true only for a customer that is not blacklisted and has Kharid set.
        /// </summary>
        private bool IsValidCustomer(Welvevik.MODEL.DATA.CustomerData CustData)
        {
            //اگر مشتری در بلک لیست باشد
            if (CustData.InBlackList == true)
            {
                return false;
            }

            //اگر باز داشت این مشتری خرید و مشخص نشه که خریدار هست
            if (CustData.Kharid != true)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sums the quantity in base units of one product in one warehouse over the invoice's saved
        /// items. For example, items with Few 3 and FewInUOM 12, plus Few 2 and FewInUOM 1, give
        /// 38. It returns 0 when nothing matches.
        /// </summary>
        private decimal FewOfExistProductInDatabase(int Invoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal totalFew = 0;
            IList<Welvevik.MODEL.DATA.InvoiceItemData> allInvoiceItemList = m_InvoiceItemDA.FillInvoiceList(Invoice_Id);
            for (int i = 0; i < allInvoiceItemList.Count; i++)
            {
                if (allInvoiceItemList[i].AnbarId == Anbar_Id && allInvoiceItemList[i].ProductId == Product_Id)
                {
                    totalFew += allInvoiceItemList[i].Few * allInvoiceItemList[i].FewInUOM;
                }
            }
            return totalFew;
        }

        /// <summary>
        /// Same total as FewOfExistProductInDatabase, but taken from the grid's current rows,
        /// including unsaved edits.
        /// </summary>
        private decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            decimal totalFew = 0;
            // Clearing the column filters makes DataRowCount cover every data row rather than only
            // the filtered ones. As a side effect, any filter the user set is removed.
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // Convert.ToInt32 turns a null cell into 0, so rows without a product only match a
                // Product_Id of 0.
                int itemProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                if (Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId")) == Anbar_Id && itemProductId == Product_Id)
                {
                    totalFew += Convert.ToDecimal(gridView1.GetRowCellValue(i, "Few")) *
                        Convert.ToDecimal(gridView1.GetRowCellValue(i, "FewInUOM"));
                }
            }
            return totalFew;
        }
    }
}
