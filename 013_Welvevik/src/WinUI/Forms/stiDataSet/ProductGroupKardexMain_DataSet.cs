using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>The report data the screens fill and register: اطلاعات فاکتور (the first, the table the result form shows), Anbar; columns are added by the fill unless listed.</summary>
    public class ProductGroupKardexMain_DataSet : DataSet
    {
        public ProductGroupKardexMain_DataSet()
        {
            DataSetName = "ProductGroupKardexMain_DataSet";
            DataTable table2 = Tables.Add("اطلاعات فاکتور");
            table2.Columns.Add("AnbarId", typeof(object));
            table2.Columns.Add("AnbarName", typeof(object));
            table2.Columns.Add("AvvaleDoreh", typeof(object));
            table2.Columns.Add("CustomerName", typeof(object));
            table2.Columns.Add("Description", typeof(object));
            table2.Columns.Add("GroupFlag", typeof(object));
            table2.Columns.Add("InvoiceDate", typeof(object));
            table2.Columns.Add("InvoiceDescription", typeof(object));
            table2.Columns.Add("Mandeh", typeof(object));
            table2.Columns.Add("MandehKol", typeof(object));
            table2.Columns.Add("NoeSanad", typeof(object));
            table2.Columns.Add("PhiKolMandeh", typeof(object));
            table2.Columns.Add("PhiKolSadereh", typeof(object));
            table2.Columns.Add("PhiKolVaredeh", typeof(object));
            table2.Columns.Add("PhiMandeh", typeof(object));
            table2.Columns.Add("PhiSadereh", typeof(object));
            table2.Columns.Add("PhiVaredeh", typeof(object));
            table2.Columns.Add("ProductCode", typeof(object));
            table2.Columns.Add("ProductId", typeof(object));
            table2.Columns.Add("ProductMainGroupId", typeof(object));
            table2.Columns.Add("ProductMainGroupName", typeof(object));
            table2.Columns.Add("ProductName", typeof(object));
            table2.Columns.Add("ProductSubGroupId", typeof(object));
            table2.Columns.Add("ProductSubGroupName", typeof(object));
            table2.Columns.Add("Sadereh", typeof(object));
            table2.Columns.Add("SaderehKol", typeof(object));
            table2.Columns.Add("SalePrice", typeof(object));
            table2.Columns.Add("SanadId", typeof(object));
            table2.Columns.Add("SarGrooh", typeof(object));
            table2.Columns.Add("TayeDoreh", typeof(object));
            table2.Columns.Add("TimeUser", typeof(object));
            table2.Columns.Add("UOMName", typeof(object));
            table2.Columns.Add("UserName", typeof(object));
            table2.Columns.Add("Varedeh", typeof(object));
            table2.Columns.Add("VaredehKol", typeof(object));
            DataTable table1 = Tables.Add("Anbar");
            table1.Columns.Add("AnbarId", typeof(object));
        }
    }
}
