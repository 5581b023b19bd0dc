using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اقلام حواله, اطلاعات سریال کالا, اطلاعات حواله; columns are added by the fill unless listed.</summary>
    public class HavalehQ_DataSet : DataSet
    {
        public HavalehQ_DataSet()
        {
            DataSetName = "HavalehQ_DataSet";
            DataTable table1 = Tables.Add("اطلاعات اقلام حواله");
            table1.Columns.Add("Daramad", typeof(object));
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("Foroosh", typeof(object));
            table1.Columns.Add("HavalehItemId", typeof(object));
            table1.Columns.Add("Kharid", typeof(object));
            table1.Columns.Add("Price", typeof(object));
            table1.Columns.Add("SalePrice", typeof(object));
            table1.Columns.Add("Tarazoee", typeof(object));
            table1.Columns.Add("TotalForoosh", typeof(object));
            table1.Columns.Add("TotalKharid", typeof(object));
            table1.Columns.Add("Vazn", typeof(object));
            table1.Columns.Add("WeightUnit", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات سریال کالا");
            table2.Columns.Add("Description", typeof(object));
            table2.Columns.Add("HavalehItemId", typeof(object));
            table2.Columns.Add("ProductSerial", typeof(object));
            table2.Columns.Add("ProductSerialDescription", typeof(object));
            table2.Columns.Add("Product_SerialId", typeof(object));
            table2.Columns.Add("ReportKey", typeof(object));
            table2.Columns.Add("ReportName", typeof(object));
            table2.Columns.Add("ShenasehRahgiri", typeof(object));
            Tables.Add("اطلاعات حواله");
        }
    }
}
