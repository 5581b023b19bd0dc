using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class ProductGroupKardex_DataSet : System.Data.DataSet
    {
        public ProductGroupKardex_DataSet()
        {
            DataSetName = "ProductGroupKardex_DataSet";
            DataTable table0 = Tables.Add("اطلاعات فاکتور");
            table0.Columns.Add("Mandeh", typeof(object));
            table0.Columns.Add("Varedeh", typeof(object));
            table0.Columns.Add("Sadereh", typeof(object));
        }
    }
}
