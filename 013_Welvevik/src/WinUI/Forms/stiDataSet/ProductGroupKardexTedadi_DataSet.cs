using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class ProductGroupKardexTedadi_DataSet : System.Data.DataSet
    {
        public ProductGroupKardexTedadi_DataSet()
        {
            DataSetName = "ProductGroupKardexTedadi_DataSet";
            DataTable table0 = Tables.Add("اطلاعات فاکتور");
            table0.Columns.Add("AnbarId", typeof(object));
            table0.Columns.Add("AnbarName", typeof(object));
            table0.Columns.Add("AvvaleDoreh", typeof(object));
            table0.Columns.Add("CustomerName", typeof(object));
            table0.Columns.Add("Description", typeof(object));
            table0.Columns.Add("GroupFlag", typeof(object));
            table0.Columns.Add("InvoiceDate", typeof(object));
            table0.Columns.Add("InvoiceDescription", typeof(object));
            table0.Columns.Add("Mandeh", typeof(object));
            table0.Columns.Add("MandehKol", typeof(object));
            table0.Columns.Add("NoeSanad", typeof(object));
            table0.Columns.Add("PhiKolMandeh", typeof(object));
            table0.Columns.Add("PhiKolSadereh", typeof(object));
            table0.Columns.Add("PhiKolVaredeh", typeof(object));
            table0.Columns.Add("PhiMandeh", typeof(object));
            table0.Columns.Add("PhiSadereh", typeof(object));
            table0.Columns.Add("PhiVaredeh", typeof(object));
            table0.Columns.Add("ProductCode", typeof(object));
            table0.Columns.Add("ProductId", typeof(object));
            table0.Columns.Add("ProductMainGroupId", typeof(object));
            table0.Columns.Add("ProductMainGroupName", typeof(object));
            table0.Columns.Add("ProductName", typeof(object));
            table0.Columns.Add("ProductSubGroupId", typeof(object));
            table0.Columns.Add("ProductSubGroupName", typeof(object));
            table0.Columns.Add("Sadereh", typeof(object));
            table0.Columns.Add("SaderehKol", typeof(object));
            table0.Columns.Add("SanadId", typeof(object));
            table0.Columns.Add("SarGrooh", typeof(object));
            table0.Columns.Add("TayeDoreh", typeof(object));
            table0.Columns.Add("TimeUser", typeof(object));
            table0.Columns.Add("UOMName", typeof(object));
            table0.Columns.Add("UserName", typeof(object));
            table0.Columns.Add("Varedeh", typeof(object));
            table0.Columns.Add("VaredehKol", typeof(object));
        }
    }
}
