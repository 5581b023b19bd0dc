using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اسناد, اطلاعات حسابها, stiUserReportDT; columns are added by the fill unless listed.</summary>
    public class MororeHesabHaRiz_DataSet : DataSet
    {
        public MororeHesabHaRiz_DataSet()
        {
            DataSetName = "MororeHesabHaRiz_DataSet";
            DataTable table1 = Tables.Add("اطلاعات اسناد");
            table1.Columns.Add("Bed", typeof(object));
            table1.Columns.Add("Bes", typeof(object));
            table1.Columns.Add("Comment", typeof(object));
            table1.Columns.Add("CommentLine", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("SanadDate", typeof(object));
            table1.Columns.Add("SanadId", typeof(object));
            table1.Columns.Add("SanadNumber", typeof(object));
            table1.Columns.Add("Tashkhis", typeof(object));
            Tables.Add("اطلاعات حسابها");
            DataTable table2 = Tables.Add("stiUserReportDT");
            table2.Columns.Add("ReportKey", typeof(object));
            table2.Columns.Add("ReportName", typeof(object));
        }
    }
}
