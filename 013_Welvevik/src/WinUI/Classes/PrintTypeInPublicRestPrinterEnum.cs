namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// What a shared restaurant printer linked to a kitchen prints (PublicRestPrinter.PrintTypeInPublicRestPrinter):
    /// Detail (0) is only that kitchen's items; any other value is the whole order.
    /// </summary>
    public enum PrintTypeInPublicRestPrinterEnum
    {
        Detail = 0
    }
}
