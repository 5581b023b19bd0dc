using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class DaftarRooznamehIndex1_stiUserReportForm : MyBase_DataSetStiUserReportForm<SanadRooznamehIndex1_DataSet>
    {
        public DaftarRooznamehIndex1_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - دفتر روزنامه", "جدول اسناد")
        {
        }
    }
}
