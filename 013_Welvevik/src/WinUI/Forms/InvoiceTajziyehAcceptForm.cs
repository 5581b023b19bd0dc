using System;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Confirmation shown before a disassembly invoice is saved: the product taken apart, the
    /// quantity and the invoice number. The invoice forms save only when it answers OK.
    /// </summary>
    public partial class InvoiceTajziyehAcceptForm : MySimpleBaseFixedForm
    {
        public InvoiceTajziyehAcceptForm(string productName, decimal tedadTolidi, int invoiceNumber)
        {
            InitializeComponent();
            Text = "تایید فاکتور تجزیه";
            textEdit_ProductName.EditValue = productName;
            textEdit_TedadTolidi.EditValue = tedadTolidi.ToString("0.####");
            textEdit_InvoiceNumber.EditValue = invoiceNumber;
        }
    }
}
