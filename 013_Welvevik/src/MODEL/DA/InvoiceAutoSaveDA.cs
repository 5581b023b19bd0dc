/*
 * Reads and writes auto-saved invoice drafts. Each draft is one header row in dbo.InvoiceAutoSave
 * plus its lines in dbo.InvoiceItemAutoSave, linked by InvoiceAutoSaveId. InsertByDapper creates a
 * header and returns its id. That id is then the key for the single-column updates, for Delete,
 * and for the item readers, which load the lines into screen-specific grid types or into DataSets.
 * Every method opens its own connection from the string captured at construction, so no connection
 * or transaction spans two calls. Most methods catch database errors, show the message in a
 * DevExpress box and return a default, but the GetInvoice*Item readers let exceptions reach the
 * caller.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so one instance can serve any number of calls,
    /// and each call is independent of the ones before it.
    /// </summary>
    public class InvoiceAutoSaveDA
    {

        
        #region Variable
        #region ConnectionString
        /// <summary>
        /// Connection string read once when the object is built; every method creates a fresh
        /// SqlConnection from it and disposes it before returning.
        /// </summary>
        private string _ConSTR;
        #endregion ConnectionString
        #endregion Variable
        #region Constructor
            public InvoiceAutoSaveDA()
            {
                // SplashForm.ConStr must already hold a usable value when this runs; because it is
                // copied here, a later change to it does not reach instances created earlier.
                _ConSTR = WinUI.Forms.SplashForm.ConStr;
            }
        #endregion Constructor

        #region Select

            #region MaxInvoiceNumber
            /// <summary>
            /// Returns the scalar produced by the RETURN_MAX_InvoiceAutoSaveNumber procedure for
            /// one invoice type, as is, with no increment added here; 1 when that scalar is SQL
            /// NULL; 0 when anything fails.
            /// </summary>
            public int MaxInvoiceNumber(char Invoice_Type)
            {
                // 0 survives only when opening, executing or converting throws, so a caller seeing
                // 0 is looking at a failure, not a number the database produced.
                int maxr = 0;
                using (SqlConnection connect = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand selectCommand = new SqlCommand())
                    {
                        selectCommand.Connection = connect;
                        // CommandType.StoredProcedure makes CommandText the procedure name, and
                        // the parameter below is passed to it by name.
                        selectCommand.CommandType = CommandType.StoredProcedure;
                        selectCommand.CommandText = "RETURN_MAX_InvoiceAutoSaveNumber";
                        selectCommand.Parameters.Clear();
                        // The char travels as a one-character string, e.g. 'F' becomes "F", so the
                        // procedure receives a text parameter rather than a number.
                        selectCommand.Parameters.AddWithValue("@InvoiceType", Invoice_Type.ToString());
                    
                        try
                        {
                            connect.Open();
                            // ExecuteScalar returns the first column of the first row:
                            // DBNull.Value when that cell is NULL, and null when no row comes back
                            // at all.
                            object sql = selectCommand.ExecuteScalar();

                            // DBNull.Value.ToString() is an empty string, so a NULL cell lands
                            // here and yields 1. A null result, from no row at all, makes ToString
                            // throw a NullReferenceException, which the catch below turns into a
                            // message box and a return of 0.
                            if (sql.ToString() == "")
                            {
                                maxr = 1;
                            }
                            else
                            {
                                // Convert.ToInt32 accepts int, decimal or numeric-string results,
                                // e.g. a scalar of 41 returns 41; a value beyond the int range
                                // throws OverflowException, which is caught, so the method returns
                                // 0.
                                maxr = Convert.ToInt32(sql);
                            }
                        }
                        catch (Exception x)
                        {
                            // The error is shown in a modal message box and swallowed; execution
                            // continues to the return with whatever maxr held before the failure.
                            DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                return maxr;
            }
            #endregion MaxInvoiceNumber

            #region CurrentLast
            /// <summary>
            /// The newest invoice the current user's screens auto-saved and nobody finished or dropped (a
            /// finished or dropped invoice removes its auto-save); null when there is none.
            /// </summary>
            public InvoiceAutoSaveDapperDATA GetCurrentLast_DapperDATA()
            {
                // Stays null both when the user has no auto-save row and when the query throws, so
                // callers cannot tell those two cases apart from the result alone.
                InvoiceAutoSaveDapperDATA result = null;
                try
                {
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        // ISNULL turns NULL CustomerId, UserId and InvoiceNumber into 0, so the
                        // mapped object carries 0 instead of null for them; InvoiceDate, TimeUser
                        // and Description are read unchanged. TOP (1) with ORDER BY
                        // InvoiceAutoSaveId DESC picks the header with the highest id for this
                        // user.
                        var sql = @" SELECT TOP (1) InvoiceAutoSaveId, ISNULL(CustomerId,0) AS CustomerId, ISNULL(UserId,0) AS UserId, " +
                                  "  InvoiceType, ISNULL(InvoiceNumber,0) AS InvoiceNumber, InvoiceDate, TimeUser, Description " +
                                  " FROM dbo.InvoiceAutoSave WHERE UserId=@UserId ORDER BY InvoiceAutoSaveId DESC ";
                        // The user id comes from the static HomePageForm.CurrentUser_Data; if that
                        // is not set yet, the resulting exception is caught below and null comes
                        // back. FirstOrDefault turns an empty result into null, and Dapper opens
                        // and closes the connection itself.
                        result = connect.Query<InvoiceAutoSaveDapperDATA>(sql, new { UserId = WinUI.Forms.HomePageForm.CurrentUser_Data.UserId },
                            commandType: CommandType.Text).FirstOrDefault();
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return result;
            }

            /// <summary>
            /// Drops the invoice GetCurrentLast_DapperDATA returns, when the user chooses a new invoice
            /// instead of it. The table has no delete flag, so the auto-save is removed with its items.
            /// </summary>
            public void SetCurrentLast_DeleteFlag()
            {
                // The read and the delete run on separate connections with no shared transaction,
                // so the row removed is whichever header was newest for the user at the moment of
                // the read.
                var last = GetCurrentLast_DapperDATA();
                // With no auto-save for the user nothing happens. Delete's true or false result is
                // not passed on, and any error inside Delete is shown by Delete itself.
                if (last != null)
                    Delete(last.InvoiceAutoSaveId);
            }
            #endregion CurrentLast


        #endregion Select

        #region Insert
            

            #region Insert With Dapper
            public long InsertByDapper(InvoiceAutoSaveDapperDATA InvoiceAutoSaveDapper_DATA)
            {
                // Left at 0 when the insert throws, so a caller should treat a returned 0 as no
                // row created.
                long InvoiceAutoSaveId = 0;
        
                try
                {
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        // InvoiceAutoSaveId is not in the column list because the database assigns
                        // it. The INSERT and SELECT scope_identity() run as one batch on one
                        // connection, so the id read back is the identity this insert created in
                        // this scope, not one made by another session or by a trigger.
                        var sql = @" Insert Into dbo.InvoiceAutoSave " +
                                                                "    (CustomerId,UserId,InvoiceType,InvoiceNumber,InvoiceDate,TimeUser,Description) " +
                                                                "    values " +
                                                                "    (@CustomerId, @UserId, @InvoiceType,@InvoiceNumber,@InvoiceDate,@TimeUser,@Description) " +
                                                                "    select scope_identity() as InvoiceAutoSaveId ";
                        // QuerySingle expects exactly one row, which the trailing SELECT gives
                        // after a successful insert. Each anonymous member becomes an @parameter
                        // of the same name, so a renamed property here must be renamed in the SQL
                        // too.
                        InvoiceAutoSaveId = connect.QuerySingle<long>(sql, new
                        {
                            InvoiceAutoSaveDapper_DATA.CustomerId,
                            InvoiceAutoSaveDapper_DATA.UserId,
                            InvoiceAutoSaveDapper_DATA.InvoiceType,
                            InvoiceAutoSaveDapper_DATA.InvoiceNumber,
                            InvoiceAutoSaveDapper_DATA.InvoiceDate,
                            InvoiceAutoSaveDapper_DATA.TimeUser,
                            InvoiceAutoSaveDapper_DATA.Description

                        }, commandType: CommandType.Text);

                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return InvoiceAutoSaveId;
            }
            #endregion Insert with Dapper

        #endregion Insert

        #region Update



            #region Update InvoiceAutoSave (CustomerId)

            /// <summary>
            /// Sets only CustomerId on one header. An id that matches no row updates nothing and
            /// raises no error, and the method returns no count, so the two outcomes look the same
            /// to a caller.
            /// </summary>
            public void UpdateCustomerId(long InvoiceAutoSaveId, int CustomerId)
            {
                try
                {
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        var sql = "update dbo.InvoiceAutoSave set CustomerId=@CustomerId " +
                                      " where InvoiceAutoSaveId=@InvoiceAutoSaveId ";
                        // Parameter names are taken from the argument names, which is why
                        // @InvoiceAutoSaveId and @CustomerId bind without an explicit mapping.
                        connect.Execute(sql, new { InvoiceAutoSaveId, CustomerId }, commandType: CommandType.Text);
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            #endregion Update InvoiceAutoSave (CustomerId)

            #region Update InvoiceAutoSave (InvoiceDate)

            /// <summary>
            /// Writes InvoiceDate and TimeUser in one statement, so a failure cannot leave one
            /// changed and the other not; all other header columns stay as they are.
            /// </summary>
            public void UpdateInvoiceDate(long InvoiceAutoSaveId, DateTime InvoiceDate, string TimeUser)
            {
                try
                {
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        var sql = "update dbo.InvoiceAutoSave set InvoiceDate=@InvoiceDate,TimeUser=@TimeUser " +
                                      " where InvoiceAutoSaveId=@InvoiceAutoSaveId ";
                        connect.Execute(sql, new { InvoiceAutoSaveId, InvoiceDate, TimeUser }, commandType: CommandType.Text);
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            #endregion Update InvoiceAutoSave (InvoiceDate)

            #region Update InvoiceAutoSave (Description)

            /// <summary>
            /// Replaces the header Description; Dapper sends a null string as SQL NULL, and other
            /// columns are untouched.
            /// </summary>
            public void UpdateDescription(long InvoiceAutoSaveId, string Description)
            {
                try
                {
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        var sql = "update dbo.InvoiceAutoSave set Description=@Description " +
                                      " where InvoiceAutoSaveId=@InvoiceAutoSaveId ";
                        connect.Execute(sql, new { InvoiceAutoSaveId, Description }, commandType: CommandType.Text);
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            #endregion Update InvoiceAutoSave (Description)

     

        #endregion Update
        #region Delete

            /// <summary>
            /// Removes one auto-save header and all of its item rows in a single transaction and
            /// returns true only after the commit. Any failure rolls back, shows the message and
            /// returns false.
            /// </summary>
            public bool Delete(long InvoiceAutoSaveId)
            {
                bool B = false;
                using (SqlConnection connect = new SqlConnection(_ConSTR))
                {
                    try
                    {
                        // Opened explicitly because BeginTransaction needs an open connection; a
                        // failure here or in BeginTransaction goes to the outer catch, where there
                        // is nothing to roll back.
                        connect.Open();
                        using (SqlTransaction trans = connect.BeginTransaction())
                        {
                            try
                            {
                                using (SqlCommand deleteCommand = new SqlCommand())
                                {
                                    deleteCommand.Connection = connect;
                                    // A command on a connection with an open transaction must be
                                    // enlisted in that transaction or SqlCommand throws; one
                                    // command object is reused for both deletes.
                                    deleteCommand.Transaction = trans;
                                    deleteCommand.CommandType = CommandType.Text;
                                    // Items are deleted before the header, so at no point inside
                                    // the transaction does an item remain whose header is already
                                    // gone.
                                    deleteCommand.CommandText = "Delete From dbo.InvoiceItemAutoSave " +
                                                                " where InvoiceAutoSaveId=@InvoiceAutoSaveId";
                                    deleteCommand.Parameters.Clear();
                                    deleteCommand.Parameters.AddWithValue("@InvoiceAutoSaveId", InvoiceAutoSaveId);
                                    deleteCommand.ExecuteNonQuery();


                                    deleteCommand.CommandType = CommandType.Text;
                                    deleteCommand.CommandText = "Delete From dbo.InvoiceAutoSave " +
                                                                " where InvoiceAutoSaveId=@InvoiceAutoSaveId";
                                    // The command is reused, so the parameter from the first
                                    // delete is removed before the same name is added again;
                                    // otherwise @InvoiceAutoSaveId would appear twice in the
                                    // collection.
                                    deleteCommand.Parameters.Clear();
                                    deleteCommand.Parameters.AddWithValue("@InvoiceAutoSaveId", InvoiceAutoSaveId);
                                    // An id with no matching rows deletes nothing yet still
                                    // commits and returns true, so true means the transaction
                                    // succeeded, not that a draft existed.
                                    deleteCommand.ExecuteNonQuery();

                                    // Commit comes only after both statements succeed; until then
                                    // neither delete is visible to other connections under the
                                    // default isolation level.
                                    trans.Commit();
                                    B = true;
                                }
                            }



                            catch (Exception x)
                            {
                                // Rolling back undoes the item delete when the header delete
                                // fails, so the two tables never end up with only half of a draft
                                // removed.
                                trans.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                    }
                    catch (Exception x)
                    {
                        // This outer catch shows the bare message without the caption and icon
                        // used elsewhere; B stays false.
                        DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                    }
                }
                return B;
            }

  
            #region TruncateTables (delete all rows)
            /// <summary>
            /// Empties both auto-save tables for every user and then resets both identity seeds;
            /// the deletes and reseeds run inside one transaction and are committed together,
            /// returning true only after the commit.
            /// </summary>
            public bool TruncateTables()
            {
                bool B = false;
  
                using (SqlConnection connect = new SqlConnection(_ConSTR))
                {
                    try
                    {
                        connect.Open();
                        using (SqlTransaction trans = connect.BeginTransaction())
                        {
                            try
                            {
                                using (SqlCommand deleteCommand = new SqlCommand())
                                {
                                    deleteCommand.Connection = connect;
                                    deleteCommand.Transaction = trans;

                                    deleteCommand.CommandType = CommandType.Text;
                                    // With no WHERE clause every item row goes, regardless of
                                    // user; items are emptied before headers, the same order
                                    // Delete uses.
                                    deleteCommand.CommandText = "Delete From dbo.InvoiceItemAutoSave ";
                                    deleteCommand.Parameters.Clear();
                                    deleteCommand.ExecuteNonQuery();


                                    deleteCommand.CommandType = CommandType.Text;
                                    deleteCommand.CommandText = "Delete From dbo.InvoiceAutoSave ";
                                    deleteCommand.Parameters.Clear();
                                    deleteCommand.ExecuteNonQuery();



                                    deleteCommand.CommandType = CommandType.Text;
                                    // RESEED to 0 on a table that has held rows makes the next
                                    // inserted row get 0 plus the identity increment, e.g. 1 with
                                    // an increment of 1, so ids start over. It runs after the
                                    // deletes, so no remaining row holds an id at or above the new
                                    // seed.
                                    deleteCommand.CommandText = "DBCC CHECKIDENT('dbo.InvoiceItemAutoSave',RESEED, 0)"; 
                                    deleteCommand.Parameters.Clear();
                                    deleteCommand.ExecuteNonQuery();

                                    deleteCommand.CommandType = CommandType.Text;
                                    deleteCommand.CommandText = "DBCC CHECKIDENT('dbo.InvoiceAutoSave',RESEED, 0)";
                                    deleteCommand.Parameters.Clear();
                                    deleteCommand.ExecuteNonQuery();

                                    // Both deletes and both reseeds are committed at once here; an
                                    // exception in any of the four statements skips this line and
                                    // goes to the rollback below.
                                    trans.Commit();
                                    B = true;
                                }
                            }



                            catch (Exception x)
                            {
                                // Rolls back whatever the transaction had done so far; the method
                                // then returns false after the message.
                                trans.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                    }
                    catch (Exception x)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                    }
                }
                return B;
            }
            #endregion TruncateTables (delete all rows)



        #endregion Data Base



        #region Select

            #region Select DataSet

    
                #region FindDataSetDTO
                /// <summary>
                /// Fills one DataSet with two tables, InvoiceAutoSaveDT for headers and
                /// InvoiceItemAutoSaveDT for their items, both filtered by the same Criteria text.
                /// No DataRelation is added, so the tables are linked only by the InvoiceAutoSaveId
                /// column each carries.
                /// </summary>
                public DataSet FindDataSetDTO(string Criteria)
                {
                    DataSet DS = new DataSet();
                    using (SqlConnection connect = new SqlConnection(_ConSTR))
                    {
                        #region DT
                        using (SqlCommand com = new SqlCommand())
                        {
                            com.Connection = connect;
                            com.CommandType = CommandType.Text;
                            // Built with += and ending in a space, so Criteria can begin directly
                            // with a WHERE or ORDER BY clause.
                            com.CommandText = "";
                            // LEFT OUTER JOIN to Customer keeps headers with no customer and shows
                            // their FullName as an empty string; INNER JOIN to Users drops any
                            // header whose UserId has no Users row.
                            com.CommandText += " SELECT     dbo.InvoiceAutoSave.InvoiceAutoSaveId,  ISNULL(dbo.Customer.FullName, '') AS FullName,   dbo.InvoiceAutoSave.InvoiceNumber, dbo.InvoiceAutoSave.InvoiceDate,dbo.InvoiceAutoSave.TimeUser,  dbo.Users.UserName  , dbo.InvoiceAutoSave.Description " +
                                                " FROM         dbo.InvoiceAutoSave INNER JOIN" +
                                                        "        dbo.Users ON dbo.InvoiceAutoSave.UserId = dbo.Users.UserId " +
                                                        " LEFT OUTER JOIN" +
                                                            "        dbo.Customer ON dbo.InvoiceAutoSave.CustomerId = dbo.Customer.CustomerId " +
                                                        "";
                            // Criteria is appended as raw SQL text, e.g. " WHERE
                            // dbo.InvoiceAutoSave.InvoiceAutoSaveId = 5"; an empty string returns
                            // every header. The same text is appended to the item query below, so
                            // it may only name dbo.InvoiceAutoSave columns, because dbo.Users and
                            // dbo.Customer are not joined there.
                            com.CommandText += Criteria;
                            com.Parameters.Clear();
                            try
                            {
                                // Opened once and left open for both fills; it closes when the
                                // outer using block ends.
                                connect.Open();
                                using (SqlDataAdapter dadap = new SqlDataAdapter(com))
                                {
                                    dadap.SelectCommand = com;
                                    // A CommandTimeout of 0 lets the query run with no time limit,
                                    // so a slow or blocked query holds the caller until it
                                    // finishes.
                                    dadap.SelectCommand.CommandTimeout = 0;
                                    // Fill creates a DataTable named InvoiceAutoSaveDT in DS with
                                    // one row per header; if it throws, DS has no such table, but
                                    // the item query below still runs.
                                    dadap.Fill(DS, "InvoiceAutoSaveDT");
                                }
                            }
                            catch (Exception x)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                            }
                        }

                        #endregion DT


                        #region DTI
                        using (SqlCommand com = new SqlCommand())
                        {
                            com.Connection = connect;
                            com.CommandType = CommandType.Text;
                        // TotalPrice here is computed, not read from the stored column:
                        // SubTotalPrice - DiscountValue + Maliat + Avarez, e.g. 1000 - 100 + 90 +
                        // 10 = 1000. Every join is INNER, so an item whose store-product pair,
                        // product, subgroup, main group or either UOM row is missing is left out.
                        // dbo.UOM is joined twice, once for the base UOM name and once for the
                        // line's own UOM.
                        com.CommandText = "SELECT       TOP (100) PERCENT dbo.InvoiceItemAutoSave.InvoiceItemAutoSaveId, dbo.InvoiceItemAutoSave.InvoiceAutoSaveId, dbo.InvoiceItemAutoSave.AnbarId,  dbo.InvoiceItemAutoSave.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemAutoSave.ProductCode,dbo.Product.ProductFanniCode,  dbo.Product.ProductName, dbo.InvoiceItemAutoSave.Few, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItemAutoSave.FewInUOM, dbo.InvoiceItemAutoSave.Price,  dbo.InvoiceItemAutoSave.SubTotalPrice, dbo.InvoiceItemAutoSave.DiscountPercent, dbo.InvoiceItemAutoSave.DiscountValue,  dbo.InvoiceItemAutoSave.Maliat, dbo.InvoiceItemAutoSave.Avarez,(dbo.InvoiceItemAutoSave.SubTotalPrice - dbo.InvoiceItemAutoSave.DiscountValue + dbo.InvoiceItemAutoSave.Maliat + dbo.InvoiceItemAutoSave.Avarez ) AS TotalPrice,  ISNULL(dbo.InvoiceItemAutoSave.Description,'') AS Description " +
                                              " FROM        dbo.InvoiceAutoSave INNER JOIN" +
                                                      "  dbo.InvoiceItemAutoSave ON dbo.InvoiceAutoSave.InvoiceAutoSaveId = dbo.InvoiceItemAutoSave.InvoiceAutoSaveId INNER JOIN" +
                                                      "  dbo.Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Anbar.AnbarId INNER JOIN" +
                                                      "  dbo.Product_Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemAutoSave.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                                      "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN" +
                                                      "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                                      "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                                       " INNER JOIN" +
                                              "  dbo.UOM ON dbo.InvoiceItemAutoSave.BaseUOMId = dbo.UOM.UOMId INNER JOIN" +
                                              "  dbo.UOM AS UOM_1 ON dbo.InvoiceItemAutoSave.UOMId = UOM_1.UOMId " +
                                                " "; 
                      
                        // Because Criteria follows the joins, a WHERE on dbo.InvoiceAutoSave
                        // columns limits the items to the same headers the first query returned.
                        com.CommandText += Criteria;
                            com.Parameters.Clear();
                            try
                            {
                                // No Open precedes this fill: if the first block left the
                                // connection open it is reused, and if opening failed there, Fill
                                // opens and closes the connection itself.
                                using (SqlDataAdapter dadap = new SqlDataAdapter(com))
                                {
                                    dadap.SelectCommand = com;
                                    dadap.SelectCommand.CommandTimeout = 0;
                                    // Adds the DataTable InvoiceItemAutoSaveDT to the same DS; a
                                    // failure here leaves the header table in place.
                                    dadap.Fill(DS, "InvoiceItemAutoSaveDT");  
                                }
                            }
                            catch (Exception x)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                            }
                        }

                        #endregion DTI

                    }
                    return DS;
                }
                #endregion FindDataSetDTO

                #region FindDataSetTopInvoiceDTO
                /// <summary>
                /// Runs the same header query and table name as the first half of FindDataSetDTO
                /// without loading any items, so here Criteria may also refer to dbo.Users or
                /// dbo.Customer columns.
                /// </summary>
                public DataSet FindDataSetTopInvoiceDTO(string Criteria)
                {
                    DataSet DS = new DataSet();
                    using (SqlConnection connect = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand com = new SqlCommand())
                        {
                            com.Connection = connect;
                            com.CommandType = CommandType.Text; 
                             com.CommandText = " SELECT     dbo.InvoiceAutoSave.InvoiceAutoSaveId,  ISNULL(dbo.Customer.FullName, '') AS FullName,   dbo.InvoiceAutoSave.InvoiceNumber, dbo.InvoiceAutoSave.InvoiceDate,dbo.InvoiceAutoSave.TimeUser,  dbo.Users.UserName  , dbo.InvoiceAutoSave.Description " +
                                                " FROM         dbo.InvoiceAutoSave INNER JOIN" +
                                                        "        dbo.Users ON dbo.InvoiceAutoSave.UserId = dbo.Users.UserId " +
                                                        " LEFT OUTER JOIN" +
                                                            "        dbo.Customer ON dbo.InvoiceAutoSave.CustomerId = dbo.Customer.CustomerId " +
                                                        "";
                            com.CommandText += Criteria;
                            com.Parameters.Clear();
                            try
                            {
                                // The connection is opened explicitly and closed by the using
                                // block once the single fill is done.
                                connect.Open();
                                using (SqlDataAdapter dadap = new SqlDataAdapter(com))
                                {
                                    dadap.SelectCommand = com;
                                    dadap.SelectCommand.CommandTimeout = 0;
                                    dadap.Fill(DS, "InvoiceAutoSaveDT");
                                }
                            }
                            catch (Exception x)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                            }
                        }
                    }
                    return DS;
                }
                #endregion FindDataSetTopInvoiceDTO 

            #region Find DataSet In Form And Grid

                #region FindDownDTOByDapper
                /// <summary>
                /// Loads the items of one auto-save into a DataSet table named
                /// InvoiceItemAutoSaveDT, with the same columns, joins and computed TotalPrice as
                /// FindDataSetDTO's item query. It uses SqlDataAdapter, not Dapper.
                /// </summary>
                public DataSet FindDownDTOByDapper(long InvoiceAutoSaveId)
                {
                    DataSet DS = new DataSet();
                    using (SqlConnection connect = new SqlConnection(_ConSTR))
                    {
                    

                        #region DTI
                        using (SqlCommand com = new SqlCommand())
                        {
                            com.Connection = connect;
                            com.CommandType = CommandType.Text;
         
                        // The id is inserted into the SQL as a number, e.g. 42 gives WHERE
                        // (dbo.InvoiceAutoSave.InvoiceAutoSaveId=42); an id that matches nothing
                        // yields an empty table rather than an error.
                        com.CommandText = "SELECT       TOP (100) PERCENT dbo.InvoiceItemAutoSave.InvoiceItemAutoSaveId, dbo.InvoiceItemAutoSave.InvoiceAutoSaveId, dbo.InvoiceItemAutoSave.AnbarId,  dbo.InvoiceItemAutoSave.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemAutoSave.ProductCode,dbo.Product.ProductFanniCode,  dbo.Product.ProductName, dbo.InvoiceItemAutoSave.Few, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceItemAutoSave.FewInUOM, dbo.InvoiceItemAutoSave.Price,  dbo.InvoiceItemAutoSave.SubTotalPrice, dbo.InvoiceItemAutoSave.DiscountPercent, dbo.InvoiceItemAutoSave.DiscountValue,  dbo.InvoiceItemAutoSave.Maliat, dbo.InvoiceItemAutoSave.Avarez,(dbo.InvoiceItemAutoSave.SubTotalPrice - dbo.InvoiceItemAutoSave.DiscountValue + dbo.InvoiceItemAutoSave.Maliat + dbo.InvoiceItemAutoSave.Avarez ) AS TotalPrice,  ISNULL(dbo.InvoiceItemAutoSave.Description,'') AS Description " +
                                              " FROM        dbo.InvoiceAutoSave INNER JOIN" +
                                                      "  dbo.InvoiceItemAutoSave ON dbo.InvoiceAutoSave.InvoiceAutoSaveId = dbo.InvoiceItemAutoSave.InvoiceAutoSaveId INNER JOIN" +
                                                      "  dbo.Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Anbar.AnbarId INNER JOIN" +
                                                      "  dbo.Product_Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemAutoSave.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                                      "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN" +
                                                      "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                                      "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                                       " INNER JOIN" +
                                              "  dbo.UOM ON dbo.InvoiceItemAutoSave.BaseUOMId = dbo.UOM.UOMId INNER JOIN" +
                                              "  dbo.UOM AS UOM_1 ON dbo.InvoiceItemAutoSave.UOMId = UOM_1.UOMId " +
                                " Where (dbo.InvoiceAutoSave.InvoiceAutoSaveId=" + InvoiceAutoSaveId + ")";

                            com.Parameters.Clear();
                            try
                            {
                                // The connection is never opened in this method; Fill opens it for
                                // the query and closes it again, and on an error DS comes back
                                // with no tables after the message.
                                using (SqlDataAdapter dadap = new SqlDataAdapter(com))
                                {
                                    dadap.SelectCommand = com;
                                    dadap.SelectCommand.CommandTimeout = 0;
                                    dadap.Fill(DS, "InvoiceItemAutoSaveDT");
                                }
                            }
                            catch (Exception x)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                            }
                        }

                        #endregion DTI

                    }
                    return DS;
                }
                #endregion FindDownDTOByDapper
  


 


                #region GetInvoicePItem
                /// <summary>
                /// Maps each item of one auto-save onto InvoicePItemGrid_DapperDATA; the item id is
                /// aliased PreInvoiceItemId, so this grid type receives it under that name. There
                /// is no try/catch, so SQL or mapping errors reach the caller.
                /// </summary>
                public List<InvoicePItemGrid_DapperDATA> GetInvoicePItem(long InvoiceAutoSaveId)
                {
                    List<InvoicePItemGrid_DapperDATA> Lst = new List<InvoicePItemGrid_DapperDATA>();
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        // TotalBeforMaliatAvarez is SubTotalPrice - DiscountValue, e.g. 1000 - 100
                        // = 900, while TotalPrice is the stored column, not recomputed. Dapper
                        // matches columns to properties by name, so these aliases decide where
                        // each value lands, and Product_AnbarId comes from the store-product row
                        // the item joins on.
                        var sql = " SELECT    dbo.InvoiceItemAutoSave.InvoiceItemAutoSaveId  AS PreInvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItemAutoSave.AnbarId, dbo.InvoiceItemAutoSave.ProductId, dbo.InvoiceItemAutoSave.BaseUOMId, dbo.InvoiceItemAutoSave.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemAutoSave.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemAutoSave.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItemAutoSave.FewInUOM,dbo.InvoiceItemAutoSave.Price, dbo.InvoiceItemAutoSave.SubTotalPrice, dbo.InvoiceItemAutoSave.DiscountPercent, dbo.InvoiceItemAutoSave.DiscountValue,   dbo.InvoiceItemAutoSave.SubTotalPrice - dbo.InvoiceItemAutoSave.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItemAutoSave.Maliat, dbo.InvoiceItemAutoSave.Avarez, dbo.InvoiceItemAutoSave.TotalPrice, dbo.InvoiceItemAutoSave.Description,   dbo.InvoiceItemAutoSave.PurchasePrice,  dbo.InvoiceItemAutoSave.AvePurchasePrice  " 
                                          + " FROM dbo.InvoiceItemAutoSave INNER JOIN" +
                                                    "  dbo.Product_Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemAutoSave.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                                    "  dbo.Product ON dbo.InvoiceItemAutoSave.ProductId = dbo.Product.ProductId INNER JOIN" +
                                                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                                    "  dbo.UOM ON dbo.InvoiceItemAutoSave.BaseUOMId = dbo.UOM.UOMId " +
                                      " Where (dbo.InvoiceItemAutoSave.InvoiceAutoSaveId=@InvoiceAutoSaveId)" +
                                      " ORDER BY PreInvoiceItemId ";

                        // ToList materializes every row before the connection is disposed, and
                        // Dapper opens and closes the connection for the query; rows come back in
                        // ascending item-id order, and an id with no items gives an empty list.
                        Lst = connect.Query<InvoicePItemGrid_DapperDATA>(sql, param: new { InvoiceAutoSaveId }, commandType: CommandType.Text).ToList();
                    }
                    return Lst;
                }
                #endregion GetInvoicePItem

                #region GetInvoiceFItem
                /// <summary>
                /// Same item reader for InvoiceFItemGrid_DapperDATA, with the id aliased
                /// InvoiceItemId and extra columns such as VasetehId, SahmVaseteh, Porsant,
                /// MasrafkonandehPrice, MohlatTasviyeh, Mazad, Kasri and Vazn; errors reach the
                /// caller.
                /// </summary>
                public List<InvoiceFItemGrid_DapperDATA> GetInvoiceFItem(long InvoiceAutoSaveId)
                {
                    List<InvoiceFItemGrid_DapperDATA> Lst = new List<InvoiceFItemGrid_DapperDATA>();
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        // JozPrice is read from dbo.Product.SalePrice at load time, so it reflects
                        // the product's current price, not a value saved with the draft;
                        // ProductSerial is an empty string on every row. Product is joined on the
                        // item's ProductId, the same id the Product_Anbar join already matched.
                        var sql = " SELECT    dbo.InvoiceItemAutoSave.InvoiceItemAutoSaveId  AS InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItemAutoSave.AnbarId, dbo.InvoiceItemAutoSave.ProductId, dbo.InvoiceItemAutoSave.BaseUOMId, dbo.InvoiceItemAutoSave.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemAutoSave.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemAutoSave.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItemAutoSave.FewInUOM, dbo.Product.SalePrice AS JozPrice,dbo.InvoiceItemAutoSave.Price, dbo.InvoiceItemAutoSave.SubTotalPrice, dbo.InvoiceItemAutoSave.DiscountPercent, dbo.InvoiceItemAutoSave.DiscountValue,   dbo.InvoiceItemAutoSave.SubTotalPrice - dbo.InvoiceItemAutoSave.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItemAutoSave.Maliat, dbo.InvoiceItemAutoSave.Avarez, dbo.InvoiceItemAutoSave.TotalPrice, dbo.InvoiceItemAutoSave.Description,   dbo.InvoiceItemAutoSave.VasetehId, dbo.InvoiceItemAutoSave.SahmVaseteh, dbo.InvoiceItemAutoSave.Porsant, dbo.InvoiceItemAutoSave.MasrafkonandehPrice,   dbo.InvoiceItemAutoSave.Arz, dbo.InvoiceItemAutoSave.Tool, dbo.InvoiceItemAutoSave.ProductArea, dbo.InvoiceItemAutoSave.FewBox, dbo.InvoiceItemAutoSave.MohlatTasviyeh, dbo.InvoiceItemAutoSave.PurchasePrice,   dbo.InvoiceItemAutoSave.AvePurchasePrice, '' as ProductSerial, dbo.InvoiceItemAutoSave.Mazad,   dbo.InvoiceItemAutoSave.Kasri,dbo.InvoiceItemAutoSave.Vazn   "
                                          + " FROM dbo.InvoiceItemAutoSave INNER JOIN" +
                                                    "  dbo.Product_Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemAutoSave.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                                    "  dbo.Product ON dbo.InvoiceItemAutoSave.ProductId = dbo.Product.ProductId INNER JOIN" +
                                                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                                    "  dbo.UOM ON dbo.InvoiceItemAutoSave.BaseUOMId = dbo.UOM.UOMId " +
                                      " Where (dbo.InvoiceItemAutoSave.InvoiceAutoSaveId=@InvoiceAutoSaveId)" +
                                      " ORDER BY InvoiceItemId ";

                        // Returns an empty list, not null, when the auto-save has no items that
                        // survive the INNER joins.
                        Lst = connect.Query<InvoiceFItemGrid_DapperDATA>(sql, param: new { InvoiceAutoSaveId }, commandType: CommandType.Text).ToList();
                    }
                    return Lst;
                }
                #endregion GetInvoiceFItem
 
                #region GetInvoiceKItem
                /// <summary>
                /// Like GetInvoiceFItem but for InvoiceKItemGrid_DapperDATA, without
                /// MasrafkonandehPrice and with two values read live from dbo.Product:
                /// PhiTamamShodehAfterMaliatAvarez and SalePrice under the alias
                /// PhiForoshInKharidInvoice.
                /// </summary>
                public List<InvoiceKItemGrid_DapperDATA> GetInvoiceKItem(long InvoiceAutoSaveId)
                {
                    List<InvoiceKItemGrid_DapperDATA> Lst = new List<InvoiceKItemGrid_DapperDATA>();
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        // MandehOfMazadKasri is the constant 0 and ProductSerial an empty string
                        // on every row; neither is stored in dbo.InvoiceItemAutoSave.
                        var sql = " SELECT    dbo.InvoiceItemAutoSave.InvoiceItemAutoSaveId  AS InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItemAutoSave.AnbarId, dbo.InvoiceItemAutoSave.ProductId, dbo.InvoiceItemAutoSave.BaseUOMId, dbo.InvoiceItemAutoSave.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemAutoSave.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemAutoSave.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItemAutoSave.FewInUOM,  dbo.InvoiceItemAutoSave.Price, dbo.InvoiceItemAutoSave.SubTotalPrice, dbo.InvoiceItemAutoSave.DiscountPercent, dbo.InvoiceItemAutoSave.DiscountValue,   dbo.InvoiceItemAutoSave.SubTotalPrice - dbo.InvoiceItemAutoSave.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItemAutoSave.Maliat, dbo.InvoiceItemAutoSave.Avarez, dbo.InvoiceItemAutoSave.TotalPrice, dbo.InvoiceItemAutoSave.Description,   dbo.InvoiceItemAutoSave.VasetehId, dbo.InvoiceItemAutoSave.SahmVaseteh, dbo.InvoiceItemAutoSave.Porsant,    dbo.InvoiceItemAutoSave.Arz, dbo.InvoiceItemAutoSave.Tool, dbo.InvoiceItemAutoSave.ProductArea, dbo.InvoiceItemAutoSave.FewBox,  dbo.InvoiceItemAutoSave.MohlatTasviyeh, dbo.InvoiceItemAutoSave.PurchasePrice,   dbo.InvoiceItemAutoSave.AvePurchasePrice,'' as ProductSerial, dbo.Product.PhiTamamShodehAfterMaliatAvarez,dbo.Product.SalePrice AS PhiForoshInKharidInvoice, dbo.InvoiceItemAutoSave.Mazad,   dbo.InvoiceItemAutoSave.Kasri,0 as MandehOfMazadKasri, dbo.InvoiceItemAutoSave.Vazn   " 
                                          + " FROM dbo.InvoiceItemAutoSave INNER JOIN" +
                                                    "  dbo.Product_Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemAutoSave.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                                    "  dbo.Product ON dbo.InvoiceItemAutoSave.ProductId = dbo.Product.ProductId INNER JOIN" +
                                                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                                    "  dbo.UOM ON dbo.InvoiceItemAutoSave.BaseUOMId = dbo.UOM.UOMId " +
                                      " Where (dbo.InvoiceItemAutoSave.InvoiceAutoSaveId=@InvoiceAutoSaveId)" +
                                      " ORDER BY InvoiceItemId ";

                        Lst = connect.Query<InvoiceKItemGrid_DapperDATA>(sql, param: new { InvoiceAutoSaveId }, commandType: CommandType.Text).ToList();
                    }
                    return Lst;
                }
                #endregion GetInvoiceKItem

                #region GetInvoiceYItem
                /// <summary>
                /// Selects the same columns as GetInvoiceKItem minus the two live dbo.Product price
                /// columns, mapped to InvoiceYItemGrid_DapperDATA, with MandehOfMazadKasri again
                /// fixed at 0.
                /// </summary>
                public List<InvoiceYItemGrid_DapperDATA> GetInvoiceYItem(long InvoiceAutoSaveId)
                {
                    List<InvoiceYItemGrid_DapperDATA> Lst = new List<InvoiceYItemGrid_DapperDATA>();
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        var sql = " SELECT    dbo.InvoiceItemAutoSave.InvoiceItemAutoSaveId  AS InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItemAutoSave.AnbarId, dbo.InvoiceItemAutoSave.ProductId, dbo.InvoiceItemAutoSave.BaseUOMId, dbo.InvoiceItemAutoSave.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemAutoSave.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemAutoSave.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItemAutoSave.FewInUOM,  dbo.InvoiceItemAutoSave.Price, dbo.InvoiceItemAutoSave.SubTotalPrice, dbo.InvoiceItemAutoSave.DiscountPercent, dbo.InvoiceItemAutoSave.DiscountValue,   dbo.InvoiceItemAutoSave.SubTotalPrice - dbo.InvoiceItemAutoSave.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItemAutoSave.Maliat, dbo.InvoiceItemAutoSave.Avarez, dbo.InvoiceItemAutoSave.TotalPrice, dbo.InvoiceItemAutoSave.Description,   dbo.InvoiceItemAutoSave.VasetehId, dbo.InvoiceItemAutoSave.SahmVaseteh, dbo.InvoiceItemAutoSave.Porsant,    dbo.InvoiceItemAutoSave.Arz, dbo.InvoiceItemAutoSave.Tool, dbo.InvoiceItemAutoSave.ProductArea, dbo.InvoiceItemAutoSave.FewBox,  dbo.InvoiceItemAutoSave.MohlatTasviyeh, dbo.InvoiceItemAutoSave.PurchasePrice,   dbo.InvoiceItemAutoSave.AvePurchasePrice,'' as ProductSerial,  dbo.InvoiceItemAutoSave.Mazad,   dbo.InvoiceItemAutoSave.Kasri,0 as MandehOfMazadKasri ,dbo.InvoiceItemAutoSave.Vazn  " 
                                          + " FROM dbo.InvoiceItemAutoSave INNER JOIN" +
                                                    "  dbo.Product_Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemAutoSave.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                                    "  dbo.Product ON dbo.InvoiceItemAutoSave.ProductId = dbo.Product.ProductId INNER JOIN" +
                                                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                                    "  dbo.UOM ON dbo.InvoiceItemAutoSave.BaseUOMId = dbo.UOM.UOMId " +
                                      " Where (dbo.InvoiceItemAutoSave.InvoiceAutoSaveId=@InvoiceAutoSaveId)" +
                                      " ORDER BY InvoiceItemId ";

                        Lst = connect.Query<InvoiceYItemGrid_DapperDATA>(sql, param: new { InvoiceAutoSaveId }, commandType: CommandType.Text).ToList();
                    }
                    return Lst;
                }
                #endregion GetInvoiceYItem

                #region GetInvoiceXItem
                /// <summary>
                /// Selects exactly the columns GetInvoiceYItem does, mapped to
                /// InvoiceXItemGrid_DapperDATA; a column added to one of the two queries is not
                /// added to the other.
                /// </summary>
                public List<InvoiceXItemGrid_DapperDATA> GetInvoiceXItem(long InvoiceAutoSaveId)
                {
                    List<InvoiceXItemGrid_DapperDATA> Lst = new List<InvoiceXItemGrid_DapperDATA>();
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        var sql = " SELECT    dbo.InvoiceItemAutoSave.InvoiceItemAutoSaveId  AS InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItemAutoSave.AnbarId, dbo.InvoiceItemAutoSave.ProductId, dbo.InvoiceItemAutoSave.BaseUOMId, dbo.InvoiceItemAutoSave.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemAutoSave.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemAutoSave.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItemAutoSave.FewInUOM,  dbo.InvoiceItemAutoSave.Price, dbo.InvoiceItemAutoSave.SubTotalPrice, dbo.InvoiceItemAutoSave.DiscountPercent, dbo.InvoiceItemAutoSave.DiscountValue,   dbo.InvoiceItemAutoSave.SubTotalPrice - dbo.InvoiceItemAutoSave.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItemAutoSave.Maliat, dbo.InvoiceItemAutoSave.Avarez, dbo.InvoiceItemAutoSave.TotalPrice, dbo.InvoiceItemAutoSave.Description,   dbo.InvoiceItemAutoSave.VasetehId, dbo.InvoiceItemAutoSave.SahmVaseteh, dbo.InvoiceItemAutoSave.Porsant,    dbo.InvoiceItemAutoSave.Arz, dbo.InvoiceItemAutoSave.Tool, dbo.InvoiceItemAutoSave.ProductArea, dbo.InvoiceItemAutoSave.FewBox,  dbo.InvoiceItemAutoSave.MohlatTasviyeh, dbo.InvoiceItemAutoSave.PurchasePrice,   dbo.InvoiceItemAutoSave.AvePurchasePrice,'' as ProductSerial,  dbo.InvoiceItemAutoSave.Mazad,   dbo.InvoiceItemAutoSave.Kasri,0 as MandehOfMazadKasri, dbo.InvoiceItemAutoSave.Vazn   " 
                                          + " FROM dbo.InvoiceItemAutoSave INNER JOIN" +
                                                    "  dbo.Product_Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemAutoSave.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                                    "  dbo.Product ON dbo.InvoiceItemAutoSave.ProductId = dbo.Product.ProductId INNER JOIN" +
                                                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                                    "  dbo.UOM ON dbo.InvoiceItemAutoSave.BaseUOMId = dbo.UOM.UOMId " +
                                      " Where (dbo.InvoiceItemAutoSave.InvoiceAutoSaveId=@InvoiceAutoSaveId)" +
                                      " ORDER BY InvoiceItemId ";

                        Lst = connect.Query<InvoiceXItemGrid_DapperDATA>(sql, param: new { InvoiceAutoSaveId }, commandType: CommandType.Text).ToList();
                    }
                    return Lst;
                }
                #endregion GetInvoiceXItem

                #region GetInvoiceZItem
                /// <summary>
                /// Narrower item reader for InvoiceZItemGrid_DapperDATA: no SubTotalPrice,
                /// discount, Maliat, Avarez or Vaseteh columns, only quantities, Price, the stored
                /// TotalPrice, Description, Arz, Tool, ProductArea, FewBox, the two purchase
                /// prices, an empty ProductSerial and Vazn.
                /// </summary>
                public List<InvoiceZItemGrid_DapperDATA> GetInvoiceZItem(long InvoiceAutoSaveId)
                {
                    List<InvoiceZItemGrid_DapperDATA> Lst = new List<InvoiceZItemGrid_DapperDATA>();
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        var sql = " SELECT    dbo.InvoiceItemAutoSave.InvoiceItemAutoSaveId  AS InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItemAutoSave.AnbarId, dbo.InvoiceItemAutoSave.ProductId, dbo.InvoiceItemAutoSave.BaseUOMId, dbo.InvoiceItemAutoSave.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemAutoSave.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemAutoSave.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItemAutoSave.FewInUOM,  dbo.InvoiceItemAutoSave.Price,     dbo.InvoiceItemAutoSave.TotalPrice, dbo.InvoiceItemAutoSave.Description,   dbo.InvoiceItemAutoSave.Arz, dbo.InvoiceItemAutoSave.Tool, dbo.InvoiceItemAutoSave.ProductArea,  dbo.InvoiceItemAutoSave.FewBox, dbo.InvoiceItemAutoSave.PurchasePrice,   dbo.InvoiceItemAutoSave.AvePurchasePrice,'' as ProductSerial , dbo.InvoiceItemAutoSave.Vazn  " 
                                          + " FROM dbo.InvoiceItemAutoSave INNER JOIN" +
                                                    "  dbo.Product_Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemAutoSave.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                                    "  dbo.Product ON dbo.InvoiceItemAutoSave.ProductId = dbo.Product.ProductId INNER JOIN" +
                                                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                                    "  dbo.UOM ON dbo.InvoiceItemAutoSave.BaseUOMId = dbo.UOM.UOMId " +
                                      " Where (dbo.InvoiceItemAutoSave.InvoiceAutoSaveId=@InvoiceAutoSaveId)" +
                                      " ORDER BY InvoiceItemId ";

                        Lst = connect.Query<InvoiceZItemGrid_DapperDATA>(sql, param: new { InvoiceAutoSaveId }, commandType: CommandType.Text).ToList();
                    }
                    return Lst;
                }
                #endregion GetInvoiceZItem
              
                #region GetInvoiceQItem
                /// <summary>
                /// Selects exactly the columns GetInvoiceZItem does, mapped to
                /// InvoiceQItemGrid_DapperDATA; errors reach the caller.
                /// </summary>
                public List<InvoiceQItemGrid_DapperDATA> GetInvoiceQItem(long InvoiceAutoSaveId)
                {
                    List<InvoiceQItemGrid_DapperDATA> Lst = new List<InvoiceQItemGrid_DapperDATA>();
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        var sql = " SELECT    dbo.InvoiceItemAutoSave.InvoiceItemAutoSaveId  AS InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItemAutoSave.AnbarId, dbo.InvoiceItemAutoSave.ProductId, dbo.InvoiceItemAutoSave.BaseUOMId, dbo.InvoiceItemAutoSave.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemAutoSave.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemAutoSave.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItemAutoSave.FewInUOM,  dbo.InvoiceItemAutoSave.Price,     dbo.InvoiceItemAutoSave.TotalPrice, dbo.InvoiceItemAutoSave.Description,   dbo.InvoiceItemAutoSave.Arz, dbo.InvoiceItemAutoSave.Tool, dbo.InvoiceItemAutoSave.ProductArea, dbo.InvoiceItemAutoSave.FewBox, dbo.InvoiceItemAutoSave.PurchasePrice,   dbo.InvoiceItemAutoSave.AvePurchasePrice,'' as ProductSerial , dbo.InvoiceItemAutoSave.Vazn  " 
                                          + " FROM dbo.InvoiceItemAutoSave INNER JOIN" +
                                                    "  dbo.Product_Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemAutoSave.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                                    "  dbo.Product ON dbo.InvoiceItemAutoSave.ProductId = dbo.Product.ProductId INNER JOIN" +
                                                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                                    "  dbo.UOM ON dbo.InvoiceItemAutoSave.BaseUOMId = dbo.UOM.UOMId " +
                                      " Where (dbo.InvoiceItemAutoSave.InvoiceAutoSaveId=@InvoiceAutoSaveId)" +
                                      " ORDER BY InvoiceItemId ";

                        Lst = connect.Query<InvoiceQItemGrid_DapperDATA>(sql, param: new { InvoiceAutoSaveId }, commandType: CommandType.Text).ToList();
                    }
                    return Lst;
                }
                #endregion GetInvoiceQItem

                #region GetInvoiceSItem
                /// <summary>
                /// Selects the same columns as GetInvoiceFItem except JozPrice, mapped to
                /// InvoiceSItemGrid_DapperDATA, so no live dbo.Product price is read here.
                /// </summary>
                public List<InvoiceSItemGrid_DapperDATA> GetInvoiceSItem(long InvoiceAutoSaveId)
                {
                    List<InvoiceSItemGrid_DapperDATA> Lst = new List<InvoiceSItemGrid_DapperDATA>();
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        var sql = " SELECT    dbo.InvoiceItemAutoSave.InvoiceItemAutoSaveId  AS InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItemAutoSave.AnbarId, dbo.InvoiceItemAutoSave.ProductId, dbo.InvoiceItemAutoSave.BaseUOMId, dbo.InvoiceItemAutoSave.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemAutoSave.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemAutoSave.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItemAutoSave.FewInUOM,dbo.InvoiceItemAutoSave.Price, dbo.InvoiceItemAutoSave.SubTotalPrice, dbo.InvoiceItemAutoSave.DiscountPercent, dbo.InvoiceItemAutoSave.DiscountValue,   dbo.InvoiceItemAutoSave.SubTotalPrice - dbo.InvoiceItemAutoSave.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItemAutoSave.Maliat, dbo.InvoiceItemAutoSave.Avarez, dbo.InvoiceItemAutoSave.TotalPrice, dbo.InvoiceItemAutoSave.Description,   dbo.InvoiceItemAutoSave.VasetehId, dbo.InvoiceItemAutoSave.SahmVaseteh, dbo.InvoiceItemAutoSave.Porsant, dbo.InvoiceItemAutoSave.MasrafkonandehPrice,   dbo.InvoiceItemAutoSave.Arz, dbo.InvoiceItemAutoSave.Tool, dbo.InvoiceItemAutoSave.ProductArea, dbo.InvoiceItemAutoSave.FewBox, dbo.InvoiceItemAutoSave.MohlatTasviyeh, dbo.InvoiceItemAutoSave.PurchasePrice,   dbo.InvoiceItemAutoSave.AvePurchasePrice, '' as ProductSerial, dbo.InvoiceItemAutoSave.Mazad,   dbo.InvoiceItemAutoSave.Kasri,dbo.InvoiceItemAutoSave.Vazn   " 
                                          + " FROM dbo.InvoiceItemAutoSave INNER JOIN" +
                                                    "  dbo.Product_Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemAutoSave.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                                    "  dbo.Product ON dbo.InvoiceItemAutoSave.ProductId = dbo.Product.ProductId INNER JOIN" +
                                                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                                    "  dbo.UOM ON dbo.InvoiceItemAutoSave.BaseUOMId = dbo.UOM.UOMId " +
                                      " Where (dbo.InvoiceItemAutoSave.InvoiceAutoSaveId=@InvoiceAutoSaveId)" +
                                      " ORDER BY InvoiceItemId ";

                        Lst = connect.Query<InvoiceSItemGrid_DapperDATA>(sql, param: new { InvoiceAutoSaveId }, commandType: CommandType.Text).ToList();
                    }
                    return Lst;
                }
                #endregion GetInvoiceSItem

                #region GetInvoiceWItem
                /// <summary>
                /// Selects exactly the columns GetInvoiceSItem does, mapped to
                /// InvoiceWItemGrid_DapperDATA; a change to one of the two queries has to be made
                /// in the other by hand.
                /// </summary>
                public List<InvoiceWItemGrid_DapperDATA> GetInvoiceWItem(long InvoiceAutoSaveId)
                {
                    List<InvoiceWItemGrid_DapperDATA> Lst = new List<InvoiceWItemGrid_DapperDATA>();
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        var sql = " SELECT    dbo.InvoiceItemAutoSave.InvoiceItemAutoSaveId  AS InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItemAutoSave.AnbarId, dbo.InvoiceItemAutoSave.ProductId, dbo.InvoiceItemAutoSave.BaseUOMId, dbo.InvoiceItemAutoSave.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemAutoSave.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemAutoSave.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItemAutoSave.FewInUOM,dbo.InvoiceItemAutoSave.Price, dbo.InvoiceItemAutoSave.SubTotalPrice, dbo.InvoiceItemAutoSave.DiscountPercent, dbo.InvoiceItemAutoSave.DiscountValue,   dbo.InvoiceItemAutoSave.SubTotalPrice - dbo.InvoiceItemAutoSave.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItemAutoSave.Maliat, dbo.InvoiceItemAutoSave.Avarez, dbo.InvoiceItemAutoSave.TotalPrice, dbo.InvoiceItemAutoSave.Description,   dbo.InvoiceItemAutoSave.VasetehId, dbo.InvoiceItemAutoSave.SahmVaseteh, dbo.InvoiceItemAutoSave.Porsant, dbo.InvoiceItemAutoSave.MasrafkonandehPrice,   dbo.InvoiceItemAutoSave.Arz, dbo.InvoiceItemAutoSave.Tool, dbo.InvoiceItemAutoSave.ProductArea, dbo.InvoiceItemAutoSave.FewBox, dbo.InvoiceItemAutoSave.MohlatTasviyeh, dbo.InvoiceItemAutoSave.PurchasePrice,   dbo.InvoiceItemAutoSave.AvePurchasePrice, '' as ProductSerial, dbo.InvoiceItemAutoSave.Mazad,   dbo.InvoiceItemAutoSave.Kasri,dbo.InvoiceItemAutoSave.Vazn   " 
                                          + " FROM dbo.InvoiceItemAutoSave INNER JOIN" +
                                                    "  dbo.Product_Anbar ON dbo.InvoiceItemAutoSave.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemAutoSave.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                                    "  dbo.Product ON dbo.InvoiceItemAutoSave.ProductId = dbo.Product.ProductId INNER JOIN" +
                                                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                                    "  dbo.UOM ON dbo.InvoiceItemAutoSave.BaseUOMId = dbo.UOM.UOMId " +
                                      " Where (dbo.InvoiceItemAutoSave.InvoiceAutoSaveId=@InvoiceAutoSaveId)" +
                                      " ORDER BY InvoiceItemId ";

                        Lst = connect.Query<InvoiceWItemGrid_DapperDATA>(sql, param: new { InvoiceAutoSaveId }, commandType: CommandType.Text).ToList();
                    }
                    return Lst;
                }
                #endregion GetInvoiceWItem
                #endregion Find DataSet In Form And Grid

            #endregion Select DataSet


            #region GetInvoiceAutoSaveSimpleOfDeleteingProduct
            /// <summary>
            /// Returns the id, number and date of an auto-save that holds an item with this AnbarId
            /// and ProductId, or null when no draft does.
            /// </summary>
            public InvoiceAutoSaveSimpleDATA GetInvoiceAutoSaveSimpleOfDeleteingProduct(int  AnbarId, int ProductId)
            {
                // The fresh object is what the caller gets only if the query throws; a successful
                // query with no match replaces it with null, so callers see an empty object on
                // error and null on no match.
                InvoiceAutoSaveSimpleDATA Ob = new InvoiceAutoSaveSimpleDATA();
                try
                {
                    using (IDbConnection connect = new SqlConnection(_ConSTR))
                    {
                        // No ORDER BY: when several drafts match, or one draft holds several items
                        // for the pair and so appears more than once, which row FirstOrDefault
                        // takes is not fixed.
                        var sql =  "SELECT dbo.InvoiceAutoSave.InvoiceAutoSaveId, dbo.InvoiceAutoSave.InvoiceNumber, dbo.InvoiceAutoSave.InvoiceDate " +
                                   "  FROM dbo.InvoiceAutoSave INNER JOIN " +
                                   "  dbo.InvoiceItemAutoSave ON dbo.InvoiceAutoSave.InvoiceAutoSaveId = dbo.InvoiceItemAutoSave.InvoiceAutoSaveId " +
                                   "  WHERE (dbo.InvoiceItemAutoSave.AnbarId = @AnbarId) AND (dbo.InvoiceItemAutoSave.ProductId = @ProductId)";


                        // FirstOrDefault reads one row and discards the rest, so the result tells
                        // only whether some draft uses the pair, not how many do.
                        Ob  = connect.Query<InvoiceAutoSaveSimpleDATA>(sql, new { AnbarId, ProductId }, commandType: CommandType.Text).FirstOrDefault();
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return Ob;
            }
            #endregion GetInvoiceAutoSaveSimpleOfDeleteingProduct 

        #endregion Select
    }

}
