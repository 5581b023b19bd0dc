namespace Welvevik.WinUI.Kernel
{
    /// <summary>The item text files an invoice can read its rows from.</summary>
    public static class TextFile
    {
        /// <summary>
        /// The file kinds in the order SelectTextFileTypesForm offers them (its _TxtFileType): SSP, a
        /// plain item file, and Ofogh, the users' sales report file.
        /// </summary>
        public enum enmFileName
        {
            SSP = 0,
            Ofogh = 1,
        }
    }
}
