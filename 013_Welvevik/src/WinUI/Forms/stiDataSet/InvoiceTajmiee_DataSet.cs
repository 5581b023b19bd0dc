using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class InvoiceTajmiee_DataSet : DataSet
    {
        public InvoiceTajmiee_DataSet()
        {
            DataSetName = "InvoiceTajmiee_DataSet";
            Tables.Add();
        }
    }
}
