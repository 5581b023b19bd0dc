namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {

    }
}
