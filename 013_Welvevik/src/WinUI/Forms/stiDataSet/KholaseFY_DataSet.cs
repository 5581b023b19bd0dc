using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, stiUserReportDT; columns are added by the fill unless listed.</summary>
    public class KholaseFY_DataSet : DataSet
    {
        public KholaseFY_DataSet()
        {
            DataSetName = "KholaseFY_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("Title", typeof(object));
            table1.Columns.Add("Value", typeof(object));
            DataTable table2 = Tables.Add("stiUserReportDT");
            table2.Columns.Add("ReportKey", typeof(object));
            table2.Columns.Add("ReportName", typeof(object));
        }
    }
}
