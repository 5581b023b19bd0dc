using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks for a customer's opening balance as an amount and a side: OK gives FirstBedBes, positive
    /// for a debtor (بدهکار) and negative for a creditor (بستانکار), as CustomersForm reads it.
    /// </summary>
    public class CustomerFirstBedBesForm : Form
    {
        public decimal FirstBedBes;
        private readonly TextEdit textEdit_Mablagh = new TextEdit();
        private readonly RadioButton radioButton_Bedehkar = new RadioButton();
        private readonly RadioButton radioButton_Bestankar = new RadioButton();
        private readonly SimpleButton simpleButton_Taeed = new SimpleButton();
        private readonly SimpleButton simpleButton_Enseraf = new SimpleButton();

        public CustomerFirstBedBesForm() : this(0)
        {
        }

        public CustomerFirstBedBesForm(decimal firstBedBes)
        {
            FirstBedBes = firstBedBes;
            Text = "مانده اول دوره";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(260, 130);

            textEdit_Mablagh.SetBounds(10, 10, 240, 22);
            textEdit_Mablagh.EditValue = Math.Abs(firstBedBes);
            radioButton_Bedehkar.Text = "بدهکار";
            radioButton_Bedehkar.SetBounds(140, 45, 110, 22);
            radioButton_Bestankar.Text = "بستانکار";
            radioButton_Bestankar.SetBounds(10, 45, 110, 22);
            radioButton_Bedehkar.Checked = firstBedBes >= 0;
            radioButton_Bestankar.Checked = firstBedBes < 0;
            simpleButton_Taeed.Text = "تایید";
            simpleButton_Taeed.SetBounds(155, 90, 95, 30);
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            simpleButton_Enseraf.Text = "انصراف";
            simpleButton_Enseraf.SetBounds(10, 90, 95, 30);
            simpleButton_Enseraf.DialogResult = DialogResult.Cancel;

            Controls.Add(textEdit_Mablagh);
            Controls.Add(radioButton_Bedehkar);
            Controls.Add(radioButton_Bestankar);
            Controls.Add(simpleButton_Taeed);
            Controls.Add(simpleButton_Enseraf);
            CancelButton = simpleButton_Enseraf;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            decimal mablagh;
            if (!decimal.TryParse(Convert.ToString(textEdit_Mablagh.EditValue), out mablagh) || mablagh < 0)
            {
                XtraMessageBox.Show(this, "مبلغ را به درستی وارد نمایید");
                textEdit_Mablagh.Select();
                return;
            }
            FirstBedBes = radioButton_Bestankar.Checked ? -mablagh : mablagh;
            DialogResult = DialogResult.OK;
        }
    }
}
