/*
 * Works out the SanadNumber1 and SanadNumber2 pair for a new Sanad row from the dates and numbers
 * already in the Sanad table. It also writes a Sanad header, its detail rows and the matching
 * cheque changes as one transaction. Each numbering method has two overloads: one opens its own
 * connection and shows any error in a message box, and the other runs on a command the caller
 * supplies and lets exceptions reach the caller. The four insert methods share one order: call the
 * InsertToSanad procedure for the new id, insert the details, test and update every cheque, add
 * one SanadIndex row per cheque, then commit and show the number. They differ mainly in which
 * cheque field they test and whether they store the new id on the cheque or pass 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress;

namespace Welvevik.MODEL.DA
{
    public partial class SanadDA

    {
        /// <summary>
        /// Returns the SanadNumber1 to use for a new row dated SanadDate, or 0 on failure. If any
        /// row is dated later, it returns the highest number on or before that date without adding
        /// 1, so the new row shares it and needs a SanadNumber2 from RetMaxSanadNumber2. Otherwise
        /// it returns the highest number plus 1, or 1 on an empty table. Example: with rows
        /// numbered 1 to 10 in date order and a date between the dates of rows 7 and 8, it returns
        /// 7. A date after row 10 returns 11.
        /// </summary>
        public int RetMaxSanadNumber1(DateTime SanadDate)
        {
            int retval = 0;
            // A new connection per call, so this overload cannot take part in a caller's
            // transaction; use the overload that takes a SqlCommand for that.
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    // ExecuteScalar gives the first column of the first matching row, or null when
                    // no row matches, so this query only tests whether any later-dated row exists.
                    theCommand.CommandText = "Select SanadNumber1 from Sanad  where SanadDate>@SanadDate ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadDate", SanadDate);


                    try
                    {
                        // The connection is opened inside the try, so a failure to connect is
                        // caught and shown like any query error.
                        theConnection.Open();
                        object theOBJ = theCommand.ExecuteScalar();
                        // Null means no row is dated after SanadDate, and the new number is
                        // appended at the end, in the outer else branch.
                        if (theOBJ != null)
                        {
                            // DBNull turns into an empty string, so a later row whose SanadNumber1
                            // is NULL sends control to the else branch below, which appends with
                            // +1.
                            if (theOBJ.ToString() != "")
                            {
                                using (SqlCommand theCommand2 = new SqlCommand())
                                {
                                    theCommand2.Connection = theConnection;
                                    theCommand2.CommandType = CommandType.Text;

                                    // The maximum over rows on or before the date is returned
                                    // without +1. An aggregate always yields one row, so when
                                    // nothing matches the result is DBNull rather than null.
                                    theCommand2.CommandText = "Select Max(SanadNumber1) From Sanad  where SanadDate<=@SanadDate ";
                                    theCommand2.Parameters.Clear();
                                    theCommand2.Parameters.AddWithValue("@SanadDate", SanadDate);

                                    theOBJ = theCommand2.ExecuteScalar();
                                    // An empty result here means every existing row is dated after
                                    // SanadDate; the message is shown and 0 is returned.
                                    if (theOBJ.ToString() != "")
                                    {
                                        retval = Convert.ToInt32(theOBJ);
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                    }
                                }
                            }


                            else
                            {


                                using (SqlCommand theCommand2 = new SqlCommand())
                                {
                                    theCommand2.Connection = theConnection;
                                    theCommand2.CommandType = CommandType.Text;
                                    // Append case: the number after the highest one in the whole
                                    // table.
                                    theCommand2.CommandText = "Select Max(SanadNumber1) From Sanad ";

                                    theCommand2.Parameters.Clear();

                                    theOBJ = theCommand2.ExecuteScalar();
                                    if (theOBJ != null)
                                    {
                                        if (theOBJ.ToString() != "")
                                        {
                                            retval = Convert.ToInt32(theOBJ) + 1;
                                        }
                                        else
                                        {
                                            // Unlike the last branch of the method, an empty
                                            // maximum here is reported as an error and gives 0,
                                            // not 1.
                                            XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                        }

                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                    }
                                }
                            }

                        }
                        else
                        {

                            // No row is dated later, so the new row goes after all existing
                            // numbers.
                            using (SqlCommand theCommand2 = new SqlCommand())
                            {
                                theCommand2.Connection = theConnection;
                                theCommand2.CommandType = CommandType.Text;
                                theCommand2.CommandText = "Select Max(SanadNumber1) From Sanad ";

                                theCommand2.Parameters.Clear();

                                theOBJ = theCommand2.ExecuteScalar();
                                if (theOBJ != null)
                                {
                                    if (theOBJ.ToString() != "")
                                    {
                                        retval = Convert.ToInt32(theOBJ) + 1;
                                    }
                                    else
                                    {
                                        // Empty table: numbering starts at 1.
                                        retval = 1;
                                    }

                                }
                                else
                                {
                                    XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any database error is shown to the user and swallowed, so a return of 0
                        // means a failure.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Applies the same rules and gives the same results as the overload above, but runs on the
        /// caller's command. It uses that command's connection and any transaction already set on
        /// it, so the connection must be open before the call. There is no try/catch, so database
        /// errors reach the caller instead of turning into 0. CommandType, CommandText and
        /// Parameters are overwritten, so the caller must set them again before reusing the
        /// command.
        /// </summary>
        public int RetMaxSanadNumber1(DateTime SanadDate, SqlCommand theCommand)
        {
            int retval = 0;


            theCommand.CommandType = CommandType.Text;

            // As in the other overload, a non-null result only means that a later-dated row
            // exists.
            theCommand.CommandText = "Select SanadNumber1 from Sanad  where SanadDate>@SanadDate ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadDate", SanadDate);
            object theOBJ = theCommand.ExecuteScalar();
            if (theOBJ != null)
            {
                if (theOBJ.ToString() != "")
                {
                    theCommand.CommandType = CommandType.Text;
                    // Parameters are cleared and added again for each query because one command
                    // object carries every query in turn.
                    theCommand.CommandText = "Select Max(SanadNumber1) From Sanad  where SanadDate<=@SanadDate ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadDate", SanadDate);

                    theOBJ = theCommand.ExecuteScalar();
                    if (theOBJ.ToString() != "")
                    {
                        // No +1: the new row shares the SanadNumber1 of the latest row on or
                        // before the date.
                        retval = Convert.ToInt32(theOBJ);
                    }
                    else
                    {
                        // An empty result here means every row is dated after SanadDate; 0 is
                        // returned after the message.
                        XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                    }
                }


                else
                {



                    theCommand.CommandType = CommandType.Text;
                    // Append case, reached when the later row's SanadNumber1 reads as DBNull.
                    theCommand.CommandText = "Select Max(SanadNumber1) From Sanad ";

                    theCommand.Parameters.Clear();

                    theOBJ = theCommand.ExecuteScalar();
                    if (theOBJ != null)
                    {
                        if (theOBJ.ToString() != "")
                        {
                            retval = Convert.ToInt32(theOBJ) + 1;
                        }
                        else
                        {
                            XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                        }

                    }
                    else
                    {
                        XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                    }
                }

            }
            else
            {


                theCommand.CommandType = CommandType.Text;
                // No later row: highest number plus 1, or 1 when the table is empty.
                theCommand.CommandText = "Select Max(SanadNumber1) From Sanad ";

                theCommand.Parameters.Clear();

                theOBJ = theCommand.ExecuteScalar();
                if (theOBJ != null)
                {
                    if (theOBJ.ToString() != "")
                    {
                        retval = Convert.ToInt32(theOBJ) + 1;
                    }
                    else
                    {
                        // Empty table: numbering starts at 1.
                        retval = 1;
                    }

                }
                else
                {
                    XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                }
            }
            return retval;

        }


        /// <summary>
        /// Returns the SanadNumber2 for a new row that shares the given SanadNumber1. The result is
        /// the highest SanadNumber2 already used with that number plus 1, or 0 when no row has that
        /// SanadNumber1 yet, so the row keeps a plain number. Errors are shown in a message box and
        /// give 0. Example: if rows with SanadNumber1 7 and SanadNumber2 0 and 1 exist, it returns
        /// 2, and the new row is shown as 7/2; an unused 12 returns 0, and the row is shown as 12.
        /// </summary>
        public int RetMaxSanadNumber2(int SanadNumber1)
        {
            int retval = 0;
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // A non-null result only says that this SanadNumber1 is already in use.
                    theCommand.CommandText = "Select SanadNumber1 From Sanad  where SanadNumber1=@SanadNumber1 ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);

                    try
                    {

                        theConnection.Open();

                        object theOBJ = theCommand.ExecuteScalar();

                        if (theOBJ != null)
                        {
                            if (theOBJ.ToString() != "")
                            {
                                using (SqlCommand theCommand2 = new SqlCommand())
                                {
                                    theCommand2.Connection = theConnection;
                                    theCommand2.CommandType = CommandType.Text;
                                    // The maximum is taken only within the given SanadNumber1. If
                                    // every SanadNumber2 there is NULL, the result is DBNull; that
                                    // is reported as an error and leaves 0.
                                    theCommand2.CommandText = "Select Max(SanadNumber2)  from Sanad where SanadNumber1=@SanadNumber1 ";
                                    theCommand2.Parameters.Clear();
                                    theCommand2.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);
                                    theOBJ = theCommand2.ExecuteScalar();
                                    if (theOBJ != null)
                                    {
                                        if (theOBJ.ToString() != "")
                                        {
                                            // Example: a maximum of 0 gives 1, so the second row
                                            // with that SanadNumber1 is shown as n/1.
                                            retval = Convert.ToInt32(theOBJ) + 1;
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                        }

                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                                    }
                                }
                            }
                            else
                            {
                                // 0 means no SanadNumber2, which the insert methods display as
                                // SanadNumber1 alone.
                                retval = 0;
                            }
                        }
                        else
                        {
                            retval = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Same rules as the overload above, but on the caller's command. It needs an open
        /// connection, joins any transaction set on the command, lets exceptions reach the caller,
        /// and leaves the command's text and parameters replaced.
        /// </summary>
        public int RetMaxSanadNumber2(int SanadNumber1, SqlCommand theCommand)
        {
            int retval = 0;

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Select SanadNumber1 From Sanad  where SanadNumber1=@SanadNumber1 ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);


            object theOBJ = theCommand.ExecuteScalar();

            if (theOBJ != null)
            {
                if (theOBJ.ToString() != "")
                {



                    theCommand.CommandType = CommandType.Text;
                    // The same command object is reused for the second query, so its parameters
                    // are cleared and set again first.
                    theCommand.CommandText = "Select Max(SanadNumber2)  from Sanad where SanadNumber1=@SanadNumber1 ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);
                    theOBJ = theCommand.ExecuteScalar();
                    if (theOBJ != null)
                    {
                        if (theOBJ.ToString() != "")
                        {
                            retval = Convert.ToInt32(theOBJ) + 1;
                        }
                        else
                        {
                            XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                        }

                    }
                    else
                    {
                        XtraMessageBox.Show(" خطا در بانک اطلاعاتی");
                    }
                }
                else
                {
                    // Both 0 results mean this SanadNumber1 has not been used, so the new row gets
                    // no SanadNumber2.
                    retval = 0;
                }
            }
            else
            {
                retval = 0;
            }
            return retval;
        }

        #region حواله ها

        /// <summary>
        /// Writes a new Sanad header through the InsertToSanad procedure, its detail rows and one
        /// SanadIndex row per cheque. In the same transaction it passes each listed cheque, the new
        /// id, the Sanad date and AccountIdDest to UpdateBeHesabKhabandanCheck. Returns the new
        /// Sanad id, or 0 when anything fails or a cheque already has a BeHesabKhabandan Sanad. The
        /// SanadNumber1 and SanadNumber2 in Sanad_Data go to the procedure as given; nothing here
        /// works them out. An empty cheque list still commits the header and the details.
        /// </summary>
        public int InsertForBeHesabKhabandan(SanadDATA Sanad_Data, IList<int> mycheckIdList, int AccountIdDest)
        {
            int retval = 0;
            // These helpers are handed the same command below, which carries the connection and
            // the transaction.
            CheckDA ADO_Check = new CheckDA();
            SanadDetailDA ADO_SanadDetail = new SanadDetailDA();
            SanadIndexDA ADO_SanadIndex = new SanadIndexDA();
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToSanad";
                    theCommand.Parameters.Clear();

                    // Every header field goes straight to the procedure with no checks here;
                    // AddWithValue infers each parameter's SQL type from the .NET value.
                    theCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    theCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    theCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    theCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    theCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    theCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    theCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    theCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    theCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    theCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    theCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);

                    theCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    theCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        theConnection.Open();


                        // The header, details, cheque updates and index rows all run under this
                        // one transaction, so a failure at any step removes every earlier write of
                        // this call.
                        using (SqlTransaction transaction = theConnection.BeginTransaction())
                        {
                            // The command must be enlisted: SqlClient will not run a command on a
                            // connection that has a pending local transaction unless the command
                            // carries that transaction.
                            theCommand.Transaction = transaction;
                            try
                            {
                                // The procedure's first returned value is taken as the new Sanad
                                // id. If it returns no row, nothing else runs and the transaction
                                // is never committed, so disposing it rolls it back; 0 is returned
                                // with no message. A DBNull id makes Convert.ToInt32 throw, and
                                // the catch below handles it.
                                object theOBJ = theCommand.ExecuteScalar();
                                if (theOBJ != null)
                                {
                                    retval = Convert.ToInt32(theOBJ);
                                    // An empty SanadDetails list writes a header with no detail
                                    // rows.
                                    for (int j = 0; j < Sanad_Data.SanadDetails.Count; j++)
                                    {
                                        // Each detail gets the new id before it is inserted. This
                                        // changes the caller's objects, and the id stays on them
                                        // even if the transaction is later rolled back.
                                        Sanad_Data.SanadDetails[j].SanadId = retval;

                                        ADO_SanadDetail.Insert(Sanad_Data.SanadDetails[j], theCommand);
                                    }



                                    #region چک

                                    // Each cheque is tested just before it is updated, on the same
                                    // transaction, so one cheque that is already linked stops the
                                    // whole operation.
                                    for (int c = 0; c < mycheckIdList.Count; c++)
                                    {
                                        // 0 means the cheque has no BeHesabKhabandan Sanad yet;
                                        // only then is it given this one.
                                        if (ADO_Check.GetBeHesabKhabandanSanadIdByCheckId(mycheckIdList[c], theCommand) == 0)
                                        {
                                            ADO_Check.UpdateBeHesabKhabandanCheck(mycheckIdList[c], retval, Sanad_Data.SanadDate, AccountIdDest, theCommand);
                                        }
                                        else
                                        {
                                            // Rolling back here also undoes the header, the
                                            // details and any cheques already updated earlier in
                                            // the loop. The success message is skipped, 0 is
                                            // returned, and cheques after this one are not
                                            // examined.
                                            transaction.Rollback();
                                            XtraMessageBox.Show("چک قبلا توسط کاربر دیگری به حساب خوابانده شده است ", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


                                            return 0;
                                        }
                                    }

                                    #endregion چک

                                    #region سند ایندکس

                                    // Index rows are written only after every cheque has passed
                                    // its test. Each row carries the new Sanad id, the cheque id
                                    // and InvoiceId 0.
                                    for (int c = 0; c < mycheckIdList.Count; c++)
                                    {
                                        SanadIndexDATA sanadIndex = new SanadIndexDATA();
                                        sanadIndex.SanadId = retval;
                                        sanadIndex.InvoiceId = 0;
                                        sanadIndex.CheckId = mycheckIdList[c];

                                        ADO_SanadIndex.Insert(sanadIndex, theCommand);
                                    }

                                    #endregion سند ایندکس





                                    // Commit comes only after the last write; any exception before
                                    // it goes to the catch below.
                                    transaction.Commit();

                                    // The number shown is SanadNumber1 alone when SanadNumber2 is
                                    // 0, and otherwise both joined by a slash, for example 7/2.
                                    string SanadNo = "";
                                    if (Sanad_Data.SanadNumber2 == 0)
                                    {
                                        SanadNo = Sanad_Data.SanadNumber1.ToString();
                                    }
                                    else
                                    {
                                        SanadNo = Sanad_Data.SanadNumber1.ToString() + '/' + Sanad_Data.SanadNumber2.ToString();
                                    }
                                    XtraMessageBox.Show("طی سند شماره   " + SanadNo + "   ثبت شد ");
                                }

                            }
                            catch (Exception ex)
                            {
                                // Any failure while writing undoes the whole voucher. The error is
                                // shown, and 0 is returned.
                                retval = 0;
                                transaction.Rollback();

                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection cannot be opened, the transaction cannot
                        // start, or a rollback itself throws; retval is 0 in each of these cases.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return retval;
        }


        /// <summary>
        /// Writes a new Sanad with its details and, in the same transaction, passes each listed
        /// cheque to UpdateBeHesabKhabandanCheck with 0 as both the Sanad id and the account,
        /// together with this Sanad's date. Returns the new Sanad id, or 0 on failure or when a
        /// cheque has no BeHesabKhabandan Sanad. The new id is not stored on the cheque; the
        /// SanadIndex rows are what tie the cheques to this Sanad.
        /// </summary>
        public int InsertForOdatAzBeHesabKhabandan(SanadDATA Sanad_Data, IList<int> mycheckIdList)
        {
            int retval = 0;
            CheckDA ADO_Check = new CheckDA();
            SanadDetailDA ADO_SanadDetail = new SanadDetailDA();
            SanadIndexDA ADO_SanadIndex = new SanadIndexDA();
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToSanad";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    theCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    theCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    theCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    theCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    theCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    theCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    theCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    theCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    theCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    theCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);

                    theCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    theCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        theConnection.Open();


                        using (SqlTransaction transaction = theConnection.BeginTransaction())
                        {
                            // Enlisting the command lets the helpers' calls below run inside this
                            // transaction.
                            theCommand.Transaction = transaction;
                            try
                            {
                                object theOBJ = theCommand.ExecuteScalar();
                                if (theOBJ != null)
                                {
                                    // The id returned by the procedure goes to the details and the
                                    // SanadIndex rows, but not to the cheques.
                                    retval = Convert.ToInt32(theOBJ);
                                    for (int j = 0; j < Sanad_Data.SanadDetails.Count; j++)
                                    {
                                        Sanad_Data.SanadDetails[j].SanadId = retval;

                                        ADO_SanadDetail.Insert(Sanad_Data.SanadDetails[j], theCommand);
                                    }



                                    #region چک

                                    for (int c = 0; c < mycheckIdList.Count; c++)
                                    {
                                        // The test is the reverse of InsertForBeHesabKhabandan: a
                                        // cheque must currently have a BeHesabKhabandan Sanad, an
                                        // id above 0.
                                        if (ADO_Check.GetBeHesabKhabandanSanadIdByCheckId(mycheckIdList[c], theCommand) > 0)
                                        {
                                            // 0 is passed for both the Sanad id and the account
                                            // id, instead of the new id and AccountIdDest.
                                            ADO_Check.UpdateBeHesabKhabandanCheck(mycheckIdList[c], 0, Sanad_Data.SanadDate, 0, theCommand);
                                        }
                                        else
                                        {
                                            // As in the other inserts, this undoes the header, the
                                            // details and the cheques already handled, and returns
                                            // 0 without the success message.
                                            transaction.Rollback();
                                            XtraMessageBox.Show("چک قبلا توسط کاربر دیگری عودت شده است ", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


                                            return 0;
                                        }
                                    }

                                    #endregion چک

                                    #region سند ایندکس

                                    // These rows are the only record linking the handled cheques
                                    // to this Sanad.
                                    for (int c = 0; c < mycheckIdList.Count; c++)
                                    {
                                        SanadIndexDATA sanadIndex = new SanadIndexDATA();
                                        sanadIndex.SanadId = retval;
                                        sanadIndex.InvoiceId = 0;
                                        sanadIndex.CheckId = mycheckIdList[c];

                                        ADO_SanadIndex.Insert(sanadIndex, theCommand);
                                    }

                                    #endregion سند ایندکس





                                    // Commit only after every cheque has passed and every index
                                    // row is written.
                                    transaction.Commit();

                                    string SanadNo = "";
                                    if (Sanad_Data.SanadNumber2 == 0)
                                    {
                                        SanadNo = Sanad_Data.SanadNumber1.ToString();
                                    }
                                    else
                                    {
                                        SanadNo = Sanad_Data.SanadNumber1.ToString() + '/' + Sanad_Data.SanadNumber2.ToString();
                                    }
                                    XtraMessageBox.Show("طی سند شماره   " + SanadNo + "   ثبت شد ");
                                }

                            }
                            catch (Exception ex)
                            {
                                // Any error undoes every write made in this call, and the caller
                                // gets 0.
                                retval = 0;
                                transaction.Rollback();

                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when connecting or starting the transaction fails, or when a
                        // rollback throws; retval is still 0.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Follows the same pattern for the Vosool field. It writes a new Sanad with its details
        /// and, for each listed cheque that currently has a Vosool Sanad (an id above 0), passes 0
        /// and this Sanad's date to UpdateVosoolCheck. Returns the new id, or 0 on failure or when
        /// a cheque has no Vosool Sanad. As in InsertForOdatAzBeHesabKhabandan, only the SanadIndex
        /// rows tie the new Sanad to the cheques.
        /// </summary>
        public int InsertForOdatAzVosoolBeHesabKhabandehShodeh(SanadDATA Sanad_Data, IList<int> mycheckIdList)
        {
            int retval = 0;
            CheckDA ADO_Check = new CheckDA();
            SanadDetailDA ADO_SanadDetail = new SanadDetailDA();
            SanadIndexDA ADO_SanadIndex = new SanadIndexDA();
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToSanad";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    theCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    theCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    theCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    theCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    theCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    theCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    theCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    theCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    theCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    theCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);

                    theCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    theCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        theConnection.Open();


                        using (SqlTransaction transaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = transaction;
                            try
                            {
                                object theOBJ = theCommand.ExecuteScalar();
                                if (theOBJ != null)
                                {
                                    // The new id goes to the details and the index rows; the
                                    // cheques receive 0 below.
                                    retval = Convert.ToInt32(theOBJ);
                                    for (int j = 0; j < Sanad_Data.SanadDetails.Count; j++)
                                    {
                                        Sanad_Data.SanadDetails[j].SanadId = retval;

                                        ADO_SanadDetail.Insert(Sanad_Data.SanadDetails[j], theCommand);
                                    }



                                    #region چک

                                    for (int c = 0; c < mycheckIdList.Count; c++)
                                    {
                                        // Only the Vosool Sanad id is tested here; the
                                        // BeHesabKhabandan link is not checked.
                                        if (ADO_Check.GetVosoolSanadIdByCheckId(mycheckIdList[c], theCommand) > 0)
                                        {
                                            ADO_Check.UpdateVosoolCheck(mycheckIdList[c], 0, Sanad_Data.SanadDate, theCommand);
                                        }
                                        else
                                        {
                                            // Undoes the header, the details and the cheques
                                            // already handled, and returns 0 without the success
                                            // message.
                                            transaction.Rollback();
                                            XtraMessageBox.Show("چک قبلا توسط کاربر دیگری عودت از وصول شده است ", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


                                            return 0;
                                        }
                                    }

                                    #endregion چک

                                    #region سند ایندکس

                                    // One index row per cheque, each with InvoiceId 0.
                                    for (int c = 0; c < mycheckIdList.Count; c++)
                                    {
                                        SanadIndexDATA sanadIndex = new SanadIndexDATA();
                                        sanadIndex.SanadId = retval;
                                        sanadIndex.InvoiceId = 0;
                                        sanadIndex.CheckId = mycheckIdList[c];

                                        ADO_SanadIndex.Insert(sanadIndex, theCommand);
                                    }

                                    #endregion سند ایندکس





                                    // Reached only when every cheque passed its test.
                                    transaction.Commit();

                                    string SanadNo = "";
                                    if (Sanad_Data.SanadNumber2 == 0)
                                    {
                                        SanadNo = Sanad_Data.SanadNumber1.ToString();
                                    }
                                    else
                                    {
                                        SanadNo = Sanad_Data.SanadNumber1.ToString() + '/' + Sanad_Data.SanadNumber2.ToString();
                                    }
                                    XtraMessageBox.Show("طی سند شماره   " + SanadNo + "   ثبت شد ");
                                }

                            }
                            catch (Exception ex)
                            {
                                // A failure anywhere after the transaction began undoes all of
                                // this call's writes and returns 0.
                                retval = 0;
                                transaction.Rollback();

                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return retval;
        }

        #endregion حواله ها

        #region چک وصول

        /// <summary>
        /// The counterpart of InsertForOdatAzVosoolBeHesabKhabandehShodeh. It writes the header and
        /// details, requires each cheque's Vosool Sanad id to be 0, passes the new id and the Sanad
        /// date to UpdateVosoolCheck, adds SanadIndex rows and commits. Returns the new id, or 0 on
        /// failure or when a cheque already has a Vosool Sanad.
        /// </summary>
        public int InsertForCheckVosool(SanadDATA Sanad_Data, IList<int> mycheckIdList)
        {
            int retval = 0;
            CheckDA ADO_Check = new CheckDA();
            SanadDetailDA ADO_SanadDetail = new SanadDetailDA();
            SanadIndexDA ADO_SanadIndex = new SanadIndexDA();
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToSanad";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    theCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    theCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    theCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    theCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    theCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    theCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    theCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    theCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    theCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    theCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);

                    theCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    theCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction transaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = transaction;
                            try
                            {
                                object theOBJ = theCommand.ExecuteScalar();
                                if (theOBJ != null)
                                {
                                    // The procedure's first returned value becomes the new Sanad
                                    // id; it is stored on the details, the cheques and the index
                                    // rows.
                                    retval = Convert.ToInt32(theOBJ);
                                    for (int j = 0; j < Sanad_Data.SanadDetails.Count; j++)
                                    {
                                        Sanad_Data.SanadDetails[j].SanadId = retval;

                                        ADO_SanadDetail.Insert(Sanad_Data.SanadDetails[j], theCommand);
                                    }



                                    #region چک

                                    for (int c = 0; c < mycheckIdList.Count; c++)
                                    {
                                        // 0 means no Vosool Sanad yet; any other value stops and
                                        // undoes the whole operation.
                                        if (ADO_Check.GetVosoolSanadIdByCheckId(mycheckIdList[c], theCommand) == 0)
                                        {
                                            // Unlike InsertForOdatAzVosoolBeHesabKhabandehShodeh,
                                            // the new Sanad id is stored on the cheque itself.
                                            ADO_Check.UpdateVosoolCheck(mycheckIdList[c], retval, Sanad_Data.SanadDate, theCommand);
                                        }
                                        else
                                        {
                                            // Undoes the header, the details and any cheques
                                            // already updated in this loop, and returns 0.
                                            transaction.Rollback();
                                            XtraMessageBox.Show("چک قبلا توسط کاربر دیگری اعلام وصول شده است ", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


                                            return 0;
                                        }
                                    }

                                    #endregion چک

                                    #region سند ایندکس

                                    // Written only after all cheques pass, inside the same
                                    // transaction as the header.
                                    for (int c = 0; c < mycheckIdList.Count; c++)
                                    {
                                        SanadIndexDATA sanadIndex = new SanadIndexDATA();
                                        sanadIndex.SanadId = retval;
                                        sanadIndex.InvoiceId = 0;
                                        sanadIndex.CheckId = mycheckIdList[c];

                                        ADO_SanadIndex.Insert(sanadIndex, theCommand);
                                    }

                                    #endregion سند ایندکس





                                    // Commit comes after the last write; the number message
                                    // follows only on success.
                                    transaction.Commit();

                                    string SanadNo = "";
                                    if (Sanad_Data.SanadNumber2 == 0)
                                    {
                                        SanadNo = Sanad_Data.SanadNumber1.ToString();
                                    }
                                    else
                                    {
                                        SanadNo = Sanad_Data.SanadNumber1.ToString() + '/' + Sanad_Data.SanadNumber2.ToString();
                                    }
                                    XtraMessageBox.Show("طی سند شماره   " + SanadNo + "   ثبت شد ");
                                }

                            }
                            catch (Exception ex)
                            {
                                // Undoes the header, details and cheque updates together. The
                                // caller receives 0.
                                retval = 0;
                                transaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached for connection or transaction-start errors, or when a rollback
                        // throws; the method then returns 0.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return retval;
        }
        #endregion چک وصول


    }
}
