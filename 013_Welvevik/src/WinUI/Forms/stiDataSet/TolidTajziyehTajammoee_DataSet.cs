using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class TolidTajziyehTajammoee_DataSet : System.Data.DataSet
    {
        public TolidTajziyehTajammoee_DataSet()
        {
            DataSetName = "TolidTajziyehTajammoee_DataSet";
            DataTable table0 = Tables.Add("Invoice_TolidDT");
            DataTable table1 = Tables.Add("Invoice_TolidItemDT");
            DataTable table2 = Tables.Add("Invoice_TolidHazinehSarfaslDT");
            DataTable table3 = Tables.Add("Invoice_Tolid");
            DataTable table4 = Tables.Add("TolidTajziyehTajammoeeDT");
        }
    }
}
