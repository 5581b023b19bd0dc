/*
 * Works out the payable total for an invoice and lets the user split it across the textEdit_Naghd,
 * textEdit_Nesiyeh and textEdit_Pos editors before the dialog closes. Discount and Afzoodeh
 * amounts are computed from their percentage editors. The change handlers keep
 * textEdit_GhabelePardakht equal to TotalPrice + Service + Afzoodeh − Discount. Buttons and keys
 * move the remainder or the whole payable amount into one editor. ZakhirehForiClick checks the
 * split, writes it into my_SpeedInvoiceDATA and the my* fields, and then closes the form.
 * FormClosed reads _PaymentTaken to decide whether the close counts as a cancel.
 */
using System;
using System.ComponentModel;
using System.Linq;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceS2MaliForm : MySimpleBasedFixedNoButtonForm
	{
        /// <summary>
        /// Recomputes the Afzoodeh amount as a percentage of TotalPrice minus Discount. For
        /// example, 9 percent of (250000 − 25000) gives 20250. Any conversion failure is swallowed,
        /// so the fields keep whatever was assigned before the throw.
        /// </summary>
        private void textEdit_AfzoodehDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty value is replaced by 0 so that Convert.ToDecimal below has a number to
                // work with. Assigning EditValue raises this handler again with 0.
                if (Convert.ToString(textEdit_AfzoodehDarsad.EditValue) == "") { textEdit_AfzoodehDarsad.EditValue = 0; }
                textEdit_Afzoodeh.EditValue = (Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue))) / 100;
                // The "{0:N0}" round trip drops the fraction, so 90.45 becomes 90. The amount
                // always stays a whole number.
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Caps the discount percentage at 100. A value that cannot be converted sets e.Cancel,
        /// which keeps the user in the editor.
        /// </summary>
        private void textEdit_DiscountDarsad_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) > 100) { textEdit_DiscountDarsad.EditValue = 100; }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_DiscountDarsad_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating has passed. The editor's text is replaced by whatever
            // m_CommonDA.FixedMyNumber_Dot returns for it.
            textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(textEdit_DiscountDarsad.EditValue));
        }

        private void textEdit_DiscountDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(textEdit_DiscountDarsad.EditValue) == "") { textEdit_DiscountDarsad.EditValue = 0; }
                // The discount is a percentage of TotalPrice alone, without Service. For example,
                // 10 percent of 250000 gives 25000. Assigning it fires
                // textEdit_Discount_EditValueChanged, which recomputes textEdit_GhabelePardakht.
                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
                // In percentage mode the surcharge is recomputed here because its base changed with the new discount.
                // Assigning it fires textEdit_Afzoodeh_EditValueChanged, which refreshes the
                // amount due.
                if (AfzoodehIsPercent == true)
                {
                    // Uses the Discount value that was just assigned above, so the Afzoodeh base
                    // already reflects the new percentage.
                    textEdit_Afzoodeh.EditValue = (Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue))) / 100;
                    textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
                }
            }
            catch (Exception)
            {
            }
        }

        private void textEdit_Naghd_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down arrow move focus on to textEdit_Nesiyeh. Right arrow jumps to the
            // button that moves the whole amount into textEdit_Naghd.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                textEdit_Nesiyeh.Select();
            }
            if (e.KeyCode == Keys.Right)
            {
                simpleButton_EnteghalToNaghd.Select();
            }
        }

        private void textEdit_Naghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allowing: BackSpace and Number
            if (!(Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)Keys.Back))
            {
                // Swallows every character that is neither a digit nor Backspace. Char.IsNumber
                // also lets non-ASCII digits through, but a minus sign and a decimal point cannot
                // be typed.
                e.Handled = true;
            }
        }

        private void textEdit_Nesiyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allowing: BackSpace and Number
            if (!(Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)Keys.Back))
            {
                // Same digit-and-Backspace filter as textEdit_Naghd.
                e.Handled = true;
            }
        }

        private void textEdit_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allowing: BackSpace and Number
            if (!(Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)Keys.Back))
            {
                // Same digit-and-Backspace filter as textEdit_Naghd.
                e.Handled = true;
            }
        }
        private void simpleButton_MandehToNaghd_Click(object sender, EventArgs e)
        {
            SendMandehToNaghd();
        }

        private void SendMandehToNaghd()
        {
            // Puts into textEdit_Naghd whatever the other two editors leave of the payable amount.
            // For example, with 245250 payable, 100000 in Nesiyeh and 45250 in Pos, Naghd becomes
            // 100000. If the other two already exceed the payable amount, Naghd is left unchanged.
            decimal Jam = Convert.ToDecimal(textEdit_Nesiyeh.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue);
            if (Jam <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {
                textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Jam;
            }

        }

        private void simpleButton_EnteghalToNaghd_Click(object sender, EventArgs e)
        {
            // Does nothing while textEdit_Naghd is disabled. Otherwise the whole payable amount
            // goes to Naghd and the other two editors are zeroed.
            if (textEdit_Naghd.Enabled)
            {
                textEdit_Naghd.EditValue = textEdit_GhabelePardakht.EditValue;
                textEdit_Nesiyeh.EditValue = 0;
                textEdit_Pos.EditValue = 0;
            }
        }

        private void simpleButton_MandehToNesiyeh_Click(object sender, EventArgs e)
        {
            SendMandehToNesiyeh();
        }

        private void SendMandehToNesiyeh()
        {
            // Same remainder rule as SendMandehToNaghd, with textEdit_Nesiyeh as the target and
            // Naghd plus Pos as the amount already covered.
            decimal Jam = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue);
            if (Jam <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {
                textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Jam;
            }
        }

        private void simpleButton_EnteghalVajheNesiyeh_Click(object sender, EventArgs e)
        {
            // Only when textEdit_Nesiyeh is enabled, the whole payable amount moves to it and the
            // other two editors are zeroed.
            if (textEdit_Nesiyeh.Enabled)
            {
                textEdit_Naghd.EditValue = 0;
                textEdit_Nesiyeh.EditValue = textEdit_GhabelePardakht.EditValue;
                textEdit_Pos.EditValue = 0;
            }
        }

        private void simpleButton_MandehToCart_Click(object sender, EventArgs e)
        {
            SendMandehToPos();
        }

        private void SendMandehToPos()
		{
			// Unlike the other remainder helpers, this one returns at once when textEdit_Pos is
			// disabled. In that case no value is written.
			if(textEdit_Pos.Enabled==false)return;
			decimal Jam = Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
			if (Jam <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
			{
				textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Jam;
			}
		}

		private void simpleButton_EnteghalToCart_Click(object sender, EventArgs e)
		{
			// Only when textEdit_Pos is enabled, the whole payable amount moves to it and the
			// other two editors are zeroed.
			if (textEdit_Pos.Enabled)
			{
				textEdit_Naghd.EditValue = 0;
				textEdit_Nesiyeh.EditValue = 0;
				textEdit_Pos.EditValue = textEdit_GhabelePardakht.EditValue;
			}
		}

		private void simpleButton_SendToPos_Click(object sender, EventArgs e)
		{
            // SendFromF12 is true only for the duration of the SendToPos call below and is reset
            // to false once it returns. The F12 key path in InvoiceS2MaliForm_KeyDown also goes
            // through this handler.
            SendFromF12 = true;
			SendToPos();
            SendFromF12 = false;
		}

        /// <summary>
        /// Takes the payment: cash, credit and card must add up to the amount due. The split goes
        /// into the quick-sale invoice the form was opened with and into the my* fields
        /// InvoiceS2Form reads after the dialog (myButtonClickedNumber 0 saves and prints, 1 saves
        /// without printing, 2 cancels).
        /// </summary>
        private void ZakhirehForiClick(int buttonClickedNumber = 0)
        {
            decimal naghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            decimal nesiyeh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            decimal cart = Convert.ToDecimal(textEdit_Pos.EditValue);
            // The checks run in order and the first failure shows a message and returns, leaving
            // the form open. First, no part may be negative.
            if (naghd < 0 || nesiyeh < 0 || cart < 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nمبالغ نقد ، نسیه و کارت نباید منفی باشند");
                return;
            }
            // The three parts must sum exactly to the payable amount. For example, 200000 + 0 +
            // 45250 passes for 245250, but 200000 + 0 + 45000 does not.
            if (naghd + nesiyeh + cart != Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجمع مبالغ نقد ، نسیه و کارت با مبلغ قابل پرداخت برابر نمی باشد");
                return;
            }
            // A card part needs an account chosen in lookUpEdit_CartBank.
            if (cart > 0 && lookUpEdit_CartBank.EditValue == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nحساب متصل به کارت مشخص نشده است");
                return;
            }

            mynaghd = naghd;
            mynesiyeh = nesiyeh;
            mycart = cart;
            mydiscount = Convert.ToDecimal(textEdit_Discount.EditValue);
            // When no card part is entered, the bank name is left empty and BankAccountIdForCart
            // is set to 0.
            myCartBankName = cart > 0 ? lookUpEdit_CartBank.Text : "";
            my_SpeedInvoiceDATA.FNaghd = naghd;
            my_SpeedInvoiceDATA.FNesieh = nesiyeh;
            my_SpeedInvoiceDATA.Fcart = cart;
            my_SpeedInvoiceDATA.BankAccountIdForCart = cart > 0 ? Convert.ToInt32(lookUpEdit_CartBank.EditValue) : 0;
            my_SpeedInvoiceDATA.GerdShodeh = Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            myButtonClickedNumber = buttonClickedNumber;
            // This must be set before Close(). Otherwise InvoiceS2MaliForm_FormClosed would
            // overwrite myButtonClickedNumber with 2.
            _PaymentTaken = true;
            Close();
        }

        /// <summary>
        /// Set only by ZakhirehForiClick and read only in InvoiceS2MaliForm_FormClosed.
        /// </summary>
        private bool _PaymentTaken;

        private void simpleButton_ZakhirehFori_Click(object sender, EventArgs e)
        {
            ZakhirehForiClick();
        }

        private void simpleButton_ZakhirehForiNoPrint_Click(object sender, EventArgs e)
        {
            ZakhirehForiClick(1);
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Closes without setting _PaymentTaken, so FormClosed turns this into
            // myButtonClickedNumber 2.
            Close();
        }

        /// <summary>A close without a taken payment (Esc, the window's box) is a cancel.</summary>
        private void InvoiceS2MaliForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // ParsianTimer is stopped on every kind of close, whether or not a payment was taken.
            ParsianTimer.Enabled = false;
            if (!_PaymentTaken)
            {
                myButtonClickedNumber = 2;
            }
        }

        private void InvoiceS2MaliForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F11 saves and prints, F6 saves without printing, and F12 goes through the send
                // button. Escape closes the form, which counts as a cancel.
                case Keys.F11: ZakhirehForiClick(); break;
                case Keys.F6: ZakhirehForiClick(1); break;
                case Keys.F12: simpleButton_SendToPos_Click(sender, e); break;
                case Keys.Escape: Close(); break;
            }
        }

        #region طرف حساب
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // The columns are rebuilt from the data source each time the popup opens. The hide
                // and caption lines below therefore have to run again afterwards, and they run
                // only when population produced columns.
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    lookUpEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }

        /// <summary>The chosen customer becomes the invoice's customer; its code and contact are shown.</summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            // A null selection returns early and leaves the invoice's current customer and the
            // shown fields untouched.
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }
            // The customer is read fresh by id rather than taken from the lookup's data source. A
            // row that has since been removed comes back as null.
            MODEL.DATA.CustomerData theCustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
            if (theCustomer == null)
            {
                // The invoice keeps its previous customer when the chosen one cannot be loaded.
                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            my_SpeedInvoiceDATA.CustomerId = theCustomer.CustomerId;
            my_SpeedInvoiceDATA.theCustomer = theCustomer;
            textEdit_CustomerCode.EditValue = theCustomer.CustomerCode;
            textEdit_Address.EditValue = theCustomer.Address;
            textEdit_OfficeTel.EditValue = theCustomer.OfficeTel;
            textEdit_OfficeMobile.EditValue = theCustomer.OfficeMobile;
        }

        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (!lookUpEdit_Customer.Enabled)
            {
                return;
            }
            // After the list dialog returns OK, the lookup's data source is reloaded with the
            // Kharid = 1 and IsActive = 1 filter. The returned CustomerId is then selected only
            // when it is above 0.
            Welvevik.WinUI.List.CustomersList customersList = new Welvevik.WinUI.List.CustomersList(true, "FullName", "", false);
            if (customersList.ShowDialog() == DialogResult.OK)
            {
                lookUpEdit_Customer.Properties.DataSource = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                if (customersList.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = customersList.myCustomerData.CustomerId;
                }
            }
        }

        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Return with a non-blank, trimmed code looks the customer up by that code.
            if (e.KeyCode == Keys.Return && Convert.ToString(textEdit_CustomerCode.EditValue).Trim() != "")
            {
                SelectFoundCustomer(m_CustomerDA.GetByCustomerCodeByDapper(Convert.ToString(textEdit_CustomerCode.EditValue).Trim()), "طرف حسابی با این کد یافت نشد");
            }
        }

        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() != "")
            {
                // Return with a non-blank, trimmed mobile number looks the customer up by that
                // number.
                SelectFoundCustomer(m_CustomerDA.GetByOfficeMobileByDapper(Convert.ToString(textEdit_OfficeMobile.EditValue).Trim()), "طرف حسابی با این شماره موبایل یافت نشد");
            }
        }

        private void SelectFoundCustomer(MODEL.DATA.CustomerData theCustomer, string notFound)
        {
            if (theCustomer == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + notFound, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting EditValue raises lookUpEdit_Customer_EditValueChanged, which loads the
            // customer into the invoice and fills the code and contact editors.
            lookUpEdit_Customer.EditValue = theCustomer.CustomerId;
        }
        #endregion

        private void textEdit_Service_EditValueChanged(object sender, EventArgs e)
        {
            // Same payable formula as the other change handlers. For example, 250000 + 0 + 20250 −
            // 25000 gives 245250.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        private void textEdit_Afzoodeh_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps textEdit_GhabelePardakht in step whenever the Afzoodeh amount changes,
            // including when a percentage handler writes it.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        private void textEdit_Discount_EditValueChanged(object sender, EventArgs e)
        {
            Discount_ValueChanged();
        }

		private void Discount_ValueChanged()
		{
			// In percentage mode, Afzoodeh is rebuilt from the new discount before the payable
			// total is computed. The total below therefore uses the updated Afzoodeh rather than
			// the old one.
			if (AfzoodehIsPercent == true)
			{
				textEdit_Afzoodeh.EditValue = (Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue))) / 100;
				textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
			}
			textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
		}
	}
}
