/*
 * Reads and writes check print layout settings keyed by report name. Each record is one header row
 * in CheckPrintTarhSetting plus child rows in CheckPrintTarhSettingItems, and the child rows are
 * handled through CheckPrintTarhSettingItemsDA. Each public method that needs the database opens
 * its own SqlConnection from the connection string copied at construction. Writes that touch both
 * tables run in one SqlTransaction, and the child calls reuse the caller's SqlCommand so they join
 * that transaction. Update chooses between an UPDATE and the stored-procedure insert by first
 * selecting the report name, while GetByReportName loads the header and then, on a second
 * connection, its items. Methods that open a connection catch failures, show the exception message
 * in a DevExpress message box and, where they return something, hand back null, false or what was
 * read so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Instances hold nothing but the connection string, so the methods here freely create a fresh
    /// items data-access object per call.
    /// </summary>
    public class CheckPrintTarhSettingDA
    {
        
        /// <summary>
        /// Copied once and never refreshed; each method builds a new SqlConnection from it.
        /// </summary>
        string _ConSTR;
        public CheckPrintTarhSettingDA()
        {
            // The value is read from SplashForm.ConStr when the object is built, so an instance
            // created before that value is set keeps whatever it held then.
            _ConSTR = SplashForm.ConStr;
        } 
        /// <summary>
        /// Returns the settings for one report name with its items, a defaults-only object when no
        /// row exists, or null when the query fails. Only the first matching row is read, so if
        /// several rows share the name the rest are ignored.
        /// </summary>
        public CheckPrintTarhSettingDATA GetByReportName(string _ReportName)
        {

            CheckPrintTarhSettingDATA _CheckPrintTarhSetting_DATA = new CheckPrintTarhSettingDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The name goes in as a parameter, so its text is never spliced into the SQL.
                    theCommand.CommandText = "select * from CheckPrintTarhSetting where ReportName=@ReportName";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", _ReportName);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // If no row matches the name, an object holding only the report name
                            // and default values is returned.
                            if (!reader.Read())
                            {
                                _CheckPrintTarhSetting_DATA.ReportName = _ReportName;
                                return _CheckPrintTarhSetting_DATA;
                            }

                            // Column positions are looked up by name once per call; a missing
                            // column makes GetOrdinal throw, which lands in the catch below and
                            // yields null.
                            int OrdinalCheckPrintTarhSettingId = reader.GetOrdinal("CheckPrintTarhSettingId");
                            int OrdinalUseFilledChar = reader.GetOrdinal("UseFilledChar");
                            int OrdinalFilledChar = reader.GetOrdinal("FilledChar");
                            int OrdinalFewFilledChar = reader.GetOrdinal("FewFilledChar");
                            int OrdinalTopMargin = reader.GetOrdinal("TopMargin");
                            int OrdinalRightMargin = reader.GetOrdinal("RightMargin");
                            int OrdinalBottomMargin = reader.GetOrdinal("BottomMargin");
                            int OrdinalLeftMargin = reader.GetOrdinal("LeftMargin");
                            int OrdinalPrintMoadel = reader.GetOrdinal("PrintMoadel");
                            int OrdinalComment1 = reader.GetOrdinal("Comment1");
                            int OrdinalComment2 = reader.GetOrdinal("Comment2");
                            int OrdinalSaderkonandeh = reader.GetOrdinal("Saderkonandeh");
                            int OrdinalCheckImage = reader.GetOrdinal("CheckImage");
                            int OrdinalCheckWidth = reader.GetOrdinal("CheckWidth");
                            int OrdinalCheckHeight = reader.GetOrdinal("CheckHeight");
                            // ReportName comes from the argument, not from the row.
                            _CheckPrintTarhSetting_DATA.ReportName = _ReportName;
                            // Each column is copied only when it is not NULL, so a NULL leaves the
                            // property at whatever the CheckPrintTarhSettingDATA constructor gave
                            // it.
                            if (!reader.IsDBNull(OrdinalCheckPrintTarhSettingId)) { _CheckPrintTarhSetting_DATA.CheckPrintTarhSettingId = Convert.ToInt32(reader[OrdinalCheckPrintTarhSettingId]); }
                            if (!reader.IsDBNull(OrdinalUseFilledChar)) { _CheckPrintTarhSetting_DATA.UseFilledChar = Convert.ToBoolean(reader[OrdinalUseFilledChar]); }
                            if (!reader.IsDBNull(OrdinalFilledChar)) { _CheckPrintTarhSetting_DATA.FilledChar = Convert.ToString(reader[OrdinalFilledChar]); }
                            if (!reader.IsDBNull(OrdinalFewFilledChar)) { _CheckPrintTarhSetting_DATA.FewFilledChar = Convert.ToInt32(reader[OrdinalFewFilledChar]); }
                            if (!reader.IsDBNull(OrdinalTopMargin)) { _CheckPrintTarhSetting_DATA.TopMargin = Convert.ToInt32(reader[OrdinalTopMargin]); }
                            if (!reader.IsDBNull(OrdinalRightMargin)) { _CheckPrintTarhSetting_DATA.RightMargin = Convert.ToInt32(reader[OrdinalRightMargin]); }
                            if (!reader.IsDBNull(OrdinalBottomMargin)) { _CheckPrintTarhSetting_DATA.BottomMargin = Convert.ToInt32(reader[OrdinalBottomMargin]); }
                            if (!reader.IsDBNull(OrdinalLeftMargin)) { _CheckPrintTarhSetting_DATA.LeftMargin = Convert.ToInt32(reader[OrdinalLeftMargin]); }
                            if (!reader.IsDBNull(OrdinalPrintMoadel)) { _CheckPrintTarhSetting_DATA.PrintMoadel = Convert.ToBoolean(reader[OrdinalPrintMoadel]); }
                            if (!reader.IsDBNull(OrdinalComment1)) { _CheckPrintTarhSetting_DATA.Comment1 = Convert.ToString(reader[OrdinalComment1]); }
                            if (!reader.IsDBNull(OrdinalComment2)) { _CheckPrintTarhSetting_DATA.Comment2 = Convert.ToString(reader[OrdinalComment2]); }
                            if (!reader.IsDBNull(OrdinalSaderkonandeh)) { _CheckPrintTarhSetting_DATA.Saderkonandeh = Convert.ToString(reader[OrdinalSaderkonandeh]); }
                            // The image is cast straight to byte[] rather than converted, so the
                            // column must come back as binary data or the cast throws into the
                            // catch.
                            if (!reader.IsDBNull(OrdinalCheckImage)) { _CheckPrintTarhSetting_DATA.CheckImage = (byte[])(reader[OrdinalCheckImage]); }
                            if (!reader.IsDBNull(OrdinalCheckWidth)) { _CheckPrintTarhSetting_DATA.CheckWidth = Convert.ToInt32(reader[OrdinalCheckWidth]); }
                            if (!reader.IsDBNull(OrdinalCheckHeight)) { _CheckPrintTarhSetting_DATA.CheckHeight = Convert.ToInt32(reader[OrdinalCheckHeight]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null is the failure signal to callers, distinct from the defaults-only
                        // object returned for an unknown name.
                        _CheckPrintTarhSetting_DATA = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                               MessageBoxIcon.Error,
                                               MessageBoxDefaultButton.Button1);

                    }

                }
            }
            // Items are fetched only after the first connection has been disposed, on FindById's
            // own connection. The not-found case has already returned above, and an Id of 0 or
            // less skips the lookup and leaves TheCheckPrintTarhSettingItems as constructed.
            if (_CheckPrintTarhSetting_DATA != null && _CheckPrintTarhSetting_DATA.CheckPrintTarhSettingId > 0)
            {
                CheckPrintTarhSettingItemsDA _DA = new CheckPrintTarhSettingItemsDA();
                // FindById handles its own errors, so a failed item read gives a header with an
                // empty or partial list rather than null.
                _CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems = _DA.FindById(_CheckPrintTarhSetting_DATA.CheckPrintTarhSettingId);
            }
            return _CheckPrintTarhSetting_DATA;
        }
        /// <summary>
        /// Inserts the header through the stored procedure and every item under the returned id,
        /// all in one transaction. Returns true on commit and false after any failure, which has
        /// already been shown to the user. A null TheCheckPrintTarhSettingItems throws inside the
        /// try, which rolls back and returns false.
        /// </summary>
        public bool Insert(CheckPrintTarhSettingDATA CheckPrintTarhSetting_DATA)
        {
            // Created up front so the same instance serves every item in the loop.
            CheckPrintTarhSettingItemsDA _DA = new CheckPrintTarhSettingItemsDA();
            bool result = true;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = myConnection;
                    // ExecuteScalar takes the first column of the first row the procedure returns,
                    // and that value is used as the new header id.
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToCheckPrintTarhSetting";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", CheckPrintTarhSetting_DATA.ReportName);
                    theCommand.Parameters.AddWithValue("@UseFilledChar", CheckPrintTarhSetting_DATA.UseFilledChar);
                    theCommand.Parameters.AddWithValue("@FilledChar", CheckPrintTarhSetting_DATA.FilledChar);
                    theCommand.Parameters.AddWithValue("@FewFilledChar", CheckPrintTarhSetting_DATA.FewFilledChar);
                    theCommand.Parameters.AddWithValue("@TopMargin", CheckPrintTarhSetting_DATA.TopMargin);
                    theCommand.Parameters.AddWithValue("@RightMargin", CheckPrintTarhSetting_DATA.RightMargin);
                    theCommand.Parameters.AddWithValue("@BottomMargin", CheckPrintTarhSetting_DATA.BottomMargin);
                    theCommand.Parameters.AddWithValue("@LeftMargin", CheckPrintTarhSetting_DATA.LeftMargin);
                    theCommand.Parameters.AddWithValue("@PrintMoadel", CheckPrintTarhSetting_DATA.PrintMoadel);
                    theCommand.Parameters.AddWithValue("@Comment1", CheckPrintTarhSetting_DATA.Comment1);
                    theCommand.Parameters.AddWithValue("@Comment2", CheckPrintTarhSetting_DATA.Comment2);
                    theCommand.Parameters.AddWithValue("@SaderKonandeh", CheckPrintTarhSetting_DATA.Saderkonandeh);
                    theCommand.Parameters.AddWithValue("@CheckImage", CheckPrintTarhSetting_DATA.CheckImage);
                    theCommand.Parameters.AddWithValue("@CheckWidth", CheckPrintTarhSetting_DATA.CheckWidth);
                    theCommand.Parameters.AddWithValue("@CheckHeight", CheckPrintTarhSetting_DATA.CheckHeight);
                    try
                    {
                        myConnection.Open();

                        // The transaction is begun only after Open succeeds; a failure to open or
                        // begin skips the inner catch and is reported by the outer one.
                        using (SqlTransaction trans = myConnection.BeginTransaction())
                        {
                            theCommand.Transaction = trans;
                            try
                            {
                                object _CheckPrintTarhSettingId = (object)theCommand.ExecuteScalar();
                                int CheckPrintTarhSettingId = 0;
                                // If the procedure returns no row, ExecuteScalar gives null and
                                // the items are stored with CheckPrintTarhSettingId 0.
                                if (_CheckPrintTarhSettingId != null)
                                {
                                    CheckPrintTarhSettingId = Convert.ToInt32(_CheckPrintTarhSettingId);
                                }
                                // Each item's parent id is overwritten on the caller's object
                                // before its insert, and it stays overwritten even if the
                                // transaction later rolls back.
                                for (int i = 0; i < CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems.Count; i++)
                                {
                                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[i].CheckPrintTarhSettingId = CheckPrintTarhSettingId;
                                    // Passing theCommand keeps the item inserts on this connection
                                    // and transaction. The call replaces the command's text and
                                    // parameters, which is why it can only come after
                                    // ExecuteScalar has already run the header insert.
                                    _DA.Insert(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[i], theCommand);
                                }
                                // An exception from any item insert reaches the catch before this
                                // line, so the header insert is rolled back with it.
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                result = false;
                                trans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                                MessageBoxIcon.Error,
                                                                MessageBoxDefaultButton.Button1);
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction fails; no transaction exists yet,
                        // so there is nothing to roll back.
                        result = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);

                    }

                }
            }
            return result;
        }
        /// <summary>
        /// Same header-and-items insert as above, but on a command the caller supplies. The command
        /// must already carry an open connection and, if one is wanted, a transaction, and
        /// exceptions propagate to the caller instead of being shown. Update relies on this to
        /// insert inside its own transaction.
        /// </summary>
        public void Insert(string ReportName, CheckPrintTarhSettingDATA CheckPrintTarhSetting_DATA, SqlCommand theCommand)
        {
            CheckPrintTarhSettingItemsDA _DA = new CheckPrintTarhSettingItemsDA();
            // CommandType and text are reset because the command may arrive holding a text query,
            // as it does from Update.
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToCheckPrintTarhSetting";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ReportName", CheckPrintTarhSetting_DATA.ReportName);
            theCommand.Parameters.AddWithValue("@UseFilledChar", CheckPrintTarhSetting_DATA.UseFilledChar);
            theCommand.Parameters.AddWithValue("@FilledChar", CheckPrintTarhSetting_DATA.FilledChar);
            theCommand.Parameters.AddWithValue("@FewFilledChar", CheckPrintTarhSetting_DATA.FewFilledChar);
            theCommand.Parameters.AddWithValue("@TopMargin", CheckPrintTarhSetting_DATA.TopMargin);
            theCommand.Parameters.AddWithValue("@RightMargin", CheckPrintTarhSetting_DATA.RightMargin);
            theCommand.Parameters.AddWithValue("@BottomMargin", CheckPrintTarhSetting_DATA.BottomMargin);
            theCommand.Parameters.AddWithValue("@LeftMargin", CheckPrintTarhSetting_DATA.LeftMargin);
            theCommand.Parameters.AddWithValue("@PrintMoadel", CheckPrintTarhSetting_DATA.PrintMoadel);
            theCommand.Parameters.AddWithValue("@Comment1", CheckPrintTarhSetting_DATA.Comment1);
            theCommand.Parameters.AddWithValue("@Comment2", CheckPrintTarhSetting_DATA.Comment2);
            theCommand.Parameters.AddWithValue("@SaderKonandeh", CheckPrintTarhSetting_DATA.Saderkonandeh);
            theCommand.Parameters.AddWithValue("@CheckImage", CheckPrintTarhSetting_DATA.CheckImage);
            theCommand.Parameters.AddWithValue("@CheckWidth", CheckPrintTarhSetting_DATA.CheckWidth);
            theCommand.Parameters.AddWithValue("@CheckHeight", CheckPrintTarhSetting_DATA.CheckHeight);
            // As in the other overload, a null scalar result gives the items a parent id of 0.
            object _CheckPrintTarhSettingId = (object)theCommand.ExecuteScalar();
            int CheckPrintTarhSettingId = 0;
            if (_CheckPrintTarhSettingId != null)
            {
                CheckPrintTarhSettingId = Convert.ToInt32(_CheckPrintTarhSettingId);
            }
            for (int i = 0; i < CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems.Count; i++)
            {
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[i].CheckPrintTarhSettingId = CheckPrintTarhSettingId;
                // The item insert rewrites this same command, so the header's parameters are gone
                // after the first iteration.
                _DA.Insert(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[i], theCommand);
            }
        }
        /// <summary>
        /// Saves the settings for ReportName, all inside one transaction: if a row with that name
        /// exists it is updated along with its items, otherwise everything is inserted. _Message
        /// controls only the success box; errors are always shown, and nothing is returned to the
        /// caller.
        /// </summary>
        public void Update(string ReportName, CheckPrintTarhSettingDATA CheckPrintTarhSetting_DATA, bool _Message)
        {
            CheckPrintTarhSettingItemsDA _DA = new CheckPrintTarhSettingItemsDA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // This select only tests whether the name exists; its columns are never read.
                    theCommand.CommandText = "select * from CheckPrintTarhSetting  where  ReportName=@ReportName ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", ReportName);
                    try
                    {
                        myConnection.Open();

                        using (SqlTransaction trans = myConnection.BeginTransaction())
                        {
                            theCommand.Transaction = trans;
                            try
                            {
                                using (SqlDataReader reader = theCommand.ExecuteReader())
                                {
                                    // Read moves to the first row, but the branch below depends
                                    // only on HasRows.
                                    reader.Read();
                                    if (reader.HasRows)
                                    {
                                        // The reader must be closed before another command runs on
                                        // this connection, since SqlConnection allows only one
                                        // open reader at a time unless multiple active result sets
                                        // are enabled.
                                        reader.Close();

                                        // A second command is created for the update, while the
                                        // insert branch below reuses theCommand; both are bound to
                                        // the same transaction.
                                        using (SqlCommand theCommand1 = new SqlCommand())
                                        {
                                            theCommand1.Transaction = trans;
                                            theCommand1.Connection = myConnection;
                                            theCommand1.CommandType = CommandType.Text;
                                            // The row is matched on
                                            // CheckPrintTarhSetting_DATA.ReportName, not on the
                                            // ReportName argument used by the select, so the two
                                            // must agree for the existence test and the update to
                                            // reach the same row.
                                            theCommand1.CommandText = "update CheckPrintTarhSetting set UseFilledChar=@UseFilledChar,FilledChar=@FilledChar,FewFilledChar=@FewFilledChar,TopMargin=@TopMargin,RightMargin=@RightMargin,BottomMargin=@BottomMargin,LeftMargin=@LeftMargin,PrintMoadel=@PrintMoadel,Comment1=@Comment1,Comment2=@Comment2,SaderKonandeh=@SaderKonandeh,CheckImage=@CheckImage,CheckWidth=@CheckWidth,CheckHeight=@CheckHeight where  ReportName=@ReportName";
                                            theCommand1.Parameters.Clear();
                                            theCommand1.Parameters.AddWithValue("@ReportName", CheckPrintTarhSetting_DATA.ReportName);
                                            theCommand1.Parameters.AddWithValue("@UseFilledChar", CheckPrintTarhSetting_DATA.UseFilledChar);
                                            theCommand1.Parameters.AddWithValue("@FilledChar", CheckPrintTarhSetting_DATA.FilledChar);
                                            theCommand1.Parameters.AddWithValue("@FewFilledChar", CheckPrintTarhSetting_DATA.FewFilledChar);
                                            theCommand1.Parameters.AddWithValue("@TopMargin", CheckPrintTarhSetting_DATA.TopMargin);
                                            theCommand1.Parameters.AddWithValue("@RightMargin", CheckPrintTarhSetting_DATA.RightMargin);
                                            theCommand1.Parameters.AddWithValue("@BottomMargin", CheckPrintTarhSetting_DATA.BottomMargin);
                                            theCommand1.Parameters.AddWithValue("@LeftMargin", CheckPrintTarhSetting_DATA.LeftMargin);
                                            theCommand1.Parameters.AddWithValue("@PrintMoadel", CheckPrintTarhSetting_DATA.PrintMoadel);
                                            theCommand1.Parameters.AddWithValue("@Comment1", CheckPrintTarhSetting_DATA.Comment1);
                                            theCommand1.Parameters.AddWithValue("@Comment2", CheckPrintTarhSetting_DATA.Comment2);
                                            theCommand1.Parameters.AddWithValue("@SaderKonandeh", CheckPrintTarhSetting_DATA.Saderkonandeh);
                                            // The image parameter is typed explicitly here, while
                                            // the insert path leaves the type to AddWithValue. A
                                            // null image is sent as DBNull.
                                            theCommand1.Parameters.Add(new SqlParameter("@CheckImage", System.Data.SqlDbType.Image)).Value = (object)CheckPrintTarhSetting_DATA.CheckImage ?? DBNull.Value;
                                            theCommand1.Parameters.AddWithValue("@CheckWidth", CheckPrintTarhSetting_DATA.CheckWidth);
                                            theCommand1.Parameters.AddWithValue("@CheckHeight", CheckPrintTarhSetting_DATA.CheckHeight);
                                            theCommand1.ExecuteNonQuery();
                                            // Items are only updated here, never inserted. An item
                                            // whose CheckPrintTarhSettingId and Radif match no
                                            // stored row changes nothing, and stored items absent
                                            // from the list are left as they are.
                                            for (int i = 0; i < CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems.Count; i++)
                                            {
                                                // Each item must already carry its parent's
                                                // CheckPrintTarhSettingId; unlike Insert, this path
                                                // does not copy a header id onto the items.
                                                _DA.Update(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[i], theCommand1);
                                            }
                                        }

                                    }
                                    else
                                    {
                                        // Closed before Insert, which runs further commands on the
                                        // same connection.
                                        reader.Close();

                                        // The insert overload throws on failure, so an error here
                                        // reaches the catch below and rolls back.
                                        Insert(ReportName, CheckPrintTarhSetting_DATA, theCommand);
                                    }
                                    // Commit covers whichever branch ran; the reader has already
                                    // been closed on both paths.
                                    trans.Commit();
                                    if (_Message)
                                    {
                                        XtraMessageBox.Show("عملیات ذخیره انجام شد ");
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                // Rollback undoes the header write and any items already written
                                // in this call.
                                trans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Error,
                                                                                MessageBoxDefaultButton.Button1);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                                MessageBoxIcon.Error,
                                                                MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }
        /// <summary>
        /// Deletes every header row with this name, without a transaction; a name with no row is
        /// not an error.
        /// </summary>
        public void Delete(string ReportName)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Only the header table is named here; this statement does nothing to
                    // CheckPrintTarhSettingItems.
                    theCommand.CommandText = "Delete   From dbo.CheckPrintTarhSetting   where ReportName=@ReportName";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ReportName", ReportName);

                    try
                    {
                        myConnection.Open();
                        theCommand.ExecuteNonQuery();



                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                                MessageBoxIcon.Error,
                                                                MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Renames every header row carrying OldName. Items stay tied by CheckPrintTarhSettingId,
        /// so they need no change. If NewName is already in use, both rows end up with the same
        /// name and GetByReportName reads only one of them.
        /// </summary>
        public void UpdateNameOfReport(string OldName, string NewName)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Update    CheckPrintTarhSetting   SET    ReportName=@NewName where  ReportName=@OldName ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@NewName", NewName);
                    theCommand.Parameters.AddWithValue("@OldName", OldName);


                    try
                    {
                        myConnection.Open();
                        theCommand.ExecuteNonQuery();



                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                                MessageBoxIcon.Error,
                                                                MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Returns each distinct report name in the table, in whatever order the server gives them,
        /// since the query has no ORDER BY.
        /// </summary>
        public IList<string> GetListOfReportName()
        {
            IList<string> _IList = new List<string>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     DISTINCT ReportName  FROM         dbo.CheckPrintTarhSetting";
                    theCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {

                            while (reader.Read())
                            {
                                // A NULL name is added as an empty entry rather than skipped.
                                string _ReportName = "";
                                int OrdinalReportName = reader.GetOrdinal("ReportName");
                                if (!reader.IsDBNull(OrdinalReportName)) { _ReportName = reader[OrdinalReportName].ToString(); }

                                _IList.Add(_ReportName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the names read before the error are still returned.
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return _IList;
        }

    }
   
}
