using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اقلام فاکتور, اطلاعات فاکتور, اطلاعات طرف حساب, اطلاعات سریال کالا, اطلاعات چک, اطلاعات واسطه, جدول اضافات فاکتور, جدول کسورات فاکتور, اطلاعات پیوست سند; columns are added by the fill unless listed.</summary>
    public class InvoiceK_DataSet : DataSet
    {
        public InvoiceK_DataSet()
        {
            DataSetName = "InvoiceK_DataSet";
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
            Tables.Add("اطلاعات فاکتور");
            DataTable table2 = Tables.Add("اطلاعات طرف حساب");
            table2.Columns.Add("CustomerId", typeof(object));
            table2.Columns.Add("Mandeh", typeof(object));
            DataTable table3 = Tables.Add("اطلاعات سریال کالا");
            table3.Columns.Add("Description", typeof(object));
            table3.Columns.Add("InvoiceItemId", typeof(object));
            table3.Columns.Add("ProductSerial", typeof(object));
            table3.Columns.Add("ProductSerialDescription", typeof(object));
            table3.Columns.Add("Product_SerialId", typeof(object));
            table3.Columns.Add("ShenasehRahgiri", typeof(object));
            Tables.Add("اطلاعات چک");
            Tables.Add("اطلاعات واسطه");
            Tables.Add("جدول اضافات فاکتور");
            Tables.Add("جدول کسورات فاکتور");
            Tables.Add("اطلاعات پیوست سند");
        }
    }
}
