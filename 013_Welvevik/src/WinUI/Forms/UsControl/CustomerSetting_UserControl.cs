/*
 * Shows customer-related global settings and saves each change as soon as it is made. On Load,
 * values are read by name through SoftwareSettingDA into a CustomerSettingFormDATA object and then
 * copied into the editors. Each editor's change handler copies its value back into that object and
 * writes it to the store under the same setting name. Since InitializeComponent wires the handlers
 * before Load runs, assigning editor values during Load can itself fire handlers and write
 * settings. The accounting-code check box controls whether the two radio groups are enabled and
 * whether the related check box is shown.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class CustomerSetting_UserControl:myBaseUserControl
    {
        private SoftwareSettingDA m_SoftwareSettingDA;


        public CustomerSetting_UserControl()
        {
            InitializeComponent();
            // Both objects must exist before any change handler runs, because every handler
            // dereferences them.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            CustomerSettingForm_Data = new CustomerSettingFormDATA();
        }


        #region Load Data
        /// <summary>
        /// Holds the current value of each setting on this control and is updated by every handler
        /// before it writes to the store.
        /// </summary>
        public CustomerSettingFormDATA CustomerSettingForm_Data;
        private void CustomerSetting_UserControl_Load(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.DefaultNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultNameTitle");
            CustomerSettingForm_Data.DefaultLastNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultLastNameTitle");
            CustomerSettingForm_Data.UseBedBesForCustomer = m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer");
            CustomerSettingForm_Data.UseMoeinTafziliBed = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed");
            CustomerSettingForm_Data.UseMoeinTafziliBes = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes");
            CustomerSettingForm_Data.TippeGhaymat = m_SoftwareSettingDA.GetBoolByName("TippeGhaymat");
            CustomerSettingForm_Data.WarningEtebar = m_SoftwareSettingDA.GetBoolByName("WarningEtebar");
            CustomerSettingForm_Data.NotCheckedBedBesInDefineCustomer = m_SoftwareSettingDA.GetBoolByName("NotCheckedBedBesInDefineCustomer");
           

            // Assigning Checked fires checkEdit_UseBedBesForCustomer_CheckedChanged whenever the
            // value differs from the editor's current state, so this line can also save the
            // setting and apply the enable and visibility rules.
            checkEdit_UseBedBesForCustomer.Checked = CustomerSettingForm_Data.UseBedBesForCustomer;
            groupControl_Bedehkaran.Enabled = checkEdit_UseBedBesForCustomer.Checked;
            groupControl_Bestankaran.Enabled = checkEdit_UseBedBesForCustomer.Checked;
            // A stored 0 selects the first option and any other value, such as 2 or -1, selects
            // the second; once the selection changes, the handler saves the index, so the stored
            // value becomes 0 or 1.
            if (CustomerSettingForm_Data.UseMoeinTafziliBed == 0)
            {
                radioGroup_Bedehkaran.SelectedIndex = 0;
            }
            else
            {
                radioGroup_Bedehkaran.SelectedIndex = 1;
            }
            if (CustomerSettingForm_Data.UseMoeinTafziliBes == 0)
            {
                radioGroup_Bestankaran.SelectedIndex = 0;
            }
            else
            {
                radioGroup_Bestankaran.SelectedIndex = 1;
            }
            checkEdit_TippeGhaymat.Checked = CustomerSettingForm_Data.TippeGhaymat;
            checkEdit_WarningEtebar.Checked = CustomerSettingForm_Data.WarningEtebar;
            CustomerSettingForm_Data.Entered = true;
            
            textEdit_DefaultNameTitle.Text = CustomerSettingForm_Data.DefaultNameTitle;
            textEdit_DefaultLastNameTitle.Text = CustomerSettingForm_Data.DefaultLastNameTitle;
            checkEdit_NotCheckedBedBesInDefineCustomer.Checked = CustomerSettingForm_Data.NotCheckedBedBesInDefineCustomer;
            // The saved flag is overridden when accounting codes are off. Setting Checked to false
            // fires its handler, which also writes false back to the store.
            if (CustomerSettingForm_Data.UseBedBesForCustomer == false)
            {
                checkEdit_NotCheckedBedBesInDefineCustomer.Checked = false;
            }
            // The box is shown only while accounting codes are allowed, matching the rule in
            // checkEdit_UseBedBesForCustomer_CheckedChanged.
            checkEdit_NotCheckedBedBesInDefineCustomer.Visible = checkEdit_UseBedBesForCustomer.Checked;
            CustomerSettingForm_Data.Entered = true;

            var TAG = HomePageForm.TAG_CODE;
            // For these six HomePageForm.TAG_CODE values the first-name and last-name title group
            // is hidden; any other code leaves it visible.
            switch (TAG)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    groupControl_ChangeTitleOfFirstNameLastName.Visible = false;
                    break;

                default:
                   
                    break;
            }
        }

        #endregion
        #region Events

        

        /// <summary>
        /// Saves the flag, then enables or disables both radio groups to match it. Unchecking it
        /// also clears and hides the dependent box, so that box is never left checked while hidden.
        /// </summary>
        private void checkEdit_UseBedBesForCustomer_CheckedChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.UseBedBesForCustomer = checkEdit_UseBedBesForCustomer.Checked;
            m_SoftwareSettingDA.UpdateBool("UseBedBesForCustomer", CustomerSettingForm_Data.UseBedBesForCustomer);
            groupControl_Bedehkaran.Enabled = checkEdit_UseBedBesForCustomer.Checked;
            groupControl_Bestankaran.Enabled = checkEdit_UseBedBesForCustomer.Checked;
            if (CustomerSettingForm_Data.UseBedBesForCustomer == false)
            {
                checkEdit_NotCheckedBedBesInDefineCustomer.Checked = false;
                
            }
            checkEdit_NotCheckedBedBesInDefineCustomer.Visible = checkEdit_UseBedBesForCustomer.Checked;
        }


        private void radioGroup_Bedehkaran_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected index is stored directly: 0 for the first option, 1 for the second.
            CustomerSettingForm_Data.UseMoeinTafziliBed = radioGroup_Bedehkaran.SelectedIndex;
            m_SoftwareSettingDA.UpdateId("UseMoeinTafziliBed", CustomerSettingForm_Data.UseMoeinTafziliBed);
        }

        private void radioGroup_Bestankaran_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.UseMoeinTafziliBes = radioGroup_Bestankaran.SelectedIndex;
            m_SoftwareSettingDA.UpdateId("UseMoeinTafziliBes", CustomerSettingForm_Data.UseMoeinTafziliBes);
        }

       

        private void checkEdit_TippeGhaymat_CheckedChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.TippeGhaymat = checkEdit_TippeGhaymat.Checked;
            m_SoftwareSettingDA.UpdateBool("TippeGhaymat", CustomerSettingForm_Data.TippeGhaymat);
        }

        private void checkEdit_WarningEtebar_CheckedChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.WarningEtebar = checkEdit_WarningEtebar.Checked;
            m_SoftwareSettingDA.UpdateBool("WarningEtebar", CustomerSettingForm_Data.WarningEtebar);
        }

        private void checkEdit_NotCheckedBedBesInDefineCustomer_CheckedChanged(object sender, System.EventArgs e)
        {
            // Also runs when the accounting-code handler or Load clears this box, so those paths
            // save false as well.
            CustomerSettingForm_Data.NotCheckedBedBesInDefineCustomer = checkEdit_NotCheckedBedBesInDefineCustomer.Checked;
            m_SoftwareSettingDA.UpdateBool("NotCheckedBedBesInDefineCustomer", CustomerSettingForm_Data.NotCheckedBedBesInDefineCustomer);

        }


        /// <summary>
        /// Runs on every text change, so each keystroke writes the whole current text; the designer
        /// caps the text at 30 characters.
        /// </summary>
        private void textEdit_DefaultNameTitle_TextChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.DefaultNameTitle = textEdit_DefaultNameTitle.Text;
            m_SoftwareSettingDA.UpdateString("DefaultNameTitle", CustomerSettingForm_Data.DefaultNameTitle);
        }

        private void textEdit_DefaultLastNameTitle_TextChanged(object sender, System.EventArgs e)
        {
            CustomerSettingForm_Data.DefaultLastNameTitle = textEdit_DefaultLastNameTitle.Text;
            m_SoftwareSettingDA.UpdateString("DefaultLastNameTitle", CustomerSettingForm_Data.DefaultLastNameTitle);
        }

        #endregion
    }
}
