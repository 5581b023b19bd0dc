using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات کاردکس امانی پرداختی, اطلاعات کاردکس امانی دریافتی; columns are added by the fill unless listed.</summary>
    public class AmaniInKardex_DataSet : DataSet
    {
        public AmaniInKardex_DataSet()
        {
            DataSetName = "AmaniInKardex_DataSet";
            DataTable table1 = Tables.Add("اطلاعات کاردکس امانی پرداختی");
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("PreInvoiceItemId", typeof(object));
            table1.Columns.Add("PreInvoiceType", typeof(object));
            table1.Columns.Add("Radif", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات کاردکس امانی دریافتی");
            table2.Columns.Add("Few", typeof(object));
            table2.Columns.Add("Mandeh", typeof(object));
            table2.Columns.Add("PreInvoiceItemId", typeof(object));
            table2.Columns.Add("PreInvoiceType", typeof(object));
            table2.Columns.Add("Radif", typeof(object));
        }
    }
}
