/*
 * Displays the invoice id passed to the constructor in a large centered label and, on Load, makes
 * the window topmost when the kit string contains TopMost.
 */
using System;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceNumberForm : MySimpleBaseFixedForm
    {
        public SpeedInvoiceNumberForm(int SpeedInvoiceId)
        {
            InitializeComponent();

            this.Text = "نمایش شماره فاکتور ثبت شده";

            labelControl_SpeedInvoiceId.Text = Convert.ToString(SpeedInvoiceId);
        }
        private void SpeedInvoiceNumberForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }
    }
}
