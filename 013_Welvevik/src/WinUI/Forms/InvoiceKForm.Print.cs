using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// The saved purchase invoice's report data (PrintMyInvoiceK, SaveMyInvoiceKReportToPdfFile):
        /// the parts the purchase layout reads, as the invoice report's preview fills them for its
        /// invoices, here for the one invoice. A part whose query fails shows the error and stays
        /// empty; the party's balance and the items' per-unit columns are worked out after their
        /// query.
        /// </summary>
        private InvoiceK_DataSet GetInvoiceKGridDtos(int invoiceId)
        {
            InvoiceK_DataSet ds = new InvoiceK_DataSet();

            void Fill(string tableName, string query)
            {
                using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@InvoiceId", invoiceId);
                    cmd.CommandTimeout = 0;
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.Fill(ds, tableName);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            Fill("اطلاعات فاکتور",
                @"SELECT dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser, dbo.Invoice.HasTasviehDate, dbo.Invoice.MohlatTasviyehRaas, dbo.Invoice.Description, dbo.Invoice.TotalVazn
                  FROM dbo.Invoice INNER JOIN dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId
                  WHERE (dbo.Invoice.InvoiceId = @InvoiceId)");

            Fill("اطلاعات طرف حساب",
                @"SELECT dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName, ISNULL(dbo.Region.RegionName, '') AS RegionName
                  FROM dbo.Customer INNER JOIN dbo.Invoice ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode LEFT OUTER JOIN dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId
                  WHERE (dbo.Invoice.InvoiceId = @InvoiceId)");
            foreach (DataRow party in ds.Tables["اطلاعات طرف حساب"].Rows)
            {
                party["Mandeh"] = m_CustomerDA.RetMandehHesab(Convert.ToInt32(party["CustomerId"]));
            }

            Fill("اطلاعات اقلام فاکتور",
                @"SELECT dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Tool, dbo.InvoiceItem.Arz, ISNULL(dbo.InvoiceItem.MasrafkonandehPrice, 0.0) AS MasrafkonandehPrice, dbo.Product.SalePrice, ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount, CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0) = 0 THEN ISNULL(dbo.Product.SalePrice, 0.0) - ISNULL(dbo.Product.SalePrice, 0.0) * ISNULL(dbo.Product.PercentDiscount, 0.0) / 100 ELSE ISNULL(dbo.Product.SalePrice, 0.0) - ISNULL(dbo.Product.DiscountValue, 0.0) END AS SalePriceAfterDiscount, 0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount, 0.0 AS SoodSatriByMasrafkonandehPrice, ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent, ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent
                  FROM dbo.InvoiceItem INNER JOIN dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN dbo.UOM AS UOM_1 ON dbo.InvoiceItem.UOMId = UOM_1.UOMId
                  WHERE (dbo.InvoiceItem.InvoiceId = @InvoiceId) ORDER BY dbo.InvoiceItem.InvoiceItemId");
            foreach (DataRow item in ds.Tables["اطلاعات اقلام فاکتور"].Rows)
            {
                decimal few = Convert.ToDecimal(item["Few"]);
                decimal fewInUom = Convert.ToDecimal(item["FewInUOM"]);
                decimal price = Convert.ToDecimal(item["Price"]);
                decimal discount = Convert.ToDecimal(item["DiscountValue"]);
                // the quantity in the base unit ("24 kg" for 2 of 12), the base unit's price, the
                // unit price after the row's discount, and the row's profit at the consumer price
                item["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(few * fewInUom)) + " " + Convert.ToString(item["BaseUOMName"]);
                item["JozPrice"] = price / fewInUom;
                item["UnitPriceAfterDiscount"] = price - discount / few;
                item["SoodSatriByMasrafkonandehPrice"] = few * (Convert.ToDecimal(item["MasrafkonandehPrice"]) - price) + discount - Convert.ToDecimal(item["Maliat"]) - Convert.ToDecimal(item["Avarez"]);
            }

            Fill("اطلاعات چک",
                @"SELECT dbo.Invoice.InvoiceId, dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName, dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber, dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment, dbo.Customer.FullName AS CustomerName, dbo.[Check].ShenasehSayyad
                  FROM dbo.Invoice INNER JOIN dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId
                  WHERE (dbo.Invoice.InvoiceId = @InvoiceId)");
            Fill("اطلاعات واسطه",
                @"SELECT dbo.InvoiceVaseteh.InvoiceId, dbo.Customer.FullName AS VasetehName FROM dbo.InvoiceVaseteh INNER JOIN dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId
                  WHERE (dbo.InvoiceVaseteh.InvoiceId = @InvoiceId)");
            const string adjustments = @"SELECT dbo.InvoiceAdjustment.InvoiceId, dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount, dbo.InvoiceAdjustment.CommentLine FROM dbo.InvoiceAdjustment INNER JOIN dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId
                  WHERE (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) AND (dbo.Adjustment.AdjustmentTypeId = ";
            Fill("جدول اضافات فاکتور", adjustments + "1)");
            Fill("جدول کسورات فاکتور", adjustments + "2)");

            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                foreach (DataRow item in ds.Tables["اطلاعات اقلام فاکتور"].Rows)
                {
                    DataSet serials = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" Where (dbo.Product_Serial_Invoice.InvoiceItemId=" + Convert.ToInt64(item["InvoiceItemId"]) + ") ");
                    foreach (DataRow serial in serials.Tables["Product_Serial"].Rows)
                    {
                        DataRow row = ds.Tables["اطلاعات سریال کالا"].NewRow();
                        row["InvoiceItemId"] = Convert.ToInt64(serial["InvoiceItemId"]);
                        row["Product_SerialId"] = Convert.ToInt32(serial["Product_SerialId"]);
                        row["ProductSerialDescription"] = Convert.ToString(serial["ProductSerial"]) + " ";
                        row["ProductSerial"] = Convert.ToString(serial["ProductSerial"]);
                        row["ShenasehRahgiri"] = Convert.ToString(serial["ShenasehRahgiri"]);
                        row["Description"] = Convert.ToString(serial["Description"]);
                        ds.Tables["اطلاعات سریال کالا"].Rows.Add(row);
                    }
                }
            }

            Fill("اطلاعات پیوست سند",
                @"SELECT dbo.Invoice.SanadId, dbo.SanadAttachment.Attachment FROM dbo.Invoice INNER JOIN dbo.SanadAttachment ON dbo.Invoice.SanadId = dbo.SanadAttachment.SanadId
                  WHERE (dbo.SanadAttachment.Attachment IS NOT NULL) AND (dbo.Invoice.InvoiceId = @InvoiceId)");
            return ds;
        }
    }
}
