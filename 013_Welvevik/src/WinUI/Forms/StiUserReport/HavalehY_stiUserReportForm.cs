using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class HavalehY_stiUserReportForm : MyBase_DataSetStiUserReportForm<HavalehY_DataSet>
    {
        public HavalehY_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - رسید انبار فاکتور برگشت از فروش", "جداول رسید انبار فاکتور برگشت از فروش")
        {
        }
    }
}
