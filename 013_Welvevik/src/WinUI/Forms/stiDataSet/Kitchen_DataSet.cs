using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class Kitchen_DataSet : System.Data.DataSet
    {
        public Kitchen_DataSet()
        {
            DataSetName = "Kitchen_DataSet";
            DataTable table0 = Tables.Add("اطلاعات فاکتور");
            table0.Columns.Add("SpeedInvoiceId", typeof(object));
            table0.Columns.Add("CustomerId", typeof(object));
            table0.Columns.Add("UserName", typeof(object));
            table0.Columns.Add("StartDate", typeof(object));
            table0.Columns.Add("StartTime", typeof(object));
            table0.Columns.Add("Description", typeof(object));
            table0.Columns.Add("DeskNumber", typeof(object));
            table0.Columns.Add("Outer_Order", typeof(object));
            table0.Columns.Add("FewGuest", typeof(object));
            table0.Columns.Add("LocationName", typeof(object));
            table0.Columns.Add("PlaceId", typeof(object));
            table0.Columns.Add("KitchenId", typeof(object));
            table0.Columns.Add("PeikName", typeof(object));
            table0.Columns.Add("ProductCode", typeof(object));
            table0.Columns.Add("ProductName", typeof(object));
            table0.Columns.Add("Few", typeof(object));
            table0.Columns.Add("ItemDescription", typeof(object));
            table0.Columns.Add("UOMName", typeof(object));
            table0.Columns.Add("ProductId", typeof(object));
            table0.Columns.Add("Address", typeof(object));
            table0.Columns.Add("Afzoodeh", typeof(object));
            table0.Columns.Add("AliasName", typeof(object));
            table0.Columns.Add("CityName", typeof(object));
            table0.Columns.Add("CodePosti", typeof(object));
            table0.Columns.Add("CustomerCode", typeof(object));
            table0.Columns.Add("CustomerName", typeof(object));
            table0.Columns.Add("Discount", typeof(object));
            table0.Columns.Add("EconomicCode", typeof(object));
            table0.Columns.Add("Email", typeof(object));
            table0.Columns.Add("FaxNo", typeof(object));
            table0.Columns.Add("Kalam", typeof(object));
            table0.Columns.Add("Mandeh", typeof(object));
            table0.Columns.Add("NationCode", typeof(object));
            table0.Columns.Add("OfficeMobile", typeof(object));
            table0.Columns.Add("OfficeTel", typeof(object));
            table0.Columns.Add("Service", typeof(object));
            table0.Columns.Add("StateName", typeof(object));
            table0.Columns.Add("TotalBarcode", typeof(object));
            table0.Columns.Add("WebSite", typeof(object));
            DataTable table1 = Tables.Add("اطلاعات طرف حساب");
            table1.Columns.Add("CustomerId", typeof(object));
            table1.Columns.Add("CustomerName", typeof(object));
            table1.Columns.Add("CustomerCode", typeof(object));
            table1.Columns.Add("AliasName", typeof(object));
            table1.Columns.Add("Address", typeof(object));
            table1.Columns.Add("OfficeTel", typeof(object));
            table1.Columns.Add("OfficeMobile", typeof(object));
            table1.Columns.Add("FaxNo", typeof(object));
            table1.Columns.Add("EconomicCode", typeof(object));
            table1.Columns.Add("NationCode", typeof(object));
            table1.Columns.Add("Email", typeof(object));
            table1.Columns.Add("WebSite", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("CodePosti", typeof(object));
            table1.Columns.Add("StateName", typeof(object));
            table1.Columns.Add("CityName", typeof(object));
            table1.Columns.Add("Description", typeof(object));
            table1.Columns.Add("DeskNumber", typeof(object));
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("FewGuest", typeof(object));
            table1.Columns.Add("ItemDescription", typeof(object));
            table1.Columns.Add("KitchenId", typeof(object));
            table1.Columns.Add("LocationName", typeof(object));
            table1.Columns.Add("Outer_Order", typeof(object));
            table1.Columns.Add("PeikName", typeof(object));
            table1.Columns.Add("PlaceId", typeof(object));
            table1.Columns.Add("ProductCode", typeof(object));
            table1.Columns.Add("ProductName", typeof(object));
            table1.Columns.Add("SpeedInvoiceId", typeof(object));
            table1.Columns.Add("StartDate", typeof(object));
            table1.Columns.Add("StartTime", typeof(object));
            table1.Columns.Add("UOMName", typeof(object));
            table1.Columns.Add("UserName", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات اقلام فاکتور");
            table2.Columns.Add("Avarez", typeof(object));
            table2.Columns.Add("BaseUOMName", typeof(object));
            table2.Columns.Add("DiscountValue", typeof(object));
            table2.Columns.Add("EndTime", typeof(object));
            table2.Columns.Add("Few", typeof(object));
            table2.Columns.Add("FewInUOM", typeof(object));
            table2.Columns.Add("FirstTime", typeof(object));
            table2.Columns.Add("JozPrice", typeof(object));
            table2.Columns.Add("Maliat", typeof(object));
            table2.Columns.Add("Price", typeof(object));
            table2.Columns.Add("TimeWork", typeof(object));
            table2.Columns.Add("UnitMoadel", typeof(object));
            table2.Columns.Add("UnitPriceAfterDiscount", typeof(object));
            DataTable table3 = Tables.Add("اضافات و کسورات فاکتور");
            table3.Columns.Add("Afzoodeh", typeof(object));
            table3.Columns.Add("CustomerId", typeof(object));
            table3.Columns.Add("Description", typeof(object));
            table3.Columns.Add("DeskNumber", typeof(object));
            table3.Columns.Add("Discount", typeof(object));
            table3.Columns.Add("Few", typeof(object));
            table3.Columns.Add("FewGuest", typeof(object));
            table3.Columns.Add("ItemDescription", typeof(object));
            table3.Columns.Add("KitchenId", typeof(object));
            table3.Columns.Add("LocationName", typeof(object));
            table3.Columns.Add("Outer_Order", typeof(object));
            table3.Columns.Add("PeikName", typeof(object));
            table3.Columns.Add("PlaceId", typeof(object));
            table3.Columns.Add("ProductCode", typeof(object));
            table3.Columns.Add("ProductId", typeof(object));
            table3.Columns.Add("ProductName", typeof(object));
            table3.Columns.Add("Service", typeof(object));
            table3.Columns.Add("SpeedInvoiceId", typeof(object));
            table3.Columns.Add("StartDate", typeof(object));
            table3.Columns.Add("StartTime", typeof(object));
            table3.Columns.Add("UOMName", typeof(object));
            table3.Columns.Add("UserName", typeof(object));
        }
    }
}
