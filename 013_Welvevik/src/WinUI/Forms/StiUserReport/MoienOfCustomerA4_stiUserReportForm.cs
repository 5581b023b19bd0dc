using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class MoienOfCustomerA4_stiUserReportForm : MyBase_DataSetStiUserReportForm<MoienOfCustomerA4_DataSet>
    {
        public MoienOfCustomerA4_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - معین اشخاص در کاغذ A4", "جدول اسناد")
        {
        }
    }
}
