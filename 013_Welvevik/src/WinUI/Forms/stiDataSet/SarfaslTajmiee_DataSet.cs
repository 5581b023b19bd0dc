using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class SarfaslTajmiee_DataSet : System.Data.DataSet
    {
        public SarfaslTajmiee_DataSet()
        {
            DataSetName = "SarfaslTajmiee_DataSet";
            DataTable table0 = Tables.Add("SarfaslTajmieeDT");
            table0.Columns.Add("Title", typeof(object));
            table0.Columns.Add("Bed", typeof(object));
            table0.Columns.Add("Bes", typeof(object));
            table0.Columns.Add("Mandeh", typeof(object));
        }
    }
}
