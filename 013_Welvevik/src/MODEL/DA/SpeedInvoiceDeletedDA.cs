/*
 * Archives speed invoices into the SpeedInvoiceDeleted table and its child tables for items,
 * adjustments and the Vaseteh row, and reads them back. Insert writes the header first and then
 * each child row through a command the caller supplies, so it runs inside whatever connection and
 * transaction the caller already opened. Delete removes one archived header and its children in
 * its own transaction. FindDTO and FindDataSetDTO run fixed join queries with caller-supplied
 * trailing SQL, GetById rebuilds one full object with its related lookups, and the last method
 * finds one archived invoice holding a given product in a given store. Every method except Insert
 * opens its own connection from the string captured in the constructor, and those methods report
 * errors in a message box instead of throwing.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data access for archived speed invoices. Create a new instance per use; the only state is
    /// the connection string it copies at construction.
    /// </summary>
    public class SpeedInvoiceDeletedDA
    {
        /// <summary>
        /// Connection string used by every method that opens its own connection. Insert ignores it
        /// and uses the connection already set on the caller's command.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceDeletedDA()
        {
            // Read once here. Assigning a new value to SplashForm.ConStr later does not affect
            // instances already created, only new ones.
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Writes one archived invoice with all its children using the caller's command, which must
        /// already have an open connection and, if the caller wants all rows to succeed or fail
        /// together, a transaction. Exceptions are not caught here, so the caller decides whether
        /// to roll back. Returns the new SpeedInvoiceDeletedId, or 0 when the header insert
        /// returned no value and no child rows were written.
        /// </summary>
        public long Insert(SpeedInvoiceDeletedDATA myData, SqlCommand theCommand)
        {
            // Stays 0 unless the header insert returns an identity. The return value therefore
            // doubles as the success signal for the caller.
            int SpeedInvoiceDeletedId = 0;
            theCommand.CommandType = CommandType.Text;
            // The INSERT and the trailing SELECT SCOPE_IDENTITY() run as one batch, so
            // ExecuteScalar receives the identity created by this insert in this scope. Identities
            // created by inserts in triggers are not returned.
            theCommand.CommandText = "Insert Into SpeedInvoiceDeleted " +
                "(SpeedInvoiceId,CustomerId,InvoiceVasetehId, UserId,StatusId,StartDate,StartTime,LocationId,DeskNumber " +
                ", Outer_Order " +
                ",FNaghd ,FNesieh , SubTotalPrice " +
                ",TotalDiscount , TotalCharge ," +
                "TotalPrice ,Description ," +
                "TotalProduct ,SaveFlag , InvoiceType," +
                "ShiftId,Fcart,BankAccountIdForCart," +
                "DeletedDate,DeletedTime,DelByUser, " +
                "SumMaliat,SumAvarez,FewGuest,DeletedByPcName,TotalVazn,SumTakhfifSatri,SumFewBox ) " +
                "    values   " +
                "(@SpeedInvoiceId,@CustomerId,@InvoiceVasetehId,@UserId,@StatusId,@StartDate,@StartTime,  " +
                "@LocationId,@DeskNumber ,@Outer_Order " +
                ",@FNaghd ,@FNesieh , " +
                "@SubTotalPrice ,@TotalDiscount , " +
                "@TotalCharge ,@TotalPrice , " +
                "@Description ,@TotalProduct ,@SaveFlag,@InvoiceType,@ShiftId,@Fcart,  " +
                "@BankAccountIdForCart,@DeletedDate,@DeletedTime,@DelByUser, " +
                "@SumMaliat,@SumAvarez,@FewGuest,@DeletedByPcName,@TotalVazn,@SumTakhfifSatri,@SumFewBox ) " +
                " select SCOPE_iDENTITY() AS SpeedInvoiceDeletedId ";
            // The command belongs to the caller and may still carry parameters from an earlier
            // statement, so they are removed before this statement's set is added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
            theCommand.Parameters.AddWithValue("@InvoiceVasetehId", myData.InvoiceVasetehId);
            theCommand.Parameters.AddWithValue("@UserId", myData.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", myData.StatusId);
            theCommand.Parameters.AddWithValue("@StartDate", myData.StartDate);
            theCommand.Parameters.AddWithValue("@StartTime", myData.StartTime);
            theCommand.Parameters.AddWithValue("@DeskNumber", myData.DeskNumber);
            theCommand.Parameters.AddWithValue("@Outer_Order", myData.Outer_Order);
            theCommand.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
            theCommand.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@TotalDiscount", myData.TotalDiscount);
            theCommand.Parameters.AddWithValue("@TotalCharge", myData.TotalCharge);
            theCommand.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", myData.Description);
            theCommand.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
            theCommand.Parameters.AddWithValue("@SaveFlag", myData.SaveFlag);
            // The char is sent as a one-character string. GetById reads it back with
            // Convert.ToChar, so the stored value must stay one character long.
            theCommand.Parameters.AddWithValue("@InvoiceType", myData.InvoiceType.ToString());
            theCommand.Parameters.AddWithValue("@ShiftId", myData.ShiftId);
            // Added out of column order. This is harmless because SQL Server binds parameters by
            // name, not position.
            theCommand.Parameters.AddWithValue("@LocationId", myData.LocationId);
            theCommand.Parameters.AddWithValue("@Fcart", myData.Fcart);
            theCommand.Parameters.AddWithValue("@BankAccountIdForCart", myData.BankAccountIdForCart);
            theCommand.Parameters.AddWithValue("@DeletedDate", myData.DeletedDate);
            theCommand.Parameters.AddWithValue("@DeletedTime", myData.DeletedTime);
            theCommand.Parameters.AddWithValue("@DelByUser", myData.DelByUser);
            theCommand.Parameters.AddWithValue("@SumMaliat", myData.SumMaliat);
            theCommand.Parameters.AddWithValue("@SumAvarez", myData.SumAvarez);
            theCommand.Parameters.AddWithValue("@FewGuest", myData.FewGuest);
            // Records the host name of the machine running this code at the time of archiving. It
            // is not taken from myData, so any value the caller set there is not used.
            theCommand.Parameters.AddWithValue("@DeletedByPcName", Dns.GetHostName().Trim());
            theCommand.Parameters.AddWithValue("@TotalVazn", myData.TotalVazn);
            theCommand.Parameters.AddWithValue("@SumTakhfifSatri", myData.SumTakhfifSatri);
            theCommand.Parameters.AddWithValue("@SumFewBox", myData.SumFewBox);
            // ExecuteScalar returns the first column of the first row, which here is the identity
            // selected after the INSERT.
            object Result = theCommand.ExecuteScalar();
            if (Result != null)
            {
                // SCOPE_IDENTITY yields a numeric value that is narrowed to int. For example, 1523
                // becomes 1523, but an identity above int.MaxValue would make Convert.ToInt32
                // throw an OverflowException.
                SpeedInvoiceDeletedId = Convert.ToInt32(Result);
                // One INSERT per item, all linked to the new header id. An empty item list writes
                // no item rows and still goes on to the adjustments.
                for (int i = 0; i <= myData.theSpeedInvoiceItem.Count - 1; i++)
                {
                    SpeedInvoiceDeletedItemDATA tempItem = myData.theSpeedInvoiceItem[i];
                    theCommand.CommandType = CommandType.Text;
                    // Reuses the same command, so each item runs on the caller's connection and
                    // transaction.
                    theCommand.CommandText = "Insert Into SpeedInvoiceDeletedItem  " +
                        "(SpeedInvoiceDeletedId,AnbarId,ProductId,ProductCode,  " +
                        "BaseUOMId,UOMId,FewInUOM,Few,Price,TotalPrice,Description,  " +
                        "PurchasePrice,AvePurchasePrice,IsSaleWithDiscount,SubTotalPrice, " +
                        "DiscountPercent,DiscountValue,FirstTime,EndTime,Maliat,Avarez,Vazn,FewBox)   " +
                        "values     " +
                        "(@SpeedInvoiceDeletedId,@AnbarId,@ProductId,@ProductCode,  " +
                        "@BaseUOMId,@UOMId,@FewInUOM,@Few,@Price,@TotalPrice,  " +
                        "@Description,@PurchasePrice,@AvePurchasePrice,@IsSaleWithDiscount,@SubTotalPrice, " +
                        "@DiscountPercent,@DiscountValue,@FirstTime,@EndTime,@Maliat,@Avarez,@Vazn,@FewBox)";

                    // Required on every pass. @TotalPrice, @Description and @SubTotalPrice reuse
                    // names from the header statement and from the previous item, and the old
                    // values would otherwise still be attached to the command.
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);
                    theCommand.Parameters.AddWithValue("@AnbarId", tempItem.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", tempItem.ProductId);
                    theCommand.Parameters.AddWithValue("@ProductCode", tempItem.ProductCode);
                    theCommand.Parameters.AddWithValue("@BaseUOMId", tempItem.BaseUOMId);
                    theCommand.Parameters.AddWithValue("@UOMId", tempItem.UOMId);
                    theCommand.Parameters.AddWithValue("@Few", tempItem.Few);
                    theCommand.Parameters.AddWithValue("@FewInUOM", tempItem.FewInUOM);
                    theCommand.Parameters.AddWithValue("@Price", tempItem.Price);
                    theCommand.Parameters.AddWithValue("@TotalPrice", tempItem.TotalPrice);
                    theCommand.Parameters.AddWithValue("@Description", tempItem.Description);
                    theCommand.Parameters.AddWithValue("@PurchasePrice", tempItem.PurchasePrice);
                    theCommand.Parameters.AddWithValue("@AvePurchasePrice", tempItem.AvePurchasePrice);
                    theCommand.Parameters.AddWithValue("@IsSaleWithDiscount", tempItem.IsSaleWithDiscount);
                    theCommand.Parameters.AddWithValue("@SubTotalPrice", tempItem.SubTotalPrice);
                    theCommand.Parameters.AddWithValue("@DiscountPercent", tempItem.DiscountPercent);
                    theCommand.Parameters.AddWithValue("@DiscountValue", tempItem.DiscountValue);
                    theCommand.Parameters.AddWithValue("@FirstTime", tempItem.FirstTime);
                    theCommand.Parameters.AddWithValue("@EndTime", tempItem.EndTime);
                    theCommand.Parameters.AddWithValue("@Maliat", tempItem.Maliat);
                    theCommand.Parameters.AddWithValue("@Avarez", tempItem.Avarez);
                    theCommand.Parameters.AddWithValue("@Vazn", tempItem.Vazn);
                    theCommand.Parameters.AddWithValue("@FewBox", tempItem.FewBox);

                    // Runs immediately, so a failure on item n leaves items 0..n-1 written. Only
                    // the caller's transaction, if one exists, can undo them.
                    theCommand.ExecuteNonQuery();
                }
                // Writes each adjustment line against the same header id. An empty list writes
                // nothing.
                for (int j = 0; j <= myData.TheSpeedInvoiceAdjustment.Count - 1; j++)
                {
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into SpeedInvoiceDeletedAdjustment  " +
                        "(SpeedInvoiceDeletedId,AdjustmentId,IsPercent,  " +
                        "BaseValue,Amount,CommentLine,SpeedInvoiceAdjustmentModel)       " +
                        "values  " +
                        "(@SpeedInvoiceDeletedId,@AdjustmentId,@IsPercent,  " +
                        "@BaseValue,@Amount,  " +
                        "@CommentLine,@SpeedInvoiceAdjustmentModel)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);
                    theCommand.Parameters.AddWithValue("@AdjustmentId", myData.TheSpeedInvoiceAdjustment[j].AdjustmentId);
                    // The source property is spelled Ispercent; it fills the IsPercent column.
                    theCommand.Parameters.AddWithValue("@IsPercent", myData.TheSpeedInvoiceAdjustment[j].Ispercent);
                    theCommand.Parameters.AddWithValue("@BaseValue", myData.TheSpeedInvoiceAdjustment[j].BaseValue);
                    theCommand.Parameters.AddWithValue("@Amount", myData.TheSpeedInvoiceAdjustment[j].Amount);
                    theCommand.Parameters.AddWithValue("@CommentLine", myData.TheSpeedInvoiceAdjustment[j].CommentLine);
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceAdjustmentModel", myData.TheSpeedInvoiceAdjustment[j].SpeedInvoiceAdjustmentModel);
                    theCommand.ExecuteNonQuery();
                }
                // A Vaseteh row is written only when the header references one, and
                // TheSpeedInvoiceVaseteh must be filled in that case. GetById uses the same > 0
                // test when it reloads this row.
                if (myData.InvoiceVasetehId > 0)
                {
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into SpeedInvoiceDeletedVaseteh " +
                        "(SpeedInvoiceDeletedId,VasetehId, Darsad_Porsant,Price,Value_Porsant)      " +
                        "values    " +
                        "(@SpeedInvoiceDeletedId,@VasetehId,@Darsad_Porsant,@Price,@Value_Porsant)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);
                    theCommand.Parameters.AddWithValue("@VasetehId", myData.TheSpeedInvoiceVaseteh.VasetehId);
                    theCommand.Parameters.AddWithValue("@Darsad_Porsant", myData.TheSpeedInvoiceVaseteh.Darsad_Porsant);
                    theCommand.Parameters.AddWithValue("@Price", myData.TheSpeedInvoiceVaseteh.Price);
                    theCommand.Parameters.AddWithValue("@Value_Porsant", myData.TheSpeedInvoiceVaseteh.Value_Porsant);
                    theCommand.ExecuteNonQuery();
                }
            }
            // The int identity is widened to long on return. 0 means the header insert produced no
            // value.
            return SpeedInvoiceDeletedId;
        }

        /// <summary>
        /// Returns a flat list for display. Each row joins the archived header with customer, user,
        /// status, location, bank account and the deleting user. Criteria is appended after the
        /// joins; on any error the message is shown and the rows read so far are returned.
        /// </summary>
        public IList<SpeedInvoiceDeletedDTO> FindDTO(string Criteria)
        {
            // Created before the query runs, so callers always get a list, empty if nothing
            // matched or the query failed.
            IList<SpeedInvoiceDeletedDTO> List = new List<SpeedInvoiceDeletedDTO>();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Connection;
                    theCommand.CommandType = CommandType.Text;
                    // Customer, Users and Status use inner joins, so an archived row whose
                    // customer, user or status row is missing is left out. The remaining joins are
                    // left joins and keep rows without a location, bank account or known deleting
                    // user. BankAccountName is a single space when Fcart is null or 0. Otherwise
                    // it is fixed label text joined with the bank name and account number, with
                    // ISNULL turning a missing bank or account into an empty string.
                    theCommand.CommandText = "SELECT     " +
                        "dbo.SpeedInvoiceDeleted.SpeedInvoiceDeletedId, dbo.SpeedInvoiceDeleted.SpeedInvoiceId,  " +
                        "    dbo.SpeedInvoiceDeleted.StartDate, dbo.SpeedInvoiceDeleted.StartTime, ISNULL(dbo.RestInvoiceLocation.LocationName, '')   " +
                        "    AS LocationName, dbo.SpeedInvoiceDeleted.DeskNumber, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,   " +
                        "    dbo.Users.UserName, dbo.Status.StatusName, dbo.SpeedInvoiceDeleted.SubTotalPrice, dbo.SpeedInvoiceDeleted.TotalPrice,   " +
                        "    dbo.SpeedInvoiceDeleted.FNaghd, dbo.SpeedInvoiceDeleted.FNesieh, ISNULL(dbo.SpeedInvoiceDeleted.Fcart, 0) AS Fcart,   " +
                        "    CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')   " +
                        "    END AS BankAccountName ,dbo.SpeedInvoiceDeleted.DeletedDate, dbo.SpeedInvoiceDeleted.DeletedTime , ISNULL(User_1.UserName,'') AS DelByUser " +
                        " FROM         " +
                        "    dbo.SpeedInvoiceDeleted INNER JOIN " +
                        "    dbo.Customer ON dbo.SpeedInvoiceDeleted.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "    dbo.Users ON dbo.SpeedInvoiceDeleted.UserId = dbo.Users.UserId INNER JOIN " +
                        "    dbo.Status ON dbo.SpeedInvoiceDeleted.StatusId = dbo.Status.StatusId LEFT OUTER JOIN " +
                        "    dbo.RestInvoiceLocation ON dbo.SpeedInvoiceDeleted.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN " +
                        "    dbo.BankAccounts ON dbo.SpeedInvoiceDeleted.BankAccountIdForCart = dbo.BankAccounts.AccountId LEFT OUTER JOIN " +
                        "    dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId LEFT OUTER JOIN " +
                        "   dbo.Users AS User_1 ON dbo.SpeedInvoiceDeleted.DelByUser = User_1.UserId ";
                    // Appended exactly as passed, after the last join, so it must be valid SQL at
                    // that point, such as a WHERE or ORDER BY clause. An empty string returns
                    // every archived invoice.
                    theCommand.CommandText += Criteria;
                    // The query takes no parameters; any filter values must already be inside
                    // Criteria.
                    theCommand.Parameters.Clear();
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader Reader = theCommand.ExecuteReader())
                        {
                            // Builds one DTO per result row, in the order the server returns them.
                            while (Reader.Read())
                            {
                                SpeedInvoiceDeletedDTO theModel = new SpeedInvoiceDeletedDTO();
                                theModel.SpeedInvoiceDeletedId = Convert.ToInt64(Reader["SpeedInvoiceDeletedId"]);
                                // SpeedInvoiceId is read as int, while the archived id itself is
                                // read as long.
                                theModel.SpeedInvoiceId = Convert.ToInt32(Reader["SpeedInvoiceId"]);
                                // Calling ToString on a DBNull value gives an empty string. This
                                // also covers CustomerName, which is null whenever either
                                // FirstName or LastName is null.
                                theModel.LocationName = Reader["LocationName"].ToString();
                                theModel.DeskNumber = Reader["DeskNumber"].ToString();
                                theModel.CustomerName = Reader["CustomerName"].ToString();
                                theModel.UserName = Reader["UserName"].ToString();
                                theModel.StatusName = Reader["StatusName"].ToString();
                                // Convert.ToDecimal throws on DBNull, so a null amount here ends
                                // reading through the catch below. Fcart does not hit this because
                                // the query wraps it in ISNULL.
                                theModel.SubTotalPrice = Convert.ToDecimal(Reader["SubTotalPrice"]);
                                theModel.TotalPrice = Convert.ToDecimal(Reader["TotalPrice"]);
                                theModel.FNaghd = Convert.ToDecimal(Reader["FNaghd"]);
                                theModel.FNesieh = Convert.ToDecimal(Reader["FNesieh"]);
                                theModel.Fcart = Convert.ToDecimal(Reader["Fcart"]);
                                // Convert.ToString on DBNull returns an empty string, not null.
                                theModel.BankAccountName = Convert.ToString(Reader["BankAccountName"]);
                                theModel.StartDate = Convert.ToDateTime(Reader["StartDate"]);
                                theModel.StartTime = Reader["StartTime"].ToString();
                                // Convert.ToDateTime throws on DBNull, so DeletedDate and
                                // StartDate must be filled in every row that is read.
                                theModel.DeletedDate = Convert.ToDateTime(Reader["DeletedDate"]);
                                theModel.DeletedTime = Reader["DeletedTime"].ToString();
                                theModel.DelByUser = Convert.ToString(Reader["DelByUser"]);
                                List.Add(theModel);
                            }
                        }
                    }
                    catch (Exception EX)
                    {
                        // Errors are shown, not thrown. The caller receives the rows added before
                        // the failure and cannot tell that the result is partial.
                        XtraMessageBox.Show(EX.Message);
                    }
                    return List;
                }
            }
        }
        /// <summary>
        /// Fills two tables in one DataSet: SpeedInvoiceDeletedDT with header rows and
        /// SpeedInvoiceDeletedItemDT with their items. The same Criteria is appended to both
        /// queries, so it may only use columns both queries can resolve, such as those of
        /// SpeedInvoiceDeleted. A failure in either query is shown and whatever was filled is still
        /// returned.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            // Returned on every path, so callers never get null. A table may be absent if its
            // query failed.
            DataSet theDataSet = new DataSet();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Connection;
                    theCommand.CommandType = CommandType.Text;
                    // Unlike FindDTO, this query takes the customer name from Customer.FullName,
                    // has no location join, and adds totals, the PC name and Outer_Order.
                    // Outer_Order becomes a single space when null or 0, otherwise fixed label
                    // text.
                    theCommand.CommandText = "SELECT     " +
                        "dbo.SpeedInvoiceDeleted.SpeedInvoiceDeletedId, dbo.SpeedInvoiceDeleted.SpeedInvoiceId,  " +
                        "    dbo.SpeedInvoiceDeleted.StartDate, dbo.SpeedInvoiceDeleted.StartTime, dbo.SpeedInvoiceDeleted.TotalProduct," +
                        "    dbo.Customer.FullName AS CustomerName, dbo.Users.UserName, dbo.Status.StatusName,     " +
                        "    dbo.SpeedInvoiceDeleted.SubTotalPrice, dbo.SpeedInvoiceDeleted.SumTakhfifSatri, dbo.SpeedInvoiceDeleted.TotalPrice,   " +
                        "    dbo.SpeedInvoiceDeleted.Description, dbo.SpeedInvoiceDeleted.FNaghd, dbo.SpeedInvoiceDeleted.FNesieh,    " +
                        "    ISNULL(dbo.SpeedInvoiceDeleted.Fcart, 0) AS Fcart,   " +
                        "    CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')   " +
                        "    END AS BankAccountName , CASE WHEN ISNULL(dbo.SpeedInvoiceDeleted.Outer_Order, 0) = 0 THEN ' ' ELSE 'بیرون بر' END AS Outer_Order,  " +
                        " dbo.SpeedInvoiceDeleted.DeletedDate, dbo.SpeedInvoiceDeleted.DeletedTime , ISNULL(User_1.UserName,'') AS DelByUser,   " +
                        "    ISNULL(SpeedInvoiceDeleted.DeletedByPcName,'') AS DeletedByPcName,   " +
                        "    dbo.SpeedInvoiceDeleted.TotalVazn, dbo.SpeedInvoiceDeleted.SumFewBox   " +
                        " FROM         " +
                        "    dbo.SpeedInvoiceDeleted INNER JOIN " +
                        "    dbo.Customer ON dbo.SpeedInvoiceDeleted.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "    dbo.Users ON dbo.SpeedInvoiceDeleted.UserId = dbo.Users.UserId INNER JOIN " +
                        "    dbo.Status ON dbo.SpeedInvoiceDeleted.StatusId = dbo.Status.StatusId LEFT OUTER JOIN " +
                        "    dbo.BankAccounts ON dbo.SpeedInvoiceDeleted.BankAccountIdForCart = dbo.BankAccounts.AccountId LEFT OUTER JOIN " +
                        "    dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId LEFT OUTER JOIN " +
                        "   dbo.Users AS User_1 ON dbo.SpeedInvoiceDeleted.DelByUser = User_1.UserId ";
                    // Appended verbatim after the joins. Because the item query below receives the
                    // same text, a filter here also limits which items are loaded.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        // Opened here and left open for the second query, which shares this
                        // connection. If this Open fails, the second Fill opens the connection
                        // itself and closes it again.
                        Connection.Open();
                        using (SqlDataAdapter MyAdapter = new SqlDataAdapter(theCommand))
                        {
                            MyAdapter.SelectCommand = theCommand;
                            // A timeout of 0 lets the fill run without limit, so a large result
                            // set is not cut off.
                            MyAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill leaves an already open connection open, which the item query
                            // below relies on.
                            MyAdapter.Fill(theDataSet, "SpeedInvoiceDeletedDT");
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                    }
                }
                // Second command on the same connection, loading item rows for the invoices
                // matched by Criteria.
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Connection;
                    theCommand.CommandType = CommandType.Text;
                    // Every join here is an inner join. Items whose store and product pair has no
                    // Product_Anbar row, or that lack a product, unit, subgroup or main group, are
                    // left out of SpeedInvoiceDeletedItemDT. Nullable numeric columns are replaced
                    // with 0 so bound grids get numbers.
                    theCommand.CommandText = "SELECT    " +
                        "dbo.SpeedInvoiceDeleted.SpeedInvoiceDeletedId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,   " +
                        "dbo.ProductSubGroup.ProductSubGroupName, dbo.SpeedInvoiceDeletedItem.ProductCode, dbo.Product.ProductName,  " +
                        "dbo.SpeedInvoiceDeletedItem.Few, dbo.UOM.UOMName,  " +
                        "dbo.SpeedInvoiceDeletedItem.Price, ISNULL(dbo.SpeedInvoiceDeletedItem.SubTotalPrice,0) AS SubTotalPrice,   " +
                        "ISNULL(dbo.SpeedInvoiceDeletedItem.DiscountPercent,0) AS DiscountPercent,   " +
                        "ISNULL(dbo.SpeedInvoiceDeletedItem.DiscountValue,0) AS DiscountValue,ISNULL(dbo.SpeedInvoiceDeletedItem.Maliat,0) AS Maliat,   " +
                        "ISNULL(dbo.SpeedInvoiceDeletedItem.Avarez,0) AS Avarez, dbo.SpeedInvoiceDeletedItem.TotalPrice,dbo.SpeedInvoiceDeletedItem.Description,   " +
                        " ISNULL(dbo.SpeedInvoiceDeletedItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceDeletedItem.FewBox, 0) AS FewBox     " +
                        "FROM         " +
                        "    dbo.SpeedInvoiceDeleted INNER JOIN  " +
                        "    dbo.SpeedInvoiceDeletedItem  " +
                        "ON dbo.SpeedInvoiceDeleted.SpeedInvoiceDeletedId = dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId INNER JOIN  " +
                        "    dbo.Product_Anbar ON dbo.SpeedInvoiceDeletedItem.AnbarId = dbo.Product_Anbar.AnbarId AND   " +
                        "    dbo.SpeedInvoiceDeletedItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                        "    dbo.Anbar ON dbo.SpeedInvoiceDeletedItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                        "    dbo.Product ON dbo.SpeedInvoiceDeletedItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                        "    dbo.UOM ON dbo.SpeedInvoiceDeletedItem.UOMId = dbo.UOM.UOMId INNER JOIN  " +
                        "    dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // The same Criteria as the header query, resolved against this query's joins.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter MyAdapter = new SqlDataAdapter(theCommand))
                        {
                            MyAdapter.SelectCommand = theCommand;
                            MyAdapter.SelectCommand.CommandTimeout = 0;
                            // Rows are linked to the header table only through the
                            // SpeedInvoiceDeletedId column. No DataRelation is added.
                            MyAdapter.Fill(theDataSet, "SpeedInvoiceDeletedItemDT");
                        }
                        return theDataSet;
                    }
                    catch (Exception EX)
                    {
                        // Shows the error and still returns the DataSet, which may hold the header
                        // table without the item table.
                        XtraMessageBox.Show(EX.Message);
                        return theDataSet;
                    }
                }
            }
        }

        /// <summary>
        /// Loads one archived invoice with everything linked to it. It first reads the header row
        /// on its own connection, then, after that connection is closed, calls other data access
        /// classes for the user, customer, status, Vaseteh row, adjustments, items, shift and
        /// location. It returns null when the id is not found or when any step fails, after showing
        /// the error.
        /// </summary>
        public SpeedInvoiceDeletedDATA GetById(long SpeedInvoiceDeletedId)
        {
            CommonDA theCommonDA = new CommonDA();
            SpeedInvoiceDeletedItemDA theSpeedInvoiceDeletedItemDA = new SpeedInvoiceDeletedItemDA();
            SpeedInvoiceDeletedVasetehDA theSpeedInvoiceDeletedVaceDA = new SpeedInvoiceDeletedVasetehDA();
            SpeedInvoiceDeletedAdjustmentDA theSpeedInvoiceDeletedAdjDA = new SpeedInvoiceDeletedAdjustmentDA();
            // Starts with default values. Columns that are DBNull below leave these defaults in
            // place.
            SpeedInvoiceDeletedDATA Model = new SpeedInvoiceDeletedDATA();

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = Connection;
                    theCommand.CommandType = CommandType.Text;
                    // The id is passed as a parameter, and at most one row is expected since only
                    // the first is read.
                    theCommand.CommandText = "Select * from SpeedInvoiceDeleted where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId  ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader Reader = theCommand.ExecuteReader())
                        {
                            // No matching row means the id does not exist. null is returned before
                            // any related data is loaded.
                            if (!Reader.Read())
                            {
                                return null;
                            }
                            // GetOrdinal throws if a column is missing from the table, and that
                            // lands in the catch below, which returns null. Only these columns are
                            // copied; others written by Insert, such as SumMaliat, SumAvarez,
                            // FewGuest, TotalVazn and SumFewBox, keep their defaults here.
                            int SpeedInvoiceIdIndex = Reader.GetOrdinal("SpeedInvoiceId");
                            int CustomerIdIndex = Reader.GetOrdinal("CustomerId");
                            int InvoiceVasetehIdIndex = Reader.GetOrdinal("InvoiceVasetehId");
                            int UserIdIndex = Reader.GetOrdinal("UserId");
                            int StatusIdIndex = Reader.GetOrdinal("StatusId");
                            int StartDateIndex = Reader.GetOrdinal("StartDate");
                            int StartTimeIndex = Reader.GetOrdinal("StartTime");
                            int LocationIdIndex = Reader.GetOrdinal("LocationId");
                            int DeskNumberIndex = Reader.GetOrdinal("DeskNumber");
                            int Outer_OrderIndex = Reader.GetOrdinal("Outer_Order");
                            int FNaghdIndex = Reader.GetOrdinal("FNaghd");
                            int FNesiehIndex = Reader.GetOrdinal("FNesieh");
                            int SubTotalPriceIndex = Reader.GetOrdinal("SubTotalPrice");
                            int TotalDiscountIndex = Reader.GetOrdinal("TotalDiscount");
                            int TotalChargeIndex = Reader.GetOrdinal("TotalCharge");
                            int TotalPriceIndex = Reader.GetOrdinal("TotalPrice");
                            int DescriptionIndex = Reader.GetOrdinal("Description");
                            int TotalProductIndex = Reader.GetOrdinal("TotalProduct");
                            int SaveFlagIndex = Reader.GetOrdinal("SaveFlag");
                            int InvoiceTypeIndex = Reader.GetOrdinal("InvoiceType");
                            int ShiftIdIndex = Reader.GetOrdinal("ShiftId");
                            int FcartIndex = Reader.GetOrdinal("Fcart");
                            int BankAccountIdForCartIndex = Reader.GetOrdinal("BankAccountIdForCart");
                            int DeletedDateIndex = Reader.GetOrdinal("DeletedDate");
                            int DeletedTimeIndex = Reader.GetOrdinal("DeletedTime");
                            int DelByUserIndex = Reader.GetOrdinal("DelByUser");
                            // Taken from the argument rather than the row, since the row was found
                            // by this id.
                            Model.SpeedInvoiceDeletedId = SpeedInvoiceDeletedId;
                            if (!Reader.IsDBNull(SpeedInvoiceIdIndex))
                            {
                                Model.SpeedInvoiceId = Convert.ToInt32(Reader[SpeedInvoiceIdIndex]);
                            }
                            if (!Reader.IsDBNull(CustomerIdIndex))
                            {
                                Model.CustomerId = Convert.ToInt32(Reader[CustomerIdIndex]);
                            }
                            if (!Reader.IsDBNull(InvoiceVasetehIdIndex))
                            {
                                Model.InvoiceVasetehId = Convert.ToInt32(Reader[InvoiceVasetehIdIndex]);
                            }
                            if (!Reader.IsDBNull(UserIdIndex))
                            {
                                Model.UserId = Convert.ToInt32(Reader[UserIdIndex]);
                            }
                            if (!Reader.IsDBNull(StartDateIndex))
                            {
                                Model.StartDate = Convert.ToDateTime(Reader[StartDateIndex]);
                            }
                            if (!Reader.IsDBNull(StartTimeIndex))
                            {
                                Model.StartTime = Convert.ToString(Reader[StartTimeIndex]);
                            }
                            if (!Reader.IsDBNull(LocationIdIndex))
                            {
                                Model.LocationId = Convert.ToInt32(Reader[LocationIdIndex]);
                            }
                            if (!Reader.IsDBNull(StatusIdIndex))
                            {
                                Model.StatusId = Convert.ToInt32(Reader[StatusIdIndex]);
                            }
                            if (!Reader.IsDBNull(DeskNumberIndex))
                            {
                                // DeskNumber is read as decimal here, while FindDTO reads it as
                                // text.
                                Model.DeskNumber = Convert.ToDecimal(Reader[DeskNumberIndex]);
                            }
                            if (!Reader.IsDBNull(Outer_OrderIndex))
                            {
                                Model.Outer_Order = Convert.ToBoolean(Reader[Outer_OrderIndex]);
                            }
                            if (!Reader.IsDBNull(FNaghdIndex))
                            {
                                Model.FNaghd = Convert.ToDecimal(Reader[FNaghdIndex]);
                            }
                            if (!Reader.IsDBNull(FNesiehIndex))
                            {
                                Model.FNesieh = Convert.ToDecimal(Reader[FNesiehIndex]);
                            }
                            if (!Reader.IsDBNull(SubTotalPriceIndex))
                            {
                                Model.SubTotalPrice = Convert.ToDecimal(Reader[SubTotalPriceIndex]);
                            }
                            if (!Reader.IsDBNull(TotalDiscountIndex))
                            {
                                Model.TotalDiscount = Convert.ToDecimal(Reader[TotalDiscountIndex]);
                            }
                            if (!Reader.IsDBNull(TotalChargeIndex))
                            {
                                Model.TotalCharge = Convert.ToDecimal(Reader[TotalChargeIndex]);
                            }
                            if (!Reader.IsDBNull(TotalPriceIndex))
                            {
                                Model.TotalPrice = Convert.ToDecimal(Reader[TotalPriceIndex]);
                            }
                            if (!Reader.IsDBNull(DescriptionIndex))
                            {
                                Model.Description = Convert.ToString(Reader[DescriptionIndex]);
                            }
                            if (!Reader.IsDBNull(TotalProductIndex))
                            {
                                Model.TotalProduct = Convert.ToDecimal(Reader[TotalProductIndex]);
                            }
                            if (!Reader.IsDBNull(SaveFlagIndex))
                            {
                                Model.SaveFlag = Convert.ToBoolean(Reader[SaveFlagIndex]);
                            }
                            if (!Reader.IsDBNull(ShiftIdIndex))
                            {
                                Model.ShiftId = Convert.ToInt32(Reader[ShiftIdIndex]);
                            }
                            if (!Reader.IsDBNull(InvoiceTypeIndex))
                            {
                                // Pairs with Insert storing InvoiceType via ToString.
                                // Convert.ToChar on a string needs exactly one character and
                                // throws otherwise.
                                Model.InvoiceType = Convert.ToChar(Reader[InvoiceTypeIndex]);
                            }
                            if (!Reader.IsDBNull(FcartIndex))
                            {
                                Model.Fcart = Convert.ToDecimal(Reader[FcartIndex]);
                            }
                            if (!Reader.IsDBNull(BankAccountIdForCartIndex))
                            {
                                Model.BankAccountIdForCart = Convert.ToInt32(Reader[BankAccountIdForCartIndex]);
                            }
                            if (!Reader.IsDBNull(DeletedDateIndex))
                            {
                                Model.DeletedDate = Convert.ToDateTime(Reader[DeletedDateIndex]);
                            }
                            if (!Reader.IsDBNull(DeletedTimeIndex))
                            {
                                Model.DeletedTime = Convert.ToString(Reader[DeletedTimeIndex]);
                            }
                            if (!Reader.IsDBNull(DelByUserIndex))
                            {
                                Model.DelByUser = Convert.ToInt32(Reader[DelByUserIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A read or conversion failure shows the error and returns null. No
                        // related lookups are attempted.
                        Model = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }
            // Runs after the header connection has been disposed. Each helper below is called with
            // ids from the header, so defaulted ids (0) are passed through as they are for the
            // user, customer and status.
            try
            {
                UserDA theUserDA = new UserDA();
                Model.theUser = theUserDA.GetById(Model.UserId);
                CustomerDA theCustomerDA = new CustomerDA();
                Model.theCustomer = theCustomerDA.GetByIdByDapper(Model.CustomerId);
                StatusDA theStatusDA = new StatusDA();
                Model.theStatus = theStatusDA.GetById(Model.StatusId);
                // Same rule as Insert: the Vaseteh row is loaded only when the header points to
                // one, otherwise TheSpeedInvoiceVaseteh keeps its default.
                if (Model.InvoiceVasetehId > 0)
                {
                    Model.TheSpeedInvoiceVaseteh = theSpeedInvoiceDeletedVaceDA.GetBySpeedInvoiceDeletedId(Model.SpeedInvoiceDeletedId);
                }
                // Adjustments and items are always requested, whatever their count.
                Model.TheSpeedInvoiceAdjustment = theSpeedInvoiceDeletedAdjDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceDeletedId(Model.SpeedInvoiceDeletedId);
                Model.theSpeedInvoiceItem = theSpeedInvoiceDeletedItemDA.FillSpeedInvoiceDeletedItem(Model.SpeedInvoiceDeletedId);
                // Shift and location are looked up only for positive ids, so a header with no
                // shift or location does not trigger a query.
                if (Model.ShiftId > 0)
                {
                    RestShiftDA theRestShiftDA = new RestShiftDA();
                    Model.TheShift = theRestShiftDA.GetById(Model.ShiftId);
                }
                if (Model.LocationId > 0)
                {
                    MODEL.DA.RestInvoiceLocationDA theLocationDA = new MODEL.DA.RestInvoiceLocationDA();
                    Model.TheLocation = theLocationDA.GetById((int)Model.LocationId);
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading related data discards the partly built object, so
                // callers get either a full object or null.
                Model = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Model;
        }
        /// <summary>
        /// Removes one archived invoice and its children in a single transaction on a new
        /// connection. Nothing is returned and errors are only shown, so the caller cannot tell
        /// whether the delete succeeded.
        /// </summary>
        public void Delete(long SpeedInvoiceDeletedId)
        {
            SpeedInvoiceDeletedItemDA theSpeedInvoiceDeletedItemDA = new SpeedInvoiceDeletedItemDA();
            SpeedInvoiceDeletedVasetehDA theSpeedInvoiceDeletedVaceDA = new SpeedInvoiceDeletedVasetehDA();
            SpeedInvoiceDeletedAdjustmentDA theSpeedInvoiceDeletedAdjDA = new SpeedInvoiceDeletedAdjustmentDA();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    try
                    {
                        Connection.Open();
                        // Every statement below shares this transaction, so a failure at any step
                        // leaves the header and all its children in place.
                        using (SqlTransaction Transaction = Connection.BeginTransaction())
                        {
                            // The helper calls receive this same command, which is what puts their
                            // deletes inside this transaction.
                            theCommand.Transaction = Transaction;
                            theCommand.Connection = Connection;
                            theCommand.CommandType = CommandType.Text;
                            try
                            {
                                // Children are deleted before the header, so no item, Vaseteh or
                                // adjustment row is ever left pointing to a header that no longer
                                // exists.
                                theSpeedInvoiceDeletedItemDA.Delete(SpeedInvoiceDeletedId, theCommand);
                                theSpeedInvoiceDeletedVaceDA.Delete(SpeedInvoiceDeletedId, theCommand);
                                theSpeedInvoiceDeletedAdjDA.Delete(SpeedInvoiceDeletedId, theCommand);
                                // The header delete runs last. The helpers may have changed
                                // CommandText and parameters, so both are reset here.
                                theCommand.CommandText = "Delete From SpeedInvoiceDeleted where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);
                                theCommand.ExecuteNonQuery();
                                // Commits only when all four deletes ran without an exception. An
                                // id that matches nothing still commits, deleting zero rows.
                                Transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Undoes any child deletes already run, then shows the error.
                                Transaction.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception EX)
                    {
                        // Catches failures before the transaction exists, such as Connection.Open
                        // or BeginTransaction throwing.
                        XtraMessageBox.Show(EX.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Finds one archived invoice whose items include the given product in the given store,
        /// returning its id and start date. It returns null when there is no match and an empty
        /// default object when the query fails.
        /// </summary>
        public SpeedInvoiceDeletedSimpleDATA GetSpeedInvoiceDeletedSimpleOfDeleteingProduct(int AnbarId, int ProductId)
        {
            // This instance is returned only when the query throws. A successful query replaces it
            // with its result, which may be null.
            SpeedInvoiceDeletedSimpleDATA Model = new SpeedInvoiceDeletedSimpleDATA();
            try
            {
                using (IDbConnection Connection = new SqlConnection(_ConSTR))
                {
                    // One result row per matching item line, so an invoice holding the product
                    // several times appears several times. With no ORDER BY, which matching row
                    // comes first is not defined.
                    string SQLStr = "SELECT     " +
                                  "  dbo.SpeedInvoiceDeleted.SpeedInvoiceDeletedId, dbo.SpeedInvoiceDeleted.StartDate " +
                                  "  FROM dbo.SpeedInvoiceDeleted INNER JOIN " +
                                  "  dbo.SpeedInvoiceDeletedItem ON dbo.SpeedInvoiceDeleted.SpeedInvoiceDeletedId = dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId " +
                                  "   WHERE(dbo.SpeedInvoiceDeletedItem.AnbarId = @AnbarId) AND(dbo.SpeedInvoiceDeletedItem.ProductId = @ProductId) ";
                    // Dapper maps the SpeedInvoiceDeletedId and StartDate columns to properties of
                    // the same names. The anonymous object supplies @AnbarId and @ProductId.
                    // Buffered is true, so all matching rows are read into memory before
                    // FirstOrDefault takes the first, or null when none match.
                    Model = Connection.Query<SpeedInvoiceDeletedSimpleDATA>(SQLStr, new { AnbarId = AnbarId, ProductId = ProductId }, null, true, null, CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception EX)
            {
                // Errors are shown, not thrown. Because Model was never replaced, the empty object
                // created at the start is returned.
                XtraMessageBox.Show(EX.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            // The caller gets null for no match, a filled object for a match, and the empty
            // default object after an error.
            return Model;
        }

    }
}
