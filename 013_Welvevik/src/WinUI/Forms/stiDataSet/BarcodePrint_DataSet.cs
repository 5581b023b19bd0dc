using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات کالا, stiUserReportDT; columns are added by the fill unless listed.</summary>
    public class BarcodePrint_DataSet : DataSet
    {
        public BarcodePrint_DataSet()
        {
            DataSetName = "BarcodePrint_DataSet";
            DataTable table1 = Tables.Add("اطلاعات کالا");
            table1.Columns.Add("ProductColor", typeof(object));
            table1.Columns.Add("ProductFanniCode", typeof(object));
            table1.Columns.Add("ProductSize", typeof(object));
            DataTable table2 = Tables.Add("stiUserReportDT");
            table2.Columns.Add("AnbarName", typeof(object));
            table2.Columns.Add("Avarez", typeof(object));
            table2.Columns.Add("AvePurchasePrice", typeof(object));
            table2.Columns.Add("Description", typeof(object));
            table2.Columns.Add("Exist", typeof(object));
            table2.Columns.Add("Include_MaliatAvarez", typeof(object));
            table2.Columns.Add("Maliat", typeof(object));
            table2.Columns.Add("MasrafkonandehPrice", typeof(object));
            table2.Columns.Add("Model", typeof(object));
            table2.Columns.Add("PercentDiscount", typeof(object));
            table2.Columns.Add("Picture", typeof(object));
            table2.Columns.Add("ProductCode", typeof(object));
            table2.Columns.Add("ProductColor", typeof(object));
            table2.Columns.Add("ProductFanniCode", typeof(object));
            table2.Columns.Add("ProductId", typeof(object));
            table2.Columns.Add("ProductMainGroupName", typeof(object));
            table2.Columns.Add("ProductName", typeof(object));
            table2.Columns.Add("ProductSize", typeof(object));
            table2.Columns.Add("ProductSubGroupName", typeof(object));
            table2.Columns.Add("PurchasePrice", typeof(object));
            table2.Columns.Add("ReportKey", typeof(object));
            table2.Columns.Add("ReportName", typeof(object));
            table2.Columns.Add("SalePrice", typeof(object));
            table2.Columns.Add("SalePriceAfterDiscount", typeof(object));
            table2.Columns.Add("TaminkonandehBarcode", typeof(object));
            table2.Columns.Add("UOMName", typeof(object));
        }
    }
}
