using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات طرف حساب; columns are added by the fill unless listed.</summary>
    public class Customer_DataSet : DataSet
    {
        public Customer_DataSet()
        {
            DataSetName = "Customer_DataSet";
            DataTable table1 = Tables.Add("اطلاعات طرف حساب");
            table1.Columns.Add("CustomerId", typeof(object));
            table1.Columns.Add("CustomerMandeh", typeof(object));
        }
    }
}
