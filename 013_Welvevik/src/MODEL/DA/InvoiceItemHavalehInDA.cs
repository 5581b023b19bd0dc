/*
 * Reads and writes InvoiceItemHavalehIn headers together with their item rows, attachments and
 * linked InvoiceItemHavalehOutItem rows. It also returns report DataSets that join those rows to
 * products, customers, users, UOM and Anbar rows. Every data method opens its own SqlConnection
 * from the connection string captured in the constructor. Insert, Update and Delete run their
 * writes in one SqlTransaction and pass the same SqlCommand to the item, out-item and
 * Product_AnbarDA helpers, moving stock by Few × FewInUOM as rows are added or removed. Update and
 * Delete first reload the stored voucher through GetInvoiceItemHavalehInSimpleById so they can
 * reverse its old quantities. Most errors are caught and shown in an XtraMessageBox, and the
 * caller gets a default value instead of an exception.
 */
using Dapper;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data-access class for the InvoiceItemHavalehIn voucher. Its only state is the connection
    /// string, so each call stands alone. The helper DA objects it needs are created inside each
    /// method rather than kept in fields.
    /// </summary>
    public class InvoiceItemHavalehInDA
    {
        /// <summary>
        /// Connection string used by every method here. It is set once in the constructor and never
        /// changed afterwards.
        /// </summary>
        private string _ConSTR;
        public InvoiceItemHavalehInDA()
        {
            // Reads SplashForm.ConStr once, when the object is built. A later change to that value
            // is not seen by an existing instance; only a new instance picks it up.
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Loads only the header row for one id, with no item rows and no attachments. Dapper maps
        /// the selected columns by name onto InvoiceItemHavalehInDATA. FirstOrDefault returns null
        /// when no row matches, so the object created first is only a placeholder and never reaches
        /// the caller in that case.
        /// </summary>
        public InvoiceItemHavalehInDATA GetInvoiceItemHavalehInWithoutDetailById(Int32 InvoiceItemHavalehInId)
        {
         

            InvoiceItemHavalehInDATA _InvoiceItemHavalehInDATA = new InvoiceItemHavalehInDATA();
            try
            {
                // The using block closes the connection when the query ends. Dapper opens a closed
                // connection for the call and closes it again afterwards.
                using (IDbConnection _IDbConnection = new SqlConnection(this._ConSTR))
                {
                    string SqlQuery = "SELECT " +
                                " InvoiceItemHavalehInId, AnbarId, CustomerId, HavalehNumber, HavalehDate, HavalehTime, TotalVazn, SumFewBox, Description, UserId, LastUpdateByUserId, myTimeStamp " +
                                " FROM         dbo.InvoiceItemHavalehIn " +
                                " where InvoiceItemHavalehInId=@InvoiceItemHavalehInId ";
                    // Dapper binds the anonymous object's InvoiceItemHavalehInId property to
                    // @InvoiceItemHavalehInId, so the id is sent as a parameter and not written
                    // into the SQL text.
                    _InvoiceItemHavalehInDATA = _IDbConnection.Query<InvoiceItemHavalehInDATA>(SqlQuery, new
                    {
                        InvoiceItemHavalehInId = InvoiceItemHavalehInId
                    }).FirstOrDefault();
                }

            }
            catch (Exception ex)
            {

                // Null is the failure signal for callers, and the error text has already been
                // shown here. A missing row and a failed query therefore look the same to the
                // caller: both give null.
                _InvoiceItemHavalehInDATA = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return _InvoiceItemHavalehInDATA;
        }
        /// <summary>
        /// Loads a full voucher in three steps: the header, then its item grid with product and
        /// group names, then its attachments through InvoiceItemHavalehInAttachmentDA. Update and
        /// Delete both depend on the TheInvoiceItemHavalehInItemGrid it fills to know which old
        /// quantities to take back out of stock. It returns null when the header is missing or any
        /// step throws.
        /// </summary>
        public InvoiceItemHavalehInDATA GetInvoiceItemHavalehInSimpleById(Int32 InvoiceItemHavalehInId)
        {
            InvoiceItemHavalehInDATA _InvoiceItemHavalehInDATA = new InvoiceItemHavalehInDATA();
            // The attachment DA is created up front but is only used when the header exists.
            InvoiceItemHavalehInAttachmentDA _InvoiceItemHavalehInAttachmentDA=new InvoiceItemHavalehInAttachmentDA();
            try
            {
                using (IDbConnection _IDbConnection = new SqlConnection(this._ConSTR))
                {
                    string SqlQuery = "SELECT " +
                               " InvoiceItemHavalehInId, AnbarId, CustomerId, HavalehNumber, HavalehDate, HavalehTime, TotalVazn, SumFewBox, Description, UserId, LastUpdateByUserId, myTimeStamp " +
                               " FROM         dbo.InvoiceItemHavalehIn " +
                               "where InvoiceItemHavalehInId=@InvoiceItemHavalehInId ";
                    _InvoiceItemHavalehInDATA = _IDbConnection.Query<InvoiceItemHavalehInDATA>(SqlQuery, new
                    {
                        InvoiceItemHavalehInId = InvoiceItemHavalehInId
                    }).FirstOrDefault();
                }
                // The item and attachment queries run only when the header exists. A missing id
                // returns null at once, with no further queries.
                if (_InvoiceItemHavalehInDATA != null)
                {
                     
                    // Starts as an empty list. ToList below also returns an empty list, not null,
                    // when the voucher has no items, so loops over the grid elsewhere simply do
                    // nothing.
                    List<InvoiceItemHavalehInItemGridDATA> _InvoiceItemHavalehInItemGridDATAList = new List<InvoiceItemHavalehInItemGridDATA>();
                    // A second connection is opened for the item query. The first one was already
                    // closed when its using block ended.
                    using (IDbConnection _IDbConnection = new SqlConnection(this._ConSTR))
                    {
                        // Every join here is INNER. An item row is dropped from the grid if it
                        // lacks any of these: a Product_Anbar row for its AnbarId and ProductId, a
                        // product, a subgroup, a main group or an InvoiceItem row. Such a row is
                        // then also missing from the lists Update and Delete loop over. The
                        // columns Few, FewInUOM and AnbarAmaniId are the ones those methods use
                        // for stock.
                        string SqlQuery = "SELECT  " +
                            "dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehInItem.InvoiceItemId, dbo.InvoiceItemHavalehInItem.AnbarAmaniId,  " +

                            " dbo.InvoiceItemHavalehInItem.AnbarId, dbo.InvoiceItemHavalehInItem.ProductId, dbo.InvoiceItemHavalehInItem.UOMId,  " +
                            "dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemHavalehInItem.ProductCode,  " +

                            " dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +
                            "dbo.InvoiceItemHavalehInItem.Few, dbo.InvoiceItemHavalehInItem.FewInUOM, dbo.InvoiceItemHavalehInItem.BaseUOMId,  " +

                            " dbo.InvoiceItemHavalehInItem.Vazn, dbo.InvoiceItemHavalehInItem.FewBox, dbo.InvoiceItemHavalehInItem.Description  " +

                            " FROM  " +
                            "dbo.InvoiceItemHavalehInItem INNER JOIN " +
                            " dbo.Product_Anbar ON dbo.InvoiceItemHavalehInItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemHavalehInItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                            " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                            " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                            " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                            "dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId " +
                            " WHERE (dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId = @InvoiceItemHavalehInId) ";
                        _InvoiceItemHavalehInItemGridDATAList = _IDbConnection.Query<InvoiceItemHavalehInItemGridDATA>(SqlQuery, new
                        {
                            InvoiceItemHavalehInId = InvoiceItemHavalehInId
                        }).ToList();
                    }
                    // The grid is attached to the header object returned to the caller. For
                    // example, a voucher with three items comes back with a three-element
                    // TheInvoiceItemHavalehInItemGrid.
                    _InvoiceItemHavalehInDATA.TheInvoiceItemHavalehInItemGrid = _InvoiceItemHavalehInItemGridDATAList;

                    // Attachments are looked up by the id read from the database. No command or
                    // connection is passed, so this call does not share the connection used above.
                    _InvoiceItemHavalehInDATA.TheInvoiceItemHavalehInAttachment = _InvoiceItemHavalehInAttachmentDA.FillInvoiceItemHavalehInAttachmentList(_InvoiceItemHavalehInDATA.InvoiceItemHavalehInId);
                }
            }
            catch (Exception ex)
            {

                // Any failure in any of the three steps discards the partly filled header, so
                // callers never receive a header without its grid.
                _InvoiceItemHavalehInDATA =null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return _InvoiceItemHavalehInDATA;
        }
        /// <summary>
        /// Answers whether a header row with this id exists. ISNULL turns a NULL id into 0, and
        /// FirstOrDefault gives 0 when no row comes back, so both cases fail the greater-than-zero
        /// test. For example, an existing id 15 reads back 15 and gives true, while an absent id 99
        /// reads back 0 and gives false. On an exception the message is shown and false is
        /// returned, the same as for not found.
        /// </summary>
        public Boolean InvoiceItemHavalehInIsValid(Int32 InvoiceItemHavalehInId)
        {
            Boolean _InvoiceItemHavalehInIsValid = false;
            try
            {
                using (IDbConnection _IDbConnection = new SqlConnection(this._ConSTR))
                {
                    string SqlQuery = " SELECT     ISNULL(InvoiceItemHavalehInId, 0) AS InvoiceItemHavalehInId  " +
                                " FROM dbo.InvoiceItemHavalehIn  WHERE(InvoiceItemHavalehInId = @InvoiceItemHavalehInId) ";
                    // Query<Int32> maps the single selected column straight to an int, with no
                    // DATA class involved.
                    Int32 InvoiceItemHavalehInIdNew = _IDbConnection.Query<Int32>(SqlQuery, new
                    {
                        InvoiceItemHavalehInId = InvoiceItemHavalehInId
                    }).FirstOrDefault();
                    if (InvoiceItemHavalehInIdNew > 0)
                    {
                        _InvoiceItemHavalehInIsValid = true;
                    }

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return _InvoiceItemHavalehInIsValid;

            
        }
        /// <summary>
        /// Creates a voucher and its items, and returns the new header id, or 0 when anything
        /// fails. First it makes sure each item's product has a Product_Anbar row for the header's
        /// AnbarId. That step runs before and outside the transaction, so rows it creates stay even
        /// if the later insert is rolled back. The header insert, the item inserts and the stock
        /// increases then run in one transaction and commit together.
        /// </summary>
        public Int32 Insert(InvoiceItemHavalehInDATA InvoiceItemHavalehIn_DATA)
        {
            // Helper DA objects. The item DA and Product_AnbarDA are later called with the shared
            // command so their writes can join the transaction.
            InvoiceItemHavalehInItemDA _InvoiceItemHavalehInItemDA = new InvoiceItemHavalehInItemDA();
                Product_AnbarDA _ProductAnbarDA = new Product_AnbarDA();
                CommonDA _CommonDA = new CommonDA();
                    // A value of 0 from GetProduct_AnbarIDByAnbarIdProductId is taken to mean the
                    // header's AnbarId and this item's ProductId have no Product_Anbar row yet. An
                    // existing pairing is left alone.
                    for (int i = 0; i < InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem.Count; i++)
                    {
                        if (_ProductAnbarDA.GetProduct_AnbarIDByAnbarIdProductId(InvoiceItemHavalehIn_DATA.AnbarId, InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].ProductId) == 0)
                        {
                            // A new pairing starts with every stock, first-stock, min, max and
                            // reorder field at zero.
                            Product_AnbarDATA _ProductAnbarDATA = new Product_AnbarDATA();
                            _ProductAnbarDATA.AnbarId = InvoiceItemHavalehIn_DATA.AnbarId;
                            _ProductAnbarDATA.ProductId = InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].ProductId;
                            _ProductAnbarDATA.Exist = 0;
                            _ProductAnbarDATA.FirstExist = 0;
                            _ProductAnbarDATA.Exist2 = 0;
                            _ProductAnbarDATA.FirstExist2 = 0;
                            _ProductAnbarDATA.MinValue = 0;
                            _ProductAnbarDATA.MaxValue = 0;
                            _ProductAnbarDATA.ReorderPoint = 0;
                            // FirstDate takes the text from MiladiToShamsi for the current moment
                            // and passes it back through ShamsiToMiladi. It therefore holds
                            // whatever DateTime ShamsiToMiladi builds from that text, not
                            // DateTime.Now itself.
                            string MyCurrentDateShamsi = _CommonDA.MiladiToShamsi(DateTime.Now);
                            _ProductAnbarDATA.FirstDate = _CommonDA.ShamsiToMiladi(MyCurrentDateShamsi);
                            // An insert result of 0 counts as failure. The user is told, and
                            // Insert returns 0 before any header row is written. Pairings created
                            // for earlier items in this loop stay in place.
                            if (_ProductAnbarDA.Insert(_ProductAnbarDATA) == 0)
                            {
                                XtraMessageBox.Show("معرفی کالا در انبار امانی انجام نشد"); return 0;
                            }
                        }
                    }
                    // Carries the new header id out of the nested using blocks. It stays 0 on
                    // every failure path, which is what callers test.
                    Int32 __Result = 0;
                    using (SqlConnection _SqlConnection=new SqlConnection (_ConSTR))
                    {
                        using (SqlCommand _SqlCommand =new SqlCommand ())
                        {
                            _SqlCommand.Connection = _SqlConnection;
                            // The header row is created by the stored procedure
                            // usp_InsertToInvoiceItemHavalehIn. ExecuteScalar reads the first
                            // column of its first result row as the new id.
                            _SqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                            _SqlCommand.CommandText = "usp_InsertToInvoiceItemHavalehIn";
                              // Only header fields are sent to the procedure. The item rows go
                              // through the item DA below, once the id is known.
                              _SqlCommand.Parameters.Clear();
                            _SqlCommand.Parameters.AddWithValue("@AnbarId", InvoiceItemHavalehIn_DATA.AnbarId);
                            _SqlCommand.Parameters.AddWithValue("@CustomerId", InvoiceItemHavalehIn_DATA.CustomerId);
                            _SqlCommand.Parameters.AddWithValue("@UserId", InvoiceItemHavalehIn_DATA.UserId);
                            _SqlCommand.Parameters.AddWithValue("@HavalehNumber", InvoiceItemHavalehIn_DATA.HavalehNumber);
                            _SqlCommand.Parameters.AddWithValue("@HavalehDate", InvoiceItemHavalehIn_DATA.HavalehDate);
                            _SqlCommand.Parameters.AddWithValue("@HavalehTime", InvoiceItemHavalehIn_DATA.HavalehTime);
                            _SqlCommand.Parameters.AddWithValue("@Description", InvoiceItemHavalehIn_DATA.Description);
                            _SqlCommand.Parameters.AddWithValue("@TotalVazn", InvoiceItemHavalehIn_DATA.TotalVazn);
                            _SqlCommand.Parameters.AddWithValue("@SumFewBox", InvoiceItemHavalehIn_DATA.SumFewBox);
                            // The outer catch handles a failure in Open or BeginTransaction, where
                            // there is no transaction to roll back.
                            try
                            {
                                _SqlConnection.Open(); 
                                using (SqlTransaction _Transaction=_SqlConnection.BeginTransaction ())
                                {
                                    // The command must carry the transaction before its first
                                    // execute. SqlClient rejects a command on a connection with a
                                    // pending local transaction unless the command is enlisted in
                                    // it.
                                    _SqlCommand.Transaction = _Transaction;
                                    try
                                    {
                                        // Runs the header insert inside the transaction, so a
                                        // later item failure can undo it.
                                        Object result = _SqlCommand.ExecuteScalar();
                                        // A null result leaves the id at 0. Otherwise
                                        // Convert.ToInt32 turns the returned scalar, for example a
                                        // decimal identity value, into the int id.
                                        if (result != null)
                                        {
                                            __Result = Convert.ToInt32(result);
                                        }
                                        // Each item receives the new header id before it is
                                        // inserted, so it is linked to this voucher. The same
                                        // command is passed to the helpers so they can run on this
                                        // connection and transaction.
                                        for (int i = 0; i < InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem.Count; i++)
                                        {
                                            InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].InvoiceItemHavalehInId = __Result;
                                            _InvoiceItemHavalehInItemDA.Insert(InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i], _SqlCommand);


                                            // Stock in the item's AnbarAmaniId rises by the
                                            // quantity in base units. For example, Few 4 with
                                            // FewInUOM 12 adds 48.
                                            _ProductAnbarDA.UpdateExistPlus(InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].AnbarAmaniId,
                                                InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].ProductId,
                                                (InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].Few * InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].FewInUOM),
                                                _SqlCommand);
                                        }
                                        // Commit happens only after every item insert and stock
                                        // change has succeeded. Any exception before this point
                                        // lands in the catch below.
                                        _Transaction.Commit();

                                    }
                                    catch (Exception ex)
                                    {
                                        // The rollback undoes the header, the items and the stock
                                        // increases together. The id is reset to 0 so the caller
                                        // sees failure.
                                        _Transaction.Rollback();
                                        __Result = 0;
                                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The transaction never started, so only the result is reset and
                                // the message shown.
                                __Result = 0;
                                XtraMessageBox.Show(ex.Message);
                            }

                        }

                    }
                    return __Result;
        }
         
        /// <summary>
        /// Reads the stored myTimeStamp bytes for one header. Null means either that no such row
        /// exists or that the query failed. Update treats both the same way.
        /// </summary>
        private Byte[] GetMyTimeStamp(Int32 InvoiceItemHavalehInId)
        {
            Byte[] _MyTimeStamp = null;
            try
            {
                using (IDbConnection _IDbConnection = new SqlConnection(this._ConSTR))
                {
                    string SqlQuery = " select " +
                                    " myTimeStamp" +
                                    " from InvoiceItemHavalehIn" +
                                    " where InvoiceItemHavalehInId=@InvoiceItemHavalehInId";
                    // Query<Byte[]> maps the single column straight to a byte array.
                    // FirstOrDefault gives null when the id has no row.
                    _MyTimeStamp = _IDbConnection.Query<Byte[]>(SqlQuery,
                         new
                         {
                             InvoiceItemHavalehInId = InvoiceItemHavalehInId,
                         }).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return _MyTimeStamp;
        }
        /// <summary>
        /// Saves edits to an existing voucher and reports the outcome in NetWorkCode: 0 is success,
        /// -1 means not found or failed, 1 means the caller's myTimeStamp no longer matches, 2
        /// means a Product_Anbar pairing could not be created. The old item rows are replaced as a
        /// whole. Stock for the stored items is taken out, linked out-item rows are checked and
        /// deleted, the items are deleted and reinserted, stock is added back, and the out-item
        /// rows are recreated. All of this runs in one transaction.
        /// </summary>
        public void Update(InvoiceItemHavalehInDATA InvoiceItemHavalehIn_DATA,out int NetWorkCode)
        {
            InvoiceItemHavalehInItemDA _InvoiceItemHavalehInItemDA = new InvoiceItemHavalehInItemDA();
            InvoiceItemHavalehOutItemDA _InvoiceItemHavalehOutItemDA = new InvoiceItemHavalehOutItemDA();
            Product_AnbarDA _ProductAnbarDA = new Product_AnbarDA();
            CommonDA _CommonDA = new CommonDA();
            // Set to 0 first so that any path which leaves it alone means success. Every failure
            // path sets it before returning.
            NetWorkCode = 0;
            // The timestamp is checked twice. Here it is checked on a separate connection, to stop
            // a stale edit before any data is touched. It is checked again in the UPDATE's WHERE
            // clause, which catches a change made between this read and the write.
            Byte[] _MyTimeStampDatabase = GetMyTimeStamp(InvoiceItemHavalehIn_DATA.InvoiceItemHavalehInId);
            if (_MyTimeStampDatabase == null)
            {
                // No stored timestamp means the header is gone or could not be read, so nothing is
                // changed.
                NetWorkCode = -1;
                return;
            }
            // Compares the arrays byte by byte as text, over the length of the array read from the
            // database. The first byte that differs sets 1 and stops. For example, stored byte 10
            // against client byte 11 compares "10" with "11" and reports a conflict.
            Int32 _MyTimeStampDatabaseLength = _MyTimeStampDatabase.GetLength(0);
            for (int i = 0; i < _MyTimeStampDatabaseLength; i++)
            {
                if (InvoiceItemHavalehIn_DATA.MyTimeStamp.GetValue(i).ToString() != _MyTimeStampDatabase.GetValue(i).ToString())
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // Reloads the stored voucher, including its old item grid, before anything changes.
            // These old quantities and old item ids drive the stock subtraction and the out-item
            // lookup below.
            InvoiceItemHavalehInDATA _InvoiceItemHavalehIn_DATA= GetInvoiceItemHavalehInSimpleById(InvoiceItemHavalehIn_DATA.InvoiceItemHavalehInId);
            if (_InvoiceItemHavalehIn_DATA == null)
            {
                NetWorkCode = -1;
                return;
            }



            // Same Product_Anbar pairing step as in Insert, keyed on the header's AnbarId. It runs
            // before the transaction, so pairings created here stay even if the later save fails.
            for (int i = 0; i < InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem.Count; i++)
            {
                if (_ProductAnbarDA.GetProduct_AnbarIDByAnbarIdProductId(InvoiceItemHavalehIn_DATA.AnbarId, InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].ProductId) == 0)
                {
                    Product_AnbarDATA _ProductAnbarDATA = new Product_AnbarDATA();
                    _ProductAnbarDATA.AnbarId = InvoiceItemHavalehIn_DATA.AnbarId;
                    _ProductAnbarDATA.ProductId = InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].ProductId;
                    _ProductAnbarDATA.Exist = 0;
                    _ProductAnbarDATA.FirstExist = 0;
                    _ProductAnbarDATA.Exist2 = 0;
                    _ProductAnbarDATA.FirstExist2 = 0;
                    _ProductAnbarDATA.MinValue = 0;
                    _ProductAnbarDATA.MaxValue = 0;
                    _ProductAnbarDATA.ReorderPoint = 0;
                    string MyCurrentDateShamsi = _CommonDA.MiladiToShamsi(DateTime.Now);
                    _ProductAnbarDATA.FirstDate = _CommonDA.ShamsiToMiladi(MyCurrentDateShamsi);
                    if (_ProductAnbarDA.Insert(_ProductAnbarDATA) == 0)
                    {
                        // After telling the user, 2 is returned, and nothing of the voucher itself
                        // has changed yet.
                        XtraMessageBox.Show("معرفی کالا در انبار امانی انجام نشد");
                        NetWorkCode = 2; 
                        return;
                    }
                }
            }


            // One connection, one command and one transaction serve every write below, including
            // the calls into the helper DA classes.
            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand=new SqlCommand ())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = System.Data.CommandType.Text;
                    // The WHERE clause includes myTimeStamp. An UPDATE that affects zero rows
                    // therefore means the row changed or was removed after the early check.
                    // AnbarId, CustomerId and HavalehTime are not part of this statement.
                    _SqlCommand.CommandText = "Update InvoiceItemHavalehIn " +
                                              " set HavalehNumber=@HavalehNumber," +
                                              "HavalehDate=@HavalehDate, " +
                                              "Description=@Description," +
                                              "TotalVazn=@TotalVazn," +
                                              "SumFewBox=@SumFewBox," +
                                              "LastUpdateByUserId=@LastUpdateByUserId, " +
                                              " LastUpdateDate=@LastUpdateDate," +
                                              "LastUpdateTime=@LastUpdateTime " +
                                              " where InvoiceItemHavalehInId=@InvoiceItemHavalehInId and myTimeStamp=@myTimeStamp ";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@HavalehNumber", InvoiceItemHavalehIn_DATA.HavalehNumber);
                    _SqlCommand.Parameters.AddWithValue("@HavalehDate", InvoiceItemHavalehIn_DATA.HavalehDate);
                    _SqlCommand.Parameters.AddWithValue("@Description", InvoiceItemHavalehIn_DATA.Description);
                    _SqlCommand.Parameters.AddWithValue("@TotalVazn", InvoiceItemHavalehIn_DATA.TotalVazn);
                    _SqlCommand.Parameters.AddWithValue("@SumFewBox", InvoiceItemHavalehIn_DATA.SumFewBox);
                    _SqlCommand.Parameters.AddWithValue("@LastUpdateByUserId", InvoiceItemHavalehIn_DATA.LastUpdateByUserId);
                    _SqlCommand.Parameters.AddWithValue("@LastUpdateDate", InvoiceItemHavalehIn_DATA.LastUpdateDate);
                    _SqlCommand.Parameters.AddWithValue("@LastUpdateTime", InvoiceItemHavalehIn_DATA.LastUpdateTime);
                    _SqlCommand.Parameters.AddWithValue("@InvoiceItemHavalehInId", InvoiceItemHavalehIn_DATA.InvoiceItemHavalehInId);
                    // The caller's copy of the timestamp is the value the row must still hold for
                    // the UPDATE to match.
                    _SqlCommand.Parameters.AddWithValue("@myTimeStamp", InvoiceItemHavalehIn_DATA.MyTimeStamp);
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlTransaction _Transaction = _SqlConnection.BeginTransaction())
                        {
                            _SqlCommand.Transaction = _Transaction;
                            try
                            {
                                // Zero affected rows rolls back and returns 1. The using blocks
                                // dispose the transaction, command and connection on the way out.
                                if (_SqlCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    _Transaction.Rollback();
                                    return;
                                }

                                // Takes the old quantities out of stock first, one old grid row at
                                // a time, by its AnbarAmaniId and ProductId. For example, old Few
                                // 5 × FewInUOM 10 removes 50. New quantities are added back later,
                                // so an unchanged item nets to zero.
                                for (int i = 0; i < _InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItemGrid .Count; i++)
                                {
                                    _ProductAnbarDA.UpdateExistMinus(_InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItemGrid[i].AnbarAmaniId,
                                             _InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItemGrid[i].ProductId,
                                             (_InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItemGrid[i].Few * _InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItemGrid[i].FewInUOM),
                                             _SqlCommand);
                                }
                                // Holds the out-item rows that point at old item rows. They are
                                // needed twice: to check the new quantities and to recreate the
                                // links after the items are reinserted.
                                List<InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATA> _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList = new List<InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATA>();



                                // Builds the filter text for the out-item lookup from the old item
                                // ids. With ids 31 and 32 the builder holds "... IN (31,32,"; the
                                // last character is cut and "))" is appended, giving "... IN
                                // (31,32))".
                                StringBuilder sb = new StringBuilder(" WHERE (dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId IN (" );
                                for (int i = 0; i < _InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItemGrid.Count; i++)
                                {
                                    sb.Append(_InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItemGrid[i].InvoiceItemHavalehInItemId.ToString());
                                    sb.Append(",");
                                }
                                // With no old items, "NULL," is added so the cut-and-close step
                                // still yields valid SQL: "IN (NULL))". That clause matches no
                                // row, because a comparison with NULL is never true.
                                if (_InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItemGrid.Count == 0)
                                {
                                    sb.Append("NULL,");
                                }
                                string result = sb.ToString();
                                result = result.Substring(0, result.Length - 1);
                                result = result + "))";

                                // The lookup runs on the shared command, inside the transaction.
                                // It returns every out-item row that references any of the old
                                // items, with the fields read below.
                                _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList = _InvoiceItemHavalehOutItemDA.GetInvoiceItemHavalehOutItemByInvoiceItemHavalehInItemId(result,_SqlCommand);
                                  
                                 
                                // Each out-item row is checked against the new item list before it
                                // is removed. The check is made per row, so two out rows for the
                                // same product are each compared with the full new quantity, not
                                // with their sum.
                                for (int i = 0; i < _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList.Count; i++)
                                {
                                     
                                    int aNbarId = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[i].AnbarId;
                                    int productId = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[i].ProductId;
                                    string productName = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[i].ProductName;
                                    // Quantities are compared in base units, Few × FewInUOM, on
                                    // both sides. For example, 3 boxes of 12 become 36.
                                    decimal few = (_InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[i].Few * _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[i].FewInUOM);
                                    int HavalehNumber = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[i].HavalehNumber;
                                    DateTime HavalehDate = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[i].HavalehDate;

                                    
                                    // The defaults stand for "product not in the new list". They
                                    // stay as they are unless the search below finds a match.
                                    decimal NEW_few;
                                    NEW_few = 0;
                                    string NEW_productName = "";



                                    // Finds the first new item with the same AnbarId and
                                    // ProductId. When the product was removed from the voucher,
                                    // NEW_few stays 0 and NEW_productName stays empty.
                                    for (int j = 0; j < InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem.Count; j++)
                                    {
                                        if (
                                            aNbarId == InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[j].AnbarId &&
                                            productId == InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[j].ProductId)
                                        {
                                            NEW_productName = InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[j].ProductName;
                                            NEW_few = (InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[j].Few * InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[j].FewInUOM);
                                             break;
                                            
                                        }
                                    }
                                    // Stops the edit when the new base quantity is below what has
                                    // already gone out. For example, 36 issued against a new 2 ×
                                    // 12 = 24 fails. A new 3 × 12 = 36 passes, because the test is
                                    // strict and equal amounts are allowed.
                                    if (NEW_few < few)
                                    {
                                        // An empty NEW_productName means no matching new item was
                                        // found. The message then says the product cannot be
                                        // removed, and names the out voucher's HavalehNumber and
                                        // its date as returned by MiladiToShamsi.
                                        if (NEW_productName == "")
                                        {
                                            string _HavalehDate =_CommonDA.MiladiToShamsi( HavalehDate);
                                            XtraMessageBox.Show("به دلیل اینکه کالای " +
                                                productName +
                                                " از قبل جزء اقلام تحویل داده شده است\nنمی توانید آن را حذف نمایید ، قبل از حذف ، باید این کالا را از لیست تحویل داده شده ها خارج نمایید \n" +
                                                "شماره حواله خروج از انبار امانی = " + HavalehNumber + "\n" +
                                                "تاریخ حواله خروج از انبار امانی = " + _HavalehDate );


                                        }
                                        else
                                        {
                                            // The other case: the product is still present but
                                            // with a smaller quantity. The message shows the
                                            // amount already issued, formatted by FixedMyNumber.
                                            XtraMessageBox.Show("با تغییر تعداد کالا در حواله ورود ، تعداد جدید کالای " + NEW_productName + " کمتر از تعداد تحویل داده شده میباشد\n" +
                                                "تعداد تحویل شده از قبل = " + _CommonDA.FixedMyNumber(few.ToString()) + "\n" +
                                                "به بیان ساده تر ، تعداد این کالا که از انبار امانی حواله خروج زده اید از تعداد در حواله ورود بیشتر شده است");
                                        }
                                        // Dividing by a variable holding zero throws
                                        // DivideByZeroException. Control goes to the catch below,
                                        // which rolls back the transaction, sets NetWorkCode to -1
                                        // and shows the exception text after the message above.
                                        int __Result = 0;
                                        __Result = 1 / __Result;



                                    }
                                    // The out-item rows that reference this old item are deleted
                                    // now, so the old item rows can be deleted next. Delete shows
                                    // that the
                                    // FK_InvoiceItemHavalehOutItem_InvoiceItemHavalehInItem
                                    // constraint otherwise refuses that.
                                    _InvoiceItemHavalehOutItemDA.DeleteByInvoiceItemHavalehInItemId(_InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[i].InvoiceItemHavalehInItemId,_SqlCommand );

                                }



                                // Every item row of this header is removed. The new rows inserted
                                // below get fresh ids, so an old InvoiceItemHavalehInItemId no
                                // longer matches any row after the commit.
                                _InvoiceItemHavalehInItemDA.Delete(InvoiceItemHavalehIn_DATA.InvoiceItemHavalehInId,_SqlCommand);



                                // Reinserts each new item under the same header id. It then adds
                                // Few × FewInUOM to stock in the item's AnbarAmaniId, which
                                // restores the amount subtracted earlier when the item is
                                // unchanged.
                                for (int i = 0; i < InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem.Count; i++)
                                {
                                    InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].InvoiceItemHavalehInId = InvoiceItemHavalehIn_DATA.InvoiceItemHavalehInId;
                                    // The item DA returns the new item id as Int64. That id
                                    // becomes the link target for the recreated out-item rows.
                                    Int64 __InvoiceItemHavalehInItemId = _InvoiceItemHavalehInItemDA.Insert(InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i],_SqlCommand );
                                    _ProductAnbarDA.UpdateExistPlus(InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].AnbarAmaniId,
                                     InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].ProductId,(InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].Few * InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].FewInUOM),_SqlCommand);

                                    // اضافه کردن کالاهای حواله خروج از اینجا

                                    for (int j = 0; j < _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList.Count; j++)
                                    {
                                        // Every saved out-item row with the same AnbarId and
                                        // ProductId is recreated against the new item id. It keeps
                                        // its out header, AnbarAmaniId, UOM, quantities, weight,
                                        // box count and description. If two new items share the
                                        // pair, matching out rows are recreated under each of
                                        // them.
                                        if (
                                            InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].AnbarId == _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].AnbarId &&
                                            InvoiceItemHavalehIn_DATA.TheInvoiceItemHavalehInItem[i].ProductId == _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].ProductId)
                                        {
                                           
                                            InvoiceItemHavalehOutItemDATA _InvoiceItemHavalehOutItemDATA = new InvoiceItemHavalehOutItemDATA();
                                            _InvoiceItemHavalehOutItemDATA.InvoiceItemHavalehOutId = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].InvoiceItemHavalehOutId;
                                            _InvoiceItemHavalehOutItemDATA.InvoiceItemHavalehInItemId =
                                                __InvoiceItemHavalehInItemId;
                                            _InvoiceItemHavalehOutItemDATA.AnbarAmaniId = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].AnbarAmaniId;
                                            _InvoiceItemHavalehOutItemDATA.AnbarId = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].AnbarId;
                                            _InvoiceItemHavalehOutItemDATA.ProductId = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].ProductId;
                                            _InvoiceItemHavalehOutItemDATA.ProductCode = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].ProductCode;
                                            _InvoiceItemHavalehOutItemDATA.BaseUOMId = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].BaseUOMId;
                                            _InvoiceItemHavalehOutItemDATA.UOMId = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].UOMId;
                                            _InvoiceItemHavalehOutItemDATA.FewInUOM = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].FewInUOM;
                                            _InvoiceItemHavalehOutItemDATA.Few = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].Few;
                                            _InvoiceItemHavalehOutItemDATA.Vazn = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].Vazn;
                                            _InvoiceItemHavalehOutItemDATA.FewBox = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].FewBox;
                                            _InvoiceItemHavalehOutItemDATA.Description = _InvoiceItemHavalehOutItemUsingInvoiceItemHavalehInUpdateDATAList[j].Description;

                                            // Inserted on the shared command, so the recreated
                                            // link commits or rolls back with everything else.
                                            _InvoiceItemHavalehOutItemDA.Insert(_InvoiceItemHavalehOutItemDATA, _SqlCommand);


                                        }
                                    }

                                }

                                // Commit happens only after the header update, the stock moves,
                                // the item replacement and the out-item relinking have all
                                // succeeded.
                                _Transaction.Commit();      
                            }
                            catch (Exception ex)
                            {
                                // Any exception inside the transaction rolls everything back,
                                // including the deliberate division above. That covers the stock
                                // subtraction and the out-item deletions.
                                NetWorkCode = -1;
                                _Transaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Open or BeginTransaction failed, so nothing was written in this block.
                        NetWorkCode = -1;

                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
        }
        /// <summary>
        /// Deletes a voucher with its attachments and items, and returns true only after the
        /// commit. The stored item grid is loaded first so the quantities can be taken back out of
        /// stock in the same transaction. When the database refuses because out-item rows still
        /// reference the items, the user is shown which out voucher holds them instead of the raw
        /// error. Every other outcome returns false.
        /// </summary>
        public Boolean Delete(Int32 InvoiceItemHavalehInId)
        {
            Boolean __Result = false;
            InvoiceItemHavalehInItemDA _InvoiceItemHavalehInItemDA = new InvoiceItemHavalehInItemDA();
            Product_AnbarDA _ProductAnbarDA = new Product_AnbarDA();
            CommonDA _CommonDA = new CommonDA();
            InvoiceItemHavalehOutDA _InvoiceItemHavalehOutDA = new InvoiceItemHavalehOutDA();
            InvoiceItemHavalehInAttachmentDA _InvoiceItemHavalehInAttachmentDA = new InvoiceItemHavalehInAttachmentDA();
            // The full voucher is loaded, grid included. Its item rows supply the stock amounts to
            // reverse.
            InvoiceItemHavalehInDATA _InvoiceItemHavalehInDATA = GetInvoiceItemHavalehInSimpleById(InvoiceItemHavalehInId);
            // A missing voucher, or a failed load, stops here with a message and false.
            if (_InvoiceItemHavalehInDATA == null)
            {
                XtraMessageBox.Show("حواله مورد نظر یافت نشد");
                return false;
            }

            // Records that the failure was the out-item foreign key. The explanation is built
            // after the connection block ends, because it needs its own query.
            Boolean Go_dell = false;
            using (SqlConnection _SqlConnection=new SqlConnection (_ConSTR))
            {
                try
                {
                    _SqlConnection.Open();
                    using (SqlTransaction _Transaction=_SqlConnection.BeginTransaction ())
                    {
                        try
                        {

                            // The command is bound to the connection and transaction once, and
                            // then shared by every helper call and the final delete.
                            using (SqlCommand _SqlCommand=new SqlCommand ())
                            {
                                _SqlCommand.Connection = _SqlConnection;
                                _SqlCommand.Transaction = _Transaction;
                                _SqlCommand.CommandType = CommandType.Text;
                                // Removes each item's Few × FewInUOM from stock in its
                                // AnbarAmaniId, for example 6 × 24 = 144. If any later step fails,
                                // the rollback restores it.
                                for (int i = 0; i < _InvoiceItemHavalehInDATA.TheInvoiceItemHavalehInItemGrid.Count; i++)
                                {
                                _ProductAnbarDA.UpdateExistMinus(_InvoiceItemHavalehInDATA.TheInvoiceItemHavalehInItemGrid[i].AnbarAmaniId,
                                    _InvoiceItemHavalehInDATA.TheInvoiceItemHavalehInItemGrid[i].ProductId,
                                    (_InvoiceItemHavalehInDATA.TheInvoiceItemHavalehInItemGrid[i].Few * _InvoiceItemHavalehInDATA.TheInvoiceItemHavalehInItemGrid[i].FewInUOM),
                                    _SqlCommand);
                                 }



                                // Rows keyed by this header id are deleted before the header row
                                // itself. The same command, and so the same transaction, serves
                                // each step.
                                _InvoiceItemHavalehInAttachmentDA.Delete(InvoiceItemHavalehInId,_SqlCommand);
                                _InvoiceItemHavalehInItemDA.Delete(InvoiceItemHavalehInId,_SqlCommand);

                                _SqlCommand.CommandText = " Delete From InvoiceItemHavalehIn" +
                                "  where InvoiceItemHavalehInId=@InvoiceItemHavalehInId ";
                                // Parameters are cleared because the helper calls may have left
                                // their own parameters on the shared command.
                                _SqlCommand.Parameters.Clear();
                                _SqlCommand.Parameters.AddWithValue("@InvoiceItemHavalehInId", InvoiceItemHavalehInId);
                                _SqlCommand.ExecuteNonQuery();


                            }


                            // True is set only after the commit succeeds. Any exception before it
                            // leaves the result false.
                            _Transaction.Commit();
                            __Result = true;

                        }
                        catch (Exception ex)
                        {
                            // The rollback also restores the stock removed above.
                            _Transaction.Rollback();
                            string message = ex.Message;
                            // Detects the foreign-key violation by searching the message for the
                            // constraint name. Any other error is shown as it is.
                            if (message.IndexOf("FK_InvoiceItemHavalehOutItem_InvoiceItemHavalehInItem")>0)
                            {
                                Go_dell = true;
                            }
                            else
                            {
                                XtraMessageBox.Show(message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }

                         
                        }
                    }

                }
                catch (Exception ex)
                {

                    XtraMessageBox.Show(ex.Message);
                }
             
            }

            // Runs after the using blocks, so the lookup below gets its own connection.
            if (Go_dell)
            {


                // Fetches the out voucher that holds items of this voucher. Its number, and its
                // date as returned by MiladiToShamsi, go into the message. The method then returns
                // false.
                InvoiceItemHavalehOutDATA _InvoiceItemHavalehOutDATA = _InvoiceItemHavalehOutDA.GetInvoiceItemHavalehOutForDellettingByInvoiceItemHavalehInId(InvoiceItemHavalehInId);



                string _HavalehDate = _CommonDA.MiladiToShamsi(_InvoiceItemHavalehOutDATA.HavalehDate);
                XtraMessageBox.Show("کاربر گرامی :\n\nبعلت ثبت اقلام حواله در فرم حواله خروج از انبار امانی ، این حواله را نمی توانید حذف نمایید\n\n" +
                                                    "شماره حواله خروج از انبار امانی = " + _InvoiceItemHavalehOutDATA.HavalehNumber + "\n" +
                                                    "تاریخ حواله خروج از انبار امانی = " + _HavalehDate + "\n\n" +
                                                    "حواله خروج از انبار امانی یعنی اینکه اقلام این حواله را به طرف حساب فاکتور تحویل داده اید و از انبار امانی خارج کرده اید \n" +
                                                    "چنانچه قصد حذف این حواله را دارید ابتدا باید حواله خروج از انبار امانی ذکر شده را حذف نمایید", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);





            }

            return __Result;
        }

        /// <summary>
        /// Fills table InvoiceItemHavalehInDT with one row per header, joined to its Anbar,
        /// Customer and creating user. The LEFT JOIN with ISNULL gives LastUpdateByUser as an empty
        /// string for headers that were never updated. On error the message is shown, and the
        /// DataSet is returned as it stands.
        /// </summary>
        public DataSet FindDataSetTopInvoiceItemHavalehInDTO(string Criteria)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection _SqlConnection =new SqlConnection (this._ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = " SELECT     dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId, dbo.Anbar.AnbarName, dbo.Customer.FullName, dbo.Customer.OfficeTel, " +
                                              " dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Users.UserName,  dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate, " +
                                              " dbo.InvoiceItemHavalehIn.HavalehTime, dbo.InvoiceItemHavalehIn.Description, dbo.InvoiceItemHavalehIn.TotalVazn, dbo.InvoiceItemHavalehIn.SumFewBox, " +

                                              " ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser,  dbo.InvoiceItemHavalehIn.LastUpdateDate, dbo.InvoiceItemHavalehIn.LastUpdateTime  " +

                                              " FROM         dbo.InvoiceItemHavalehIn INNER JOIN       dbo.Anbar ON dbo.InvoiceItemHavalehIn.AnbarId = dbo.Anbar.AnbarId INNER JOIN       " +

                                              " dbo.Customer ON dbo.InvoiceItemHavalehIn.CustomerId = dbo.Customer.CustomerId INNER JOIN       dbo.Users ON dbo.InvoiceItemHavalehIn.UserId = dbo.Users.UserId LEFT OUTER JOIN       " +

                                              " dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehIn.LastUpdateByUserId = LastUpdateByUser.UserId ";

                    // Criteria is appended word for word after the joins. The caller passes either
                    // an empty string or a fragment such as a WHERE or ORDER BY clause, with its
                    // own leading space.
                    _SqlCommand.CommandText = _SqlCommand.CommandText + Criteria;

                    // No parameters are used. Everything the filter needs must already be in the
                    // Criteria text.
                    _SqlCommand.Parameters.Clear();
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand))
                        {
                            _SqlDataAdapter.SelectCommand = _SqlCommand;
                            // CommandTimeout 0 lets the query run with no time limit, which large
                            // result lists can need.
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // The table name is what report and grid code binds to, so changing it
                            // breaks those bindings.
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemHavalehInDT");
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


        /// <summary>
        /// Fills InvoiceItemHavalehInItemDT with the item rows of one voucher, ordered by item id.
        /// Each row is joined to its InvoiceItem, Invoice, customer, product groups, UOM names and
        /// Anbar. The id is sent as a parameter. The connection is never opened here;
        /// SqlDataAdapter.Fill opens and closes it itself.
        /// </summary>
        public DataSet FindInvoiceTahvilownDTOByDapper(Int32 InvoiceItemHavalehInId)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    // Here Customer is the invoice's customer, and Anbar is the InvoiceItem's
                    // Anbar, not the header's. FewDarInvoiceItem and UOMNameDarInvoiceItem carry
                    // the invoice line's own quantity and unit beside the voucher's. DISTINCT
                    // folds identical joined rows into one, and TOP(100) PERCENT still returns
                    // every row in ORDER BY order.
                    _SqlCommand.CommandText = "SELECT DISTINCT   " +
                                              "TOP(100) PERCENT dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehInItem.InvoiceItemId,  " +

                                              "dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,  " +
                                              "dbo.Invoice.TimeUser, dbo.Customer.FullName, dbo.Customer.OfficeTel,  " +
                                              "dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.InvoiceItemHavalehInItem.Few, dbo.UOM.UOMName,  " +

                                              "dbo.InvoiceItemHavalehInItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehInItem.Vazn, dbo.InvoiceItemHavalehInItem.FewBox,  " +
                                              "dbo.InvoiceItemHavalehInItem.Description, dbo.Anbar.AnbarName,  " +

                                              "dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  " +

                                " dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +

                                " dbo.InvoiceItem.Few AS FewDarInvoiceItem, InvoiceItemUOM.UOMName AS UOMNameDarInvoiceItem " +
                                "  " +

                                " FROM     dbo.InvoiceItemHavalehIn INNER JOIN" +

                                " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN " +

                                " dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId INNER JOIN" +

                                " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN" +

                                " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +

                                " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN" +

                                " dbo.UOM ON dbo.InvoiceItemHavalehInItem.UOMId = dbo.UOM.UOMId INNER JOIN" +

                                " dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehInItem.BaseUOMId = BaseUOM.UOMId INNER JOIN" +

                                " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN" +

                                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +

                                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +

                                " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN" +

                                " dbo.UOM AS InvoiceItemUOM ON dbo.InvoiceItem.UOMId = InvoiceItemUOM.UOMId" +

                                " WHERE (dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId = @InvoiceItemHavalehInId) " +
                                " ORDER BY dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId ";

                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@InvoiceItemHavalehInId", InvoiceItemHavalehInId);
                      
                    try
                    {
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand))
                        {
                            _SqlDataAdapter.SelectCommand = _SqlCommand;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemHavalehInItemDT");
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



        /// <summary>
        /// Fills two tables in one DataSet, using two commands on the same connection: headers into
        /// InvoiceItemHavalehInDT and their item rows into InvoiceItemHavalehInItemDT. The same
        /// Criteria text is appended to both queries. It may therefore only refer to columns that
        /// both FROM clauses can see, such as dbo.InvoiceItemHavalehIn fields. Each Fill has its
        /// own catch, so a failed header query still lets the item query run.
        /// </summary>
        public DataSet FindInvoiceTahvilDataSetDTO(string Criteria)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = " SELECT     dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId, dbo.Anbar.AnbarName, dbo.Customer.FullName, dbo.Customer.OfficeTel, " +
                                              " dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Users.UserName,  dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate, " +
                                              " dbo.InvoiceItemHavalehIn.HavalehTime, dbo.InvoiceItemHavalehIn.Description, dbo.InvoiceItemHavalehIn.TotalVazn, dbo.InvoiceItemHavalehIn.SumFewBox, " +

                                              " ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser,  dbo.InvoiceItemHavalehIn.LastUpdateDate, dbo.InvoiceItemHavalehIn.LastUpdateTime  " +

                                              " FROM         dbo.InvoiceItemHavalehIn INNER JOIN       dbo.Anbar ON dbo.InvoiceItemHavalehIn.AnbarId = dbo.Anbar.AnbarId INNER JOIN       " +

                                              " dbo.Customer ON dbo.InvoiceItemHavalehIn.CustomerId = dbo.Customer.CustomerId INNER JOIN       dbo.Users ON dbo.InvoiceItemHavalehIn.UserId = dbo.Users.UserId LEFT OUTER JOIN       " +

                                              " dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehIn.LastUpdateByUserId = LastUpdateByUser.UserId ";

                    _SqlCommand.CommandText = _SqlCommand.CommandText + Criteria;

                    _SqlCommand.Parameters.Clear();
                    try
                    {
                        // Opened explicitly here so the second command below can reuse the same
                        // open connection.
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand))
                        {
                            _SqlDataAdapter.SelectCommand = _SqlCommand;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemHavalehInDT");
                        }
                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);
                    }



                }




                // Reuses the connection opened for the first query. If that Open failed, Fill
                // opens the connection itself.
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = "SELECT DISTINCT   " +
                                              "TOP(100) PERCENT dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehInItem.InvoiceItemId,  " +

                                              "dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,  " +
                                              "dbo.Invoice.TimeUser, dbo.Customer.FullName, dbo.Customer.OfficeTel,  " +
                                              "dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.InvoiceItemHavalehInItem.Few, dbo.UOM.UOMName,  " +

                                              "dbo.InvoiceItemHavalehInItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehInItem.Vazn, dbo.InvoiceItemHavalehInItem.FewBox,  " +
                                              "dbo.InvoiceItemHavalehInItem.Description, dbo.Anbar.AnbarName,  " +

                                              "dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  " +

                                " dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +

                                " dbo.InvoiceItem.Few AS FewDarInvoiceItem, InvoiceItemUOM.UOMName AS UOMNameDarInvoiceItem " +
                                "  " +

                                " FROM     dbo.InvoiceItemHavalehIn INNER JOIN" +

                                " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN " +

                                " dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId INNER JOIN" +

                                " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN" +

                                " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +

                                " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN" +

                                " dbo.UOM ON dbo.InvoiceItemHavalehInItem.UOMId = dbo.UOM.UOMId INNER JOIN" +

                                " dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehInItem.BaseUOMId = BaseUOM.UOMId INNER JOIN" +

                                " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN" +

                                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +

                                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +

                                " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN" +

                                " dbo.UOM AS InvoiceItemUOM ON dbo.InvoiceItem.UOMId = InvoiceItemUOM.UOMId ";
                    // Criteria must not carry its own ORDER BY here, because an ORDER BY is
                    // appended right after it.
                    _SqlCommand.CommandText = _SqlCommand.CommandText + Criteria;
                    _SqlCommand.CommandText = _SqlCommand.CommandText + " ORDER BY dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId ";

                    _SqlCommand.Parameters.Clear();

                    try
                    {
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand))
                        {
                            _SqlDataAdapter.SelectCommand = _SqlCommand;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // The item table sits beside InvoiceItemHavalehInDT in the same
                            // DataSet. Both hold InvoiceItemHavalehInId, which ties the items to
                            // their header.
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemHavalehInItemDT");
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

        /// <summary>
        /// Returns the scalar from the stored procedure
        /// RETURN_MAX_InvoiceItemHavalehIn_HavalehNumber as an int. On an exception the message is
        /// shown and 0 is returned, so 0 means failure to the caller.
        /// </summary>
        public int MaxHavalehNumber()
        {
            int __Result = 0;
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.StoredProcedure;
                    _SqlCommand.CommandText = "RETURN_MAX_InvoiceItemHavalehIn_HavalehNumber";
                    _SqlCommand.Parameters.Clear();
                    try
                    {
                        _SqlConnection.Open();
                        Object result = _SqlCommand.ExecuteScalar();
                        // A NULL scalar arrives as DBNull, whose ToString is empty, so 1 is
                        // returned in that case. Any other value must convert to int.
                        if (result.ToString() == "")
                        {
                            __Result = 1;
                        }
                        else
                        {
                            __Result = Convert.ToInt32(result);
                        }
                    }
                    catch (Exception ex)
                    {


                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }



                }

            }
            return __Result;
        }

        /// <summary>
        /// Finds an in-voucher that holds any item of the given invoice, and fills only
        /// HavalehNumber and HavalehDate. It returns null when there is no such voucher. On an
        /// exception the catch keeps the freshly built empty object, so the caller then gets a
        /// non-null instance with default fields.
        /// </summary>
        public InvoiceItemHavalehInDATA GetInvoiceItemHavalehInWithoutDetailSimpleByInvoiceId(Int32 InvoiceId)
        {


            InvoiceItemHavalehInDATA _InvoiceItemHavalehInDATA = new InvoiceItemHavalehInDATA();
            try
            {
                using (IDbConnection _IDbConnection = new SqlConnection(this._ConSTR))
                {
                    // The subquery collects every InvoiceItem of the invoice, and any in-voucher
                    // holding one of them matches. There is no ORDER BY, so when several match,
                    // FirstOrDefault gets whichever row the server returns first.
                    string SqlQuery = "SELECT     dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate " +
                                      " FROM dbo.InvoiceItemHavalehIn INNER JOIN " +
                                      "  dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId " +
                                      "  WHERE (dbo.InvoiceItemHavalehInItem.InvoiceItemId IN " +
                                      "                         (SELECT     InvoiceItemId " +
                                      "                           FROM         dbo.InvoiceItem " +
                                      "                            WHERE (InvoiceId = @InvoiceId)))";
                    _InvoiceItemHavalehInDATA = _IDbConnection.Query<InvoiceItemHavalehInDATA>(SqlQuery, new
                    {
                        InvoiceId = InvoiceId
                    }).FirstOrDefault();
                }

            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return _InvoiceItemHavalehInDATA;
        }
        /// <summary>
        /// Overwrites only HavalehTime for one header. There is no myTimeStamp check and no
        /// transaction. Errors are shown and then dropped, and the method returns nothing, so the
        /// caller cannot tell success from failure.
        /// </summary>
        public void ChangeHavalehTime(int InvoiceItemHavalehInId, string HavalehTime)
        {
            try
            {
                using (IDbConnection _IDbConnection = new SqlConnection(this._ConSTR))
                {
                    string SqlQuery = "update InvoiceItemHavalehIn  set " +
                               " HavalehTime=@HavalehTime" +
                               " where InvoiceItemHavalehInId=@InvoiceItemHavalehInId ";
                    _IDbConnection.Execute(SqlQuery,
                                new
                                {
                                    HavalehTime = HavalehTime,
                                    InvoiceItemHavalehInId = InvoiceItemHavalehInId,
                                });
                }

            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }


        /// <summary>
        /// Fills InvoiceItemHavalehInListiDT with one flat row per item. Each row repeats its
        /// header, creator and last updater beside the invoice, product, UOM and both Anbar names:
        /// AnbarName comes from the InvoiceItem, and AnbarAmani from the item's AnbarAmaniId.
        /// Customer here is the voucher header's customer. Criteria goes between the joins and the
        /// appended ORDER BY.
        /// </summary>
        public DataSet FindListiDataSetInvoiceItemHavalehInDTO(string Criteria)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = " SELECT DISTINCT  " +
                                              "TOP(100) PERCENT dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehInItem.InvoiceItemId,  " +

                                              "dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address,  " +

                                              "dbo.Users.UserName, dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate, dbo.InvoiceItemHavalehIn.HavalehTime, dbo.InvoiceItemHavalehIn.Description,  " +

                                              "dbo.InvoiceItemHavalehIn.TotalVazn, dbo.InvoiceItemHavalehIn.SumFewBox, ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, dbo.InvoiceItemHavalehIn.LastUpdateDate,  " +

                                              "dbo.InvoiceItemHavalehIn.LastUpdateTime, dbo.InvoiceItemHavalehInItem.Few, dbo.UOM.UOMName, dbo.InvoiceItemHavalehInItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName,  " +

                                              "dbo.InvoiceItemHavalehInItem.Vazn, dbo.InvoiceItemHavalehInItem.FewBox, dbo.InvoiceItemHavalehInItem.Description AS RowDescription, dbo.Anbar.AnbarName,  " +

                                              "AnbarAmani.AnbarName AS AnbarAmani,dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  " +

                                              "dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +

                                              "dbo.InvoiceItem.Few AS FewDarInvoiceItem, InvoiceItemUOM.UOMName AS UOMNameDarInvoiceItem" +
                                "  " +

                                " FROM         dbo.InvoiceItemHavalehIn INNER JOIN" +
                                " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN" +
                                " dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId INNER JOIN" +
                                " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN" +
                                " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN" +
                                " dbo.UOM ON dbo.InvoiceItemHavalehInItem.UOMId = dbo.UOM.UOMId INNER JOIN" +
                                " dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehInItem.BaseUOMId = BaseUOM.UOMId INNER JOIN" +
                                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN" +
                                " dbo.Anbar AS AnbarAmani ON dbo.InvoiceItemHavalehInItem.AnbarAmaniId = AnbarAmani.AnbarId INNER JOIN" +
                                " dbo.UOM AS InvoiceItemUOM ON dbo.InvoiceItem.UOMId = InvoiceItemUOM.UOMId INNER JOIN" +
                                " dbo.Customer ON dbo.InvoiceItemHavalehIn.CustomerId = dbo.Customer.CustomerId INNER JOIN" +
                                " dbo.Users ON dbo.InvoiceItemHavalehIn.UserId = dbo.Users.UserId LEFT OUTER JOIN" +
                                " dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehIn.LastUpdateByUserId = LastUpdateByUser.UserId ";

                    _SqlCommand.CommandText = _SqlCommand.CommandText + Criteria;
                    // Rows come sorted by header and then item, so items of one voucher stay
                    // together in list views.
                    _SqlCommand.CommandText = _SqlCommand.CommandText + " ORDER BY dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId ,dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId ";

                    _SqlCommand.Parameters.Clear();
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand))
                        {
                            _SqlDataAdapter.SelectCommand = _SqlCommand;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemHavalehInListiDT");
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

        /// <summary>
        /// Builds two tables in one DataSet from one command and one connection. The first is the
        /// flat in-item list, as in FindListiDataSetInvoiceItemHavalehInDTO, in
        /// InvoiceItemHavalehInListiDT. The second is the out-item rows, in
        /// InvoiceItemHavalehOutListiDT. The InvoiceItemHavalehInItemId column in both tables can
        /// tie an out row to its in item. Criteria is appended to both queries, so it should use
        /// dbo.InvoiceItemHavalehIn fields, which both queries join.
        /// </summary>
        public DataSet FindListiDataSetInvoiceItemHavalehInWithInvoiceItemHavalehOutDTO(string Criteria)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = " SELECT DISTINCT  " +
                                              "TOP(100) PERCENT dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehInItem.InvoiceItemId,  " +

                                              "dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address,  " +

                                              "dbo.Users.UserName, dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate, dbo.InvoiceItemHavalehIn.HavalehTime, dbo.InvoiceItemHavalehIn.Description,  " +

                                              "dbo.InvoiceItemHavalehIn.TotalVazn, dbo.InvoiceItemHavalehIn.SumFewBox, ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, dbo.InvoiceItemHavalehIn.LastUpdateDate,  " +

                                              "dbo.InvoiceItemHavalehIn.LastUpdateTime, dbo.InvoiceItemHavalehInItem.Few, dbo.UOM.UOMName, dbo.InvoiceItemHavalehInItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName,  " +

                                              "dbo.InvoiceItemHavalehInItem.Vazn, dbo.InvoiceItemHavalehInItem.FewBox, dbo.InvoiceItemHavalehInItem.Description AS RowDescription, dbo.Anbar.AnbarName,  " +

                                              "AnbarAmani.AnbarName AS AnbarAmani,dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  " +

                                              "dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +

                                              "dbo.InvoiceItem.Few AS FewDarInvoiceItem, InvoiceItemUOM.UOMName AS UOMNameDarInvoiceItem" +
                                "  " +

                                " FROM         dbo.InvoiceItemHavalehIn INNER JOIN" +
                                " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN" +
                                " dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId INNER JOIN" +
                                " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN" +
                                " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN" +
                                " dbo.UOM ON dbo.InvoiceItemHavalehInItem.UOMId = dbo.UOM.UOMId INNER JOIN" +
                                " dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehInItem.BaseUOMId = BaseUOM.UOMId INNER JOIN" +
                                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN" +
                                " dbo.Anbar AS AnbarAmani ON dbo.InvoiceItemHavalehInItem.AnbarAmaniId = AnbarAmani.AnbarId INNER JOIN" +
                                " dbo.UOM AS InvoiceItemUOM ON dbo.InvoiceItem.UOMId = InvoiceItemUOM.UOMId INNER JOIN" +
                                " dbo.Customer ON dbo.InvoiceItemHavalehIn.CustomerId = dbo.Customer.CustomerId INNER JOIN" +
                                " dbo.Users ON dbo.InvoiceItemHavalehIn.UserId = dbo.Users.UserId LEFT OUTER JOIN" +
                                " dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehIn.LastUpdateByUserId = LastUpdateByUser.UserId ";

                    _SqlCommand.CommandText = _SqlCommand.CommandText + Criteria;
                    _SqlCommand.CommandText = _SqlCommand.CommandText + " ORDER BY dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId ,dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId ";

                    _SqlCommand.Parameters.Clear();
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand))
                        {
                            _SqlDataAdapter.SelectCommand = _SqlCommand;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemHavalehInListiDT");
                        }
                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);
                    }

                    // Overwrites the command text on the same command. The connection opened above
                    // is still open, so the second Fill runs on it. In this query Customer, Users
                    // and LastUpdateByUser belong to the out voucher. The in voucher's number,
                    // date and time come back as HavalehInNumber, HavalehInDate and HavalehInTime.
                    _SqlCommand.CommandText = "SELECT DISTINCT   " +
                                              "TOP(100) PERCENT dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId,  " +
                                              "dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Users.UserName,  " +

                                              "dbo.InvoiceItemHavalehOut.HavalehNumber, dbo.InvoiceItemHavalehOut.HavalehDate, dbo.InvoiceItemHavalehOut.HavalehTime, dbo.InvoiceItemHavalehOut.Description,  " +

                                              "dbo.InvoiceItemHavalehOut.TotalVazn, dbo.InvoiceItemHavalehOut.SumFewBox, dbo.InvoiceItemHavalehOut.TahvilGirandeh, dbo.InvoiceItemHavalehOut.TahvilGirandehMobile,  " +

                                              "ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, dbo.InvoiceItemHavalehOut.LastUpdateDate, dbo.InvoiceItemHavalehOut.LastUpdateTime,  " +

                                              "dbo.InvoiceItemHavalehIn.HavalehNumber AS HavalehInNumber, dbo.InvoiceItemHavalehIn.HavalehDate AS HavalehInDate, dbo.InvoiceItemHavalehIn.HavalehTime AS HavalehInTime,  " +

                                              "dbo.InvoiceItemHavalehOutItem.Few, dbo.UOM.UOMName, dbo.InvoiceItemHavalehOutItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehOutItem.Vazn,  " +

                                              "dbo.InvoiceItemHavalehOutItem.FewBox, dbo.InvoiceItemHavalehOutItem.Description AS RowDescription, AnbarAmani.AnbarName AS AnbarAmani, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  " +

                                              "dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemHavalehOutItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +

                                              "dbo.InvoiceItemHavalehInItem.Few AS FewDarInvoiceItemHavalehInItem, InvoiceItemHavalehInItemUOM.UOMName AS UOMNameDarInvoiceItemHavalehInItem" +
                                "  " +

                                " FROM         dbo.InvoiceItemHavalehOut INNER JOIN"+
                                " dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId INNER JOIN"+
                                " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId INNER JOIN"+
                                " dbo.InvoiceItemHavalehIn ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN"+
                                " dbo.Product_Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemHavalehOutItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN"+
                                " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN"+
                                " dbo.UOM ON dbo.InvoiceItemHavalehOutItem.UOMId = dbo.UOM.UOMId INNER JOIN"+
                                " dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehOutItem.BaseUOMId = BaseUOM.UOMId INNER JOIN"+
                                " dbo.Customer ON dbo.InvoiceItemHavalehOut.CustomerId = dbo.Customer.CustomerId INNER JOIN"+
                                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN"+
                                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN"+
                                " dbo.Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN"+
                                " dbo.Anbar AS AnbarAmani ON dbo.InvoiceItemHavalehOutItem.AnbarAmaniId = AnbarAmani.AnbarId INNER JOIN" +
                                 " dbo.UOM AS InvoiceItemHavalehInItemUOM ON dbo.InvoiceItemHavalehInItem.UOMId = InvoiceItemHavalehInItemUOM.UOMId INNER JOIN" +
                                 " dbo.Users ON dbo.InvoiceItemHavalehOut.UserId = dbo.Users.UserId LEFT OUTER JOIN" +
                                " dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehOut.LastUpdateByUserId = LastUpdateByUser.UserId ";


                    // The same Criteria that filtered the in items now filters the out rows
                    // through their joined in header.
                    _SqlCommand.CommandText = _SqlCommand.CommandText + Criteria;
                    _SqlCommand.CommandText = _SqlCommand.CommandText + " ORDER BY dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId ";

                    _SqlCommand.Parameters.Clear();

                    try
                    {
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand))
                        {
                            _SqlDataAdapter.SelectCommand = _SqlCommand;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemHavalehOutListiDT");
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

        /// <summary>
        /// Runs the same first query as
        /// FindListiDataSetInvoiceItemHavalehInWithInvoiceItemHavalehOutDTO, without the out-item
        /// part. The out rows for one selected item can be fetched separately through
        /// FindListiDownDataSetInvoiceItemHavalehInWithInvoiceItemHavalehOutDTO.
        /// </summary>
        public DataSet FindListiTopDataSetInvoiceItemHavalehInWithInvoiceItemHavalehOutDTO(string Criteria)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = " SELECT DISTINCT  " +
                                              "TOP(100) PERCENT dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehInItem.InvoiceItemId,  " +

                                              "dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address,  " +

                                              "dbo.Users.UserName, dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate, dbo.InvoiceItemHavalehIn.HavalehTime, dbo.InvoiceItemHavalehIn.Description,  " +

                                              "dbo.InvoiceItemHavalehIn.TotalVazn, dbo.InvoiceItemHavalehIn.SumFewBox, ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, dbo.InvoiceItemHavalehIn.LastUpdateDate,  " +

                                              "dbo.InvoiceItemHavalehIn.LastUpdateTime, dbo.InvoiceItemHavalehInItem.Few, dbo.UOM.UOMName, dbo.InvoiceItemHavalehInItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName,  " +

                                              "dbo.InvoiceItemHavalehInItem.Vazn, dbo.InvoiceItemHavalehInItem.FewBox, dbo.InvoiceItemHavalehInItem.Description AS RowDescription, dbo.Anbar.AnbarName,  " +

                                              "AnbarAmani.AnbarName AS AnbarAmani,dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  " +

                                              "dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +

                                              "dbo.InvoiceItem.Few AS FewDarInvoiceItem, InvoiceItemUOM.UOMName AS UOMNameDarInvoiceItem" +
                                "  " +

                                " FROM         dbo.InvoiceItemHavalehIn INNER JOIN" +
                                " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN" +
                                " dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId INNER JOIN" +
                                " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN" +
                                " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN" +
                                " dbo.UOM ON dbo.InvoiceItemHavalehInItem.UOMId = dbo.UOM.UOMId INNER JOIN" +
                                " dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehInItem.BaseUOMId = BaseUOM.UOMId INNER JOIN" +
                                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN" +
                                " dbo.Anbar AS AnbarAmani ON dbo.InvoiceItemHavalehInItem.AnbarAmaniId = AnbarAmani.AnbarId INNER JOIN" +
                                " dbo.UOM AS InvoiceItemUOM ON dbo.InvoiceItem.UOMId = InvoiceItemUOM.UOMId INNER JOIN" +
                                " dbo.Customer ON dbo.InvoiceItemHavalehIn.CustomerId = dbo.Customer.CustomerId INNER JOIN" +
                                " dbo.Users ON dbo.InvoiceItemHavalehIn.UserId = dbo.Users.UserId LEFT OUTER JOIN" +
                                " dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehIn.LastUpdateByUserId = LastUpdateByUser.UserId ";

                    _SqlCommand.CommandText = _SqlCommand.CommandText + Criteria;
                    _SqlCommand.CommandText = _SqlCommand.CommandText + " ORDER BY dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId ,dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId ";

                    _SqlCommand.Parameters.Clear();
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand))
                        {
                            _SqlDataAdapter.SelectCommand = _SqlCommand;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemHavalehInListiDT");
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
        /// <summary>
        /// Returns the out-item rows that reference one in item, in InvoiceItemHavalehOutListiDT.
        /// They are filtered by a parameter instead of caller text. The connection is never opened
        /// here; Fill manages it.
        /// </summary>
        public DataSet FindListiDownDataSetInvoiceItemHavalehInWithInvoiceItemHavalehOutDTO(Int64 InvoiceItemHavalehInItemId)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;


                    _SqlCommand.CommandText = "SELECT DISTINCT   " +
                                              "TOP(100) PERCENT dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId,  " +

                                              "dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Users.UserName,  " +

                                              "dbo.InvoiceItemHavalehOut.HavalehNumber, dbo.InvoiceItemHavalehOut.HavalehDate, dbo.InvoiceItemHavalehOut.HavalehTime, dbo.InvoiceItemHavalehOut.Description,  " +

                                              "dbo.InvoiceItemHavalehOut.TotalVazn, dbo.InvoiceItemHavalehOut.SumFewBox, dbo.InvoiceItemHavalehOut.TahvilGirandeh, dbo.InvoiceItemHavalehOut.TahvilGirandehMobile,  " +

                                              "ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, dbo.InvoiceItemHavalehOut.LastUpdateDate, dbo.InvoiceItemHavalehOut.LastUpdateTime,  " +

                                              "dbo.InvoiceItemHavalehIn.HavalehNumber AS HavalehInNumber, dbo.InvoiceItemHavalehIn.HavalehDate AS HavalehInDate, dbo.InvoiceItemHavalehIn.HavalehTime AS HavalehInTime,  " +

                                              "dbo.InvoiceItemHavalehOutItem.Few, dbo.UOM.UOMName, dbo.InvoiceItemHavalehOutItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehOutItem.Vazn,  " +

                                              "dbo.InvoiceItemHavalehOutItem.FewBox, dbo.InvoiceItemHavalehOutItem.Description AS RowDescription, AnbarAmani.AnbarName AS AnbarAmani, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  " +

                                              "dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemHavalehOutItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  " +

                                              "dbo.InvoiceItemHavalehInItem.Few AS FewDarInvoiceItemHavalehInItem, InvoiceItemHavalehInItemUOM.UOMName AS UOMNameDarInvoiceItemHavalehInItem" +
                                "  " +

                                " FROM         dbo.InvoiceItemHavalehOut INNER JOIN" +
                                " dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId INNER JOIN" +
                                " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId INNER JOIN" +
                                " dbo.InvoiceItemHavalehIn ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN" +
                                " dbo.Product_Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItemHavalehOutItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN" +
                                " dbo.UOM ON dbo.InvoiceItemHavalehOutItem.UOMId = dbo.UOM.UOMId INNER JOIN" +
                                " dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehOutItem.BaseUOMId = BaseUOM.UOMId INNER JOIN" +
                                " dbo.Customer ON dbo.InvoiceItemHavalehOut.CustomerId = dbo.Customer.CustomerId INNER JOIN" +
                                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                " dbo.Anbar ON dbo.InvoiceItemHavalehOutItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN" +
                                " dbo.Anbar AS AnbarAmani ON dbo.InvoiceItemHavalehOutItem.AnbarAmaniId = AnbarAmani.AnbarId INNER JOIN" +
                                 " dbo.UOM AS InvoiceItemHavalehInItemUOM ON dbo.InvoiceItemHavalehInItem.UOMId = InvoiceItemHavalehInItemUOM.UOMId INNER JOIN" +
                                 " dbo.Users ON dbo.InvoiceItemHavalehOut.UserId = dbo.Users.UserId LEFT OUTER JOIN" +
                                " dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehOut.LastUpdateByUserId = LastUpdateByUser.UserId ";


                    _SqlCommand.CommandText = _SqlCommand.CommandText + " Where (dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId=@InvoiceItemHavalehInItemId) ";
                    _SqlCommand.CommandText = _SqlCommand.CommandText + " ORDER BY dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId, dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId ";

                    _SqlCommand.Parameters.Clear();
                    // The id is sent as an Int64 parameter, matching the type the caller passes
                    // in.
                    _SqlCommand.Parameters.AddWithValue("@InvoiceItemHavalehInItemId", InvoiceItemHavalehInItemId);

                    try
                    {
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand))
                        {
                            _SqlDataAdapter.SelectCommand = _SqlCommand;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemHavalehOutListiDT");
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

        /// <summary>
        /// Fills InvoiceItemHavalehInOutListiDT with one row per pair of in item and out item. The
        /// LEFT JOINs keep in items that have no out rows. For those, ISNULL supplies 0 for the out
        /// ids and SumFewBox, 0.0 for TotalVazn, and an empty string for the text columns, while
        /// HavalehOutNumber and HavalehOutDate stay NULL. An in item issued on two out rows appears
        /// twice.
        /// </summary>
        public DataSet FindDataSetInvoiceItemHavalehInWithInvoiceItemHavalehOutListiDTO(string Criteria)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection _SqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = " SELECT DISTINCT  " +
                                              "TOP(100) PERCENT dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehInItem.InvoiceItemId,  " +

                                              "dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address,  " +

                                              "dbo.Users.UserName, dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate, dbo.InvoiceItemHavalehIn.HavalehTime, dbo.InvoiceItemHavalehIn.Description,  " +

                                              "dbo.InvoiceItemHavalehIn.TotalVazn, dbo.InvoiceItemHavalehIn.SumFewBox, ISNULL(LastUpdateByUser.UserName, '') AS LastUpdateByUser, dbo.InvoiceItemHavalehIn.LastUpdateDate,  " +

                                              "dbo.InvoiceItemHavalehIn.LastUpdateTime, dbo.InvoiceItemHavalehInItem.Few, dbo.UOM.UOMName, dbo.InvoiceItemHavalehInItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName,  " +

                                              "dbo.InvoiceItemHavalehInItem.Vazn, dbo.InvoiceItemHavalehInItem.FewBox, dbo.InvoiceItemHavalehInItem.Description AS RowDescription, dbo.Anbar.AnbarName,  " +

                                              "AnbarAmani.AnbarName AS AnbarAmani, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  " +

                                              "dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few AS FewDarInvoiceItem, InvoiceItemUOM.UOMName AS UOMNameDarInvoiceItem,  " +

                                              "ISNULL(dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId, 0) AS InvoiceItemHavalehOutId, ISNULL(dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutItemId, 0)  " +

                                              "AS InvoiceItemHavalehOutItemId, dbo.InvoiceItemHavalehOut.HavalehNumber AS HavalehOutNumber, dbo.InvoiceItemHavalehOut.HavalehDate AS HavalehOutDate,  " +

                                              "ISNULL(dbo.InvoiceItemHavalehOut.HavalehTime, '') AS HavalehOutTime, ISNULL(dbo.InvoiceItemHavalehOut.Description, '') AS HavalehOutDescription,  " +

                                              "ISNULL(dbo.InvoiceItemHavalehOut.TotalVazn, 0.0) AS HavalehOutTotalVazn, ISNULL(dbo.InvoiceItemHavalehOut.SumFewBox, 0) AS HavalehOutSumFewBox,  " +

                                              "ISNULL(dbo.InvoiceItemHavalehOut.TahvilGirandeh, '') AS TahvilGirandeh, ISNULL(dbo.InvoiceItemHavalehOut.TahvilGirandehMobile, '') AS TahvilGirandehMobile" +
                                "  " +

                                " FROM         dbo.InvoiceItemHavalehIn INNER JOIN" +
                                " dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN" +
                                " dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId INNER JOIN" +
                                " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN" +
                                " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN" +
                                " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN" +
                                " dbo.UOM ON dbo.InvoiceItemHavalehInItem.UOMId = dbo.UOM.UOMId INNER JOIN" +
                                " dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehInItem.BaseUOMId = BaseUOM.UOMId INNER JOIN" +
                                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN" +
                                " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN" +
                                " dbo.Anbar AS AnbarAmani ON dbo.InvoiceItemHavalehInItem.AnbarAmaniId = AnbarAmani.AnbarId INNER JOIN" +
                                " dbo.UOM AS InvoiceItemUOM ON dbo.InvoiceItem.UOMId = InvoiceItemUOM.UOMId INNER JOIN" +
                                " dbo.Customer ON dbo.InvoiceItemHavalehIn.CustomerId = dbo.Customer.CustomerId INNER JOIN" +
                                " dbo.Users ON dbo.InvoiceItemHavalehIn.UserId = dbo.Users.UserId LEFT OUTER JOIN" +
                                " dbo.InvoiceItemHavalehOutItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehInItemId LEFT OUTER JOIN" +
                                " dbo.InvoiceItemHavalehOut ON dbo.InvoiceItemHavalehOut.InvoiceItemHavalehOutId = dbo.InvoiceItemHavalehOutItem.InvoiceItemHavalehOutId LEFT OUTER JOIN" +
                                " dbo.Users AS LastUpdateByUser ON dbo.InvoiceItemHavalehIn.LastUpdateByUserId = LastUpdateByUser.UserId ";

                    _SqlCommand.CommandText = _SqlCommand.CommandText + Criteria;
                    _SqlCommand.CommandText = _SqlCommand.CommandText + " ORDER BY dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId ";

                    _SqlCommand.Parameters.Clear();
                    try
                    {
                        // No explicit Open in this method; Fill opens and closes the connection
                        // around the query.
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand))
                        {
                            _SqlDataAdapter.SelectCommand = _SqlCommand;
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_DataSet, "InvoiceItemHavalehInOutListiDT");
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

        /// <summary>
        /// Returns the earliest in-voucher, by HavalehDate and then HavalehTime, that contains any
        /// item of the given invoice. It returns null when there is none, and also when the query
        /// fails. TOP (1) PERCENT keeps the rounded-up first 1% of the matching rows, which is at
        /// least one when any match. FirstOrDefault then takes the first of them. For example, 250
        /// joined rows keep 3, and the earliest one is returned.
        /// </summary>
        public InvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO GetInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateByInvoiceId(Int32 InvoiceId)
        {


            InvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO _InvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO = new InvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO();
            try
            {
                using (IDbConnection _IDbConnection = new SqlConnection(this._ConSTR))
                {
                    string SqlQuery = "SELECT TOP (1) PERCENT dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate, dbo.InvoiceItemHavalehIn.HavalehTime " +
                                      " FROM dbo.InvoiceItemHavalehIn INNER JOIN " +
                                      "  dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN " +
                                      "  dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId " +
                                      "  WHERE (dbo.InvoiceItem.InvoiceId = @InvoiceId) " +
                                      "  ORDER BY dbo.InvoiceItemHavalehIn.HavalehDate, dbo.InvoiceItemHavalehIn.HavalehTime ";
                    // Dapper maps InvoiceItemHavalehInId, HavalehNumber, HavalehDate and
                    // HavalehTime by name onto the DTO.
                    _InvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO = _IDbConnection.Query<InvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO>(SqlQuery, new
                    {
                        InvoiceId = InvoiceId
                    }).FirstOrDefault();
                }

            }
            catch (Exception ex)
            {

                _InvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return _InvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateDTO;
        }

    }
}
