namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The kinds of a print order (SefareshChap.SefareshType) a sales invoice is made from: the codes
    /// SefareshChapDA names چاپ, تایپ, صحافی and مهر.
    /// </summary>
    public enum InvoiceFKindDesc
    {
        SefareshChapChap = 'C',
        SefareshChapType = 'T',
        SefareshChapSahhafi = 'S',
        SefareshChapmohr = 'M'
    }
}
