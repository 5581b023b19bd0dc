/*
 * Links the invoice form's customer lookup to three ways of choosing a customer: a search dialog,
 * an exact match on code, office phone or mobile when Enter is pressed, and a caller-ID panel with
 * eight phone lines. Every path ends by setting lookUpEdit_Customer.EditValue and relies on that
 * control's change handler to fill the rest of the customer data. The caller-ID handlers share
 * per-line fields (LineN NumbersOfCallerId, CustomerId and CallerIdLodId) plus
 * _ActiveCallerIdLodId and TelCustomer. A line button must be clicked, or a previous accept must
 * promote a line, before the accept button has a customer to commit. Accepting clears that phone
 * line and moves the panel to the next waiting line.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        #region KeyDown
        /// <summary>
        /// Opens the CustomersList dialog with a column name and a starting character, then
        /// rebuilds the lookup's data source whatever the dialog returns, so customers changed
        /// inside the dialog appear in the list. The two branches differ only in which value is
        /// selected afterwards: the dialog's chosen customer on OK, or the previous selection (or a
        /// fallback) on cancel.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            // Captured before the dialog opens because the data source is replaced afterwards and
            // the cancel branch needs the old value to restore it. For example, EditValue 42 gives
            // _CustomerId 42; a null EditValue leaves it 0, which means no previous customer.
            int _CustomerId = 0;
            if (lookUpEdit_Customer.EditValue != null)
                _CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            // The using scope covers the whole if/else, so myCustomerData is read from the dialog
            // before it is disposed.
            using (CustomersList theCustomersList = new CustomersList(true, ColName, myChar))
            if (theCustomersList.ShowDialog() == DialogResult.OK)
            {
                // Reloads only customers matching the Kharid and IsActive filter; the same filter
                // string is repeated in the cancel branch, so both must be changed together.
                List<CustomerSimpleDTO> myFindAllCustomerByDapper = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = myFindAllCustomerByDapper;
                // DisplayMember and ValueMember are set again after each DataSource assignment so
                // that EditValue keeps holding a CustomerId and the box shows CustomerName.
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                // An OK result with a customer id of 0, or an empty reloaded list, clears the
                // selection. The id itself is not checked against the reloaded list.
                if (myFindAllCustomerByDapper.Count > 0 && theCustomersList.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = theCustomersList.myCustomerData.CustomerId;
                }
                else
                    lookUpEdit_Customer.EditValue = null;
            }
            else
            {
                // Cancel branch: the list is still reloaded because the dialog may have changed
                // customers even when closed without a choice.
                List<CustomerSimpleDTO> myFindAllCustomerByDapper = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = myFindAllCustomerByDapper;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                // With no matching customers nothing can be selected, so the lookup is cleared
                // whatever was selected before.
                if (myFindAllCustomerByDapper.Count > 0)
                {
                    //اگر کاربر قبلا یک کاربر داشت اینکار را انجام بده
                    if (_CustomerId > 0)
                    {
                        // The previously selected customer may have been removed or changed while
                        // the dialog was open, so its id is checked again before it is restored.
                        if (m_CustomerDA.IsValidCustomerId(_CustomerId))
                        {
                            lookUpEdit_Customer.EditValue = _CustomerId;
                        }
                        else
                        {
                            // Falls back to the first customer in the reloaded list when the old
                            // id is no longer valid.
                            lookUpEdit_Customer.EditValue = myFindAllCustomerByDapper[0].CustomerId;
                        }
                    }
                    else
                        lookUpEdit_Customer.EditValue = myFindAllCustomerByDapper[0].CustomerId;
                }
                else
                    lookUpEdit_Customer.EditValue = null;
            }
        }
        /// <summary>
        /// Enter in the customer-code box looks up a customer by exact code; other keys are
        /// ignored.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Convert.ToString on a null EditValue gives an empty string, so an empty or
                // whitespace-only box also returns without querying.
                if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "")
                {
                    return;
                }
                else
                {
                    //فیلتر کردن طرف حساب بر اساس کد
                    var items = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(textEdit_CustomerCode.EditValue).Replace("'", "''") + "'");
                    // With no match a warning is shown and the selection stays unchanged; with
                    // several matches only the first one is used.
                    if (items.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد", " ", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        //پر کردن اطلاعات طرف حساب 
                        var myCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(items[0].CustomerId));

                        // The customer is read again by id; a null result means the row
                        // disappeared between the two queries, and the message reports it as
                        // deleted by another user.
                        if (myCustomerData == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                        else
                        {
                            lookUpEdit_Customer.EditValue = myCustomerData.CustomerId; //set Data By Event lookUpEdit_customer_EditValueChanged
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as the code lookup, but it matches OfficeTel. The comparison is an exact
        /// string match, so the typed number must be formatted exactly as it is stored.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_OfficeTel.EditValue).Trim() == "")
                {
                    return;
                }
                else
                {
                    //فیلتر کردن طرف حساب بر اساس تلفن
                    var items = m_CustomerDA.FindDTO(" Where OfficeTel='" + Convert.ToString(textEdit_OfficeTel.EditValue).Replace("'", "''") + "'");
                    // Not-found warning; the current selection is left as it was.
                    if (items.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این شماره تلفن یافت نشد", " ", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        //پر کردن اطلاعات طرف حساب 
                        var myCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(items[0].CustomerId));

                        // Null here means the customer found by phone could not be read back by
                        // its id.
                        if (myCustomerData == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                        else
                        {
                            lookUpEdit_Customer.EditValue = myCustomerData.CustomerId; //set Data By Event lookUpEdit_customer_EditValueChanged
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same flow again for OfficeMobile, also an exact match on the typed text with embedded
        /// single quotes doubled.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "")
                {
                    return;
                }
                else
                {
                    //فیلتر کردن طرف حساب بر اساس موبایل
                    var items = m_CustomerDA.FindDTO(" Where OfficeMobile='" + Convert.ToString(textEdit_OfficeMobile.EditValue).Replace("'", "''") + "'");
                    // Not-found warning for the mobile number; nothing else changes.
                    if (items.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این شماره موبایل یافت نشد", " ", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        //پر کردن اطلاعات طرف حساب 
                        var myCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(items[0].CustomerId));

                        // Same deleted-customer message as the code and phone lookups.
                        if (myCustomerData == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                        else
                        {
                            lookUpEdit_Customer.EditValue = myCustomerData.CustomerId; //set Data By Event lookUpEdit_customer_EditValueChanged
                        }
                    }
                }
            }
        }
        #endregion KeyDown
        #region ButtonClick
        /// <summary>
        /// The dialog is opened only while the lookup is enabled, so a locked customer field cannot
        /// be changed through this button; it passes the CustomerCode column and an empty starting
        /// character.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
                CustomerButtonClick("CustomerCode", "");
        }
        #endregion ButtonClick
        private void simpleButton_Line1_Click(object sender, EventArgs e)
        {
            if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
            {
                // The active log id is set before the customer fetch, so if the fetch returns null
                // the id still points at this line while TelCustomer is null, and accept then
                // reports that there is no call.
                _ActiveCallerIdLodId = Line1CallerIdLodId;
                // TelCustomer is a form field shared with simpleButton_CallerIdAccept_Click, which
                // reads it and clears it.
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
                // Builds a three-line summary of the caller in the panel: name, then address, then
                // the subscription code, each added after a newline.
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }
        private void simpleButton_Line2_Click(object sender, EventArgs e)
        {
            if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
            {
                // Replaces any earlier preview; only one line is active at a time.
                _ActiveCallerIdLodId = Line2CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }
        private void simpleButton_Line3_Click(object sender, EventArgs e)
        {
            if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line3CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }
        private void simpleButton_Line4_Click(object sender, EventArgs e)
        {
            if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line4CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }
        private void simpleButton_Line5_Click(object sender, EventArgs e)
        {
            if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line5CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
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
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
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
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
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
                if (TelCustomer == null) { DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }
        /// <summary>
        /// Commits the previewed caller to the invoice, marks its log entry as accepted, clears
        /// that phone line, and then previews the lowest-numbered line that still has a waiting
        /// caller. It hides the panel when no line is left.
        /// </summary>
        private void simpleButton_CallerIdAccept_Click(object sender, EventArgs e)
        {
            // TelCustomer is null when no line was previewed, or when the last accept found no
            // further waiting line.
            if (TelCustomer != null)
            {
                lookUpEdit_Customer.EditValue = TelCustomer.CustomerId;//set Data By Event lookUpEdit_customer_EditValueChanged
                // The invoice description is cleared whenever a caller is accepted.
                buttonEdit_InvoiceDescription.EditValue = "";
                // Besides the lookup, the caller is stored directly on my_SpeedInvoiceDATA, both
                // as an id and as the loaded customer object.
                my_SpeedInvoiceDATA.CustomerId = (int)TelCustomer.CustomerId;
                my_SpeedInvoiceDATA.theCustomer = TelCustomer;
                try
                {
                    //ثبت زنگ تلفن به عنوان پذیرفته شده 
                    CallerIdLogDATA theCallerIdLogDATA = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);
                    // The log row is loaded by the active id and updated. Any exception from here
                    // through the search for the next line is shown by the catch below, and state
                    // changed before the exception stays as it is.
                    m_CallerIdLogDA.UpdateToPaziresh(theCallerIdLogDATA);

                    //تعیین خط که کاربر پاسخ داده خط ان را محبوس می کنیم که این زنگ باز هم نمایش داده نشود
                    switch (theCallerIdLogDATA.LineNumber)
                    {
                        // The log's LineNumber decides which slot is cleared. Zeroing the count
                        // and the customer id makes that line's button handler and the search
                        // below skip it; the button colour and the panel text are reset too.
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
                        // A line number outside 1 to 8 clears no slot, but the active id and
                        // TelCustomer are still reset below.
                        default:
                            break;
                    }

                    // Reset before the search so the final check sees 0 when no line qualifies.
                    _ActiveCallerIdLodId = 0;
                    TelCustomer = null;

                    //تعیین کاربر بعدی که زنگ زده
                    if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line1CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                        // If the customer cannot be read, the active id is still set, but
                        // TelCustomer is null and the panel text is not refilled, so the next
                        // accept reports that there is no call.
                        if (TelCustomer != null)
                        {
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                            textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                            textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        }
                    }
                    else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line2CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                        if (TelCustomer != null)
                        {
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                            textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                            textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        }
                    }
                    else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line3CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                        if (TelCustomer != null)
                        {
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                            textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                            textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        }
                    }
                    else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line4CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                        if (TelCustomer != null)
                        {
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                            textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                            textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        }
                    }
                    else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line5CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                        if (TelCustomer != null)
                        {
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                            textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                            textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        }
                    }
                    else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line6CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);
                        if (TelCustomer != null)
                        {
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                            textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                            textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        }
                    }
                    else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line7CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);
                        if (TelCustomer != null)
                        {
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                            textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                            textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        }
                    }
                    else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line8CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);
                        if (TelCustomer != null)
                        {
                            textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                            textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                            textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        }
                    }
                    // Still 0 only when no line had both a count and a customer id. A line whose
                    // customer fetch returned null keeps the panel visible.
                    if (_ActiveCallerIdLodId == 0)
                    {
                        panelControl_CallerId.Visible = false;
                        TelCustomer = null;
                    }
                }
                catch (Exception x)
                {
                    // Only the exception message is shown; the accepted customer already set on
                    // the lookup and on my_SpeedInvoiceDATA is not rolled back.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, x.Message);
                }
            }
            else
            {
                // Shown when accept is pressed without a previewed caller.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "تماس تلفنی ندارید .");
            }
        }
    }
}
