using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, اطلاعات طرف حساب, اطلاعات اقلام فاکتور, اطلاعات سریال کالا, اطلاعات چک, اطلاعات واسطه, جدول اضافات فاکتور, جدول کسورات فاکتور, اطلاعات پیوست سند, اطلاعات راننده; columns are added by the fill unless listed.</summary>
    public class InvoiceX_DataSet : DataSet
    {
        public InvoiceX_DataSet()
        {
            DataSetName = "InvoiceX_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("CustomerId", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات طرف حساب");
            table2.Columns.Add("CustomerId", typeof(object));
            table2.Columns.Add("Mandeh", typeof(object));
            DataTable table3 = Tables.Add("اطلاعات اقلام فاکتور");
            table3.Columns.Add("Avarez", typeof(object));
            table3.Columns.Add("BaseUOMName", typeof(object));
            table3.Columns.Add("DiscountValue", typeof(object));
            table3.Columns.Add("Few", typeof(object));
            table3.Columns.Add("FewBox", typeof(object));
            table3.Columns.Add("FewInUOM", typeof(object));
            table3.Columns.Add("InvoiceItemId", typeof(object));
            table3.Columns.Add("JozPrice", typeof(object));
            table3.Columns.Add("Maliat", typeof(object));
            table3.Columns.Add("MasrafkonandehPrice", typeof(object));
            table3.Columns.Add("Price", typeof(object));
            table3.Columns.Add("SoodSatriByMasrafkonandehPrice", typeof(object));
            table3.Columns.Add("UnitMoadel", typeof(object));
            table3.Columns.Add("UnitPriceAfterDiscount", typeof(object));
            DataTable table4 = Tables.Add("اطلاعات سریال کالا");
            table4.Columns.Add("Description", typeof(object));
            table4.Columns.Add("InvoiceItemId", typeof(object));
            table4.Columns.Add("ProductSerial", typeof(object));
            table4.Columns.Add("ProductSerialDescription", typeof(object));
            table4.Columns.Add("Product_SerialId", typeof(object));
            table4.Columns.Add("ShenasehRahgiri", typeof(object));
            Tables.Add("اطلاعات چک");
            Tables.Add("اطلاعات واسطه");
            Tables.Add("جدول اضافات فاکتور");
            Tables.Add("جدول کسورات فاکتور");
            Tables.Add("اطلاعات پیوست سند");
            Tables.Add("اطلاعات راننده");
        }
    }
}
