/*
 * Reads and writes the SanadIndex table, whose rows link a SanadId to an InvoiceId and a CheckId.
 * There are two kinds of method. Some open their own connection from the string captured at
 * construction, and most of these show any exception in a message box and return a default. The
 * others take a caller's SqlCommand, overwrite its type, text and parameters, and let exceptions
 * propagate, so the caller's connection and transaction decide the outcome. Every insert goes
 * through the InsertToSanadIndex stored procedure, while deletes and lookups use inline
 * parameterised SQL. Lookups that return a single id yield 0 when no row matches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Dapper;
using System.Linq;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
namespace Welvevik.MODEL.DA
{
    public class SanadIndexDA
    {
        /// <summary>
        /// The connection string is copied from SplashForm.ConStr when the instance is built, so
        /// reassigning that static later does not change an existing instance.
        /// </summary>
        string _ConSTR;
        public SanadIndexDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Does the same insert as Insert(SanadIndexDATA), but against the connection string passed
        /// in, so the row can go to a database other than the one in _ConSTR. Failures are shown
        /// and swallowed, so the caller cannot tell whether the row was written.
        /// </summary>
        public void InsertForTransfering(string connectionString,SanadIndexDATA SanadIdxData)
        {
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandText = "InsertToSanadIndex";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
                    cm.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
                    cm.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);

                    try
                    {
                        // Opening inside the try means an unreachable server is reported the same
                        // way as a failing procedure.
                        cn.Open();
                        cm.ExecuteNonQuery();

                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
        }
        /// <summary>
        /// Inserts one index row on a connection of its own, outside any caller transaction, so it
        /// cannot be rolled back together with other writes; the SqlCommand overload is the one to
        /// use for that.
        /// </summary>
        public void Insert(SanadIndexDATA SanadIdxData)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandText = "InsertToSanadIndex";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
                    cm.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
                    cm.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);

                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();

                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
        }
        /// <summary>
        /// This variant runs inside the caller's setup: the caller must have set
        /// theCommand.Connection, opened it and attached any transaction. The command's previous
        /// text and parameters are replaced, and errors propagate.
        /// </summary>
        public void Insert(SanadIndexDATA SanadIdxData, SqlCommand theCommand)
        {
                theCommand.CommandType = CommandType.StoredProcedure;
                theCommand.CommandText = "InsertToSanadIndex";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
                theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
                theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
                theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Replaces all index rows of the invoice. Every row with the given InvoiceId is deleted,
        /// whatever its SanadId or CheckId, and then InsertToSanadIndex runs with the three ids.
        /// For example, if invoice 7 has rows for checks 10 and 11 and the data is (SanadId 3,
        /// InvoiceId 7, CheckId 12), both old rows are gone before the procedure is called. Both
        /// statements run on the same command, so they share its connection and any transaction the
        /// caller attached.
        /// </summary>
        public void Update(SanadIndexDATA SanadIdxData, SqlCommand theCommand)
        {
              theCommand.CommandType = CommandType.Text;
              theCommand.CommandText = "Delete SanadIndex  where InvoiceId=@InvoiceId";
              theCommand.Parameters.Clear();
              theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
              theCommand.ExecuteNonQuery();

              // CommandType has to be switched back because the delete left it as Text. The
              // parameters are cleared so that @InvoiceId is not added a second time.
              theCommand.CommandType = CommandType.StoredProcedure;
              theCommand.CommandText = "InsertToSanadIndex";
              theCommand.Parameters.Clear();
              theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
              theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
              theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);


              theCommand.ExecuteNonQuery();
          
        }
        /// <summary>
        /// Deletes only the row that matches all three ids, then re-inserts the same ids through
        /// the procedure, so the invoice's other rows are left alone, unlike in Update. When there
        /// is no exact match, the delete removes nothing and the insert still runs.
        /// </summary>
        public void UpdateBySanadIdInvoiceIdCheckId(SanadIndexDATA SanadIdxData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete SanadIndex  where SanadId=@SanadId AND InvoiceId=@InvoiceId AND CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadIndex";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);


            theCommand.ExecuteNonQuery();

        }
        public List<SanadIndexDATA> FindAllSanadIndexDATABySanadId(int SanadId)
        {
            var theReturnValue = new List<SanadIndexDATA>();
            try
            {
                using (IDbConnection _db = new SqlConnection(_ConSTR))
                {
                    string _sqlCommand = "select SanadIndexId,SanadId,InvoiceId,CheckId From SanadIndex  where SanadId=@SanadId ";
                    // The arguments after the parameter object mean no transaction, buffered
                    // results (all rows are read before the connection is disposed) and the
                    // default timeout.
                    theReturnValue = _db.Query<SanadIndexDATA>(_sqlCommand, new { SanadId }, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }

            return theReturnValue;
        }
        /// <summary>
        /// Works like the SanadId lookup but filters by InvoiceId, and also returns an empty list
        /// after showing any error.
        /// </summary>
        public List<SanadIndexDATA> FindAllSanadIndexDATAByInvoiceId(int InvoiceId)
        {
            var theReturnValue = new List<SanadIndexDATA>();
            try
            {
                using (IDbConnection _db = new SqlConnection(_ConSTR))
                {
                    string _sqlCommand = " select SanadIndexId,SanadId,InvoiceId,CheckId From SanadIndex  where InvoiceId=@InvoiceId ";
                    theReturnValue = _db.Query<SanadIndexDATA>(_sqlCommand, new { InvoiceId }, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }

            return theReturnValue;
        }
        /// <summary>
        /// Returns the first row for the check and sanad pair, mapped by hand, with CheckId copied
        /// from the argument rather than read. When no row matches, dr.Read() returns false and
        /// reading a column then throws. The message is shown, and the returned object carries the
        /// CheckId while its other ids stay as the new SanadIndexDATA had them.
        /// </summary>
        public SanadIndexDATA GetByCheckAndSanadId(int Check_Id, int Sanad_Id)
        {
            var theReturnValue = new SanadIndexDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = "select * From SanadIndex  where CheckId=@CheckId AND SanadId=@SanadId ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@CheckId", Check_Id);
                    cm.Parameters.AddWithValue("@SanadId", Sanad_Id);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            dr.Read();
                            // Ordinals are looked up once by name, so the mapping does not depend
                            // on the column order that select * returns.
                            int ordSanadIndexId = dr.GetOrdinal("SanadIndexId");
                            int ordSanadId = dr.GetOrdinal("SanadId");
                            int ordInvoiceId = dr.GetOrdinal("InvoiceId");
                            theReturnValue.CheckId = Check_Id;
                            // Each column is checked for NULL, so a null id leaves its property
                            // unchanged instead of making Convert.ToInt32 fail.
                            if (!dr.IsDBNull(ordSanadIndexId)) theReturnValue.SanadIndexId = Convert.ToInt32(dr[ordSanadIndexId]);
                            if (!dr.IsDBNull(ordSanadId)) theReturnValue.SanadId = Convert.ToInt32(dr[ordSanadId]);
                            if (!dr.IsDBNull(ordInvoiceId)) theReturnValue.InvoiceId = Convert.ToInt32(dr[ordInvoiceId]);
                        }
                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                }
            }
            return theReturnValue;
        }
        /// <summary>
        /// Removes one row by its SanadIndexId on a dedicated connection; an id that does not exist
        /// deletes nothing and raises no error.
        /// </summary>
        public void Delete(int SanadIndex_Id)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = "Delete From SanadIndex  Where SanadIndexId=@SanadIndexId ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@SanadIndexId", SanadIndex_Id);

                    try
                    {
                        cn.Open();
                        cm.ExecuteNonQuery();

                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
                }
            }
        }
        /// <summary>
        /// On the caller's command, removes the rows of the sanad and invoice pair whose CheckId is
        /// greater than 0, and keeps any row of the pair with CheckId 0 or below. For example, rows
        /// with CheckId 0, 5 and 9 for SanadId 2 and InvoiceId 4 leave only the CheckId 0 row.
        /// </summary>
        public void DeleteForNonCheckInInvoice( int Sanad_Id,int Invoice_Id, SqlCommand theCommand)
        {

                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Delete From SanadIndex  Where SanadId=@SanadId AND InvoiceId=@InvoiceId AND CheckId>0 ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
                theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);

                theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes the rows that link the given sanad to the given check, whatever their InvoiceId.
        /// </summary>
        public void Delete(int Sanad_Id, int Check_Id, SqlCommand theCommand)
        {

              theCommand.CommandType = CommandType.Text;
              theCommand.CommandText = "Delete From SanadIndex  Where SanadId=@SanadId AND CheckId=@CheckId ";
              theCommand.Parameters.Clear();
              theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
              theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
             
              theCommand.ExecuteNonQuery();
          
        }
        /// <summary>
        /// Removes every row of the sanad on the caller's command.
        /// </summary>
        public void DeleteBySanadId( int Sanad_Id, SqlCommand theCommand)
        {
              theCommand.CommandType = CommandType.Text;
              theCommand.CommandText = "Delete From SanadIndex  Where SanadId=@SanadId ";
              theCommand.Parameters.Clear();
              theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);             
              theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every row of the invoice on the caller's command, across all sanads.
        /// </summary>
        public void DeleteByInvoiceId(int Invoice_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndex  Where InvoiceId=@InvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Collects the positive CheckIds of a sanad and invoice pair and skips zero or negative
        /// values, so rows with 0, 15 and 22 give [15, 22]. A NULL CheckId makes Convert.ToInt32
        /// throw, which ends the loop, shows the message and returns the ids gathered so far.
        /// </summary>
        public IList<int> FindCheckId(int Sanad_Id,int Invoice_Id)
        {
            IList<int> theReturnValue = new List<int>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = " Select CheckId From SanadIndex  where SanadId=@SanadId AND InvoiceId=@InvoiceId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@SanadId", Sanad_Id);
                    cm.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                          while (dr.Read())
                          {
                              int _CheckId = 0;
                              _CheckId = Convert.ToInt32(dr["CheckId"]);
                              if (_CheckId > 0)
                              {
                                  theReturnValue.Add(_CheckId);
                              }
                          }
                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                }
            }
            return theReturnValue;
        }

        /// <summary>
        /// Variant on the caller's command, keyed by invoice only. The reader is closed before
        /// returning because a connection without multiple active result sets allows only one open
        /// reader, and the caller's next command on that connection would fail while it stays open.
        /// </summary>
        public IList<int> FindCheckId(int Invoice_Id, SqlCommand theCommand)
        {
            IList<int> theReturnValue = new List<int>();
         
                  theCommand.CommandType = CommandType.Text;
                  theCommand.CommandText = " Select CheckId From SanadIndex  where  InvoiceId=@InvoiceId";
                  theCommand.Parameters.Clear();
                  theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
                  SqlDataReader dr = theCommand.ExecuteReader();

                    while (dr.Read())
                    {
                        int _CheckId = 0;
                        _CheckId = Convert.ToInt32(dr["CheckId"]);
                        if (_CheckId > 0)
                        {
                            theReturnValue.Add(_CheckId);
                        }
                        
                    }
                    dr.Close();

                   

           
            return theReturnValue;
        }
        /// <summary>
        /// Applies the same positive-CheckId filter to all rows of a sanad, on a connection of its
        /// own.
        /// </summary>
        public IList<int> FindCheckIdForSanad(int Sanad_Id)
        {
            IList<int> theReturnValue = new List<int>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = " Select CheckId From SanadIndex  where  SanadId=@SanadId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@SanadId", Sanad_Id);
                    try
                    {
                        cn.Open();

                        using (SqlDataReader dr = cm.ExecuteReader())
                            while (dr.Read()) {
                                int _CheckId = 0;
                                _CheckId = Convert.ToInt32(dr["CheckId"]);
                                if (_CheckId > 0)
                                {
                                    theReturnValue.Add(_CheckId);
                                }
                            }
                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                }
            }
            return theReturnValue;
        }
        /// <summary>
        /// Unlike FindCheckId, returns every CheckId of the invoice, including 0 and negative
        /// values. There is no catch, so connection or query errors reach the caller. Dapper opens
        /// the closed connection itself.
        /// </summary>
        public List<int> FindCheckIdListForInvoice(int invoiceId)
        {
            var theReturnValue = new List<int>();
            using (IDbConnection _db = new SqlConnection(_ConSTR))
            {
                string _sqlCommand = " Select CheckId From SanadIndex  where  InvoiceId=@InvoiceId";
                theReturnValue = _db.Query<int>(_sqlCommand, new { InvoiceId = invoiceId }, null, true, null, CommandType.Text).ToList();

            }
            return theReturnValue;
        }
        /// <summary>
        /// Counterpart of FindCheckIdForSanad on the caller's command. The reader is closed so the
        /// caller can reuse the command's connection.
        /// </summary>
        public IList<int> FindCheckIdForSanad(int Sanad_Id, SqlCommand theCommand)
        {
            IList<int> theReturnValue = new List<int>();
                  theCommand.CommandType = CommandType.Text;
                  theCommand.CommandText = " Select CheckId From SanadIndex  where  SanadId=@SanadId";
                  theCommand.Parameters.Clear();
                  theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
                  SqlDataReader dr=theCommand.ExecuteReader();
                    while (dr.Read())
                    {
                        int _CheckId = 0;
                        _CheckId = Convert.ToInt32(dr["CheckId"]);
                        if (_CheckId > 0)
                        {
                            theReturnValue.Add(_CheckId);
                        }
                    }
                    dr.Close();

             return theReturnValue;
        }
        /// <summary>
        /// Returns the InvoiceId of the first row found for the sanad; with no ORDER BY, the server
        /// decides which row comes first when there are several. If no row exists, reading the
        /// column throws and the inner catch turns that into 0 without a message; only connection
        /// or query failures are shown.
        /// </summary>
        public int FindInvoiceIdFromSanadId(int Sanad_Id)
        {
              int theReturnValue = 0;
              using (SqlConnection cn = new SqlConnection(_ConSTR))
              {
                  using (SqlCommand cm = new SqlCommand())
                  {
                      cm.Connection = cn;
                      cm.CommandType = CommandType.Text;
                      cm.CommandText = " Select InvoiceId From SanadIndex  where  SanadId=@SanadId";
                      cm.Parameters.Clear();
                      cm.Parameters.AddWithValue("@SanadId", Sanad_Id);
                      try
                      {
                          cn.Open();
                          using (SqlDataReader dr = cm.ExecuteReader())
                              try
                              {
                                  dr.Read();
                                  theReturnValue = Convert.ToInt32(dr["InvoiceId"]);
                              }
                              catch (Exception)
                              {
                                  theReturnValue = 0;
                              }
                      }
                      catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                  }
              }
              return theReturnValue;
        }
        /// <summary>
        /// Looks up the first SanadId for an invoice on the caller's command and returns 0 if there
        /// is none. The reader is closed in both the success path and the catch path, so the
        /// caller's connection is free for its next command. A failure in ExecuteReader itself is
        /// not caught and propagates.
        /// </summary>
        public int FindSanadId(int Invoice_Id, SqlCommand theCommand)
        {
              int theReturnValue = 0;
             
                  theCommand.CommandType = CommandType.Text;
                  theCommand.CommandText = " Select SanadId From SanadIndex  where  InvoiceId=@InvoiceId";
                  theCommand.Parameters.Clear();
                  theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
                  SqlDataReader dr = theCommand.ExecuteReader();
                  try
                  {
                      dr.Read();
                      theReturnValue = Convert.ToInt32(dr["SanadId"]);
                      dr.Close();
                  }
                  catch (Exception)
                  {
                      dr.Close();
                  }
                              
            return theReturnValue;
        }
        /// <summary>
        /// Twin of FindSanadId that opens its own connection, with the same rule of returning 0
        /// when no row exists.
        /// </summary>
        public int FindSanadIdByInvoiceId(int InvoiceId)
        {
            int theReturnValue = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = " Select SanadId From SanadIndex  where  InvoiceId=@InvoiceId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                            try
                            {
                                dr.Read();
                                theReturnValue = Convert.ToInt32(dr["SanadId"]);
                            }
                            catch (Exception)
                            {
                                theReturnValue = 0;
                            }
                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                }
            }
            return theReturnValue;
        }
        /// <summary>
        /// Returns the first SanadId linked to the check, or 0. Because the catch is empty, a
        /// missing row and a NULL SanadId both give 0 without any message.
        /// </summary>
        public int FindSanadIdByCheckId(int Check_Id)
        {
            int theReturnValue = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    cm.CommandText = " Select SanadId From SanadIndex  where  CheckId=@CheckId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@CheckId", Check_Id);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                            try
                            {
                                dr.Read();
                                theReturnValue = Convert.ToInt32(dr["SanadId"]);
                            }
                            catch (Exception)
                            {
                            }
                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                }
            }
            return theReturnValue;
        }
        /// <summary>
        /// Tells whether any row links the invoice to the check. HasRows reports whether the result
        /// has any row at all, whatever the preceding Read returned. The reader is closed before
        /// returning so the caller's connection stays usable, and errors propagate.
        /// </summary>
        public bool HasCheckInList(int Invoice_Id, int Check_Id, SqlCommand theCommand)
        {
            bool theReturnValue = false;

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText  ="Select * From SanadIndex  where InvoiceId=@InvoiceId AND CheckId=@CheckId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
           SqlDataReader dr= theCommand.ExecuteReader();
            dr.Read();
            theReturnValue=dr.HasRows;
            dr.Close();
                        
            return theReturnValue;
        }
    }
}
