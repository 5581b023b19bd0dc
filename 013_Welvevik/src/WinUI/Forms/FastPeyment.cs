namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Imported by BranchSefareshForm.UomAndProductMenu.cs with `using static Welvevik.WinUI.Forms.FastPeyment`; that file calls none of
    /// its members, so it holds none yet.
    /// </summary>
    public static class FastPeyment
    {
    }
}
