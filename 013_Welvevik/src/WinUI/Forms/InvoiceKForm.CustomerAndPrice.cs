/*
 * Keeps each invoice line's money columns in step with what the user types in the item grid, and
 * fills the customer and intermediary lookups from pick-lists, codes, phone numbers and mobiles. A
 * price change goes through CallPriceChanged, which works out subtotal, discount, tax, levy,
 * total, per-unit cost, free-item note and commission on the InvoiceKItemGrid_DapperDATA behind
 * the row. It writes each result both to the row object and into gridView1's cells. Editing the
 * tax or levy cell only rebuilds the total, per-unit cost and commission from the cells already in
 * the focused row. KeyPress handlers limit what can be typed into the numeric cells.
 * CheckMazadKasriColumn compares a line's quantity with its product order to set surplus and
 * shortage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using CustomerDTO = Welvevik.MODEL.DTO.CustomerDTO;
using Welvevik.WinUI.List;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraBars.Docking2010;
using System.Collections;
using Newtonsoft.Json;
using System.Net.Http;
using RestSharp;
using System.Net.NetworkInformation;
using NewDLL;
using SolriVel;
using DevExpress.XtraGrid.Menu;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs while the tax cell of the focused row is edited and rebuilds that row's TotalPrice,
        /// per-unit cost and commission from the typed tax and the row's other cells. Unlike
        /// CallPriceChanged, it does no whole-number rounding and does not touch discount or
        /// subtotal.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit myTextEdit = sender as TextEdit;
            if (myTextEdit == null)
                return;

            // A cleared cell is set to 0, so the later conversion yields zero instead of failing.
            if (Convert.ToString(myTextEdit.EditValue) == "")
                myTextEdit.EditValue = 0;

            decimal myvalue_Maliat = 0;

            // Any conversion error is swallowed, so text that can't be read as a number leaves the
            // row's earlier values in place.
            try
            {
                myvalue_Maliat = Convert.ToDecimal(myTextEdit.EditValue);

                decimal avarezvalue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Avarez"));
                decimal subtotal = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("SubTotalPrice"));
                decimal discountvalue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("DiscountValue"));

                // Example: subtotal 1,000,000, discount 100,000, levy 27,000 and a typed tax of
                // 90,000 give a total of 1,017,000.
                decimal total = subtotal + myvalue_Maliat + avarezvalue - discountvalue;

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TotalPrice", total);

                #region PhiTamamShodehAfterMaliatAvarez

                decimal PhiTamamShodehAfterMaliatAvarez = 0;

                decimal Few = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                decimal FewInUOM = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("FewInUOM"));
                decimal ProductArea = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("ProductArea"));

                // The per-unit figure is total / ProductArea / FewInUOM and needs all three
                // quantities above zero; otherwise 0 is stored, so a zero divisor is never
                // reached.
                if (Few > 0 && FewInUOM > 0 && ProductArea > 0)
                {
                    PhiTamamShodehAfterMaliatAvarez = total / ProductArea / FewInUOM;
                }

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiTamamShodehAfterMaliatAvarez", PhiTamamShodehAfterMaliatAvarez);

                #endregion

                // With an intermediary set, commission is TotalPrice × SahmVaseteh / 100
                // (1,017,000 at 2 gives 20,340). Without one, both the share and the commission
                // are cleared.
                if (Convert.ToInt32(gridView1.GetFocusedRowCellValue("VasetehId")) > 0)
                {
                    decimal SahmVaseteh = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("SahmVaseteh"));
                    decimal porsantvalue = total * SahmVaseteh / 100;
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", porsantvalue);
                }
                else
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", 0);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", 0);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same steps as the tax handler, with the typed value taken as the levy and the tax read
        /// from the row's Maliat cell.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit myTextEdit = sender as TextEdit;
            if (myTextEdit == null)
                return;

            if (Convert.ToString(myTextEdit.EditValue) == "")
                myTextEdit.EditValue = 0;

            decimal myvalue_Avarez = 0;

            try
            {
                myvalue_Avarez = Convert.ToDecimal(myTextEdit.EditValue);

                decimal maliatvalue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Maliat"));
                decimal subtotal = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("SubTotalPrice"));
                decimal discountvalue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("DiscountValue"));

                decimal total = subtotal + maliatvalue + myvalue_Avarez - discountvalue;

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TotalPrice", total);

                #region PhiTamamShodehAfterMaliatAvarez

                decimal PhiTamamShodehAfterMaliatAvarez = 0;

                decimal Few = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                decimal FewInUOM = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("FewInUOM"));
                decimal ProductArea = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("ProductArea"));

                if (Few > 0 && FewInUOM > 0 && ProductArea > 0)
                {
                    PhiTamamShodehAfterMaliatAvarez = total / ProductArea / FewInUOM;
                }

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiTamamShodehAfterMaliatAvarez", PhiTamamShodehAfterMaliatAvarez);

                #endregion

                if (Convert.ToInt32(gridView1.GetFocusedRowCellValue("VasetehId")) > 0)
                {
                    decimal SahmVaseteh = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("SahmVaseteh"));
                    decimal porsantvalue = total * SahmVaseteh / 100;
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", porsantvalue);
                }
                else
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SahmVaseteh", 0);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Porsant", 0);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lets only numeric characters, backspace (char 8) and '.' through; setting Handled drops
        /// every other key. Char.IsNumber also accepts numeric characters outside the ASCII digits.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char) 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

		private void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
		{
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.')
			{
				e.Handled = true;
			}
		}

		private void gridControl1_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Whole numbers only: digits and backspace pass, so '.' is dropped here.
		/// </summary>
		private void repositoryItemTextEdit_MohlatTasviyeh_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
			{
				e.Handled = true;
			}
		}

		private void groupControl_Invoice_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {

        }

        /// <summary>
        /// Same filter as the discount fields: numeric characters, backspace and '.'.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char) 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

      /// <summary>
      /// Applies a new unit price to the row at rowHandle and recomputes every money column that
      /// depends on it, in order. Each step feeds the next: subtotal → discount → amount before tax
      /// → tax and levy → total → per-unit cost → commission.
      /// </summary>
      private void CallPriceChanged(int rowHandle, decimal myvalue)
      {
         decimal myvalue_Price = myvalue;

         // The ceiling check only runs when the MaxPriceInvoiceCheck setting is on. The price is
         // then compared with MaxPriceInvoice, and only a value above it triggers the question.
         if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck"))
         {
            if (myvalue_Price > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
            {
               // The question repeats until Yes for a price the program wrote (the whole column's
               // change, a unit's price); only a price typed into the open price cell is refused by
               // No, which leaves the row as it was.
               while (XtraMessageBox.Show(this,
                                      "کاربر گرامی : \n\n" + "قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  " + "\n\n" +
                                        "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                      MessageBoxDefaultButton.Button2) != DialogResult.Yes)
               {
                  // The open price cell goes back to the row's price, so the grid does not post the
                  // refused value.
                  if (gridView1.GetRow(rowHandle) is InvoiceKItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                  {
                     gridView1.ActiveEditor.EditValue = _oldRow.Price;
                     return;
                  }
               }
            }
         }

         // A handle that doesn't map to an InvoiceKItemGrid_DapperDATA row ends the method without
         // changing anything.
         var _row = gridView1.GetRow(rowHandle) as InvoiceKItemGrid_DapperDATA;
         if (_row == null) return;
         _row.Price = myvalue_Price;
         // Subtotal is ProductArea × Price. The format-and-parse round trip then cuts it to a
         // whole number: 12.5 × 80,000.7 = 1,000,008.75 is formatted as "1,000,009" and parsed
         // back to 1000009.
         _row.SubTotalPrice = _row.ProductArea * _row.Price;
         _row.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", _row.SubTotalPrice));
         gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", _row.SubTotalPrice);

         // The product's tax settings are read here. If the product is missing, the error is shown
         // and the method stops with Price and SubTotalPrice already updated, but discount, tax
         // and total still as before.
         ProductInRowInvoiceFDATA _ProductInRowInvoice = m_ProductDA.GetProductInRowInvoiceF(_row.ProductId);

         if (_ProductInRowInvoice == null)
         {
            XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK,
                                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return;
         }

         #region Compute Discount

         // Discount is a percentage of the rounded subtotal: 1,000,000 at 10 gives 100,000,
         // leaving 900,000 before tax and levy.
         _row.DiscountValue = _row.SubTotalPrice * _row.DiscountPercent / 100;
         _row.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", _row.DiscountValue));
         gridView1.SetRowCellValue(rowHandle, "DiscountValue", _row.DiscountValue);

         _row.TotalBeforMaliatAvarez = _row.SubTotalPrice - _row.DiscountValue;
         _row.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", _row.TotalBeforMaliatAvarez));
         gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", _row.TotalBeforMaliatAvarez);
            #endregion

            #region محاسبه مالیات  و عوارض

            // Both start at zero, so a product without Include_MaliatAvarez ends up with no tax or
            // levy at all, even if the row held earlier values.
            _row.Maliat = 0;
         _row.Avarez = 0;

         // The product's rates are percentages of the amount before tax. Example: rates of 9 and 3
         // on 900,000 give 81,000 and 27,000, each then rounded to a whole number.
         if (_ProductInRowInvoice.Include_MaliatAvarez)
         {
            _row.Maliat = (decimal) _ProductInRowInvoice.Maliat*_row.TotalBeforMaliatAvarez/100;
            _row.Avarez = (decimal) _ProductInRowInvoice.Avarez*_row.TotalBeforMaliatAvarez/100;
         }

         _row.Maliat = Convert.ToDecimal(string.Format("{0:N0}", _row.Maliat));
         gridView1.SetRowCellValue(rowHandle, "Maliat", _row.Maliat);

         _row.Avarez = Convert.ToDecimal(string.Format("{0:N0}", _row.Avarez));
         gridView1.SetRowCellValue(rowHandle, "Avarez", _row.Avarez);

         #endregion

         // Example: 900,000 + 81,000 + 27,000 = 1,008,000.
         _row.TotalPrice = _row.TotalBeforMaliatAvarez + _row.Maliat + _row.Avarez;
         _row.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", _row.TotalPrice));
         gridView1.SetRowCellValue(rowHandle, "TotalPrice", _row.TotalPrice);

         #region PhiTamamShodehAfterMaliatAvarez

         // Per-unit cost after tax is TotalPrice / ProductArea / FewInUOM, set only when Few,
         // FewInUOM and ProductArea are all positive: 1,008,000 / 12.5 / 4 = 20,160. When the
         // guard fails, the row keeps its previous value.
         if (_row.Few > 0 && _row.FewInUOM > 0 &&
             _row.ProductArea > 0)
         {
            _row.PhiTamamShodehAfterMaliatAvarez = _row.TotalPrice/_row.ProductArea/_row.FewInUOM;

            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiTamamShodehAfterMaliatAvarez",
                                      _row.PhiTamamShodehAfterMaliatAvarez);
         }

         #endregion

         // A zero price marks the line with _EshantionText as its whole description. A non-zero
         // price clears the entire description if it contains that text, so any other text in it
         // is lost too.
         if (_row.Price == 0)
         {
            _row.Description = _EshantionText;
         }
         else
         {
            if (_row.Description.IndexOf(_EshantionText) >= 0)
            {
               _row.Description = "";
            }
         }
         gridView1.SetRowCellValue(rowHandle, "Description", _row.Description);

         // Commission is the rounded TotalPrice × SahmVaseteh / 100. With no intermediary on the
         // row, the share and commission are both forced to 0.
         if (_row.VasetehId > 0)
         {
            _row.Porsant = _row.TotalPrice*_row.SahmVaseteh/100;
            _row.Porsant = Convert.ToDecimal(string.Format("{0:N0}", _row.Porsant));
            gridView1.SetRowCellValue(rowHandle, "Porsant", _row.Porsant);
         }
         else
         {
            _row.SahmVaseteh = 0;
            _row.Porsant = 0;
            gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", _row.SahmVaseteh);
            gridView1.SetRowCellValue(rowHandle, "Porsant", _row.Porsant);
         }
      }

      /// <summary>
      /// Turns each change in the price cell into a CallPriceChanged call for the focused row.
      /// </summary>
      private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
      {
         var txt = sender as TextEdit;
         if (txt == null)
         {
            return;
         }

         // Skips an empty cell and text ending in '.', so typing "12." does not recompute the row
         // until the next digit arrives.
         if (Convert.ToString(txt.EditValue) == "") return;
         if (Convert.ToString(txt.EditValue).EndsWith(".")) return;


         // Text that can't be converted, and any exception thrown inside CallPriceChanged, is
         // swallowed, so a failed recompute leaves whatever steps already ran.
         try
         {
            var value = Convert.ToDecimal(txt.EditValue);
            CallPriceChanged(gridView1.FocusedRowHandle, value);
         }
         catch (Exception)
         {
         }
      }

		/// <summary>
		/// Guards typing in the technical-code cell. When DontShowSearchProduct is set and the
		/// focused row already has a product, the user is asked whether to move to the new-item row
		/// instead of editing the current one.
		/// </summary>
		private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextEdit myedit = sender as TextEdit;
			if (myedit == null)
				return;


			int rowhandle = gridView1.FocusedRowHandle;
			// Typing at either of these two fixed negative row handles is ignored and does not set
			// the flag.
			if (rowhandle == int.MinValue || rowhandle == -2147483646)
				return;

			if (DontShowSearchProduct)
			{
				object pid = gridView1.GetFocusedRowCellValue("ProductId");
				if (pid != null && Convert.ToString(pid) != "")
				{
					// Yes moves focus to the grid's new-item row; No marks the key handled so it
					// is discarded. Either way the method returns without setting
					// _KeyPressInInvoice.
					if (XtraMessageBox.Show(this,
												 "کاربر گرامی : \n\n" +
													"در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید " + "\n\n" +
													"آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
									   MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
					else
						e.Handled = true;
					return;
				}
			}

			// Records that a key was typed into the technical-code cell; the flag is read outside
			// this method.
			_KeyPressInInvoice = true;
		}

        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
		if (lookUpEdit_Customer.Enabled == false) return;

                CustomerButtonClick("FullName", "");
        }

        /// <summary>
        /// Opens the customer list sorted or searched by ColName, then reloads the lookup's data
        /// source whether the dialog was confirmed or not. The customer id shown before the dialog
        /// is kept so a cancel can restore it.
        /// </summary>
        private void CustomerButtonClick(string ColName , string myChar)
        {
            int customerid = 0;
            if (lookUpEdit_Customer.EditValue != null)
                customerid = Convert.ToInt32(lookUpEdit_Customer.EditValue);

            CustomersList _CustomersList = new CustomersList(true, ColName, myChar, false);

            if (_CustomersList.ShowDialog() == DialogResult.OK)
            {
                // The list is always reloaded with the Kharid = 1 and IsActive = 1 filter, and the
                // lookup binds CustomerName for display and CustomerId as its value.
                List<CustomerSimpleDTO> _lst =
                    m_CustomerDA.FindAllCustomerByDapper(
                        " WHERE     ( Kharid = 1 ) AND (IsActive=1) ");

                lookUpEdit_Customer.Properties.DataSource = _lst;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                // After OK, the picked id is selected only if the reloaded list has entries and
                // the id is positive; otherwise the lookup is emptied.
                if (_lst.Count > 0 && _CustomersList.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = _CustomersList.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                List<CustomerSimpleDTO> _lst =
                    m_CustomerDA.FindAllCustomerByDapper(
                        " WHERE     ( Kharid = 1 ) AND (IsActive=1) ");

                lookUpEdit_Customer.Properties.DataSource = _lst;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                // After a cancel, the previous customer comes back if IsValidCustomerId still
                // accepts it. Otherwise the first customer in the list is selected, and an empty
                // list leaves the lookup null.
                if (_lst.Count > 0)
                {
                    if (customerid > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(customerid, false))
                        {
                            lookUpEdit_Customer.EditValue = customerid;

                        }
                        else
                            lookUpEdit_Customer.EditValue = _lst[0].CustomerId;
                    }
                    else
                        lookUpEdit_Customer.EditValue = _lst[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
        }

        /// <summary>
        /// On Enter, finds a customer by the trimmed code and selects it only if its Foroosh flag
        /// is set. Otherwise it shows that the customer was not found or is not a seller, and the
        /// selection stays as it was.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {  
                if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "") return;

                CustomerData _CustomerData = m_CustomerDA.GetByCustomerCodeByDapper(Convert.ToString(textEdit_CustomerCode.EditValue).Trim());

              if (_CustomerData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این کد یافت نشد");
                    return;
                }

                if (_CustomerData.Foroosh)
                {
                    lookUpEdit_Customer.EditValue = _CustomerData.CustomerId;
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حساب " + _CustomerData.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        /// <summary>
        /// Same steps as the code search, keyed on the trimmed office telephone.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_OfficeTel.EditValue).Trim() == "") return;

                var _str = Convert.ToString(textEdit_OfficeTel.EditValue).Trim();
                CustomerData _CustomerData = m_CustomerDA.GetByOfficeTelByDapper(_str);

                if (_CustomerData == null )
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این تلفن یافت نشد");
                    return;
                }

                if (_CustomerData.Foroosh)
                {
                    lookUpEdit_Customer.EditValue = _CustomerData.CustomerId;
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +  "طرف حساب " + _CustomerData.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        /// <summary>
        /// Same steps as the code search, keyed on the trimmed office mobile.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "") return;

                var _str = Convert.ToString(textEdit_OfficeMobile.EditValue).Trim();
                CustomerData _CustomerData = m_CustomerDA.GetByOfficeMobileByDapper(_str);

                if (_CustomerData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این موبایل یافت نشد");
                    return;
                }

                if (_CustomerData.Foroosh)
                {
                    lookUpEdit_Customer.EditValue = _CustomerData.CustomerId;
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حساب " + _CustomerData.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
         if (lookUpEdit_Customer.Enabled == false) return;

            CustomerButtonClick("CustomerCode", "");
        }

      private void lookUpEdit_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
      {
      }

      private void simpleButton_Vaseteh_Click(object sender, EventArgs e)
      {
       if (lookUpEdit_Vaseteh.Enabled == false) return;

         VasetehButtonClick("FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
      }

      private void simpleButton_VasetehCode_Click(object sender, EventArgs e)
      {
       if (lookUpEdit_Vaseteh.Enabled == false) return;

         VasetehButtonClick("CustomerCode", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
      }

      /// <summary>
      /// Opens the intermediary list, then reloads the intermediary lookup with myCriteria so the
      /// list and the dialog use the same filter.
      /// </summary>
      private void VasetehButtonClick(string fullname, string myCaptionForm , string myCriteria)
      {
         VasetehListForm mycustomerlist = new VasetehListForm(true, fullname , myCaptionForm,myCriteria);

         if (mycustomerlist.ShowDialog() == DialogResult.OK)
         {
            List<CustomerSimpleDTO> _lst = m_CustomerDA.FindAllCustomerByDapper(myCriteria);

            lookUpEdit_Vaseteh.Properties.DataSource = _lst;
            lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";

            // After OK, the picked intermediary is selected when the list is non-empty and its id
            // is positive; otherwise the lookup is cleared.
            if (_lst.Count > 0 && mycustomerlist.myCustomerData.CustomerId > 0)
            {
               lookUpEdit_Vaseteh.EditValue = mycustomerlist.myCustomerData.CustomerId;
            }
            else
            {
               lookUpEdit_Vaseteh.EditValue = null;
            }
         }
         else
         {
            List<CustomerSimpleDTO> _lst = m_CustomerDA.FindAllCustomerByDapper(myCriteria);

            lookUpEdit_Vaseteh.Properties.DataSource = _lst;
            lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";

            // After a cancel, the previous selection is not kept: the first intermediary in the
            // reloaded list is chosen, or null if there are none.
            if (_lst.Count > 0)
            {
               lookUpEdit_Vaseteh.EditValue = _lst[0].CustomerId;
            }
            else
            {
               lookUpEdit_Vaseteh.EditValue = null;
            }
         }
      }

      /// <summary>
      /// On Enter, finds an intermediary by exact code among customers with Vaseteh = 1 and selects
      /// the first match.
      /// </summary>
      private void textEdit_VasetehCode_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Enter)
         {
            if (textEdit_VasetehCode.Text.Trim() == "") return;

            // Single quotes are doubled because the code is placed inside a quoted SQL literal.
            var _code = Convert.ToString(textEdit_VasetehCode.EditValue).Replace("'", "''");

            IList<CustomerDTO> _cust =
               m_CustomerDA.FindDTO(" Where CustomerCode='" + _code + "'"
               + " AND (Vaseteh=1)");

            if (_cust.Count == 0)
            {
               XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "واسطه با این کد یافت نشد",
                    " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
               return;
            }

            // The match is read again by id. A null result means the record vanished between the
            // two reads, and a deletion message is shown instead of selecting it.
            CustomerData _CustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(_cust[0].CustomerId));

            if (_CustomerData == null)
            {
               XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
               return;
            }

            lookUpEdit_Vaseteh.EditValue = _CustomerData.CustomerId;
         }
      }

      /// <summary>
      /// A customer counts as valid only when not on the black list and marked with Foroosh; either
      /// check failing returns false.
      /// </summary>
      private bool IsValidCustomer(CustomerData CustData)
      {
         if (CustData.InBlackList == true)
         {
            return false;
         }

         if (CustData.Foroosh == false)
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// Sets Mazad (surplus) and Kasri (shortage) and MandehOfMazadKasri on the given row and
      /// returns that same object, changed in place. Nothing changes unless the IndexOf test on
      /// _Kit is above zero (a match at index 0 does not count) and the row has both a store and a
      /// product.
      /// </summary>
      private InvoiceKItemGrid_DapperDATA CheckMazadKasriColumn(InvoiceKItemGrid_DapperDATA _myrow)
      {
         var _invoiceKItemData = _myrow;

         if (SplashForm._Kit.IndexOf("MazadKasri") > 0 &&
             _invoiceKItemData.AnbarId > 0 &&
             _invoiceKItemData.ProductId > 0)
         {
            if (_invoiceKItemData.ProductOrderId > 0)
            {
               ProductOrderDATA _ProductOrderData =
                  m_ProductOrderDA.GetProductOrderSimpleById(_invoiceKItemData.ProductOrderId);

               decimal procount = 0;
               // Sums Few × FewInUOM over every order line with the same ProductId, so repeated
               // lines for one product add up.
               for (int j = 0; j < _ProductOrderData.TheProductOrderItemGrid_Dapper.Count; j++)
               {
                  if (_invoiceKItemData.ProductId ==
                      _ProductOrderData.TheProductOrderItemGrid_Dapper[j].ProductId)
                  {
                     procount +=
                        _ProductOrderData.TheProductOrderItemGrid_Dapper[j].Few
                        *
                        _ProductOrderData.TheProductOrderItemGrid_Dapper[j].FewInUOM;
                  }
               }

               // Invoice quantity minus ordered quantity. Example: Few 3 × FewInUOM 10 = 30
               // against 25 ordered gives a surplus of 5. Against 35 ordered it gives -5, stored
               // as a shortage of 5, and an exact match clears both.
               var diffcountkasriormazad = _invoiceKItemData.Few * _invoiceKItemData.FewInUOM - procount;

               if (diffcountkasriormazad > 0)
               {
                  //***************** مازاد دارد
                  _invoiceKItemData.Mazad = diffcountkasriormazad;
                  _invoiceKItemData.Kasri = 0;
               }
               else if (diffcountkasriormazad < 0)
               {
                  //****************** کاسری دارد
                  _invoiceKItemData.Mazad = 0;
                  _invoiceKItemData.Kasri = Math.Abs(diffcountkasriormazad);
               }
               else
               {
                  _invoiceKItemData.Mazad = 0;
                  _invoiceKItemData.Kasri = 0;
               }
            }
            else
            {
               // Without a product order, nothing counts as ordered, so the whole quantity (Few ×
               // FewInUOM) becomes surplus.
               decimal procount = 0;
               var diffcountkasriormazad = _invoiceKItemData.Few * _invoiceKItemData.FewInUOM - procount;
               _invoiceKItemData.Mazad = diffcountkasriormazad;
               _invoiceKItemData.Kasri = 0;
            }
            if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
            {
               // The customer's remaining surplus/shortage balance for this product is only read
               // when the invoice has a customer object; otherwise it is set to 0.
               if (my_InvoiceDATA.theCustomer != null)
               {
                  int customerid = my_InvoiceDATA.CustomerId;
                  decimal diffmandehmazadkasri = m_ProductDA.RetMandehOfMazadKasri(customerid,
                                                                                      _invoiceKItemData.ProductId);

                  _invoiceKItemData.MandehOfMazadKasri = diffmandehmazadkasri;
               }
               else
               {
                  _invoiceKItemData.MandehOfMazadKasri = 0;
               }
            }
         }

         return _invoiceKItemData;
      }
    }
}
