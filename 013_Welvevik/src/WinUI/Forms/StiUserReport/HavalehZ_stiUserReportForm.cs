using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class HavalehZ_stiUserReportForm : MyBase_DataSetStiUserReportForm<HavalehZ_DataSet>
    {
        public HavalehZ_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - حواله انبار فاکتور ضایعات", "جداول رسید انبار فاکتور ضایعات")
        {
        }
    }
}
