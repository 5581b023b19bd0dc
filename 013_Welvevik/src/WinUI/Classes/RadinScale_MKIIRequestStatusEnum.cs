namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// RadinScale_MKIIRequestScale.RequestStatusId in the Radin_MKII database: RadinScaleDA writes 2
    /// for each scale row of a new request, to be taken up by the scale service.
    /// </summary>
    public enum RadinScale_MKIIRequestStatusEnum
    {
        Sent = 2
    }
}
