using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class GardeshOfMazadKasri_DataSet : System.Data.DataSet
    {
        public GardeshOfMazadKasri_DataSet()
        {
            DataSetName = "GardeshOfMazadKasri_DataSet";
            DataTable table0 = Tables.Add("GardeshMazadKasriDT");
            table0.Columns.Add("Mazad", typeof(object));
            table0.Columns.Add("Kasri", typeof(object));
            table0.Columns.Add("Mandeh", typeof(object));
            table0.Columns.Add("CustomerId", typeof(object));
        }
    }
}
