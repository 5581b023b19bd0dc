/*
 * Event handlers that save security options as soon as their controls change. The two global
 * settings go through m_SoftwareSettingDA, and the server-to-server check goes through
 * m_MyPcDefaultDA under this machine's name. Dispose frees the designer components before the base
 * class.
 */
using Welvevik.MODEL.DA;
using System;
using System.ComponentModel;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Security_UserControl : myBaseUserControl
    {
        private void checkEdit_AllowSabt104_402_WithoutCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The _firstRun check keeps the warning from showing while saved values are loaded.
            // The setting is still saved in every case, including when unchecked.
            if(_firstRun == false && checkEdit_AllowSabt104_402_WithoutCheck.Checked)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی :\n\nبا انتخاب این گزینه ، گزارشات حسابداری دچار اختلال میگردد", "هشدار ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            m_SoftwareSettingDA.UpdateBool("AllowSabt104_402_WithoutCheck", checkEdit_AllowSabt104_402_WithoutCheck.Checked);
        }

        private void checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik_QueryCloseUp(object sender, CancelEventArgs e)
        {
           
        }

        private void checkEdit_VerifyServerToServerStatus_CheckedChanged(object sender, EventArgs e)
        {
            // The key is the host name trimmed and lower-cased, so "PC-01 " and "pc-01" share one
            // row.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "VerifyServerToServerStatus", checkEdit_VerifyServerToServerStatus.Checked);
        }

        private void textEdit_IpPanelAPIKey_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, and every change of
            // the value is saved.
            m_SoftwareSettingDA.UpdateString("IpPanelAPIKey", Convert.ToString(textEdit_IpPanelAPIKey.EditValue));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
