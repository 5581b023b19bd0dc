/*
 * Event handlers that let the user fill the From and To lookups and the Vaseteh lookup of
 * AutoMaliForm, by picker dialog or by typing a customer code. The dialog and data source used for
 * each lookup depend on AutoMaliData.SanadType. For bank accounts and customers, the lookup's list
 * is rebuilt after the dialog closes: it shows the picked record on OK and the first record in the
 * list otherwise. FromSarfaslButtonClick writes the shared myWhereSTR filter, which
 * ToSarfaslButtonClick reuses for type 10. The Vaseteh checkbox, lookup and code box are kept in
 * step: each handler rewrites the code box from the stored record of the selected customer.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using CustomerDTO = Welvevik.MODEL.DTO.CustomerDTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class AutoMaliForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Fills lookUpEdit_FromSarfasl according to the document type. Bank accounts are used for
        /// types 1, 2, 3, 10 and 12, customers for 4, 5 and 6, and a DynamicSearchList filtered
        /// through myWhereSTR for 7, 8, 9 and 11. Any other type does nothing.
        /// </summary>
        private void FromSarfaslButtonClick()
        {
            // Each case ends in break, so only one picker opens per click.
            switch (AutoMaliData.SanadType)
            {
                case 1:
                case 2:
                case 3:
                case 10:
                case 12: 
                    // The picker only chooses an account; the lookup's own list is loaded
                    // afterwards from FindAllPosBank, so the picked AccountId must also be in that
                    // filtered list to be shown.
                    BankAccountList n = new BankAccountList(true, false);
                    if (n.ShowDialog() == DialogResult.OK)
                    {
                        DataSet a = new DataSet();
                        // The filter keeps active accounts whose CustomerId is 0, and the result
                        // is read through a table named "BankAccounts", so FindAllPosBank must
                        // return a table with that name.
                        a = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0  And IsActive = 1 ");
                        lookUpEdit_FromSarfasl.Properties.DataSource = a.Tables["BankAccounts"];
                        lookUpEdit_FromSarfasl.Properties.DisplayMember = "AccountNumber";
                        lookUpEdit_FromSarfasl.Properties.ValueMember = "AccountId";
                        a = null;
                        // If the dialog returns OK without an account, the list is bound but the
                        // previous EditValue is left unchanged.
                        if (n.BankAccount_Data != null)
                        {
                            lookUpEdit_FromSarfasl.EditValue = n.BankAccount_Data.AccountId;
                        }
                    }
                    else
                    {
                        DataSet a = new DataSet();
                        a = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 And IsActive = 1 ");
                        lookUpEdit_FromSarfasl.Properties.DataSource = a.Tables["BankAccounts"];
                        lookUpEdit_FromSarfasl.Properties.DisplayMember = "AccountNumber";
                        lookUpEdit_FromSarfasl.Properties.ValueMember = "AccountId";
                        // When the dialog is cancelled, the first account in the list becomes the
                        // default; with an empty list the previous value is kept.
                        if (a.Tables["BankAccounts"].Rows.Count > 0)
                        {
                            lookUpEdit_FromSarfasl.EditValue = a.Tables["BankAccounts"].Rows[0]["AccountId"];
                        }
                        a = null;
                    }
                    // The dialog is disposed only after its selection has been read.
                    n.Dispose();
                    break;
                case 4:
                case 5:
                case 6:
                    // The same pattern as the bank branch, with the lookup bound to active
                    // customers, showing CustomerName and keeping CustomerId.
                    CustomersList m = new CustomersList(true, false);
                    if (m.ShowDialog() == DialogResult.OK)
                    {
                        List<CustomerSimpleDTO> a = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");
                        lookUpEdit_FromSarfasl.Properties.DataSource = a;
                        lookUpEdit_FromSarfasl.Properties.DisplayMember = "CustomerName";
                        lookUpEdit_FromSarfasl.Properties.ValueMember = "CustomerId";
                        // A null myCustomerData after OK leaves the lookup's value as it was.
                        if (m.myCustomerData != null)
                        {
                            lookUpEdit_FromSarfasl.EditValue = m.myCustomerData.CustomerId;
                        }
                    }
                    else
                    {
                        List<CustomerSimpleDTO> a = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");
                        lookUpEdit_FromSarfasl.Properties.DataSource = a;
                        lookUpEdit_FromSarfasl.Properties.DisplayMember = "CustomerName";
                        lookUpEdit_FromSarfasl.Properties.ValueMember = "CustomerId";
                        // On cancel the first active customer becomes the default; an empty list
                        // keeps the old value.
                        if (a.Count > 0)
                        {
                            lookUpEdit_FromSarfasl.EditValue = a[0].CustomerId;
                        }
                    }
                    m.Dispose();
                    break;
                case 7:
                case 8:
                case 9:
                case 11:
                  
                    // The filter depends on HomePageForm.TAG_CODE. If the code matches none of
                    // these cases, myWhereSTR keeps whatever value it already held.
                    switch (HomePageForm.TAG_CODE)
                    {
                        case "10":
                        case "11":
                        case "12":
                        case "20":
                        case "21":
                        case "22":
                            // The literal codes are compared as strings, and Moien_Code and
                            // Tafzili_Code must be empty, so only rows that carry a Col_Code of
                            // '601' and no lower-level codes pass.
                            myWhereSTR = " WHERE  (Col_Code = '601') AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                            break;
                        case "13":
                        case "23":
                        case "19":
                        case "29":
                            // For these tags only the empty Moien_Code and Tafzili_Code conditions
                            // remain, so rows with any Col_Code pass.
                            myWhereSTR = " WHERE  (Moien_Code = '') AND (Tafzili_Code = '') ";
                            break;
                    }
                    // The dialog title is the label text without its last character; for a label
                    // "ABC:" the title is "ABC". The label text must therefore not be empty, or
                    // Substring gets a length of -1.
                    DynamicSearchList b = new DynamicSearchList(labelControl_FromSarfasl.Text.Substring(0, (labelControl_FromSarfasl.Text.Length - 1)), myWhereSTR, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
                    // The lookup only changes on OK with a positive id, so a zero or negative _ret
                    // keeps the current selection.
                    if (b.ShowDialog() == DialogResult.OK && b._ret > 0)
                    {
                        lookUpEdit_FromSarfasl.EditValue = b._ret;
                    }
                    b.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Looks up a customer by exact code when Enter is pressed and puts its id into the lookup
        /// that the document type uses for customers.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty or whitespace-only code is ignored and shows no message.
                if (textEdit_CustomerCode.Text.Trim() == "")
                {
                    return;
                }
                // Single quotes are doubled before the code is placed in the SQL text, so "O'Neil"
                // becomes 'O''Neil' inside the quotes; the comparison uses the trimmed text.
                IList<CustomerDTO> my = m_CustomerDA.FindDTO(" Where CustomerCode='" + textEdit_CustomerCode.Text.Trim().Replace("'", "''") + "'");
                if (my.Count == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The row found by code is read again by id; a null result means it no longer
                    // exists, so a message is shown and nothing is set.
                    CustomerData m = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(my[0].CustomerId));
                    if (m == null)
                    {
                        XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // Types 4, 5 and 6 put the customer in the From lookup and type 12 in the To
                    // lookup. For other types the customer is found but not used.
                    switch (AutoMaliData.SanadType)
                    {
                        case 4:
                        case 5:
                        case 6:
                            lookUpEdit_FromSarfasl.EditValue = m.CustomerId;
                            break;
                        case 12:
                            lookUpEdit_ToSarfasl.EditValue = m.CustomerId;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The button on the customer code box opens the customer picker. It fills From for types
        /// 4, 5 and 6 and To for type 12, and rebinds the target lookup to all active customers
        /// each time.
        /// </summary>
        private void textEdit_CustomerCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (AutoMaliData.SanadType)
            {
                case 4:
                case 5:
                case 6:
                     CustomersList b = new CustomersList(true, false);
                    if (b.ShowDialog() == DialogResult.OK)
                    {
                        // The list is reloaded after the dialog closes, so customers added while
                        // it was open are also listed.
                        List<CustomerSimpleDTO> a = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");
                        lookUpEdit_FromSarfasl.Properties.DataSource = a;
                        lookUpEdit_FromSarfasl.Properties.DisplayMember = "CustomerName";
                        lookUpEdit_FromSarfasl.Properties.ValueMember = "CustomerId";
                        lookUpEdit_FromSarfasl.EditValue = b.myCustomerData.CustomerId;
                    }
                    else
                    {
                        List<CustomerSimpleDTO> a = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");
                        lookUpEdit_FromSarfasl.Properties.DataSource = a;
                        lookUpEdit_FromSarfasl.Properties.DisplayMember = "CustomerName";
                        lookUpEdit_FromSarfasl.Properties.ValueMember = "CustomerId";
                        if (a.Count > 0)
                        {
                            lookUpEdit_FromSarfasl.EditValue = a[0].CustomerId;
                        }
                    }
                    break;
                // Type 12 targets the To lookup, matching the Enter-key path for the same type.
                case 12:
                    CustomersList n = new CustomersList(true, false);
                    if (n.ShowDialog() == DialogResult.OK)
                    {
                        List<CustomerSimpleDTO> a = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");
                        lookUpEdit_ToSarfasl.Properties.DataSource = a;
                        lookUpEdit_ToSarfasl.Properties.DisplayMember = "CustomerName";
                        lookUpEdit_ToSarfasl.Properties.ValueMember = "CustomerId";
                        lookUpEdit_ToSarfasl.EditValue = n.myCustomerData.CustomerId;
                    }
                    else
                    {
                        List<CustomerSimpleDTO> a = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");
                        lookUpEdit_ToSarfasl.Properties.DataSource = a;
                        lookUpEdit_ToSarfasl.Properties.DisplayMember = "CustomerName";
                        lookUpEdit_ToSarfasl.Properties.ValueMember = "CustomerId";
                        if (a.Count > 0)
                        {
                            lookUpEdit_ToSarfasl.EditValue = a[0].CustomerId;
                        }
                    }
                    break;
            }
        }

        private void lookUpEdit_ToSarfasl_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The picker only opens while the To lookup is enabled, so a disabled lookup cannot be
        /// changed through the button.
        /// </summary>
        private void simpleButton_ToSarfasl_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_ToSarfasl.Enabled)
            {
                ToSarfaslButtonClick();
            }
        }

        /// <summary>
        /// Fills lookUpEdit_ToSarfasl. Types 1 and 6 use bank accounts, 10 uses the
        /// DynamicSearchList, and 12 uses customers; other types do nothing.
        /// </summary>
        private void ToSarfaslButtonClick()
        {
            // Each case sits in its own block, so the local names can be declared again in every
            // case.
            switch (AutoMaliData.SanadType)
            {
                case 1:
                case 6:
                    {
                        BankAccountList n = new BankAccountList(true, false);
                        if (n.ShowDialog() == DialogResult.OK)
                        {
                            DataSet a = new DataSet();
                            // This uses the same active, CustomerId 0 account filter and
                            // "BankAccounts" table as the From side, so both lookups list the same
                            // accounts.
                            a = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 And IsActive = 1 ");
                            lookUpEdit_ToSarfasl.Properties.DataSource = a.Tables["BankAccounts"];
                            lookUpEdit_ToSarfasl.Properties.DisplayMember = "AccountNumber";
                            lookUpEdit_ToSarfasl.Properties.ValueMember = "AccountId";
                            a = null;
                            if (n.BankAccount_Data != null)
                            {
                                lookUpEdit_ToSarfasl.EditValue = n.BankAccount_Data.AccountId;
                            }
                        }
                        else
                        {
                            DataSet a = new DataSet();
                            a = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0  And IsActive = 1 ");
                            lookUpEdit_ToSarfasl.Properties.DataSource = a.Tables["BankAccounts"];
                            lookUpEdit_ToSarfasl.Properties.DisplayMember = "AccountNumber";
                            lookUpEdit_ToSarfasl.Properties.ValueMember = "AccountId";
                            // On cancel the first account becomes the default, unless the table
                            // has no rows.
                            if (a.Tables["BankAccounts"].Rows.Count > 0)
                            {
                                lookUpEdit_ToSarfasl.EditValue = a.Tables["BankAccounts"].Rows[0]["AccountId"];
                            }
                            a = null;
                        }
                        break;
                    }
                case 10:
                    {
                        // No filter is built here: myWhereSTR holds whatever
                        // FromSarfaslButtonClick or other code last put in it. The title is cut
                        // like the From label, so the To label must not be empty.
                        DynamicSearchList n = new DynamicSearchList(labelControl_ToSarfasl.Text.Substring(0, (labelControl_ToSarfasl.Text.Length - 1)), myWhereSTR, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
                        if (n.ShowDialog() == DialogResult.OK && n._ret > 0)
                        {
                            lookUpEdit_ToSarfasl.EditValue = n._ret;
                        }
                        break;
                    }
                // The same customer flow as the From side. Here the picked id is only applied when
                // myCustomerData is not null, and cancelling falls back to the first active
                // customer.
                case 12:
                    {
                        CustomersList n = new CustomersList(true, false);
                        if (n.ShowDialog() == DialogResult.OK)
                        {
                            List<CustomerSimpleDTO> a = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");
                            lookUpEdit_ToSarfasl.Properties.DataSource = a;
                            lookUpEdit_ToSarfasl.Properties.DisplayMember = "CustomerName";
                            lookUpEdit_ToSarfasl.Properties.ValueMember = "CustomerId";
                            if (n.myCustomerData != null)
                            {
                                lookUpEdit_ToSarfasl.EditValue = n.myCustomerData.CustomerId;
                            }
                        }
                        else
                        {
                            List<CustomerSimpleDTO> a = m_CustomerDA.FindAllCustomerByDapper(" where (IsActive=1)");
                            lookUpEdit_ToSarfasl.Properties.DataSource = a;
                            lookUpEdit_ToSarfasl.Properties.DisplayMember = "CustomerName";
                            lookUpEdit_ToSarfasl.Properties.ValueMember = "CustomerId";
                            if (a.Count > 0)
                            {
                                lookUpEdit_ToSarfasl.EditValue = a[0].CustomerId;
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Ties the Vaseteh lookup and code box to the checkbox: checking enables them and loads
        /// choices, while unchecking disables them and clears the list, the value and the code.
        /// </summary>
        private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Vaseteh.Enabled = checkEdit_Vaseteh.Checked;
            textEdit_VasetehCode.Enabled = checkEdit_Vaseteh.Checked;
            if (checkEdit_Vaseteh.Checked == true)
            {
                // Only customers flagged Vaseteh=1 and active are offered.
                List<CustomerSimpleDTO> my = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
                lookUpEdit_Vaseteh.Properties.DataSource = my;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                // With an empty list EditValue is not reset, so a value left from earlier still
                // drives the code box below.
                if (my.Count > 0)
                {
                    lookUpEdit_Vaseteh.EditValue = my[0].CustomerId;
                }
                if (lookUpEdit_Vaseteh.EditValue != null)
                {
                    CustomerData my1 = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                    // GetByIdByDapper returns null for a deleted customer (see the check in
                    // textEdit_CustomerCode_KeyDown). The code box is then cleared.
                    textEdit_VasetehCode.Text = my1 != null ? my1.CustomerCode : "";
                    textEdit_VasetehCode.Select();
                }
                else
                {
                    textEdit_VasetehCode.Text = "";
                }
            }
            else
            {
                // The data source and value are cleared together, so the lookup keeps no id that
                // is missing from its list.
                lookUpEdit_Vaseteh.Properties.DataSource = null;
                lookUpEdit_Vaseteh.EditValue = null;
                textEdit_VasetehCode.Text = "";
            }
        }
        
        /// <summary>
        /// Selects a Vaseteh by exact code on Enter. On any failure, the code box is reset to the
        /// code of the current selection, so it never shows a code that differs from the lookup.
        /// </summary>
        private void textEdit_VasetehCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textEdit_VasetehCode.Text.Trim() == "")
                {
                    return;
                }
                // The query adds Vaseteh=1 to the code match, so a plain customer's code counts as
                // not found; quotes are doubled as in the customer code box.
                IList<CustomerDTO> my = m_CustomerDA.FindDTO(" Where (Vaseteh=1) AND (CustomerCode='" + textEdit_VasetehCode.Text.Trim().Replace("'", "''") + "')");
                if (my.Count == 0)
                {
                    // The text is restored before the warning, so the message box appears over the
                    // previous valid code.
                    if (lookUpEdit_Vaseteh.EditValue != null)
                    {
                        CustomerData my1 = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                        textEdit_VasetehCode.Text = my1 != null ? my1.CustomerCode : "";
                    }
                    else
                    {
                        textEdit_VasetehCode.Text = "";
                    }
                    XtraMessageBox.Show("کاربر گرامی : \n\nواسطه ای با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The match is read again by id; a null result means the record has gone, and
                    // the box is restored just as in the not-found case.
                    CustomerData my1 = m_CustomerDA.GetByIdByDapper(System.Convert.ToInt32(my[0].CustomerId));
                    if (my1 == null)
                    {
                        XtraMessageBox.Show(this, "واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        if (lookUpEdit_Vaseteh.EditValue != null)
                        {
                            CustomerData m1 = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                            textEdit_VasetehCode.Text = m1 != null ? m1.CustomerCode : "";
                        }
                        else
                        {
                            textEdit_VasetehCode.Text = "";
                        }
                        return;
                    }
                    // Only the lookup is set here; the code box keeps the typed text.
                    lookUpEdit_Vaseteh.EditValue = my1.CustomerId;
                }
            }
        }
        
        /// <summary>
        /// Keeps the code box in step with the lookup by reading the selected customer again by id
        /// and showing its stored code, or an empty box when no customer is selected.
        /// </summary>
        private void lookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.EditValue != null)
            {
                // EditValue holds the CustomerId value member, so it must convert to Int32; a
                // missing record clears the box.
                CustomerData my = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                textEdit_VasetehCode.Text = my != null ? my.CustomerCode : "";
                textEdit_VasetehCode.Select();
            }
            else
            {
                textEdit_VasetehCode.Text = "";
            }
        }
    }
}
