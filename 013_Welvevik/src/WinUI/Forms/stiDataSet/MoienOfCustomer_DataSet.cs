using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: stiUserReportDT; columns are added by the fill unless listed.</summary>
    public class MoienOfCustomer_DataSet : DataSet
    {
        public MoienOfCustomer_DataSet()
        {
            DataSetName = "MoienOfCustomer_DataSet";
            DataTable table1 = Tables.Add("stiUserReportDT");
            table1.Columns.Add("ReportKey", typeof(object));
            table1.Columns.Add("ReportName", typeof(object));
        }
    }
}
