using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class SarfaslTajmieeGroupedByMonthInDays_DataSet : System.Data.DataSet
    {
        public SarfaslTajmieeGroupedByMonthInDays_DataSet()
        {
            DataSetName = "SarfaslTajmieeGroupedByMonthInDays_DataSet";
            DataTable table0 = Tables.Add("SarfaslTajmieeGroupedByMonthInDaysDT");
            table0.Columns.Add("MonthIndex", typeof(object));
            table0.Columns.Add("Root", typeof(object));
            table0.Columns.Add("Title", typeof(object));
            table0.Columns.Add("Bed", typeof(object));
            table0.Columns.Add("Bes", typeof(object));
            table0.Columns.Add("Mandeh", typeof(object));
        }
    }
}
