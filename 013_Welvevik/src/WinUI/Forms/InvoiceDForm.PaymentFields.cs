/*
 * Keeps an invoice's payment amounts in step as the user edits them, and moves the form between
 * saved invoices of type 'D'. Service and discount percents become amounts taken from the total
 * price, and the afzoodeh percent is taken from total minus discount. Several handlers then
 * recompute one payable figure: total + service + afzoodeh − discount. That figure is passed
 * through m_CommonDA.Gerdkardan and copied into the payment field chosen by the AfterForoshOk
 * setting. The first, previous, next and last buttons and the invoice-number box all first call
 * Update_Editting on the invoice being left and close the form if it reports -1; otherwise they
 * load another invoice through CallSpeedInvoiceForm, with RetCurrentSpeedInvoiceIdForEdit tracking
 * the position in _CurrentSpeedInvoiceIdForTopButtons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using Welvevik.MODEL.DTO;
using DevExpress.XtraGrid;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Once the discount-percent editor is validated, its text goes through
        /// m_CommonDA.FixedMyNumber_Dot and whatever that returns becomes the editor's value, so
        /// later Convert.ToDecimal calls read the returned form.
        /// </summary>
        private void textEdit_DiscountDarsad_Validated(object sender, EventArgs e)
        {
            textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(textEdit_DiscountDarsad.EditValue));
        }

        /// <summary>
        /// Service amount = percent × total / 100. For example, 12.5 on a total of 1,234 gives
        /// 154.25, which the next step rounds to 154. If the percent text cannot be converted, the
        /// empty catch leaves the service amount as it was.
        /// </summary>
        private void textEdit_ServiceDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                // Formatting with "N0" rounds to zero decimals and adds group separators in the
                // current culture; Convert.ToDecimal parses that text back in the same culture, so
                // the stored value is a whole number.
                textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Service.EditValue));
            }
            catch (Exception)
            { 
            
            }
        }

        /// <summary>
        /// Afzoodeh is charged on the total after discount. For example, 9 percent of (100,000 −
        /// 5,000) gives 8,550. Conversion failures are swallowed, leaving the amount unchanged.
        /// </summary>
        private void textEdit_AfzoodehDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// After the discount amount changes, afzoodeh must be recomputed because its base (total −
        /// discount) has moved. This is done when AfzoodehIsPercent is set or a positive afzoodeh
        /// percent is present. Any conversion failure stops the chain and keeps the earlier
        /// amounts.
        /// </summary>
        private void textEdit_DiscountDarsad_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
                if (AfzoodehIsPercent || Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) > 0)
                {
                    textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
                    textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Payable = total + service + afzoodeh − discount. For example, 100,000 + 10,000 + 8,550 −
        /// 5,000 = 113,550. The same formula is repeated in the afzoodeh, discount and total
        /// handlers.
        /// </summary>
        private void textEdit_Service_EditValueChanged(object sender, EventArgs e)
        {
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        /// <summary>
        /// Only characters that Char.IsNumber accepts (this includes non-ASCII digits) and
        /// backspace, (char)8, get through; setting Handled drops any other keystroke. The other
        /// whole-amount fields below use the same filter.
        /// </summary>
        private void textEdit_Service_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Afzoodeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Naghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Nesiyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Bon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Percent fields also accept '.', so fractional percents can be typed. Text such as
        /// "1.2.3" still gets in, but it fails conversion inside the try blocks above and leaves
        /// the amounts unchanged.
        /// </summary>
        private void textEdit_ServiceDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_AfzoodehDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_DiscountDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8) 
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// When the total changes, service, afzoodeh and discount are each recomputed from their
        /// percent. This happens when the matching percent-mode flag is on, or otherwise only when
        /// that percent is above 0, so a typed fixed amount with a 0 percent is kept. For service,
        /// the percent-mode branch also requires BiroonBar to be unchecked. There is no try/catch
        /// here, so a value that cannot be converted throws out of this handler.
        /// </summary>
        private void textEdit_TotalPrice_EditValueChanged(object sender, EventArgs e)
        {
            if (ServiceIsByPercent  && !checkEdit_BiroonBar.Checked)
            {
                textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }
            else
            {
                if (Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) > 0)
                {
                    textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                }
            }
            // Afzoodeh is based on the discount field as it stands at this point, because the
            // discount is recomputed only further down.
            if (AfzoodehIsPercent)
            {
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
            }
            else
            {
                if (Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) > 0)
                {
                    textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
                }
            }
            // Rounding runs whichever branch was taken. The service amount set above is stored
            // without this rounding.
            textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            if (DiscountIsByPercent )
            {
                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }
            else
            {
                if (Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) > 0)
                {
                    textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                }
            }
            textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
            // A zero total clears every derived amount, including GerdShodeh, before the payable
            // line below, so the payable also ends at 0.
            if (Convert.ToDecimal(textEdit_TotalPrice.EditValue) == 0)
            {
                textEdit_Service.EditValue = 0;
                textEdit_Afzoodeh.EditValue = 0;
                textEdit_Discount.EditValue = 0;
                textEdit_GerdShodeh.EditValue = 0;
            }
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        /// <summary>
        /// Recomputes the payable from the four current fields whenever the afzoodeh amount
        /// changes.
        /// </summary>
        private void textEdit_Afzoodeh_EditValueChanged(object sender, EventArgs e)
        {
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        /// <summary>
        /// Delegates to Discount_ValueChanged so the afzoodeh base and the payable follow the new
        /// discount.
        /// </summary>
        private void textEdit_Discount_EditValueChanged(object sender, EventArgs e)
        {
            Discount_ValueChanged();
        }

        /// <summary>
        /// Unlike the discount-percent handler, this recomputes afzoodeh only when
        /// AfzoodehIsPercent is set; a positive percent alone is not enough. The payable is then
        /// rebuilt with the updated afzoodeh.
        /// </summary>
        private void Discount_ValueChanged()
        {
            if (AfzoodehIsPercent)
            {
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            }
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        /// <summary>
        /// A positive payable is converted to an Int64 and passed to m_CommonDA.Gerdkardan, and the
        /// returned value replaces the payable. GerdShodeh stores returned − original: a return of
        /// 113,600 for 113,550 would store 50. A zero or negative payable resets GerdShodeh to 0.
        /// </summary>
        private void textEdit_GhabelePardakht_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) > 0)
            {
                Int64 myNumber = Convert.ToInt64(textEdit_GhabelePardakht.EditValue);
                textEdit_GhabelePardakht.EditValue = m_CommonDA.Gerdkardan(myNumber);
                textEdit_GerdShodeh.EditValue = Convert.ToInt64(textEdit_GhabelePardakht.EditValue) - myNumber;
            }
            else
            {
                textEdit_GerdShodeh.EditValue = 0;
            }
            // Without BiroonBar, the AfterForoshOk setting picks the payment field that receives
            // the payable. 0 sends it to Naghd, only while FNesieh is 0. 1 sends it to Nesiyeh,
            // only while FNaghd is 0. 2 sends it to Pos, only when a bank card is selected. Any
            // other value leaves all fields untouched.
            if (!checkEdit_BiroonBar.Checked)
            {
                m_SoftwareSettingDA.GetIdByName("AfterForoshOk");

                switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                {
                    case 0:
                        if (my_SpeedInvoiceDATA.FNesieh == 0)
                        {
                            if (checkEdit_UseBon.Checked)
                            {
                                // With UseBon checked, the Bon amount is subtracted first. For
                                // example, a payable of 113,600 with a Bon of 20,000 puts 93,600
                                // here.
                                textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                            }
                            else
                            {
                                textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                            }
                        }
                        break;
                    case 1:
                        if (my_SpeedInvoiceDATA.FNaghd == 0)
                        {
                            if (checkEdit_UseBon.Checked)
                            {
                                textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                            }
                            else
                            {
                                textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                            }
                        }
                        break;
                    case 2:
                        if (lookUpEdit_CartBank.EditValue != null)
                        {
                            if (checkEdit_UseBon.Checked)
                            {
                                textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                            }
                            else
                            {
                                textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // With BiroonBar and Peik both checked and a bank card chosen, the whole payable
                // goes to Nesiyeh and Naghd and Pos are zeroed. The AfterForoshOk setting and Bon
                // are ignored in this case.
                if (checkEdit_Peik.Checked && lookUpEdit_CartBank.EditValue != null)
                {
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                }
                else
                {
                    // Any other BiroonBar case falls back to the same setting-driven split used
                    // above.
                    switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                    {
                        case 0:
                            if (my_SpeedInvoiceDATA.FNesieh == 0)
                            {
                                if (checkEdit_UseBon.Checked)
                                {
                                    textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                                }
                                else
                                {
                                    textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                                }
                            }
                            break;
                        case 1:
                            if (my_SpeedInvoiceDATA.FNaghd == 0)
                            {
                                if (checkEdit_UseBon.Checked)
                                {
                                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                                }
                                else
                                {
                                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                                }
                            }
                            break;
                        case 2:
                            if (lookUpEdit_CartBank.EditValue != null)
                            {
                                if (checkEdit_UseBon.Checked)
                                {
                                    textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                                }
                                else
                                {
                                    textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens AdjustmentList modally with false as its argument. Any exception during
        /// construction or display is reported in a message box instead of escaping the handler.
        /// </summary>
        private void barButtonItem_Adjustment_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.AdjustmentList Frm = new Welvevik.WinUI.List.AdjustmentList(false);
                Frm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);  
            }
        }

        /// <summary>
        /// The last-invoice number box accepts only numeric characters and backspace, matching the
        /// Convert.ToInt32 call made on Enter.
        /// </summary>
        private void repositoryItemTextEdit_LastSpeedInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter, the typed number is passed with the current user's id and type 'D' to
        /// LastSpeedInvoiceOfUserIdBySpeedId, and the total it returns is shown in
        /// barEditItem_LastSpeedInvoiceTotalPrice.
        /// </summary>
        private void repositoryItemTextEdit_LastSpeedInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            TextEdit _TextEdit = sender as TextEdit;
            if (_TextEdit == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                decimal LastSpeedInvoiceTotalPrice = 0;
                try
                {
                    // The conversion of the typed text happens inside the try, so a number that
                    // cannot be converted is reported the same way as a lookup failure. The early
                    // return then keeps the previously shown total.
                    m_SpeedInvoiceDA.LastSpeedInvoiceOfUserIdBySpeedId(HomePageForm.CurrentUser_Data.UserId, 'D', Convert.ToInt32(_TextEdit.EditValue), out LastSpeedInvoiceTotalPrice);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                    return;
                }
                barEditItem_LastSpeedInvoiceTotalPrice.EditValue = LastSpeedInvoiceTotalPrice;
            }
        }

        /// <summary>
        /// Returns the SpeedInvoiceId reached by the flag "first", "previous", "next" or "last"
        /// (case-insensitive). The list is the current user's type 'D' invoices with StatusId 1, in
        /// ascending id order, and the result is remembered as the new navigation position.
        /// </summary>
        private int RetCurrentSpeedInvoiceIdForEdit(string _Flag)
        {
            int retValue = 0;
            string myCurrentSearch1 = " and ( dbo.SpeedInvoice.StatusId=1 )";
            string myCurrentSearch = " where (dbo.SpeedInvoice.UserId=" + HomePageForm.CurrentUser_Data.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + "D" + "') " + myCurrentSearch1 + "";
            IList<SpeedInvoiceDTO> _SpeedInvoiceDTO = m_SpeedInvoiceDA.FindDTO(myCurrentSearch + " order by SpeedInvoiceId  ASC ");
            int ListCount = _SpeedInvoiceDTO.Count;
            if (ListCount > 0)
            {
                switch (_Flag.ToLower())
                {
                    case "first":
                        retValue = _SpeedInvoiceDTO[0].SpeedInvoiceId;
                        break;
                    case "previous":
                        int i_Previous = 0;
                        int j_Previous = 0;
                        // Locates the current position in the list. If the current id is not in
                        // the list, i_Previous stays 0 and the first invoice is returned.
                        for (j_Previous = 0; j_Previous < ListCount; j_Previous++)
                        {
                            if (_CurrentSpeedInvoiceIdForTopButtons == _SpeedInvoiceDTO[j_Previous].SpeedInvoiceId)
                            {
                                i_Previous = j_Previous - 1;
                                break;
                            }
                        }
                        // Moving back from index 0 gives -1, which wraps to the last invoice. With
                        // ids [5, 8, 12], previous from 5 returns 12.
                        if (i_Previous < 0)
                        {
                            retValue = _SpeedInvoiceDTO[ListCount - 1].SpeedInvoiceId;
                        }
                        else
                        {
                            retValue = _SpeedInvoiceDTO[i_Previous].SpeedInvoiceId;
                        }
                        break;
                    case "next":
                        int i_Next = 0;
                        int j_Next = 0;
                        // Same search, stepping forward. An id that is not in the list leaves
                        // i_Next at 0 and returns the first invoice.
                        for (j_Next = 0; j_Next < ListCount; j_Next++)
                        {
                            if (_CurrentSpeedInvoiceIdForTopButtons == _SpeedInvoiceDTO[j_Next].SpeedInvoiceId)
                            {
                                i_Next = j_Next + 1;
                                break;
                            }
                        }
                        // Stepping past the last index wraps to the first. With ids [5, 8, 12],
                        // next from 12 returns 5.
                        if (i_Next == ListCount)
                        {
                            retValue = _SpeedInvoiceDTO[0].SpeedInvoiceId;
                        }
                        else
                        {
                            retValue = _SpeedInvoiceDTO[i_Next].SpeedInvoiceId;
                        }
                        break;
                    case "last":
                        retValue = _SpeedInvoiceDTO[ListCount - 1].SpeedInvoiceId;
                        break;
                    // An unrecognised flag leaves retValue at 0, and the assignment below then
                    // also resets the stored position to 0.
                    default:
                        break;
                }

                // The stored position changes only when the list has entries. An empty list
                // returns 0 and leaves the previous position as it was.
                _CurrentSpeedInvoiceIdForTopButtons = retValue;
            }
            return retValue;
        }

        private void repositoryItemTextEdit_CustomInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter, the typed number is treated as a SpeedInvoiceId and that invoice is opened in
        /// place of the current one. Any exception along the way is shown in a message box.
        /// </summary>
        private void repositoryItemTextEdit_CustomInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            TextEdit _TextEdit = sender as TextEdit;
            if (_TextEdit == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Before leaving a loaded, saved invoice (id > 0), Update_Editting is called
                    // on it with false. An out value of -1 shows a message that the invoice cannot
                    // be edited, sets _ForceClose, closes the form and stops.
                    if (my_SpeedInvoiceDATA != null)
                    {
                        if (my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                        {
                            int _Editting = 0;
                            m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _Editting);
                            if (_Editting == -1)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                                _ForceClose = true;
                                this.Close();
                                return;
                            }
                        }
                    }
                    // If the invoice is found, its id becomes the navigation position, so the
                    // previous and next buttons continue from it. A null result shows a not-found
                    // message and keeps the current invoice on screen.
                    SpeedInvoiceDATA _SpeedInvoiceDATA = m_SpeedInvoiceDA.GetSpeedInvoiceDSimpleById(Convert.ToInt32(_TextEdit.EditValue));
                    if (_SpeedInvoiceDATA != null)
                    {
                        _CurrentSpeedInvoiceIdForTopButtons = _SpeedInvoiceDATA.SpeedInvoiceId;
                        CallSpeedInvoiceForm(_SpeedInvoiceDATA);
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs the same Update_Editting check on the invoice being left, then moves to the next
        /// invoice in the list, wrapping from last to first. RetCurrentSpeedInvoiceIdForEdit has
        /// already moved the stored position before the lookup, even if the lookup then returns
        /// null.
        /// </summary>
        private void barButtonItem_NextInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (my_SpeedInvoiceDATA != null)
            {
                if (my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                {
                    int _Editting = 0;
                    m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _Editting);
                    if (_Editting == -1)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                        _ForceClose = true;
                        this.Close();
                        return;
                    }
                }
            }

            // With an empty list this id is 0, and it is still passed to
            // GetSpeedInvoiceDSimpleById.
            int _Current = RetCurrentSpeedInvoiceIdForEdit("next");
            SpeedInvoiceDATA _SpeedInvoiceDATA = m_SpeedInvoiceDA.GetSpeedInvoiceDSimpleById(_Current);
            if (_SpeedInvoiceDATA != null)
            {
                CallSpeedInvoiceForm(_SpeedInvoiceDATA);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }
        }

        /// <summary>
        /// Same check on the invoice being left, then jumps to the invoice with the highest id in
        /// the current user's open type 'D' list.
        /// </summary>
        private void barButtonItem_LastInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (my_SpeedInvoiceDATA != null)
            {
                if (my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                {
                    int _Editting = 0;
                    m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _Editting);
                    if (_Editting == -1)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                        _ForceClose = true;
                        this.Close();
                        return;
                    }
                }
            }

            int _Current = RetCurrentSpeedInvoiceIdForEdit("last");
            SpeedInvoiceDATA _SpeedInvoiceDATA = m_SpeedInvoiceDA.GetSpeedInvoiceDSimpleById(_Current);
            if (_SpeedInvoiceDATA != null)
            {
                CallSpeedInvoiceForm(_SpeedInvoiceDATA);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }
        }

        /// <summary>
        /// Same check on the invoice being left, then moves back one entry, wrapping from the first
        /// invoice to the last.
        /// </summary>
        private void barButtonItem_PreviousInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (my_SpeedInvoiceDATA != null)
            {
                if (my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                {
                    int _Editting = 0;
                    m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _Editting);
                    if (_Editting == -1)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                        _ForceClose = true;
                        this.Close();
                        return;
                    }
                }
            }

            int _Current = RetCurrentSpeedInvoiceIdForEdit("previous");
            SpeedInvoiceDATA _SpeedInvoiceDATA = m_SpeedInvoiceDA.GetSpeedInvoiceDSimpleById(_Current);
            if (_SpeedInvoiceDATA != null)
            {
                CallSpeedInvoiceForm(_SpeedInvoiceDATA);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }
        }

        /// <summary>
        /// Same check on the invoice being left, then jumps to the invoice with the lowest id in
        /// the list.
        /// </summary>
        private void barButtonItem_FirstInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (my_SpeedInvoiceDATA != null)
            {
                if (my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                {
                    int _Editting = 0;
                    m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _Editting);
                    if (_Editting == -1)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                        _ForceClose = true;
                        this.Close();
                        return;
                    }
                }
            }

            int _Current = RetCurrentSpeedInvoiceIdForEdit("first");
            SpeedInvoiceDATA _SpeedInvoiceDATA = m_SpeedInvoiceDA.GetSpeedInvoiceDSimpleById(_Current);
            if (_SpeedInvoiceDATA != null)
            {
                CallSpeedInvoiceForm(_SpeedInvoiceDATA);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }
        }
    }
}
