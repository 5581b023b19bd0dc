using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور; columns are added by the fill unless listed.</summary>
    public class InvoiceSotooni_DataSet : DataSet
    {
        public InvoiceSotooni_DataSet()
        {
            DataSetName = "InvoiceSotooni_DataSet";
            Tables.Add("اطلاعات فاکتور");
        }
    }
}
