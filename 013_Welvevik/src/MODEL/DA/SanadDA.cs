/*
 * Reads and updates Sanad rows in SQL Server for a WinForms client, mixing Dapper queries with
 * hand-written SqlCommand and SqlDataReader code. Every method except IsValidSanadId and
 * ChangeUserOfSanad opens its own short-lived connection from the connection string captured in
 * the constructor. Lookups return a default (false, 0, an empty string or null) when no row
 * matches, and most failures are caught and shown in a DevExpress message box instead of being
 * rethrown. The fuller loaders build a SanadDATA in two stages: first the header row, returning
 * null if it is missing or the read fails. Then they add detail lines, and some also add cheques
 * sorted into three lists and attachments, all fetched through other data-access classes.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class SanadDA
    {
        /// <summary>
        /// Connection string used by every method here except IsValidSanadId, which takes its own,
        /// and ChangeUserOfSanad, which runs on the caller's command.
        /// </summary>
        string _ConSTR = "";

        /// <summary>
        /// The value of SplashForm.ConStr is read once, here, so a later reassignment of it does
        /// not reach an instance that already exists.
        /// </summary>
        public SanadDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Uses the connectionString argument, not _ConSTR, so a caller can check an id against a
        /// database other than the configured one. It returns true only when a row with a positive
        /// SanadId is found. A query error shows a message box only when withMessage is true, and
        /// either way it ends with count at 0 and a false result.
        /// </summary>
        public bool IsValidSanadId(string connectionString, int SanadId, bool withMessage = false)
        {
            bool result = false;
            int count = 0;
            try
            {
                using (IDbConnection cnn = new SqlConnection(connectionString))
                {
                    string SqlCommand = @" SELECT     ISNULL(SanadId,0) AS SanadId  FROM  dbo.Sanad" +
                                      @"  WHERE     (SanadId = @SanadId)";
                    // The query returns the SanadId itself, not a row count, so count ends up as
                    // the id or 0. When no row matches, QuerySingleOrDefault gives 0, so
                    // count stays 0 and the result is false.
                    count = cnn.QuerySingleOrDefault<int>(SqlCommand, new
                    {
                        SanadId = SanadId
                    });
                }
            }
            catch (Exception ex)
            {
                // Without withMessage the exception is swallowed silently, and the caller cannot
                // tell a failed query from an id that does not exist.
                if (withMessage)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                }
            }
            // Any positive id counts as found. A row whose SanadId is 0 or negative would still
            // give false.
            if (count > 0)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Runs on a SqlCommand owned by the caller, who must have set its Connection (already
        /// open) and any transaction. Exceptions are not caught here, so they reach the caller, and
        /// the outcome of the update is left to that transaction.
        /// </summary>
        public void ChangeUserOfSanad(int SanadId, int NewUserId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Sanad  set UserId=@UserId  where SanadId=@SanadId ";
            // The command may be reused across several calls, so old parameters are cleared first.
            // Without this, adding @UserId a second time would leave duplicate parameter names on
            // the command.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", NewUserId);
            theCommand.Parameters.AddWithValue("@SanadId", SanadId);
            // The affected-row count is discarded. An unknown SanadId updates nothing and raises
            // no error.
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Returns true when the Sanad table has no row with SanadId 1, and false when it has one
        /// or when the query fails (after showing the error).
        /// </summary>
        public bool IsFirstDoreh()
        {
            bool Result = false;


            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {

                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = CommandType.Text;
                    // The IF EXISTS form always yields exactly one scalar, 1 or 0, so
                    // ExecuteScalar never returns null here.
                    TheCommand.CommandText = @" if exists( select sanadid from sanad Where SanadId = 1  )  select 1 else select 0 ";
                    TheCommand.Parameters.Clear();



                    try
                    {

                        TheConnection.Open();

                        // Convert.ToInt32 turns the 1 or 0 from the server into an int. A 0 means
                        // no document with id 1 exists yet.
                        int count = Convert.ToInt32(TheCommand.ExecuteScalar());

                        if (count == 0)
                        {
                            Result = true;

                        }
                    }
                    catch (Exception ex)
                    {

                        // After an error Result stays false, so callers treat a failed check the
                        // same as a table that already holds SanadId 1.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

                    }

                }
            }

            return Result;
        }

        /// <summary>
        /// Finds the SanadId whose two number parts both match. It returns 0 when nothing matches
        /// or the query fails. For example, (125, 0) matches only rows with SanadNumber1 = 125 and
        /// SanadNumber2 = 0.
        /// </summary>
        public int GetSanadIdBySanadNumber(int SanadNumber1, int SanadNumber2)
        {
            int Result = 0;


            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {


                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = CommandType.Text;
                    TheCommand.CommandText = @"SELECT  SanadId " +
                                            "  FROM    Sanad " +
                                            " Where SanadNumber1=@SanadNumber1 AND SanadNumber2=@SanadNumber2";


                    TheCommand.Parameters.Clear();
                    TheCommand.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);
                    TheCommand.Parameters.AddWithValue("@SanadNumber2", SanadNumber2);
                    try
                    {

                        TheConnection.Open();
                        // Only the first row is read. If several rows share the same number pair,
                        // the one the server returns first wins and the rest are ignored.
                        using (SqlDataReader TheReader = TheCommand.ExecuteReader())
                        {
                            TheReader.Read();
                            if (TheReader.HasRows)
                            {

                                // HasRows is checked after Read, so this branch runs only when at
                                // least one row came back, and the SanadId column is read from
                                // that row.
                                Result = Convert.ToInt32(TheReader["SanadId"]);

                            }
                        }


                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Builds the display form of a document number on the server. It returns an empty string
        /// when the id does not exist or the query fails.
        /// </summary>
        public string GetSanadNumberBySanadId(int SanadId)
        {
            string Result = "";


            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {


                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = CommandType.Text;
                    // When sanadnumber2 is 0 only the first part is shown; otherwise the two parts
                    // are joined with a slash. For example, (125, 0) gives "125" and (125, 3)
                    // gives "125/3". The result is cast to varchar(15), which fits up to ten
                    // characters, a slash and a second part of up to four characters.
                    TheCommand.CommandText = $@"SELECT  cast((CASE WHEN sanadnumber2 = 0 " +
                                                 " THEN cast(sanadnumber1 AS varchar(10)) " +
                                                 " ELSE cast(sanadnumber1 AS varchar(10))  " +
                                                 "  + '/' + cast(sanadnumber2 AS varchar(5))" +
                                                 " END) AS varchar(15)) AS SanadNumber " +
                                                 "  FROM    dbo.Sanad " +
                                                 "  Where (SanadId=@SanadId) ";

                    TheCommand.Parameters.Clear();
                    TheCommand.Parameters.AddWithValue("@SanadId", SanadId);
                    try
                    {

                        TheConnection.Open();
                        using (SqlDataReader TheReader = TheCommand.ExecuteReader())
                        {
                            TheReader.Read();
                            if (TheReader.HasRows)
                            {

                                // Convert.ToString turns a database NULL into an empty string, so
                                // Result is never null here.
                                Result = Convert.ToString(TheReader["SanadNumber"]);

                            }
                        }


                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Loads only the header columns of one Sanad through Dapper, which maps each column to the
        /// SanadDATA property of the same name. It loads no detail lines, cheques or attachments,
        /// and it does not join Users, so a document whose UserId has no matching user is still
        /// returned.
        /// </summary>
        public SanadDATA GetSanadWithoutDetailsById(int Sanad_Id)
        {

            // This empty instance is what the caller gets back if the query throws before the
            // assignment below replaces it.
            SanadDATA TheSanadDATA = new SanadDATA();
            try
            {

                using (IDbConnection TheConnection = new SqlConnection(_ConSTR))
                {
                    string SqlCommand = @"SELECT  SanadId, SanadNumber1, SanadNumber2, SanadDate," +
                                        @" Comment, End_Save,   SaveFromInvoice, SaveFromAuto, " +
                                        @" UserId,StatusId,SanadType,SanadTime,  myTimeStamp, " +
                                        @" MergeSanad_Number ,MergeSanad_Date, VasetehId , AtfNumber " +
                                           "  FROM dbo.Sanad " +
                                     @" where SanadId=@SanadId ";
                    // FirstOrDefault gives null when no row matches, so callers must handle both
                    // null (id not found) and an empty object (query failed).
                    TheSanadDATA = TheConnection.Query<SanadDATA>(SqlCommand, new { SanadId = Sanad_Id }).FirstOrDefault();

                }


            }
            catch (Exception ex)
            {

                // After this message, the method returns the empty SanadDATA made at the start,
                // not null.
                XtraMessageBox.Show(ex.Message);
            }


            return TheSanadDATA;
        }

        /// <summary>
        /// Loads the header and its detail lines, but no cheques or attachments. The inner join
        /// with Users means a Sanad whose UserId has no Users row is treated as not found and gives
        /// null.
        /// </summary>
        public SanadDATA GetSimpleWithoutZamaemById(int Sanad_Id)
        {

            // Replaced by the query result, or by null when the header query throws or finds no
            // row.
            SanadDATA TheSanadDATA = new SanadDATA();
            try
            {

                using (IDbConnection TheConnection = new SqlConnection(_ConSTR))
                {
                    string SqlCommand = @"SELECT  dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, " +
                                              @" dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.Sanad.End_Save,  " +
                                              @" dbo.Sanad.SaveFromInvoice, dbo.Sanad.SaveFromAuto, " +
                                              @" dbo.Sanad.UserId,dbo.Sanad.StatusId,dbo.Sanad.SanadType,dbo.Sanad.SanadTime, " +
                                              @" dbo.Sanad.myTimeStamp, dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date," +
                                              @" dbo.Sanad.VasetehId, dbo.Sanad.AtfNumber " +
                                              @" FROM         dbo.Sanad INNER JOIN " +
                                              @"       dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId" +
                                     @" where SanadId=@SanadId ";
                    TheSanadDATA = TheConnection.Query<SanadDATA>(SqlCommand, new { SanadId = Sanad_Id }).FirstOrDefault();

                }


            }
            catch (Exception)
            {
                // The header stage fails silently: no message box, just a null result, which is
                // then handled like a missing row.
                TheSanadDATA = null;
            }

            // Both a missing header row and a failed header query stop here with null, before any
            // detail query is sent.
            if (TheSanadDATA == null)
            {
                return null;
            }



            try
            {
                List<ManualSanadItemGrid_DapperDATA> ManualSanadItemGrid_DapperDATAList = new List<ManualSanadItemGrid_DapperDATA>();
                using (IDbConnection TheConnection = new SqlConnection(_ConSTR))
                {
                    // Each detail line is joined to Sarfasl on all three codes (Col_Code,
                    // Moien_Code, Tafzili_Code) to pick up SarfaslCode and SarfaslId. A line whose
                    // code triple has no Sarfasl row is left out of the list. This query has no
                    // ORDER BY, so the line order is whatever the server returns.
                    string SqlCommand = @"SELECT     dbo.SanadDetail.SanadDetailId, dbo.SanadDetail.SanadId, " +
                                        @" dbo.SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, " +
                                        @"dbo.Sarfasl.SarfaslCode,  dbo.Sarfasl.SarfaslId, dbo.SanadDetail.CommentLine, " +
                                        @"dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.ExpenseCenterId," +
                                        @"dbo.SanadDetail.TypeLine " +
                                        " FROM dbo.SanadDetail INNER JOIN " +
                                        @" dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code " +
                                        @"            AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code " +
                                        @"            AND dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code " +
                                        @" WHERE     (dbo.SanadDetail.SanadId = @SanadId) ";
                    ManualSanadItemGrid_DapperDATAList = TheConnection.Query<ManualSanadItemGrid_DapperDATA>(SqlCommand, new { SanadId = Sanad_Id }).ToList();

                }

                // Set only after the detail query succeeds. If it throws, the header already
                // loaded is thrown away as well, because the catch returns null.
                TheSanadDATA.TheManualSanadItemGridByDapper = ManualSanadItemGrid_DapperDATAList;

            }
            catch (Exception ex)
            {

                // Unlike the header stage, a detail failure is reported to the user before null is
                // returned.
                XtraMessageBox.Show(ex.Message);
                TheSanadDATA = null;
            }


            return TheSanadDATA;
        }

        /// <summary>
        /// Loads the header, ordered detail lines, linked cheques split into three lists, and
        /// attachments. Any failure after the header read discards the whole object and returns
        /// null, so callers get either a complete SanadDATA or none at all.
        /// </summary>
        public SanadDATA GetSimpleById(int Sanad_Id)
        {
            // Helper data-access objects used in the second stage: SanadIndexDA supplies the
            // cheque ids linked to this Sanad, and CheckDA loads each cheque.
            SanadIndexDA TheSanadIndexDA = new SanadIndexDA();
            CheckDA TheCheckDA = new CheckDA();
            SanadDATA TheSanadDATA = new SanadDATA();

            try
            {

                using (IDbConnection TheConnection = new SqlConnection(_ConSTR))
                {
                    // Same header query as GetSimpleWithoutZamaemById. The Users inner join makes
                    // a Sanad with an unknown UserId come back as null.
                    string SqlCommand = @"SELECT  dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, " +
                                              @" dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.Sanad.End_Save,  " +
                                              @" dbo.Sanad.SaveFromInvoice, dbo.Sanad.SaveFromAuto, " +
                                              @" dbo.Sanad.UserId,dbo.Sanad.StatusId,dbo.Sanad.SanadType,dbo.Sanad.SanadTime, " +
                                              @" dbo.Sanad.myTimeStamp, dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date," +
                                              @" dbo.Sanad.VasetehId, dbo.Sanad.AtfNumber " +
                                              @" FROM         dbo.Sanad INNER JOIN " +
                                              @"       dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId" +
                                     @" where SanadId=@SanadId ";
                    TheSanadDATA = TheConnection.Query<SanadDATA>(SqlCommand, new { SanadId = Sanad_Id }).FirstOrDefault();

                }


            }
            catch (Exception)
            {
                TheSanadDATA = null;
            }

            if (TheSanadDATA == null)
            {
                return null;
            }



            // Everything in this block shares one catch. A failure in the detail query, any single
            // cheque load or the attachment load nulls the whole result.
            try
            {
                List<ManualSanadItemGrid_DapperDATA> ManualSanadItemGrid_DapperDATAList = new List<ManualSanadItemGrid_DapperDATA>();
                using (IDbConnection TheConnection = new SqlConnection(_ConSTR))
                {
                    // Same detail query as GetSimpleWithoutZamaemById, with Sarfasl matched on all
                    // three codes, plus ORDER BY SanadDetailId, so lines come back in id order.
                    string SqlCommand = @"SELECT     dbo.SanadDetail.SanadDetailId, dbo.SanadDetail.SanadId, " +
                                        @" dbo.SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, " +
                                        @"dbo.Sarfasl.SarfaslCode,  dbo.Sarfasl.SarfaslId, dbo.SanadDetail.CommentLine, " +
                                        @"dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.ExpenseCenterId," +
                                        @"dbo.SanadDetail.TypeLine " +
                                        " FROM dbo.SanadDetail INNER JOIN " +
                                        @" dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code " +
                                        @"            AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code " +
                                        @"            AND dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code " +
                                        @" WHERE     (dbo.SanadDetail.SanadId = @SanadId) " +
                                        @" Order By dbo.SanadDetail.SanadDetailId ";
                    // ToList runs the query fully while the connection is still open, before the
                    // using block closes it.
                    ManualSanadItemGrid_DapperDATAList = TheConnection.Query<ManualSanadItemGrid_DapperDATA>(SqlCommand, new { SanadId = Sanad_Id }).ToList();

                }

                TheSanadDATA.TheManualSanadItemGridByDapper = ManualSanadItemGrid_DapperDATAList;
                // FindCheckId is called with this Sanad's id and 0, and each returned id is then
                // loaded one by one below, one call per cheque.
                IList<int> CheckIdList = TheSanadIndexDA.FindCheckId(Sanad_Id, 0);

                // An empty id list skips the loop, and the three cheque lists keep whatever
                // SanadDATA put in them at construction.
                for (int i = 0; i < CheckIdList.Count; i++)
                {

                    CheckDATA TheCheck = TheCheckDA.GetByIdByDapper(CheckIdList[i]);
                    // The order of these tests matters. A cheque with both PardakhtSanadId and
                    // LandevanSanadId above zero and KharjSanadId of zero goes to TheCheckOut only.
                    // A cheque that matches none of the three branches is not added to any list.
                    if (TheCheck.PardakhtSanadId > 0 && TheCheck.KharjSanadId == 0)
                    {
                        TheSanadDATA.TheCheckOut.Add(TheCheck);
                    }
                    else if (TheCheck.LandevanSanadId > 0 && TheCheck.KharjSanadId == 0)
                    {
                        TheSanadDATA.TheCheckIn.Add(TheCheck);
                    }
                    else if (TheCheck.LandevanSanadId > 0 && TheCheck.KharjSanadId > 0)
                    {
                        TheSanadDATA.TheCheckKharji.Add(TheCheck);
                    }

                }
                // Attachments are loaded by the SanadId from the header row, which equals Sanad_Id
                // because the query filtered on it.
                SanadAttachmentDA TheSanadAttachmentDA = new SanadAttachmentDA();
                TheSanadDATA.TheSanadAttachment = TheSanadAttachmentDA.FillSanadAttachmentList(TheSanadDATA.SanadId);
            }
            catch (Exception ex)
            {

                // The message does not say which stage failed, only the exception text.
                XtraMessageBox.Show(ex.Message);
                TheSanadDATA = null;
            }


            return TheSanadDATA;
        }

        /// <summary>
        /// Same result shape as GetSimpleById, but the header is read with a SqlDataReader by
        /// column ordinal, and the detail lines come from SanadDetailDA instead of the joined
        /// query. SanadId is not selected; it is copied from the argument. The header stage shows a
        /// titled error box on failure, and the later stage adds the cheque loop index to its
        /// message.
        /// </summary>
        public SanadDATA GetById(int Sanad_Id)
        {
            SanadIndexDA TheSanadIndexDA = new SanadIndexDA();
            CheckDA TheCheckDA = new CheckDA();
            SanadDATA TheSanadDATA = new SanadDATA();
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {

                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = CommandType.Text;
                    // SanadId is left out of the column list because the method already knows it
                    // from Sanad_Id. The Users inner join means a Sanad with an unknown UserId
                    // produces no row and therefore null.
                    TheCommand.CommandText = "SELECT  dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, " +
                                              @" dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.Sanad.End_Save,  " +
                                              @" dbo.Sanad.SaveFromInvoice, dbo.Sanad.SaveFromAuto, " +
                                              @" dbo.Sanad.UserId,dbo.Sanad.StatusId,dbo.Sanad.SanadType,dbo.Sanad.SanadTime, " +
                                              @" dbo.Sanad.myTimeStamp, dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date," +
                                              @" dbo.Sanad.VasetehId, dbo.Sanad.AtfNumber " +
                                              @" FROM         dbo.Sanad INNER JOIN " +
                                              @"  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId" +
                                     " where SanadId=@SanadId";

                    TheCommand.Parameters.Clear();
                    TheCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);



                    try
                    {

                        TheConnection.Open();
                        using (SqlDataReader TheReader = TheCommand.ExecuteReader())
                        {

                            // Returning from inside the usings still disposes the reader, command
                            // and connection. No row (unknown id or no matching user) gives null
                            // with no message.
                            if (!TheReader.Read()) return null;
                            //define index
                            int temp_SanadNumber1 = TheReader.GetOrdinal("SanadNumber1");
                            // Each ordinal is looked up by name once, so the assignments below
                            // index by position. If a column is renamed in the query, GetOrdinal
                            // throws and the catch nulls the result.
                            int temp_SanadNumber2 = TheReader.GetOrdinal("SanadNumber2");
                            int temp_SanadDate = TheReader.GetOrdinal("SanadDate");
                            int temp_Comment = TheReader.GetOrdinal("Comment");
                            int temp_End_Save = TheReader.GetOrdinal("End_Save");
                            int temp_SaveFromInvoice = TheReader.GetOrdinal("SaveFromInvoice");
                            int temp_SaveFromAuto = TheReader.GetOrdinal("SaveFromAuto");
                            int temp_UserId = TheReader.GetOrdinal("UserId");
                            int temp_StatusId = TheReader.GetOrdinal("StatusId");
                            int temp_SanadType = TheReader.GetOrdinal("SanadType");
                            int temp_SanadTime = TheReader.GetOrdinal("SanadTime");
                            int temp_myTimeStamp = TheReader.GetOrdinal("myTimeStamp");
                            int temp_MergeSanad_Number = TheReader.GetOrdinal("MergeSanad_Number");
                            int temp_MergeSanad_Date = TheReader.GetOrdinal("MergeSanad_Date");
                            int temp_VasetehId = TheReader.GetOrdinal("VasetehId");
                            int temp_AtfNumber = TheReader.GetOrdinal("AtfNumber");

                            // Set from the argument because the query does not return the SanadId
                            // column.
                            TheSanadDATA.SanadId = Sanad_Id;
                            //assign values
                            if (!TheReader.IsDBNull(temp_SanadNumber1)) TheSanadDATA.SanadNumber1 = Convert.ToInt32(TheReader[temp_SanadNumber1]);
                            // Every field is guarded with IsDBNull, so a NULL column leaves that
                            // property at whatever SanadDATA's constructor set, instead of
                            // throwing in Convert.
                            if (!TheReader.IsDBNull(temp_SanadNumber2)) TheSanadDATA.SanadNumber2 = Convert.ToInt32(TheReader[temp_SanadNumber2]);
                            if (!TheReader.IsDBNull(temp_SanadDate)) TheSanadDATA.SanadDate = Convert.ToDateTime(TheReader[temp_SanadDate]);
                            if (!TheReader.IsDBNull(temp_Comment)) TheSanadDATA.Comment = TheReader[temp_Comment].ToString();
                            if (!TheReader.IsDBNull(temp_End_Save)) TheSanadDATA.End_Save = Convert.ToBoolean(TheReader[temp_End_Save]);
                            if (!TheReader.IsDBNull(temp_SaveFromInvoice)) TheSanadDATA.SaveFromInvoice = Convert.ToBoolean(TheReader[temp_SaveFromInvoice]);
                            if (!TheReader.IsDBNull(temp_SaveFromAuto)) TheSanadDATA.SaveFromAuto = Convert.ToBoolean(TheReader[temp_SaveFromAuto]);
                            if (!TheReader.IsDBNull(temp_UserId)) TheSanadDATA.UserId = Convert.ToInt32(TheReader[temp_UserId]);
                            if (!TheReader.IsDBNull(temp_StatusId)) TheSanadDATA.StatusId = Convert.ToInt32(TheReader[temp_StatusId]);
                            if (!TheReader.IsDBNull(temp_SanadType)) TheSanadDATA.SanadType = Convert.ToInt32(TheReader[temp_SanadType]);
                            if (!TheReader.IsDBNull(temp_SanadTime)) TheSanadDATA.SanadTime = Convert.ToString(TheReader[temp_SanadTime]);
                            // The timestamp is cast straight to byte[] instead of going through
                            // Convert, and it is kept as the raw bytes.
                            if (!TheReader.IsDBNull(temp_myTimeStamp)) TheSanadDATA.MyTimeStamp = (byte[])TheReader[temp_myTimeStamp];
                            if (!TheReader.IsDBNull(temp_MergeSanad_Number)) TheSanadDATA.MergeSanad_Number = Convert.ToInt32(TheReader[temp_MergeSanad_Number]);
                            if (!TheReader.IsDBNull(temp_MergeSanad_Date)) TheSanadDATA.MergeSanad_Date = Convert.ToDateTime(TheReader[temp_MergeSanad_Date]);
                            if (!TheReader.IsDBNull(temp_VasetehId)) TheSanadDATA.VasetehId = Convert.ToInt32(TheReader[temp_VasetehId]);
                            if (!TheReader.IsDBNull(temp_AtfNumber)) TheSanadDATA.AtfNumber = Convert.ToInt32(TheReader[temp_AtfNumber]);


                        }


                    }

                    catch (Exception ex)
                    {
                        // Nulling here makes the check below return null, so the detail and cheque
                        // stage never runs after a header failure.
                        TheSanadDATA = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);


                    }

                }
            }
            // Covers the header-failure path. The no-row path has already returned from inside the
            // reader block.
            if (TheSanadDATA == null)
            {
                return null;
            }

            // Records which cheque the loop was handling so the error message can show its
            // position. It stays 0 if the failure happens before the loop or on the first cheque.
            int TheIndex = 0;
            try
            {
                SanadDetailDA TheSanadDetailDA = new SanadDetailDA();
                // Detail lines come from SanadDetailDA.GetBySanadId, so their order and shape are
                // set there rather than by a query in this method.
                TheSanadDATA.SanadDetails = TheSanadDetailDA.GetBySanadId(Sanad_Id);

                // Cheques are sorted with the same rules as in GetSimpleById. The order of the
                // three tests decides the list when more than one condition fits, and a cheque
                // matching none of them is dropped.
                IList<int> CheckIdList = TheSanadIndexDA.FindCheckId(Sanad_Id, 0);

                for (int i = 0; i < CheckIdList.Count; i++)
                {
                    // Updated before the load so that, if GetByIdByDapper throws, the reported
                    // number is the index of the failing cheque in CheckIdList.
                    TheIndex = i;
                    CheckDATA TheCheck = TheCheckDA.GetByIdByDapper(CheckIdList[i]);
                    if (TheCheck.PardakhtSanadId > 0 && TheCheck.KharjSanadId == 0)
                    {
                        TheSanadDATA.TheCheckOut.Add(TheCheck);
                    }
                    else if (TheCheck.LandevanSanadId > 0 && TheCheck.KharjSanadId == 0)
                    {
                        TheSanadDATA.TheCheckIn.Add(TheCheck);
                    }
                    else if (TheCheck.LandevanSanadId > 0 && TheCheck.KharjSanadId > 0)
                    {
                        TheSanadDATA.TheCheckKharji.Add(TheCheck);
                    }

                }
                SanadAttachmentDA TheSanadAttachmentDA = new SanadAttachmentDA();
                TheSanadDATA.TheSanadAttachment = TheSanadAttachmentDA.FillSanadAttachmentList(TheSanadDATA.SanadId);
            }
            catch (Exception ex)
            {
                // The index is appended directly to the exception text with no separator. For
                // example, a failure on the third cheque ends the message with "2".
                XtraMessageBox.Show(ex.Message + TheIndex);
                TheSanadDATA = null;
            }


            return TheSanadDATA;
        }

        /// <summary>
        /// Loads the header and detail lines exactly as GetById does, but with no cheque and no
        /// attachment lookup. A failure in either the header read or the detail load is caught by
        /// the same handler and returns null.
        /// </summary>
        public SanadDATA GetByIdWithoutCheck(int Sanad_Id)
        {
            // Created before the connection is opened, and used only after the header has been
            // read successfully.
            SanadDetailDA TheSanadDetailDA = new SanadDetailDA();

            SanadDATA TheSanadDATA = new SanadDATA();
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {

                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = CommandType.Text;
                    TheCommand.CommandText = "SELECT  dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, " +
                                              @" dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.Sanad.End_Save,  " +
                                              @" dbo.Sanad.SaveFromInvoice, dbo.Sanad.SaveFromAuto, " +
                                              @" dbo.Sanad.UserId,dbo.Sanad.StatusId,dbo.Sanad.SanadType,dbo.Sanad.SanadTime, " +
                                              @" dbo.Sanad.myTimeStamp, dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date," +
                                              @" dbo.Sanad.VasetehId, dbo.Sanad.AtfNumber " +
                                              @" FROM         dbo.Sanad INNER JOIN " +
                                              @"  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId" +
                                     " where SanadId=@SanadId";

                    TheCommand.Parameters.Clear();
                    TheCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);


                    try
                    {

                        TheConnection.Open();
                        using (SqlDataReader TheReader = TheCommand.ExecuteReader())
                        {

                            // No matching row, or a Sanad whose UserId has no Users row, returns
                            // null at once and disposes the reader, command and connection on the
                            // way out.
                            if (!TheReader.Read()) return null;
                            //define index
                            int temp_SanadNumber1 = TheReader.GetOrdinal("SanadNumber1");
                            int temp_SanadNumber2 = TheReader.GetOrdinal("SanadNumber2");
                            int temp_SanadDate = TheReader.GetOrdinal("SanadDate");
                            int temp_Comment = TheReader.GetOrdinal("Comment");
                            int temp_End_Save = TheReader.GetOrdinal("End_Save");
                            int temp_SaveFromInvoice = TheReader.GetOrdinal("SaveFromInvoice");
                            int temp_SaveFromAuto = TheReader.GetOrdinal("SaveFromAuto");
                            int temp_UserId = TheReader.GetOrdinal("UserId");
                            int temp_StatusId = TheReader.GetOrdinal("StatusId");
                            int temp_SanadType = TheReader.GetOrdinal("SanadType");
                            int temp_SanadTime = TheReader.GetOrdinal("SanadTime");
                            int temp_myTimeStamp = TheReader.GetOrdinal("myTimeStamp");
                            int temp_MergeSanad_Number = TheReader.GetOrdinal("MergeSanad_Number");
                            int temp_MergeSanad_Date = TheReader.GetOrdinal("MergeSanad_Date");
                            int temp_VasetehId = TheReader.GetOrdinal("VasetehId");
                            int temp_AtfNumber = TheReader.GetOrdinal("AtfNumber");
                            // As in GetById, SanadId is not in the result set and is copied from
                            // the argument.
                            TheSanadDATA.SanadId = Sanad_Id;

                            //assign values
                            if (!TheReader.IsDBNull(temp_SanadNumber1)) TheSanadDATA.SanadNumber1 = Convert.ToInt32(TheReader[temp_SanadNumber1]);
                            if (!TheReader.IsDBNull(temp_SanadNumber2)) TheSanadDATA.SanadNumber2 = Convert.ToInt32(TheReader[temp_SanadNumber2]);
                            if (!TheReader.IsDBNull(temp_SanadDate)) TheSanadDATA.SanadDate = Convert.ToDateTime(TheReader[temp_SanadDate]);
                            if (!TheReader.IsDBNull(temp_Comment)) TheSanadDATA.Comment = TheReader[temp_Comment].ToString();
                            if (!TheReader.IsDBNull(temp_End_Save)) TheSanadDATA.End_Save = Convert.ToBoolean(TheReader[temp_End_Save]);
                            if (!TheReader.IsDBNull(temp_SaveFromInvoice)) TheSanadDATA.SaveFromInvoice = Convert.ToBoolean(TheReader[temp_SaveFromInvoice]);
                            if (!TheReader.IsDBNull(temp_SaveFromAuto)) TheSanadDATA.SaveFromAuto = Convert.ToBoolean(TheReader[temp_SaveFromAuto]);
                            if (!TheReader.IsDBNull(temp_UserId)) TheSanadDATA.UserId = Convert.ToInt32(TheReader[temp_UserId]);
                            if (!TheReader.IsDBNull(temp_StatusId)) TheSanadDATA.StatusId = Convert.ToInt32(TheReader[temp_StatusId]);
                            if (!TheReader.IsDBNull(temp_SanadType)) TheSanadDATA.SanadType = Convert.ToInt32(TheReader[temp_SanadType]);
                            if (!TheReader.IsDBNull(temp_SanadTime)) TheSanadDATA.SanadTime = Convert.ToString(TheReader[temp_SanadTime]);
                            if (!TheReader.IsDBNull(temp_myTimeStamp)) TheSanadDATA.MyTimeStamp = (byte[])TheReader[temp_myTimeStamp];
                            if (!TheReader.IsDBNull(temp_MergeSanad_Number)) TheSanadDATA.MergeSanad_Number = Convert.ToInt32(TheReader[temp_MergeSanad_Number]);
                            if (!TheReader.IsDBNull(temp_MergeSanad_Date)) TheSanadDATA.MergeSanad_Date = Convert.ToDateTime(TheReader[temp_MergeSanad_Date]);
                            if (!TheReader.IsDBNull(temp_VasetehId)) TheSanadDATA.VasetehId = Convert.ToInt32(TheReader[temp_VasetehId]);
                            if (!TheReader.IsDBNull(temp_AtfNumber)) TheSanadDATA.AtfNumber = Convert.ToInt32(TheReader[temp_AtfNumber]);


                        }
                        // Called after the reader is disposed but still inside this try, so an
                        // exception from the detail load also nulls the header and shows the
                        // titled error box.
                        TheSanadDATA.SanadDetails = TheSanadDetailDA.GetBySanadId(Sanad_Id);
                    }

                    catch (Exception ex)
                    {
                        // One handler covers the header read and the detail load, so the user
                        // cannot tell from this message which step failed.
                        TheSanadDATA = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);


                    }

                }
            }


            // The result is null on any failure or missing row. Otherwise it holds the header and
            // detail lines, and its cheque and attachment collections are left as SanadDATA
            // initialised them.
            return TheSanadDATA;
        }




    }
}
