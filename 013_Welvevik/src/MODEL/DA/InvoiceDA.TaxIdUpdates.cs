/*
 * Reads and writes tax-submission columns, manual taxid overrides and SanadNumber on dbo.Invoice
 * rows, and gathers report data and checks for missing Shenaseh values over invoices and their
 * items. Every method except GetLastPurchasePricOfProductId opens its own SqlConnection from
 * _ConSTR; that one runs on a command the caller supplies. Writes use Dapper with anonymous-object
 * parameters, while several single-value reads use SqlCommand and SqlDataReader directly. Errors
 * are handled per method in one of three ways: the exception text is returned, a DevExpress
 * message box is shown, or the error is swallowed and a default returned, so callers must check
 * which convention applies. EditSanadNumberOfInvoice chains GetSanadIdByInvoiceId, SanadDA and
 * UpdateSanadNumberOfInvoice to fill missing SanadNumber values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.Extentions;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DTO;
using System.Windows.Forms;
using Dapper;
namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Stores the outcome of a submission on the invoice row keyed by InvoiceId: TaxId, Inno,
        /// error code and text, Status, send time and user. Returns an empty string on success and
        /// the exception message on failure, so callers test for empty to detect success. An
        /// InvoiceId that matches no row is not an error: Execute affects zero rows and the result
        /// is still empty.
        /// </summary>
        public string UpdateForSendingToTax(InvoiceToTaxDATA invoiceToTaxDATA)
        {
            string rMessage = "";
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sql = "update dbo.Invoice set TaxId=@TaxId,Inno=@Inno,ErrorCode=@ErrorCode,ErrorMessage=@ErrorMessage,Status=@Status,SendToTaxDateTime=@SendToTaxDateTime,SendUserId=@SendUserId  where InvoiceId=@InvoiceId";
                    // SendUserId goes through ToDbNullValueIfZero, while every other value is
                    // passed as it is.
                    cnn.Execute(sql, new { invoiceToTaxDATA.TaxId, invoiceToTaxDATA.Inno, invoiceToTaxDATA.ErrorCode, invoiceToTaxDATA.ErrorMessage, invoiceToTaxDATA.Status, invoiceToTaxDATA.SendToTaxDateTime, SendUserId = invoiceToTaxDATA.SendUserId.ToDbNullValueIfZero(), invoiceToTaxDATA.InvoiceId });


                }
            }
            catch (Exception ex)
            {

                rMessage = ex.Message;
            }
            return rMessage;
        }
        /// <summary>
        /// Writes Irtaxid for one invoice. Unlike UpdateForSendingToTax, success is signalled by a
        /// fixed non-empty message. Failure shows the exception in a message box and returns an
        /// empty string.
        /// </summary>
        public string UpdateIrtaxid(int InvoiceId, string Irtaxid)
        {
            string rMessage = "";
            try
            {

                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {

                    string sql = "update dbo.Invoice set Irtaxid=@Irtaxid where InvoiceId=@InvoiceId";
                    cnn.Execute(sql, new { Irtaxid, InvoiceId });
                }
                // Reached whenever Execute did not throw, including when no row matched InvoiceId.
                rMessage = "ثبت با موفقیت انجام شد";

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            return rMessage;
        }
        /// <summary>
        /// Reads the UpdatedManualtaxid flag that UpdateManualtaxid sets to 1. QuerySingle throws
        /// when the id matches no row or more than one, and every exception is swallowed. A missing
        /// invoice and a failed connection therefore both read as false.
        /// </summary>
        public bool IsUpdatedManualtaxidById(int invoiceId)
        {
            var result = false;
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sql = " SELECT   UpdatedManualtaxid   FROM         dbo.Invoice where InvoiceId=@InvoiceId ";
                    result = cnn.QuerySingle<bool>(sql, new { InvoiceId = invoiceId });
                }
            }
            catch (Exception) { }

            return result;
        }
        /// <summary>
        /// Overwrites taxid with a manually entered value, records the user and moment, and sets
        /// UpdatedManualtaxid to 1 so IsUpdatedManualtaxidById reports the override. Date and time
        /// go to separate columns, the time as the caller's string. The return convention matches
        /// UpdateIrtaxid: a fixed message on success, or an empty string after a message box on
        /// failure.
        /// </summary>
        public string UpdateManualtaxid(int InvoiceId, string taxid, int UpdateManualtaxidUserId, DateTime UpdateManualtaxidDate, string UpdateManualtaxidTime)
        {
            string rMessage = "";
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sql = "Update dbo.Invoice  set taxid=@taxid, UpdateManualtaxidUserId=@UpdateManualtaxidUserId, UpdateManualtaxidDate=@UpdateManualtaxidDate, UpdateManualtaxidTime=@UpdateManualtaxidTime,  UpdatedManualtaxid = 1  where InvoiceId=@InvoiceId ";

                    cnn.Execute(sql, new { taxid, InvoiceId, UpdateManualtaxidUserId, UpdateManualtaxidDate, UpdateManualtaxidTime });
                }
                rMessage = "ثبت با موفقیت انجام شد";

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            return rMessage;
        }
        /// <summary>
        /// Returns LastUpdateTaxId for one invoice, or an empty string. ISNULL in the query turns a
        /// NULL column into '', so an existing row yields its value or ''. When no row matches,
        /// Read returns false and the following column read throws. The catch then shows the error
        /// in a message box and the initial empty value is returned.
        /// </summary>
        public string GetLastUpdateTaxIdByInvoiceId(int InvoiceId)
        {
            string LastUpdateTaxId = "";
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " SELECT     ISNULL(LastUpdateTaxId,'') AS LastUpdateTaxId  FROM  dbo.Invoice  WHERE     (InvoiceId = @InvoiceId)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                    try
                    {
                        // Opening inside the try means a connection failure is reported through
                        // the same message box and still yields "".
                        theConnection.Open();
                        using (SqlDataReader datareader = theCommand.ExecuteReader())
                        {
                            datareader.Read();
                            int ordinalLastUpdateTaxId = datareader.GetOrdinal("LastUpdateTaxId");
                            if (!datareader.IsDBNull(ordinalLastUpdateTaxId))
                            {
                                LastUpdateTaxId = Convert.ToString(datareader[ordinalLastUpdateTaxId]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return LastUpdateTaxId;
        }
        /// <summary>
        /// Same pattern as GetLastUpdateTaxIdByInvoiceId, reading TaxId: '' for a NULL column, and
        /// '' after a message box when the invoice is missing or the query fails.
        /// </summary>
        public string GetTaxIdByInvoiceId(int InvoiceId)
        {
            string TaxId = "";
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " SELECT     ISNULL(TaxId,'') AS TaxId  FROM  dbo.Invoice  WHERE     (InvoiceId = @InvoiceId)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader datareader = theCommand.ExecuteReader())
                        {
                            datareader.Read();
                            int ordinalTaxId = datareader.GetOrdinal("TaxId");
                            if (!datareader.IsDBNull(ordinalTaxId))
                            {
                                TaxId = Convert.ToString(datareader[ordinalTaxId]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }


                }


            }
            return TaxId;
        }
        /// <summary>
        /// Same pattern again for Irtaxid, the column that UpdateIrtaxid writes.
        /// </summary>
        public string GetIrTaxIdByInvoiceId(int InvoiceId)
        {
            string IrTaxId = "";
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " SELECT     ISNULL(Irtaxid,'') AS Irtaxid  FROM  dbo.Invoice  WHERE     (InvoiceId = @InvoiceId)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader datareader = theCommand.ExecuteReader())
                        {
                            datareader.Read();
                            int ordinalIrTaxId = datareader.GetOrdinal("Irtaxid");
                            if (!datareader.IsDBNull(ordinalIrTaxId))
                            {
                                IrTaxId = Convert.ToString(datareader[ordinalIrTaxId]);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }


                }


            }
            return IrTaxId;
        }
        /// <summary>
        /// Records LastEbtaalTaxId with its time and user on the invoice. Returns '' on success and
        /// the exception message on failure, like UpdateForSendingToTax. LastEbtaalUserId is passed
        /// as it is rather than through ToDbNullValueIfZero.
        /// </summary>
        public string UpdateForEbtal(InvoiceToTaxDATA invoiceToTaxDATA)
        {
            string rMessage = "";
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sql = "update dbo.Invoice set LastEbtaalTaxId=@LastEbtaalTaxId,LastEbtaalDateTime=@LastEbtaalDateTime,LastEbtaalUserId=@LastEbtaalUserId  where InvoiceId=@InvoiceId";
                    cnn.Execute(sql, new { invoiceToTaxDATA.LastEbtaalTaxId, invoiceToTaxDATA.LastEbtaalDateTime, invoiceToTaxDATA.LastEbtaalUserId,  invoiceToTaxDATA.InvoiceId });


                }
            }
            catch (Exception ex)
            {

                rMessage = ex.Message;
            }
            return rMessage;
        }
        /// <summary>
        /// Records LastUpdateTaxId, its send time and user; GetLastUpdateTaxIdByInvoiceId later
        /// reads that value. Returns '' on success or the exception message. The user id goes
        /// through ToDbNullValueIfZero as in UpdateForSendingToTax.
        /// </summary>
        public string UpdateForEdittingToTax(InvoiceToTaxDATA invoiceToTaxDATA)
        {
            string rMessage = "";
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sql = "update dbo.Invoice set LastUpdateTaxId=@LastUpdateTaxId,LastUpdateSendDateTime=@LastUpdateSendDateTime,LastUpdateUserId=@LastUpdateUserId  where InvoiceId=@InvoiceId";
                    cnn.Execute(sql, new { invoiceToTaxDATA.LastUpdateTaxId, invoiceToTaxDATA.LastUpdateSendDateTime, LastUpdateUserId = invoiceToTaxDATA.LastUpdateUserId.ToDbNullValueIfZero(), invoiceToTaxDATA.InvoiceId });


                }
            }
            catch (Exception ex)
            {

                rMessage = ex.Message;
            }
            return rMessage;
        }
        /// <summary>
        /// Returns the most recent per-base-unit price of a product on 'K' invoices, or 0 when
        /// there is none. The caller's command must already carry a usable connection and any
        /// transaction it needs. Its CommandType, CommandText and parameters are replaced here, so
        /// earlier settings are gone afterwards. Every error is swallowed and yields 0.
        /// </summary>
        public decimal GetLastPurchasePricOfProductId(int ProductId, SqlCommand theCommand)
        {
            Decimal result;
            result = 0M;
            theCommand.CommandType = System.Data.CommandType.Text;
            // Rows come newest first by InvoiceDate, then TimeUser, and only the first row is
            // read. Price is divided by FewInUOM, so a price of 120000 for a unit holding 12 gives
            // 10000.000000. Items with Price 0 or below are excluded.
            theCommand.CommandText = " SELECT TOP (100) PERCENT CAST(dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM AS decimal(18, 6)) AS PriceDIVFewInUOM " +
          " FROM dbo.Invoice INNER JOIN " +
          "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
          " WHERE(dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = @ProductId) AND (dbo.InvoiceItem.Price > 0) " +
          " ORDER BY dbo.Invoice.InvoiceDate DESC, dbo.Invoice.TimeUser DESC ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductId", ProductId);
            try
            {
                using (SqlDataReader datareader = theCommand.ExecuteReader())
                {
                    // With no matching row Read returns false and the column read below throws,
                    // which the empty catch turns into the 0 default.
                    datareader.Read();
                    int ordinalPriceDIVFewInUOM = datareader.GetOrdinal("PriceDIVFewInUOM");
                    if (!datareader.IsDBNull(ordinalPriceDIVFewInUOM))
                    {
                        result = Convert.ToDecimal(datareader[ordinalPriceDIVFewInUOM]);
                    }
                }
            }
            catch (Exception)
            {

            }
            return result;
        }
        /// <summary>
        /// Executes the given text as a non-query on a fresh connection. Returns true only when
        /// both Open and ExecuteNonQuery complete. On failure the message is shown in a message box
        /// and false is returned; the affected row count is not reported.
        /// </summary>
        public bool RunCommand(string _CommandText)
        {
            Boolean rValue = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = _CommandText;

                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                        rValue = true;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }


                }
            }
            return rValue;
        }
        /// <summary>
        /// Sets SanadNumber on one invoice. Errors are shown in a message box, and there is no
        /// result for the caller to check.
        /// </summary>
        public void UpdateSanadNumberOfInvoice(int InvoiceId, string SanadNumber)
        {

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {

                    string sql = "update Invoice set SanadNumber=@SanadNumber  where (InvoiceId=@InvoiceId) ";
                     cnn.Execute(sql, new { SanadNumber, InvoiceId });
                }



            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


            }


        }
        /// <summary>
        /// Fills SanadNumber for each invoice whose SanadNumber is NULL. It finds the SanadId with
        /// GetSanadIdByInvoiceId and the number with SanadDA.GetSanadNumberBySanadId. Each lookup
        /// and update uses its own connection with no transaction, so a failure part way through
        /// leaves earlier invoices updated. A failed update shows a message box and the loop moves
        /// on to the next id.
        /// </summary>
        public void EditSanadNumberOfInvoice()
        {
            List<int> InvoiceIdList = new List<int>();
            try
            {

                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {

                    string sql = " SELECT     InvoiceId  FROM dbo.Invoice  WHERE (SanadNumber IS NULL) ";

                    InvoiceIdList = cnn.Query<int>(sql).ToList();
                }
            }
            catch (Exception)
            {
                InvoiceIdList = null;
            }
            // A failed id query ends the method here without changing any row.
            if (InvoiceIdList == null)
                return;
            SanadDA sanadDA = new SanadDA();
            for (int i = 0; i < InvoiceIdList.Count; i++)
            {
                int SanadId = GetSanadIdByInvoiceId(InvoiceIdList[i]);
                string SanadNumber = sanadDA.GetSanadNumberBySanadId(SanadId);
                UpdateSanadNumberOfInvoice(InvoiceIdList[i], SanadNumber);
            }
        }

        /// <summary>
        /// Builds the report set for a list of invoices, filling three named tables of the typed
        /// set: header rows with user name, item rows with store, group, product and unit names,
        /// and customer rows. All three queries share one connection. A null list throws at the
        /// Count check.
        /// </summary>
        public InvoiceDaraee_DataSet FindInvoiceDaraee_DataSet(List<int> invoiceIdList)
        {
            InvoiceDaraee_DataSet Set = new InvoiceDaraee_DataSet();
            CustomerDA CustomerDA = new CustomerDA();
            // This early return is needed: with no ids the string below would be just "(", and
            // Substring(0, -1) would throw.
            if (invoiceIdList.Count == 0)
                return Set;
            // Builds the IN list by appending each id with ", " and trimming the last two
            // characters. For ids 5 and 9 it goes "(5, 9, ", then "(5, 9", then "(5, 9)".
            string InvoiceIdListString = "(";
            for (int i = 0; i < invoiceIdList.Count; i++)
            {
                InvoiceIdListString += invoiceIdList[i] + ", ";
            }
            InvoiceIdListString = InvoiceIdListString.Substring(0, InvoiceIdListString.Length - 2);
            InvoiceIdListString += ")";
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    // TotalPrice here is the stored total plus SumMaliat and SumAvarez, so 1000 +
                    // 90 + 0 gives 1090. If either added column is NULL, the SQL sum is NULL.
                    theCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.SanadId, " +
                   "  dbo.Invoice.SanadNumber, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, " +
                   "  dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.Bon, dbo.Invoice.SubTotalPrice, " +
                   "  dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice + dbo.Invoice.SumMaliat +  dbo.Invoice.SumAvarez " +
                   "  AS TotalPrice, dbo.Invoice.TotalProduct, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.Description, dbo.Invoice.EndComment, dbo.Invoice.TimeUser " +
                   " FROM         dbo.Invoice INNER JOIN " +
               "  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                   " WHERE(dbo.Invoice.InvoiceId IN" + InvoiceIdListString + ") ";

                    theCommand.Parameters.Clear();


                    try
                    {
                        // Only this first block opens the connection; the later fills run on it
                        // while it stays open. SqlDataAdapter.Fill opens a closed connection
                        // itself and closes it afterwards, so the later fills still run if this
                        // Open fails.
                        theConnection.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 removes the time limit, so a long id list can
                            // run as long as the server needs.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(Set, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    // UnitPriceAfterDiscount divides only DiscountValue by Few before subtracting,
                    // so Price 500, DiscountValue 100 and Few 4 give 500 - 25 = 475. The inner
                    // joins drop items whose store, product, group or unit rows are missing.
                    theCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.InvoiceItem.InvoiceItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
           " dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, BaseUOM.UOMName AS BaseUOMName, dbo.UOM.UOMName, dbo.InvoiceItem.FewInUOM,  " +
           "  dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,  " +
            " dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description, dbo.InvoiceItem.Price - dbo.InvoiceItem.DiscountValue / dbo.InvoiceItem.Few AS UnitPriceAfterDiscount, " +
            " dbo.InvoiceItem.MasrafkonandehPrice " +
           " FROM         dbo.Invoice INNER JOIN " +
           "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
           "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
           "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
           "  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
           "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
         "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
         "  dbo.UOM AS BaseUOM ON dbo.InvoiceItem.BaseUOMId = BaseUOM.UOMId INNER JOIN " +
          "  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId " +
      "    WHERE(dbo.Invoice.InvoiceId IN" + InvoiceIdListString + ") ";

                    theCommand.Parameters.Clear();


                    try
                    {
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(Set, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Mandeh is selected as the constant 0.0 and filled in later by the loop. The
                    // join gives one customer row per listed invoice, so a customer with several
                    // of the invoices appears several times. A customer whose CityCode has no City
                    // row is dropped.
                    theCommand.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.FullName AS CustomerName, dbo.Customer.CustomerCode, " +
           " dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
           " dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, " +
           " dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, dbo.City.StateName, dbo.City.CityName " +
           " FROM         dbo.Invoice INNER JOIN " +
                      "                       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                      "                       dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
          "    WHERE(dbo.Invoice.InvoiceId IN" + InvoiceIdListString + ") ";
                    theCommand.Parameters.Clear();



                    try
                    {
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(Set, "اطلاعات طرف حساب");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
                // Replaces each customer row's Mandeh with CustomerDA.RetMandehHesab for its
                // CustomerId. That is one call per row, repeated for each duplicated customer.
                for (int i = 0; i < Set.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
                {
                    int CustomerId = Convert.ToInt32(Set.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                    decimal CustomerMandeh = CustomerDA.RetMandehHesab(CustomerId);
                    Set.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = CustomerMandeh;

                }
            }
            return Set;
        }
        /// <summary>
        /// Returns the distinct InvoiceNumber values, read as int, of invoices with at least one
        /// item whose product has a NULL or empty Shenaseh. Criteria is appended as SQL text after
        /// AND, so it must be a complete predicate over the joined tables. One containing OR should
        /// be parenthesised, because A AND x OR y is read as (A AND x) OR y. Failures show a
        /// message box and return the empty list.
        /// </summary>
        public List<int> CheckShenasehExistInInvoiceItems(string Criteria)
        {
            List<int> rList = new List<int>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {

                    string sql = "SELECT DISTINCT dbo.Invoice.InvoiceNumber " +
" FROM dbo.Invoice INNER JOIN " +
" dbo.InvoiceItem ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
" dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId " +
 " WHERE (ISNULL(dbo.Product.Shenaseh, '') = '') AND " + Criteria;

                    rList = cnn.Query<int>(sql).ToList(); ;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return rList;
        }
        /// <summary>
        /// Same check as CheckShenasehExistInInvoiceItems, but on the item's unit: it finds
        /// invoices with an item whose UOM has a NULL or empty ShenasehInTAX. Criteria follows the
        /// same rules.
        /// </summary>
        public List<int> CheckUOMShenasehInTAXExistInInvoiceItems(string Criteria)
        {
            List<int> rList = new List<int>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {

                    string sql = "SELECT DISTINCT dbo.Invoice.InvoiceNumber " +
" FROM dbo.Invoice INNER JOIN " +
" dbo.InvoiceItem ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
" dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId " +
 " WHERE (ISNULL(dbo.UOM.ShenasehInTAX, '') = '') AND " + Criteria;

                    rList = cnn.Query<int>(sql).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return rList;
        }
        /// <summary>
        /// Returns the distinct InvoiceId and InvoiceType pairs of invoices that have an item with
        /// Price exactly 0, filtered further by the _Criteria predicate appended after AND. Dapper
        /// maps the two columns to InvoiceIdInvoiceTypeDTO by name. Errors show a message box and
        /// return an empty list.
        /// </summary>
        public List<InvoiceIdInvoiceTypeDTO> FindInvoiceIdForEditZeroPriceInvoiceZQItems(string _Criteria)
        {
            List<InvoiceIdInvoiceTypeDTO> rList = new List<InvoiceIdInvoiceTypeDTO>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {

                    string sql = "SELECT DISTINCT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType " +
                    " FROM dbo.Invoice INNER JOIN " +
                    " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                     " WHERE (dbo.InvoiceItem.Price = 0) AND " + _Criteria;

                    rList = cnn.Query<InvoiceIdInvoiceTypeDTO>(sql).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return rList;
        }
        /// <summary>
        /// Returns the customer's newest 'F' or 'R' invoice that has a SanadIndex row, ordered by
        /// date and then time, together with its number, total and user name.
        /// </summary>
        public LastInvoiceFRToCustomerDATA GetLastInvoiceFRToCustomer(int CustomerId)
        {
            LastInvoiceFRToCustomerDATA Retdata = new LastInvoiceFRToCustomerDATA();
            try { 

    using (IDbConnection cnn = new SqlConnection(_ConSTR))
            {


            // TOP (1) PERCENT limits by a share of rows, rounded up, not to one row: 250 matching
            // rows give 3. FirstOrDefault then takes the first of them, which is the newest.
            string query = "SELECT     TOP (1) PERCENT dbo.Invoice.InvoiceId AS LastInvoiceIdFR, dbo.Invoice.InvoiceNumber AS LastInvoiceNumberFR, " +
             "  dbo.Invoice.InvoiceDate AS LastInvoiceDateFR, dbo.Invoice.TimeUser AS LastInvoiceTimeFR, " +
             "  dbo.Invoice.TotalPrice AS LastInvoiceTotalPriceFR, dbo.Users.UserName AS LastInvoiceUserNameFR " +
              " FROM         dbo.Invoice INNER JOIN " +
              "  dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN " +
                "  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
              " WHERE (dbo.Invoice.CustomerId = @CustomerId) AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') " +
              " ORDER BY LastInvoiceDateFR DESC, LastInvoiceTimeFR DESC ";
                // When nothing matches, FirstOrDefault returns null and replaces the preallocated
                // object, so the caller gets null. After an exception the empty preallocated
                // object is returned instead.
                Retdata = cnn.Query<LastInvoiceFRToCustomerDATA>(query,new { CustomerId }).FirstOrDefault();
            }
        }
        catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
}
            return Retdata;
        }
        
    }
}
