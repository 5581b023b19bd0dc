using System;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
  /// <summary>Tells that an invoice was saved, with its fixed id and its number.</summary>
  public partial class InvoiceResultForm:MySimpleBasedFixedNoButtonForm
  {
    #region winform method
    public InvoiceResultForm(InvoiceData Invoice_DATA)
    {
      InitializeComponent();
      //---------
      this.Text="ثبت فاکتور";
      //---------
      this.textEdit_InvoiceId.EditValue=Invoice_DATA.InvoiceId;
      this.textEdit_InvoiceNumber.EditValue=Invoice_DATA.InvoiceNumber;
      this.labelControl_SabtShod.Select();
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing&&this.components!=null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
    #endregion

    #region user-managed event handler code
    private void InvoiceResultForm_Load(object sender, EventArgs e)
    {
      if(SplashForm._Kit.IndexOf("TopMost",StringComparison.Ordinal)>0)
        this.TopMost=true;
    }
    #endregion
  }
}
