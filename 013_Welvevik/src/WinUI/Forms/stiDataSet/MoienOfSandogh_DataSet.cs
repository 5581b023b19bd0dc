using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول اسناد, stiUserReportDT; columns are added by the fill unless listed.</summary>
    public class MoienOfSandogh_DataSet : DataSet
    {
        public MoienOfSandogh_DataSet()
        {
            DataSetName = "MoienOfSandogh_DataSet";
            Tables.Add("جدول اسناد");
            DataTable table1 = Tables.Add("stiUserReportDT");
            table1.Columns.Add("ReportKey", typeof(object));
            table1.Columns.Add("ReportName", typeof(object));
        }
    }
}
