using System;
using System.Drawing;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks for the row-deletion password (the SecurityForDelRow setting); _Ramz holds what was
    /// typed once the dialog answers OK, and the caller compares it with the stored one.
    /// </summary>
    public class SecurityForDelRowForm : MySimpleBaseFixedForm
    {
        public string _Ramz = "";

        private DevExpress.XtraEditors.TextEdit textEdit_Ramz;
        private DevExpress.XtraEditors.LabelControl labelControl_Ramz;

        public SecurityForDelRowForm()
        {
            textEdit_Ramz = new DevExpress.XtraEditors.TextEdit();
            labelControl_Ramz = new DevExpress.XtraEditors.LabelControl();
            SuspendLayout();
            textEdit_Ramz.Location = new Point(54, 34);
            textEdit_Ramz.Name = "textEdit_Ramz";
            textEdit_Ramz.Size = new Size(170, 20);
            textEdit_Ramz.Properties.PasswordChar = '*';
            labelControl_Ramz.Location = new Point(234, 37);
            labelControl_Ramz.Name = "labelControl_Ramz";
            labelControl_Ramz.Text = "رمز حذف سطر :";
            Controls.Add(textEdit_Ramz);
            Controls.Add(labelControl_Ramz);
            ClientSize = new Size(360, 140);
            Name = "SecurityForDelRowForm";
            Text = "رمز حذف سطر";
            AcceptButton = simpleButton_Taeed;
            CancelButton = simpleButton_Enseraf;
            simpleButton_Taeed.Click += (s, e) => _Ramz = Convert.ToString(textEdit_Ramz.EditValue);
            Load += (s, e) => { if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true; };
            ResumeLayout(false);
            textEdit_Ramz.Select();
        }
    }
}
