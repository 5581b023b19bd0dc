namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The values of the AfterForoshOk setting: which payment box a finished sale fills with the
    /// amount due (3, none, has no name here).
    /// </summary>
    public enum SoftwareState
    {
        AutoNaghd = 0,
        AutoNesiyeh = 1,
        AutoCartPos = 2
    }
}
