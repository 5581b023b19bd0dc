using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات حواله, اطلاعات اقلام حواله; columns are added by the fill unless listed.</summary>
    public class InvoiceItemHavalehIn_DataSet : DataSet
    {
        public InvoiceItemHavalehIn_DataSet()
        {
            DataSetName = "InvoiceItemHavalehIn_DataSet";
            Tables.Add("اطلاعات حواله");
            Tables.Add("اطلاعات اقلام حواله");
        }
    }
}
