namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// An invoice's StatusId, the rows of the Status table: 1 confirmed (تایید شده). Definitive and
    /// Tayid_Shodeh are the two names the forms give that status.
    /// </summary>
    public enum Enum_Status
    {
        Tayid_Shodeh = 1,
        Definitive = 1
    }
}
