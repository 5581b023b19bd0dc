using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات مالی فاکتور, اطلاعات اقلام فاکتور; columns are added by the fill unless listed.</summary>
    public class ForooshRoozaneh_DataSet : DataSet
    {
        public ForooshRoozaneh_DataSet()
        {
            DataSetName = "ForooshRoozaneh_DataSet";
            DataTable table1 = Tables.Add("اطلاعات مالی فاکتور");
            table1.Columns.Add("Bargashti", typeof(object));
            table1.Columns.Add("Ezafat", typeof(object));
            table1.Columns.Add("GerdShodeh", typeof(object));
            table1.Columns.Add("Kosorat", typeof(object));
            table1.Columns.Add("Naghd", typeof(object));
            table1.Columns.Add("Nesieh", typeof(object));
            table1.Columns.Add("Pos", typeof(object));
            table1.Columns.Add("SumSubTotalPrice", typeof(object));
            table1.Columns.Add("SumTotalFew", typeof(object));
            table1.Columns.Add("SumTotalPrice", typeof(object));
            table1.Columns.Add("UserName", typeof(object));
            Tables.Add("اطلاعات اقلام فاکتور");
        }
    }
}
