using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;

namespace Welvevik.WinUI.Forms.UsControl
{
    /// <summary>
    /// the SMS panel page of the software settings (SoftWareSettingForm shows it for the "SmsPanel" node); the form only
    /// makes it and places it in its right panel.
    /// </summary>
    public partial class SMSUserControl : myBaseUserControl
    {
        public SMSPanelDATA SMSPanel_Data;
        private SoftwareSettingDA m_SoftwareSettingDA;

        public SMSUserControl()
        {
            InitializeComponent();
            SMSPanel_Data = new SMSPanelDATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
        }

        private void SMSUserControl_Load(object sender, EventArgs e)
        {
            // the take-away invoices queue their SMS when this switch and SendSMS are both on
            SMSPanel_Data.InvoiceOuterSMS = m_SoftwareSettingDA.GetBoolByName("InvoiceOuterSMS");
            checkEdit_InvoiceOuterSMS.Checked = SMSPanel_Data.InvoiceOuterSMS;
            SMSPanel_Data.Entered = true;
        }

        private void checkEdit_InvoiceOuterSMS_CheckedChanged(object sender, EventArgs e)
        {
            SMSPanel_Data.InvoiceOuterSMS = checkEdit_InvoiceOuterSMS.Checked;
            m_SoftwareSettingDA.UpdateBool("InvoiceOuterSMS", SMSPanel_Data.InvoiceOuterSMS);
        }
    }
}
