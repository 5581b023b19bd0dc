using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: GardeshMazadKasriDT; columns are added by the fill unless listed.</summary>
    public class GardeshOfMazadKasri_DataSet : DataSet
    {
        public GardeshOfMazadKasri_DataSet()
        {
            DataSetName = "GardeshOfMazadKasri_DataSet";
            DataTable table1 = Tables.Add("GardeshMazadKasriDT");
            table1.Columns.Add("CustomerId", typeof(object));
            table1.Columns.Add("Kasri", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("Mazad", typeof(object));
        }
    }
}
