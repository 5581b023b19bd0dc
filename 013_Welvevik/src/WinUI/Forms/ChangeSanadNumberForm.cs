using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks which number a new sanad takes when its date falls between numbered ones: lists the
    /// free numbers the caller offers; OK keeps the chosen one in _SelectedNumber.
    /// </summary>
    public class ChangeSanadNumberForm : Form
    {
        public int _SelectedNumber;
        private readonly ListBox listBox_Numbers = new ListBox();
        private readonly Button button_OK = new Button();
        private readonly Button button_Cancel = new Button();

        public ChangeSanadNumberForm(IList<int> Numbers)
        {
            Text = "انتخاب شماره";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(220, 260);

            listBox_Numbers.SetBounds(10, 10, 200, 200);
            foreach (int number in Numbers)
                listBox_Numbers.Items.Add(number);
            if (listBox_Numbers.Items.Count > 0)
                listBox_Numbers.SelectedIndex = 0;
            listBox_Numbers.DoubleClick += (s, e) => button_OK.PerformClick();

            button_OK.Text = "تایید";
            button_OK.SetBounds(115, 220, 95, 30);
            button_OK.Click += button_OK_Click;
            button_Cancel.Text = "انصراف";
            button_Cancel.SetBounds(10, 220, 95, 30);
            button_Cancel.DialogResult = DialogResult.Cancel;

            Controls.Add(listBox_Numbers);
            Controls.Add(button_OK);
            Controls.Add(button_Cancel);
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (listBox_Numbers.SelectedItem == null)
                return;
            _SelectedNumber = Convert.ToInt32(listBox_Numbers.SelectedItem);
            DialogResult = DialogResult.OK;
        }
    }
}
