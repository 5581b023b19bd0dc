using System;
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

        /// <summary> a lookup over its rows, showing the row of id selected (none when 0) </summary>
        protected static void Bind(LookUpEdit lookUp, object rows, string display, string value, int selected)
        {
            lookUp.Properties.DataSource = rows;
            lookUp.Properties.DisplayMember = display;
            lookUp.Properties.ValueMember = value;
            lookUp.EditValue = selected > 0 ? (object)selected : null;
        }

        /// <summary> the id a lookup shows (0 for none) </summary>
        protected static int Id(LookUpEdit lookUp) => lookUp.EditValue == null ? 0 : Convert.ToInt32(lookUp.EditValue);

        /// <summary>
        /// A lookup with a "..." button beside it that opens the list of its rows, where rows are added and one is
        /// picked, as the cheque forms open BankList beside their bank: when the list closes the lookup is filled
        /// again from rows() and shows the row picked (the id picked() reads after the list's confirm), or else the
        /// row it showed before.
        /// </summary>
        protected Control WithList<TList>(LookUpEdit lookUp, Func<object> rows, Func<TList> open, Func<TList, int> picked) where TList : Form
        {
            var button = new SimpleButton { Text = "...", Dock = DockStyle.Left, Width = 27 };
            button.Click += (sender, e) =>
            {
                TList list = open();
                int id = list.ShowDialog(this) == DialogResult.OK ? picked(list) : 0;
                Bind(lookUp, rows(), lookUp.Properties.DisplayMember, lookUp.Properties.ValueMember, id > 0 ? id : Id(lookUp));
            };
            lookUp.Dock = DockStyle.Fill;
            return new Panel { Controls = { lookUp, button } };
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
