using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class InvoiceF_stiUserReportForm : MyBase_DataSetStiUserReportForm<InvoiceF_DataSet>
    {
        public InvoiceF_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - فاکتور فروش", "جداول فاکتور فروش")
        {
        }
    }
}
