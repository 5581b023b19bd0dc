using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات کالا; columns are added by the fill unless listed.</summary>
    public class ProductSumTedadi_DataSet : DataSet
    {
        public ProductSumTedadi_DataSet()
        {
            DataSetName = "ProductSumTedadi_DataSet";
            Tables.Add("اطلاعات کالا");
        }
    }
}
