using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class kholaseFYWithDetail_stiUserReportForm : MyBase_DataSetStiUserReportForm<KholasehFYWithDetail_DataSet>
    {
        public kholaseFYWithDetail_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - خلاصه فروش و برگشت با جزئیات", "جدول اطلاعات با جزئیات")
        {
        }
    }
}
