/*
 * Lets the user create or edit an expense-center record. The parameterless constructor starts a
 * new ExpenseCenterDATA and preselects the first customer; the other constructor loads an existing
 * record's name and customer. Both fill the customer lookup from CustomerDA, binding it to
 * CustomerName for display and CustomerId for the value. The Taeed click handler validates the
 * input, marks errors on dxErrorProvider1 and writes the values into ExpenceCenter_Data.
 * FormClosing reads the _Error flag set there to decide whether the form may close.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms
{
    public partial class ExpenseCenterForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Holds the record being edited; the Taeed click writes the name, LastDate and CustomerId
        /// into it.
        /// </summary>
        public ExpenseCenterDATA ExpenceCenter_Data;
        ExpenseCenterDA m_ExpenseCenterDA;
        CustomerDA m_CustomerDA;

        /// <summary>
        /// Set by the Taeed click when validation fails, read once by FormClosing and then cleared
        /// there.
        /// </summary>
        bool _Error;
        public ExpenseCenterForm()
        {
            InitializeComponent();
            this.Text = "معرفی مرکز هزینه";
            ExpenceCenter_Data = new ExpenseCenterDATA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_CustomerDA = new CustomerDA();
            List<CustomerSimpleDTO> CustomerList = m_CustomerDA.FindAllCustomerByDapper("");
            // With CustomerId as ValueMember, EditValue holds the selected customer's id rather
            // than the whole row.
            lookUpEdit_Customer.Properties.DataSource = CustomerList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName"; ;
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // Without customers EditValue stays null, which the Taeed check then reports.
            if (CustomerList.Count > 0)
            {
                lookUpEdit_Customer.EditValue = CustomerList[0].CustomerId;
            }

        }

        public ExpenseCenterForm(ExpenseCenterDATA Expensecenter)
        {
            InitializeComponent();
            this.Text = "اصلاح مرکز هزینه";
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_CustomerDA = new CustomerDA();
            ExpenceCenter_Data = Expensecenter;
            textEdit_ExpenseCenterName.Text = ExpenceCenter_Data.ExpenseCenterName;
            List<CustomerSimpleDTO> CustomerList = m_CustomerDA.FindAllCustomerByDapper("");
            lookUpEdit_Customer.Properties.DataSource = CustomerList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = Expensecenter.CustomerId;
        }

        private void ExpenseCenterForm_Load(object sender, EventArgs e)
        {

        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            // Trim makes a whitespace-only name count as empty, and both checks always run, so
            // both fields can be flagged at once.
            if (textEdit_ExpenseCenterName.Text.Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_ExpenseCenterName, "لطفا نامی وارد نمائید");
            }
            if (lookUpEdit_Customer.EditValue == null)
            {
                _Error = true;
                dxErrorProvider1.SetError(lookUpEdit_Customer, "هیچ طرف حسابی تعریف نشده است");
            }
            ExpenceCenter_Data.ExpenseCenterName = textEdit_ExpenseCenterName.Text.Trim();
            ExpenceCenter_Data.LastDate = DateTime.Now;
            // Convert.ToInt32 turns a null EditValue into 0.
            ExpenceCenter_Data.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any leftover flag so this close is not blocked.
            _Error = false;
        }

        private void ExpenseCenterForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Keeps the form open after a failed check; clearing the flag lets the next close
            // through unless Taeed sets it again.
            e.Cancel = _Error;
            _Error = false;
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // The columns are rebuilt from DataSource each time the popup opens, so hiding the
                // id column and setting the caption must be repeated on every open.
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                lookUpEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }

        }
    }
}
