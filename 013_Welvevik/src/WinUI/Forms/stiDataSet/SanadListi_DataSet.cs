using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class SanadListi_DataSet : System.Data.DataSet
    {
        public SanadListi_DataSet()
        {
            DataSetName = "SanadListi_DataSet";
            DataTable table0 = Tables.Add("اطلاعات سند");
            DataTable table1 = Tables.Add("MergeSanadSanadDT");
            DataTable table2 = Tables.Add("MergeSanadDetailDT");
        }
    }
}
