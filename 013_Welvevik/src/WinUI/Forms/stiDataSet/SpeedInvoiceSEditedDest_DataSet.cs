using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اقلام فاکتور, اطلاعات فاکتور; columns are added by the fill unless listed.</summary>
    public class SpeedInvoiceSEditedDest_DataSet : DataSet
    {
        public SpeedInvoiceSEditedDest_DataSet()
        {
            DataSetName = "SpeedInvoiceSEditedDest_DataSet";
            Tables.Add("اطلاعات اقلام فاکتور");
            Tables.Add("اطلاعات فاکتور");
        }
    }
}
