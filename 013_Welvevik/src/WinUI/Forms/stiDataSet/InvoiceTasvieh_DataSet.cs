using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class InvoiceTasvieh_DataSet : System.Data.DataSet
    {
        public InvoiceTasvieh_DataSet()
        {
            DataSetName = "InvoiceTasvieh_DataSet";
            DataTable table0 = Tables.Add("اطلاعات فاکتور");
            table0.Columns.Add("InvoiceId", typeof(object));
            DataTable table1 = Tables.Add("اطلاعات اقلام فاکتور");
            table1.Columns.Add("InvoiceId", typeof(object));
        }
    }
}
