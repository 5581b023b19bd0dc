using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور; columns are added by the fill unless listed.</summary>
    public class ProductGroupKardexTedadiMain_DataSet : DataSet
    {
        public ProductGroupKardexTedadiMain_DataSet()
        {
            DataSetName = "ProductGroupKardexTedadiMain_DataSet";
            DataTable table1 = Tables.Add("اطلاعات فاکتور");
            table1.Columns.Add("AnbarId", typeof(object));
            table1.Columns.Add("AnbarName", typeof(object));
            table1.Columns.Add("AvvaleDoreh", typeof(object));
            table1.Columns.Add("CustomerName", typeof(object));
            table1.Columns.Add("Description", typeof(object));
            table1.Columns.Add("GroupFlag", typeof(object));
            table1.Columns.Add("InvoiceDate", typeof(object));
            table1.Columns.Add("InvoiceDescription", typeof(object));
            table1.Columns.Add("Mandeh", typeof(object));
            table1.Columns.Add("MandehKol", typeof(object));
            table1.Columns.Add("NoeSanad", typeof(object));
            table1.Columns.Add("PhiKolMandeh", typeof(object));
            table1.Columns.Add("PhiKolSadereh", typeof(object));
            table1.Columns.Add("PhiKolVaredeh", typeof(object));
            table1.Columns.Add("PhiMandeh", typeof(object));
            table1.Columns.Add("PhiSadereh", typeof(object));
            table1.Columns.Add("PhiVaredeh", typeof(object));
            table1.Columns.Add("ProductCode", typeof(object));
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("ProductMainGroupId", typeof(object));
            table1.Columns.Add("ProductMainGroupName", typeof(object));
            table1.Columns.Add("ProductName", typeof(object));
            table1.Columns.Add("ProductSubGroupId", typeof(object));
            table1.Columns.Add("ProductSubGroupName", typeof(object));
            table1.Columns.Add("Sadereh", typeof(object));
            table1.Columns.Add("SaderehKol", typeof(object));
            table1.Columns.Add("SalePrice", typeof(object));
            table1.Columns.Add("SanadId", typeof(object));
            table1.Columns.Add("SarGrooh", typeof(object));
            table1.Columns.Add("TayeDoreh", typeof(object));
            table1.Columns.Add("TimeUser", typeof(object));
            table1.Columns.Add("UOMName", typeof(object));
            table1.Columns.Add("UserName", typeof(object));
            table1.Columns.Add("Varedeh", typeof(object));
            table1.Columns.Add("VaredehKol", typeof(object));
        }
    }
}
