/*
 * Handlers for the payment part of the cake delivery form. The code filters keystrokes in the
 * amount and percentage boxes, clamps the percentages, and recomputes the Avarez amount from its
 * percentage. It also fills and selects the Peik (courier) lookup from a picker dialog and reads a
 * POS reply from a text box on a timer tick. Buttons and Ctrl shortcuts spread the payable total
 * across the Naghd, Nesiyeh and Pos fields. Those payment helpers all read and write the same edit
 * controls, so each one works on whatever the others last left there.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class CakeTahvilForm : MySimpleBaseFixedForm
    {
        #region AdjustmentMethods

        /// <summary>
        /// Runs before the adjustment lookup opens. It rebuilds the columns from the current data
        /// source, then hides the id column and gives the alias column a Persian caption.
        /// </summary>
        private void lookUpEdit_Ezafat_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The "as" cast gives null when the sender is not a LookUpEdit, and the handler then
            // does nothing.
            LookUpEdit lookUpEdit_Ezafat = sender as LookUpEdit;
            if (lookUpEdit_Ezafat != null)
            {
                lookUpEdit_Ezafat.Properties.PopulateColumns();
                // When PopulateColumns found no columns, the renaming is skipped.
                if (lookUpEdit_Ezafat.Properties.Columns.Count > 0)
                {
                    lookUpEdit_Ezafat.Properties.Columns["AdjustmentId"].Visible = false;
                    lookUpEdit_Ezafat.Properties.Columns["AdjustmentAliasName"].Caption = "نام اختصاری";
                }
            }
        }
        #endregion

        /// <summary>
        /// Quantity box: digits, the decimal point and Backspace pass through; any other key is
        /// swallowed by setting Handled. Char.IsNumber also accepts non-ASCII numeric characters.
        /// </summary>
        private void textEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Money boxes like this one accept only digits and Backspace, with no decimal point. The
        /// same rule repeats for Kerayeh, Discount, Maliat, Avarez, Naghd, Nesiyeh and Pos.
        /// </summary>
        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void textEdit_Kerayeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void textEdit_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void textEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void textEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void textEdit_Naghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void textEdit_Nesiyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void textEdit_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Percentage boxes also allow '.', so fractional rates can be typed.
        /// </summary>
        private void textEdit_MaliatDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!System.Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                e.Handled = true;
        }

        private void textEdit_AvarezDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!System.Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Blank input becomes 0 and values above 100 are clamped to 100. If the text cannot be
        /// converted, the error is shown and e.Cancel keeps focus in the box until it is corrected.
        /// </summary>
        private void textEdit_MaliatDarsad_Validating(object sender, CancelEventArgs e)
        {
            if (System.Convert.ToString(textEdit_MaliatDarsad.EditValue).Trim() != "")
            {
                try
                {
                    if (System.Convert.ToDecimal(textEdit_MaliatDarsad.EditValue) > 100)
                        textEdit_MaliatDarsad.EditValue = 100;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }

            }
            else
                textEdit_MaliatDarsad.EditValue = 0;
        }

        /// <summary>
        /// Same rule as the Maliat percentage: blank gives 0, anything over 100 becomes 100, and an
        /// unconvertible value cancels validation after showing the error.
        /// </summary>
        private void textEdit_AvarezDarsad_Validating(object sender, CancelEventArgs e)
        {
            if (System.Convert.ToString(textEdit_AvarezDarsad.EditValue).Trim() != "")
            {
                try
                {
                    if (System.Convert.ToDecimal(textEdit_AvarezDarsad.EditValue) > 100)
                        textEdit_AvarezDarsad.EditValue = 100;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }

            }
            else
                textEdit_AvarezDarsad.EditValue = 0;
        }

        private void textEdit_AvarezDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (System.Convert.ToString(textEdit_AvarezDarsad.EditValue).Trim() == "")
                    textEdit_AvarezDarsad.EditValue = 0;
                // The Avarez amount is the percentage of total price minus discount. For example,
                // 9 with total 200000 and discount 20000 gives 9 * 180000 / 100 = 16200. Any
                // conversion error is swallowed, so the amount keeps its previous value.
                textEdit_Avarez.EditValue = System.Convert.ToDecimal(textEdit_AvarezDarsad.EditValue) * (System.Convert.ToDecimal(textEdit_TotalPrice.EditValue) - System.Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
            }
            catch (Exception)
            {
            }
        }

        private void lookUpEdit_Peik_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// The picker is opened only while the courier lookup is enabled. The criteria string
        /// restricts it to active customers flagged as Vaseteh.
        /// </summary>
        private void simpleButton_Peik_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Peik.Enabled == true)
                VasetehButtonClick("FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
        }

        /// <summary>
        /// The same criteria are passed to the picker dialog and to the data query. The lookup is
        /// always reloaded, whether or not the dialog returns OK.
        /// </summary>
        private void VasetehButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            VasetehListForm VasetehListForm1 = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            List<CustomerSimpleDTO> lst_Customer;

            if (VasetehListForm1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                lst_Customer = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Peik.Properties.DataSource = lst_Customer;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";

                // On OK, the customer picked in the dialog is selected only if the list is
                // non-empty and the id is positive; otherwise the lookup is cleared.
                if (lst_Customer.Count > 0 && VasetehListForm1.myCustomerData.CustomerId > 0)
                    lookUpEdit_Peik.EditValue = VasetehListForm1.myCustomerData.CustomerId;
                else
                    lookUpEdit_Peik.EditValue = null;
            }
            else
            {
                lst_Customer = m_CustomerDA.FindAllCustomerByDapper(myCriteria);

                lookUpEdit_Peik.Properties.DataSource = lst_Customer;
                lookUpEdit_Peik.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Peik.Properties.ValueMember = "CustomerId";

                // When the dialog is cancelled, the first customer in the reloaded list is
                // preselected, or nothing if the list is empty.
                if (lst_Customer.Count > 0)
                    lookUpEdit_Peik.EditValue = lst_Customer[0].CustomerId;
                else
                    lookUpEdit_Peik.EditValue = null;

            }
        }

        /// <summary>
        /// The option to print the delivery slip for the driver is shown only when Peik is checked
        /// and a courier is selected. Otherwise it is unchecked before being hidden, so a hidden
        /// option cannot stay on.
        /// </summary>
        private void lookUpEdit_Peik_EditValueChanged(object sender, EventArgs e)
        {
            if (checkEdit_Peik.Checked == true && lookUpEdit_Peik.EditValue != null)
                this.checkEdit_PrintTahvilToDriver.Visible = true;
            else
            {
                checkEdit_PrintTahvilToDriver.Checked = false;
                this.checkEdit_PrintTahvilToDriver.Visible = false;
            }
        }

        /// <summary>
        /// Polls the POS reply text box and handles the reply once, as soon as it is non-empty.
        /// </summary>
        private void ParsianTimer_Tick(object sender, EventArgs e)
        {
            if (txt_resp.Text.Trim() != "" && !ParsianFinished)
            {
                // The flag is set before parsing so that later ticks do not show the message
                // again.
                ParsianFinished = true;

                // Spaces are removed, the text is cut at the first carriage return, and the first
                // three characters are dropped. For example, "abc00\r..." leaves "00", which shows
                // the success message; anything else shows the failure message.
                string txt_respValue = txt_resp.Text.Replace(" ", "");

                int index_return = txt_respValue.IndexOf("\r");
                string sub_string = txt_respValue.Substring(0, index_return);
                string s = sub_string.Substring(3);

                if (s == "00")
                {
                    XtraMessageBox.Show(this, "عملیات پوز با موفقیت انجام شد");
                }
                else
                {
                    XtraMessageBox.Show(this, "تراکنش با شکست مواجهه شد");
                }
            }
        }

        private void simpleButton_EnteghalToNaghd_Click(object sender, EventArgs e)
        {
            EnteghalToNaghd();
        }

        /// <summary>
        /// Puts the whole payable amount into cash and zeroes the other two payment fields.
        /// </summary>
        private void EnteghalToNaghd()
        {
            textEdit_Naghd.EditValue = textEdit_GhabelePardakht.EditValue;
            textEdit_Nesiyeh.EditValue = 0;
            textEdit_Pos.EditValue = 0;
        }

        private void simpleButton_MandehToNaghd_Click(object sender, EventArgs e)
        {
            MandehToNaghd();
        }

        /// <summary>
        /// Cash receives the payable amount minus the Nesiyeh and Pos amounts, overwriting its own
        /// old value. For example, 500000 - 100000 - 150000 sets cash to 250000. If the result is
        /// zero or negative, cash is left unchanged.
        /// </summary>
        private void MandehToNaghd()
        {
            decimal ResidNaghd = System.Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - System.Convert.ToDecimal(textEdit_Nesiyeh.EditValue) - System.Convert.ToDecimal(textEdit_Pos.EditValue);
            if (ResidNaghd > 0)
                textEdit_Naghd.EditValue = ResidNaghd;
        }

        private void simpleButton_EnteghalToNesiyeh_Click(object sender, EventArgs e)
        {
            EnteghalToNesiyeh();
        }
        /// <summary>
        /// Moves the whole payable amount to Nesiyeh and zeroes cash and Pos.
        /// </summary>
        private void EnteghalToNesiyeh()
        {
            textEdit_Naghd.EditValue = 0;
            textEdit_Nesiyeh.EditValue = textEdit_GhabelePardakht.EditValue;
            textEdit_Pos.EditValue = 0;
        }

        private void simpleButton_MandehToNesiyeh_Click(object sender, EventArgs e)
        {
            MandehToNesiyeh();
        }
        /// <summary>
        /// Nesiyeh receives the payable amount minus cash and Pos, and is left unchanged when the
        /// result is not positive.
        /// </summary>
        private void MandehToNesiyeh()
        {
            decimal ResidNaghd = System.Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - System.Convert.ToDecimal(textEdit_Naghd.EditValue) - System.Convert.ToDecimal(textEdit_Pos.EditValue);
            if (ResidNaghd > 0)
                textEdit_Nesiyeh.EditValue = ResidNaghd;
        }

        private void simpleButton_EnteghalToCart_Click(object sender, EventArgs e)
        {
            EnteghalToCart();
        }
        /// <summary>
        /// Moves the whole payable amount to Pos and zeroes cash and Nesiyeh.
        /// </summary>
        private void EnteghalToCart()
        {
            textEdit_Naghd.EditValue = 0;
            textEdit_Nesiyeh.EditValue = 0;
            textEdit_Pos.EditValue = textEdit_GhabelePardakht.EditValue;
        }


        private void simpleButton_MandehToCart_Click(object sender, EventArgs e)
        {
            MandehToCart();
        }
        /// <summary>
        /// Pos receives the payable amount minus cash and Nesiyeh, and is left unchanged when the
        /// result is not positive.
        /// </summary>
        private void MandehToCart()
        {
            decimal ResidNaghd = System.Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - System.Convert.ToDecimal(textEdit_Naghd.EditValue) - System.Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            if (ResidNaghd > 0)
                textEdit_Pos.EditValue = ResidNaghd;
        }

        /// <summary>
        /// F12 starts the POS card send. Ctrl shortcuts call the same payment helpers as the
        /// buttons.
        /// </summary>
        private void CakeTahvilForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                SendToPosCakeCart();

            // The three groups are separate if statements, but each tests a different key, so one
            // key press runs at most one helper.
            if (e.Control)
            {
                if (e.KeyCode == Keys.N)//naghde kol
                    EnteghalToNaghd();
                else if (e.KeyCode == Keys.G)//mande be naghd
                    MandehToNaghd();

                if (e.KeyCode == Keys.W)//nesiye kol
                    EnteghalToNesiyeh();
                else if (e.KeyCode == Keys.Z)//mande be nesiye
                    MandehToNesiyeh();

                if (e.KeyCode == Keys.A)//cart kol
                    EnteghalToCart();
                else if (e.KeyCode == Keys.U)//mande be cart
                    MandehToCart();
            }
        }
    }
}
