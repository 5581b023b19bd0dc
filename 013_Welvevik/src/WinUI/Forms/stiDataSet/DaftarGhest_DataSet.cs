using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات طرف حساب, اطلاعات قسط, اطلاعات اقلام قسط; columns are added by the fill unless listed.</summary>
    public class DaftarGhest_DataSet : DataSet
    {
        public DaftarGhest_DataSet()
        {
            DataSetName = "DaftarGhest_DataSet";
            DataTable table1 = Tables.Add("اطلاعات طرف حساب");
            table1.Columns.Add("Address", typeof(object));
            table1.Columns.Add("AliasName", typeof(object));
            table1.Columns.Add("CityName", typeof(object));
            table1.Columns.Add("CodePosti", typeof(object));
            table1.Columns.Add("CustomerCode", typeof(object));
            table1.Columns.Add("CustomerId", typeof(object));
            table1.Columns.Add("CustomerName", typeof(object));
            table1.Columns.Add("EconomicCode", typeof(object));
            table1.Columns.Add("Email", typeof(object));
            table1.Columns.Add("FaxNo", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("NationCode", typeof(object));
            table1.Columns.Add("OfficeMobile", typeof(object));
            table1.Columns.Add("OfficeTel", typeof(object));
            table1.Columns.Add("StateName", typeof(object));
            table1.Columns.Add("WebSite", typeof(object));
            Tables.Add("اطلاعات قسط");
            Tables.Add("اطلاعات اقلام قسط");
        }
    }
}
