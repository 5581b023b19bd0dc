using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, اطلاعات اقلام فاکتور, اطلاعات فرمول, اطلاعات اقلام فرمول, اطلاعات هزینه تولید, اطلاعات هزینه فرمول تولید; columns are added by the fill unless listed.</summary>
    public class InvoiceTolid_J_NoFormul_DataSet : DataSet
    {
        public InvoiceTolid_J_NoFormul_DataSet()
        {
            DataSetName = "InvoiceTolid_J_NoFormul_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("SumHazinehValue", typeof(object));
            table1.Columns.Add("TolidFormulaId", typeof(object));
            Tables.Add("اطلاعات اقلام فاکتور");
            DataTable table2 = Tables.Add("اطلاعات فرمول");
            table2.Columns.Add("SumHazinehValue", typeof(object));
            Tables.Add("اطلاعات اقلام فرمول");
            Tables.Add("اطلاعات هزینه تولید");
            Tables.Add("اطلاعات هزینه فرمول تولید");
        }
    }
}
