using System.Data;

namespace Welvevik.WinUI.Forms.stiDataSet
{
    /// <summary>
    /// Report data set: the tables and columns the model layer and the screens fill (the report templates read them by these names).
    /// </summary>
    public class ProductKardexTedadi_DataSet : System.Data.DataSet
    {
        public ProductKardexTedadi_DataSet()
        {
            DataSetName = "ProductKardexTedadi_DataSet";
            DataTable table0 = Tables.Add("اطلاعات فاکتور");
            table0.Columns.Add("InvoiceId", typeof(object));
            table0.Columns.Add("SanadId", typeof(object));
            table0.Columns.Add("AnbarId", typeof(object));
            table0.Columns.Add("ProductId", typeof(object));
            table0.Columns.Add("InvoiceDate", typeof(object));
            table0.Columns.Add("TimeUser", typeof(object));
            table0.Columns.Add("Varedeh", typeof(decimal));
            table0.Columns.Add("Sadereh", typeof(decimal));
            table0.Columns.Add("Mandeh", typeof(decimal));
            table0.Columns.Add("Description", typeof(object));
            table0.Columns.Add("InvoiceDescription", typeof(object));
            table0.Columns.Add("CustomerName", typeof(object));
            table0.Columns.Add("ProductCode", typeof(object));
            table0.Columns.Add("UserName", typeof(object));
            table0.Columns.Add("NoeSanad", typeof(object));
            table0.Columns.Add("ProductName", typeof(object));
            table0.Columns.Add("AnbarName", typeof(object));
            table0.Columns.Add("UOMName", typeof(object));
            table0.Columns.Add("PhiKolSadereh", typeof(object));
            table0.Columns.Add("PhiKolVaredeh", typeof(object));
            DataTable table1 = Tables.Add("Product_Anbar");
            table1.Columns.Add("ProductId", typeof(object));
            table1.Columns.Add("ProductCode", typeof(object));
            DataTable table2 = Tables.Add("AmarProduct");
            DataTable table3 = Tables.Add("Invoice");
            table3.Columns.Add("ProductId", typeof(object));
            table3.Columns.Add("UOMId", typeof(object));
            table3.Columns.Add("Few", typeof(object));
            table3.Columns.Add("price", typeof(object));
            table3.Columns.Add("DiscountValue", typeof(object));
            table3.Columns.Add("InvoiceType", typeof(object));
            DataTable table4 = Tables.Add("stiUserReportDT");
            table4.Columns.Add("GroupsId", typeof(object));
            table4.Columns.Add("GroupsName", typeof(object));
            table4.Columns.Add("ReportKey", typeof(object));
            table4.Columns.Add("ReportName", typeof(object));
            table4.Columns.Add("SarfaslCode", typeof(object));
            table4.Columns.Add("SarfaslName", typeof(object));
            table4.Columns.Add("TagName", typeof(object));
            table4.Columns.Add("sum_mandeh", typeof(object));
            DataTable table5 = Tables.Add("جدول دارایی ها");
            table5.Columns.Add("GroupsId", typeof(object));
            table5.Columns.Add("GroupsName", typeof(object));
            table5.Columns.Add("ReportKey", typeof(object));
            table5.Columns.Add("ReportName", typeof(object));
            table5.Columns.Add("SarfaslCode", typeof(object));
            table5.Columns.Add("SarfaslName", typeof(object));
            table5.Columns.Add("TagName", typeof(object));
            table5.Columns.Add("sum_mandeh", typeof(object));
            DataTable table6 = Tables.Add("جدول بدهی ها");
            table6.Columns.Add("GroupsId", typeof(object));
            table6.Columns.Add("GroupsName", typeof(object));
            table6.Columns.Add("ReportKey", typeof(object));
            table6.Columns.Add("ReportName", typeof(object));
            table6.Columns.Add("SarfaslCode", typeof(object));
            table6.Columns.Add("SarfaslName", typeof(object));
            table6.Columns.Add("TagName", typeof(object));
            table6.Columns.Add("sum_mandeh", typeof(object));
            DataTable table7 = Tables.Add("Anbar");
            table7.Columns.Add("AnbarId", typeof(object));
            DataTable table8 = Tables.Add("ProductMainGroup");
            table8.Columns.Add("ProductMainGroupId", typeof(object));
        }
    }
}
