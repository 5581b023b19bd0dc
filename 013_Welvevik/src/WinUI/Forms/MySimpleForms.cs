namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Imported by BranchSefareshForm.RepositoryItems.cs with `using static Welvevik.WinUI.Forms.MySimpleForms`; that file calls none of
    /// its members, so it holds none yet.
    /// </summary>
    public static class MySimpleForms
    {
    }
}
