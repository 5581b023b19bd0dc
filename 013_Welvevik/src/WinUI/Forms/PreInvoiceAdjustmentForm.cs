using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The additions and deductions of a pre-invoice before its payment form: the invoice's
    /// adjustment form over the pre-invoice's subtotal and adjustment rows. Confirmed, the
    /// pre-invoice's ThePreInvoiceAdjustment, TotalCharge, TotalDiscount and TotalPrice take the
    /// rebuilt values.
    /// </summary>
    public partial class PreInvoiceAdjustmentForm : InvoiceAdjustmentForm
    {
        private readonly PreInvoiceDATA PreInvoice_Data;
        private readonly InvoiceData Invoice_Data;

        public PreInvoiceAdjustmentForm(PreInvoiceDATA myPreInvoice) : this(myPreInvoice, AsInvoice(myPreInvoice))
        {
        }

        private PreInvoiceAdjustmentForm(PreInvoiceDATA myPreInvoice, InvoiceData myInvoice) : base(myInvoice)
        {
            PreInvoice_Data = myPreInvoice;
            Invoice_Data = myInvoice;
            Text = "اضافات و کسورات پیش فاکتور";
        }

        private static InvoiceData AsInvoice(PreInvoiceDATA myPreInvoice)
        {
            var invoice = new InvoiceData { InvoiceId = myPreInvoice.PreInvoiceId, SubTotalPrice = myPreInvoice.SubTotalPrice };
            foreach (PreInvoiceAdjustmentDATA line in myPreInvoice.ThePreInvoiceAdjustment)
            {
                invoice.TheInvoiceAdjustment.Add(new InvoiceAdjustmentDATA { InvoiceId = line.PreInvoiceId, AdjustmentId = line.AdjustmentId, Ispercent = line.Ispercent, BaseValue = line.BaseValue, Amount = line.Amount, CommentLine = line.CommentLine });
            }
            return invoice;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                PreInvoice_Data.ThePreInvoiceAdjustment.Clear();
                foreach (InvoiceAdjustmentDATA line in Invoice_Data.TheInvoiceAdjustment)
                {
                    PreInvoice_Data.ThePreInvoiceAdjustment.Add(new PreInvoiceAdjustmentDATA { PreInvoiceId = PreInvoice_Data.PreInvoiceId, AdjustmentId = line.AdjustmentId, Ispercent = line.Ispercent, BaseValue = line.BaseValue, Amount = line.Amount, CommentLine = line.CommentLine });
                }
                PreInvoice_Data.TotalCharge = Invoice_Data.TotalCharge;
                PreInvoice_Data.TotalDiscount = Invoice_Data.TotalDiscount;
                PreInvoice_Data.TotalPrice = Invoice_Data.TotalPrice;
            }
            base.OnFormClosed(e);
        }
    }
}
