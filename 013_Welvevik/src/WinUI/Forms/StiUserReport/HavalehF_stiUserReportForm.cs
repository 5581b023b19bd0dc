using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class HavalehF_stiUserReportForm : MyBase_DataSetStiUserReportForm<HavalehF_DataSet>
    {
        public HavalehF_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - حواله انبار فاکتور فروش", "جداول رسید انبار فاکتور فروش")
        {
        }
    }
}
