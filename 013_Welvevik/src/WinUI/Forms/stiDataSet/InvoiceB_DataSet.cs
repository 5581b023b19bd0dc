using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, اطلاعات طرف حساب, اطلاعات اقلام فاکتور; columns are added by the fill unless listed.</summary>
    public class InvoiceB_DataSet : DataSet
    {
        public InvoiceB_DataSet()
        {
            DataSetName = "InvoiceB_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("CustomerId", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات طرف حساب");
            table2.Columns.Add("CustomerId", typeof(object));
            table2.Columns.Add("Mandeh", typeof(object));
            DataTable table3 = Tables.Add("اطلاعات اقلام فاکتور");
            table3.Columns.Add("Avarez", typeof(object));
            table3.Columns.Add("BaseUOMName", typeof(object));
            table3.Columns.Add("DiscountValue", typeof(object));
            table3.Columns.Add("FewInUOM", typeof(object));
            table3.Columns.Add("FirstFew", typeof(object));
            table3.Columns.Add("JozPrice", typeof(object));
            table3.Columns.Add("Maliat", typeof(object));
            table3.Columns.Add("Price", typeof(object));
            table3.Columns.Add("UnitMoadel", typeof(object));
            table3.Columns.Add("UnitPriceAfterDiscount", typeof(object));
        }
    }
}
