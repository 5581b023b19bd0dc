using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور; columns are added by the fill unless listed.</summary>
    public class ProductKardex_DataSet : DataSet
    {
        public ProductKardex_DataSet()
        {
            DataSetName = "ProductKardex_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("AnbarId", typeof(object));
            table1.Columns.Add("AnbarName", typeof(object));
            table1.Columns.Add("BackNumberB", typeof(object));
            table1.Columns.Add("BackNumberG", typeof(object));
            table1.Columns.Add("BackNumberR", typeof(object));
            table1.Columns.Add("CustomerName", typeof(object));
            table1.Columns.Add("Description", typeof(object));
            table1.Columns.Add("ForeColorB", typeof(object));
            table1.Columns.Add("ForeColorG", typeof(object));
            table1.Columns.Add("ForeColorR", typeof(object));
            table1.Columns.Add("InvoiceDate", typeof(object));
            table1.Columns.Add("InvoiceDescription", typeof(object));
            table1.Columns.Add("InvoiceId", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("NoeSanad", typeof(object));
            table1.Columns.Add("PhiKolMandeh", typeof(object));
            table1.Columns.Add("PhiKolSadereh", typeof(object));
            table1.Columns.Add("PhiKolVaredeh", typeof(object));
            table1.Columns.Add("PhiMandeh", typeof(object));
            table1.Columns.Add("PhiSadereh", typeof(object));
            table1.Columns.Add("PhiVaredeh", typeof(object));
            table1.Columns.Add("ProductCode", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("ProductName", typeof(object));
            table1.Columns.Add("Sadereh", typeof(object));
            table1.Columns.Add("SanadId", typeof(object));
            table1.Columns.Add("TimeUser", typeof(object));
            table1.Columns.Add("UOMName", typeof(object));
            table1.Columns.Add("UserName", typeof(object));
            table1.Columns.Add("Varedeh", typeof(object));
        }
    }
}
