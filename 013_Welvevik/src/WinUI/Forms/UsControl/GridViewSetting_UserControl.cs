/*
 * Loads fourteen per-user grid and print-preview flags into check boxes and writes each one back
 * as soon as its box changes. The constructor reads every flag through SetupNetDA.GetBoolByName,
 * keyed by the current user's id and a setting name. Each CheckedChanged handler passes the same
 * id and name, with the box's new state, to UpdateBool. The reset button sets fixed values on the
 * boxes, which lets the handlers store them, and then records one extra flag. Everything reads
 * HomePageForm.CurrentUser_Data, so that must be set before the control is built.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class GridViewSetting_UserControl : myBaseUserControl
    {
        /// <summary>
        /// The one data-access object shared by the constructor and every handler. The handlers
        /// dereference it, so it must exist before any box's Checked state can change.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        #region ctor
        public GridViewSetting_UserControl()
        {
            // InitializeComponent wires all the CheckedChanged handlers but sets no Checked value,
            // so no handler runs during it.
            InitializeComponent();
            // Created before the loads below because each Checked assignment that changes a box's
            // state fires its handler, which calls UpdateBool on this object.
            this.m_SetupNetDA = new SetupNetDA();

            // A loaded true differs from the box's initial unchecked state, so it fires the
            // handler and writes the same value straight back; a loaded false leaves the box
            // unchanged and writes nothing. Each name string here must match the one in the box's
            // handler, or the box would load one setting and save another.
            bool b = this.m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewExpandAllDetails");
            this.checkEdit_GridViewExpandAllDetails.Checked = b;

            bool b2 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewExpandAllGroups");
            this.checkEdit_GridViewExpandAllGroups.Checked = b2;

            bool b3 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewAllowMultilineHeaders");
            this.checkEdit_GridViewAllowMultilineHeaders.Checked = b3;

            bool b4 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewAutoWidth");
            this.checkEdit_GridViewAutoWidth.Checked = b4;

            bool v = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewEnableAppearanceEvenRow");
            this.checkEdit_GridViewEnableAppearanceEvenRow.Checked = v;

            bool v2 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewEnableAppearanceOddRow");
            this.checkEdit_GridViewEnableAppearanceOddRow.Checked = v2;

            bool v3 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintDetails");
            this.checkEdit_GridViewPrintDetails.Checked = v3;

            bool v4 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintFilterInfo");
            this.checkEdit_GridViewPrintFilterInfo.Checked = v4;

            bool v5 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintFooter");
            this.checkEdit_GridViewPrintFooter.Checked = v5;

            bool v6 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintGroupFooter");
            this.checkEdit_GridViewPrintGroupFooter.Checked = v6;

            bool v7 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintHeader");
            this.checkEdit_GridViewPrintHeader.Checked = v7;


            bool v8 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintSelectedRowsOnly");
            this.checkEdit_GridViewPrintSelectedRowsOnly.Checked = v8;

            bool v9 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintHorzLines");
            this.checkEdit_GridViewPrintHorzLines.Checked = v9;

            bool v10 = m_SetupNetDA.GetBoolByName(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintVertLines");
            this.checkEdit_GridViewPrintVertLines.Checked = v10;



        }
        #endregion
        #region checkEdit_CheckedChanged
        /// <summary>
        /// Stores the box's new state under the name the constructor loaded it from. It runs for
        /// user clicks and also for the assignments in the constructor and in the reset handler.
        /// </summary>
        private void checkEdit_GridViewExpandAllDetails_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewExpandAllDetails", checkEdit_GridViewExpandAllDetails.Checked);
        }

        private void checkEdit_GridViewExpandAllGroups_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewExpandAllGroups", checkEdit_GridViewExpandAllGroups.Checked);
        }

        private void checkEdit_GridViewAllowMultilineHeaders_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewAllowMultilineHeaders", checkEdit_GridViewAllowMultilineHeaders.Checked);
        }

        private void checkEdit_GridViewAutoWidth_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewAutoWidth", checkEdit_GridViewAutoWidth.Checked);
        }

        private void checkEdit_GridViewEnableAppearanceEvenRow_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewEnableAppearanceEvenRow", checkEdit_GridViewEnableAppearanceEvenRow.Checked);
        }

        private void checkEdit_GridViewEnableAppearanceOddRow_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewEnableAppearanceOddRow", checkEdit_GridViewEnableAppearanceOddRow.Checked);
        }

        private void checkEdit_GridViewPrintDetails_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintDetails", checkEdit_GridViewPrintDetails.Checked);
        }

        private void checkEdit_GridViewPrintFilterInfo_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintFilterInfo", checkEdit_GridViewPrintFilterInfo.Checked);
        }

        private void checkEdit_GridViewPrintFooter_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintFooter", checkEdit_GridViewPrintFooter.Checked);
        }

        private void checkEdit_GridViewPrintGroupFooter_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintGroupFooter", checkEdit_GridViewPrintGroupFooter.Checked);
        }

        private void checkEdit_GridViewPrintHeader_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintHeader", checkEdit_GridViewPrintHeader.Checked);
        }

        private void checkEdit_GridViewPrintSelectedRowsOnly_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintSelectedRowsOnly", checkEdit_GridViewPrintSelectedRowsOnly.Checked);
        }

        private void checkEdit_GridViewPrintHorzLines_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintHorzLines", checkEdit_GridViewPrintHorzLines.Checked);
        }

        /// <summary>
        /// The last of the fourteen handlers. Adding a box means adding a load in the constructor,
        /// a handler like these with the same name string, and a default in the reset handler.
        /// </summary>
        private void checkEdit_GridViewPrintVertLines_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "GridViewPrintVertLines", checkEdit_GridViewPrintVertLines.Checked);
        }
        #endregion

        /// <summary>
        /// Applies the defaults through the boxes rather than writing the store directly. Each
        /// assignment that flips a box fires its handler, which saves the value; a box already at
        /// its default raises no event, so nothing is written for it. Example: AutoWidth unchecked
        /// is set to true and its handler writes true, while AutoWidth already checked causes no
        /// write.
        /// </summary>
        private void simpleButton_SetToDefault_Click(object sender, EventArgs e)
        {
            // Nine boxes default to true and five to false; for example, ExpandAllDetails starts
            // checked while ExpandAllGroups does not.
            checkEdit_GridViewExpandAllDetails.Checked = true;
            checkEdit_GridViewExpandAllGroups.Checked = false;
            checkEdit_GridViewAllowMultilineHeaders.Checked = false;
            checkEdit_GridViewAutoWidth.Checked = true;
            checkEdit_GridViewEnableAppearanceEvenRow.Checked = false;
            checkEdit_GridViewEnableAppearanceOddRow.Checked = false;
            checkEdit_GridViewPrintDetails.Checked = true;
            checkEdit_GridViewPrintFilterInfo.Checked = true;
            checkEdit_GridViewPrintFooter.Checked = true;
            checkEdit_GridViewPrintGroupFooter.Checked = true;
            checkEdit_GridViewPrintHeader.Checked = true;
            checkEdit_GridViewPrintSelectedRowsOnly.Checked = false;
            checkEdit_GridViewPrintHorzLines.Checked = true;
            checkEdit_GridViewPrintVertLines.Checked = true;
            // Runs after all fourteen assignments, so it comes after every per-box write they
            // trigger. The flag is written as true on every click, and nothing in this control
            // reads it back.
            m_SetupNetDA.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "SetToDefaultGridViewItems", true);
        }
    }
}
