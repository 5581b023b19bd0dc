using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات کالا; columns are added by the fill unless listed.</summary>
    public class ProductGardesh_DataSet : DataSet
    {
        public ProductGardesh_DataSet()
        {
            DataSetName = "ProductGardesh_DataSet";
            DataTable table1 = Tables.Add("اطلاعات کالا");
            table1.Columns.Add("AveBarForoosh", typeof(object));
            table1.Columns.Add("AveBarKharid", typeof(object));
            table1.Columns.Add("AveForoosh", typeof(object));
            table1.Columns.Add("AveKharid", typeof(object));
            table1.Columns.Add("AveMasrafi", typeof(object));
            table1.Columns.Add("AvePurchasePrice", typeof(object));
            table1.Columns.Add("AveZayeat", typeof(object));
            table1.Columns.Add("ProductCode", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("ProductMainGroupName", typeof(object));
            table1.Columns.Add("ProductName", typeof(object));
            table1.Columns.Add("ProductSubGroupName", typeof(object));
            table1.Columns.Add("PurchasePrice", typeof(object));
            table1.Columns.Add("SalePrice", typeof(object));
            table1.Columns.Add("SumFewBarForoosh", typeof(object));
            table1.Columns.Add("SumFewBarKharid", typeof(object));
            table1.Columns.Add("SumFewForoosh", typeof(object));
            table1.Columns.Add("SumFewKharid", typeof(object));
            table1.Columns.Add("SumFewMasrafi", typeof(object));
            table1.Columns.Add("SumFewZayeat", typeof(object));
            table1.Columns.Add("SumPriceBarForoosh", typeof(object));
            table1.Columns.Add("SumPriceBarKharid", typeof(object));
            table1.Columns.Add("SumPriceForoosh", typeof(object));
            table1.Columns.Add("SumPriceKharid", typeof(object));
            table1.Columns.Add("SumPriceMasrafi", typeof(object));
            table1.Columns.Add("SumPriceZayeat", typeof(object));
            table1.Columns.Add("UOMName", typeof(object));
        }
    }
}
