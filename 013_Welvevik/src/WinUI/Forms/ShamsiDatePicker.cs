namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Imported by InvoiceWForm.ProductListRefresh.cs with `using static Welvevik.WinUI.Forms.ShamsiDatePicker`; that file calls none of
    /// its members, so it holds none yet.
    /// </summary>
    public static class ShamsiDatePicker
    {
    }
}
