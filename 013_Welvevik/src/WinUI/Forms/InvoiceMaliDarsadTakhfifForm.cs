using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks for the overall discount as a percentage; the invoice's financial forms turn it into
    /// an amount of their own base.
    /// </summary>
    public partial class InvoiceMaliDarsadTakhfifForm : MySimpleBaseFixedForm
    {
        private bool _Error;
        public decimal _DarsadTakhfif;

        public InvoiceMaliDarsadTakhfifForm()
        {
            InitializeComponent();

            Text = "درصد تخفیف";
            textEdit_DarsadTakhfif.EditValue = 0;
            textEdit_DarsadTakhfif.Select();
        }

        private void InvoiceMaliDarsadTakhfifForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void InvoiceMaliDarsadTakhfifForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            decimal darsad;
            // A percentage is taken only from 0 to 100.
            if (!decimal.TryParse(Convert.ToString(textEdit_DarsadTakhfif.EditValue), out darsad) || darsad < 0 || darsad > 100)
            {
                dxErrorProvider1.SetError(textEdit_DarsadTakhfif, "لطفا درصد تخفیف را بین 0 تا 100 وارد نمایید");
                _Error = true;
                return;
            }

            _DarsadTakhfif = darsad;
        }

        private void textEdit_DarsadTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                simpleButton_Taeed.Select();
        }
    }
}
