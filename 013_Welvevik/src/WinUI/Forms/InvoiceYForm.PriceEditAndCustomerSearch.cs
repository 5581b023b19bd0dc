/*
 * Recomputes the money columns of an invoice grid row when its price, discount value, Maliat or
 * Avarez cell is edited, and chooses the customer and Vaseteh shown on the invoice. Each
 * EditValueChanged handler reads its editor's value, skips empty text and passes the number to a
 * Call...Changed method for the focused row. That method updates the bound
 * InvoiceYItemGrid_DapperDATA object and writes each derived value back to its cell with
 * SetRowCellValue. KeyPress handlers limit which characters some editors accept. Customer and
 * Vaseteh lookups are either reloaded from m_CustomerDA after a list dialog closes, or set from a
 * code, phone or mobile number confirmed with Enter. The last helpers sum quantities or a column
 * over the grid rows or over an invoice's saved items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.IO.Ports;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;

using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceYForm : MySimpleBasedSizableForm
	{   
        /// <summary>
        /// Takes the discount as an amount, not from DiscountPercent, and recomputes
        /// TotalBeforMaliatAvarez, Maliat, Avarez, TotalPrice, Description and Porsant in that
        /// order, since each uses the one before. For example, with SubTotalPrice 1000, a discount
        /// of 100, and a product with Include_MaliatAvarez, Maliat 9 and Avarez 3: the amount
        /// before is 900, Maliat is 81, Avarez is 27 and TotalPrice is 1008.
        /// </summary>
        void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {
			InvoiceYItemGrid_DapperDATA RowData = this.gridView1.GetRow(rowHandle) as InvoiceYItemGrid_DapperDATA;

			// A handle with no InvoiceYItemGrid_DapperDATA object behind it leaves the grid
			// untouched.
			if (RowData == null)
				return;

			RowData.DiscountValue = myvalue;
			// Each value is set on the row object first and then pushed to the cell whose field
			// name matches the property, so later steps read the updated object.
			this.gridView1.SetRowCellValue(rowHandle, "DiscountValue", RowData.DiscountValue);

            RowData.TotalBeforMaliatAvarez = RowData.SubTotalPrice - RowData.DiscountValue;
            this.gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", RowData.TotalBeforMaliatAvarez);

            // The Maliat and Avarez percentages are fetched from the product on every change
            // rather than kept on the row. If the product is not found, the new discount and
            // TotalBeforMaliatAvarez stay, but Maliat, Avarez, TotalPrice and Porsant keep their
            // old values.
            ProductInRowInvoiceFDATA Product = m_ProductDA.GetProductInRowInvoiceF(RowData.ProductId);

            if (Product == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // These are zeroed first, so a product without Include_MaliatAvarez ends with no
            // Maliat or Avarez, even if the row had them before.
            RowData.Maliat = 0;
            RowData.Avarez = 0;

            if (Product.Include_MaliatAvarez)
            {
                RowData.Maliat = (Product.Maliat * RowData.TotalBeforMaliatAvarez) / 100;
                RowData.Avarez = (Product.Avarez * RowData.TotalBeforMaliatAvarez) / 100;
            }
            this.gridView1.SetRowCellValue(rowHandle, "Maliat", RowData.Maliat);
            this.gridView1.SetRowCellValue(rowHandle, "Avarez", RowData.Avarez);

            RowData.TotalPrice = RowData.TotalBeforMaliatAvarez + RowData.Maliat + RowData.Avarez;
            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", RowData.TotalPrice);

            // A zero price marks the row with _EshantionText. A nonzero price clears the whole
            // Description, not just that text, when the Description contains it.
            if (RowData.Price == 0)
            {
                RowData.Description = _EshantionText;
            }
            else
            {
                if (RowData.Description.IndexOf(_EshantionText) >= 0)
                {
                    RowData.Description = "";
                }
            }
            this.gridView1.SetRowCellValue(rowHandle, "Description", RowData.Description);
            // With a Vaseteh on the row, Porsant is SahmVaseteh percent of TotalPrice: 1008 at a
            // share of 5 gives 50.4. Without one, both values are reset to zero.
            if (RowData.VasetehId > 0)
            {
                RowData.Porsant = (RowData.TotalPrice * RowData.SahmVaseteh) / 100;
                this.gridView1.SetRowCellValue(rowHandle, "Porsant", RowData.Porsant);
            }
            else
            {
                RowData.SahmVaseteh = 0;
                RowData.Porsant = 0;
                this.gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", RowData.SahmVaseteh);
                this.gridView1.SetRowCellValue(rowHandle, "Porsant", RowData.Porsant);
            }

            // A discount that drives TotalPrice below zero is undone. The cell is reset and the
            // whole recompute runs again with 0. That inner call cannot recurse, because
            // DiscountValue is then zero. The warning appears only after the row has already been
            // recomputed.
            if ((RowData.TotalPrice < 0) && RowData.DiscountValue > 0)
            {
                this.gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                CallDiscountValueChanged(rowHandle, 0);
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبلغ تخفیف بیشتر از حد مجاز شده است");
            }
        }

        /// <summary>
        /// Fires while the user types. Convert.ToString turns a null EditValue into an empty
        /// string, so both null and empty text return before Convert.ToDecimal is reached.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit Tedit = sender as TextEdit;
            if (Tedit == null)
                return;

            if (Convert.ToString(Tedit.EditValue) == "")
                return;

            decimal myvalue = Convert.ToDecimal(Tedit.EditValue);

            // The focused row is used because the in-place editor belongs to the focused cell.
            CallDiscountValueChanged(this.gridView1.FocusedRowHandle, myvalue);

        }

        /// <summary>
        /// Uses the same guard as the discount handler. The typed Maliat amount feeds only the
        /// TotalPrice sum in CallMaliatChanged.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit Tedit = sender as TextEdit;
            if (Tedit == null)
                return;

            if (Convert.ToString(Tedit.EditValue) == "")
                return;

            decimal myvalue = Convert.ToDecimal(Tedit.EditValue);

            CallMaliatChanged(this.gridView1.FocusedRowHandle, myvalue);

        }

        /// <summary>
        /// Unlike the price and discount paths, this neither refetches the product nor touches
        /// TotalBeforMaliatAvarez. TotalPrice is SubTotalPrice plus the new Maliat plus the stored
        /// Avarez minus DiscountValue, e.g. 1000 + 90 + 27 - 100 = 1017. The row's Maliat property
        /// is not assigned here.
        /// </summary>
        void CallMaliatChanged(int rowHandle, decimal myvalue)
        {
            InvoiceYItemGrid_DapperDATA RowData = this.gridView1.GetRow(rowHandle) as InvoiceYItemGrid_DapperDATA;

            RowData.TotalPrice = RowData.SubTotalPrice + myvalue + RowData.Avarez - RowData.DiscountValue;

            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", RowData.TotalPrice);

            // The Porsant, SahmVaseteh and Porsant cells below are written to the focused row.
            // From the editor handler, that is the same row as rowHandle.
            if (RowData.VasetehId > 0)
            {
                decimal Porsant = (RowData.TotalPrice * RowData.SahmVaseteh) / 100;
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "Porsant", Porsant);
            }
            else
            {
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "SahmVaseteh", 0);
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "Porsant", 0);
            }
        }

        private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit Tedit = sender as TextEdit;
            if (Tedit == null)
                return;

            if (Convert.ToString(Tedit.EditValue) == "")
                return;

            decimal myvalue = Convert.ToDecimal(Tedit.EditValue);

            CallAvarezChanged(this.gridView1.FocusedRowHandle, myvalue);
        }

        /// <summary>
        /// Mirrors CallMaliatChanged with the roles swapped: SubTotalPrice plus the stored Maliat
        /// plus the new Avarez minus DiscountValue. Porsant follows the same Vaseteh rule.
        /// </summary>
        void CallAvarezChanged(int rowHandle, decimal myvalue)
        {
            InvoiceYItemGrid_DapperDATA RowData = this.gridView1.GetRow(rowHandle) as InvoiceYItemGrid_DapperDATA;

            RowData.TotalPrice = RowData.SubTotalPrice + RowData.Maliat + myvalue - RowData.DiscountValue;

            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", RowData.TotalPrice);

            if (RowData.VasetehId > 0)
            {
                decimal Porsant = (RowData.TotalPrice * RowData.SahmVaseteh) / 100;
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "Porsant", Porsant);
            }
            else
            {
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "SahmVaseteh", 0);
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, "Porsant", 0);
            }
        }

        /// <summary>
        /// Lets through '.', digits and backspace (char 8), and swallows every other key by setting
        /// Handled. Char.IsNumber also accepts non-ASCII digits, and this filter does not stop a
        /// second '.'.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Discount amounts accept digits and backspace only, so no decimal point can be typed.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            //("Allow only digits");
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter as for the discount amount.
        /// </summary>
        private void repositoryItemTextEdit_MohlatTasviyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            //("Allow only digits");
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }

        }

        private void groupControl_Invoice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Price allows a decimal point. Price_EditValueChanged waits while the text ends in '.',
        /// so a half-typed number is not used.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
			{
				e.Handled = true;
			}
        }

        /// <summary>
        /// Rebuilds the whole row from a new unit price. SubTotalPrice is ProductArea times Price,
        /// and DiscountValue is DiscountPercent of that. The same Maliat, Avarez, TotalPrice,
        /// Description and Porsant steps as the discount path then follow. For example, area 2.5 at
        /// 400 gives 1000, and 10 percent gives a discount of 100 and 900 before Maliat and Avarez.
        /// </summary>
        void CallPriceChanged(int rowHandle, decimal myvalue)
        {

            decimal Price = myvalue;

            // The price limit applies only when the MaxPriceInvoiceCheck setting is on. The
            // question repeats until Yes for a price the program wrote (the whole column's change,
            // a unit's price); only a price typed into the open price cell is refused by No, which
            // leaves the row as it was.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck"))
            {
                // Both settings are read on each call. The test is strictly greater, so a price
                // equal to MaxPriceInvoice passes without a question.
                if (Price > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                {
                    DialogResult result;
                    do
                    {
                        // Button2 of a Yes/No box is No, so pressing Enter on the question counts
                        // as a refusal.
                        result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        // The open price cell goes back to the row's price, so the grid does not
                        // post the refused value.
                        if (result != DialogResult.Yes && gridView1.GetRow(rowHandle) is InvoiceYItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                        {
                            gridView1.ActiveEditor.EditValue = _oldRow.Price;
                            return;
                        }
                    }
                    while (result != DialogResult.Yes);
                }
            }

            // Reached only when no check applied or after Yes, because the loop above can end only
            // on Yes. The price is stored on the row before anything derived from it.
            InvoiceYItemGrid_DapperDATA RowData = this.gridView1.GetRow(rowHandle) as InvoiceYItemGrid_DapperDATA;
            RowData.Price = Price;

            RowData.SubTotalPrice = RowData.ProductArea * RowData.Price;
            this.gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", RowData.SubTotalPrice);

            // The discount is recomputed from DiscountPercent, so an amount typed earlier through
            // the discount editor is replaced whenever the price changes.
            RowData.DiscountValue = (RowData.SubTotalPrice * RowData.DiscountPercent) / 100;
            this.gridView1.SetRowCellValue(rowHandle, "DiscountValue", RowData.DiscountValue);

            RowData.TotalBeforMaliatAvarez = RowData.SubTotalPrice - RowData.DiscountValue;
            this.gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", RowData.TotalBeforMaliatAvarez);

            // Exits the same way as the discount path when the product is missing. Price,
            // SubTotalPrice, DiscountValue and TotalBeforMaliatAvarez are already written, while
            // the later fields keep their old values.
            ProductInRowInvoiceFDATA Product = m_ProductDA.GetProductInRowInvoiceF(RowData.ProductId);
            if (Product == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            RowData.Maliat = 0;
            RowData.Avarez = 0;

            if (Product.Include_MaliatAvarez)
            {
                RowData.Maliat = (Product.Maliat * RowData.TotalBeforMaliatAvarez) / 100;
                RowData.Avarez = (Product.Avarez * RowData.TotalBeforMaliatAvarez) / 100;
            }
            this.gridView1.SetRowCellValue(rowHandle, "Maliat", RowData.Maliat);
            this.gridView1.SetRowCellValue(rowHandle, "Avarez", RowData.Avarez);

            RowData.TotalPrice = RowData.TotalBeforMaliatAvarez + RowData.Maliat + RowData.Avarez;
            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", RowData.TotalPrice);

            if (RowData.Price == 0)
            {
                RowData.Description = _EshantionText;
            }
            else
            {
                if (RowData.Description.IndexOf(_EshantionText) >= 0)
                {
                    RowData.Description = "";
                }
            }
            this.gridView1.SetRowCellValue(rowHandle, "Description", RowData.Description);

            if (RowData.VasetehId > 0)
            {
                RowData.Porsant = (RowData.TotalPrice * RowData.SahmVaseteh) / 100;
                this.gridView1.SetRowCellValue(rowHandle, "Porsant", RowData.Porsant);
            }
            else
            {
                RowData.SahmVaseteh = 0;
                RowData.Porsant = 0;
                this.gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", RowData.SahmVaseteh);
                this.gridView1.SetRowCellValue(rowHandle, "Porsant", RowData.Porsant);
            }
        }

        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {

            TextEdit Tedit = sender as TextEdit;
            if (Tedit == null)
                return;

            if (Convert.ToString(Tedit.EditValue) == "")
                return;

            // Text such as "12." returns here, so neither the recompute nor the price-limit
            // question runs until a digit follows the point.
            if (Convert.ToString(Tedit.EditValue).EndsWith("."))
                return;

            decimal myvalue = Convert.ToDecimal(Tedit.EditValue);

            CallPriceChanged(this.gridView1.FocusedRowHandle, myvalue);
        }

        /// <summary>
        /// Sets _KeyPressInInvoice for a keystroke in the ProductFanniCode editor, except on the
        /// two row handles tested below.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit LEdit = sender as TextEdit;
            if (LEdit == null)
                return;

            int rowHandle = this.gridView1.FocusedRowHandle;
            if (rowHandle == System.Int32.MinValue || rowHandle == -2147483646)
                return;

            // With DontShowSearchProduct on and a product already in the focused row, the user is
            // asked first. No swallows the key. Yes moves focus to handle -2147483647 and returns
            // without setting the flag.
            if (DontShowSearchProduct)
            {
                object myvalue = this.gridView1.GetFocusedRowCellValue("ProductId");
                // A null or empty ProductId cell counts as no product, so typing proceeds
                // normally.
                if (myvalue != null && Convert.ToString(myvalue) != "")
                {
                    DialogResult result;
                    result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result != DialogResult.Yes)
                    {
                        e.Handled = true;
                        return;
                    }

                    this.gridView1.FocusedRowHandle = -2147483647;
                    return;
                }
            }

            this._KeyPressInInvoice = true;
        }

        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens the customer list by FullName only while the lookup is enabled, so a locked
        /// customer cannot be changed from here.
        /// </summary>
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_Customer.Enabled)
            {
                CustomerButtonClick("FullName", "");
            }
        }

        /// <summary>
        /// Remembers the current customer, then shows CustomersList modally. Whatever the result,
        /// the lookup's list is reloaded with customers that have Kharid = 1 and IsActive = 1, so
        /// changes made inside the dialog show up. On OK the dialog's pick is selected. Otherwise
        /// the earlier customer is restored if IsValidCustomerId still accepts it.
        /// </summary>
        void CustomerButtonClick(string ColName, string myChar)
        {
            int CustomerId = 0;

            if (this.lookUpEdit_Customer.EditValue != null)
            {
                // A null EditValue leaves CustomerId at 0, which later means no previous customer.
                CustomerId = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
            }

            CustomersList frm = new CustomersList(true, ColName, myChar, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> DataList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = DataList;
                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                // An empty reloaded list, or a pick with a CustomerId of zero or less, clears the
                // selection.
                if (DataList.Count > 0 && frm.myCustomerData.CustomerId > 0)
                {
                    this.lookUpEdit_Customer.EditValue = frm.myCustomerData.CustomerId;
                }
                else
                {
                    this.lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                List<CustomerSimpleDTO> DataList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = DataList;
                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                // When the dialog is not confirmed, the first customer of the reloaded list is
                // used if there was no previous customer or its id is rejected. For example, id 7
                // rejected with the list [12, 15] selects 12. An empty list clears the lookup.
                if (DataList.Count > 0)
                {
                    if (CustomerId > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(CustomerId, false))
                        {
                            this.lookUpEdit_Customer.EditValue = CustomerId;
                        }
                        else
                        {
                            this.lookUpEdit_Customer.EditValue = DataList[0].CustomerId;
                        }
                    }
                    else
                    {
                        this.lookUpEdit_Customer.EditValue = DataList[0].CustomerId;
                    }
                }
                else
                {
                    this.lookUpEdit_Customer.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Enter searches by trimmed customer code, and blank text is ignored. A found customer is
        /// selected only if Foroosh is set. Otherwise a message naming the customer is shown, and
        /// the lookup keeps its value.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (Convert.ToString(this.textEdit_CustomerCode.EditValue).Trim() == "")
                    return;

                CustomerData Customer = m_CustomerDA.GetByCustomerCodeByDapper(Convert.ToString(this.textEdit_CustomerCode.EditValue).Trim());
                if (Customer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد");                    
                    return;
                }

                if (Customer.Foroosh)
                {
                        this.lookUpEdit_Customer.EditValue = Customer.CustomerId;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + Customer.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        /// <summary>
        /// Same flow as the code search, keyed by the trimmed office telephone.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (Convert.ToString(this.textEdit_OfficeTel.EditValue).Trim() == "")
                    return;

                CustomerData Customer = m_CustomerDA.GetByOfficeTelByDapper(Convert.ToString(this.textEdit_OfficeTel.EditValue).Trim());
                if (Customer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این تلفن یافت نشد");
                    return;
                }

                if (Customer.Foroosh)
                {
                    this.lookUpEdit_Customer.EditValue = Customer.CustomerId;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + Customer.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        /// <summary>
        /// Same flow as the code search, keyed by the trimmed office mobile number.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (Convert.ToString(this.textEdit_OfficeMobile.EditValue).Trim() == "")
                    return;

                CustomerData Customer = m_CustomerDA.GetByOfficeMobileByDapper(Convert.ToString(this.textEdit_OfficeMobile.EditValue).Trim());
                if (Customer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این موبایل یافت نشد");
                    return;
                }

                if (Customer.Foroosh)
                {
                        this.lookUpEdit_Customer.EditValue = Customer.CustomerId;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حساب " + Customer.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        /// <summary>
        /// Same as the FullName button but passes CustomerCode as the column to the list.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_Customer.Enabled)
            {
                CustomerButtonClick("CustomerCode", "");
            }
        }

        private void lookUpEdit_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void simpleButton_Vaseteh_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_Vaseteh.Enabled)
            {
                // Both Vaseteh buttons pass the same criteria, selecting active customers with
                // Vaseteh = 1. Only the column name differs.
                VasetehButtonClick("FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
            }
        }

        private void simpleButton_VasetehCode_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_Vaseteh.Enabled)
            {
                VasetehButtonClick("CustomerCode", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
            }
        }

        /// <summary>
        /// Shows VasetehListForm with the given column, caption and criteria. It then reloads the
        /// Vaseteh lookup with the same criteria, whatever the result. On OK the dialog's pick is
        /// selected. Otherwise the first of the list is selected, not the Vaseteh chosen before the
        /// dialog.
        /// </summary>
        void VasetehButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {

            VasetehListForm frm = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> DataList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                this.lookUpEdit_Vaseteh.Properties.DataSource = DataList;
                this.lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";

                if (DataList.Count > 0 && frm.myCustomerData.CustomerId > 0)
                {
                    this.lookUpEdit_Vaseteh.EditValue = frm.myCustomerData.CustomerId;
                }
                else
                {
                    this.lookUpEdit_Vaseteh.EditValue = null;
                }
            }
            else
            {
                List<CustomerSimpleDTO> DataList = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                this.lookUpEdit_Vaseteh.Properties.DataSource = DataList;
                this.lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";

                if (DataList.Count > 0)
                {
                    this.lookUpEdit_Vaseteh.EditValue = DataList[0].CustomerId;
                }
                else
                {
                    this.lookUpEdit_Vaseteh.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Enter looks up Vaseteh customers by exact CustomerCode. Single quotes in the code are
        /// doubled before it is placed in the criteria string. The first match is read again by id,
        /// and a null result is reported as a customer deleted by another user.
        /// </summary>
        private void textEdit_VasetehCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {                
                if (this.textEdit_VasetehCode.Text.Trim() == "")
                    return;

                    IList<MODEL.DTO.CustomerDTO> DTOList = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(this.textEdit_VasetehCode.EditValue).Replace("'", "''") + "' AND (Vaseteh=1)");
                    if (DTOList.Count > 0)
                    {
                        CustomerData myCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(DTOList[0].CustomerId));

                        if (myCustomerData == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        else
                        {
                            this.lookUpEdit_Vaseteh.EditValue = myCustomerData.CustomerId;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nواسطه با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
            }

        }

        /// <summary>
        /// A customer passes only when it is not in the black list and Foroosh is set. It expects a
        /// non-null CustData.
        /// </summary>
        private bool IsValidCustomer(CustomerData CustData)
        {
            if (CustData.InBlackList)
            {
                return false;
            }

            if (!CustData.Foroosh)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sums Few times FewInUOM over the saved items of Invoice_Id that match both Anbar_Id and
        /// Product_Id. For example, 3 at 12 plus 5 at 1 gives 41. It returns 0 when nothing
        /// matches.
        /// </summary>
        private decimal FewOfExistProductInDatabase(int Invoice_Id, int Anbar_Id, int Product_Id)//پیدا کردن تعداد کالا 
        {
            decimal few = 0;

            IList<InvoiceItemData> datadisplay = m_InvoiceItemDA.FillInvoiceList(Invoice_Id);

            for (int i = 0; i < datadisplay.Count; i++)
            {
                if ((datadisplay[i].AnbarId == Anbar_Id) && (datadisplay[i].ProductId == Product_Id))
                    few = few + (datadisplay[i].Few * datadisplay[i].FewInUOM);
            }

            return few;
        } 

        /// <summary>
        /// Column filters are cleared first so that DataRowCount covers every data row, not only
        /// the visible ones. The filters stay cleared after the call. Null or empty cells are
        /// skipped.
        /// </summary>
        private decimal getTotalOfColumn(string fieldName)
        {
            this.gridView1.ClearColumnsFilter();
                
            decimal TotalSum = 0;
            for (int i = 0; i < this.gridView1.DataRowCount; i++)
            {
                object value = this.gridView1.GetRowCellValue(i, fieldName);

                if (value != null && Convert.ToString(value) != "")
                    TotalSum = TotalSum + Convert.ToDecimal(value);
            }

            return TotalSum;
        }

        /// <summary>
        /// Grid counterpart of FewOfExistProductInDatabase. It sums Few times FewInUOM over grid
        /// rows with the same AnbarId and ProductId, after clearing filters as getTotalOfColumn
        /// does. Null cells convert to 0 through Convert.
        /// </summary>
        private decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            this.gridView1.ClearColumnsFilter();

            decimal getValue = 0;
            for (int i = 0; i < this.gridView1.DataRowCount; i++)
            {
                int CurrentProductId = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "ProductId"));
                if ((Convert.ToInt32(this.gridView1.GetRowCellValue(i, "AnbarId") ) == Anbar_Id) && (CurrentProductId == Product_Id))
                {
                    getValue = getValue + Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "Few"))
                                                * Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "FewInUOM"));
                }
            }

            return getValue;
        }
	}
}
