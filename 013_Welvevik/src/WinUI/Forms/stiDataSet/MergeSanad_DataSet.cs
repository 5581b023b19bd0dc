using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات سند, اطلاعات ردیفهای سند; columns are added by the fill unless listed.</summary>
    public class MergeSanad_DataSet : DataSet
    {
        public MergeSanad_DataSet()
        {
            DataSetName = "MergeSanad_DataSet";
            Tables.Add("اطلاعات سند");
            DataTable table1 = Tables.Add("اطلاعات ردیفهای سند");
            table1.Columns.Add("Bed", typeof(object));
            table1.Columns.Add("Bes", typeof(object));
            table1.Columns.Add("Col_Code", typeof(object));
            table1.Columns.Add("MergeSanad_Date", typeof(object));
            table1.Columns.Add("MergeSanad_Number", typeof(object));
            table1.Columns.Add("SarfaslName", typeof(object));
        }
    }
}
