/*
 * Lets the invoice form choose its customer in three ways: through the customers list dialog, by
 * typing a customer code, office phone or office mobile and pressing Enter, or by taking a pending
 * incoming call on one of eight phone lines. Every path ends by setting
 * lookUpEdit_Customer.EditValue to a CustomerId. The eight line buttons share the TelCustomer and
 * _ActiveCallerIdLodId fields: a click loads that line's customer into TelCustomer, records that
 * line's caller-id log id and writes a three-line summary into textEdit_CustomerCallerId. The
 * accept button needs TelCustomer to be set, as a line click does. It copies TelCustomer into the
 * invoice, passes the log record to UpdateToPaziresh and zeroes that line's fields. It then moves
 * to the lowest-numbered line that is still pending, and hides the caller panel when no line is
 * pending.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.List;
using DevExpress.XtraEditors.Repository;
using System.Collections;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Net.Http;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using System.Net.Http.Headers;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm

    {

        /// <summary>
        /// Opens CustomersList as a modal dialog. In both outcomes it reloads the lookup's data
        /// source from the database, so customers added or edited inside the dialog appear in the
        /// list. On OK the lookup selects the dialog's chosen customer. On cancel it restores the
        /// earlier selection when that id is still valid, and otherwise falls back to the first
        /// row.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            // The current selection is read before the dialog opens because the data source is
            // replaced below, and the cancel path needs the old id to restore it. Zero stands for
            // no selection.
            int InvoiceCustomerId = 0;
            if (lookUpEdit_Customer.EditValue != null)
            {
                // EditValue holds the CustomerId because ValueMember is "CustomerId", so it
                // converts directly to an int.
                InvoiceCustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }

            CustomersList f = new CustomersList(true, ColName, myChar, false);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Only rows with Kharid = 1 and IsActive = 1 are loaded. The cancel branch uses
                // the same filter, so the lookup holds the same set of customers whichever button
                // closed the dialog.
                List<CustomerSimpleDTO> lst = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = lst;
                // DisplayMember and ValueMember are set on every reload so the text shown is
                // CustomerName while EditValue is compared against CustomerId.
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                // An empty list always leaves the lookup cleared, whatever the dialog returned.
                if (lst.Count > 0)
                {
                    // A CustomerId of zero or less from the dialog means nothing was picked, so
                    // the lookup is cleared rather than pointed at an id that has no row.
                    if (f.myCustomerData.CustomerId > 0)
                    {
                        lookUpEdit_Customer.EditValue = f.myCustomerData.CustomerId;
                    }
                    else
                    {
                        lookUpEdit_Customer.EditValue = null;
                    }
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                // The cancel path reloads the list too, because the dialog may still have changed
                // customer rows before it was closed.
                List<CustomerSimpleDTO> lst = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = lst;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (lst.Count > 0)
                {
                    // Example: if customer 17 was selected before the dialog and
                    // IsValidCustomerId(17, false) returns true, 17 stays selected. If it returns
                    // false, or nothing was selected (0), lst[0] is chosen. So cancel leaves the
                    // lookup empty only when the list itself is empty.
                    if (InvoiceCustomerId > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(InvoiceCustomerId,false))
                        {
                            lookUpEdit_Customer.EditValue = InvoiceCustomerId;
                        }
                        else
                        {
                            lookUpEdit_Customer.EditValue = lst[0].CustomerId;
                        }
                    }
                    else
                    {
                        lookUpEdit_Customer.EditValue = lst[0].CustomerId;
                    }

                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }

        }

        /// <summary>
        /// On Enter, finds the customer whose CustomerCode equals the typed text and selects it in
        /// the lookup. Other keys are ignored. If the search finds nothing, a warning appears and
        /// the lookup is not changed.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Convert.ToString turns a null EditValue into an empty string, so both a null
                // value and a value of only spaces end the handler here without querying.
                if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "")
                {
                    return;
                }

                // Each single quote is doubled so that a quote inside the typed value stays inside
                // the SQL string literal. For example, ab'c is sent as 'ab''c'.
                IList<Welvevik.MODEL.DTO.CustomerDTO> customerlst = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(textEdit_CustomerCode.EditValue).Replace("'", "''") + "'");
                if (customerlst.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                // When several customers share the code, only the first row returned by FindDTO is
                // used. That row's id is read again through GetByIdByDapper, and a null result is
                // reported as the record having been deleted by another user.
                CustomerData myCustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(customerlst[0].CustomerId));
                if (myCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else
                {
                    // Setting EditValue selects the customer in the lookup, just as a pick from
                    // its drop-down would.
                    lookUpEdit_Customer.EditValue = myCustomer.CustomerId;
                }
            }

        }

        /// <summary>
        /// Same flow as the customer-code handler, but it matches the OfficeTel column. The first
        /// match wins when several customers share a number.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_OfficeTel.EditValue).Trim() == "")
                {
                    return;
                }

                // The quote doubling here works the same way as in the code search.
                IList<Welvevik.MODEL.DTO.CustomerDTO> customerlst = m_CustomerDA.FindDTO(" Where OfficeTel='" + Convert.ToString(textEdit_OfficeTel.EditValue).Replace("'", "''") + "'");
                if (customerlst.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این شماره تلفن یافت نشد", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                CustomerData myCustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(customerlst[0].CustomerId));
                if (myCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else
                {
                    lookUpEdit_Customer.EditValue = myCustomer.CustomerId;
                }


            }
        }

        /// <summary>
        /// Same flow again, matched on OfficeMobile. The warning text refers to a mobile number
        /// instead of a code.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "")
                {
                    return;
                }
                // The quote doubling here works the same way as in the code search.
                IList<Welvevik.MODEL.DTO.CustomerDTO> customerlst = m_CustomerDA.FindDTO(" Where OfficeMobile='" + Convert.ToString(textEdit_OfficeMobile.EditValue).Replace("'", "''") + "'");
                if (customerlst.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این شماره موبایل یافت نشد", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                CustomerData myCustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(customerlst[0].CustomerId));
                if (myCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                else
                {
                    lookUpEdit_Customer.EditValue = myCustomer.CustomerId;
                }
            }
        }

        /// <summary>
        /// The dialog opens only while the customer lookup is enabled, so a disabled lookup cannot
        /// be changed through this button. "CustomerCode" and an empty string are passed on to
        /// CustomersList unchanged.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
            {
                this.CustomerButtonClick("CustomerCode", "");
            }

        }

        private void simpleButton_Line1_Click(object sender, EventArgs e)
        {


            if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
            {
                // The log id is recorded before the customer lookup. If the customer turns out to
                // be gone, _ActiveCallerIdLodId has still changed while TelCustomer is null, and
                // the accept button then reports that there is no call.
                this._ActiveCallerIdLodId = Line1CallerIdLodId;

                TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                if (TelCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // The assignment replaces any earlier summary, and the two appends that follow add
                // the address and the customer code, each on its own line through "\n".
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }



        }

        private void simpleButton_Line2_Click(object sender, EventArgs e)
        {
            if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
            {
                this._ActiveCallerIdLodId = Line2CallerIdLodId;


                TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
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

        private void simpleButton_Line3_Click(object sender, EventArgs e)
        {
            if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
            {
                this._ActiveCallerIdLodId = Line3CallerIdLodId;


                TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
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

        private void simpleButton_Line4_Click(object sender, EventArgs e)
        {
            if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
            {
                this._ActiveCallerIdLodId = Line4CallerIdLodId;


                TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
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

        private void simpleButton_Line5_Click(object sender, EventArgs e)
        {
            if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
            {
                this._ActiveCallerIdLodId = Line5CallerIdLodId;


                TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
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

        private void simpleButton_Line6_Click(object sender, EventArgs e)
        {
            if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
            {
                this._ActiveCallerIdLodId = Line6CallerIdLodId;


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
                this._ActiveCallerIdLodId = Line7CallerIdLodId;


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
                this._ActiveCallerIdLodId = Line8CallerIdLodId;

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
        /// Takes the call selected by a line button into the invoice, marks its log record, clears
        /// that line, and moves on to the next pending line.
        /// </summary>
        private void simpleButton_CallerIdAccept_Click(object sender, EventArgs e)
        {
            if (TelCustomer != null)
            {
                // The lookup, the invoice's CustomerId and theCustomer are all set from
                // TelCustomer, and the invoice description is emptied.
                lookUpEdit_Customer.EditValue = TelCustomer.CustomerId;
                textEdit_InvoiceDescription.EditValue = "";
                my_InvoiceDATA.CustomerId = TelCustomer.CustomerId;
                my_InvoiceDATA.theCustomer = TelCustomer;
                // Any exception from reading or updating the log, or from reloading a customer, is
                // shown as a message. Changes made before the failure, such as the invoice
                // customer, are kept.
                try
                {
                    // The log record is loaded again by the active id. The line cleared below is
                    // chosen by the record's stored LineNumber, not by a button.
                    CallerIdLogDATA cldata = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);
                    // The log is updated before any line field is reset, so if UpdateToPaziresh
                    // throws, the line stays pending and can be accepted again.
                    this.m_CallerIdLogDA.UpdateToPaziresh(cldata);
                    // A LineNumber outside 1 to 8 matches no case, so no line is cleared. The scan
                    // below can then pick that same line again.
                    switch (cldata.LineNumber)
                    {
                        case 1:
                            Line1NumbersOfCallerId = 0;
                            Line1CustomerId = 0;
                            Line1CallerIdLodId = 0;
                            // Color.Empty removes the custom back colour, so the button returns to
                            // its default look.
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
                            Line4CallerIdLodId = 0;
                            simpleButton_Line4.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 5:
                            Line5NumbersOfCallerId = 0;
                            Line5CustomerId = 0;
                            Line5CallerIdLodId = 0;
                            simpleButton_Line5.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 6:
                            Line6NumbersOfCallerId = 0;
                            Line6CustomerId = 0;
                            Line6CallerIdLodId = 0;
                            simpleButton_Line6.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 7:
                            Line7NumbersOfCallerId = 0;
                            Line7CustomerId = 0;
                            Line7CallerIdLodId = 0;
                            simpleButton_Line7.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 8:
                            Line8NumbersOfCallerId = 0;
                            Line8CustomerId = 0;
                            Line8CallerIdLodId = 0;
                            simpleButton_Line8.Appearance.BackColor = System.Drawing.Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;

                    }

                    // Both fields are reset before the scan. If no line is still pending,
                    // _ActiveCallerIdLodId stays 0, and the check below hides the panel.
                    _ActiveCallerIdLodId = 0;
                    TelCustomer = null;
                    if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                    {
                        this._ActiveCallerIdLodId = Line1CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                    {
                        this._ActiveCallerIdLodId = Line2CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                    {
                        this._ActiveCallerIdLodId = Line3CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                    {
                        this._ActiveCallerIdLodId = Line4CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                    {
                        this._ActiveCallerIdLodId = Line5CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                    {
                        this._ActiveCallerIdLodId = Line6CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                    {
                        this._ActiveCallerIdLodId = Line7CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                    {
                        this._ActiveCallerIdLodId = Line8CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }

                    // Zero means the scan found no pending line, so the caller panel is hidden and
                    // TelCustomer is cleared again.
                    if (_ActiveCallerIdLodId == 0)
                    {
                        panelControl_CallerId.Visible = false;
                        TelCustomer = null;
                    }

                }
                catch (Exception ex)
                {
                    // Only the exception's message is shown, and the form stays open.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                // Reached when no line button has set TelCustomer, or when the last clicked line's
                // customer could not be read.
                XtraMessageBox.Show(this, "تماس تلفنی ندارید .");
            }
        }


    }
}
