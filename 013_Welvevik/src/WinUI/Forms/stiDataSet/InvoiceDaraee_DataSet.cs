using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات طرف حساب, اطلاعات فاکتور, اطلاعات اقلام فاکتور; columns are added by the fill unless listed.</summary>
    public class InvoiceDaraee_DataSet : DataSet
    {
        public InvoiceDaraee_DataSet()
        {
            DataSetName = "InvoiceDaraee_DataSet";
            DataTable table1 = Tables.Add("اطلاعات طرف حساب");
            table1.Columns.Add("CustomerId", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            Tables.Add("اطلاعات فاکتور");
            Tables.Add("اطلاعات اقلام فاکتور");
        }
    }
}
