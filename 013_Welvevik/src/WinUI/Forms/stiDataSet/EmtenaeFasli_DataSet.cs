using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: Invoice, اطلاعات امتناع; columns are added by the fill unless listed.</summary>
    public class EmtenaeFasli_DataSet : DataSet
    {
        public EmtenaeFasli_DataSet()
        {
            DataSetName = "EmtenaeFasli_DataSet";
            Tables.Add("Invoice");
            Tables.Add("اطلاعات امتناع");
        }
    }
}
