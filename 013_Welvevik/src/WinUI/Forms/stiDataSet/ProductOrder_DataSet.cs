using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class ProductOrder_DataSet : System.Data.DataSet
    {
        public ProductOrder_DataSet()
        {
            DataSetName = "ProductOrder_DataSet";
            DataTable table0 = Tables.Add("اطلاعات سفارش");
            table0.Columns.Add("CustomerId", typeof(object));
            table0.Columns.Add("VasetehId", typeof(object));
            DataTable table1 = Tables.Add("اطلاعات اقلام سفارش");
            table1.Columns.Add("UnitMoadel", typeof(object));
            table1.Columns.Add("Few", typeof(object));
            table1.Columns.Add("FewInUOM", typeof(object));
            table1.Columns.Add("BaseUOMName", typeof(object));
            DataTable table2 = Tables.Add("اطلاعات طرف حساب");
            table2.Columns.Add("Mandeh", typeof(object));
            DataTable table3 = Tables.Add("اطلاعات واسطه");
        }
    }
}
