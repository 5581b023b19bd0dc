using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class InvoiceB_stiUserReportForm : MyBase_DataSetStiUserReportForm<InvoiceB_DataSet>
    {
        public InvoiceB_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - فاکتور امانی دریافتی", "جداول فاکتور امانی دریافتی")
        {
        }
    }
}
