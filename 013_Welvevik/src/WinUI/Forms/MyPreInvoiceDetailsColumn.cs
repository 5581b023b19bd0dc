namespace Welvevik.WinUI.Forms
{
    /// <summary>The pre-invoice item grid's columns the form sets editors on, named as the fields of InvoicePItemGrid_DapperDATA.</summary>
    public enum MyPreInvoiceDetailsColumn
    {
        Price,
        ProductCode,
        ProductFanniCode
    }
}
