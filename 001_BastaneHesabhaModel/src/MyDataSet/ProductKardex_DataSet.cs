using System;
using System.Data;

namespace BastaneHesabha.Model.MyDataSet
{
    /// <summary>The stock card rows read from ProductKardexAll, with the running balance in Mandeh.</summary>
    public class ProductKardex_DataSet : DataSet
    {
        public ProductKardex_DataSet()
        {
            DataTable table = new DataTable("ProductKardexDT");
            table.Columns.Add("AnbarId", typeof(int));
            table.Columns.Add("ProductId", typeof(int));
            table.Columns.Add("InvoiceDate", typeof(DateTime));
            table.Columns.Add("Varedeh", typeof(decimal));
            table.Columns.Add("Sadereh", typeof(decimal));
            table.Columns.Add("Mandeh", typeof(decimal));
            Tables.Add(table);
        }
    }
}
