using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: Invoice, اطلاعات فرمول, اطلاعات اقلام فرمول, اطلاعات هزینه فرمول تولید; columns are added by the fill unless listed.</summary>
    public class TolidFormulJ_DataSet : DataSet
    {
        public TolidFormulJ_DataSet()
        {
            DataSetName = "TolidFormulJ_DataSet";
            DataTable table1 = Tables.Add("Invoice");
            table1.Columns.Add("DiscountValue", typeof(object));
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("InvoiceType", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("UOMId", typeof(object));
            table1.Columns.Add("price", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات فرمول");
            table2.Columns.Add("SumHazinehValue", typeof(object));
            Tables.Add("اطلاعات اقلام فرمول");
            Tables.Add("اطلاعات هزینه فرمول تولید");
        }
    }
}
