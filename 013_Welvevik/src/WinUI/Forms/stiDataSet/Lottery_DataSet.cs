using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات قرعه کشی, stiUserReportDT; columns are added by the fill unless listed.</summary>
    public class Lottery_DataSet : DataSet
    {
        public Lottery_DataSet()
        {
            DataSetName = "Lottery_DataSet";
            DataTable table1 = Tables.Add("اطلاعات قرعه کشی");
            table1.Columns.Add("LotteryId", typeof(object));
            table1.Columns.Add("LottryModel_Name", typeof(object));
            table1.Columns.Add("SpeedInvoiceId", typeof(object));
            table1.Columns.Add("StartDate", typeof(object));
            table1.Columns.Add("StartTime", typeof(object));
            table1.Columns.Add("TotalBarcode", typeof(object));
            DataTable table2 = Tables.Add("stiUserReportDT");
            table2.Columns.Add("ReportKey", typeof(object));
            table2.Columns.Add("ReportName", typeof(object));
        }
    }
}
