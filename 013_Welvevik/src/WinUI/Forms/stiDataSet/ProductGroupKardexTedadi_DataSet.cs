using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer fills (the report templates read them by these names).
    /// </summary>
    public class ProductGroupKardexTedadi_DataSet : System.Data.DataSet
    {
        public ProductGroupKardexTedadi_DataSet()
        {
            DataSetName = "ProductGroupKardexTedadi_DataSet";
            DataTable table0 = Tables.Add("اطلاعات فاکتور");
        }
    }
}
