using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, اطلاعات طرف حساب, اطلاعات اقلام فاکتور, اطلاعات واسطه سطری, myVasetehDT; columns are added by the fill unless listed.</summary>
    public class VasetehSatriFish_DataSet : DataSet
    {
        public VasetehSatriFish_DataSet()
        {
            DataSetName = "VasetehSatriFish_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("CustomerId", typeof(object));
            table1.Columns.Add("SumKala", typeof(object));
            table1.Columns.Add("SumKhadamaat", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات طرف حساب");
            table2.Columns.Add("Mandeh", typeof(object));
            DataTable table3 = Tables.Add("اطلاعات اقلام فاکتور");
            table3.Columns.Add("Avarez", typeof(object));
            table3.Columns.Add("BaseUOMName", typeof(object));
            table3.Columns.Add("DiscountValue", typeof(object));
            table3.Columns.Add("Few", typeof(object));
            table3.Columns.Add("FewBox", typeof(object));
            table3.Columns.Add("FewInUOM", typeof(object));
            table3.Columns.Add("JozPrice", typeof(object));
            table3.Columns.Add("Maliat", typeof(object));
            table3.Columns.Add("MasrafkonandehPrice", typeof(object));
            table3.Columns.Add("Price", typeof(object));
            table3.Columns.Add("SoodSatriByMasrafkonandehPrice", typeof(object));
            table3.Columns.Add("UnitMoadel", typeof(object));
            table3.Columns.Add("UnitPriceAfterDiscount", typeof(object));
            Tables.Add("اطلاعات واسطه سطری");
            Tables.Add("myVasetehDT");
        }
    }
}
