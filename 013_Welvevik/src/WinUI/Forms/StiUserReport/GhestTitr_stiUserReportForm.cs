using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class GhestTitr_stiUserReportForm : MyBase_DataSetStiUserReportForm<GhestTitr_DataSet>
    {
        public GhestTitr_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - گزارش تیتر اقساط", "جدول اطلاعات قسط")
        {
        }
    }
}
