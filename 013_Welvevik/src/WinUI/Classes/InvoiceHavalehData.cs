using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI
{
    /// <summary>
    /// The data of an invoice's warehouse slip (حواله / رسید انبار) as the slip layouts read it:
    /// the slip with its party, its rows, and with the ProductSerial kit the rows' serials.
    /// </summary>
    public static class InvoiceHavalehData
    {
        private const string HeaderSql = "SELECT dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, dbo.Customer.FullName AS CustomerName, dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Invoice.TimeUser AS HavalehTime, dbo.Users.UserName, dbo.Invoice.Description, dbo.Customer.NationCode FROM dbo.Invoice INNER JOIN dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId WHERE (dbo.Invoice.InvoiceId = @InvoiceId)";

        private const string ItemsSql = "SELECT dbo.Invoice.InvoiceId AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Anbar.AnbarName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product.Tarazoee, dbo.Product.WeightUnit, dbo.InvoiceItem.Few, dbo.InvoiceItem.Vazn, dbo.UOM.UOMName, dbo.InvoiceItem.Description AS ItemDescription, dbo.InvoiceItem.ProductId, dbo.Product.Makan, dbo.InvoiceItem.FewBox FROM dbo.Invoice INNER JOIN dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId WHERE (dbo.InvoiceItem.InvoiceId = @InvoiceId)";

        /// <summary>
        /// Fills the slip's tables for one invoice. A weighed product counted by weight (Tarazoee,
        /// WeightUnit 0) shows its quantity as Vazn with Few 0; every other row has Vazn 0.
        /// </summary>
        public static T Get<T>(T data, int invoiceId) where T : DataSet
        {
            Fill(data, "اطلاعات حواله", HeaderSql, invoiceId);
            Fill(data, "اطلاعات اقلام حواله", ItemsSql, invoiceId);
            DataTable items = data.Tables["اطلاعات اقلام حواله"];
            foreach (DataRow row in items.Rows)
            {
                if (Convert.ToBoolean(row["Tarazoee"]) && Convert.ToInt32(row["WeightUnit"]) == 0)
                {
                    row["Vazn"] = row["Few"];
                    row["Few"] = 0;
                }
                else
                {
                    row["Vazn"] = 0;
                }
            }
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                return data;

            DataTable serials = data.Tables["اطلاعات سریال کالا"] ?? NewSerialTable(data);
            Product_Serial_InvoiceDA product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            foreach (DataRow row in items.Rows)
            {
                long itemId = Convert.ToInt64(row["HavalehItemId"]);
                DataSet found = product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + itemId + ") ");
                foreach (DataRow serial in found.Tables["Product_Serial"].Rows)
                {
                    DataRow newRow = serials.NewRow();
                    newRow["HavalehItemId"] = Convert.ToInt64(serial["InvoiceItemId"]);
                    newRow["Product_SerialId"] = Convert.ToInt32(serial["Product_SerialId"]);
                    newRow["ProductSerialDescription"] = Convert.ToString(serial["ProductSerial"]) + " ";
                    newRow["ProductSerial"] = Convert.ToString(serial["ProductSerial"]);
                    newRow["ShenasehRahgiri"] = Convert.ToString(serial["ShenasehRahgiri"]);
                    newRow["Description"] = Convert.ToString(serial["Description"]);
                    serials.Rows.Add(newRow);
                }
            }
            return data;
        }

        private static DataTable NewSerialTable(DataSet data)
        {
            DataTable table = data.Tables.Add("اطلاعات سریال کالا");
            table.Columns.Add("HavalehItemId", typeof(long));
            table.Columns.Add("Product_SerialId", typeof(int));
            foreach (string name in new[] { "ProductSerialDescription", "ProductSerial", "ShenasehRahgiri", "Description" })
                table.Columns.Add(name, typeof(string));
            return table;
        }

        private static void Fill(DataSet data, string tableName, string sql, int invoiceId)
        {
            using (SqlConnection connection = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand command = new SqlCommand(sql, connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.Parameters.AddWithValue("@InvoiceId", invoiceId);
                command.CommandTimeout = 0;
                adapter.Fill(data, tableName);
            }
        }
    }
}
