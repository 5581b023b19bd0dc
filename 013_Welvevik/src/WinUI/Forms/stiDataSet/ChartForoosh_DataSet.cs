using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور; columns are added by the fill unless listed.</summary>
    public class ChartForoosh_DataSet : DataSet
    {
        public ChartForoosh_DataSet()
        {
            DataSetName = "ChartForoosh_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("CountOfInvoice", typeof(object));
            table1.Columns.Add("FaslName", typeof(object));
            table1.Columns.Add("SumFaslForoosh", typeof(object));
        }
    }
}
