/*
 * Lets the user pick another active user for an invoice while showing the current one read-only.
 * The constructor fills the lookup with active users and preselects the logged-in user. Confirming
 * copies the chosen id into the public User_Id. The _Error flag links the buttons to FormClosing:
 * it is set only when confirm finds no selection, and it cancels that one close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors.Controls;

namespace Welvevik.WinUI.Forms
{
    public partial class ChangeUserOfInvoice : MySimpleBaseFixedForm
    {
        private UserDA m_UserDA;
        public int User_Id;
        private bool _Error;

        public ChangeUserOfInvoice(string CurrenUser)
        {
            InitializeComponent();
            m_UserDA = new UserDA();
            Text = "تغییر کاربر فاکتور";
            textEdit_CurrentUser.EditValue = CurrenUser;

            DataSet ds_User = new DataSet();
            ds_User = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");

            lookUpEdit_User.Properties.DataSource = ds_User.Tables["Users"];
            lookUpEdit_User.Properties.DisplayMember = "UserName";
            lookUpEdit_User.Properties.ValueMember = "UserId";

            // The logged-in user is preselected only when the query returned at least one row.
            if (ds_User.Tables["Users"].Rows.Count > 0)
            {
                lookUpEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserId;
            }

            ds_User = null;
        }

        private void ChangeUserOfInvoice_Load(object sender, EventArgs e)
        {
            // The check is greater than zero, so a match at position 0 does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (lookUpEdit_User.EditValue != null)
            {
                User_Id = Convert.ToInt32(lookUpEdit_User.EditValue);
                return;
            }
            // With no selection, User_Id keeps its earlier value and the next close is cancelled.
            _Error = true;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void ChangeUserOfInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            // Reset so only one close attempt is blocked.
            _Error = false;
        }

        private void lookUpEdit_User_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is LookUpEdit look)
            {
                // The columns are rebuilt from the data source on every popup, so the id column is
                // hidden again each time.
                look.Properties.PopulateColumns();
                look.Properties.Columns["UserId"].Visible = false;
                look.Properties.Columns["UserName"].Caption = "نام کاربر";
            }
        }
    }
}
