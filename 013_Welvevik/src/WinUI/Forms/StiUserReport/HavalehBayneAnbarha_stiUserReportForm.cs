using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class HavalehBayneAnbarha_stiUserReportForm : MyBase_DataSetStiUserReportForm<HavalehBayneAnbarha_DataSet>
    {
        public HavalehBayneAnbarha_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - حواله بین انبارها", "جداول حواله بین انبارها")
        {
        }
    }
}
