namespace Welvevik.WinUI.Forms
{
    partial class InvoicePForm
    {
    }
}
