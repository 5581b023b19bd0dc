using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول اسناد; columns are added by the fill unless listed.</summary>
    public class SanadRooznamehIndex3_DataSet : DataSet
    {
        public SanadRooznamehIndex3_DataSet()
        {
            DataSetName = "SanadRooznamehIndex3_DataSet";
            DataTable table1 = Tables.Add("جدول اسناد");
            table1.Columns.Add("Bed", typeof(object));
            table1.Columns.Add("Bes", typeof(object));
            table1.Columns.Add("Col_Code", typeof(object));
            table1.Columns.Add("SanadDate", typeof(object));
            table1.Columns.Add("SanadId", typeof(object));
            table1.Columns.Add("SanadNumber", typeof(object));
            table1.Columns.Add("SanadNumber1", typeof(object));
            table1.Columns.Add("SanadNumber2", typeof(object));
            table1.Columns.Add("Sharh", typeof(object));
        }
    }
}
