using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اقلام فاکتور, اطلاعات سریال کالا, اطلاعات فاکتور, اطلاعات پیوست سند; columns are added by the fill unless listed.</summary>
    public class InvoiceZ_DataSet : DataSet
    {
        public InvoiceZ_DataSet()
        {
            DataSetName = "InvoiceZ_DataSet";
            DataTable table1 = Tables.Add("اطلاعات اقلام فاکتور");
            table1.Columns.Add("Avarez", typeof(object));
            table1.Columns.Add("BaseUOMName", typeof(object));
            table1.Columns.Add("DiscountValue", typeof(object));
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("FewBox", typeof(object));
            table1.Columns.Add("FewInUOM", typeof(object));
            table1.Columns.Add("InvoiceItemId", typeof(object));
            table1.Columns.Add("JozPrice", typeof(object));
            table1.Columns.Add("Maliat", typeof(object));
            table1.Columns.Add("MasrafkonandehPrice", typeof(object));
            table1.Columns.Add("Price", typeof(object));
            table1.Columns.Add("SoodSatriByMasrafkonandehPrice", typeof(object));
            table1.Columns.Add("UnitMoadel", typeof(object));
            table1.Columns.Add("UnitPriceAfterDiscount", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات سریال کالا");
            table2.Columns.Add("Description", typeof(object));
            table2.Columns.Add("InvoiceItemId", typeof(object));
            table2.Columns.Add("ProductSerial", typeof(object));
            table2.Columns.Add("Product_SerialId", typeof(object));
            table2.Columns.Add("ShenasehRahgiri", typeof(object));
            Tables.Add("اطلاعات فاکتور");
            Tables.Add("اطلاعات پیوست سند");
        }
    }
}
