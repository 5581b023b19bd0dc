using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: جدول چک; columns are added by the fill unless listed.</summary>
    public class InvoiceFResid_DataSet : DataSet
    {
        public InvoiceFResid_DataSet()
        {
            DataSetName = "InvoiceFResid_DataSet";
            Tables.Add("جدول چک");
        }
    }
}
