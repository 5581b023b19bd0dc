using System;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Confirmation shown before a production invoice is saved: the produced product, the quantity
    /// produced, the finished cost of one unit and the invoice number. The invoice forms save only
    /// when it answers OK.
    /// </summary>
    public partial class InvoiceTolidAcceptForm : MySimpleBaseFixedForm
    {
        public InvoiceTolidAcceptForm(string productName, decimal tamamShodeh, decimal tedadTolidi, int invoiceNumber)
        {
            InitializeComponent();
            Text = "تایید فاکتور تولید";
            textEdit_ProductName.EditValue = productName;
            textEdit_TedadTolidi.EditValue = tedadTolidi.ToString("0.####");
            textEdit_TamamShodeh.EditValue = tamamShodeh.ToString("N0");
            textEdit_TamamShodehKol.EditValue = (tamamShodeh * tedadTolidi).ToString("N0");
            textEdit_InvoiceNumber.EditValue = invoiceNumber;
        }
    }
}
