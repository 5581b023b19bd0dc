using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: stiUserReportDT; columns are added by the fill unless listed.</summary>
    public class InvoiceOfCustomerGroupedByDate_DataSet : DataSet
    {
        public InvoiceOfCustomerGroupedByDate_DataSet()
        {
            DataSetName = "InvoiceOfCustomerGroupedByDate_DataSet";
            Tables.Add("stiUserReportDT");
        }
    }
}
