using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اقلام حواله, اطلاعات حواله, اطلاعات سریال کالا, HavalehDT, HavalehItemDT; columns are added by the fill unless listed.</summary>
    public class HavalehBayneAnbarha_DataSet : DataSet
    {
        public HavalehBayneAnbarha_DataSet()
        {
            DataSetName = "HavalehBayneAnbarha_DataSet";
            DataTable table1 = Tables.Add("اطلاعات اقلام حواله");
            table1.Columns.Add("AnbarDestName", typeof(object));
            table1.Columns.Add("HavalehId", typeof(object));
            Tables.Add("اطلاعات حواله");
            Tables.Add("اطلاعات سریال کالا");
            Tables.Add("HavalehDT");
            Tables.Add("HavalehItemDT");
        }
    }
}
