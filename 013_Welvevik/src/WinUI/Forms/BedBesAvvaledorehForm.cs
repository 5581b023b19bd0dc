/*
 * Shows a customer's name and opening credit balance, splitting the signed balance into a
 * magnitude in the numeric box and a sign in the combo. On confirm, a Yes answer turns the two
 * back into the signed BedBes, while No sets _Error so FormClosing cancels that close.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class BedBesAvvaledorehForm : MySimpleBaseFixedForm
    {
        public decimal BedBes;
        /// <summary>
        /// Set only when confirmation is declined; FormClosing reads it once and then clears it.
        /// </summary>
        bool _Error;
        public BedBesAvvaledorehForm(CustomerData myCustomer)
        {
            InitializeComponent();
            Text = "تراز نسیه اول دوره";
            textEdit_FullName.Text = myCustomer.FirstName + " " + myCustomer.LastName;
            textEdit_FirstBedBes.EditValue = Math.Abs(myCustomer.FirstBedBes);
            // Zero counts as the first combo item; -500 shows as 500 with the second item.
            if (myCustomer.FirstBedBes >= 0)
            {
                comboBoxEdit_BedBes.SelectedIndex = 0;
            }
            else
            {
                comboBoxEdit_BedBes.SelectedIndex = 1;
            }
            textEdit_FirstBedBes.Select();
        }

        private void BedBesAvvaledorehForm_Load(object sender, EventArgs e)
        {
            // A match at position 0 does not count, because the result must be greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (XtraMessageBox.Show(this, 
                @"آیا از انجام عملیات مطمئن هستید ؟",
                "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (comboBoxEdit_BedBes.SelectedIndex == 0)
                {
                    BedBes = Convert.ToDecimal(textEdit_FirstBedBes.EditValue);
                }
                else
                {
                    // The second combo item gives a negative result: 500 becomes -500.
                    BedBes = -1 * Convert.ToDecimal(textEdit_FirstBedBes.EditValue);
                }
            }
            else
            {
                _Error = true;
            }
        }

        private void BedBesAvvaledorehForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            // Cleared so the next close attempt is not blocked.
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void textEdit_FirstBedBes_KeyPress(object sender, KeyPressEventArgs e)
        {
                // Key code 8 is backspace; digits and '.' pass, and any other key is swallowed.
                if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
        }
    }
}
