using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class InvoiceDaraee_DataSet : System.Data.DataSet
    {
        public InvoiceDaraee_DataSet()
        {
            DataSetName = "InvoiceDaraee_DataSet";
            DataTable table0 = Tables.Add("اطلاعات فاکتور");
            DataTable table1 = Tables.Add("اطلاعات اقلام فاکتور");
            DataTable table2 = Tables.Add("اطلاعات طرف حساب");
            table2.Columns.Add("CustomerId", typeof(object));
            table2.Columns.Add("Mandeh", typeof(object));
        }
    }
}
