using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens register for the report designer; the tables come with the data.</summary>
    public class InvoiceOfCustomerWithDetail_DataSet : DataSet
    {
        public InvoiceOfCustomerWithDetail_DataSet()
        {
            DataSetName = "InvoiceOfCustomerWithDetail_DataSet";

        }
    }
}
