namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
