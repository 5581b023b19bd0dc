using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات کالا (the first, the table the result form shows), Anbar, ProductMainGroup; columns are added by the fill unless listed.</summary>
    public class MandehProductByAveAtDate_DataSet : DataSet
    {
        public MandehProductByAveAtDate_DataSet()
        {
            DataSetName = "MandehProductByAveAtDate_DataSet";
            DataTable table3 = Tables.Add("اطلاعات کالا");
            table3.Columns.Add("AnbarId", typeof(object));
            table3.Columns.Add("AnbarName", typeof(object));
            table3.Columns.Add("AvePurchasePrice", typeof(object));
            table3.Columns.Add("Mandeh", typeof(object));
            table3.Columns.Add("ProductCode", typeof(object));
            table3.Columns.Add("ProductId", typeof(object));
            table3.Columns.Add("ProductMainGroupName", typeof(object));
            table3.Columns.Add("ProductName", typeof(object));
            table3.Columns.Add("ProductSubGroupName", typeof(object));
            table3.Columns.Add("PurchasePrice", typeof(object));
            table3.Columns.Add("TotalPrice", typeof(object));
            table3.Columns.Add("TotalPriceByPurchasePrice", typeof(object));
            DataTable table1 = Tables.Add("Anbar");
            table1.Columns.Add("AnbarId", typeof(object));
            table1.Columns.Add("AnbarName", typeof(object));
            table1.Columns.Add("AvePurchasePrice", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("ProductCode", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("ProductMainGroupName", typeof(object));
            table1.Columns.Add("ProductName", typeof(object));
            table1.Columns.Add("ProductSubGroupName", typeof(object));
            table1.Columns.Add("PurchasePrice", typeof(object));
            table1.Columns.Add("TotalPrice", typeof(object));
            table1.Columns.Add("TotalPriceByPurchasePrice", typeof(object));
            DataTable table2 = Tables.Add("ProductMainGroup");
            table2.Columns.Add("ProductMainGroupId", typeof(object));
        }
    }
}
