/*
 * Stores, per VisitorId and DayIndex, one AndroidVisitorMasirInWeek header row with
 * AndroidVisitorMasirInWeekItems child rows that each hold a MasirId. Reads go through Dapper,
 * then call AndroidVisitorMasirInWeekItemsDA to attach the child list. Writes use ADO.NET with one
 * transaction and hand the same SqlCommand to AndroidVisitorMasirInWeekItemsDA, so child inserts
 * and deletes run inside that transaction. Update checks the header's myTimeStamp both before and
 * during the write, so a row changed since it was read is not overwritten. Errors are shown in a
 * DevExpress message box, and results signal failure by null, 0 or a code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DTO;


namespace Welvevik.MODEL.DA
{
    public class AndroidVisitorMasirInWeekDA
    {

        /// <summary>
        /// Taken from SplashForm.ConStr once, in the constructor.
        /// </summary>
        private string _ConSTR;
        public AndroidVisitorMasirInWeekDA()
        {
            _ConSTR = SplashForm.ConStr;
        }


        /// <summary>
        /// Loads one header by id together with its items. Returns null when the header query fails
        /// or finds no row: in both cases returnDATA is null, so setting its items throws, and the
        /// second catch turns that into null without a further message.
        /// </summary>
        public AndroidVisitorMasirInWeekDATA GetById(int AndroidVisitorMasirInWeekId)
        {
            AndroidVisitorMasirInWeekDATA returnDATA = new AndroidVisitorMasirInWeekDATA();

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string sqlQ = " SELECT    AndroidVisitorMasirInWeekId, VisitorId, DayIndex, myTimeStamp  FROM         dbo.AndroidVisitorMasirInWeek  where AndroidVisitorMasirInWeekId=@AndroidVisitorMasirInWeekId";
                    returnDATA = conn.Query<AndroidVisitorMasirInWeekDATA>(sqlQ, new{ AndroidVisitorMasirInWeekId=AndroidVisitorMasirInWeekId}).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                returnDATA = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }

            try
            {
                AndroidVisitorMasirInWeekItemsDA AndroidVisitorMasirInWeekItemsDA1 = new AndroidVisitorMasirInWeekItemsDA();
                // FillAndroidVisitorMasirInWeekItemsList catches its own errors and returns an
                // empty list, so only a null header reaches the catch below.
                returnDATA.TheAndroidVisitorMasirInWeekItems = AndroidVisitorMasirInWeekItemsDA1.FillAndroidVisitorMasirInWeekItemsList(AndroidVisitorMasirInWeekId);

            }
            catch
            {
                returnDATA = null;
            }


            return returnDATA;
        }

        /// <summary>
        /// Works like GetById but finds the header by VisitorId and DayIndex. If several rows
        /// match, FirstOrDefault keeps the first one the server returns, and a missing row gives
        /// null just as in GetById.
        /// </summary>
        public AndroidVisitorMasirInWeekDATA GetByVisitorIdDayIndex(int VisitorId, int DayIndex)
        {
            AndroidVisitorMasirInWeekDATA returnDATA = new AndroidVisitorMasirInWeekDATA();

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string sqlQ = " SELECT    AndroidVisitorMasirInWeekId, VisitorId, DayIndex, myTimeStamp  FROM         dbo.AndroidVisitorMasirInWeek  where (VisitorId=@VisitorId ) AND (DayIndex=@DayIndex) ";
                    returnDATA = conn.Query<AndroidVisitorMasirInWeekDATA>(sqlQ, new { VisitorId=VisitorId, DayIndex=DayIndex}).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                returnDATA = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }

            try
            {
                AndroidVisitorMasirInWeekItemsDA AndroidVisitorMasirInWeekItemsDA1 = new AndroidVisitorMasirInWeekItemsDA();
                // The items are looked up by the id read from the header, so this line also throws
                // when no header was found.
                returnDATA.TheAndroidVisitorMasirInWeekItems = AndroidVisitorMasirInWeekItemsDA1.FillAndroidVisitorMasirInWeekItemsList(returnDATA.AndroidVisitorMasirInWeekId);

            }
            catch
            {
                returnDATA = null;
            }


            return returnDATA;
        }

        /// <summary>
        /// Inserts a header and all its items in one transaction and returns the new
        /// AndroidVisitorMasirInWeekId, or 0 if any step failed, in which case nothing is kept. The
        /// passed items get the new id written into them even when the transaction is later rolled
        /// back.
        /// </summary>
        public int Insert(AndroidVisitorMasirInWeekDATA MyAndroidVisitorMasirInWeek)
        {
          

            // A single ItemDA serves all items: its Insert opens no connection of its own and runs
            // on the command passed to it.
            AndroidVisitorMasirInWeekItemsDA ItemDA = new AndroidVisitorMasirInWeekItemsDA();
            int NetWorkCode = 0;

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The trailing select scope_identity() makes the batch return the identity
                    // this insert created, which ExecuteScalar reads below.
                    myCommand.CommandText = "Insert Into AndroidVisitorMasirInWeek  (VisitorId,DayIndex)" +
                                             "    values" +
                                          "                    (@VisitorId,@DayIndex)" +
                                          "      select scope_identity() as AndroidVisitorMasirInWeekId ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@VisitorId", MyAndroidVisitorMasirInWeek.VisitorId);
                    myCommand.Parameters.AddWithValue("@DayIndex", MyAndroidVisitorMasirInWeek.DayIndex);
                  


                    try
                    {
                        myConnection.Open();

                        using (SqlTransaction mytrans = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = mytrans;

                            try
                            {
                                // Must run before the loop, because every item needs this id.
                                // scope_identity() returns a decimal, which Convert.ToInt32 turns
                                // into an int.
                                NetWorkCode = Convert.ToInt32(myCommand.ExecuteScalar());
                                // A header with an empty item list is still inserted and
                                // committed.
                                for (int i = 0; i < MyAndroidVisitorMasirInWeek.TheAndroidVisitorMasirInWeekItems.Count; i++)
                                {
                                    MyAndroidVisitorMasirInWeek.TheAndroidVisitorMasirInWeekItems[i].AndroidVisitorMasirInWeekId = NetWorkCode;

                                    // ItemDA.Insert replaces myCommand's text and parameters, so
                                    // the command no longer holds the header insert afterward.
                                    // Passing this command is what keeps the items inside mytrans.
                                    ItemDA.Insert(MyAndroidVisitorMasirInWeek.TheAndroidVisitorMasirInWeekItems[i], myCommand);

                                }
                                mytrans.Commit();


                            }

                            catch (Exception ex)
                            {
                                NetWorkCode = 0;
                                mytrans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return NetWorkCode;

        }

        /// <summary>
        /// Saves a header and replaces its items, reporting through NetWorkCode: 0 on success, 1
        /// when the stored myTimeStamp differs from the caller's, and -1 when the row is missing or
        /// the write fails. The timestamp is checked twice: against a fresh read here, and again in
        /// the update's where clause, which catches a change made between the two.
        /// </summary>
        public void Update(AndroidVisitorMasirInWeekDATA MyAndroidVisitorMasirInWeek, out int NetWorkCode)
        {
            AndroidVisitorMasirInWeekItemsDA ItemDA = new AndroidVisitorMasirInWeekItemsDA();
            NetWorkCode = 0;

            AndroidVisitorMasirInWeekDATA TargetDATA = GetById(MyAndroidVisitorMasirInWeek.AndroidVisitorMasirInWeekId);
            if (TargetDATA == null)
            {
                NetWorkCode = -1;
                return;
            }

            int ArrLen = 0;
            // Compares the stored and passed timestamps element by element as strings; the first
            // difference ends the call with 1 before anything is written.
            ArrLen = TargetDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < ArrLen; i++)
            {
                string val1 = MyAndroidVisitorMasirInWeek.MyTimeStamp.GetValue(i).ToString();
                string val2 = TargetDATA.MyTimeStamp.GetValue(i).ToString();

                if (val1 != val2)
                {
                    NetWorkCode = 1;
                    return;
                }

            }



            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "update AndroidVisitorMasirInWeek set VisitorId=@VisitorId,DayIndex=@DayIndex" +
                    "  where AndroidVisitorMasirInWeekId=@AndroidVisitorMasirInWeekId and myTimeStamp=@myTimeStamp";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@VisitorId", MyAndroidVisitorMasirInWeek.VisitorId);
                    myCommand.Parameters.AddWithValue("@DayIndex", MyAndroidVisitorMasirInWeek.DayIndex);

                    myCommand.Parameters.AddWithValue("@AndroidVisitorMasirInWeekId", MyAndroidVisitorMasirInWeek.AndroidVisitorMasirInWeekId);
                    myCommand.Parameters.AddWithValue("@myTimeStamp", MyAndroidVisitorMasirInWeek.MyTimeStamp);
                   
                    try
                    {
                        myConnection.Open();

                        using (SqlTransaction mytrans = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = mytrans;

                            try
                            {
                                // Zero affected rows means the id or timestamp no longer matched
                                // when the update ran, so the code is 1 and the rollback leaves
                                // everything unchanged.
                                if (myCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    mytrans.Rollback();
                                    return;
                                }


                                // Items are replaced wholesale: all old rows of this header are
                                // deleted and the passed list inserted, both through myCommand, so
                                // they stay inside mytrans.
                                ItemDA.Delete(MyAndroidVisitorMasirInWeek.AndroidVisitorMasirInWeekId, myCommand);
                                for (int i = 0; i < MyAndroidVisitorMasirInWeek.TheAndroidVisitorMasirInWeekItems.Count; i++)
                                {

                                    MyAndroidVisitorMasirInWeek.TheAndroidVisitorMasirInWeekItems[i].AndroidVisitorMasirInWeekId = MyAndroidVisitorMasirInWeek.AndroidVisitorMasirInWeekId;
                                    ItemDA.Insert(MyAndroidVisitorMasirInWeek.TheAndroidVisitorMasirInWeekItems[i], myCommand);
                                }

                                mytrans.Commit();

                            }

                            catch (Exception ex)
                            {
                                NetWorkCode = -1;
                                mytrans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                            }
                        }



                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }

            }

        }

        /// <summary>
        /// Returns one DTO per item of each matching header, joined with its AndroidMasir row, so a
        /// header with three items yields three DTOs and one with no items yields none. Criteria is
        /// appended unchanged after the joins, so it must be empty or start a clause such as WHERE
        /// or ORDER BY. If the query fails, the error is shown and the list is empty.
        /// </summary>
        public List<AndroidVisitorMasirInWeekDTO> FindDTO(string Criteria)
        {
            List<AndroidVisitorMasirInWeekDTO> _list = new List<AndroidVisitorMasirInWeekDTO>();

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string sqlQ = "SELECT     dbo.AndroidVisitorMasirInWeek.AndroidVisitorMasirInWeekId, dbo.AndroidVisitorMasirInWeek.VisitorId, dbo.AndroidVisitorMasirInWeek.DayIndex,"+
                    "dbo.AndroidMasir.MasirId, dbo.AndroidMasir.MasirCode,   dbo.AndroidMasir.MasirName, dbo.AndroidMasir.MasirAliasName, dbo.AndroidMasir.Description "+
                    "  FROM         dbo.AndroidVisitorMasirInWeek INNER JOIN "+
                    "  dbo.AndroidVisitorMasirInWeekItems ON dbo.AndroidVisitorMasirInWeek.AndroidVisitorMasirInWeekId = dbo.AndroidVisitorMasirInWeekItems.AndroidVisitorMasirInWeekId INNER JOIN "+
                    "  dbo.AndroidMasir ON dbo.AndroidVisitorMasirInWeekItems.MasirId = dbo.AndroidMasir.MasirId "+
                    Criteria;
                    _list = conn.Query<AndroidVisitorMasirInWeekDTO>(sqlQ).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return _list;
        }

    }
}
