using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary> the barcode label's layouts (one report key, several layouts, the chosen one remembered per computer) </summary>
    public class BarcodeLablePrint_stiUserReportForm : MyBase_DataSetStiUserReportForm<BarcodePrint_DataSet>
    {
        public BarcodeLablePrint_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - لیبل بارکد کالا", "جدول اطلاعات کالا")
        {
        }
    }
}
