using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: the labels' product rows (اطلاعات کالا, its first table) and the label designs (stiUserReportDT).</summary>
    public class BarcodePrint_DataSet : DataSet
    {
        public BarcodePrint_DataSet()
        {
            DataSetName = "BarcodePrint_DataSet";
            DataTable table1 = Tables.Add("اطلاعات کالا");
            table1.Columns.Add("AnbarName", typeof(object));
            table1.Columns.Add("Avarez", typeof(object));
            table1.Columns.Add("AvePurchasePrice", typeof(object));
            table1.Columns.Add("Description", typeof(object));
            table1.Columns.Add("Exist", typeof(object));
            table1.Columns.Add("Include_MaliatAvarez", typeof(object));
            table1.Columns.Add("Maliat", typeof(object));
            table1.Columns.Add("MasrafkonandehPrice", typeof(object));
            table1.Columns.Add("Model", typeof(object));
            table1.Columns.Add("PercentDiscount", typeof(object));
            table1.Columns.Add("Picture", typeof(object));
            table1.Columns.Add("ProductCode", typeof(object));
            table1.Columns.Add("ProductColor", typeof(object));
            table1.Columns.Add("ProductFanniCode", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("ProductMainGroupName", typeof(object));
            table1.Columns.Add("ProductName", typeof(object));
            table1.Columns.Add("ProductSize", typeof(object));
            table1.Columns.Add("ProductSubGroupName", typeof(object));
            table1.Columns.Add("PurchasePrice", typeof(object));
            table1.Columns.Add("SalePrice", typeof(object));
            table1.Columns.Add("SalePriceAfterDiscount", typeof(object));
            table1.Columns.Add("TaminkonandehBarcode", typeof(object));
            table1.Columns.Add("UOMName", typeof(object));
            DataTable table2 = Tables.Add("stiUserReportDT");
            table2.Columns.Add("ReportKey", typeof(object));
            table2.Columns.Add("ReportName", typeof(object));
        }
    }
}
