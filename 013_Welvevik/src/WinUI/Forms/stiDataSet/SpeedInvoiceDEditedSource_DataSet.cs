using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اقلام فاکتور, اطلاعات فاکتور, اطلاعات طرف حساب, اضافات و کسورات فاکتور; columns are added by the fill unless listed.</summary>
    public class SpeedInvoiceDEditedSource_DataSet : DataSet
    {
        public SpeedInvoiceDEditedSource_DataSet()
        {
            DataSetName = "SpeedInvoiceDEditedSource_DataSet";
            DataTable table1 = Tables.Add("اطلاعات اقلام فاکتور");
            table1.Columns.Add("Avarez", typeof(object));
            table1.Columns.Add("BaseUOMName", typeof(object));
            table1.Columns.Add("DiscountValue", typeof(object));
            table1.Columns.Add("EndTime", typeof(object));
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("FewInUOM", typeof(object));
            table1.Columns.Add("FirstTime", typeof(object));
            table1.Columns.Add("JozPrice", typeof(object));
            table1.Columns.Add("Maliat", typeof(object));
            table1.Columns.Add("Price", typeof(object));
            table1.Columns.Add("TimeWork", typeof(object));
            table1.Columns.Add("UnitMoadel", typeof(object));
            table1.Columns.Add("UnitPriceAfterDiscount", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات فاکتور");
            table2.Columns.Add("CustomerId", typeof(object));
            table2.Columns.Add("Kalam", typeof(object));
            table2.Columns.Add("SpeedInvoiceId", typeof(object));
            table2.Columns.Add("StartDate", typeof(object));
            table2.Columns.Add("StartTime", typeof(object));
            table2.Columns.Add("TotalBarcode", typeof(object));
            DataTable table3 = Tables.Add("اطلاعات طرف حساب");
            table3.Columns.Add("Mandeh", typeof(object));
            DataTable table4 = Tables.Add("اضافات و کسورات فاکتور");
            table4.Columns.Add("Afzoodeh", typeof(object));
            table4.Columns.Add("Discount", typeof(object));
            table4.Columns.Add("Service", typeof(object));
            table4.Columns.Add("SpeedInvoiceEditedSourceId", typeof(object));
        }
    }
}
