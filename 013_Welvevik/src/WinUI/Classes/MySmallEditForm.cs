using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The small fixed dialog the written record forms (a party's or the company's bank account, a scrolling
    /// message, a room, a meeting's minutes) are: right to left, each editor with its caption beside it, one row
    /// under another, confirm and cancel below. Confirm saves the record (Save refuses by returning false, the
    /// dialog then stays open) and closes with OK; cancel closes it.
    /// </summary>
    public abstract class MySmallEditForm : Form
    {
        protected readonly SimpleButton simpleButton_Taeed = new SimpleButton { Text = "تایید" };
        protected readonly SimpleButton simpleButton_Enseraf = new SimpleButton { Text = "انصراف", DialogResult = DialogResult.Cancel };
        protected bool NewMode;

        protected abstract bool Save();

        protected void LayOut(params (string caption, Control editor)[] rows)
        {
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            int y = 10;
            foreach (var row in rows)
            {
                var label = new Label { Text = row.caption };
                label.SetBounds(270, y + 3, 100, 20);
                row.editor.SetBounds(10, y, 250, row.editor is MemoEdit ? 82 : 22);
                Controls.Add(label);
                Controls.Add(row.editor);
                y += row.editor is MemoEdit ? 90 : 30;
            }
            ClientSize = new System.Drawing.Size(380, y + 50);

            simpleButton_Taeed.SetBounds(275, y + 10, 95, 30);
            simpleButton_Taeed.Click += (sender, e) => { if (Save()) DialogResult = DialogResult.OK; };
            simpleButton_Enseraf.SetBounds(10, y + 10, 95, 30);
            Controls.Add(simpleButton_Taeed);
            Controls.Add(simpleButton_Enseraf);
            CancelButton = simpleButton_Enseraf;
        }

        /// <summary> a refusal: the message shown, nothing saved </summary>
        protected bool Refuse(string message)
        {
            XtraMessageBox.Show(this, message);
            return false;
        }

        /// <summary> after an update: a record another user changed or deleted meanwhile is said so </summary>
        protected void SayIfChanged(int networkCode, string record)
        {
            if (networkCode != 0)
                XtraMessageBox.Show(this, record + " مورد نظر توسط کاربر دیگری تغییر داده یا حذف شده است ", "خطای شبکه ");
        }
    }
}
