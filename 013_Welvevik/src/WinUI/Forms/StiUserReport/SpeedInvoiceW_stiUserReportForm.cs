using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class SpeedInvoiceW_stiUserReportForm : MyBase_DataSetStiUserReportForm<SpeedInvoiceW_DataSet>
    {
        public SpeedInvoiceW_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - فاکتور فروش سریع", "جدول اطلاعات فاکتور")
        {
        }
    }
}
