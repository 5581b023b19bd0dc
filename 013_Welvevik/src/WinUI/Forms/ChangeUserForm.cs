using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Changes the current user without leaving the program: another active user and his password.
    /// On OK, User_Data holds the user read from the Users table.
    /// </summary>
    public class ChangeUserForm : MySimpleBaseFixedForm
    {
        public UserDATA User_Data;
        private UserDA m_UserDA;
        private bool _Error;

        private IContainer components;
        private LookUpEdit lookUpEdit_User;
        private TextEdit textEdit_Password;
        private LabelControl labelControl_User;
        private LabelControl labelControl_Password;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public ChangeUserForm(int CurrentUserId)
        {
            InitializeComponent();
            Text = "تغییر کاربر جاری";
            m_UserDA = new UserDA();

            var users = m_UserDA.FindDTOByDapper(" WHERE (IsActive=1) ").Where(u => u.UserId != CurrentUserId).ToList();
            lookUpEdit_User.Properties.DataSource = users;
            lookUpEdit_User.Properties.DisplayMember = "UserName";
            lookUpEdit_User.Properties.ValueMember = "UserId";
            if (users.Count > 0)
                lookUpEdit_User.EditValue = users[0].UserId;
            textEdit_Password.Select();
        }

        private void ChangeUserForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (lookUpEdit_User.EditValue == null)
            {
                _Error = true;
                dxErrorProvider1.SetError(lookUpEdit_User, "لطفا کاربر را انتخاب نمایید");
                return;
            }

            UserDATA user = m_UserDA.GetById(Convert.ToInt32(lookUpEdit_User.EditValue));
            if (user == null || (user.UserPassword ?? "") != Convert.ToString(textEdit_Password.EditValue))
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Password, "کلمه عبور صحیح نمی باشد");
                return;
            }

            User_Data = user;
        }

        protected override void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void ChangeUserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        private void lookUpEdit_User_QueryPopUp(object sender, CancelEventArgs e)
        {
            lookUpEdit_User.Properties.PopulateColumns();
            lookUpEdit_User.Properties.Columns["UserId"].Visible = false;
            lookUpEdit_User.Properties.Columns["UserName"].Caption = "نام کاربر";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lookUpEdit_User = new LookUpEdit();
            textEdit_Password = new TextEdit();
            labelControl_User = new LabelControl();
            labelControl_Password = new LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            SuspendLayout();
            lookUpEdit_User.Location = new System.Drawing.Point(20, 20);
            lookUpEdit_User.Name = "lookUpEdit_User";
            lookUpEdit_User.Size = new System.Drawing.Size(220, 24);
            lookUpEdit_User.TabIndex = 0;
            lookUpEdit_User.QueryPopUp += new CancelEventHandler(lookUpEdit_User_QueryPopUp);
            labelControl_User.Location = new System.Drawing.Point(260, 24);
            labelControl_User.Name = "labelControl_User";
            labelControl_User.Text = "کاربر :";
            textEdit_Password.Location = new System.Drawing.Point(20, 56);
            textEdit_Password.Name = "textEdit_Password";
            textEdit_Password.Properties.MaxLength = 50;
            textEdit_Password.Properties.PasswordChar = '*';
            textEdit_Password.Size = new System.Drawing.Size(220, 24);
            textEdit_Password.TabIndex = 1;
            labelControl_Password.Location = new System.Drawing.Point(260, 60);
            labelControl_Password.Name = "labelControl_Password";
            labelControl_Password.Text = "کلمه عبور :";
            dxErrorProvider1.ContainerControl = this;
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            simpleButton_Enseraf.Click += new EventHandler(simpleButton_Enseraf_Click);
            AcceptButton = simpleButton_Taeed;
            ClientSize = new System.Drawing.Size(360, 160);
            Controls.Add(lookUpEdit_User);
            Controls.Add(labelControl_User);
            Controls.Add(textEdit_Password);
            Controls.Add(labelControl_Password);
            Name = "ChangeUserForm";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += new FormClosingEventHandler(ChangeUserForm_FormClosing);
            Load += new EventHandler(ChangeUserForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
