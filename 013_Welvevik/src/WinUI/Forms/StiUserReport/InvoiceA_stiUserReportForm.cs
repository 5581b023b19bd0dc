using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class InvoiceA_stiUserReportForm : MyBase_DataSetStiUserReportForm<InvoiceA_DataSet>
    {
        public InvoiceA_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - فاکتور امانی پرداختی", "جداول فاکتور امانی پرداختی")
        {
        }
    }
}
