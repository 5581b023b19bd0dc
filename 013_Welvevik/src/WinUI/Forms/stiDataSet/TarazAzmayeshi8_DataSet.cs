using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول سرفصلها; columns are added by the fill unless listed.</summary>
    public class TarazAzmayeshi8_DataSet : DataSet
    {
        public TarazAzmayeshi8_DataSet()
        {
            DataSetName = "TarazAzmayeshi8_DataSet";
            DataTable table1 = Tables.Add("جدول سرفصلها");
            table1.Columns.Add("GardeshHesabEndBed", typeof(object));
            table1.Columns.Add("GardeshHesabEndBes", typeof(object));
            table1.Columns.Add("MandehHesabEndBed", typeof(object));
            table1.Columns.Add("MandehHesabEndBes", typeof(object));
            table1.Columns.Add("sumBed", typeof(object));
            table1.Columns.Add("sumBedFirst", typeof(object));
            table1.Columns.Add("sumBes", typeof(object));
            table1.Columns.Add("sumBesFirst", typeof(object));
            table1.Columns.Add("sumFirst_mandeh", typeof(object));
            table1.Columns.Add("sum_mandeh", typeof(object));
        }
    }
}
