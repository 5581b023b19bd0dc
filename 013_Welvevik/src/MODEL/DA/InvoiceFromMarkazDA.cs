/*
 * Reads and maintains invoice headers and item lines held in the InvoiceFromMarkaz and
 * InvoiceItemsFromMarkaz tables, plus the columns that record whether a header was loaded into an
 * Invoice. The DataSet readers return tables named InvoiceFromMarkazDT and
 * InvoiceItemsFromMarkazDT, while the Dapper readers return typed objects.
 * UpdateLastLoadingInvoice stamps a header as loaded, and UpdateWhereInvoiceIdInsertingIsDeleted
 * clears those same columns on a command the caller supplies. Every other method opens its own
 * connection from the string captured at construction. Most methods catch errors, show the message
 * in a message box and return an empty or default result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using Dapper;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state beyond the connection string, so each call is independent and one instance
    /// can serve any number of calls.
    /// </summary>
    public class InvoiceFromMarkazDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is constructed; a later change to that
        /// static is not seen by an existing instance.
        /// </summary>
        string _ConSTR;
        public InvoiceFromMarkazDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
    
        #region FindDataSetDTO
        /// <summary>
        /// Runs two SELECTs on one connection and fills a header table InvoiceFromMarkazDT and an
        /// item table InvoiceItemsFromMarkazDT. The same Criteria text is appended to both queries
        /// right after the last join, so it must be a complete clause such as a WHERE or ORDER BY
        /// that names only dbo.InvoiceFromMarkaz columns, the one table both queries share. A
        /// clause naming dbo.Branches fails in the item query, whose error is shown and whose rows
        /// are not loaded. An empty Criteria returns every row.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                  using (SqlCommand _Command = new SqlCommand())
                {
                    _Command.Connection = _Connection;
                    _Command.CommandType = CommandType.Text;
                    _Command.CommandText = " SELECT     dbo.InvoiceFromMarkaz.InvoiceFromMarkazId, dbo.InvoiceFromMarkaz.InvoiceId, dbo.InvoiceFromMarkaz.BranchSerial, "; 
                    _Command.CommandText += "  dbo.Branches.BranchName,dbo.InvoiceFromMarkaz.InvoiceNumberFromMarkaz, dbo.InvoiceFromMarkaz.InvoiceType, dbo.InvoiceFromMarkaz.InvoiceDate, ";
                    _Command.CommandText += "  dbo.InvoiceFromMarkaz.InvoiceTime, dbo.InvoiceFromMarkaz.UserNameOfMarkaz, dbo.InvoiceFromMarkaz.Description, ";
                    // LoadInvoice is returned as one of two fixed text labels instead of its
                    // stored value: the first when the column is NULL or 0, the second for any
                    // other value, so a stored 1 gets the second label.
                    _Command.CommandText += "    CASE WHEN isnull(dbo.InvoiceFromMarkaz.LoadInvoice, 0) = 0 THEN 'فراخوانی نشده است' ELSE 'فراخوانی شده است' END AS LoadInvoice, ";
                    // InvoiceNumber of the Invoice this header was loaded into, under the alias
                    // InvoiceDescriptionInserting; the LEFT OUTER JOIN below leaves it NULL when
                    // InvoiceIdInserting is NULL or matches no invoice.
                    _Command.CommandText += "    dbo.Invoice.InvoiceNumber AS InvoiceDescriptionInserting, dbo.InvoiceFromMarkaz.UserOfLoadingInvoice, dbo.InvoiceFromMarkaz.LastLoadingDate, ";
                    _Command.CommandText += "    dbo.InvoiceFromMarkaz.LastLoadingTime   ";
                    // The INNER JOIN with Branches drops any header whose BranchSerial has no
                    // matching branch row, so such headers never appear in the result.
                    _Command.CommandText += "   FROM   dbo.InvoiceFromMarkaz INNER JOIN  ";
                    _Command.CommandText += "    dbo.Branches ON dbo.InvoiceFromMarkaz.BranchSerial=dbo.Branches.BranchSerial LEFT OUTER JOIN ";
                    _Command.CommandText += "   dbo.Invoice ON dbo.InvoiceFromMarkaz.InvoiceIdInserting = dbo.Invoice.InvoiceId ";

                    // Criteria is inserted as SQL text after the trailing space of the join line,
                    // so the caller must write any values literally inside it; the command carries
                    // no parameters.
                    _Command.CommandText += Criteria;
                    _Command.Parameters.Clear();


                    try
                    {
                        // Opened once here; the item command further down reuses this connection
                        // while it is still open, so its try block does not open it again.
                        _Connection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_Command))
                        {
                            _SqlDataAdapter.SelectCommand = _Command;
                            // A CommandTimeout of 0 lets the query run without any time limit.
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Errors are caught below and only shown in a message box, so the
                            // caller still receives a DataSet, possibly without these rows.
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceFromMarkazDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
                  ///////////////InvoiceItemsFromMarkaz
                using (SqlCommand _Command = new SqlCommand())
                {
                    _Command.Connection = _Connection;
                    _Command.CommandType = CommandType.Text;
                    // DISTINCT collapses item lines whose selected columns are all equal: two
                    // lines of one header with the same product, Few 2, Price 500, identical
                    // totals and the same description come back as a single row.
                    _Command.CommandText = " SELECT  DISTINCT   dbo.InvoiceItemsFromMarkaz.InvoiceFromMarkazId, dbo.InvoiceItemsFromMarkaz.ProductCode, dbo.Product.ProductName,  "; 
                    _Command.CommandText += "  dbo.InvoiceItemsFromMarkaz.Few, dbo.InvoiceItemsFromMarkaz.Price, dbo.InvoiceItemsFromMarkaz.SubTotalPrice,  "; 
                    _Command.CommandText += "   dbo.InvoiceItemsFromMarkaz.DiscountPercent, dbo.InvoiceItemsFromMarkaz.DiscountValue, dbo.InvoiceItemsFromMarkaz.Maliat, "; 
                    _Command.CommandText += "   dbo.InvoiceItemsFromMarkaz.Avarez, dbo.InvoiceItemsFromMarkaz.TotalPrice, dbo.InvoiceItemsFromMarkaz.Description  ";
                    // Nothing is selected from dbo.InvoiceFromMarkaz; the join lets Criteria
                    // filter items by their header's columns and drops items that have no header
                    // row.
                    _Command.CommandText += "   FROM        dbo.InvoiceFromMarkaz INNER JOIN  ";
                    _Command.CommandText += "  dbo.InvoiceItemsFromMarkaz ON dbo.InvoiceFromMarkaz .InvoiceFromMarkazId=  dbo.InvoiceItemsFromMarkaz.InvoiceFromMarkazId INNER JOIN  ";
                    // The INNER JOIN with Product drops item lines whose ProductId has no product
                    // row.
                    _Command.CommandText += "  dbo.Product ON dbo.InvoiceItemsFromMarkaz.ProductId = dbo.Product.ProductId ";
                    _Command.CommandText += Criteria;
                    _Command.Parameters.Clear();
                    

                    try
                    {
                        // No Open call here because the connection opened for the header query is
                        // still open; if that Open failed, Fill opens the closed connection itself
                        // and closes it afterward.
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_Command))
                        {
                            _SqlDataAdapter.SelectCommand = _Command;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemsFromMarkazDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // The using block closes the connection before the DataSet is returned; the filled
            // tables stay usable because a DataSet holds its rows in memory.
            return _DataSet;
        }
        #endregion


        #region FindDataSetTopInvoiceDTO
        /// <summary>
        /// Same header query and InvoiceFromMarkazDT table as FindDataSetDTO but without the item
        /// query, so Criteria here may also name dbo.Branches or dbo.Invoice columns. On an error
        /// the message is shown and an empty DataSet is returned.
        /// </summary>
        public DataSet FindDataSetTopInvoiceDTO(string Criteria)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Command = new SqlCommand())
                {
                    _Command.Connection = _Connection;
                    _Command.CommandType = CommandType.Text;
                    _Command.CommandText = " SELECT     dbo.InvoiceFromMarkaz.InvoiceFromMarkazId, dbo.InvoiceFromMarkaz.InvoiceId, dbo.InvoiceFromMarkaz.BranchSerial, ";
                    _Command.CommandText += "  dbo.Branches.BranchName,dbo.InvoiceFromMarkaz.InvoiceNumberFromMarkaz, dbo.InvoiceFromMarkaz.InvoiceType, dbo.InvoiceFromMarkaz.InvoiceDate, ";
                    _Command.CommandText += "  dbo.InvoiceFromMarkaz.InvoiceTime, dbo.InvoiceFromMarkaz.UserNameOfMarkaz, dbo.InvoiceFromMarkaz.Description, ";
                    _Command.CommandText += "    CASE WHEN isnull(dbo.InvoiceFromMarkaz.LoadInvoice, 0) = 0 THEN 'فراخوانی نشده است' ELSE 'فراخوانی شده است' END AS LoadInvoice, ";
                    _Command.CommandText += "    dbo.Invoice.InvoiceNumber AS InvoiceDescriptionInserting, dbo.InvoiceFromMarkaz.UserOfLoadingInvoice, dbo.InvoiceFromMarkaz.LastLoadingDate, ";
                    _Command.CommandText += "    dbo.InvoiceFromMarkaz.LastLoadingTime   ";
                    _Command.CommandText += "   FROM   dbo.InvoiceFromMarkaz INNER JOIN  ";
                    _Command.CommandText += "    dbo.Branches ON dbo.InvoiceFromMarkaz.BranchSerial=dbo.Branches.BranchSerial LEFT OUTER JOIN ";
                    _Command.CommandText += "   dbo.Invoice ON dbo.InvoiceFromMarkaz.InvoiceIdInserting = dbo.Invoice.InvoiceId ";
                    _Command.CommandText += Criteria;
                    _Command.Parameters.Clear();

                    try
                    {
                        _Connection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_Command))
                        {
                            _SqlDataAdapter.SelectCommand = _Command;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceFromMarkazDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _DataSet;
        }
        #endregion

        #region FindDownDTOByDapper
        /// <summary>
        /// Loads the item lines of one header into a table named InvoiceItemsFromMarkazDT, with the
        /// same columns and DISTINCT rule as the item query of FindDataSetDTO. The id is passed as
        /// a SQL parameter rather than as appended text, and the rows are read through
        /// SqlDataAdapter.
        /// </summary>
        public DataSet FindDownDTOByDapper(int InvoiceFromMarkazId)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand _Command = new SqlCommand())
                {
                    _Command.Connection = _Connection;
                    _Command.CommandType = CommandType.Text;
                    _Command.CommandText = " SELECT  DISTINCT   dbo.InvoiceItemsFromMarkaz.InvoiceFromMarkazId, dbo.InvoiceItemsFromMarkaz.ProductCode, dbo.Product.ProductName,  ";
                    _Command.CommandText += "  dbo.InvoiceItemsFromMarkaz.Few, dbo.InvoiceItemsFromMarkaz.Price, dbo.InvoiceItemsFromMarkaz.SubTotalPrice,  ";
                    _Command.CommandText += "   dbo.InvoiceItemsFromMarkaz.DiscountPercent, dbo.InvoiceItemsFromMarkaz.DiscountValue, dbo.InvoiceItemsFromMarkaz.Maliat, ";
                    _Command.CommandText += "   dbo.InvoiceItemsFromMarkaz.Avarez, dbo.InvoiceItemsFromMarkaz.TotalPrice, dbo.InvoiceItemsFromMarkaz.Description  ";
                    _Command.CommandText += "   FROM        dbo.InvoiceFromMarkaz INNER JOIN  ";
                    _Command.CommandText += "  dbo.InvoiceItemsFromMarkaz ON dbo.InvoiceFromMarkaz .InvoiceFromMarkazId=  dbo.InvoiceItemsFromMarkaz.InvoiceFromMarkazId INNER JOIN  ";
                    _Command.CommandText += "  dbo.Product ON dbo.InvoiceItemsFromMarkaz.ProductId = dbo.Product.ProductId ";
                    // Filters by the header id; an id that does not exist yields an empty
                    // InvoiceItemsFromMarkazDT table rather than an error.
                    _Command.CommandText+=" where (dbo.InvoiceFromMarkaz.InvoiceFromMarkazId = @InvoiceFromMarkazId) ";

                    _Command.Parameters.Clear();
                    _Command.Parameters.AddWithValue("@InvoiceFromMarkazId", InvoiceFromMarkazId);

                    try
                    {
                        // The connection is never opened explicitly; Fill opens it for the query
                        // and closes it again.
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_Command))
                        {
                            _SqlDataAdapter.SelectCommand = _Command;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemsFromMarkazDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                  
                }
            }
            return _DataSet;
        }
        #endregion



        #region GetInvoiceWithoutDetailById
        /// <summary>
        /// Reads one header row, without joins or item lines, as an InvoiceFromMarkazDATA; Dapper
        /// maps each selected column to the property of the same name and opens the closed
        /// connection itself. The result is null both when no row has this id, through
        /// FirstOrDefault, and when the query throws, so callers must check for null before use.
        /// </summary>
        public InvoiceFromMarkazDATA GetInvoiceWithoutDetailById(int InvoiceFromMarkazId)
        {
            InvoiceFromMarkazDATA _InvoiceFromMarkazDATA = new InvoiceFromMarkazDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // LoadInvoice is read here as its raw stored value, not as the text label
                    // produced by the DataSet readers.
                    string sQuery = "SELECT  InvoiceFromMarkazId,InvoiceId, BranchSerial, InvoiceNumberFromMarkaz,  InvoiceType, InvoiceDate, InvoiceTime, UserNameOfMarkaz, Description, ";
                           sQuery += " LoadInvoice, InvoiceIdInserting, UserOfLoadingInvoice, LastLoadingDate, LastLoadingTime ";
                           sQuery += " FROM         dbo.InvoiceFromMarkaz ";
                           sQuery += " where InvoiceFromMarkazId=@InvoiceFromMarkazId ";

                        
                    _InvoiceFromMarkazDATA = db.Query<InvoiceFromMarkazDATA>(sQuery, new { InvoiceFromMarkazId = InvoiceFromMarkazId}).FirstOrDefault();


                }
            }
            catch (Exception ex)
            {
                // Replaces the object created above, so a failed read looks the same to the caller
                // as a missing row.
                _InvoiceFromMarkazDATA = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return _InvoiceFromMarkazDATA;
        }

        #endregion

        #region GetInvoiceKItem
        /// <summary>
        /// Returns the item lines of one header shaped as InvoiceKItemGrid_DapperDATA rows, or an
        /// empty list when the header has no items. Unlike most methods here it has no try/catch,
        /// so a SQL or mapping error propagates to the caller instead of being shown.
        /// </summary>
        public List<InvoiceKItemGrid_DapperDATA> GetInvoiceKItem(int InvoiceFromMarkazId)
        {
            List<InvoiceKItemGrid_DapperDATA> InvoiceKList = new List<InvoiceKItemGrid_DapperDATA>();
            using (IDbConnection db = new SqlConnection(_ConSTR))
            {
               
              // InvoiceItemsFromMarkazId is aliased InvoiceItemId because Dapper matches result
              // columns to properties by name; every alias below follows the same rule.
              string  sQuery= " SELECT    dbo.InvoiceItemsFromMarkaz.InvoiceItemsFromMarkazId AS InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItemsFromMarkaz.AnbarId, dbo.InvoiceItemsFromMarkaz.ProductId, dbo.InvoiceItemsFromMarkaz.BaseUOMId, dbo.InvoiceItemsFromMarkaz.UOMId, ";
             sQuery += "  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemsFromMarkaz.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemsFromMarkaz.Few,  ";
             sQuery += "   dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItemsFromMarkaz.FewInUOM,  dbo.InvoiceItemsFromMarkaz.Price, dbo.InvoiceItemsFromMarkaz.SubTotalPrice, dbo.InvoiceItemsFromMarkaz.DiscountPercent, dbo.InvoiceItemsFromMarkaz.DiscountValue,  ";
             // TotalBeforMaliatAvarez is derived here rather than stored: SubTotalPrice 1000 with
             // DiscountValue 150 gives 850.
             sQuery += "   dbo.InvoiceItemsFromMarkaz.SubTotalPrice - dbo.InvoiceItemsFromMarkaz.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItemsFromMarkaz.Maliat, dbo.InvoiceItemsFromMarkaz.Avarez, dbo.InvoiceItemsFromMarkaz.TotalPrice, dbo.InvoiceItemsFromMarkaz.Description,  ";
             // Columns with no counterpart in InvoiceItemsFromMarkaz are filled with constants: 0
             // for VasetehId, SahmVaseteh, Porsant and the order, Mazad, Kasri, MandehOfMazadKasri
             // and Vazn fields, 1 for Arz, Tool, ProductArea and FewBox, and an empty
             // ProductSerial.
             sQuery += "   0 as VasetehId,0 as SahmVaseteh, 0 as Porsant,   ";
             sQuery += "   1 as Arz, 1 as Tool, 1 as ProductArea, 1 as FewBox, ";
             sQuery += "   dbo.InvoiceItemsFromMarkaz.MohlatTasviyeh,  ";
             sQuery += "   dbo.Product.PurchasePrice,  ";
             sQuery += "   dbo.Product.AvePurchasePrice,'' as ProductSerial, ";
             sQuery += "   dbo.Product.PhiTamamShodehAfterMaliatAvarez, ";
             // PhiForoshInKharidInvoice takes the product's current SalePrice from dbo.Product,
             // not a value stored with the item line.
             sQuery += "    dbo.Product.SalePrice AS PhiForoshInKharidInvoice, ";
             sQuery += "    0 as ProductOrderId, 0 as ProductOrderItemId,  ";
             sQuery += "  0 AS OrderNumber, 0 as Mazad,   ";
             sQuery += "   0 as Kasri,0 as MandehOfMazadKasri,0 as Vazn , dbo.InvoiceItemsFromMarkaz.InvoiceFromMarkazId  ";
             sQuery += "  FROM dbo.InvoiceItemsFromMarkaz INNER JOIN ";
             // Product_Anbar is matched on both AnbarId and ProductId: an item with no such pair
             // is dropped, and more than one matching row would return the item once per match.
             sQuery += "  dbo.Product_Anbar ON dbo.InvoiceItemsFromMarkaz.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemsFromMarkaz.ProductId = dbo.Product_Anbar.ProductId INNER JOIN ";
             sQuery += "  dbo.Product ON dbo.InvoiceItemsFromMarkaz.ProductId = dbo.Product.ProductId INNER JOIN ";
             sQuery += "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN ";
             sQuery += "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN ";
             // BaseUOMName comes from the UOM row of BaseUOMId, not of UOMId; an item whose
             // BaseUOMId has no UOM row is dropped by this INNER JOIN.
             sQuery += "  dbo.UOM ON dbo.InvoiceItemsFromMarkaz.BaseUOMId = dbo.UOM.UOMId  ";
            
             sQuery +=" Where (dbo.InvoiceItemsFromMarkaz.InvoiceFromMarkazId=@InvoiceFromMarkazId) ";

                InvoiceKList = db.Query<InvoiceKItemGrid_DapperDATA>(sQuery, new { InvoiceFromMarkazId = InvoiceFromMarkazId }).ToList();
                
            }
            return InvoiceKList;
        }
        #endregion


        #region UpdateLastLoadingInvoice
        /// <summary>
        /// Stamps a header as loaded by writing LoadInvoice, InvoiceIdInserting,
        /// UserOfLoadingInvoice, LastLoadingDate and LastLoadingTime from the given object to the
        /// row with its InvoiceFromMarkazId. An id matching no row updates nothing and raises no
        /// error. UpdateWhereInvoiceIdInsertingIsDeleted clears these same five columns.
        /// </summary>
        public void UpdateLastLoadingInvoice(InvoiceFromMarkazDATA _InvoiceFromMarkazDATA)
        {
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Command = new SqlCommand())
                {
                    _Command.Connection = _Connection;
                    _Command.CommandType = CommandType.Text;
                    _Command.CommandText = "update InvoiceFromMarkaz set LoadInvoice=@LoadInvoice," +
                    "InvoiceIdInserting=@InvoiceIdInserting,UserOfLoadingInvoice=@UserOfLoadingInvoice," +
                    "LastLoadingDate=@LastLoadingDate,LastLoadingTime=@LastLoadingTime where InvoiceFromMarkazId=@InvoiceFromMarkazId";

                    _Command.Parameters.Clear();
                    _Command.Parameters.AddWithValue("@LoadInvoice", _InvoiceFromMarkazDATA.LoadInvoice);
                    _Command.Parameters.AddWithValue("@InvoiceIdInserting", _InvoiceFromMarkazDATA.InvoiceIdInserting);
                    _Command.Parameters.AddWithValue("@UserOfLoadingInvoice", _InvoiceFromMarkazDATA.UserOfLoadingInvoice);
                    _Command.Parameters.AddWithValue("@LastLoadingDate", _InvoiceFromMarkazDATA.LastLoadingDate);
                    _Command.Parameters.AddWithValue("@LastLoadingTime", _InvoiceFromMarkazDATA.LastLoadingTime);
                    _Command.Parameters.AddWithValue("@InvoiceFromMarkazId", _InvoiceFromMarkazDATA.InvoiceFromMarkazId);
                    


                    // Runs without a transaction; an error is only shown in a message box and the
                    // method returns normally either way.
                    try
                    {
                        _Connection.Open();

                        _Command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        #endregion

        #region InvoiceFromMarkazIsValid
        /// <summary>
        /// Returns true when a header row with this id exists. A query error also returns false
        /// after showing its message, so false means either a missing row or a failed check.
        /// </summary>
        public bool InvoiceFromMarkazIsValid(int InvoiceFromMarkazId)
        {
            bool theReturn = false;
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Command = new SqlCommand())
                {
                    _Command.Connection = _Connection;
                    _Command.CommandType = CommandType.Text;
                    _Command.CommandText = " SELECT     InvoiceFromMarkazId " +
                                           " FROM  dbo.InvoiceFromMarkaz " +
                                           " WHERE     (InvoiceFromMarkazId = @InvoiceFromMarkazId)";

                    _Command.Parameters.Clear();
                    _Command.Parameters.AddWithValue("@InvoiceFromMarkazId", InvoiceFromMarkazId);
                    


                    try
                    {
                        _Connection.Open(); 
                        
                        using (SqlDataReader myRec = _Command.ExecuteReader())
                        {
                            // The result of Read is not used; HasRows alone decides, and it is
                            // true when the query returned at least one row.
                            myRec.Read();
                            if (myRec.HasRows == true)
                            {
                                theReturn = true;
                            }
                            else
                            {
                                theReturn = false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        theReturn = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return theReturn;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes a header and its item lines in one transaction, the items first and then the
        /// header. If either statement fails the transaction is rolled back and both tables keep
        /// their rows. An id matching nothing deletes zero rows and still commits.
        /// </summary>
        public void Delete(int InvoiceFromMarkazId)
        {
            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {
                try
                {
                    _Connection.Open();
                    // Both commands below get this transaction assigned, since SqlClient refuses
                    // to run a command on a connection with a pending local transaction unless the
                    // command carries it.
                    using (SqlTransaction _Transaction = _Connection.BeginTransaction())
                    {
                        try
                        {
                           using (SqlCommand _Command = new SqlCommand())
                            {
                              _Command.Connection = _Connection;
                              _Command.Transaction = _Transaction;
                            _Command.CommandType = CommandType.Text;
                            _Command.CommandText = "delete from InvoiceItemsFromMarkaz where InvoiceFromMarkazId=@InvoiceFromMarkazId";
                            _Command.Parameters.Clear();
                            _Command.Parameters.AddWithValue("@InvoiceFromMarkazId", InvoiceFromMarkazId);
                            _Command.ExecuteNonQuery();

                            }


                            using (SqlCommand _Command = new SqlCommand())
                            {
                                _Command.Connection = _Connection;
                                _Command.Transaction = _Transaction;
                                _Command.CommandType = CommandType.Text;
                                _Command.CommandText = "delete from InvoiceFromMarkaz where InvoiceFromMarkazId=@InvoiceFromMarkazId";
                                _Command.Parameters.Clear();
                                _Command.Parameters.AddWithValue("@InvoiceFromMarkazId", InvoiceFromMarkazId);
                                _Command.ExecuteNonQuery();

                            }


                            _Transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Undoes the item delete as well when the header delete fails, so the
                            // items are never removed without their header.
                            _Transaction.Rollback();
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures of Open or BeginTransaction, which occur before any
                    // transaction exists to roll back.
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
        }
        #endregion


        #region UpdateWhereInvoiceIdInsertingIsDeleted
        /// <summary>
        /// Clears the loaded state set by UpdateLastLoadingInvoice on every header whose
        /// InvoiceIdInserting equals the given id, which can be more than one row. It runs on the
        /// caller's command, so the caller must supply its connection, already open, and any
        /// transaction; the command's previous text and parameters are overwritten. Errors are not
        /// caught here, so they reach the caller, which can roll back its own transaction.
        /// </summary>
        public void UpdateWhereInvoiceIdInsertingIsDeleted(int InvoiceIdInserting, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "UPDATE  dbo.InvoiceFromMarkaz  "; 
            // With LoadInvoice set to NULL, the DataSet readers show these headers with the first
            // label again, because ISNULL(LoadInvoice, 0) = 0.
            theCommand.CommandText += "SET LoadInvoice = NULL, InvoiceIdInserting = NULL, UserOfLoadingInvoice = NULL, "; 
            theCommand.CommandText += " LastLoadingDate = NULL, LastLoadingTime = NULL ";
            theCommand.CommandText += " Where (InvoiceIdInserting=@InvoiceIdInserting) ";
            

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceIdInserting", InvoiceIdInserting);
            theCommand.ExecuteNonQuery();
        }
        #endregion
    }
}
