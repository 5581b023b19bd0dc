using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class InvoiceSotooni_stiUserReportForm : MyBase_DataSetStiUserReportForm<InvoiceSotooni_DataSet>
    {
        public InvoiceSotooni_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - گزارش فاکتور بصورت ستونی", "جدول فاکتور بصورت ستونی")
        {
        }
    }
}
