using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class ProductSumTedadi_stiUserReportForm : MyBase_DataSetStiUserReportForm<ProductSumTedadi_DataSet>
    {
        public ProductSumTedadi_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - جمع تعدادی کالاها", "جدول اطلاعات")
        {
        }
    }
}
