namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
    }
}
