using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        private void simpleButton_Line6_Click(object sender, EventArgs e)
        {
            // A slot counts as pending only when both its count and its customer id are positive.
            // Accept and Cancel zero both fields, so a cleared slot makes this click do nothing
            // and leaves the active call unchanged.
            if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
            {
                // The log id is stored so that Accept and Cancel can reload the log record later
                // and learn its LineNumber, which tells them which slot to clear.
                _ActiveCallerIdLodId = Line6CallerIdLodId;
                // The customer is loaded fresh from the data layer on each click, so the summary
                // below reflects the current customer record rather than a cached copy.
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);

                // Builds a three-line summary: the first and last name, then the address, then
                // CustomerCode. The `+=` on the next two lines appends to the value set here, so
                // this assignment must come first to replace the previous call's text.
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line7_Click(object sender, EventArgs e)
        {
            if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line7CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);

                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line8_Click(object sender, EventArgs e)
        {
            if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line8CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);

                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        /// <summary>
        /// Accepts the active call. The caller becomes the invoice's customer, the call's log
        /// record is updated, the line's slot is cleared, and the panel then moves on to the next
        /// pending line.
        /// </summary>
        private void simpleButton_CallerIdAccept_Click(object sender, EventArgs e)
        {
            // `TelCustomer` is non-null only after a line was selected or promoted. It is reset to
            // null whenever no slot is left pending, and in that case the else branch shows a
            // message box instead.
            if (TelCustomer != null)
            {
                // The lookup editor, the invoice data and the customer object are all set before
                // the try block. If the log lookup below throws, the invoice keeps this customer
                // while every line slot stays as it was.
                lookUpEdit_Customer.EditValue = TelCustomer.CustomerId;
                // Clears the invoice description while the customer is switched to the caller.
                buttonEdit_InvoiceDescription.EditValue = "";
                // Both the id and the full customer object are placed on the invoice data, so code
                // that reads either one sees the same caller.
                my_InvoiceDATA.CustomerId = TelCustomer.CustomerId;
                my_InvoiceDATA.theCustomer = TelCustomer;

                // The try block covers the log lookup, the slot reset and the customer reloads. A
                // failure in any of them stops the handler at that point and shows the exception
                // message.
                try
                {
                    // Reloads the log record by the id stored when the line was selected, because
                    // the record's LineNumber decides which slot is cleared below.
                    var callerIdLogData = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);
                    // The log update runs before the slot is cleared. If it throws, the slot stays
                    // pending and the same call can be accepted again.
                    m_CallerIdLogDA.UpdateToPaziresh(callerIdLogData);
                    // Clears only the slot whose number matches the log record's LineNumber. A
                    // value outside 1 to 8 matches no case, so no slot is cleared and the scan
                    // below can pick the same line again.
                    switch (callerIdLogData.LineNumber)
                    {
                        case 1:
                            Line1NumbersOfCallerId = 0;
                            Line1CustomerId = 0;
                            Line1CallerIdLodId = 0;
                            // Setting the back colour to `Color.Empty` drops whatever colour was
                            // set on the line button, so the button no longer stands out.
                            simpleButton_Line1.Appearance.BackColor = Color.Empty;
                            // The summary is blanked here, but it is overwritten below if another
                            // line is still pending.
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 2:
                            Line2NumbersOfCallerId = 0;
                            Line2CustomerId = 0;
                            Line2CallerIdLodId = 0;
                            simpleButton_Line2.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 3:
                            Line3NumbersOfCallerId = 0;
                            Line3CustomerId = 0;
                            Line3CallerIdLodId = 0;
                            simpleButton_Line3.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 4:
                            Line4NumbersOfCallerId = 0;
                            Line4CustomerId = 0;
                            Line4CallerIdLodId = 0;
                            simpleButton_Line4.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 5:
                            Line5NumbersOfCallerId = 0;
                            Line5CustomerId = 0;
                            Line5CallerIdLodId = 0;
                            simpleButton_Line5.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 6:
                            Line6NumbersOfCallerId = 0;
                            Line6CustomerId = 0;
                            Line6CallerIdLodId = 0;
                            simpleButton_Line6.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 7:
                            Line7NumbersOfCallerId = 0;
                            Line7CustomerId = 0;
                            Line7CallerIdLodId = 0;
                            simpleButton_Line7.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 8:
                            Line8NumbersOfCallerId = 0;
                            Line8CustomerId = 0;
                            Line8CallerIdLodId = 0;
                            simpleButton_Line8.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                    }

                    // The active id and customer are reset before the scan, so if no slot is
                    // pending they end up as 0 and null, and the check further down hides the
                    // panel.
                    _ActiveCallerIdLodId = 0;
                    TelCustomer = null;
                    if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line1CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);

                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line2CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);

                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line3CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);

                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line4CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);

                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line5CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);

                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line6CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);

                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line7CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);

                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line8CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);

                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }

                    // An id of 0 means the scan found no pending slot, so the panel is hidden and
                    // no caller stays selected for the next Accept.
                    if (_ActiveCallerIdLodId == 0)
                    {
                        panelControl_CallerId.Visible = false;
                        TelCustomer = null;
                    }
                }
                catch (Exception exceptionMsg)
                {
                    // Any failure from the data calls is reported with its message only, and the
                    // rest of the steps are skipped.
                    XtraMessageBox.Show(this, exceptionMsg.Message);
                }
            }
            else
            {
                // Reached when no call is selected, so nothing is assigned to the invoice.
                XtraMessageBox.Show(this, "تماس تلفنی ندارید .");
            }
        }

        /// <summary>
        /// Dismisses the active call. Unlike Accept, it does not touch the invoice or the log
        /// record's status. It only clears the line's slot and moves on to the next pending line.
        /// </summary>
        private void simpleButton_CallerIdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no active call there is nothing to clear, but the scan below still runs. It
                // can then select the first pending line again, for example one that was never
                // clicked.
                if (_ActiveCallerIdLodId > 0)
                {
                    // The log record is fetched only to learn its LineNumber. Its own data is not
                    // changed here.
                    switch (m_CallerIdLogDA.GetById(_ActiveCallerIdLodId).LineNumber)
                    {
                        case 1:
                            Line1NumbersOfCallerId = 0;
                            Line1CustomerId = 0;
                            Line1CallerIdLodId = 0;
                            simpleButton_Line1.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 2:
                            Line2NumbersOfCallerId = 0;
                            Line2CustomerId = 0;
                            Line2CallerIdLodId = 0;
                            simpleButton_Line2.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 3:
                            Line3NumbersOfCallerId = 0;
                            Line3CustomerId = 0;
                            Line3CallerIdLodId = 0;
                            simpleButton_Line3.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 4:
                            Line4NumbersOfCallerId = 0;
                            Line4CustomerId = 0;
                            Line4CallerIdLodId = 0;
                            simpleButton_Line4.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 5:
                            Line5NumbersOfCallerId = 0;
                            Line5CustomerId = 0;
                            Line5CallerIdLodId = 0;
                            simpleButton_Line5.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 6:
                            Line6NumbersOfCallerId = 0;
                            Line6CustomerId = 0;
                            Line6CallerIdLodId = 0;
                            simpleButton_Line6.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 7:
                            Line7NumbersOfCallerId = 0;
                            Line7CustomerId = 0;
                            Line7CallerIdLodId = 0;
                            simpleButton_Line7.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 8:
                            Line8NumbersOfCallerId = 0;
                            Line8CustomerId = 0;
                            Line8CallerIdLodId = 0;
                            simpleButton_Line8.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                    }
                }

                // Resets the active id and customer as Accept does, so when no slot remains
                // pending the state ends at 0 and null before the panel is hidden.
                _ActiveCallerIdLodId = 0;
                TelCustomer = null;
                // Uses the same lowest-line-first order as Accept's scan, so either button leaves
                // the same line active for the same slot state.
                if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line1CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);

                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line2CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);

                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line3CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);

                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line4CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);

                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line5CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);

                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line6CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);

                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line7CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);

                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line8CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);

                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }

                // When no pending slot was found, the panel is hidden and `TelCustomer` stays
                // null, so a later Accept shows the message box instead of assigning a customer.
                if (_ActiveCallerIdLodId == 0)
                {
                    panelControl_CallerId.Visible = false;
                    TelCustomer = null;
                }
            }
            catch (Exception exceptionMsg)
            {
                // Any failure in the log lookup or a customer reload stops the handler at that
                // point, so the slots or active state may be only partly updated when the message
                // shows.
                XtraMessageBox.Show(this, exceptionMsg.Message);
            }
        }
    }
}
