namespace Welvevik.WinUI.List
{
    /// <summary>
    /// The row a list's refresh focuses afterwards (RefreshButtonClick takes a row handle).
    /// </summary>
    public static class RefreshGridEnum
    {
        /// <summary> the first row, as when the list opens </summary>
        public const int Default = 0;
    }
}
