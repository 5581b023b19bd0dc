
/*
 * Gives the product order form an empty static constructor that initializes nothing.
 */
namespace Welvevik.WinUI.Forms
{
  public partial class ProductOrderForm:MySimpleBasedSizableForm
  {
    static ProductOrderForm()
    {
    }
    
  }
}
