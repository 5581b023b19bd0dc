using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class HavalehBayneAnbarha_DataSet : System.Data.DataSet
    {
        public HavalehBayneAnbarha_DataSet()
        {
            DataSetName = "HavalehBayneAnbarha_DataSet";
            DataTable table0 = Tables.Add("اطلاعات حواله");
            DataTable table1 = Tables.Add("اطلاعات اقلام حواله");
            table1.Columns.Add("HavalehId", typeof(object));
            table1.Columns.Add("AnbarDestName", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات سریال کالا");
            DataTable table3 = Tables.Add("HavalehDT");
            DataTable table4 = Tables.Add("HavalehItemDT");
        }
    }
}
