/*
 * Lets the user create or edit one cash-back event by picking one of five event kinds in a combo
 * box and hosting the matching user control in the body panel. The new-event constructor selects
 * index 0, while the edit constructor selects the stored index, locks the combo and then calls
 * EditEvent. In both cases the combo's SelectedIndexChanged handler first sets the caption and
 * hosts a blank control for the branch. Each swap goes through ClearBodyControls before the new
 * control is added, so the body panel holds one control at a time. Each hosted control reports its
 * button clicks through its own event, and the form closes on confirm-with-insert or on any other
 * button.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.UsControl;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class CashBackSelectionForm : Welvevik.WinUI.Forms.MySimpleBasedFixedNoButtonForm
    {
        #region Variable 

        /// <summary>
        /// Passed to every blank control that the combo handler builds; in edit mode it is taken
        /// from the edited event.
        /// </summary>
        private readonly string branchSerial;
        /// <summary>
        /// One field per event kind; each holds the control most recently created for that kind,
        /// and only the one for the current index sits in the body panel.
        /// </summary>
        private CashBackFirstKharid_UserControl cashBackFirstKharid_USControl;
        private CashBackInBirthDay_UserControl cashBackInBirthDay_USControl;
        private CashBackInTotalPrice_UserControl cashBackInTotalPrice_USControl;
        private CashBackInvoiceRows_UserControl cashBackInvoiceRows_USControl;
        private CashBackGapFromLastKharid_UserControl cashBackGapFromLastKharid_USControl;
        #endregion

        /// <summary>
        /// Starts a new event for the given branch. branchSerial is assigned before SelectedIndex
        /// because setting the index runs the combo handler, which passes branchSerial to the new
        /// control; in the other order the control would receive null.
        /// </summary>
        public CashBackSelectionForm(string _branchSerial)
        {
            InitializeComponent();
            this.Text = "رویداد جدید در کش بک";
            branchSerial = _branchSerial;
            // Index 0 is the first combo item, so the form opens on the case 0 control with that
            // item's text as caption.
            comboBoxEdit_CashBackEvent.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens an existing event for editing. Order matters: setting SelectedIndex runs the combo
        /// handler, which sets the caption and hosts a blank branch control, and EditEvent then
        /// disposes that control and hosts one loaded from cashBackEvent. Calling EditEvent first
        /// would let the handler replace the loaded control with a blank one.
        /// </summary>
        public CashBackSelectionForm(CashBackEventDATA cashBackEvent)
        {
            InitializeComponent();
            this.Text = "اصلاح رویداد در کش بک";
            branchSerial = cashBackEvent.BranchSerial;
            // CashBackEventIndex has to follow the combo item order, because both switches use the
            // same 0 to 4 mapping to pick the control type.
            comboBoxEdit_CashBackEvent.SelectedIndex = cashBackEvent.CashBackEventIndex;
            // Locks the event kind, so the handler cannot swap the loaded control for a blank one.
            comboBoxEdit_CashBackEvent.Enabled = false;
            EditEvent(cashBackEvent);
        }

        /// <summary>
        /// Empties the body panel and disposes what was in it. Clear removes the children without
        /// disposing them, so they are copied to an array first to keep references for Dispose;
        /// without that the old user controls would stay alive. With an empty panel the array is
        /// empty and the loop does nothing.
        /// </summary>
        private void ClearBodyControls()
        {
            var oldControls = new Control[panelControl_Body.Controls.Count];
            panelControl_Body.Controls.CopyTo(oldControls, 0);
            panelControl_Body.Controls.Clear();
            foreach (var oldControl in oldControls)
                oldControl.Dispose();
        }

        private void CashBackSelectionForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hosts a control built from cashBackEvent for its stored kind, mirroring the combo
        /// handler but passing the event instead of the branch serial. An index outside 0 to 4
        /// matches no case and leaves the panel as it was.
        /// </summary>
        private void EditEvent(CashBackEventDATA cashBackEvent)
        {
            switch (cashBackEvent.CashBackEventIndex)
            {
                case 0:
                    cashBackFirstKharid_USControl = new CashBackFirstKharid_UserControl(cashBackEvent);
                    cashBackFirstKharid_USControl.Dock = DockStyle.Fill;
                    // Runs after the new control is created and before it is added, so only the
                    // old content is disposed.
                    ClearBodyControls();
                    panelControl_Body.Controls.Add(cashBackFirstKharid_USControl);
                    // Close rule: button index 0 with insert true closes the form, index 0 with
                    // insert false keeps it open, and any other index closes it. Example: (0,
                    // true) closes, (0, false) stays, (1, false) closes.
                    cashBackFirstKharid_USControl.CashBackFirstKharid_TaeedInsertClicked += (buttonIndexClicked, insert) =>
                    {
                        if (buttonIndexClicked == 0)
                        {
                            if (insert)
                            {
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    };
                    break;

                case 1:
                    cashBackInBirthDay_USControl = new CashBackInBirthDay_UserControl(cashBackEvent);
                    cashBackInBirthDay_USControl.Dock = DockStyle.Fill;
                    ClearBodyControls();
                    panelControl_Body.Controls.Add(cashBackInBirthDay_USControl);
                    // Same close rule as case 0; only (0, false) keeps the form open.
                    cashBackInBirthDay_USControl.CashBackInBirthDay_TaeedInsertClicked += (buttonIndexClicked, insert) =>
                    {
                        if (buttonIndexClicked == 0)
                        {
                            if (insert)
                            {
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    };
                    break;

                case 2:
                    cashBackInTotalPrice_USControl = new CashBackInTotalPrice_UserControl(cashBackEvent);
                    cashBackInTotalPrice_USControl.Dock = DockStyle.Fill;
                    ClearBodyControls();
                    panelControl_Body.Controls.Add(cashBackInTotalPrice_USControl);
                    // Same close rule as case 0.
                    cashBackInTotalPrice_USControl.CashBackInTotalPrice_TaeedInsertClicked += (buttonIndexClicked, insert) =>
                    {
                        if (buttonIndexClicked == 0)
                        {
                            if (insert)
                            {
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    };
                    break;

                case 3:
                    cashBackInvoiceRows_USControl = new CashBackInvoiceRows_UserControl(cashBackEvent);
                    cashBackInvoiceRows_USControl.Dock = DockStyle.Fill;
                    ClearBodyControls();
                    panelControl_Body.Controls.Add(cashBackInvoiceRows_USControl);
                    // Same close rule as case 0.
                    cashBackInvoiceRows_USControl.CashBackInvoiceRows_TaeedInsertClicked += (buttonIndexClicked, insert) =>
                    {
                        if (buttonIndexClicked == 0)
                        {
                            if (insert)
                            {
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    };
                    break;

                case 4:
                    cashBackGapFromLastKharid_USControl = new CashBackGapFromLastKharid_UserControl(cashBackEvent);
                    cashBackGapFromLastKharid_USControl.Dock = DockStyle.Fill;
                    ClearBodyControls();
                    panelControl_Body.Controls.Add(cashBackGapFromLastKharid_USControl);
                    // Same close rule as case 0.
                    cashBackGapFromLastKharid_USControl.CashBackGapFromLastKharid_TaeedInsertClicked += (buttonIndexClicked, insert) =>
                    {
                        if (buttonIndexClicked == 0)
                        {
                            if (insert)
                            {
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    };
                    break;
            }
        }
        /// <summary>
        /// Runs whenever the combo index changes, including the assignments made in both
        /// constructors. It builds a blank control of the matching kind for branchSerial, clears
        /// the old body content and hosts the new control, so switching kinds discards any input
        /// typed into the previous control.
        /// </summary>
        private void comboBoxEdit_CashBackEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The caption follows the selected item, replacing the designer's default text on each
            // change.
            labelControl_CashBackEventCaption.Text = comboBoxEdit_CashBackEvent.Text;
            // Cases 0 to 4 match the five combo items in the order they were added in
            // InitializeComponent.
            switch (comboBoxEdit_CashBackEvent.SelectedIndex)
            {
                case 0:
                    cashBackFirstKharid_USControl = new CashBackFirstKharid_UserControl(branchSerial);
                    cashBackFirstKharid_USControl.Dock = DockStyle.Fill;
                    // Called after the new control exists and before it is added, so the
                    // replacement is never disposed.
                    ClearBodyControls();
                    panelControl_Body.Controls.Add(cashBackFirstKharid_USControl);
                    // The handler is attached only to the new control; the disposed one no longer
                    // raises clicks into this form. Index 0 with insert true closes, index 0 with
                    // insert false stays open, and any other index closes.
                    cashBackFirstKharid_USControl.CashBackFirstKharid_TaeedInsertClicked += (buttonIndexClicked, insert) =>
                    {
                        if (buttonIndexClicked == 0)
                        {
                            if (insert)
                            {
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    };
                    break;

                case 1:
                    cashBackInBirthDay_USControl = new CashBackInBirthDay_UserControl(branchSerial);
                    cashBackInBirthDay_USControl.Dock = DockStyle.Fill;
                    ClearBodyControls();
                    panelControl_Body.Controls.Add(cashBackInBirthDay_USControl);
                    // Same close rule as case 0.
                    cashBackInBirthDay_USControl.CashBackInBirthDay_TaeedInsertClicked += (buttonIndexClicked, insert) =>
                    {
                        if (buttonIndexClicked == 0)
                        {
                            if (insert)
                            {
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    };
                    break;

                case 2:
                    cashBackInTotalPrice_USControl = new CashBackInTotalPrice_UserControl(branchSerial);
                    cashBackInTotalPrice_USControl.Dock = DockStyle.Fill;
                    ClearBodyControls();
                    panelControl_Body.Controls.Add(cashBackInTotalPrice_USControl);
                    // Same close rule as case 0.
                    cashBackInTotalPrice_USControl.CashBackInTotalPrice_TaeedInsertClicked += (buttonIndexClicked, insert) =>
                    {
                        if (buttonIndexClicked == 0)
                        {
                            if (insert)
                            {
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    };
                    break;

                case 3:
                    cashBackInvoiceRows_USControl = new CashBackInvoiceRows_UserControl(branchSerial);
                    cashBackInvoiceRows_USControl.Dock = DockStyle.Fill;
                    ClearBodyControls();
                    panelControl_Body.Controls.Add(cashBackInvoiceRows_USControl);
                    // Same close rule as case 0.
                    cashBackInvoiceRows_USControl.CashBackInvoiceRows_TaeedInsertClicked += (buttonIndexClicked, insert) =>
                    {
                        if (buttonIndexClicked == 0)
                        {
                            if (insert)
                            {
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    };
                    break;

                case 4:
                    cashBackGapFromLastKharid_USControl = new CashBackGapFromLastKharid_UserControl(branchSerial);
                    cashBackGapFromLastKharid_USControl.Dock = DockStyle.Fill;
                    ClearBodyControls();
                    panelControl_Body.Controls.Add(cashBackGapFromLastKharid_USControl);
                    // Same close rule as case 0; for example (2, true) closes because the index is
                    // not 0.
                    cashBackGapFromLastKharid_USControl.CashBackGapFromLastKharid_TaeedInsertClicked += (buttonIndexClicked, insert) =>
                    {
                        if (buttonIndexClicked == 0)
                        {
                            if (insert)
                            {
                                this.Close();
                                return;
                            }
                        }
                        else
                        {
                            this.Close();
                        }
                    };
                    break;
            }
        }

        private void CashBackSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
