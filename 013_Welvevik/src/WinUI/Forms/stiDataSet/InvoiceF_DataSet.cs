using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات راننده, اطلاعات سریال کالا, اطلاعات اقلام فاکتور, اطلاعات فاکتور, اطلاعات طرف حساب, اطلاعات چک, اطلاعات واسطه, جدول اضافات فاکتور, جدول کسورات فاکتور; columns are added by the fill unless listed.</summary>
    public class InvoiceF_DataSet : DataSet
    {
        public InvoiceF_DataSet()
        {
            DataSetName = "InvoiceF_DataSet";
            Tables.Add("اطلاعات راننده");
            DataTable table1 = Tables.Add("اطلاعات سریال کالا");
            table1.Columns.Add("Description", typeof(object));
            table1.Columns.Add("InvoiceItemId", typeof(object));
            table1.Columns.Add("ProductSerial", typeof(object));
            table1.Columns.Add("ProductSerialDescription", typeof(object));
            table1.Columns.Add("Product_SerialId", typeof(object));
            table1.Columns.Add("ShenasehRahgiri", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات اقلام فاکتور");
            table2.Columns.Add("Avarez", typeof(object));
            table2.Columns.Add("BaseUOMName", typeof(object));
            table2.Columns.Add("DiscountValue", typeof(object));
            table2.Columns.Add("Few", typeof(object));
            table2.Columns.Add("FewBox", typeof(object));
            table2.Columns.Add("FewInUOM", typeof(object));
            table2.Columns.Add("InvoiceItemId", typeof(object));
            table2.Columns.Add("JozPrice", typeof(object));
            table2.Columns.Add("Maliat", typeof(object));
            table2.Columns.Add("MasrafkonandehPrice", typeof(object));
            table2.Columns.Add("Price", typeof(object));
            table2.Columns.Add("SoodSatriByMasrafkonandehPrice", typeof(object));
            table2.Columns.Add("UnitMoadel", typeof(object));
            table2.Columns.Add("UnitPriceAfterDiscount", typeof(object));
            DataTable table3 = Tables.Add("اطلاعات فاکتور");
            table3.Columns.Add("CustomerId", typeof(object));
            table3.Columns.Add("InvoiceId", typeof(object));
            table3.Columns.Add("SumKala", typeof(object));
            table3.Columns.Add("SumKhadamaat", typeof(object));
            DataTable table4 = Tables.Add("اطلاعات طرف حساب");
            table4.Columns.Add("CustomerId", typeof(object));
            table4.Columns.Add("Mandeh", typeof(object));
            Tables.Add("اطلاعات چک");
            Tables.Add("اطلاعات واسطه");
            Tables.Add("جدول اضافات فاکتور");
            Tables.Add("جدول کسورات فاکتور");
        }
    }
}
