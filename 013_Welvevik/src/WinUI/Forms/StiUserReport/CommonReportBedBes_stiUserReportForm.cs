using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class CommonReportBedBes_stiUserReportForm : MyBase_DataSetStiUserReportForm<CommonReportBedBes_DataSet>
    {
        public CommonReportBedBes_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - گزارش عمومی بدهکار و بستانکار", "جدول اطلاعات")
        {
        }
    }
}
