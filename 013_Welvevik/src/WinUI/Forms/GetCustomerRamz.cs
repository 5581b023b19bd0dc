/*
 * Reads a numeric code typed by the user into _CustomerRamz. Confirming parses the text box; a
 * failed parse sets _Error, and FormClosing then cancels any close until a later confirm succeeds
 * or the cancel button clears the flag.
 */
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class GetCustomerRamz : MySimpleBaseFixedForm
    {
        public GetCustomerRamz()
        {
            this.InitializeComponent();
            this.Text = "دریافت رمز طرف حساب";
        }

        public int _CustomerRamz = 0;
        private bool _Error = false;

        private void GetCustomerRamz_Load(object sender, System.EventArgs e)
        {
            // Only a match after the first character of _Kit turns TopMost on; a match at index 0
            // is ignored.
            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void textEdit_Ramz_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets Backspace and other control keys through; pasted text bypasses this filter.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, System.EventArgs e)
        {
            try
            {
                // "1234" gives 1234; empty text or a number past int.MaxValue, such as eleven
                // digits, throws and is shown instead.
                this._CustomerRamz = int.Parse(System.Convert.ToString(this.textEdit_Ramz.EditValue));
                this._Error = false;
            }
            catch (System.Exception ex)
            {
                this._Error = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void GetCustomerRamz_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = this._Error;
        }

        private void simpleButton_Enseraf_Click(object sender, System.EventArgs e)
        {
            // Clearing the flag allows closing after a failed confirm; _CustomerRamz keeps its
            // last value.
            this._Error = false;
        }
    }
}
