using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks why a member missed the meeting: one of the defined reasons (MeetingReason) or a typed
    /// one. OK keeps the text in _ReasonOfGhayeb; an empty reason is refused.
    /// </summary>
    public class MeetingReasonOfGhayebForm : Form
    {
        public string _ReasonOfGhayeb = "";
        private readonly ComboBox comboBox_Reason = new ComboBox();
        private readonly SimpleButton simpleButton_Taeed = new SimpleButton();
        private readonly SimpleButton simpleButton_Enseraf = new SimpleButton();

        public MeetingReasonOfGhayebForm()
        {
            Text = "علت غیبت";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 90);

            comboBox_Reason.SetBounds(10, 10, 280, 22);
            foreach (MeetingReasonDTO reason in new MeetingReasonDA().FindDTO(" "))
                comboBox_Reason.Items.Add(reason.Reason);
            simpleButton_Taeed.Text = "تایید";
            simpleButton_Taeed.SetBounds(195, 50, 95, 30);
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            simpleButton_Enseraf.Text = "انصراف";
            simpleButton_Enseraf.SetBounds(10, 50, 95, 30);
            simpleButton_Enseraf.DialogResult = DialogResult.Cancel;

            Controls.Add(comboBox_Reason);
            Controls.Add(simpleButton_Taeed);
            Controls.Add(simpleButton_Enseraf);
            AcceptButton = simpleButton_Taeed;
            CancelButton = simpleButton_Enseraf;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (comboBox_Reason.Text.Trim() == "")
            {
                XtraMessageBox.Show(this, "علت غیبت را وارد نمایید");
                return;
            }
            _ReasonOfGhayeb = comboBox_Reason.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
