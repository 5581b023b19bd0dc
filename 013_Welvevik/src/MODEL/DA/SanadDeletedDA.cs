/*
 * Manages rows in the SanadDeleted table and its related detail, index and check rows. Insert and
 * DeleteBySanadDeletedId run on a command the caller has already bound to a connection and
 * transaction, so they can join a larger unit of work. The Find methods and Delete each open their
 * own connection from the connection string captured at construction. The Find methods append a
 * caller-built SQL tail to fixed SELECT text and show failures in a message box instead of
 * throwing, then return whatever was collected. Delete removes one archived document with all its
 * dependent rows inside a single transaction.
 */
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Net;

namespace Welvevik.MODEL.DA
{
    public class SanadDeletedDA
    {
        string _ConSTR;
        public SanadDeletedDA()
        {
            // The connection string is copied from SplashForm.ConStr when the object is built, so
            // later changes to that static are not seen by this instance.
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Writes one archive row through the InsertToSanadDeleted procedure on the caller's
        /// command, so it runs inside whatever connection and transaction the caller set up; that
        /// connection must already be open. Parameters are cleared first because the command may
        /// carry parameters from earlier statements.
        /// </summary>
        public int Insert(SanadDeletedDATA SanadDeleted_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadDeleted";
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SanadId", SanadDeleted_Data.SanadId);
            theCommand.Parameters.AddWithValue("@SanadNumber1", SanadDeleted_Data.SanadNumber1);
            theCommand.Parameters.AddWithValue("@SanadNumber2", SanadDeleted_Data.SanadNumber2);
            theCommand.Parameters.AddWithValue("@SanadDate", SanadDeleted_Data.SanadDate);
            theCommand.Parameters.AddWithValue("@Comment", SanadDeleted_Data.Comment);
            theCommand.Parameters.AddWithValue("@End_Save", SanadDeleted_Data.End_Save);
            theCommand.Parameters.AddWithValue("@SaveFromInvoice", SanadDeleted_Data.SaveFromInvoice);
            theCommand.Parameters.AddWithValue("@SaveFromAuto", SanadDeleted_Data.SaveFromAuto);
            theCommand.Parameters.AddWithValue("@UserId", SanadDeleted_Data.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", SanadDeleted_Data.StatusId);
            theCommand.Parameters.AddWithValue("@SanadType", SanadDeleted_Data.SanadType);
            theCommand.Parameters.AddWithValue("@SanadTime", SanadDeleted_Data.SanadTime);
            theCommand.Parameters.AddWithValue("@VasetehId", SanadDeleted_Data.VasetehId);
            theCommand.Parameters.AddWithValue("@DeletedUserName", SanadDeleted_Data.DeletedUserName);
            theCommand.Parameters.AddWithValue("@DeletedDate", SanadDeleted_Data.DeletedDate);
            theCommand.Parameters.AddWithValue("@DeletedTime", SanadDeleted_Data.DeletedTime);
            theCommand.Parameters.AddWithValue("@ReasonOfDelete", SanadDeleted_Data.ReasonOfDelete);
            // The deleting machine is recorded as this process's host name, not taken from
            // SanadDeleted_Data.
            theCommand.Parameters.AddWithValue("@DeletedByPcName", Dns.GetHostName().Trim());
            // Returns the first column of the first row the procedure selects, converted to int.
            // An empty result gives null, which Convert.ToInt32 turns into 0, while a DBNull value
            // throws.
            return Convert.ToInt32(theCommand.ExecuteScalar());
        }
        /// <summary>
        /// Lists archived headers joined to user and status names. Criteria is appended verbatim
        /// after the trailing space of the fixed text, e.g. "WHERE dbo.SanadDeleted.SanadId = 5
        /// ORDER BY SanadDate". The inner joins drop rows whose UserId or StatusId has no match.
        /// </summary>
        public IList<SanadDeletedDTO> FindDTO(string Criteria)
        {
            IList<SanadDeletedDTO> SanadDeletedlist = new List<SanadDeletedDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                    {

                        theCommand.Connection = theConnection;
                        theCommand.CommandType = CommandType.Text;
                        // SanadNumber is built in SQL: with sanadnumber1 = 125 and sanadnumber2 =
                        // 0 it is "125", and with sanadnumber2 = 3 it is "125/3". Each Save flag
                        // becomes one of two fixed labels, depending on whether it equals 1.
                        theCommand.CommandText = "SELECT      dbo.SanadDeleted.SanadDeletedId, dbo.SanadDeleted.SanadId,  dbo.SanadDeleted.SanadDate,  dbo.SanadDeleted.Comment, cast((CASE WHEN sanadnumber2 = 0 THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10))   + '/' + cast(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, cast((CASE WHEN savefrominvoice = 1 THEN 'بله' ELSE 'خیر' END)  AS varchar(3)) AS SaveFromInvoice, cast((CASE WHEN savefromAuto = 1  THEN 'بله' ELSE 'خیر' END) AS varchar(3)) AS SaveFromAuto,   dbo.Users.UserName AS UserName, dbo.Status.StatusName, dbo.SanadDeleted.DeletedUserName, dbo.SanadDeleted.DeletedDate, dbo.SanadDeleted.DeletedTime, dbo.SanadDeleted.ReasonOfDelete  FROM         dbo.SanadDeleted INNER JOIN     dbo.Users ON dbo.SanadDeleted.UserId = dbo.Users.UserId  INNER JOIN     dbo.Status ON dbo.SanadDeleted.Statusid = dbo.Status.statusid ";
                        theCommand.CommandText = theCommand.CommandText + Criteria;
                        theCommand.Parameters.Clear();
                        try
                        {
                            theConnection.Open();
                            using (SqlDataReader dr = theCommand.ExecuteReader())
                                try
                                {
                                    while (dr.Read())
                                    {
                                        SanadDeletedDTO dto = new SanadDeletedDTO();
                                        dto.SanadDeletedId = Convert.ToInt32(dr["SanadDeletedId"]);
                                        dto.SanadId = Convert.ToInt32(dr["SanadId"]);
                                        // Convert.ToDateTime throws on a DBNull date, which ends
                                        // the loop; the rows read before it stay in the returned
                                        // list.
                                        dto.SanadDate = Convert.ToDateTime(dr["SanadDate"]);
                                        // ToString on the indexer value turns DBNull into an empty
                                        // string, so text columns do not fail here.
                                        dto.Comment = dr["Comment"].ToString();
                                        dto.SanadNumber = dr["SanadNumber"].ToString();
                                        dto.SaveFromAuto = dr["SaveFromAuto"].ToString();
                                        dto.SaveFromInvoice = dr["SaveFromInvoice"].ToString();
                                        dto.UserName = dr["UserName"].ToString();                                       
                                        dto.StatusName = dr["StatusName"].ToString();
                                        dto.DeletedUserName = dr["DeletedUserName"].ToString();
                                        dto.DeletedDate = Convert.ToDateTime(dr["DeletedDate"]);
                                        dto.DeletedTime = dr["DeletedTime"].ToString();
                                        dto.ReasonOfDelete = dr["ReasonOfDelete"].ToString();
                                        SanadDeletedlist.Add(dto);
                                    }
                                }
                                catch (Exception)
                                {
                                    // Rethrowing hands every read failure to the outer catch, so
                                    // all errors are reported the same way.
                                    throw;
                                }
                        }
                        catch (Exception ex)
                        {
                            // Errors are shown to the user, not thrown, so a caller cannot tell a
                            // failure from an empty or partial result except through the message
                            // box.
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            
            return SanadDeletedlist;
        }

        /// <summary>
        /// Lists the lines of archived documents, each joined to its Sarfasl account on all three
        /// code columns. The fixed text ends directly after Tafzili_Code with no space, so Criteria
        /// must begin with one, e.g. " WHERE dbo.SanadDeleted.SanadDeletedId = 12".
        /// </summary>
        public  IList<SanadListDTO> FindListDTO(string Criteria)
        { 

            IList<SanadListDTO> SanadList = new List<SanadListDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every matching row.
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sarfasl.SarfaslCode,  dbo.Sarfasl.SarfaslName, dbo.SanadDetailDeleted.CommentLine, dbo.SanadDetailDeleted.Bed,  dbo.SanadDetailDeleted.Bes  FROM         dbo.SanadDeleted INNER JOIN   dbo.SanadDetailDeleted ON dbo.SanadDeleted.SanadDeletedId = dbo.SanadDetailDeleted.SanadDeletedId INNER JOIN   dbo.Sarfasl ON dbo.SanadDetailDeleted.Col_Code = dbo.Sarfasl.Col_Code AND   dbo.SanadDetailDeleted.Moien_Code = dbo.Sarfasl.Moien_Code AND    dbo.SanadDetailDeleted.Tafzili_Code = dbo.Sarfasl.Tafzili_Code";
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader dr = theCommand.ExecuteReader())
                            try
                            {
                                while (dr.Read())
                                {
                                    SanadListDTO dto = new SanadListDTO();


                                    dto.SarfaslCode = Convert.ToString(dr["SarfaslCode"]);
                                    dto.SarfaslName = Convert.ToString(dr["SarfaslName"]);
                                    dto.CommentLine = Convert.ToString(dr["CommentLine"]);
                                    // Bed and Bes go through Convert.ToDecimal, which throws on
                                    // DBNull and stops the read at that row; CommentLine and the
                                    // Sarfasl text use Convert.ToString, which gives an empty
                                    // string instead.
                                    dto.Bed = Convert.ToDecimal(dr["Bed"]);
                                    dto.Bes = Convert.ToDecimal(dr["Bes"]);

                                    SanadList.Add(dto);
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return SanadList;
        }
        /// <summary>
        /// Loads headers and their lines into one DataSet as tables SanadDeletedDT and
        /// SanadDetailDeletedDT. Both tables carry SanadDeletedId, so a caller can relate them. The
        /// same Criteria is appended to both queries, so it must use only columns both joins
        /// expose, such as dbo.SanadDeleted columns. It must also start with a space, because the
        /// second query has no trailing one.
        /// </summary>
        public DataSet  FindDatasetDTO(string Criteria)
        {
            DataSet MainDataSet = new DataSet();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Unlike FindDTO, this query also returns DeletedByPcName, with an empty
                    // string where the column is NULL.
                    theCommand.CommandText = "SELECT      dbo.SanadDeleted.SanadDeletedId, dbo.SanadDeleted.SanadId,  dbo.SanadDeleted.SanadDate,  dbo.SanadDeleted.Comment, cast((CASE WHEN sanadnumber2 = 0 THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10))   + '/' + cast(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, cast((CASE WHEN savefrominvoice = 1 THEN 'بله' ELSE 'خیر' END)  AS varchar(3)) AS SaveFromInvoice, cast((CASE WHEN savefromAuto = 1  THEN 'بله' ELSE 'خیر' END) AS varchar(3)) AS SaveFromAuto,   dbo.Users.UserName AS UserName, dbo.Status.StatusName, dbo.SanadDeleted.DeletedUserName, dbo.SanadDeleted.DeletedDate, dbo.SanadDeleted.DeletedTime, dbo.SanadDeleted.ReasonOfDelete, ISNULL(dbo.SanadDeleted.DeletedByPcName, '') AS DeletedByPcName  FROM         dbo.SanadDeleted INNER JOIN     dbo.Users ON dbo.SanadDeleted.UserId = dbo.Users.UserId  INNER JOIN     dbo.Status ON dbo.SanadDeleted.Statusid = dbo.Status.statusid ";
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        // The connection is opened here and stays open for the second fill, since
                        // Fill leaves an already open connection open.
                        theConnection.Open();
                        using (SqlDataAdapter  adaptor1 = new SqlDataAdapter(theCommand))
                        {
                            adaptor1.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the fill run with no time limit.
                            adaptor1.SelectCommand.CommandTimeout = 0;
                            adaptor1.Fill(MainDataSet, "SanadDeletedDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
                // Each query has its own catch, so if this one fails the first table is still
                // returned. If the open above failed, Fill opens and closes the connection itself.
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.SanadDeleted.SanadDeletedId, dbo.SanadDeleted.SanadId,dbo.Sarfasl.SarfaslCode,  dbo.Sarfasl.SarfaslName, dbo.SanadDetailDeleted.CommentLine, dbo.SanadDetailDeleted.Bed,  dbo.SanadDetailDeleted.Bes  FROM         dbo.SanadDeleted INNER JOIN   dbo.SanadDetailDeleted ON dbo.SanadDeleted.SanadDeletedId = dbo.SanadDetailDeleted.SanadDeletedId INNER JOIN   dbo.Sarfasl ON dbo.SanadDetailDeleted.Col_Code = dbo.Sarfasl.Col_Code AND   dbo.SanadDetailDeleted.Moien_Code = dbo.Sarfasl.Moien_Code AND    dbo.SanadDetailDeleted.Tafzili_Code = dbo.Sarfasl.Tafzili_Code";
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter adaptor1 = new SqlDataAdapter(theCommand))
                        {
                            adaptor1.SelectCommand = theCommand;
                            adaptor1.SelectCommand.CommandTimeout = 0;
                            adaptor1.Fill(MainDataSet, "SanadDetailDeletedDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return MainDataSet;
        }
        /// <summary>
        /// Removes one archived document in a single transaction, in this order: detail lines, the
        /// checks referenced through the index rows, the index rows, then the header. Any failure
        /// rolls all of these back and shows the error; nothing is thrown to the caller.
        /// </summary>
        public void Delete(int SanadDeletedId)
        {
            SanadDetailDeletedDA SanadDetailDeletedDataAccess = new SanadDetailDeletedDA();
            SanadIndexDeletedDA SanadIndexDeletedDataAccess = new SanadIndexDeletedDA();
            CheckDeletedDA CheckDataAccess = new CheckDeletedDA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                try
                {
                    theConnection.Open();

                    using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        try
                        {
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = CommandType.Text;

                                // Every helper call shares this command, so all of them run on the
                                // same connection and transaction.
                                SanadDetailDeletedDataAccess.Delete(SanadDeletedId, theCommand);
                                System.Collections.Generic.List<int> CheckIdList = new System.Collections.Generic.List<int>();
                                // Check ids are read from the index rows before those rows are
                                // deleted below. With these steps reversed, the lookup would find
                                // nothing and the checks would stay in place.
                                CheckIdList = SanadIndexDeletedDataAccess.FindCheckDeletedIdListBySanadDeletedId(SanadDeletedId, theCommand);
                                for (int i = 0; i < CheckIdList.Count; i++)
                                {
                                    CheckDataAccess.Delete(CheckIdList[i], theCommand);
                                }
                                SanadIndexDeletedDataAccess.DeleteBySanadDeletedId(SanadDeletedId, theCommand);
                                // Type and parameters are reset because the same command has just
                                // run the helpers' statements.
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandText = @" Delete From SanadDeleted  where SanadDeletedId=@SanadDeletedId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@SanadDeletedId", SanadDeletedId);

                                theCommand.ExecuteNonQuery();

                                // The commit happens only after the header delete succeeds; if any
                                // earlier step throws, the catch rolls back everything done so
                                // far.
                                theTransaction.Commit();
                            }

                        }
                        catch (Exception ex)
                        {
                            theTransaction.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                }
                catch (Exception ex)
                {
                    // Reached when opening the connection or starting the transaction fails,
                    // before any row is touched.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
        }

        /// <summary>
        /// Deletes only the header row, using the caller's command and transaction. Dependent
        /// detail, index and check rows are left for the caller to remove.
        /// </summary>
        public void DeleteBySanadDeletedId(int SanadDeletedId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;         
            theCommand.CommandText = @"Delete From SanadDeleted  Where (SanadDeletedId=@SanadDeletedId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadDeletedId", SanadDeletedId);
            theCommand.ExecuteNonQuery();
        }
    }
}
