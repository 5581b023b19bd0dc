namespace Welvevik.WinUI.Forms
{
    /// <summary>The template a new InvoiceWFactor starts from: its discount is shown added back to the product sum (InvoiceWForm.UpdateData).</summary>
    public class InvoiceWTemplate
    {
        public decimal Discount { get; set; }
    }
}
