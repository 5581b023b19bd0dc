using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات اقلام فاکتور, اطلاعات فاکتور, اضافات و کسورات فاکتور; columns are added by the fill unless listed.</summary>
    public class SpeedInvoiceSEditedDest_DataSet : DataSet
    {
        public SpeedInvoiceSEditedDest_DataSet()
        {
            DataSetName = "SpeedInvoiceSEditedDest_DataSet";
            Tables.Add("اطلاعات اقلام فاکتور");
            Tables.Add("اطلاعات فاکتور");
            DataTable table3 = Tables.Add("اضافات و کسورات فاکتور");
            table3.Columns.Add("Afzoodeh", typeof(object));
            table3.Columns.Add("Discount", typeof(object));
            table3.Columns.Add("Service", typeof(object));
            table3.Columns.Add("SpeedInvoiceEditedDestId", typeof(object));
        }
    }
}
