using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class EmtenaeFasli_stiUserReportForm : MyBase_DataSetStiUserReportForm<EmtenaeFasli_DataSet>
    {
        public EmtenaeFasli_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - گزارش امتناع فصلی", "جدول اطلاعات امتناع")
        {
        }
    }
}
