namespace Welvevik.WinUI.Forms
{
    /// <summary>The print-setting names (InvoicePrintSetting rows); a member's name is the setting's name.</summary>
    public enum InvoicePrintSettingEn
    {
        InvoiceWFewPrint
    }
}
