using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class TahvilCakeToDriver_stiUserReportForm : MyBase_DataSetStiUserReportForm<SefareshCakeTahvilToDriver_DataSet>
    {
        public TahvilCakeToDriver_stiUserReportForm(string ReportKey)
            : base(ReportKey, "طراحی گزارش توسط کاربر - تحویل سفارش کیک به راننده", "جدول اطلاعات سفارش کیک")
        {
        }
    }
}
