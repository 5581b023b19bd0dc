using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, اطلاعات طرف حساب, اطلاعات اقلام فاکتور, اضافات و کسورات فاکتور; columns are added by the fill unless listed.</summary>
    public class SpeedInvoiceDEditedDest_DataSet : DataSet
    {
        public SpeedInvoiceDEditedDest_DataSet()
        {
            DataSetName = "SpeedInvoiceDEditedDest_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("CustomerId", typeof(object));
            table1.Columns.Add("Kalam", typeof(object));
            table1.Columns.Add("SpeedInvoiceId", typeof(object));
            table1.Columns.Add("StartDate", typeof(object));
            table1.Columns.Add("StartTime", typeof(object));
            table1.Columns.Add("TotalBarcode", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات طرف حساب");
            table2.Columns.Add("Mandeh", typeof(object));
            DataTable table3 = Tables.Add("اطلاعات اقلام فاکتور");
            table3.Columns.Add("Avarez", typeof(object));
            table3.Columns.Add("BaseUOMName", typeof(object));
            table3.Columns.Add("DiscountValue", typeof(object));
            table3.Columns.Add("EndTime", typeof(object));
            table3.Columns.Add("Few", typeof(object));
            table3.Columns.Add("FewInUOM", typeof(object));
            table3.Columns.Add("FirstTime", typeof(object));
            table3.Columns.Add("JozPrice", typeof(object));
            table3.Columns.Add("Maliat", typeof(object));
            table3.Columns.Add("Price", typeof(object));
            table3.Columns.Add("TimeWork", typeof(object));
            table3.Columns.Add("UnitMoadel", typeof(object));
            table3.Columns.Add("UnitPriceAfterDiscount", typeof(object));
            DataTable table4 = Tables.Add("اضافات و کسورات فاکتور");
            table4.Columns.Add("Afzoodeh", typeof(object));
            table4.Columns.Add("Discount", typeof(object));
            table4.Columns.Add("Service", typeof(object));
            table4.Columns.Add("SpeedInvoiceEditedDestId", typeof(object));
        }
    }
}
