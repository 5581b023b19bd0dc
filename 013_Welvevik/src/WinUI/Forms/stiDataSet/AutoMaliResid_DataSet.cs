using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class AutoMaliResid_DataSet : System.Data.DataSet
    {
        public AutoMaliResid_DataSet()
        {
            DataSetName = "AutoMaliResid_DataSet";
            DataTable table0 = Tables.Add("Sanad");
            DataTable table1 = Tables.Add("اطلاعات سند");
            DataTable table2 = Tables.Add("جدول چک");
            DataTable table3 = Tables.Add("MergeSanadSanadDT");
            DataTable table4 = Tables.Add("MergeSanadDetailDT");
        }
    }
}
