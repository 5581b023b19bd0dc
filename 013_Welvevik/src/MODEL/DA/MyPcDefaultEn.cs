namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Names of the per-PC settings (MyPcDefault rows) the screens read and write through MyPcDefaultDA;
    /// the name of each member is the stored setting name.
    /// </summary>
    public enum MyPcDefaultEn
    {
        DefaultPrinterName,
        DefaultInvoiceWPrinterName,
        InvoiceWDirectPrint,
        InvoiceW_RepDefaultName
    }
}
