using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: BaskulInvoiceDT; columns are added by the fill unless listed.</summary>
    public class BaskulInvoice_DataSet : DataSet
    {
        public BaskulInvoice_DataSet()
        {
            DataSetName = "BaskulInvoice_DataSet";
            Tables.Add("BaskulInvoiceDT");
        }
    }
}
