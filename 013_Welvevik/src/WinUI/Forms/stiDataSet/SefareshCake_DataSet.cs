using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات کلی سفارش کیک, اطلاعات کیک; columns are added by the fill unless listed.</summary>
    public class SefareshCake_DataSet : DataSet
    {
        public SefareshCake_DataSet()
        {
            DataSetName = "SefareshCake_DataSet";
            DataTable table1 = Tables.Add("اطلاعات کلی سفارش کیک");
            table1.Columns.Add("AmaniComment", typeof(object));
            table1.Columns.Add("AmaniProductName", typeof(object));
            table1.Columns.Add("AmaniTotalPrice", typeof(object));
            table1.Columns.Add("BeyanehNaghdCart", typeof(object));
            table1.Columns.Add("Comment", typeof(object));
            table1.Columns.Add("MasoolSefareshOfCake", typeof(object));
            table1.Columns.Add("SefareshCakeBarcode", typeof(object));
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
            table1.Columns.Add("TahvilType", typeof(object));
            table1.Columns.Add("UserName", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات کیک");
            table2.Columns.Add("AlbumCakeCode", typeof(object));
            table2.Columns.Add("CakeKhamehTypeName", typeof(object));
            table2.Columns.Add("CakeMaghzTypeName", typeof(object));
            table2.Columns.Add("CakeName", typeof(object));
            table2.Columns.Add("CakePicture", typeof(object));
            table2.Columns.Add("CakePictureTarh", typeof(object));
            table2.Columns.Add("CakeSponchTypeName", typeof(object));
            table2.Columns.Add("CakeTypeName", typeof(object));
            table2.Columns.Add("Few", typeof(object));
            table2.Columns.Add("HazinehChap", typeof(object));
            table2.Columns.Add("HazinehTazeenat", typeof(object));
            table2.Columns.Add("Price", typeof(object));
            table2.Columns.Add("ProductCode", typeof(object));
            table2.Columns.Add("SefareshCakeId", typeof(object));
            table2.Columns.Add("SefareshCakeItemId", typeof(object));
            table2.Columns.Add("TextOnCake", typeof(object));
            table2.Columns.Add("TotalPrice", typeof(object));
        }
    }
}
