using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class AmaniInKardex_DataSet : System.Data.DataSet
    {
        public AmaniInKardex_DataSet()
        {
            DataSetName = "AmaniInKardex_DataSet";
            DataTable table0 = Tables.Add("اطلاعات کاردکس امانی دریافتی");
            table0.Columns.Add("PreInvoiceItemId", typeof(object));
            table0.Columns.Add("Radif", typeof(object));
            table0.Columns.Add("Mandeh", typeof(object));
            table0.Columns.Add("Few", typeof(object));
            table0.Columns.Add("PreInvoiceType", typeof(object));
            DataTable table1 = Tables.Add("اطلاعات کاردکس امانی پرداختی");
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("PreInvoiceItemId", typeof(object));
            table1.Columns.Add("PreInvoiceType", typeof(object));
            table1.Columns.Add("Radif", typeof(object));
        }
    }
}
