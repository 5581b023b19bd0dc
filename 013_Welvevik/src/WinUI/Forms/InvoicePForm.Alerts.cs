/*
 * Two small holder classes carry the values a DevExpress alert needs and show it on the owning
 * form's alertControl_Message. InactiveProductAlert reaches the form only through rowScope, so
 * rowScope and its form must be set before ShowInactive runs.
 */
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        private sealed class RowNotFoundAlert
        {
            /// <summary>
            /// Zero-based row index; the alert shows i + 1, so i = 0 appears as row 1.
            /// </summary>
            public int i;
            public InvoicePForm form;
            public RowNotFoundAlert()
            {
            }

            internal void ShowNotFound()
            {
                var alrt = new DevExpress.XtraBars.Alerter.AlertInfo("کالا یافت نشد", "ردیف " + (i + 1));
                form.alertControl_Message.Show(form, alrt);
            }
        }

        private sealed class InactiveProductAlert
        {
            public Product_AnbarDATA ProductAnbar_Data;
            public InvoicePForm.RowNotFoundAlert rowScope;
            public InactiveProductAlert()
            {
            }

            internal void ShowInactive()
            {
                // ProductAnbar_Data and its TheProduct must be non-null here, since the alert text
                // reads ProductName.
                var alrt = new DevExpress.XtraBars.Alerter.AlertInfo("کالای وارد شده غیر فعال می باشد", ProductAnbar_Data.TheProduct.ProductName);
                rowScope.form.alertControl_Message.Show(rowScope.form, alrt);
            }
        }
    }
}
