using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class TarazAzmayeshi8_stiUserReportForm : MyBase_DataSetStiUserReportForm<TarazAzmayeshi8_DataSet>
    {
        public TarazAzmayeshi8_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - تراز آزمایشی 8 ستونه", "جدول حسابهای تراز 8 ستونه")
        {
        }
    }
}
