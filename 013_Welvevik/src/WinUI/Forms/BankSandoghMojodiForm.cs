/*
 * Shows an account name read-only beside an editable whole-number balance, prefilled from the
 * constructor's arguments. Key filtering and a blank-to-zero rule keep the balance field numeric.
 * Clicking the confirm button copies the field's value into LastMojodi, which the caller reads
 * afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class BankSandoghMojodiForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Stays at the default 0 unless the confirm button is clicked.
        /// </summary>
        public decimal LastMojodi;

        public BankSandoghMojodiForm(string HesabName, decimal Mojodi)
        {
            this.InitializeComponent();

            this.Text = "موجودی اول دوره بانک  یا صندوق";
            this.textEdit_HesabName.Text = HesabName;
            this.textEdit_Mojodi.EditValue = Mojodi;

            this.textEdit_Mojodi.Select();
        }

        private void BankSandoghMojodiForm_Load(object sender, EventArgs e)
        {
            // A match only counts after position 0, so a _Kit starting with "TopMost" leaves
            // TopMost off.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        #region Events

        private void textEdit_Mojodi_TextChanged(object sender, EventArgs e)
        {
            // Cleared text becomes "0", so the field never stays blank.
            if (this.textEdit_Mojodi.Text.Trim() == "")
            {
                this.textEdit_Mojodi.Text = "0";
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            this.LastMojodi = Convert.ToDecimal(this.textEdit_Mojodi.EditValue);
        }

        private void textEdit_Mojodi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace and '.' pass through, while any other key, such as 'a', is
            // swallowed by setting Handled.
            if ((e.KeyChar != '\b' && e.KeyChar != '.') &&
                (char.IsNumber(e.KeyChar) == false))
            {
                e.Handled = true;
            }
        }
        #endregion
    }
}
