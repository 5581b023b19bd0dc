/*
 * Two small holder classes carry the state an alert needs, so the invoice form can raise a message
 * later. RowAlertContext keeps a row index and its owning form. InactiveProductAlertContext
 * reaches that same form through its RowContext. Fields must be set before either Show method
 * runs.
 */
using DevExpress.XtraBars.Alerter;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        private sealed class RowAlertContext
        {
            public int RowIndex;
            public InvoiceSForm Owner;

            internal void ShowProductNotFound()
            {
                // RowIndex is zero-based but the alert shows it one-based, so RowIndex 0 appears
                // as row 1.
                AlertInfo info = new AlertInfo("کالا یافت نشد", "ردیف " + (RowIndex + 1));
                Owner.alertControl_Message.Show(Owner, info);
            }
        }
        private sealed class InactiveProductAlertContext
        {
            public Product_AnbarDATA ProductAnbar_Data;
            public RowAlertContext RowContext;

            internal void ShowInactiveProduct()
            {
                AlertInfo info = new AlertInfo("کالای وارد شده غیر فعال می باشد", ProductAnbar_Data.TheProduct.ProductName);
                RowContext.Owner.alertControl_Message.Show(RowContext.Owner, info);
            }
        }
        static InvoiceSForm()
        {
        }
    }
}
