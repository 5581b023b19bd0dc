/*
 * Lets the user confirm an invoice number, date and comment, and optionally choose a vaseteh with
 * a porsant amount, for the InvoiceData passed to the constructor. The constructor loads that
 * invoice's customer, proposes the next number for its type and hides the vaseteh controls until
 * checkEdit_Vaseteh is ticked. The combo, the code box and the list dialog all end by setting
 * lookUpEdit_Vaseteh.EditValue, and its change handler then fills the code box.
 * simpleButton_Taeed_Click writes the confirmed values into myInvoiceData or sets _Error, and
 * FormClosing cancels the close whenever _Error is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors.Controls;

namespace Welvevik.WinUI.Forms
{
    public partial class PreInvoiceItemTasviyehForm : MySimpleBaseFixedForm
    {
        #region =========================  VariableBlock  ===============

        /// <summary>
        /// Data-access objects created once in the constructor and used by every handler below for
        /// customer lookups, invoice numbering and date and time conversion.
        /// </summary>
        private CustomerDA m_CustomerDA;
        private CommonDA m_CommonDA;
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Holds the object passed to the constructor; simpleButton_Taeed_Click writes the
        /// confirmed number, date, user, comment and vaseteh row into it.
        /// </summary>
        public InvoiceData myInvoiceData;
        #endregion

        #region =========================  ConstructorBlock  ============
        /// <summary>
        /// Set by a failed confirm or by a vaseteh lookup that finds no customer; FormClosing
        /// cancels the close while it is true and then clears it.
        /// </summary>
        private bool _Error = false;
        public PreInvoiceItemTasviyehForm(InvoiceData _InvoiceData)
        {
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();

            myInvoiceData = _InvoiceData;
            // Loaded here because the name box, and the default choice in
            // checkEdit_Vaseteh_CheckedChanged via VasetehCode, both read theCustomer.
            myInvoiceData.theCustomer = m_CustomerDA.GetByIdByDapper(_InvoiceData.CustomerId);
            // Type 'F' gets the sales title; every other type gets the purchase title.
            if (myInvoiceData.InvoiceType=='F')
            {
                this.Text = "دریافت شماره فاکتور فروش";
            }
            else
            {
                this.Text = "دریافت شماره فاکتور خرید";
            }
            textEdit_CustomerName.Text = myInvoiceData.theCustomer.FirstName + " " + myInvoiceData.theCustomer.LastName;
            // Only a proposal from MaxInvoiceNumber for this invoice type; the user can overwrite
            // it before confirming.
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(myInvoiceData.InvoiceType);
            dateEdit_InvoiceDate.EditValue = myInvoiceData.InvoiceDate;
            // All seven vaseteh and porsant controls start hidden and are shown together by
            // checkEdit_Vaseteh_CheckedChanged.
            lookUpEdit_Vaseteh.Visible = false;
            textEdit_Porsant.Visible = false;
            labelControl_VasetehCode.Visible = false;
            textEdit_VasetehCode.Visible = false;
            simpleButton_Vaseteh.Visible = false;
            labelControl_Porsant.Visible = false;
            simpleButton_VasetehCode.Visible = false;
        }
        #endregion

        #region =========================  EventBlock  ==================

        
        private void PreInvoiceItemTasviyehForm_Load(object sender, EventArgs e)
        {
            // A match at index 0 does not count: if _Kit starts with "TopMost", IndexOf returns 0
            // and the form is not made top-most.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        

        private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Vaseteh.Visible = checkEdit_Vaseteh.Checked;
            simpleButton_Vaseteh.Visible = checkEdit_Vaseteh.Checked;
            labelControl_VasetehCode.Visible = checkEdit_Vaseteh.Checked;
            textEdit_VasetehCode.Visible = checkEdit_Vaseteh.Checked;
            simpleButton_VasetehCode.Visible = checkEdit_Vaseteh.Checked;

            labelControl_Porsant.Visible = checkEdit_Vaseteh.Checked;
            textEdit_Porsant.Visible = checkEdit_Vaseteh.Checked;

            // The list is reloaded on every tick. Unticking only hides the controls and leaves the
            // current selection in place.
            if (checkEdit_Vaseteh.Checked == true)
            {
                List<MODEL.DapperDTO.CustomerSimpleDTO> _Data;
                _Data = m_CustomerDA.FindAllCustomerByDapper(" Where ( Vaseteh=1 )  AND (IsActive=1)");
                lookUpEdit_Vaseteh.Properties.DataSource = _Data;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                if (_Data.Count > 0)
                {
                    // VasetehCode is used as a CustomerId here. A positive value preselects that
                    // vaseteh; zero or less falls back to the first active vaseteh in the list.
                    if (myInvoiceData.theCustomer.VasetehCode > 0)
                    {
                        lookUpEdit_Vaseteh.EditValue = myInvoiceData.theCustomer.VasetehCode;
                    }
                    else
                    {
                        lookUpEdit_Vaseteh.EditValue = _Data[0].CustomerId;
                    }
                }
                else
                {
                    // With no active vaseteh the DataSource is cleared, so
                    // lookUpEdit_Vaseteh_QueryPopUp skips its column setup.
                    lookUpEdit_Vaseteh.Properties.DataSource = null;
                }
            }
        }

        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, CancelEventArgs e)
        {
            var pLookUpEdit = sender as LookUpEdit;
            if (pLookUpEdit != null && pLookUpEdit.Properties.DataSource != null)
            {
                // Columns are rebuilt from the data source on each popup, so the CustomerId and
                // CustomerName names must match the DTO properties bound above.
                pLookUpEdit.Properties.PopulateColumns();
                pLookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                pLookUpEdit.Properties.Columns["CustomerName"].Caption = "نام واسطه";
            }
        }

        private void lookUpEdit_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Both buttons open the same list dialog and differ only in the first argument; nothing
        /// happens while the combo is disabled.
        /// </summary>
        private void simpleButton_Vaseteh_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.Enabled)
            {
                VasetehButtonClick("FullName",  "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
            }
        }

        private void simpleButton_VasetehCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.Enabled)
            {
                VasetehButtonClick("CustomerCode",  "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
            }
        }

        private void VasetehButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            // After the dialog the combo is reloaded with the same criteria. OK with a chosen id
            // above 0 selects that id; OK without one clears the selection. Cancel selects the
            // first row, or clears the selection when no rows are found.
            var posForm1 = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            List<MODEL.DapperDTO.CustomerSimpleDTO> _Data;

            if (posForm1.ShowDialog() == DialogResult.OK)
            {

                _Data = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Vaseteh.Properties.DataSource = _Data;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                if ((_Data.Count > 0) && (posForm1.myCustomerData.CustomerId > 0))
                {
                    lookUpEdit_Vaseteh.EditValue = posForm1.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Vaseteh.EditValue = null;
                }
            }
            else
            {
                _Data = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Vaseteh.Properties.DataSource = _Data;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                if (_Data.Count > 0)
                {
                    lookUpEdit_Vaseteh.EditValue = _Data[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Vaseteh.EditValue = null;
                }
            }
        }

        private void textEdit_VasetehCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the lookup, and a blank code is ignored. Single quotes are
            // doubled before the code is joined into the Where text, so a code like O'K becomes
            // O''K.
            if (e.KeyCode == Keys.Return)
            {
                if (textEdit_VasetehCode.Text.Trim() == "")
                {
                    return;
                }
                IList<MODEL.DTO.CustomerDTO> posDtoForUies = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(textEdit_VasetehCode.EditValue).Replace("'", "''") + "' AND (Vaseteh=1)");
                if (posDtoForUies.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nواسطه با این کد یافت نشد", @" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The customer is reloaded by id so that a row deleted since the search is
                // reported. Setting EditValue then raises lookUpEdit_Vaseteh_EditValueChanged,
                // which writes the code back into this box.
                CustomerData CustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(posDtoForUies[0].CustomerId));
                if (CustomerData == null)
                {
                    // ReSharper disable once LocalizableElement
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                lookUpEdit_Vaseteh.EditValue = CustomerData.CustomerId;
            }
        }


        private void textEdit_Porsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, '.' and backspace (char 8). Any other key, including '-', is
            // dropped before the N0 mask sees it.
            if (e.KeyChar != '.' && !(char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }


        private void textEdit_InvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Arabic-Indic digits are entered as the matching Latin digits, so the number parses.
            if (char.IsDigit(e.KeyChar))
            {
                e.KeyChar = (char)('0' + (int)char.GetNumericValue(e.KeyChar));
            }
            else if (e.KeyChar != 8)
            {
                // Any other key except backspace is swallowed, so a minus sign or letter cannot be
                // typed into the number.
                e.Handled = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A zero, empty or unreadable number sets _Error, and FormClosing then keeps the dialog open with the error
            // mark shown.
            int invoiceNumber;
            if (!int.TryParse(Convert.ToString(textEdit_InvoiceNumber.EditValue), out invoiceNumber) || invoiceNumber == 0)
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_InvoiceNumber, "شماره فاکتور را بزرگتر از صفر وارد کنید ");
                return;
            }
            // The date is converted from the Shamsi text shown in the editor, not from EditValue.
            myInvoiceData.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
            myInvoiceData.InvoiceNumber = invoiceNumber;
            myInvoiceData.StatusId = 1;
            // The current user is taken from HomePageForm's static CurrentUser_Data, and the time
            // from CommonDA at the moment of confirming.
            myInvoiceData.UserId = HomePageForm.CurrentUser_Data.UserId;
            myInvoiceData.theUsers = HomePageForm.CurrentUser_Data;
            myInvoiceData.TimeUser = m_CommonDA.CurrentTimeLong();
            myInvoiceData.Description = textEdit_InvoiceComment.Text;
            // A vaseteh row is added only when the box is ticked and something is selected. If the
            // vaseteh is then not found, the number, date and comment above are already written
            // into myInvoiceData.
            if ((checkEdit_Vaseteh.Checked == true) && (lookUpEdit_Vaseteh.EditValue != null))
            {
                InvoiceVasetehDATA AddTo = new InvoiceVasetehDATA();
                AddTo.VasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                // The porsant starts as "0" from the designer, so an untouched box gives 0.
                AddTo.Value_Porsant = Convert.ToDecimal(textEdit_Porsant.EditValue);
                AddTo.Thevaseteh = m_CustomerDA.GetByIdByDapper(AddTo.VasetehId);
                if (AddTo.Thevaseteh == null)
                {
                    XtraMessageBox.Show(this, "واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    _Error = true;
                    return;
                }

                myInvoiceData.TheInvoiceVaseteh.Add(AddTo);
            }
        }

        private void PreInvoiceItemTasviyehForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the flag after use means the next close attempt succeeds unless another
            // failure sets it again.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Cancelling clears any error left by an earlier failed confirm, so the dialog can
            // close.
            _Error = false;
        }

        private void lookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.EditValue != null)
            {
                // The customer is loaded only to show its code; a missing row sets _Error, so the
                // next confirm or close is held back.
                CustomerData customer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                if (customer == null)
                {
                    XtraMessageBox.Show(this, "واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    _Error = true;
                    return;
                }
                textEdit_VasetehCode.EditValue = customer.CustomerCode;
                // Focus moves to the code box after a selection, whichever control made it.
                textEdit_VasetehCode.Select();
            }
            else
            {
                // A cleared selection also empties the code box.
                textEdit_VasetehCode.EditValue = "";
            }
        }
    }
    #endregion
}
