using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class PrintEachRowOfInvoice_DataSet : System.Data.DataSet
    {
        public PrintEachRowOfInvoice_DataSet()
        {
            DataSetName = "PrintEachRowOfInvoice_DataSet";
            DataTable table0 = Tables.Add("اطلاعات فاکتور");
            table0.Columns.Add("StartDate", typeof(object));
            table0.Columns.Add("StartTime", typeof(object));
            table0.Columns.Add("TotalBarcode", typeof(object));
            table0.Columns.Add("Kalam", typeof(object));
            table0.Columns.Add("CustomerId", typeof(object));
            DataTable table1 = Tables.Add("اطلاعات طرف حساب");
            table1.Columns.Add("Mandeh", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات اقلام فاکتور");
            table2.Columns.Add("Few", typeof(object));
            table2.Columns.Add("FewInUOM", typeof(object));
            table2.Columns.Add("BaseUOMName", typeof(object));
            table2.Columns.Add("Price", typeof(object));
            table2.Columns.Add("DiscountValue", typeof(object));
            table2.Columns.Add("Maliat", typeof(object));
            table2.Columns.Add("Avarez", typeof(object));
            table2.Columns.Add("UnitMoadel", typeof(object));
            table2.Columns.Add("JozPrice", typeof(object));
            table2.Columns.Add("UnitPriceAfterDiscount", typeof(object));
            table2.Columns.Add("FirstTime", typeof(object));
            table2.Columns.Add("EndTime", typeof(object));
            table2.Columns.Add("TimeWork", typeof(object));
            DataTable table3 = Tables.Add("اضافات و کسورات فاکتور");
            table3.Columns.Add("SpeedInvoiceId", typeof(object));
            table3.Columns.Add("Service", typeof(object));
            table3.Columns.Add("Afzoodeh", typeof(object));
            table3.Columns.Add("Discount", typeof(object));
        }
    }
}
