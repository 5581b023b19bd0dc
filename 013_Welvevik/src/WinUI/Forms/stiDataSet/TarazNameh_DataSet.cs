using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول دارایی ها, جدول بدهی ها; columns are added by the fill unless listed.</summary>
    public class TarazNameh_DataSet : DataSet
    {
        public TarazNameh_DataSet()
        {
            DataSetName = "TarazNameh_DataSet";
            DataTable table1 = Tables.Add("جدول دارایی ها");
            table1.Columns.Add("GroupsId", typeof(object));
            table1.Columns.Add("GroupsName", typeof(object));
            table1.Columns.Add("SarfaslCode", typeof(object));
            table1.Columns.Add("SarfaslName", typeof(object));
            table1.Columns.Add("sum_mandeh", typeof(object));
            DataTable table2 = Tables.Add("جدول بدهی ها");
            table2.Columns.Add("GroupsId", typeof(object));
            table2.Columns.Add("GroupsName", typeof(object));
            table2.Columns.Add("SarfaslCode", typeof(object));
            table2.Columns.Add("SarfaslName", typeof(object));
            table2.Columns.Add("sum_mandeh", typeof(object));
        }
    }
}
