/*
 * Stores and reads edited-destination records: a header row in SanadEditedDest with its detail
 * lines, check records and index rows that link checks to the header. Insert runs on the caller's
 * command and transaction. It writes the header, reads back its identity, then writes each detail
 * line and each check with a linking index row. Delete(int) opens its own connection and
 * transaction and removes children before the header. FindDataSetDTO fills two DataSet tables from
 * queries that share one criteria string, and GetSanadEditedDestId looks up a header through
 * Dapper. Errors in the methods that open their own connection are shown in a message box instead
 * of being thrown.
 */
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public class SanadEditedDestDA
    {
        /// <summary>
        /// Connection string from SplashForm.ConStr. It is used by Delete(int), FindDataSetDTO and
        /// GetSanadEditedDestId, the methods that open their own connection.
        /// </summary>
        string _ConSTR;

        public SanadEditedDestDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the identity of the new header. All child inserts reuse the same command, so
        /// they commit or roll back with the caller's transaction.
        /// </summary>
        public int Insert(SanadEditedDestDATA my_SanadEditedDest, SqlCommand theCommand)
        {
            // Stays 0 if ExecuteScalar yields null.
            int my_SanadEditedDestId = 0;
            SanadDetailEditedDestDA FacadeSanadDetailEditedDest = new SanadDetailEditedDestDA();
            CheckEditedDestDA FacadeCheckEditedDest = new CheckEditedDestDA();
            SanadIndexEditedDestDA FacadeSanadIndexEditedDest = new SanadIndexEditedDestDA();
            theCommand.CommandType = CommandType.Text;
            // The trailing select scope_identity() returns the identity created by this insert in
            // the same scope. ExecuteScalar reads that value as the new header id.
            theCommand.CommandText = "Insert Into SanadEditedDest  (SanadEditedSourceId,SanadId,SanadNumber1,SanadNumber2,SanadDate,Comment,End_Save,SaveFromInvoice,  SaveFromAuto,UserId,StatusId,SanadType,SanadTime,MergeSanad_Number,MergeSanad_Date,  VasetehId,AtfNumber,EditedDate,EditedTime,EditeByUser)   values                             (@SanadEditedSourceId,@SanadId,@SanadNumber1,@SanadNumber2,@SanadDate,@Comment,@End_Save,@SaveFromInvoice,  @SaveFromAuto,@UserId,@StatusId,@SanadType,@SanadTime,@MergeSanad_Number,@MergeSanad_Date,  @VasetehId,@AtfNumber,@EditedDate,@EditedTime,@EditeByUser )  select scope_identity() as SanadEditedDestId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedSourceId", my_SanadEditedDest.SanadEditedSourceId);
            theCommand.Parameters.AddWithValue("@SanadId", my_SanadEditedDest.SanadId);
            theCommand.Parameters.AddWithValue("@SanadNumber1", my_SanadEditedDest.SanadNumber1);
            theCommand.Parameters.AddWithValue("@SanadNumber2", my_SanadEditedDest.SanadNumber2);
            theCommand.Parameters.AddWithValue("@SanadDate", my_SanadEditedDest.SanadDate);
            theCommand.Parameters.AddWithValue("@Comment", my_SanadEditedDest.Comment);
            theCommand.Parameters.AddWithValue("@End_Save", my_SanadEditedDest.End_Save);
            theCommand.Parameters.AddWithValue("@SaveFromInvoice", my_SanadEditedDest.SaveFromInvoice);
            theCommand.Parameters.AddWithValue("@SaveFromAuto", my_SanadEditedDest.SaveFromAuto);
            theCommand.Parameters.AddWithValue("@UserId", my_SanadEditedDest.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", my_SanadEditedDest.StatusId);
            theCommand.Parameters.AddWithValue("@SanadType", my_SanadEditedDest.SanadType);
            theCommand.Parameters.AddWithValue("@SanadTime", my_SanadEditedDest.SanadTime);
            theCommand.Parameters.AddWithValue("@MergeSanad_Number", my_SanadEditedDest.MergeSanad_Number);

            // DateTime.MinValue marks "no merge date", so in that case the parameter is sent as
            // DBNull and the column receives NULL.
            if (my_SanadEditedDest.MergeSanad_Date != DateTime.MinValue)
            {
                theCommand.Parameters.AddWithValue("@MergeSanad_Date", my_SanadEditedDest.MergeSanad_Date);
            }
            else
            {
                theCommand.Parameters.AddWithValue("@MergeSanad_Date", System.DBNull.Value);
            }

            theCommand.Parameters.AddWithValue("@VasetehId", my_SanadEditedDest.VasetehId);
            theCommand.Parameters.AddWithValue("@AtfNumber", my_SanadEditedDest.AtfNumber);
            theCommand.Parameters.AddWithValue("@EditedDate", my_SanadEditedDest.EditedDate);
            theCommand.Parameters.AddWithValue("@EditedTime", my_SanadEditedDest.EditedTime);
            theCommand.Parameters.AddWithValue("@EditeByUser", my_SanadEditedDest.EditeByUser);

            // scope_identity() comes back as a decimal, so Convert.ToInt32 turns it into the int
            // id.
            object obj = theCommand.ExecuteScalar();
            if (obj != null)
                my_SanadEditedDestId = Convert.ToInt32(obj);
            //recorde SanadDetailEditedDest   
            for (int i = 0; i < my_SanadEditedDest.TheSanadDetailEditedDest.Count; i++)
            {
                // Each detail line takes the new header id before it is written, which ties it to
                // this header.
                my_SanadEditedDest.TheSanadDetailEditedDest[i].SanadEditedDestId = my_SanadEditedDestId;
                FacadeSanadDetailEditedDest.Insert(my_SanadEditedDest.TheSanadDetailEditedDest[i], theCommand);
            }
            //recorde CheckEditedDest              
            for (int i = 0; i < my_SanadEditedDest.TheCheckEditedDest.Count; i++)
            {
                // The int returned for each check is stored in a new index row alongside the
                // header id, with InvoiceEditedDestId set to 0. This index row is what Delete(int)
                // later uses to find the header's checks.
                int _CheckEditedDestId = FacadeCheckEditedDest.Insert(my_SanadEditedDest.TheCheckEditedDest[i], theCommand);
                SanadIndexEditedDestDATA my_SanadIndexEditedDest = new SanadIndexEditedDestDATA();
                my_SanadIndexEditedDest.SanadEditedDestId = my_SanadEditedDestId;
                my_SanadIndexEditedDest.CheckEditedDestId = _CheckEditedDestId;
                my_SanadIndexEditedDest.InvoiceEditedDestId = 0;
                FacadeSanadIndexEditedDest.Insert(my_SanadIndexEditedDest, theCommand);
            }

            return my_SanadEditedDestId;
        }


        /// <summary>
        /// Removes only the header row on the caller's command. Unlike Delete(int), it leaves
        /// detail lines, checks and index rows to the caller.
        /// </summary>
        public void Delete(int SanadEditedDestId, SqlCommand theCommand)
        {
  
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadEditedDest  where SanadEditedDestId=@SanadEditedDestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedDestId", SanadEditedDestId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes one header and everything linked to it, in a single transaction on its own
        /// connection. The order is: detail lines, then the checks listed in the index, then the
        /// index rows, then the header.
        /// </summary>
        public void Delete(int SanadEditedDestId)
        {
            SanadDetailEditedDestDA FacadeSanadDetailEditedDest = new SanadDetailEditedDestDA();
            CheckEditedDestDA FacadeCheckEditedDest = new CheckEditedDestDA();
            SanadIndexEditedDestDA FacadeSanadIndexEditedDest = new SanadIndexEditedDestDA();

            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                try
                {
                    theSQLConnection.Open();
                    using (SqlTransaction theTransaction = theSQLConnection.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = theSQLConnection;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = CommandType.Text;
                                FacadeSanadDetailEditedDest.DeleteBySanadEditedDestId(SanadEditedDestId, theCommand);
                                // The check ids are read from the index before the index rows are
                                // deleted, because after that step nothing shown here links this
                                // header to its checks.
                                List<int> LstChecks = FacadeSanadIndexEditedDest.FindCheckEditedDestId(SanadEditedDestId, theCommand);
                                for (int i = 0; i < LstChecks.Count; i++)
                                {
                                    FacadeCheckEditedDest.Delete(LstChecks[i], theCommand);
                                }
                                FacadeSanadIndexEditedDest.DeleteBySanadEditedDestId(SanadEditedDestId, theCommand);
                               
                                // The helper calls changed the command's text and parameters, so
                                // both are reset for the header delete.
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandText = "Delete From SanadEditedDest  where SanadEditedDestId=@SanadEditedDestId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@SanadEditedDestId", SanadEditedDestId);
                                theCommand.ExecuteNonQuery();
                                // Commit happens only after all steps succeed. An exception in any
                                // step jumps to the rollback, so a partial delete is not kept.
                                theTransaction.Commit();
                            }
                        }
                        catch (Exception myTransException)
                        {
                            // The error is shown to the user and not rethrown, so the caller gets
                            // no sign that the delete failed.
                            theTransaction.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(myTransException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception myException)
                {

                    // Catches failures that happen before the transaction exists, such as opening
                    // the connection or beginning the transaction.
                    DevExpress.XtraEditors.XtraMessageBox.Show(myException.Message);
                }


            }

        }

        /// <summary>
        /// Fills SanadEditedDestDT with headers and SanadDetailEditedDestDT with their lines.
        /// Criteria is appended unchanged to both queries, so it must be valid after each query's
        /// joins, for example " WHERE dbo.SanadEditedDest.SanadEditedDestId = 5". A failing query
        /// shows a message, and that table is then missing from the returned DataSet.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet myDataSet = new DataSet();

            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theSQLConnection;
                    theCommand1.CommandType = CommandType.Text;
                    // SanadNumber joins the two number parts: sanadnumber1 120 with sanadnumber2 0
                    // gives "120", and with sanadnumber2 3 gives "120/3". Users is joined twice,
                    // once for the creator (UserId) and once for the editor (EditeByUser), so a
                    // header whose user ids have no Users row is left out.
                    theCommand1.CommandText =
                         "SELECT dbo.SanadEditedDest.SanadEditedDestId, dbo.SanadEditedDest.SanadEditedSourceId, dbo.SanadEditedDest.SanadId, cast((CASE WHEN sanadnumber2 = 0  THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10))   + '/' + cast(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.SanadEditedDest.SanadDate,dbo.SanadEditedDest.SanadTime,dbo.SanadEditedDest.Comment,dbo.SanadEditedDest.End_Save, dbo.Users.UserName AS UserName , cast((CASE WHEN savefrominvoice = 1 THEN 'بله' ELSE 'خیر' END)  AS varchar(3)) AS SaveFromInvoice, cast((CASE WHEN savefromAuto = 1  THEN 'بله' ELSE 'خیر' END) AS varchar(3)) AS SaveFromAuto, dbo.Status.StatusName , ISNULL(dbo.SanadEditedDest.AtfNumber,0) AS AtfNumber ,dbo.SanadEditedDest.EditedDate, dbo.SanadEditedDest.EditedTime,EditeUser.UserName AS EditeUserName  FROM         dbo.SanadEditedDest INNER JOIN     dbo.Users ON dbo.SanadEditedDest.UserId = dbo.Users.UserId  INNER JOIN     dbo.Status ON dbo.SanadEditedDest.Statusid = dbo.Status.statusid  INNER JOIN  dbo.Users AS EditeUser ON dbo.SanadEditedDest.EditeByUser = EditeUser.UserId ";

                    theCommand1.CommandText += Criteria;
                    theCommand1.Parameters.Clear();
                    try
                    {
                        // The connection is opened only here. Because it is already open, the
                        // adapter leaves it open for the second query. If this open fails, the
                        // second Fill opens and closes the connection on its own.
                        theSQLConnection.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand1))
                        { theAdapter.SelectCommand = theCommand1;
                            // A timeout of 0 makes the query wait without limit.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(myDataSet, "SanadEditedDestDT");
                        }
                    }
                    catch (Exception myException)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(myException.Message);
                    }
                }

          




                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Lines are matched to Sarfasl by joining the three codes into one string. For
                    // example, Col_Code "1", Moien_Code "02" and Tafzili_Code "003" match
                    // SarfaslCode "102003". The LEFT JOIN keeps lines that have no expense center,
                    // and ISNULL shows their name as an empty string.
                    theCommand.CommandText =
                        "SELECT     TOP (100) PERCENT dbo.SanadEditedDest.SanadEditedDestId,  dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName,  dbo.SanadDetailEditedDest.CommentLine, dbo.SanadDetailEditedDest.Bed,  dbo.SanadDetailEditedDest.Bes, ISNULL(dbo.ExpenseCenter.ExpenseCenterName,'') AS ExpenseCenterName   FROM         dbo.SanadEditedDest INNER JOIN  dbo.SanadDetailEditedDest ON dbo.SanadEditedDest.SanadEditedDestId = dbo.SanadDetailEditedDest.SanadEditedDestId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetailEditedDest.Col_Code + dbo.SanadDetailEditedDest.Moien_Code + dbo.SanadDetailEditedDest.Tafzili_Code = dbo.Sarfasl.SarfaslCode LEFT OUTER JOIN  dbo.ExpenseCenter ON dbo.SanadDetailEditedDest.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId ";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        { theAdapter.SelectCommand = theCommand;
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(myDataSet, "SanadDetailEditedDestDT");
                        }
                    }
                    catch (Exception myException)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(myException.Message);
                    }
                }
            }
            return myDataSet;
        }

        /// <summary>
        /// Returns the SanadEditedDestId of the header created from the given source id.
        /// FirstOrDefault gives 0 when there is no row and the first id when there are several. On
        /// an error, a message is shown and 0 is returned.
        /// </summary>
        public int GetSanadEditedDestId(int SanadEditedSourceId)
        {
            int SanadEditedDestId = 0;

            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {

                    string query = @"Select SanadEditedDestId from SanadEditedDest  where SanadEditedSourceId=@SanadEditedSourceId  ";

                    SanadEditedDestId = cn.Query<int>(query, new { SanadEditedSourceId = SanadEditedSourceId }, commandType: CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(myException.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return SanadEditedDestId;
        }


        /// <summary>
        /// Removes just the header row on the caller's command, in the same way as Delete(int,
        /// SqlCommand).
        /// </summary>
        public void DeleteBySanadEditedDestId(int SanadEditedDestId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadEditedDest  where SanadEditedDestId=@SanadEditedDestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedDestId", SanadEditedDestId);
            theCommand.ExecuteNonQuery();
        }

     

    }


}
