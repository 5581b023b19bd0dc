using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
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
        }
    }
}
