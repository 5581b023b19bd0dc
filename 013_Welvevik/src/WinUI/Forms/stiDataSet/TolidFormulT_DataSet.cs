using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فرمول, اطلاعات اقلام فرمول, اطلاعات هزینه فرمول تولید; columns are added by the fill unless listed.</summary>
    public class TolidFormulT_DataSet : DataSet
    {
        public TolidFormulT_DataSet()
        {
            DataSetName = "TolidFormulT_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فرمول");
            table1.Columns.Add("SumHazinehValue", typeof(object));
            Tables.Add("اطلاعات اقلام فرمول");
            Tables.Add("اطلاعات هزینه فرمول تولید");
        }
    }
}
