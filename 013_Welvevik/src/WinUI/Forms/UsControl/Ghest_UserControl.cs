/*
 * Binds three stored text settings to three text boxes in both directions. On load, each box is
 * filled from its setting by name and the values are copied into GhestUserConterl_Data. After
 * that, every text change is written to that object and saved straight back under the same setting
 * name, keystroke by keystroke.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Drawing.Printing;

namespace Welvevik.WinUI.Forms.UsControl {
    public partial class Ghest_UserControl : myBaseUserControl {
        /// <summary>
        /// Holds the current values of the three boxes so other code can read them without touching
        /// the controls.
        /// </summary>
        public GhestUserConterlDATA GhestUserConterl_Data;
        private SoftwareSettingDA m_SoftwareSettingDA;
        public Ghest_UserControl() {
            InitializeComponent();
            GhestUserConterl_Data = new GhestUserConterlDATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
        }
        #region + Ghest_UserControl_Load +
        private void Ghest_UserControl_Load(object sender, EventArgs e) {
            // Setting Text here can raise the TextChanged handlers below, which save the loaded
            // value back unchanged.
            this.textEdit_GhestNoteBookName.Text = m_SoftwareSettingDA.GetStringByName("GhestNoteBookName");
            this.textEdit_GhestComment1.Text = m_SoftwareSettingDA.GetStringByName("GhestComment1");
            this.textEdit_GhestComment2.Text = m_SoftwareSettingDA.GetStringByName("GhestComment2");
            GhestUserConterl_Data.GhestNoteBookName = this.textEdit_GhestNoteBookName.Text;
            GhestUserConterl_Data.GhestComment1 = this.textEdit_GhestComment1.Text;
            GhestUserConterl_Data.GhestComment2 = this.textEdit_GhestComment2.Text;
            // Entered turns true only after all three values have been loaded.
            GhestUserConterl_Data.Entered = true;
        }
        #endregion


        /// <summary>
        /// Each keystroke saves the whole current text, so an emptied box stores an empty string.
        /// </summary>
        private void textEdit_GhestNoteBookName_TextChanged(object sender, EventArgs e) {
            GhestUserConterl_Data.GhestNoteBookName = this.textEdit_GhestNoteBookName.Text;
            m_SoftwareSettingDA.UpdateString("GhestNoteBookName", GhestUserConterl_Data.GhestNoteBookName);

        }

        private void textEdit_GhestComment1_TextChanged(object sender, EventArgs e) {
            GhestUserConterl_Data.GhestComment1 = this.textEdit_GhestComment1.Text;
            m_SoftwareSettingDA.UpdateString("GhestComment1", GhestUserConterl_Data.GhestComment1);

        }

        private void textEdit_GhestComment2_TextChanged(object sender, EventArgs e) {
            GhestUserConterl_Data.GhestComment2 = this.textEdit_GhestComment2.Text;
            m_SoftwareSettingDA.UpdateString("GhestComment2", GhestUserConterl_Data.GhestComment2);
        }
    }
}
