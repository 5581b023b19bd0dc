namespace Welvevik.WinUI.Forms
{
    /// <summary>The report kinds whose user layouts Invoice_PreviewReport looks up; a member's name is the key.</summary>
    public enum StiRepTypeENUM
    {
        InvoiceK,
        InvoiceF
    }
}
