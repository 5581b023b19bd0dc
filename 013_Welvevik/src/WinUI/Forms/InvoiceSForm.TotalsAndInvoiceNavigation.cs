/*
 * Keeps the money fields of the invoice form in step and lets the user move between invoices.
 * Percent fields turn TotalPrice into Service, Afzoodeh and Discount, and those four values make
 * up GhabelePardakht. Whenever GhabelePardakht changes, its handler rounds it, stores the rounding
 * difference in GerdShodeh, and copies the amount into the payment field that the AfterForoshOk
 * setting picks. Key filters keep the amount and percent boxes numeric. Navigation runs over the
 * current user's invoices with type 'S' and status 1. Before each move it releases the loaded
 * invoice through Update_Editting, and _CurrentSpeedInvoiceIdForTopButtons serves as the shared
 * cursor. PC POS setup and a one-shot sale-result handler close the file.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPdfViewer;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using Newtonsoft.Json.Linq;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        #region Repository

        #region TextEdit

        #region Service

        /// <summary>
        /// Recomputes Discount from DiscountDarsad, then recomputes Afzoodeh on what remains after
        /// the discount. For example, a DiscountDarsad of 10, a TotalPrice of 250000 and an
        /// AfzoodehDarsad of 9 give a Discount of 25000 and an Afzoodeh of 9 × 225000 / 100 =
        /// 20250.
        /// </summary>
        private void textEdit_DiscountDarsad_EditValueChanged(object sender, EventArgs e)
        {
            // A conversion failure (for example, text that is not a number yet) is swallowed. The
            // fields stay as they were at the step that threw.
            try
            {
                // An emptied box is reset to 0, so the multiplication below has a number to work
                // with instead of throwing.
                if (Convert.ToString(textEdit_DiscountDarsad.EditValue) == "")
                {
                    textEdit_DiscountDarsad.EditValue = 0;
                }

                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
                // Formatting with N0 and parsing back under the current culture rounds to a whole
                // amount, so 1234.56 becomes 1235.
                textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));

                // Afzoodeh is charged on the discounted price, so it must be computed after the
                // new Discount is stored.
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            }
            catch (Exception) { }
        }

        private void textEdit_Service_EditValueChanged(object sender, EventArgs e)
        {
            // The payable amount is always TotalPrice + Service + Afzoodeh − Discount. The same
            // formula appears in the TotalPrice, Afzoodeh and Discount paths, so a change to it
            // must be made in all of them.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        private void textEdit_Service_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through. char.IsNumber is Unicode-aware, so non-Latin
            // digit characters are accepted too.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Afzoodeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Naghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Nesiyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void textEdit_Bon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void textEdit_ServiceDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The percent boxes also accept '.', so fractional rates such as 7.5 can be typed.
            if (e.KeyChar != (char)Convert.ToChar(".") && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void textEdit_AfzoodehDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Convert.ToChar(".") && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void textEdit_DiscountDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Convert.ToChar(".") && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// Recalculates Service, Afzoodeh and Discount from the new TotalPrice, then rebuilds the
        /// payable amount. The steps run in that order, so Afzoodeh here is computed from the
        /// Discount value from before this handler updates Discount.
        /// </summary>
        private void textEdit_TotalPrice_EditValueChanged(object sender, EventArgs e)
        {
            #region Service

            // With percent mode on and BiroonBar unchecked, Service is always derived, even when
            // ServiceDarsad is 0, which gives 0. In any other case Service is derived only when
            // the rate is positive; otherwise the typed amount is kept.
            if (ServiceIsByPercent && !checkEdit_BiroonBar.Checked)
            {
                textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }

            else if (Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) > 0)
            {
                textEdit_Service.EditValue = Convert.ToDecimal(textEdit_ServiceDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }

            #endregion

            #region Afzoodeh

            // The same rule applies to Afzoodeh: in percent mode it is always derived, and
            // otherwise only when AfzoodehDarsad is above 0.
            if (AfzoodehIsPercent)
            {
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
            }

            else if (Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) > 0)
            {
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
            }

            // Rounds to a whole amount in every case, including a value typed by hand.
            textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));


            #endregion

            #region Discount

            // In percent mode, for example, a DiscountDarsad of 5 on a TotalPrice of 80000 gives a
            // Discount of 4000. Outside percent mode a Discount typed by hand survives unless a
            // positive rate is present.
            if (DiscountIsByPercent)
            {
                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }

            else if (Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) > 0)
            {
                textEdit_Discount.EditValue = Convert.ToDecimal(textEdit_DiscountDarsad.EditValue) * Convert.ToDecimal(textEdit_TotalPrice.EditValue) / 100;
            }

            // An empty invoice clears every derived amount, including GerdShodeh, so no figure
            // from a previous total is left behind.
            if (Convert.ToDecimal(textEdit_TotalPrice.EditValue) == 0)
            {
                textEdit_Service.EditValue = 0;
                textEdit_Afzoodeh.EditValue = 0;
                textEdit_Discount.EditValue = 0;
                textEdit_GerdShodeh.EditValue = 0;
            };

            textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
            #endregion Discount

            // Rebuilds the payable amount last, from the values that the steps above have just
            // settled.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        /// <summary>
        /// Keeps the payable amount current when Afzoodeh is edited directly.
        /// </summary>
        private void textEdit_Afzoodeh_EditValueChanged(object sender, EventArgs e)
        {
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);
        }

        private void textEdit_Discount_EditValueChanged(object sender, EventArgs e)
        {
            Discount_ValueChanged();
        }

        /// <summary>
        /// Shared by the Discount edit event. It recomputes Afzoodeh only in percent mode, because
        /// Afzoodeh depends on the discounted price, and then rebuilds the payable amount with the
        /// same formula as the other handlers.
        /// </summary>
        private void Discount_ValueChanged()
        {
            #region Afzoodeh
            if (AfzoodehIsPercent)
            {
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(textEdit_AfzoodehDarsad.EditValue) * (Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)) / 100;
                textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            }

            #endregion

            #region GhabelePardakht

            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue);

            #endregion
        }

        /// <summary>
        /// Rounds the payable amount through Gerdkardan and keeps the difference in GerdShodeh. It
        /// then fills one payment field according to the AfterForoshOk setting and refreshes the
        /// second monitor.
        /// </summary>
        private void textEdit_GhabelePardakht_EditValueChanged(object sender, EventArgs e)
        {
            #region calc GerdShodeh

            // Only positive amounts are rounded. Zero or a negative amount just clears GerdShodeh.
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) > 0)
            {
                // Convert.ToInt64 on a decimal rounds to the nearest whole number, with ties going
                // to the even neighbour. Gerdkardan therefore receives a whole number.
                var unroundedAmount = Convert.ToInt64(textEdit_GhabelePardakht.EditValue);
                textEdit_GhabelePardakht.EditValue = m_CommonDA.Gerdkardan(unroundedAmount);
                // The difference is the returned value minus the original. For example, if 12340
                // came back as 12500, GerdShodeh would hold 160.
                textEdit_GerdShodeh.EditValue = Convert.ToInt64(textEdit_GhabelePardakht.EditValue) - unroundedAmount;
            }
            else { textEdit_GerdShodeh.EditValue = 0; }

            #endregion

            #region InsertPadding
            // The setting is read on every change, so an edit to AfterForoshOk applies on the next
            // recalculation without reopening the form.
            if (!checkEdit_BiroonBar.Checked)
            {
                var afterForoshOk = m_SoftwareSettingDA.GetIdByName("AfterForoshOk");
                switch (afterForoshOk)
                {
                    case (int)SoftwareState.AutoNaghd:
                        // The payable amount is put into Naghd only when the invoice has no
                        // FNesieh amount. When UseBon is checked, the Bon value is subtracted
                        // first, so a payable of 100000 with a Bon of 30000 leaves 70000.
                        if (my_SpeedInvoiceDATA.FNesieh == 0)
                        {
                            if (checkEdit_UseBon.Checked)
                            {
                                textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                            }
                            else { textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue); }
                        }
                        break;
                    case (int)SoftwareState.AutoNesiyeh:
                        // The mirror of the cash case: Nesiyeh is filled only when FNaghd on the
                        // loaded invoice is 0.
                        if (my_SpeedInvoiceDATA.FNaghd == 0)
                        {
                            if (checkEdit_UseBon.Checked)
                            {
                                textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                            }
                            else { textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue); }
                        }
                        break;

                    case (int)SoftwareState.AutoCartPos:
                        // POS is filled only once a card bank has been chosen in
                        // lookUpEdit_CartBank.
                        if (lookUpEdit_CartBank.EditValue != null)
                        {
                            if (checkEdit_UseBon.Checked)
                            {
                                textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                            }
                            else { textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue); }
                        }
                        break;

                    default:
                        break;
                }
            }
            else
            {
                #region Peik

                // With Peik checked and a card bank chosen, the whole payable amount goes to
                // Nesiyeh and Naghd and Pos are zeroed. In this branch Bon is not subtracted.
                if (checkEdit_Peik.Checked && lookUpEdit_CartBank.EditValue != null)
                {
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue);
                }
                else
                {
                    // Without Peik, this branch applies the same AfterForoshOk distribution as the
                    // branch where BiroonBar is unchecked.
                    var afterForoshOk = m_SoftwareSettingDA.GetIdByName("AfterForoshOk");
                    switch (afterForoshOk)
                    {
                        case (int)SoftwareState.AutoNaghd:
                            if (my_SpeedInvoiceDATA.FNesieh == 0)
                            {
                                if (checkEdit_UseBon.Checked)
                                {
                                    textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                                }
                                else { textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue); }
                            }
                            break;
                        case (int)SoftwareState.AutoNesiyeh:
                            if (my_SpeedInvoiceDATA.FNaghd == 0)
                            {
                                if (checkEdit_UseBon.Checked)
                                {
                                    textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                                }
                                else { textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue); }
                            }
                            break;

                        case (int)SoftwareState.AutoCartPos:
                            if (lookUpEdit_CartBank.EditValue != null)
                            {
                                if (checkEdit_UseBon.Checked)
                                {
                                    textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - Convert.ToDecimal(textEdit_Bon.EditValue);
                                }
                                else { textEdit_Pos.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue); }
                            }
                            break;

                        default:
                            break;
                    }

                }

                #endregion

            }
            #endregion
            // Runs after every payable change, whichever branch ran, so the second display matches
            // the final figures.
            RefeshSecondMonitorForm();
        }

        #endregion TextEdit

        #region Bar

        /// <summary>
        /// Opens the adjustment list as a modal dialog. Any exception from building or showing it
        /// is reported in a message box instead of being raised to the caller.
        /// </summary>
        private void barButtonItem_Adjustment_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AdjustmentList myForm_List = new AdjustmentList(false);
                myForm_List.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        #endregion bar


        #region RepositoryItem

        #region TextEdit

        #region repositoryItemTextEdit_LastSpeedInvoiceNumber


        private void repositoryItemTextEdit_LastSpeedInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Pressing Enter looks up the typed invoice number for the current user with type 'S' and
        /// shows that invoice's total in the toolbar. Any other key is ignored here.
        /// </summary>
        private void repositoryItemTextEdit_LastSpeedInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            TextEdit textB = sender as TextEdit;
            if (textB == null) return;
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    decimal factorTotalPrice;
                    // The total comes back through the out parameter. An empty or non-numeric
                    // number makes Convert.ToInt32 throw, and the catch below shows that error.
                    m_SpeedInvoiceDA.LastSpeedInvoiceOfUserIdBySpeedId(HomePageForm.CurrentUser_Data.UserId, 'S', Convert.ToInt32(textB.EditValue), out factorTotalPrice);

                    barEditItem_LastSpeedInvoiceTotalPrice.EditValue = factorTotalPrice;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
                return;
            }
        }

        #endregion repositoryItemTextEdit_LastSpeedInvoiceNumber

        /// <summary>
        /// Returns the id of the first, previous, next or last invoice with type 'S' and status 1
        /// for the current user. The list is sorted by ascending id, and the flag is
        /// case-insensitive.
        /// </summary>
        private int RetCurrentSpeedInvoiceIdForEdit(string _Flag)
        {
            int currentSpeedInvoiceId = 0;
            var strAnd = " and ( dbo.SpeedInvoice.StatusId=1 )";
            var strWhere = " where (dbo.SpeedInvoice.UserId=" + HomePageForm.CurrentUser_Data.UserId + ") And (dbo.SpeedInvoice.InvoiceType='S') " + strAnd;
            // The filter is built as SQL text and passed to FindDTO. Any change to it must stay
            // valid in the WHERE/ORDER BY form that FindDTO receives.
            IList<SpeedInvoiceDTO> List_SpeedInvoiceDTO = m_SpeedInvoiceDA.FindDTO(strWhere + " order by SpeedInvoiceId  ASC ");
            var listCount = List_SpeedInvoiceDTO.Count();
            // An empty list returns 0 and leaves the cursor field unchanged.
            if (listCount > 0)
            {
                switch (_Flag.ToLower())
                {
                    case "first":
                        currentSpeedInvoiceId = List_SpeedInvoiceDTO[0].SpeedInvoiceId;
                        break;
                    case "previous":
                        // With ids [5, 8, 12] and a cursor of 8, the result is 5. A cursor of 5
                        // gives i = -1, which wraps to 12. A cursor that is not in the list leaves
                        // i at 0, which gives 5.
                        int i = 0, j;
                        for (j = 0; j < listCount; j++)
                        {
                            if (_CurrentSpeedInvoiceIdForTopButtons == List_SpeedInvoiceDTO[j].SpeedInvoiceId)
                            {
                                i = j - 1;
                                break;
                            }
                        }

                        if (i < 0)
                        {
                            currentSpeedInvoiceId = List_SpeedInvoiceDTO[listCount - 1].SpeedInvoiceId;
                        }
                        else
                        {
                            currentSpeedInvoiceId = List_SpeedInvoiceDTO[i].SpeedInvoiceId;
                        }
                        break;
                    case "next":
                        // With ids [5, 8, 12] and a cursor of 8, the result is 12. A cursor of 12
                        // makes m equal the count, which wraps to 5. A cursor that is not in the
                        // list leaves m at 0, which gives 5.
                        int m = 0, k;
                        for (k = 0; k < listCount; k++)
                        {
                            if (_CurrentSpeedInvoiceIdForTopButtons == List_SpeedInvoiceDTO[k].SpeedInvoiceId)
                            {
                                m = k + 1;
                                break;
                            }
                        }

                        if (m == listCount)
                        {
                            currentSpeedInvoiceId = List_SpeedInvoiceDTO[0].SpeedInvoiceId;
                        }
                        else
                        {
                            currentSpeedInvoiceId = List_SpeedInvoiceDTO[m].SpeedInvoiceId;
                        }

                        break;
                    case "last":
                        currentSpeedInvoiceId = List_SpeedInvoiceDTO[listCount - 1].SpeedInvoiceId;
                        break;
                    // An unknown flag returns 0. Because the list is not empty, the cursor below
                    // is also set to 0.
                    default:
                        break;
                }

                // Each navigation stores the chosen id, so the next previous/next call starts from
                // it.
                _CurrentSpeedInvoiceIdForTopButtons = currentSpeedInvoiceId;
            }
            return currentSpeedInvoiceId;
        }

        #region repositoryItemTextEdit_CustomInvoice 

        private void repositoryItemTextEdit_CustomInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Pressing Enter releases the loaded invoice and then opens the invoice whose id was
        /// typed.
        /// </summary>
        private void repositoryItemTextEdit_CustomInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            TextEdit textB = sender as TextEdit;
            if (textB == null) return;
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    int UpdateEditting;
                    // Update_Editting is called only when an invoice with a real id is loaded. A
                    // result of -1 blocks the move.
                    if (my_SpeedInvoiceDATA != null && my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                    {
                        m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out UpdateEditting);
                        if (UpdateEditting == -1)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور را نمی توانید اصلاح نمایید");
                            // _ForceClose is set before Close() is called, so the flag is already
                            // in place while the form closes.
                            _ForceClose = true;
                            this.Close();
                            return;
                        }
                    }

                    SpeedInvoiceDATA speedInvoiceData = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(Convert.ToInt32(textB.EditValue));
                    if (speedInvoiceData != null)
                    {
                        // Typed ids do not pass through RetCurrentSpeedInvoiceIdForEdit, so the
                        // cursor is set here. Otherwise previous/next would start from the old
                        // position.
                        _CurrentSpeedInvoiceIdForTopButtons = speedInvoiceData.SpeedInvoiceId;
                        CallSpeedInvoiceForm(speedInvoiceData);
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + " فاکتور مورد نظر یافت نشد");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        #endregion repositoryItemTextEdit_CustomInvoice_

        #endregion TextEdit

        #region barbutton



        /// <summary>
        /// Every navigation button follows the same order. First it releases the loaded invoice,
        /// closing the form on -1. Then it asks RetCurrentSpeedInvoiceIdForEdit for the target id,
        /// loads it, and opens it or reports that it was not found.
        /// </summary>
        private void barButtonItem_NextInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            int UpdateEditting;
            if (my_SpeedInvoiceDATA != null && my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
            {
                m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out UpdateEditting);
                if (UpdateEditting == -1)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور را نمی توانید اصلاح نمایید");
                    _ForceClose = true;
                    this.Close();
                    return;
                }
            }

            // When no invoice matches, the id is 0 and is passed to GetSpeedInvoiceSSimpleById
            // unchanged. A null result leads to the not-found message.
            int NextSpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("next");
            SpeedInvoiceDATA speedInvoiceData = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(NextSpeedInvoiceId);
            if (speedInvoiceData != null)
            {
                CallSpeedInvoiceForm(speedInvoiceData);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + " فاکتور مورد نظر یافت نشد");
            }
        }

        private void barButtonItem_LastInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            int UpdateEditting;
            if (my_SpeedInvoiceDATA != null && my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
            {
                m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out UpdateEditting);
                if (UpdateEditting == -1)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور را نمی توانید اصلاح نمایید");
                    _ForceClose = true;
                    this.Close();
                    return;
                }
            }

            int currentSpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("last");
            SpeedInvoiceDATA speedInvoiceData = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(currentSpeedInvoiceId);
            if (speedInvoiceData != null)
            {
                CallSpeedInvoiceForm(speedInvoiceData);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + " فاکتور مورد نظر یافت نشد");
            }

        }
        private void barButtonItem_PreviousInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            int UpdateEditting;
            if (my_SpeedInvoiceDATA != null && my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
            {
                m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out UpdateEditting);
                if (UpdateEditting == -1)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور را نمی توانید اصلاح نمایید");
                    _ForceClose = true;
                    this.Close();
                    return;
                }
            }

            int currentSpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("previous");
            SpeedInvoiceDATA speedInvoiceData = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(currentSpeedInvoiceId);
            if (speedInvoiceData != null)
            {
                CallSpeedInvoiceForm(speedInvoiceData);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + " فاکتور مورد نظر یافت نشد");
            }
        }
        private void barButtonItem_FirstInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            int UpdateEditting;
            if (my_SpeedInvoiceDATA != null && my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
            {
                m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out UpdateEditting);
                if (UpdateEditting == -1)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "این فاکتور را نمی توانید اصلاح نمایید");
                    _ForceClose = true;
                    this.Close();
                    return;
                }
            }

            var currentSpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("first");
            var speedInvoiceData = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(currentSpeedInvoiceId);
            if (speedInvoiceData != null)
            {
                CallSpeedInvoiceForm(speedInvoiceData);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + " فاکتور مورد نظر یافت نشد");
            }

        }

        #endregion

        #endregion RepositoryItem

        #endregion Repository

        #region Common

        /// <summary>
        /// Configures the PC POS factory through TransactionMediaInitialization. That method
        /// returns false on every path, so execution always reaches the second Initialization call
        /// below, and false is returned either way.
        /// </summary>
        private bool PurchaseInitialization(string ComPort, string PosIP)
        {
            if (TransactionMediaInitialization(ComPort, PosIP))
            {
                return false;
            }
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Sync);
            return false;
        }
        /// <summary>
        /// Sets the COM port or the LAN address according to _mediaType. For any other media type
        /// neither is set. It then initialises the factory for synchronous calls with Persian
        /// responses.
        /// </summary>
        private bool TransactionMediaInitialization(string ComPort, string PosIP)
        {
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Com)
            {
                _PcPosFactory.SetCom(ComPort);
            }
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Lan)
            {
                _PcPosFactory.SetLan(PosIP);
            }
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Sync);
            return false;
        }

        /// <summary>
        /// Handles one sale result from SedadPcPos. Padding NUL characters are trimmed from each
        /// field before it is compared.
        /// </summary>
        private void Sedad_PcPosSaleResult(object sender, PcPosDll.PosResult e)
        {
            var optinalField = e.OptionalField.Trim('\0');
            // A non-empty OptionalField takes priority and is shown as it is, without checking the
            // response code.
            if (optinalField == "")
            {
                switch (e.ResponseCode.Trim('\0'))
                {
                    // Code "00" and any unlisted code both show PcPosStatus. Only "55" gets its
                    // own message with an error icon.
                    case "00":
                        XtraMessageBox.Show(e.PcPosStatus);
                        break;
                    case "55":
                        XtraMessageBox.Show(this, "رمز کارت اشتباه است", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        XtraMessageBox.Show(e.PcPosStatus);
                        break;
                }
            }
            else
            {
                XtraMessageBox.Show(optinalField);
            }

            // The handler unsubscribes itself, so each subscription receives exactly one result,
            // and a later sale must subscribe again.
            SedadPcPos.OnPcPosResult -= Sedad_PcPosSaleResult;
        }

        #endregion Common
    }
}
