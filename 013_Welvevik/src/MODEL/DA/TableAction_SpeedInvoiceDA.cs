/*
 * Saves a speed-invoice header through the InsertToTableAction_SpeedInvoice stored procedure and
 * then writes its line items with the ID that the procedure returns. One Insert overload works
 * inside a command and transaction owned by the caller; the other opens its own connection and
 * transaction and also calls SpeedInvoiceDA.Delete for the table number, so the header, the items
 * and that delete commit or roll back together. The two Find methods run the same header-to-items
 * join, with a caller-supplied clause appended, and return either typed DTOs or a DataSet.
 * Failures are shown in a message box and then rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Data;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class TableAction_SpeedInvoiceDA
    {
        #region TableAction_SpeedInvoiceDA
        /// <summary>
        /// Read once in the constructor; only the self-contained Insert and the Find methods use
        /// it, since the other Insert works on the caller's connection.
        /// </summary>
        string _ConSTR;
        public TableAction_SpeedInvoiceDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion
        #region  Insert TableAction_SpeedInvoice
        /// <summary>
        /// The caller must supply a command whose connection is open and, if atomicity is wanted,
        /// has a transaction; this overload neither commits nor catches, so any exception goes back
        /// to the caller.
        /// </summary>
        public int Insert(TableAction_SpeedInvoiceDATA TableAction_DATA, SqlCommand theCommand)
        {
            TableActionItems_SpeedInvoiceDA TableActionItems_SpeedInvoiceDA = new TableActionItems_SpeedInvoiceDA();

            theCommand.CommandText = "InsertToTableAction_SpeedInvoice";
            theCommand.CommandType = System.Data.CommandType.StoredProcedure;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@DateUser", TableAction_DATA.DateUser);
            theCommand.Parameters.AddWithValue("@TimeUser", TableAction_DATA.TimeUser);
            theCommand.Parameters.AddWithValue("@ActionId", TableAction_DATA.ActionId);
            theCommand.Parameters.AddWithValue("@UserName", TableAction_DATA.UserName);
            theCommand.Parameters.AddWithValue("@CustomerName", TableAction_DATA.CustomerName);
            theCommand.Parameters.AddWithValue("@Description", TableAction_DATA.Description);
            theCommand.Parameters.AddWithValue("@TableNumber", TableAction_DATA.TableNumber);
            theCommand.Parameters.AddWithValue("@TableDate", TableAction_DATA.TableDate);
            theCommand.Parameters.AddWithValue("@TableTime", TableAction_DATA.TableTime);
            theCommand.Parameters.AddWithValue("@Comment", TableAction_DATA.Comment);
            theCommand.Parameters.AddWithValue("@TotalPrice", TableAction_DATA.TotalPrice);
            theCommand.Parameters.AddWithValue("@TotalProduct", TableAction_DATA.TotalProduct);
            theCommand.Parameters.AddWithValue("@OldUserName", TableAction_DATA.OldUserName);
            theCommand.Parameters.AddWithValue("@OrdinalTableActionId", TableAction_DATA.OrdinalTableActionId);

            // The procedure's first column of the first row is taken as the new header ID; if it
            // returns no row the ID stays 0 and the items are still inserted with TableActionId 0.
            object aFieldValue = theCommand.ExecuteScalar();
            var cTableAction_SpeedInvoiceId = 0;
            if (aFieldValue != null)
            {
                cTableAction_SpeedInvoiceId = Convert.ToInt32(aFieldValue);
            }

            // Items are written one by one on the same command, each call replacing the command
            // text and parameters, so the header must be inserted first to supply the ID.
            for (var ii = 0; ii < TableAction_DATA.TheTableActionItems.Count; ii++)
            {

                TableAction_DATA.TheTableActionItems[ii].TableActionId = cTableAction_SpeedInvoiceId;
                TableActionItems_SpeedInvoiceDA.Insert(TableAction_DATA.TheTableActionItems[ii], theCommand);
            }

            // Returns the new header ID so the caller can link further rows to it.
            return cTableAction_SpeedInvoiceId;

        }

        /// <summary>
        /// Unlike the overload above, this one owns the connection and transaction and also removes
        /// the table's pending rows through SpeedInvoiceDA.Delete, passing the same command so that
        /// delete runs inside the transaction.
        /// </summary>
        public void Insert(TableAction_SpeedInvoiceDATA TableAction_DATA)
        {
            SpeedInvoiceDA SpeedInvoiceDA = new SpeedInvoiceDA();
            TableActionItems_SpeedInvoiceDA TableActionItems_SpeedInvoiceDA = new TableActionItems_SpeedInvoiceDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToTableAction_SpeedInvoice";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DateUser", TableAction_DATA.DateUser);
                    theCommand.Parameters.AddWithValue("@TimeUser", TableAction_DATA.TimeUser);
                    theCommand.Parameters.AddWithValue("@ActionId", TableAction_DATA.ActionId);
                    theCommand.Parameters.AddWithValue("@UserName", TableAction_DATA.UserName);
                    theCommand.Parameters.AddWithValue("@CustomerName", TableAction_DATA.CustomerName);
                    theCommand.Parameters.AddWithValue("@Description", TableAction_DATA.Description);
                    theCommand.Parameters.AddWithValue("@TableNumber", TableAction_DATA.TableNumber);
                    theCommand.Parameters.AddWithValue("@TableDate", TableAction_DATA.TableDate);
                    theCommand.Parameters.AddWithValue("@TableTime", TableAction_DATA.TableTime);
                    theCommand.Parameters.AddWithValue("@Comment", TableAction_DATA.Comment);
                    theCommand.Parameters.AddWithValue("@TotalPrice", TableAction_DATA.TotalPrice);
                    theCommand.Parameters.AddWithValue("@TotalProduct", TableAction_DATA.TotalProduct);
                    theCommand.Parameters.AddWithValue("@OldUserName", TableAction_DATA.OldUserName);
                    theCommand.Parameters.AddWithValue("@OrdinalTableActionId", TableAction_DATA.OrdinalTableActionId);
                    try
                    {
                        theConnection.Open();

                        // The transaction covers the header, every item and the delete; commit
                        // happens only after all of them succeed.
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {

                                // Parameters set above the try are still in place here; the later
                                // item inserts clear them, which is why the header call must run
                                // first.
                                object aFieldValue = theCommand.ExecuteScalar();
                                var cTableAction_SpeedInvoiceId = 0;
                                if (aFieldValue != null)
                                {
                                    cTableAction_SpeedInvoiceId = Convert.ToInt32(aFieldValue);
                                }

                                for (var ii = 0; ii < TableAction_DATA.TheTableActionItems.Count; ii++)
                                {

                                    TableAction_DATA.TheTableActionItems[ii].TableActionId = cTableAction_SpeedInvoiceId;
                                    TableActionItems_SpeedInvoiceDA.Insert(TableAction_DATA.TheTableActionItems[ii],
                                                                                                         theCommand);
                                }
                                // The delete goes last so that pending rows for the table are
                                // cleared only once the saved copy has been written.
                                SpeedInvoiceDA.Delete(TableAction_DATA.TableNumber, theCommand);

                                theTransaction.Commit();
                            }
                            catch (Exception)
                            {
                                // Rolling back undoes the header and any items already written,
                                // then rethrow passes the original exception on to the outer
                                // catch.
                                theTransaction.Rollback();
                                throw;
                            }

                        }


                    }
                    catch (Exception ex)
                    {
                        // Also catches a failed Open; the message is shown and the exception
                        // rethrown, so callers still see it.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }


        }
        #endregion
        #region Find
        /// <summary>
        /// Criteria is appended after the join, so it must start with its own WHERE or ORDER BY
        /// keyword; an empty string returns every item of every header.
        /// </summary>
        public IList<TableAction_SpeedInvoiceRowDeletedDTO> FindDTO(string Criteria)
        {
            IList<TableAction_SpeedInvoiceRowDeletedDTO> TheDTOList = new List<TableAction_SpeedInvoiceRowDeletedDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The INNER JOIN returns one row per item, repeating the header columns on
                    // each, and headers with no items do not appear.
                    theCommand.CommandText = "SELECT     dbo.TableAction_SpeedInvoice.DateUser, dbo.TableAction_SpeedInvoice.TimeUser, dbo.TableAction_SpeedInvoice.UserName, " +
                                                 "    dbo.TableAction_SpeedInvoice.CustomerName, dbo.TableAction_SpeedInvoice.Description, dbo.TableAction_SpeedInvoice.Comment,  " +
                                                     "    dbo.TableActionItems_SpeedInvoice.AnbarName, dbo.TableActionItems_SpeedInvoice.ProductName, dbo.TableActionItems_SpeedInvoice.ProductCode,  " +
                                                     "    dbo.TableActionItems_SpeedInvoice.UOMName, dbo.TableActionItems_SpeedInvoice.Few, dbo.TableActionItems_SpeedInvoice.Price,  " +
                                                     "    dbo.TableActionItems_SpeedInvoice.TotalPrice, dbo.TableActionItems_SpeedInvoice.Description AS RowDescription " +
                                                     "FROM         dbo.TableAction_SpeedInvoice INNER JOIN " +
                                                     "    dbo.TableActionItems_SpeedInvoice ON dbo.TableAction_SpeedInvoice.TableActionId = dbo.TableActionItems_SpeedInvoice.TableActionId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            while (theDataReader.Read())
                            {
                                TableAction_SpeedInvoiceRowDeletedDTO TheDTO = new TableAction_SpeedInvoiceRowDeletedDTO();
                                // A NULL in DateUser, Few, Price or TotalPrice makes Convert
                                // throw, which the catch below shows and rethrows; NULL text
                                // columns become empty strings through ToString.
                                TheDTO.DateUser = Convert.ToDateTime(theDataReader["DateUser"]);
                                TheDTO.TimeUser = theDataReader["TimeUser"].ToString();
                                TheDTO.UserName = theDataReader["UserName"].ToString();
                                TheDTO.CustomerName = theDataReader["CustomerName"].ToString();
                                TheDTO.Description = theDataReader["Description"].ToString();
                                TheDTO.Comment = theDataReader["Comment"].ToString();

                                TheDTO.AnbarName = theDataReader["AnbarName"].ToString();
                                TheDTO.ProductName = theDataReader["ProductName"].ToString();
                                TheDTO.ProductCode = theDataReader["ProductCode"].ToString();
                                TheDTO.UOMName = theDataReader["UOMName"].ToString();
                                TheDTO.Few = Convert.ToDecimal(theDataReader["Few"]);
                                TheDTO.Price = Convert.ToDecimal(theDataReader["Price"]);
                                TheDTO.TotalPrice = Convert.ToDecimal(theDataReader["TotalPrice"]);
                                // The item's Description is selected under the alias
                                // RowDescription so it does not clash with the header's
                                // Description column.
                                TheDTO.RowDescription = theDataReader["RowDescription"].ToString();
                                TheDTOList.Add(TheDTO);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            return TheDTOList;
        }
        /// <summary>
        /// Runs the same query as FindDTO but fills a DataTable named TableAction_SpeedInvoiceDT,
        /// with the command timeout set to 0 so the query has no time limit.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet TheDs = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.TableAction_SpeedInvoice.DateUser, dbo.TableAction_SpeedInvoice.TimeUser, dbo.TableAction_SpeedInvoice.UserName, " +
                                                 "    dbo.TableAction_SpeedInvoice.CustomerName, dbo.TableAction_SpeedInvoice.Description, dbo.TableAction_SpeedInvoice.Comment,  " +
                                                     "    dbo.TableActionItems_SpeedInvoice.AnbarName, dbo.TableActionItems_SpeedInvoice.ProductName, dbo.TableActionItems_SpeedInvoice.ProductCode,  " +
                                                     "    dbo.TableActionItems_SpeedInvoice.UOMName, dbo.TableActionItems_SpeedInvoice.Few, dbo.TableActionItems_SpeedInvoice.Price,  " +
                                                     "    dbo.TableActionItems_SpeedInvoice.TotalPrice, dbo.TableActionItems_SpeedInvoice.Description AS RowDescription " +
                                                     "FROM         dbo.TableAction_SpeedInvoice INNER JOIN " +
                                                     "    dbo.TableActionItems_SpeedInvoice ON dbo.TableAction_SpeedInvoice.TableActionId = dbo.TableActionItems_SpeedInvoice.TableActionId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();

                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theCommand))
                        {
                            theDataAdapter.SelectCommand = theCommand;
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(TheDs, "TableAction_SpeedInvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike FindDTO, a failure here reaches the caller as an exception after
                        // the message box, not as an empty DataSet.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            return TheDs;
        }
        #endregion
    }
}
