using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اقلام فاکتور, اضافات, کسورات, بدهکاران; columns are added by the fill unless listed.</summary>
    public class UserForoosh_DataSet : DataSet
    {
        public UserForoosh_DataSet()
        {
            DataSetName = "UserForoosh_DataSet";
            DataTable table1 = Tables.Add("اقلام فاکتور");
            table1.Columns.Add("Avarez", typeof(object));
            table1.Columns.Add("DiscountValue", typeof(object));
            table1.Columns.Add("Maliat", typeof(object));
            table1.Columns.Add("Price", typeof(object));
            table1.Columns.Add("SumFew", typeof(object));
            table1.Columns.Add("SumPrice", typeof(object));
            table1.Columns.Add("Tarazoee", typeof(object));
            table1.Columns.Add("TotalPrice", typeof(object));
            table1.Columns.Add("WeightUnit", typeof(object));
            Tables.Add("اضافات");
            Tables.Add("کسورات");
            Tables.Add("بدهکاران");
        }
    }
}
