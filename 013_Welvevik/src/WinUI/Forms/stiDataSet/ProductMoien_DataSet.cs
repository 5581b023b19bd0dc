using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, Anbar, ProductMainGroup, RestShift; columns are added by the fill unless listed.</summary>
    public class ProductMoien_DataSet : DataSet
    {
        public ProductMoien_DataSet()
        {
            DataSetName = "ProductMoien_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("InvoiceDate", typeof(object));
            table1.Columns.Add("MonthIndex", typeof(object));
            table1.Columns.Add("MonthName", typeof(object));
            DataTable table2 = Tables.Add("Anbar");
            table2.Columns.Add("AnbarId", typeof(object));
            DataTable table3 = Tables.Add("ProductMainGroup");
            table3.Columns.Add("ProductMainGroupId", typeof(object));
            DataTable table4 = Tables.Add("RestShift");
            table4.Columns.Add("ShiftId", typeof(object));
        }
    }
}
