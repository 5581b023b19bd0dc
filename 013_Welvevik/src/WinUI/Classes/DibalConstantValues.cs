namespace Welvevik.WinUI.Classes
{
    /// <summary>The command strings the Dibal POS scale answers (the invoice forms hold the same texts as constants).</summary>
    public static class DibalConstantValues
    {
        public static class Request
        {
            public const string GetWeightData = "#WD#";
        }
    }
}
