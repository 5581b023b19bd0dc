namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// RadinScale_MKIIRequest.RequestTypeId in the Radin_MKII database: what a request asks of the
    /// scales linked to it (RadinScaleDA writes 3 for a scale's system settings).
    /// </summary>
    public enum RadinScale_MKIIRequestTypeEnum
    {
        Plu = 1,
        ClearingScaleMemory = 2
    }
}
