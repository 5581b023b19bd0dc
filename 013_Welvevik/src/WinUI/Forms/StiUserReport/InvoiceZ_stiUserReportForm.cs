using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class InvoiceZ_stiUserReportForm : MyBase_DataSetStiUserReportForm<InvoiceZ_DataSet>
    {
        public InvoiceZ_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - فاکتور ضایعات", "جداول فاکتور ضایعات")
        {
        }
    }
}
