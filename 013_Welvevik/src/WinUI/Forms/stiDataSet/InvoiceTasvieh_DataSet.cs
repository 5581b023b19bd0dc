using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, اطلاعات اقلام فاکتور; columns are added by the fill unless listed.</summary>
    public class InvoiceTasvieh_DataSet : DataSet
    {
        public InvoiceTasvieh_DataSet()
        {
            DataSetName = "InvoiceTasvieh_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("InvoiceId", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات اقلام فاکتور");
            table2.Columns.Add("InvoiceId", typeof(object));
        }
    }
}
