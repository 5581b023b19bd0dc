// Stand-in for the DevExpress WinForms suite: the checked combo box's drop-down window (a check list and an OK button).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupBaseForm : Form
    {
        public PopupBaseForm() { FormBorderStyle = FormBorderStyle.SizableToolWindow; StartPosition = FormStartPosition.Manual; ShowInTaskbar = false; }
        public PopupBaseEdit OwnerEdit { get; internal set; }
    }

    /// <summary>The list of check boxes the checked combo box opens; OkButton closes it keeping the ticks.</summary>
    public class CheckedPopupContainerForm : PopupBaseForm
    {
        public CheckedPopupContainerForm()
        {
            Size = new Size(220, 260);
            CheckedList.Dock = DockStyle.Fill;
            OkButton.Text = "OK"; OkButton.Dock = DockStyle.Bottom; OkButton.DialogResult = DialogResult.OK;
            CloseButton.Text = "Cancel"; CloseButton.Dock = DockStyle.Bottom; CloseButton.DialogResult = DialogResult.Cancel;
            Controls.Add(CheckedList); Controls.Add(OkButton); Controls.Add(CloseButton);
            OkButton.Click += (s, e) => { DialogResult = DialogResult.OK; };
            CloseButton.Click += (s, e) => { DialogResult = DialogResult.Cancel; };
            AcceptButton = OkButton;
        }
        public CheckedListBox CheckedList { get; } = new CheckedListBox { CheckOnClick = true };
        public SimpleButton OkButton { get; } = new SimpleButton();
        public SimpleButton CloseButton { get; } = new SimpleButton();
    }
}
