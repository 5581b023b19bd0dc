namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The kinds of text file SelectTextFileTypesForm offers (its _TxtFileType): 0 a barcode file, 1 a sales file.
    /// </summary>
    public static class TxtFileTypes
    {
        public const int Noroosiee = 0;
        public const int Foroshi = 1;
    }
}
