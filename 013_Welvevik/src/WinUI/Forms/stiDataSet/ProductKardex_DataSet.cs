using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class ProductKardex_DataSet : System.Data.DataSet
    {
        public ProductKardex_DataSet()
        {
            DataSetName = "ProductKardex_DataSet";
            DataTable table0 = Tables.Add("اطلاعات فاکتور");
            table0.Columns.Add("SanadId", typeof(object));
            table0.Columns.Add("AnbarId", typeof(object));
            table0.Columns.Add("ProductId", typeof(object));
            table0.Columns.Add("InvoiceDate", typeof(object));
            table0.Columns.Add("TimeUser", typeof(object));
            table0.Columns.Add("Varedeh", typeof(decimal));
            table0.Columns.Add("PhiVaredeh", typeof(decimal));
            table0.Columns.Add("PhiKolVaredeh", typeof(decimal));
            table0.Columns.Add("Sadereh", typeof(decimal));
            table0.Columns.Add("PhiSadereh", typeof(decimal));
            table0.Columns.Add("PhiKolSadereh", typeof(decimal));
            table0.Columns.Add("Mandeh", typeof(decimal));
            table0.Columns.Add("PhiMandeh", typeof(decimal));
            table0.Columns.Add("PhiKolMandeh", typeof(decimal));
            table0.Columns.Add("Description", typeof(object));
            table0.Columns.Add("InvoiceDescription", typeof(object));
            table0.Columns.Add("CustomerName", typeof(object));
            table0.Columns.Add("ProductCode", typeof(object));
            table0.Columns.Add("UserName", typeof(object));
            table0.Columns.Add("NoeSanad", typeof(object));
            table0.Columns.Add("ProductName", typeof(object));
            table0.Columns.Add("AnbarName", typeof(object));
            table0.Columns.Add("BackNumberR", typeof(object));
            table0.Columns.Add("BackNumberG", typeof(object));
            table0.Columns.Add("BackNumberB", typeof(object));
            table0.Columns.Add("ForeColorR", typeof(object));
            table0.Columns.Add("ForeColorG", typeof(object));
            table0.Columns.Add("ForeColorB", typeof(object));
            table0.Columns.Add("InvoiceId", typeof(object));
            table0.Columns.Add("UOMName", typeof(object));
        }
    }
}
