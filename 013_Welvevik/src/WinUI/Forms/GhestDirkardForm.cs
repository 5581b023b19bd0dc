using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Shows the late fee of an installment (amount, days late, monthly rate, customer) and lets the
    /// user confirm or change it; OK keeps the amount in LatePrice.
    /// </summary>
    public class GhestDirkardForm : Form
    {
        public decimal LatePrice;
        private readonly NumericUpDown numeric_LatePrice = new NumericUpDown();
        private readonly Button button_OK = new Button();
        private readonly Button button_Cancel = new Button();

        public GhestDirkardForm(decimal GhestPrice, int Days, decimal PriceLateGhest, string CustomerName, decimal PriceJarimeh)
        {
            Text = "دیرکرد قسط";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(320, 190);

            Label label_Info = new Label();
            label_Info.SetBounds(10, 10, 300, 90);
            label_Info.Text = "طرف حساب : " + CustomerName + "\nمبلغ قسط : " + GhestPrice + "\nروزهای دیرکرد : " + Days + "\nدرصد دیرکرد ماهانه : " + PriceLateGhest;

            numeric_LatePrice.Maximum = decimal.MaxValue;
            numeric_LatePrice.DecimalPlaces = 0;
            numeric_LatePrice.ThousandsSeparator = true;
            numeric_LatePrice.Value = Math.Round(PriceJarimeh);
            numeric_LatePrice.SetBounds(10, 105, 300, 25);

            button_OK.Text = "تایید";
            button_OK.SetBounds(215, 145, 95, 30);
            button_OK.Click += (s, e) => { LatePrice = numeric_LatePrice.Value; DialogResult = DialogResult.OK; };
            button_Cancel.Text = "انصراف";
            button_Cancel.SetBounds(10, 145, 95, 30);
            button_Cancel.DialogResult = DialogResult.Cancel;

            Controls.Add(label_Info);
            Controls.Add(numeric_LatePrice);
            Controls.Add(button_OK);
            Controls.Add(button_Cancel);
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
        }
    }
}
