using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات خرید; columns are added by the fill unless listed.</summary>
    public class KharidFasli_DataSet : DataSet
    {
        public KharidFasli_DataSet()
        {
            DataSetName = "KharidFasli_DataSet";
            DataTable table1 = Tables.Add("اطلاعات خرید");
            table1.Columns.Add("Address", typeof(object));
            table1.Columns.Add("Bargashti", typeof(object));
            table1.Columns.Add("City", typeof(object));
            table1.Columns.Add("CityCode", typeof(object));
            table1.Columns.Add("FullName", typeof(object));
            table1.Columns.Add("IranCode", typeof(object));
            table1.Columns.Add("JameKol", typeof(object));
            table1.Columns.Add("NationCode", typeof(object));
            table1.Columns.Add("PostalCode", typeof(object));
            table1.Columns.Add("SharheKala", typeof(object));
            table1.Columns.Add("SumAvarez", typeof(object));
            table1.Columns.Add("SumMaliat", typeof(object));
            table1.Columns.Add("Tel", typeof(object));
            table1.Columns.Add("TotalPrice", typeof(object));
        }
    }
}
