using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول سرفصلها; columns are added by the fill unless listed.</summary>
    public class TarazAzmayeshi2_DataSet : DataSet
    {
        public TarazAzmayeshi2_DataSet()
        {
            DataSetName = "TarazAzmayeshi2_DataSet";
            DataTable table1 = Tables.Add("جدول سرفصلها");
            table1.Columns.Add("MandehBed", typeof(object));
            table1.Columns.Add("MandehBes", typeof(object));
            table1.Columns.Add("sum_mandeh", typeof(object));
        }
    }
}
