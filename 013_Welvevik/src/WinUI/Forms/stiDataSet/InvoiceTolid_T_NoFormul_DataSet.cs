using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, اطلاعات اقلام فاکتور, اطلاعات هزینه تولید; columns are added by the fill unless listed.</summary>
    public class InvoiceTolid_T_NoFormul_DataSet : DataSet
    {
        public InvoiceTolid_T_NoFormul_DataSet()
        {
            DataSetName = "InvoiceTolid_T_NoFormul_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("SumHazinehValue", typeof(object));
            Tables.Add("اطلاعات اقلام فاکتور");
            Tables.Add("اطلاعات هزینه تولید");
        }
    }
}
