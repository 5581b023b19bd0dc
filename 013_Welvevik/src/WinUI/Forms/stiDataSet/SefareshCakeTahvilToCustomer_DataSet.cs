using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات سفارش کیک; columns are added by the fill unless listed.</summary>
    public class SefareshCakeTahvilToCustomer_DataSet : DataSet
    {
        public SefareshCakeTahvilToCustomer_DataSet()
        {
            DataSetName = "SefareshCakeTahvilToCustomer_DataSet";
            DataTable table1 = Tables.Add("اطلاعات سفارش کیک");
            table1.Columns.Add("AlbumCakeCode", typeof(object));
            table1.Columns.Add("CakeName", typeof(object));
            table1.Columns.Add("Cart", typeof(object));
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("Kerayeh", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("Naghd", typeof(object));
            table1.Columns.Add("Nesiyeh", typeof(object));
            table1.Columns.Add("PishPardakht", typeof(object));
            table1.Columns.Add("ProductCode", typeof(object));
            table1.Columns.Add("SefareshCakeId", typeof(object));
            table1.Columns.Add("SefareshCakeNumber", typeof(object));
            table1.Columns.Add("SefareshDahandehName", typeof(object));
            table1.Columns.Add("SefareshDahandehTel", typeof(object));
            table1.Columns.Add("SefareshDate", typeof(object));
            table1.Columns.Add("SefareshTime", typeof(object));
            table1.Columns.Add("TahivilGirandehName", typeof(object));
            table1.Columns.Add("TahivilGirandehTel", typeof(object));
            table1.Columns.Add("TahvilAddress", typeof(object));
            table1.Columns.Add("TahvilDate", typeof(object));
            table1.Columns.Add("TahvilTime", typeof(object));
            table1.Columns.Add("TotalPrice", typeof(object));
            table1.Columns.Add("UserName", typeof(object));
        }
    }
}
