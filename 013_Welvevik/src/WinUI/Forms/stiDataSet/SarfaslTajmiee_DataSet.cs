using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: SarfaslTajmieeDT; columns are added by the fill unless listed.</summary>
    public class SarfaslTajmiee_DataSet : DataSet
    {
        public SarfaslTajmiee_DataSet()
        {
            DataSetName = "SarfaslTajmiee_DataSet";
            DataTable table1 = Tables.Add("SarfaslTajmieeDT");
            table1.Columns.Add("Bed", typeof(object));
            table1.Columns.Add("Bes", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("Title", typeof(object));
        }
    }
}
