using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتورها, اطلاعات ردیفهای فاکتور; columns are added by the fill unless listed.</summary>
    public class DriverInvoice_DataSet : DataSet
    {
        public DriverInvoice_DataSet()
        {
            DataSetName = "DriverInvoice_DataSet";
            Tables.Add("اطلاعات فاکتورها");
            Tables.Add("اطلاعات ردیفهای فاکتور");
        }
    }
}
