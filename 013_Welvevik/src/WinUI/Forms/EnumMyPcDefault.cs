namespace Welvevik.WinUI.Forms
{
    /// <summary>The names of this computer's own settings (MyPcDefault rows) the cash drawer page keeps.</summary>
    public enum EnumMyPcDefault
    {
        UseCashDrawer,
        CashDrawerConnectedType,
        CashDrawerPrinterName,
        CashDrawerPortName
    }
}
