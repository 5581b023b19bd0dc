using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class AmaniOutKardex_DataSet : System.Data.DataSet
    {
        public AmaniOutKardex_DataSet()
        {
            DataSetName = "AmaniOutKardex_DataSet";
            DataTable table0 = Tables.Add("اطلاعات کاردکس امانی پرداختی");
            table0.Columns.Add("PreInvoiceItemId", typeof(object));
            table0.Columns.Add("Radif", typeof(object));
            table0.Columns.Add("Mandeh", typeof(object));
            table0.Columns.Add("Few", typeof(object));
            table0.Columns.Add("PreInvoiceType", typeof(object));
            DataTable table1 = Tables.Add("PreInvoice");
            table1.Columns.Add("CustomerId", typeof(object));
        }
    }
}
