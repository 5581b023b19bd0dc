using System;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Shows the text of the SMS about to be sent so the user can edit it; FinalSmsBody holds the
    /// text once the dialog answers OK, and Cancel sends nothing.
    /// </summary>
    public class SmsPooyaBodyConfirmationForm : MySimpleBaseFixedForm
    {
        public string FinalSmsBody;

        private DevExpress.XtraEditors.MemoEdit memoEdit_SmsBody;

        public SmsPooyaBodyConfirmationForm(string smsBody)
        {
            memoEdit_SmsBody = new DevExpress.XtraEditors.MemoEdit();
            SuspendLayout();
            memoEdit_SmsBody.Dock = DockStyle.Fill;
            memoEdit_SmsBody.Name = "memoEdit_SmsBody";
            memoEdit_SmsBody.EditValue = smsBody;
            Controls.Add(memoEdit_SmsBody);
            memoEdit_SmsBody.BringToFront();
            ClientSize = new Size(420, 300);
            Name = "SmsPooyaBodyConfirmationForm";
            Text = "متن پیامک";
            CancelButton = simpleButton_Enseraf;
            FinalSmsBody = smsBody;
            simpleButton_Taeed.Click += (s, e) => FinalSmsBody = Convert.ToString(memoEdit_SmsBody.EditValue);
            Load += (s, e) => { if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true; };
            ResumeLayout(false);
        }
    }
}
