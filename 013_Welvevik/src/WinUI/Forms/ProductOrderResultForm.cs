/*
 * Shows a read-only confirmation for a saved order. The constructor fills the two fields from the
 * passed order data, and the Load handler may make the window top-most.
 */
using System;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
  public partial class ProductOrderResultForm:MySimpleBasedFixedNoButtonForm
  {
    #region winform method
    public ProductOrderResultForm(ProductOrderDATA ProductOrder_DATA)
    {
      // This must run first so the text edits exist before they receive values; a null order
      // argument throws.
      InitializeComponent();
      //---------
      this.Text="ثبت سفارش";
      //---------
      this.textEdit_ProductOrderId.EditValue=ProductOrder_DATA.ProductOrderId;
      this.textEdit_OrderNumber.EditValue=ProductOrder_DATA.OrderNumber;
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
    private void ProductOrderResultForm_Load(object sender, EventArgs e)
    {
      // A match at index 0 gives 0, which fails the test, so only a later position sets TopMost.
      if(SplashForm._Kit.IndexOf("TopMost",StringComparison.Ordinal)>0)
        this.TopMost=true;
    }
    #endregion
  }
}
