using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول سرفصلها; columns are added by the fill unless listed.</summary>
    public class TarazAzmayeshi6_DataSet : DataSet
    {
        public TarazAzmayeshi6_DataSet()
        {
            DataSetName = "TarazAzmayeshi6_DataSet";
            DataTable table1 = Tables.Add("جدول سرفصلها");
            table1.Columns.Add("GardeshHesabEndBed", typeof(object));
            table1.Columns.Add("GardeshHesabEndBes", typeof(object));
            table1.Columns.Add("MandehBed", typeof(object));
            table1.Columns.Add("MandehBes", typeof(object));
            table1.Columns.Add("sumBed", typeof(object));
            table1.Columns.Add("sumBedFirst", typeof(object));
            table1.Columns.Add("sumBes", typeof(object));
            table1.Columns.Add("sumBesFirst", typeof(object));
            table1.Columns.Add("sum_mandeh", typeof(object));
        }
    }
}
