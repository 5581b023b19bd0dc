using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class TarazNameh_stiUserReportForm : MyBase_DataSetStiUserReportForm<TarazNameh_DataSet>
    {
        public TarazNameh_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - ترازنامه", "جدول اطلاعات")
        {
        }
    }
}
