using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور; columns are added by the fill unless listed.</summary>
    public class InvoiceTitr_DataSet : DataSet
    {
        public InvoiceTitr_DataSet()
        {
            DataSetName = "InvoiceTitr_DataSet";
            Tables.Add("اطلاعات فاکتور");
        }
    }
}
