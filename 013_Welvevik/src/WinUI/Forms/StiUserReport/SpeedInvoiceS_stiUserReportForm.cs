using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class SpeedInvoiceS_stiUserReportForm : MyBase_DataSetStiUserReportForm<SpeedInvoiceS_DataSet>
    {
        public SpeedInvoiceS_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - فاکتور فروش سریع", "جدول اطلاعات فاکتور")
        {
        }
    }
}
