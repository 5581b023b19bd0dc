using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DATA;
using System;
using System.Timers;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        private void simpleButton_Line5_Click(object sender, EventArgs e)
        {
            if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line5CallerIdLodId;
                // The customer is read from the database on every click rather than kept from when
                // the call arrived. A record deleted in the meantime therefore comes back as null
                // and is caught just below.
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                if (TelCustomer == null)
                {
                    // The message says the customer was removed by another user. The line's count,
                    // customer id and log id are left set, so the line still passes the waiting
                    // test in later scans.
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // Builds a three-line text of name, address and customer code. The first
                // assignment replaces whatever call was shown before, and the two appends add the
                // other lines after "\n" separators.
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line6_Click(object sender, EventArgs e)
        {
            if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line6CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);
                if (TelCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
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
                if (TelCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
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
                if (TelCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        /// <summary>
        /// Commits the call currently shown in TelCustomer. It puts the customer on the invoice,
        /// updates the call's log entry, clears that call's line and moves the panel on to the next
        /// waiting line.
        /// </summary>
        private void simpleButton_CallerIdAccept_Click(object sender, EventArgs e)
        {
            if (TelCustomer != null)
            {
                // This lookup value and the my_InvoiceDATA assignments below run before the try
                // block. The invoice therefore keeps this customer even if the log lookup or
                // update throws.
                lookUpEdit_Customer.EditValue = TelCustomer.CustomerId;

                textEdit_InvoiceDescription.EditValue = "";
                my_InvoiceDATA.CustomerId = TelCustomer.CustomerId;
                // The id and the customer object are both written from the same TelCustomer, so
                // the invoice data's id and object refer to one record.
                my_InvoiceDATA.theCustomer = TelCustomer;

                try
                {
                    // The log is read by the id of the shown call, which a line button or an
                    // earlier scan must have set. Its LineNumber, not the button last clicked,
                    // decides which line is reset below.
                    CallerIdLogDATA tmpLogDATA = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);

                    // The update runs before any line is reset. If it throws, the catch shows the
                    // error, no line is cleared, and the same call stays active.
                    m_CallerIdLogDA.UpdateToPaziresh(tmpLogDATA);

                    // A LineNumber outside 1 to 8 matches no case. No line fields are reset then,
                    // so the same line can win the scan below again.
                    switch (tmpLogDATA.LineNumber)
                    {
                        // Zeroing the count, customer id and log id together makes the line fail
                        // the waiting test in the scan. Setting BackColor to Color.Empty returns
                        // the button to its default appearance.
                        case 1:
                            Line1NumbersOfCallerId = 0;
                            Line1CustomerId = 0;
                            Line1CallerIdLodId = 0;
                            simpleButton_Line1.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";

                            break;
                        case 2:
                            Line2NumbersOfCallerId = 0;
                            Line2CustomerId = 0;
                            Line2CallerIdLodId = 0;
                            simpleButton_Line2.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 3:
                            Line3NumbersOfCallerId = 0;
                            Line3CustomerId = 0;
                            Line3CallerIdLodId = 0;
                            simpleButton_Line3.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        // In cases 4 to 8 the log id is cleared after the text rather than before.
                        // Nothing reads these fields in between, so the order has no effect.
                        case 4:
                            Line4NumbersOfCallerId = 0;
                            Line4CustomerId = 0;
                            simpleButton_Line4.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            Line4CallerIdLodId = 0;
                            break;
                        case 5:
                            Line5NumbersOfCallerId = 0;
                            Line5CustomerId = 0;
                            simpleButton_Line5.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            Line5CallerIdLodId = 0;
                            break;
                        case 6:
                            Line6NumbersOfCallerId = 0;
                            Line6CustomerId = 0;
                            simpleButton_Line6.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            Line6CallerIdLodId = 0;
                            break;
                        case 7:
                            Line7NumbersOfCallerId = 0;
                            Line7CustomerId = 0;
                            simpleButton_Line7.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            Line7CallerIdLodId = 0;
                            break;
                        case 8:
                            Line8NumbersOfCallerId = 0;
                            Line8CustomerId = 0;
                            simpleButton_Line8.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            Line8CallerIdLodId = 0;
                            break;

                    }

                    // is there any customer calling we show her
                    _ActiveCallerIdLodId = 0;
                    // Both values are cleared before the scan. If no line is picked, the check
                    // after the scan sees zero and hides the panel.
                    TelCustomer = null;
                    if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line1CallerIdLodId;
                        // The winning line's customer is loaded fresh here. The panel text is then
                        // rebuilt in the same three-line form the line buttons use.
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

                    // A zero here means no line passed the waiting test, or the chosen line's log
                    // id was zero. Clearing TelCustomer again makes a later Accept show the
                    // no-call message instead of reusing a stale customer.
                    if (_ActiveCallerIdLodId == 0)
                    {
                        panelControl_CallerId.Visible = false;
                        TelCustomer = null;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the log or customer lookups ends up here. Fields already
                    // changed before the failure keep their new values, and the form's customer
                    // selection above is not rolled back.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                // Reached when no call is shown. That includes the case where a line button found
                // its customer deleted and left TelCustomer null.
                XtraMessageBox.Show(this, "تماس تلفنی ندارید .");
            }
        }

        /// <summary>
        /// Dismisses the shown call. It resets that call's line the same way Accept does, but it
        /// neither calls UpdateToPaziresh nor changes the invoice's customer. It then shows the
        /// next waiting line, or hides the panel.
        /// </summary>
        private void simpleButton_CallerIdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no active call the reset is skipped, but the scan below still runs. Cancel
                // on an empty panel can therefore bring up a call already waiting on another line.
                if (_ActiveCallerIdLodId > 0)
                {
                    // The line to reset comes from the log record's LineNumber. A log whose line
                    // does not match any case leaves every line untouched.
                    var tmpLogDATA = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);

                    // Same per-line reset as in Accept: count, customer id and log id go to zero,
                    // the button's BackColor returns to Color.Empty, and the caller text is
                    // cleared.
                    switch (tmpLogDATA.LineNumber)
                    {
                        case 1:
                            Line1NumbersOfCallerId = 0;
                            Line1CustomerId = 0;
                            Line1CallerIdLodId = 0;
                            simpleButton_Line1.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";

                            break;
                        case 2:
                            Line2NumbersOfCallerId = 0;
                            Line2CustomerId = 0;
                            Line2CallerIdLodId = 0;
                            simpleButton_Line2.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 3:
                            Line3NumbersOfCallerId = 0;
                            Line3CustomerId = 0;
                            Line3CallerIdLodId = 0;
                            simpleButton_Line3.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 4:
                            Line4NumbersOfCallerId = 0;
                            Line4CustomerId = 0;
                            simpleButton_Line4.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            Line4CallerIdLodId = 0;
                            break;
                        case 5:
                            Line5NumbersOfCallerId = 0;
                            Line5CustomerId = 0;
                            simpleButton_Line5.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            Line5CallerIdLodId = 0;
                            break;
                        case 6:
                            Line6NumbersOfCallerId = 0;
                            Line6CustomerId = 0;
                            simpleButton_Line6.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            Line6CallerIdLodId = 0;
                            break;
                        case 7:
                            Line7NumbersOfCallerId = 0;
                            Line7CustomerId = 0;
                            simpleButton_Line7.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            Line7CallerIdLodId = 0;
                            break;
                        case 8:
                            Line8NumbersOfCallerId = 0;
                            Line8CustomerId = 0;
                            simpleButton_Line8.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            Line8CallerIdLodId = 0;
                            break;

                    }
                }

                // is there any customer calling we show her

                _ActiveCallerIdLodId = 0;
                // TelCustomer is dropped together with the active id. If the scan finds nothing,
                // Accept has no customer to apply.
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
                // Only when the scan left the active id at zero is the panel hidden. Otherwise it
                // stays visible showing the newly chosen call.
                if (_ActiveCallerIdLodId == 0)
                {
                    panelControl_CallerId.Visible = false;
                    TelCustomer = null;
                }
            }
            catch (Exception ex)
            {
                // Errors from GetById or the customer lookups are shown to the user. Any line
                // already reset stays reset, even if loading the next call failed.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
