using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اقلام حواله, اطلاعات سریال کالا, اطلاعات حواله; columns are added by the fill unless listed.</summary>
    public class HavalehX_DataSet : DataSet
    {
        public HavalehX_DataSet()
        {
            DataSetName = "HavalehX_DataSet";
            DataTable table1 = Tables.Add("اطلاعات اقلام حواله");
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("HavalehItemId", typeof(object));
            table1.Columns.Add("Tarazoee", typeof(object));
            table1.Columns.Add("Vazn", typeof(object));
            table1.Columns.Add("WeightUnit", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات سریال کالا");
            table2.Columns.Add("Description", typeof(object));
            table2.Columns.Add("HavalehItemId", typeof(object));
            table2.Columns.Add("ProductSerial", typeof(object));
            table2.Columns.Add("ProductSerialDescription", typeof(object));
            table2.Columns.Add("Product_SerialId", typeof(object));
            table2.Columns.Add("ShenasehRahgiri", typeof(object));
            Tables.Add("اطلاعات حواله");
        }
    }
}
