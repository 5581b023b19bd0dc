using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: SarfaslTajmieeGroupedByMonthInDaysDT; columns are added by the fill unless listed.</summary>
    public class SarfaslTajmieeGroupedByMonthInDays_DataSet : DataSet
    {
        public SarfaslTajmieeGroupedByMonthInDays_DataSet()
        {
            DataSetName = "SarfaslTajmieeGroupedByMonthInDays_DataSet";
            DataTable table1 = Tables.Add("SarfaslTajmieeGroupedByMonthInDaysDT");
            table1.Columns.Add("Bed", typeof(object));
            table1.Columns.Add("Bes", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("MonthIndex", typeof(object));
            table1.Columns.Add("Root", typeof(object));
            table1.Columns.Add("Title", typeof(object));
        }
    }
}
