using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class InvoiceOfCustomer_DataSet : DataSet
    {
        public InvoiceOfCustomer_DataSet()
        {
            DataSetName = "InvoiceOfCustomer_DataSet";

        }
    }
}
