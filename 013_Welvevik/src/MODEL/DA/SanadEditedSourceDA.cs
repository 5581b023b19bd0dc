/*
 * Records an edited copy of an accounting document in the SanadEditedSource table, together with
 * its detail lines, its check records and the index rows that link them, and it can delete such a
 * copy or read copies back. Insert and DeleteBySanadEditedSourceId work on a command supplied by
 * the caller, so they run inside the caller's connection and transaction. Delete opens its own
 * connection and transaction and removes the child rows through the detail, check and index
 * data-access classes before it removes the header row. FindDataSetDTO fills one DataSet with a
 * header table and a detail table, and the same criteria text filters both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Net;

namespace Welvevik.MODEL.DA
{
    public class SanadEditedSourceDA
    {
        /// <summary>
        /// Connection string, copied from SplashForm.ConStr when the object is built, so a later
        /// change to ConStr does not reach an instance that already exists.
        /// </summary>
        string _ConSTR;
        public SanadEditedSourceDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Inserts the header row and returns its new identity value. Detail lines and checks
        /// follow on the same command, so they share the caller's transaction; the caller must
        /// supply a command with an open connection.
        /// </summary>
        public int Insert(SanadEditedSourceDATA my_SanadEditedSource, SqlCommand theCommand)
        {
            int mySanadEditedSourceId = 0;
            SanadDetailEditedSourceDA theSanadDetailsDA = new SanadDetailEditedSourceDA();
            CheckEditedSourceDA theCheckEditedSourceDA = new CheckEditedSourceDA();
            SanadIndexEditedSourceDA theSanadIndexEditedSourceDA = new SanadIndexEditedSourceDA();

            theCommand.CommandType = CommandType.Text;
            // The INSERT and the trailing SELECT scope_identity() run as one batch. ExecuteScalar
            // therefore returns the identity created by this insert, not one created in another
            // scope.
            theCommand.CommandText = "";
            theCommand.CommandText += "Insert Into SanadEditedSource  (SanadId,SanadNumber1,SanadNumber2,SanadDate,Comment,End_Save,SaveFromInvoice, ";
            theCommand.CommandText += "  SaveFromAuto,UserId,StatusId,SanadType,SanadTime,MergeSanad_Number,MergeSanad_Date, ";
            theCommand.CommandText += "  VasetehId,AtfNumber,EditedDate,EditedTime,EditeByUser,EditedByPcName) ";
            theCommand.CommandText += "  values ";
            theCommand.CommandText += "                             (@SanadId,@SanadNumber1,@SanadNumber2,@SanadDate,@Comment,@End_Save,@SaveFromInvoice, ";
            theCommand.CommandText += "  @SaveFromAuto,@UserId,@StatusId,@SanadType,@SanadTime,@MergeSanad_Number,@MergeSanad_Date, ";
            theCommand.CommandText += "  @VasetehId,@AtfNumber,@EditedDate,@EditedTime,@EditeByUser,@EditedByPcName ) ";
            theCommand.CommandText += "  select scope_identity() as SanadEditedSourceId ";

            // The command may still hold parameters from an earlier statement, so they are cleared
            // before the new ones are added.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SanadId", my_SanadEditedSource.SanadId);
            theCommand.Parameters.AddWithValue("@SanadNumber1", my_SanadEditedSource.SanadNumber1);
            theCommand.Parameters.AddWithValue("@SanadNumber2", my_SanadEditedSource.SanadNumber2);
            theCommand.Parameters.AddWithValue("@SanadDate", my_SanadEditedSource.SanadDate);
            theCommand.Parameters.AddWithValue("@Comment", my_SanadEditedSource.Comment);
            theCommand.Parameters.AddWithValue("@End_Save", my_SanadEditedSource.End_Save);
            theCommand.Parameters.AddWithValue("@SaveFromInvoice", my_SanadEditedSource.SaveFromInvoice);
            theCommand.Parameters.AddWithValue("@SaveFromAuto", my_SanadEditedSource.SaveFromAuto);
            theCommand.Parameters.AddWithValue("@UserId", my_SanadEditedSource.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", my_SanadEditedSource.StatusId);
            theCommand.Parameters.AddWithValue("@SanadType", my_SanadEditedSource.SanadType);

            theCommand.Parameters.AddWithValue("@SanadTime", my_SanadEditedSource.SanadTime);
            theCommand.Parameters.AddWithValue("@MergeSanad_Number", my_SanadEditedSource.MergeSanad_Number);
            // DateTime.MinValue stands for "no merge date" and is written as SQL NULL, not as a
            // real date.
            if (my_SanadEditedSource.MergeSanad_Date != DateTime.MinValue)
            {
                theCommand.Parameters.AddWithValue("@MergeSanad_Date", my_SanadEditedSource.MergeSanad_Date);
            }
            else
            {
                theCommand.Parameters.AddWithValue("@MergeSanad_Date", DBNull.Value);
            }
            theCommand.Parameters.AddWithValue("@VasetehId", my_SanadEditedSource.VasetehId);
            theCommand.Parameters.AddWithValue("@AtfNumber", my_SanadEditedSource.AtfNumber);
            theCommand.Parameters.AddWithValue("@EditedDate", my_SanadEditedSource.EditedDate);
            theCommand.Parameters.AddWithValue("@EditedTime", my_SanadEditedSource.EditedTime);
            theCommand.Parameters.AddWithValue("@EditeByUser", my_SanadEditedSource.EditeByUser);
            // The PC name is always this machine's host name at the moment of insert. Any value
            // the data object may carry for it is not used.
            theCommand.Parameters.AddWithValue("@EditedByPcName", System.Net.Dns.GetHostName().Trim());
            Object theResultOfScaler;
            theResultOfScaler = theCommand.ExecuteScalar();
            // If no identity comes back, the id stays 0, and every child row below is then linked
            // to 0.
            if (theResultOfScaler != null)
            {
                mySanadEditedSourceId = System.Convert.ToInt32(theResultOfScaler);
            }

            // The header is inserted first because each detail line needs the new id. The id is
            // written into the caller's detail objects themselves before each insert.
            for (int i = 0; i < my_SanadEditedSource.TheSanadDetailEditedSource.Count; i++)
            {
                my_SanadEditedSource.TheSanadDetailEditedSource[i].SanadEditedSourceId = mySanadEditedSourceId;
                theSanadDetailsDA.Insert(my_SanadEditedSource.TheSanadDetailEditedSource[i], theCommand);
            }
            // Each check is inserted first so its new id exists. An index row then ties that check
            // to this header, with InvoiceEditedSourceId set to 0 because no invoice is involved.
            for (int i = 0; i < my_SanadEditedSource.TheCheckEditedSource.Count; i++)
            {
                int myCheckEditedId = theCheckEditedSourceDA.Insert(my_SanadEditedSource.TheCheckEditedSource[i], theCommand);
                SanadIndexEditedSourceDATA theSanadIndexEditedSourceDATA = new SanadIndexEditedSourceDATA();
                theSanadIndexEditedSourceDATA.SanadEditedSourceId = mySanadEditedSourceId;
                theSanadIndexEditedSourceDATA.CheckEditedSourceId = myCheckEditedId;
                theSanadIndexEditedSourceDATA.InvoiceEditedSourceId = 0;
                theSanadIndexEditedSourceDA.Insert(theSanadIndexEditedSourceDATA, theCommand);
            }

            return mySanadEditedSourceId;
        }

        /// <summary>
        /// Deletes only the header row, on the caller's command. Detail, check and index rows are
        /// not touched here, so a caller must remove them first, as Delete does.
        /// </summary>
        public void DeleteBySanadEditedSourceId(int SanadEditedSourceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadEditedSource " +
                " where SanadEditedSourceId=@SanadEditedSourceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedSourceId", SanadEditedSourceId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes an edited copy and all its children in a single transaction. Either every row
        /// goes or, on any error, the rollback leaves all of them in place.
        /// </summary>
        public void Delete(int SanadEditedSourceId)
        {
            SanadDetailEditedSourceDA theSanadDetailsDA = new SanadDetailEditedSourceDA();
            CheckEditedSourceDA theCheckEditedSourceDA = new CheckEditedSourceDA();
            SanadIndexEditedSourceDA theSanadIndexEditedSourceDA = new SanadIndexEditedSourceDA();
            // Set once the inner handler has shown its message. The outer filter then lets the
            // rethrown exception pass without a second message box.
            bool errorShown = false;

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                try
                {
                    theConnection.Open();
                    using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = CommandType.Text;

                                theSanadDetailsDA.DeleteBySanadEditedSourceId(SanadEditedSourceId, theCommand);

                                // The check ids are looked up through the index rows, so this
                                // lookup has to run before those index rows are deleted.
                                List<int> myCheckEdditedSourceIdList = theSanadIndexEditedSourceDA.FindCheckEditedSourceIdListBySanadEditedSourceId(SanadEditedSourceId, theCommand);
                                for (int i = 0; i < myCheckEdditedSourceIdList.Count; i++)
                                {
                                    theCheckEditedSourceDA.Delete(myCheckEdditedSourceIdList[i], theCommand);
                                }
                                // Index rows are removed only after the checks they point to have
                                // been deleted.
                                theSanadIndexEditedSourceDA.DeleteBySanadEditedSourceId(SanadEditedSourceId, theCommand);

                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandText = "Delete From SanadEditedSource " +
                                    " where SanadEditedSourceId=@SanadEditedSourceId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@SanadEditedSourceId", SanadEditedSourceId);
                                theCommand.ExecuteNonQuery();

                                // Commit happens only after all five steps succeed. Any exception
                                // before this point goes to the rollback below.
                                theTransaction.Commit();
                            }
                        }
                        catch (Exception ex)
                        {
                            theTransaction.Rollback();
                            string MyErr = ex.Message;
                            // If the database error names the foreign key from SanadEditedDest to
                            // this table (found at a position above 0), the raw text is replaced
                            // with a message telling the user to delete the edited document first.
                            // The exception is still rethrown.
                            if (MyErr.IndexOf("FK_SanadEditedDest_SanadEditedSource") > 0)
                            {
                                MyErr = "کاربر گرامی :\n\nقبل از حذف سند اصلی ، باید سند ویرایش شده را حذف نمایید";
                            }
                            XtraMessageBox.Show(MyErr, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            errorShown = true;
                            throw;
                        }
                    }

                }
                catch (Exception ex) when (!errorShown)
                {
                    XtraMessageBox.Show(ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns a DataSet holding the SanadEditedSourceDT header table and the
        /// SanadDetailEditedSourceDT detail table. Criteria is raw SQL appended to both queries, so
        /// it must fit after the last join of each, for example a WHERE on dbo.SanadEditedSource
        /// columns, which both queries join.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet theDataSet = new DataSet();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "";

                    #region "CommandText"

                    theCommand.CommandText += "SELECT     dbo.SanadEditedSource.SanadEditedSourceId, dbo.SanadEditedSource.SanadId, ";
                    // Builds the displayed number. For sanadnumber1 125 and sanadnumber2 0 it
                    // gives "125"; with sanadnumber2 3 it gives "125/3".
                    theCommand.CommandText += " cast((CASE WHEN sanadnumber2 = 0  THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10)) ";
                    theCommand.CommandText += "  + '/' + cast(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.SanadEditedSource.SanadDate,";
                    theCommand.CommandText += "dbo.SanadEditedSource.SanadTime,dbo.SanadEditedSource.Comment,dbo.SanadEditedSource.End_Save, ";
                    // The invoice and auto flags are turned into yes/no text for display. Any
                    // value other than 1 shows as no.
                    theCommand.CommandText += " dbo.Users.UserName AS UserName , cast((CASE WHEN savefrominvoice = 1 THEN 'بله' ELSE 'خیر' END)  AS varchar(3)) AS SaveFromInvoice, ";
                    theCommand.CommandText += "cast((CASE WHEN savefromAuto = 1  THEN 'بله' ELSE 'خیر' END)";
                    theCommand.CommandText += " AS varchar(3)) AS SaveFromAuto, dbo.Status.StatusName , ISNULL(dbo.SanadEditedSource.AtfNumber,0) AS AtfNumber ";
                    theCommand.CommandText += ",dbo.SanadEditedSource.EditedDate, dbo.SanadEditedSource.EditedTime,EditeUser.UserName AS EditeUserName";
                    theCommand.CommandText += ",ISNULL(dbo.SanadEditedSource.EditedByPcName, '') AS EditedByPcName ";
                    theCommand.CommandText += "FROM         dbo.SanadEditedSource INNER JOIN ";
                    theCommand.CommandText += " dbo.Users ON dbo.SanadEditedSource.UserId = dbo.Users.UserId ";
                    theCommand.CommandText += " INNER JOIN ";
                    theCommand.CommandText += " dbo.Status ON dbo.SanadEditedSource.Statusid = dbo.Status.statusid ";
                    theCommand.CommandText += " INNER JOIN ";
                    // Users is joined twice, once as the creator and once under the alias
                    // EditeUser as the editor. The inner joins drop any row whose user or status
                    // has no match.
                    theCommand.CommandText += " dbo.Users AS EditeUser ON dbo.SanadEditedSource.EditeByUser = EditeUser.UserId ";

                    #endregion

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    using (SqlDataAdapter mySqlAd = new SqlDataAdapter(theCommand))
                    {
                        try
                        {
                            theConnection.Open();
                            mySqlAd.SelectCommand = theCommand;
                            // CommandTimeout 0 removes the time limit, so a large result can run
                            // as long as it needs.
                            mySqlAd.SelectCommand.CommandTimeout = 0;
                            mySqlAd.Fill(theDataSet, "SanadEditedSourceDT");
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }

                // This second query uses the same connection object. If the connection is not open
                // at this point, Fill opens it and closes it again.
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "";
                    theCommand.CommandText += "SELECT     TOP (100) PERCENT dbo.SanadEditedSource.SanadEditedSourceId, ";
                    theCommand.CommandText += " dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, ";
                    theCommand.CommandText += " dbo.SanadDetailEditedSource.CommentLine, dbo.SanadDetailEditedSource.Bed, ";
                    theCommand.CommandText += " dbo.SanadDetailEditedSource.Bes, ISNULL(dbo.ExpenseCenter.ExpenseCenterName,'') AS ExpenseCenterName ";
                    theCommand.CommandText += " FROM         dbo.SanadEditedSource INNER JOIN ";
                    theCommand.CommandText += " dbo.SanadDetailEditedSource ON dbo.SanadEditedSource.SanadEditedSourceId= dbo.SanadDetailEditedSource.SanadEditedSourceId INNER JOIN ";
                    // Each detail line is matched to its account by combining the three code
                    // columns with + and comparing the result to SarfaslCode. Lines with no
                    // matching account are dropped by the inner join.
                    theCommand.CommandText += " dbo.Sarfasl ON dbo.SanadDetailEditedSource.Col_Code + dbo.SanadDetailEditedSource.Moien_Code";
                    theCommand.CommandText += "+ dbo.SanadDetailEditedSource.Tafzili_Code = dbo.Sarfasl.SarfaslCode ";
                    // The left join keeps lines that have no expense center, and ISNULL turns
                    // their name into an empty string.
                    theCommand.CommandText += " LEFT OUTER JOIN ";
                    theCommand.CommandText += " dbo.ExpenseCenter ON dbo.SanadDetailEditedSource.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    using (SqlDataAdapter mySqlAd = new SqlDataAdapter(theCommand))
                    {
                        try
                        {
                            mySqlAd.SelectCommand = theCommand;
                            mySqlAd.SelectCommand.CommandTimeout = 0;
                            mySqlAd.Fill(theDataSet, "SanadDetailEditedSourceDT");
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }

            }
            return theDataSet;
        }

    }
}
