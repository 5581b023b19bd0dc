using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class TarazAzmayeshi4_stiUserReportForm : MyBase_DataSetStiUserReportForm<TarazAzmayeshi4_DataSet>
    {
        public TarazAzmayeshi4_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - تراز آزمایشی 4 ستونه", "جدول حسابهای تراز 4 ستونه")
        {
        }
    }
}
