using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: one table of daily invoice totals, a row per day.</summary>
    public class InvoiceTajmiee_DataSet : DataSet
    {
        public InvoiceTajmiee_DataSet()
        {
            DataSetName = "InvoiceTajmiee_DataSet";
            DataTable table0 = Tables.Add();
            table0.Columns.Add("InvoiceDate", typeof(object));
            table0.Columns.Add("SumAvarez", typeof(object));
            table0.Columns.Add("SumBon", typeof(object));
            table0.Columns.Add("SumFCheck", typeof(object));
            table0.Columns.Add("SumFNaghd", typeof(object));
            table0.Columns.Add("SumFNesieh", typeof(object));
            table0.Columns.Add("SumFcart", typeof(object));
            table0.Columns.Add("SumMaliat", typeof(object));
            table0.Columns.Add("SumSubTotalPrice", typeof(object));
            table0.Columns.Add("SumTotalCharge", typeof(object));
            table0.Columns.Add("SumTotalDiscount", typeof(object));
            table0.Columns.Add("SumTotalPrice", typeof(object));
            table0.Columns.Add("SumTotalProduct", typeof(object));
        }
    }
}
