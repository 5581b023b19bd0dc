/*
 * Assembles the print data for one pre-invoice: three parameterized SQL queries fill a header
 * table, a customer table and a line-item table of a typed dataset, each on its own short-lived
 * connection. The header must be read first because its CustomerId selects the customer row. The
 * Mandeh value and three per-line display columns are then filled in code. A failed query is
 * reported in a message box and returns null. The form's Dispose override also lives here.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using Welvevik.MODEL.DA;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceBForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Builds the print dataset for one pre-invoice from three queries on separate connections:
        /// header, customer, then line items. Each query's database error is shown to the user and
        /// no data set is returned, so no later step runs on a table that was never filled.
        /// </summary>
        private  stiDataSet.InvoiceB_DataSet GetInvoiceBGridDtos(int preInvoiceId)
        {
            // One dataset instance collects all three tables; the table names given to Fill are
            // the keys later steps use to find them again.
            var ds = new stiDataSet.InvoiceB_DataSet();
            // Each query opens and disposes its own connection, so no connection stays open while
            // the next one runs or while the lines are post-processed.
            using (var connection = new SqlConnection(SplashForm.ConStr))
                using (var command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    command.CommandText =
                        @"SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.CustomerId, dbo.Users.UserName, dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, 
                      dbo.PreInvoice.SubTotalPrice, dbo.PreInvoice.TotalDiscount, dbo.PreInvoice.TotalCharge, dbo.PreInvoice.TotalPrice, dbo.PreInvoice.TotalProduct, dbo.PreInvoice.SumMaliat, 
dbo.PreInvoice.SumAvarez, dbo.PreInvoice.TimeUser, dbo.PreInvoice.Description " +
                        " FROM         dbo.PreInvoice INNER JOIN " +
                        " dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId  " +
                        " WHERE (dbo.PreInvoice.PreInvoiceId =@PreInvoiceId ) ";

                    command.Parameters.Clear();
                    // The id is bound as a parameter rather than concatenated into the SQL text,
                    // so the query text stays fixed for every pre-invoice.
                    command.Parameters.AddWithValue("@PreInvoiceId", preInvoiceId);
                    try
                    {
                        connection.Open();
                        using (var dataAdapter = new SqlDataAdapter(command))
                        {
                            dataAdapter.SelectCommand = command;
                            // A timeout of 0 lets the query run with no time limit instead of the
                            // default command timeout.
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            // The header rows land in this named table, which the customer lookup
                            // below reads by the same name.
                            dataAdapter.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception text is shown with this form as owner before the method
                        // gives up.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
             // Takes the customer from the first header row, so at least one header row must have
             // come back; the join to Users means a pre-invoice whose UserId has no user yields no
             // row here.
             int customerId= Convert.ToInt32(ds.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (var connection = new SqlConnection(SplashForm.ConStr))
                using (var command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // Mandeh is selected as a constant 0.0 so the column exists in the filled
                    // table and can be overwritten below. The left join with ISNULL turns a
                    // missing or unmatched city into empty StateName and CityName instead of
                    // dropping the customer.
                    command.CommandText =
                        @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                      dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                      '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
FROM         dbo.Customer LEFT OUTER JOIN
                      dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
WHERE     (dbo.Customer.CustomerId = @CustomerId) " ;

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerId", customerId );
                    try
                    {
                        connection.Open();
                        using (var dataAdapter = new SqlDataAdapter(command))
                        {
                            dataAdapter.SelectCommand = command;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fills the customer table that the Mandeh assignment below writes
                            // into.
                            dataAdapter.Fill(ds, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }

            // The real Mandeh comes from m_CustomerDA rather than from the query, and is written
            // into the first customer row, which must exist.
            decimal mandeh = m_CustomerDA.RetMandehHesab(customerId);
            ds.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = mandeh;

            using (var connection = new SqlConnection(SplashForm.ConStr))
                using (var command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // All joins except the UOM alias pair are inner joins, so a line whose store,
                    // product, sub-group, main group or either unit has no match is left out of
                    // the print. JozPrice, UnitMoadel and UnitPriceAfterDiscount start as
                    // placeholders and are computed in the loop below.
                    command.CommandText =
                        @" SELECT     dbo.PreInvoiceItem.PreInvoiceItemId, dbo.PreInvoiceItem.PreInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                                          dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.PreInvoiceItem.FewInUOM, 
                                          dbo.PreInvoiceItem.FirstFew, dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.DiscountPercent, dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice, dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez, 
                                          dbo.PreInvoiceItem.TotalPrice, dbo.PreInvoiceItem.Description, 
                                          0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount, 0 AS SoodSatriByMasrafkonandehPrice,   dbo.PreInvoiceItem.MaxReturnDate
FROM            dbo.PreInvoiceItem INNER JOIN
                                          dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                                          dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId 
                                          INNER JOIN
                                          dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                                          dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                                          dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                                          dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
                                          dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.UOMId = UOM_1.UOMId
Where (dbo.PreInvoiceItem.PreInvoiceId=@PreInvoiceId) ";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PreInvoiceId", preInvoiceId);
                    try
                    {
                        connection.Open();
                        using (var dataAdapter = new SqlDataAdapter(command))
                        {
                            dataAdapter.SelectCommand = command;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fills the item table that the loop below walks row by row.
                            dataAdapter.Fill(ds, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            // Reads each line's stored quantities and prices, then writes the derived display
            // columns back into the same row.
            for (int i = 0; i < ds.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal firstFew = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstFew"]);
                decimal fewInUom = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string baseUom = Convert.ToString(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                decimal price = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                decimal discountValue = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                decimal maliat = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                decimal avarez = Convert.ToDecimal(ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // UnitMoadel is the quantity in base units plus the base unit name. For example,
                // FirstFew 3 and FewInUOM 12 give 36, which FixedMyNumber formats as text before a
                // space and the base unit name are appended.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(firstFew * fewInUom)) + " " + baseUom;
                // JozPrice is the price per base unit: Price 120000 with FewInUOM 12 gives 10000.
                // A FewInUOM of 0 throws a DivideByZeroException outside any try block.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = price / fewInUom;
                // UnitPriceAfterDiscount spreads the line discount over FirstFew: Price 120000,
                // DiscountValue 30000 and FirstFew 3 give 120000 - 10000 = 110000. A FirstFew of 0
                // throws the same way.
                ds.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = price - ((discountValue) / firstFew);


            }
            // Reaching here means all three queries succeeded and every line row has its derived
            // columns set.
            return ds;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose; during
            // finalization (disposing false) only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in both cases, after the components, so the form's own resources
            // are released last.
            base.Dispose(disposing);
        }
    }
}
