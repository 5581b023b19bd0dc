using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks the discount of an invoice's payment as a percentage (0 to 100); the payment forms work
    /// out the amount from it.
    /// </summary>
    public partial class InvoiceMaliDarsadTakhfifForm : MySimpleBaseFixedForm
    {
        public decimal _DarsadTakhfif;

        public InvoiceMaliDarsadTakhfifForm()
        {
            InitializeComponent();
            Text = "درصد تخفیف";
            spinEdit_DarsadTakhfif.EditValue = 0;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            decimal darsad = Convert.ToDecimal(spinEdit_DarsadTakhfif.EditValue);
            if (darsad < 0 || darsad > 100)
            {
                dxErrorProvider1.SetError(spinEdit_DarsadTakhfif, "درصد تخفیف باید بین صفر و صد باشد");
                return;
            }
            _DarsadTakhfif = darsad;
            DialogResult = DialogResult.OK;
        }

        private void InvoiceMaliDarsadTakhfifForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
            spinEdit_DarsadTakhfif.Select();
        }
    }
}
