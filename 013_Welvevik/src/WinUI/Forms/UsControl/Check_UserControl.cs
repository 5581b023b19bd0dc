/*
 * Shows six boolean check-form settings as check boxes. On load, each one is read by name through
 * SoftwareSettingDA, and each box's CheckedChanged handler writes its new state back under the
 * same name straight away, with no separate save step. The name strings in Load and in the
 * handlers must match exactly, or a box will show one setting and change another.
 */
using Welvevik.MODEL.DA;
using System;
using System.Windows.Forms;
using System.Management;
using System.Timers;
namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Check_UserControl : myBaseUserControl
    {
        /// <summary>
        /// Used by Load and every handler. It is created in the constructor, so it exists before
        /// Load or any handler can run.
        /// </summary>
        Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;

        public Check_UserControl()
        {

            InitializeComponent();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();

        }

        private void Check_UserControl_Load(object sender, EventArgs e)
        {
            // Assigning Checked below raises CheckedChanged when the stored value differs from the
            // box's current state, so that box's handler writes the just-read value back once.
            bool AddCheckIn = m_SoftwareSettingDA.GetBoolByName("AddCheckIn");
            checkEdit_AddCheckIn.Checked = AddCheckIn;


            bool AutoAddCheckBackNumer = m_SoftwareSettingDA.GetBoolByName("AutoAddCheckBackNumer");
            checkEdit_AutoAddCheckBackNumer.Checked = AutoAddCheckBackNumer;

            bool AddCheckOut = m_SoftwareSettingDA.GetBoolByName("AddCheckOut");
            checkEdit_AddCheckOut.Checked = AddCheckOut;


            bool AutoIncSarresidDate = m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate");
            checkEdit_AutoIncSarresidDate.Checked = AutoIncSarresidDate;


            bool ForceEnterSahebCheckName = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckName");
            checkEdit_ForceEnterSahebCheckName.Checked = ForceEnterSahebCheckName;


            bool ForceEnterSahebCheckMobile = m_SoftwareSettingDA.GetBoolByName("ForceEnterSahebCheckMobile");
            checkEdit_ForceEnterSahebCheckMobile.Checked = ForceEnterSahebCheckMobile;
        }

     

        /// <summary>
        /// Runs on every toggle, by the user or from code; each change is one UpdateBool call.
        /// </summary>
        private void checkEdit_AddCheckIn_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("AddCheckIn", checkEdit_AddCheckIn.Checked);
        }

        private void checkEdit_AddCheckOut_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("AddCheckOut", checkEdit_AddCheckOut.Checked);
        }

        private void checkEdit_AutoIncSarresidDate_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("AutoIncSarresidDate", checkEdit_AutoIncSarresidDate.Checked);
        }




        private void checkEdit_AutoAddCheckBackNumer_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("AutoAddCheckBackNumer", checkEdit_AutoAddCheckBackNumer.Checked);
        }

        private void checkEdit_ForceEnterSahebCheckName_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("ForceEnterSahebCheckName", checkEdit_ForceEnterSahebCheckName.Checked);

        }

        private void checkEdit_ForceEnterSahebCheckMobile_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("ForceEnterSahebCheckMobile", checkEdit_ForceEnterSahebCheckMobile.Checked);
        }
    }
}
