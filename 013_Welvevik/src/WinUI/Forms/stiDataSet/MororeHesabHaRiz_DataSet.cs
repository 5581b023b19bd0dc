using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class MororeHesabHaRiz_DataSet : System.Data.DataSet
    {
        public MororeHesabHaRiz_DataSet()
        {
            DataSetName = "MororeHesabHaRiz_DataSet";
            DataTable table0 = Tables.Add("اطلاعات اسناد");
            table0.Columns.Add("Tashkhis", typeof(object));
            table0.Columns.Add("Mandeh", typeof(object));
            table0.Columns.Add("Bed", typeof(object));
            table0.Columns.Add("Bes", typeof(object));
            table0.Columns.Add("Comment", typeof(object));
            table0.Columns.Add("CommentLine", typeof(object));
            table0.Columns.Add("SanadDate", typeof(object));
            table0.Columns.Add("SanadId", typeof(object));
            table0.Columns.Add("SanadNumber", typeof(object));
            DataTable table1 = Tables.Add("اطلاعات حسابها");
            DataTable table2 = Tables.Add("stiUserReportDT");
            table2.Columns.Add("ReportKey", typeof(object));
            table2.Columns.Add("ReportName", typeof(object));
        }
    }
}
