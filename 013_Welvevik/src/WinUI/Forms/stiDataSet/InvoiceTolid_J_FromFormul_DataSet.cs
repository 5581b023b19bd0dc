using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور, اطلاعات اقلام فاکتور, اطلاعات فرمول, اطلاعات اقلام فرمول; columns are added by the fill unless listed.</summary>
    public class InvoiceTolid_J_FromFormul_DataSet : DataSet
    {
        public InvoiceTolid_J_FromFormul_DataSet()
        {
            DataSetName = "InvoiceTolid_J_FromFormul_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("TolidFormulaId", typeof(object));
            Tables.Add("اطلاعات اقلام فاکتور");
            Tables.Add("اطلاعات فرمول");
            Tables.Add("اطلاعات اقلام فرمول");
        }
    }
}
