namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Imported by InvoiceSForm.UnitAndWarehouseEditors.cs with `using static Welvevik.WinUI.Forms.LodingForm`; that file calls none of
    /// its members, so it holds none yet.
    /// </summary>
    public static class LodingForm
    {
    }
}
