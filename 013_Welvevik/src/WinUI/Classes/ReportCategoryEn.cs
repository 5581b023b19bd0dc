namespace Welvevik.WinUI.Forms
{
    /// <summary>The report keys user layouts are stored under; a member's name is the key.</summary>
    public enum ReportCategoryEn
    {
        InvoiceW
    }
}
