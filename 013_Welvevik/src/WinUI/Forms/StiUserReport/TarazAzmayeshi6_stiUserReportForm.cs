using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class TarazAzmayeshi6_stiUserReportForm : MyBase_DataSetStiUserReportForm<TarazAzmayeshi6_DataSet>
    {
        public TarazAzmayeshi6_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - تراز آزمایشی 6 ستونه", "جدول حسابهای تراز 6 ستونه")
        {
        }
    }
}
