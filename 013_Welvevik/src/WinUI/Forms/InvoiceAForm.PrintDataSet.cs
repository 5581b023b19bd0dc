/*
 * Builds a typed data set for one pre-invoice id by filling it from the database in three steps,
 * each on its own connection. The steps load the invoice header joined to its user, then the
 * customer named by that header, then the invoice items joined to store, product groups and units.
 * The header query must run first because its CustomerId drives the customer query. After the
 * customer fill, the placeholder balance is replaced by a value from m_CustomerDA, and after the
 * item fill each item row gets its computed display columns. A database error during any fill
 * shows a message and yields null instead of a partial data set.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
        #region Methods
        /// <summary>
        /// Returns the filled data set, or null if any of the three fills throws, so callers must
        /// check for null. Exceptions raised outside the try blocks, such as from the row reads
        /// below, are not caught here and reach the caller.
        /// </summary>
        private stiDataSet.InvoiceA_DataSet GetInvoiceAGridDtos(int preInvoiceId)
        {
            stiDataSet.InvoiceA_DataSet invoiceA_DataSet = new stiDataSet.InvoiceA_DataSet();
            // Each query opens its own connection from SplashForm.ConStr inside a using block, so
            // it is closed and disposed before the next step starts.
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // Filters on the pre-invoice id. The inner join to Users drops a header whose
                    // UserId has no matching user, which leaves the table empty.
                    sqlCommand.CommandText = "SELECT " +
"    dbo.PreInvoice.PreInvoiceId, " +
"    dbo.PreInvoice.CustomerId, " +
"    dbo.Users.UserName, " +
"    dbo.PreInvoice.PreInvoiceNumber, " +
"    dbo.PreInvoice.PreInvoiceDate, " +
"    dbo.PreInvoice.SubTotalPrice, " +
"    dbo.PreInvoice.TotalDiscount, " +
"    dbo.PreInvoice.TotalCharge, " +
"    dbo.PreInvoice.TotalPrice, " +
"    dbo.PreInvoice.TotalProduct, " +
"    dbo.PreInvoice.SumMaliat, " +
"    dbo.PreInvoice.SumAvarez, " +
"    dbo.PreInvoice.TimeUser, " +
"    dbo.PreInvoice.Description " +
" FROM " +
"    dbo.PreInvoice INNER JOIN " +
"    dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId " +
"  WHERE (dbo.PreInvoice.PreInvoiceId =@PreInvoiceId ) ";

                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@PreInvoiceId", preInvoiceId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            sqlDataAdapter.SelectCommand = sqlCommand;
                            // A CommandTimeout of zero lets the query run without a time limit.
                            sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill puts the rows into the table named by the second argument. The
                            // later steps read that table by the same name, so the names must
                            // match exactly.
                            sqlDataAdapter.Fill(invoiceA_DataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown to the user and no data set is returned, so the
                        // print stops instead of reading a row this fill did not produce.
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Reads CustomerId from the first header row. If the id matched no header, Rows[0]
            // throws because no row exists, and that exception is not caught here.
            int customerId = Convert.ToInt32(invoiceA_DataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // Mandeh is selected as a constant 0.0 only so the column exists in the filled
                    // table, and it is overwritten after the fill. The left join keeps a customer
                    // with no matching city, and ISNULL turns the missing state and city names
                    // into empty strings.
                    sqlCommand.CommandText = "SELECT " +
" dbo.Customer.CustomerId, " +
" dbo.Customer.CustomerCode, " +
" dbo.Customer.FullName AS CustomerName, " +
" dbo.Customer.AliasName, " +
" dbo.Customer.Address, " +
" dbo.Customer.OfficeTel, " +
" dbo.Customer.OfficeMobile, " +
" dbo.Customer.FaxNo, " +
" dbo.Customer.EconomicCode, " +
" dbo.Customer.NationCode, " +
" dbo.Customer.Email, " +
" dbo.Customer.WebSite, " +
" 0.0 AS Mandeh , " +
" dbo.Customer.CodePosti , " +
" ISNULL(dbo.City.StateName, '') AS StateName, " +
" ISNULL(dbo.City.CityName, '') AS CityName " +
" FROM " +
" dbo.Customer LEFT OUTER JOIN " +
" dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
" WHERE (dbo.Customer.CustomerId = @CustomerId) ";

                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@CustomerId", customerId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            sqlDataAdapter.SelectCommand = sqlCommand;
                            sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            sqlDataAdapter.Fill(invoiceA_DataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // The balance is fetched separately through m_CustomerDA and written into the first
            // customer row, replacing the 0.0 placeholder. This needs the customer fill to have
            // produced a row.
            decimal Mandehhesab = m_CustomerDA.RetMandehHesab(customerId);
            invoiceA_DataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = Mandehhesab;

            using (SqlConnection sqlConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // JozPrice, UnitMoadel, UnitPriceAfterDiscount and
                    // SoodSatriByMasrafkonandehPrice are constant placeholders so the columns
                    // exist for the loop below, and this method never sets
                    // SoodSatriByMasrafkonandehPrice. Product is reached through Product_Anbar, so
                    // the inner join drops an item whose product and store pair is missing there.
                    // UOM is joined twice: once for the base unit, and once as UOM_1 for the
                    // item's own unit.
                    sqlCommand.CommandText = " SELECT " +
"    dbo.PreInvoiceItem.PreInvoiceItemId, " +
"    dbo.PreInvoiceItem.PreInvoiceId, " +
"    dbo.Anbar.AnbarName, " +
"    dbo.ProductMainGroup.ProductMainGroupName, " +
"    dbo.ProductSubGroup.ProductSubGroupName, " +
"    dbo.PreInvoiceItem.ProductCode, " +
"    dbo.Product.ProductFanniCode, " +
"    dbo.Product.ProductName, " +
"    dbo.UOM.UOMName AS BaseUOMName, " +
"    UOM_1.UOMName, " +
"    dbo.PreInvoiceItem.FewInUOM, " +
"    dbo.PreInvoiceItem.FirstFew, " +
"    dbo.PreInvoiceItem.Few, " +
"    dbo.PreInvoiceItem.Price, " +
"    dbo.PreInvoiceItem.DiscountPercent, " +
"    dbo.PreInvoiceItem.DiscountValue, " +
"    dbo.PreInvoiceItem.SubTotalPrice, " +
"    dbo.PreInvoiceItem.Maliat, " +
"    dbo.PreInvoiceItem.Avarez, " +
"    dbo.PreInvoiceItem.TotalPrice, " +
"    dbo.PreInvoiceItem.Description, " +
"    0 AS JozPrice, " +
"    '' AS UnitMoadel, " +
"    0 AS UnitPriceAfterDiscount, " +
"    0 AS SoodSatriByMasrafkonandehPrice, " +
"    dbo.PreInvoiceItem.MaxReturnDate " +
" FROM " +
" dbo.PreInvoiceItem INNER JOIN " +
" dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
" dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId " +
" INNER JOIN " +
" dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
" dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
" dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
" dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN " +
" dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.UOMId = UOM_1.UOMId " +
" Where (dbo.PreInvoiceItem.PreInvoiceId=@PreInvoiceId) ";

                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@PreInvoiceId", preInvoiceId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            sqlDataAdapter.SelectCommand = sqlCommand;
                            sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            sqlDataAdapter.Fill(invoiceA_DataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Fills the computed columns for each item row. With no items the loop does not run
            // and the empty item table is returned.
            for (int i = 0; i < invoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                var firstFew = Convert.ToDecimal(invoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstFew"]);
                var fewInUOM = Convert.ToDecimal(invoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                var baseUOMName = Convert.ToString(invoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                var price = Convert.ToDecimal(invoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                var discountValue = Convert.ToDecimal(invoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                var maliat = Convert.ToDecimal(invoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                var avarez = Convert.ToDecimal(invoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                // UnitMoadel is the quantity in base units followed by the base unit name. For
                // example, FirstFew 2 and FewInUOM 12 give 24, which is passed as a string through
                // m_CommonDA.FixedMyNumber and then joined to the name with a space.
                invoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(firstFew * fewInUOM)) + " " + baseUOMName;
                // JozPrice is the price per base unit, so Price 120 with FewInUOM 12 gives 10. A
                // FewInUOM of zero makes this decimal division throw DivideByZeroException.
                invoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = price / fewInUOM;
                invoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = price - discountValue / firstFew;
            }
            return invoiceA_DataSet;
        }


        #endregion

        /// <summary>
        /// Disposes the designer components container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
