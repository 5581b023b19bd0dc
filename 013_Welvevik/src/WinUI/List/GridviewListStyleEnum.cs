namespace Welvevik.WinUI.List
{
    /// <summary>
    /// How a list shows its rows, kept in the "GridviewListStyle" software setting: 0 is the plain grid
    /// (its layout file has no suffix), 1 the stacked one.
    /// </summary>
    public enum GridviewListStyleEnum
    {
        STANDARD = 0,
        STACKED = 1
    }
}
