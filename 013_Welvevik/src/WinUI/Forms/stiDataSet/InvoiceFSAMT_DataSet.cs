using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class InvoiceFSAMT_DataSet : DataSet
    {
        public InvoiceFSAMT_DataSet()
        {
            DataSetName = "InvoiceFSAMT_DataSet";

        }
    }
}
