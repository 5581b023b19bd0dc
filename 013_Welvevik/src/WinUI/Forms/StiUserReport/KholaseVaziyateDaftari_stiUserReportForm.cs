using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class KholaseVaziyateDaftari_stiUserReportForm : MyBase_DataSetStiUserReportForm<KholaseVaziyateDaftari_DataSet>
    {
        public KholaseVaziyateDaftari_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - خلاصه وضعیت دفاتر", "جدول حسابها")
        {
        }
    }
}
