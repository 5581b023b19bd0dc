namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Imported by InvoiceWForm.3.cs with `using static Welvevik.WinUI.Forms.ShamsiDatePicker`; that file calls none of
    /// its members, so it holds none yet.
    /// </summary>
    public static class ShamsiDatePicker
    {
    }
}
