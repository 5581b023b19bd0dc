/*
 * Loads two global boolean settings by name into ResidForm_Data and shows them in the check boxes
 * on Load, then sets Entered; each later toggle writes its new value to both the data object and
 * the setting store.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Resid_UserControl : myBaseUserControl
    {
        /// <summary>
        /// Public so a caller can read the current values; Entered becomes true only after Load has
        /// filled it.
        /// </summary>
        public ResidFormDATA ResidForm_Data;
        private SoftwareSettingDA m_SoftwareSettingDA;
        
        public Resid_UserControl()
        {
            InitializeComponent();
            ResidForm_Data = new  ResidFormDATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
        }

        private void Resid_UserControl_Load(object sender, EventArgs e)
        {
            ResidForm_Data.ShowMandehInResid = m_SoftwareSettingDA.GetBoolByName("ShowMandehInResid");
            ResidForm_Data.InsertMySpecInMali = m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali");

            // Setting Checked can raise the CheckedChanged handlers, which write the just-read
            // value back to the store unchanged.
            checkEdit_ShowMandehInResid.Checked = ResidForm_Data.ShowMandehInResid;
            checkEdit_InsertMySpecInMali.Checked = ResidForm_Data.InsertMySpecInMali;

            ResidForm_Data.Entered = true;
        }

        private void checkEdit_ShowMandehInResid_CheckedChanged(object sender, EventArgs e)
        {
            ResidForm_Data.ShowMandehInResid = checkEdit_ShowMandehInResid.Checked;
            m_SoftwareSettingDA.UpdateBool("ShowMandehInResid", ResidForm_Data.ShowMandehInResid);
        }

        private void checkEdit_InsertMySpecInMali_CheckedChanged(object sender, EventArgs e)
        {
            ResidForm_Data.InsertMySpecInMali = checkEdit_InsertMySpecInMali.Checked;
            m_SoftwareSettingDA.UpdateBool("InsertMySpecInMali", ResidForm_Data.InsertMySpecInMali);
        }

    }
}
