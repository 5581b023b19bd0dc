using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The lock screen of the main window: it closes on the current user's password, or on exit, which sets
    /// _Exit for the main window and forceclose for the open forms, which then close without their questions.
    /// </summary>
    public class myLockForm : MySimpleBaseFixedForm
    {
        public static bool forceclose;
        public bool _Exit;
        private bool _Unlocked;

        private IContainer components;
        private TextEdit textEdit_Password;
        private LabelControl labelControl_Lock;
        private LabelControl labelControl_Password;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public myLockForm()
        {
            InitializeComponent();
            Text = "قفل نرم افزار";
            labelControl_Lock.Text = "نرم افزار توسط کاربر " + HomePageForm.CurrentUser_Data.UserName + " قفل شده است";
            textEdit_Password.Select();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if ((HomePageForm.CurrentUser_Data.UserPassword ?? "") == Convert.ToString(textEdit_Password.EditValue))
            {
                _Unlocked = true;
                return;
            }
            dxErrorProvider1.SetError(textEdit_Password, "کلمه عبور صحیح نمی باشد");
            textEdit_Password.EditValue = "";
        }

        protected override void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, "آیا از خروج از نرم افزار مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                _Exit = true;
                forceclose = true;
            }
        }

        private void myLockForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // the lock is left only by the password or by leaving the program
            e.Cancel = !_Unlocked && !_Exit;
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
            textEdit_Password = new TextEdit();
            labelControl_Lock = new LabelControl();
            labelControl_Password = new LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            SuspendLayout();
            labelControl_Lock.Location = new System.Drawing.Point(20, 20);
            labelControl_Lock.Name = "labelControl_Lock";
            labelControl_Lock.Size = new System.Drawing.Size(360, 20);
            textEdit_Password.Location = new System.Drawing.Point(20, 56);
            textEdit_Password.Name = "textEdit_Password";
            textEdit_Password.Properties.MaxLength = 50;
            textEdit_Password.Properties.PasswordChar = '*';
            textEdit_Password.Size = new System.Drawing.Size(220, 24);
            textEdit_Password.TabIndex = 0;
            labelControl_Password.Location = new System.Drawing.Point(260, 60);
            labelControl_Password.Name = "labelControl_Password";
            labelControl_Password.Text = "کلمه عبور :";
            dxErrorProvider1.ContainerControl = this;
            simpleButton_Taeed.Text = "باز کردن قفل";
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            simpleButton_Enseraf.Text = "خروج از نرم افزار";
            simpleButton_Enseraf.Click += new EventHandler(simpleButton_Enseraf_Click);
            AcceptButton = simpleButton_Taeed;
            ClientSize = new System.Drawing.Size(400, 160);
            ControlBox = false;
            Controls.Add(labelControl_Lock);
            Controls.Add(textEdit_Password);
            Controls.Add(labelControl_Password);
            Name = "myLockForm";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            FormClosing += new FormClosingEventHandler(myLockForm_FormClosing);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
