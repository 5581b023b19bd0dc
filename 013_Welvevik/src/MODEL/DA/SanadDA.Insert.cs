/*
 * Writes accounting vouchers (Sanad rows) and the rows that hang off them to SQL Server, each save
 * running in one transaction on one connection. Each insert method runs the InsertToSanad stored
 * procedure to get the new voucher id, stamps that id onto detail lines, cheques, index rows or
 * related records, and passes the same SqlCommand to the other DA classes so their writes share
 * the connection and transaction. Commit happens only after every dependent write has succeeded;
 * any exception rolls the whole voucher back and is shown to the user in a message box rather than
 * rethrown. UpdateAmaniGetPriceSanad rewrites an existing voucher by deleting and re-inserting its
 * lines, and ConvertSanadToSanadEditedSource builds an in-memory snapshot of a voucher with no
 * database call in this method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Popup;

namespace Welvevik.MODEL.DA
{
    public partial class SanadDA
    {
        #region -------------------Insert -------------------

        /// <summary>
        /// Saves a full voucher: header, detail lines, received cheques, issued cheques and
        /// endorsed cheques. Returns the new SanadId, or 0 when the header or any cheque insert
        /// fails. The caller's SanadDATA is changed in place, because ids are written into its
        /// child objects, and a rollback does not undo those in-memory changes.
        /// </summary>
        public int Insert(SanadDATA Sanad_Data)
        {
            // A single index object is reused for every index row below. Its three fields are
            // overwritten before each Insert call.
            SanadIndexDATA TheSanadIndex = new SanadIndexDATA();
            SanadIndexDA TheSanadIndexDA = new SanadIndexDA();
            CheckNumbersDA TheCheckNumbersDA = new CheckNumbersDA();
            CheckDA TheCheckDA = new CheckDA();
            SanadDetailDA TheSanadDetailDA = new SanadDetailDA();
            int lastId = 0;
            // Both the connection and the command are disposed when the method leaves, including
            // through the early return 0 paths inside the cheque loops.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "InsertToSanad";
                    // These parameters feed only the header procedure. The DA calls that follow
                    // receive the same command object after ExecuteScalar has already run.
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    com.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    com.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    com.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    com.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    com.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    com.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    com.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    com.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    com.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    com.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    com.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    com.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);
                    // Outer try: catches failures of con.Open or BeginTransaction, where no
                    // transaction exists yet to roll back. It also catches an exception thrown by
                    // Rollback inside the inner catch.
                    try
                    {
                        con.Open();
                        using (SqlTransaction tran = con.BeginTransaction())
                        {
                            // The transaction must be attached to the command before
                            // ExecuteScalar. Every helper that later receives com then writes
                            // inside this same transaction.
                            com.Transaction = tran;
                            try
                            {
                                // InsertToSanad is expected to return the new SanadId as the first
                                // column of its first row. If it returns no row, the result is
                                // null.
                                object returnId = com.ExecuteScalar();
                                // When the result is null, nothing commits. Disposing the
                                // uncommitted SqlTransaction rolls it back, and the method returns
                                // 0.
                                if (returnId != null)
                                {
                                    // A DBNull result makes Convert.ToInt32 throw. The inner catch
                                    // then rolls back and reports the error.
                                    lastId = Convert.ToInt32(returnId);

                                    // A zero id is turned into an exception. The integer division
                                    // by zero throws DivideByZeroException, so the inner catch
                                    // rolls back and shows the message instead of child rows being
                                    // written under SanadId 0.
                                    if (lastId == 0)
                                    {
                                        int i = 0;
                                        int sx = 1 / i;
                                    }

                                    int res = 0;
                                    // Detail lines can only be written after the header, because
                                    // each line needs the new SanadId. With an empty list the loop
                                    // does nothing and the voucher is saved without lines.
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = lastId;
                                        TheSanadDetailDA.Insert(Sanad_Data.SanadDetails[i], com);
                                    }

                                    // Received cheques are inserted as new rows and linked to this
                                    // voucher through LandevanSanadId.
                                    for (int i = 0; i < Sanad_Data.TheCheckIn.Count; i++)
                                    {
                                        Sanad_Data.TheCheckIn[i].LandevanSanadId = lastId;
                                        // InsertCheck returns the new CheckId, or 0 on failure. A
                                        // 0 stops the whole save. The user sees the message, the
                                        // transaction is rolled back, and the method returns 0, so
                                        // no part of the voucher survives.
                                        res = TheCheckDA.InsertCheck(Sanad_Data.TheCheckIn[i], com);
                                        if (res == 0)
                                        {
                                            XtraMessageBox.Show("ثبت چک انجام نشد");
                                            tran.Rollback();
                                            return 0;
                                        }
                                        // Each received cheque gets one index row pointing at its
                                        // new CheckId and this voucher. InvoiceId 0 marks that no
                                        // invoice is involved.
                                        TheSanadIndex.CheckId = res;
                                        TheSanadIndex.InvoiceId = 0;
                                        TheSanadIndex.SanadId = lastId;
                                        TheSanadIndexDA.Insert(TheSanadIndex, com);
                                    }

                                    // Issued cheques are also inserted as new rows, but are tied
                                    // to the voucher through PardakhtSanadId instead of
                                    // LandevanSanadId.
                                    for (int i = 0; i < Sanad_Data.TheCheckOut.Count; i++)
                                    {
                                        Sanad_Data.TheCheckOut[i].PardakhtSanadId = lastId;
                                        res = TheCheckDA.InsertCheck(Sanad_Data.TheCheckOut[i], com);
                                        if (res == 0)
                                        {
                                            XtraMessageBox.Show("ثبت چک انجام نشد");
                                            tran.Rollback();
                                            return 0;
                                        }
                                        TheSanadIndex.CheckId = res;
                                        TheSanadIndex.InvoiceId = 0;
                                        TheSanadIndex.SanadId = lastId;
                                        TheSanadIndexDA.Insert(TheSanadIndex, com);
                                        // Marks the cheque-book entry identified by the source
                                        // account and cheque number as used by this voucher. It
                                        // runs only after the cheque and its index row were
                                        // written, inside the same transaction.
                                        TheCheckNumbersDA.UpdateSanadId(Sanad_Data.TheCheckOut[i].AccountIdSource, Sanad_Data.TheCheckOut[i].CheckNumber, lastId, com);
                                    }

                                    // Endorsed cheques already exist, so they are updated rather
                                    // than inserted. No new CheckId is produced and no 0-result
                                    // check is done.
                                    for (int i = 0; i < Sanad_Data.TheCheckKharji.Count; i++)
                                    {
                                        Sanad_Data.TheCheckKharji[i].KharjSanadId = lastId;
                                        // The endorsement date is forced to the voucher date,
                                        // whatever the cheque object held before.
                                        Sanad_Data.TheCheckKharji[i].KharjiDate = Sanad_Data.SanadDate;
                                        TheCheckDA.UpdateCheckKharjiToCustomer(Sanad_Data.TheCheckKharji[i], com);
                                        // Here the index row uses the cheque's existing CheckId,
                                        // because UpdateCheckKharjiToCustomer does not return a
                                        // new one.
                                        TheSanadIndex.CheckId = Sanad_Data.TheCheckKharji[i].CheckId;
                                        TheSanadIndex.InvoiceId = 0;
                                        TheSanadIndex.SanadId = lastId;
                                        TheSanadIndexDA.Insert(TheSanadIndex, com);
                                    }
                                    // Commit is the last step. Any exception thrown before it, in
                                    // any loop, leaves all rows of this voucher unsaved.
                                    tran.Commit();
                                }
                            }
                            catch (Exception exp)
                            {
                                // Rolls back everything written so far on this connection, resets
                                // the returned id to 0, and shows the exception text in an error
                                // box. The exception is not rethrown, so callers must test the
                                // returned id for 0.
                                tran.Rollback();
                                lastId = 0;
                                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Failure before a transaction existed, such as the connection not
                        // opening. Only the plain message is shown and 0 is returned.
                        lastId = 0;
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            // Non-zero only when Commit succeeded.
            return lastId;
        }

        /// <summary>
        /// Follows the same sequence as Insert: header, detail lines, received, issued and endorsed
        /// cheques. It then also writes one MultiCardInSanad row per list entry, all in the same
        /// transaction. Returns the new SanadId, or 0 on failure.
        /// </summary>
        public int InsertSanadAndroidGetFromCustomer(SanadDATA Sanad_Data, IList<MultiCardInSanadDATA> MultiCardInSanadList)
        {
            SanadIndexDATA TheSanadIndex = new SanadIndexDATA();
            SanadIndexDA TheSanadIndexDA = new SanadIndexDA();
            CheckNumbersDA TheCheckNumbersDA = new CheckNumbersDA();
            MultiCardInSanadDA TheMultiCardInSanadDA = new MultiCardInSanadDA();
            // A null MultiCardInSanadList throws a NullReferenceException inside the inner try.
            // That rolls back the whole voucher.
            int lastId = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "InsertToSanad";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    com.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    com.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    com.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    com.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    com.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    com.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    com.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    com.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    com.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    com.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    com.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    com.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);
                    try
                    {
                        con.Open();
                        using (SqlTransaction tran = con.BeginTransaction())
                        {
                            com.Transaction = tran;
                            try
                            {
                                object returnId = com.ExecuteScalar();
                                // This method has no zero-id check. Any non-null result, 0
                                // included, is taken as the voucher id for every row written
                                // below.
                                if (returnId != null)
                                {
                                    lastId = Convert.ToInt32(returnId);
                                    // These DA objects are created only once the header insert has
                                    // returned a result.
                                    CheckDA TheCheckDA = new CheckDA();
                                    SanadDetailDA TheSanadDetailDA = new SanadDetailDA();
                                    int res = 0;
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = lastId;
                                        TheSanadDetailDA.Insert(Sanad_Data.SanadDetails[i], com);
                                    }

                                    for (int i = 0; i < Sanad_Data.TheCheckIn.Count; i++)
                                    {
                                        Sanad_Data.TheCheckIn[i].LandevanSanadId = lastId;
                                        // A failed cheque insert, where res is 0, aborts the save
                                        // exactly as in Insert: message, rollback, return 0.
                                        res = TheCheckDA.InsertCheck(Sanad_Data.TheCheckIn[i], com);
                                        if (res == 0)
                                        {
                                            XtraMessageBox.Show("ثبت چک انجام نشد");
                                            tran.Rollback();
                                            return 0;
                                        }
                                        TheSanadIndex.CheckId = res;
                                        TheSanadIndex.InvoiceId = 0;
                                        TheSanadIndex.SanadId = lastId;
                                        TheSanadIndexDA.Insert(TheSanadIndex, com);
                                    }

                                    for (int i = 0; i < Sanad_Data.TheCheckOut.Count; i++)
                                    {
                                        Sanad_Data.TheCheckOut[i].PardakhtSanadId = lastId;
                                        res = TheCheckDA.InsertCheck(Sanad_Data.TheCheckOut[i], com);
                                        if (res == 0)
                                        {
                                            XtraMessageBox.Show("ثبت چک انجام نشد");
                                            tran.Rollback();
                                            return 0;
                                        }
                                        TheSanadIndex.CheckId = res;
                                        TheSanadIndex.InvoiceId = 0;
                                        TheSanadIndex.SanadId = lastId;
                                        TheSanadIndexDA.Insert(TheSanadIndex, com);
                                        // Issued cheques also update the cheque-book entry for
                                        // their source account and number, so it points at this
                                        // voucher.
                                        TheCheckNumbersDA.UpdateSanadId(Sanad_Data.TheCheckOut[i].AccountIdSource, Sanad_Data.TheCheckOut[i].CheckNumber, lastId, com);
                                    }

                                    for (int i = 0; i < Sanad_Data.TheCheckKharji.Count; i++)
                                    {
                                        Sanad_Data.TheCheckKharji[i].KharjSanadId = lastId;
                                        Sanad_Data.TheCheckKharji[i].KharjiDate = Sanad_Data.SanadDate;
                                        // Endorsed cheques are updated, not inserted. Their date
                                        // is set to the voucher date and their index row uses the
                                        // existing CheckId.
                                        TheCheckDA.UpdateCheckKharjiToCustomer(Sanad_Data.TheCheckKharji[i], com);
                                        TheSanadIndex.CheckId = Sanad_Data.TheCheckKharji[i].CheckId;
                                        TheSanadIndex.InvoiceId = 0;
                                        TheSanadIndex.SanadId = lastId;
                                        TheSanadIndexDA.Insert(TheSanadIndex, com);
                                    }

                                    // The card records are written last, after all cheque work,
                                    // and each record is stamped with the new voucher id. An empty
                                    // list adds nothing.
                                    for (int i = 0; i < MultiCardInSanadList.Count; i++)
                                    {
                                        MultiCardInSanadList[i].SanadId = lastId;
                                        TheMultiCardInSanadDA.Insert(MultiCardInSanadList[i], com);
                                    }
                                    // Commits only when every step above finished without an
                                    // exception.
                                    tran.Commit();
                                }
                            }
                            catch (Exception exp)
                            {
                                // Any failure undoes the header, lines, cheques, index rows and
                                // card records together, and the method returns 0.
                                tran.Rollback();
                                lastId = 0;
                                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        lastId = 0;
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            // Returns the committed voucher id, or 0 after any failure.
            return lastId;
        }

        /// <summary>
        /// Saves a voucher that has only detail lines, with no cheques or index rows. It then links
        /// the SefareshCake record identified by SefareshCakeId to the new voucher. Returns the
        /// SanadId, or 0 on failure.
        /// </summary>
        public int InsertAmaniProductInSefareshCake(SanadDATA Sanad_Data, int SefareshCakeId)
        {
            // Created before the transaction opens. Its update call below receives com, so it runs
            // inside the same transaction.
            SefareshCakeDA TheSefareshCakeDA = new SefareshCakeDA();
            int lastId = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "InsertToSanad";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    com.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    com.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    com.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    com.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    com.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    com.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    com.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    com.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    com.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    com.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    com.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    com.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);
                    try
                    {
                        con.Open();
                        using (SqlTransaction tran = con.BeginTransaction())
                        {
                            com.Transaction = tran;
                            try
                            {
                                object returnId = com.ExecuteScalar();
                                if (returnId != null)
                                {
                                    // As in the Android method, there is no zero-id check here.
                                    // Any non-null result becomes the voucher id.
                                    lastId = Convert.ToInt32(returnId);
                                    SanadDetailDA TheSanadDetailDA = new SanadDetailDA();
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = lastId;
                                        TheSanadDetailDA.Insert(Sanad_Data.SanadDetails[i], com);
                                    }
                                    // Stores the new voucher id on the order record. It comes
                                    // after the detail lines, so a failure here rolls back the
                                    // header and lines as well.
                                    TheSefareshCakeDA.UpdateAmaniOdatSanadId(SefareshCakeId, lastId, com);
                                    // Reached only when both the lines and the order update
                                    // succeeded.
                                    tran.Commit();
                                }
                            }
                            catch (Exception exp)
                            {
                                // Rollback also undoes the order update if it had already run. The
                                // user sees the exception text and 0 is returned.
                                tran.Rollback();
                                lastId = 0;
                                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        lastId = 0;
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            // 0 means nothing was saved; otherwise the id of the committed voucher.
            return lastId;
        }

        #endregion -------------------Insert -------------------

        #region -------------------Update -------------------

        /// <summary>
        /// Rewrites an existing voucher identified by Sanad_Data.SanadId. It updates header fields,
        /// replaces all detail lines and index rows, and adds one plain index row. Nothing is
        /// returned: failures are only shown in a message box, so callers cannot tell success from
        /// failure.
        /// </summary>
        public void UpdateAmaniGetPriceSanad(SanadDATA Sanad_Data)
        {
            SanadDetailDA TheSanadDetailDA = new SanadDetailDA();
            SanadIndexDA TheSanadIndexDA = new SanadIndexDA();
            // Comment is cut to its first 500 characters, for example a 620-character comment
            // keeps 500. This runs outside any try block, so a null Comment throws a
            // NullReferenceException straight to the caller.
            if (Sanad_Data.Comment.Length > 500)
            {
                Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500);
            }
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Plain UPDATE text rather than a procedure. SaveFromInvoice, SaveFromAuto,
                    // SanadType and VasetehId are not in the SET list, so those stored values stay
                    // as they were.
                    com.CommandText = "Update Sanad  set SanadNumber1=@SanadNumber1,SanadNumber2=@SanadNumber2,SanadDate=@SanadDate,UserId=@UserId,Comment=@Comment ,StatusId=@StatusId,SanadTime=@SanadTime ,End_Save=@End_Save ,AtfNumber=@AtfNumber  where SanadId=@SanadId";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    com.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    com.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    com.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    com.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    com.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    com.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
                    com.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    com.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    com.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);
                    try
                    {
                        con.Open();
                        using (SqlTransaction tran = con.BeginTransaction())
                        {
                            com.Transaction = tran;
                            try
                            {
                                // An UPDATE that matches no row does not throw. The following
                                // steps then still delete and insert rows for that SanadId.
                                com.ExecuteNonQuery();

                                // All existing lines are removed first, so that re-inserting the
                                // edited list below does not duplicate them.
                                TheSanadDetailDA.Delete(Sanad_Data.SanadId, com);

                                // Deletes every index row of this voucher, including rows that
                                // linked it to cheques. Only the single zero-cheque row below is
                                // written back.
                                TheSanadIndexDA.DeleteBySanadId(Sanad_Data.SanadId, com);

                                // The edited lines are inserted fresh with the existing voucher
                                // id. An empty list leaves the voucher with no lines.
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                                    TheSanadDetailDA.Insert(Sanad_Data.SanadDetails[i], com);
                                }
                                // Update SanadIndex
                                SanadIndexDATA TheSanadIndex = new SanadIndexDATA();
                                // CheckId 0 and InvoiceId 0 make this an index row for the voucher
                                // alone, with no cheque or invoice link.
                                TheSanadIndex.CheckId = 0;
                                TheSanadIndex.InvoiceId = 0;
                                TheSanadIndex.SanadId = Sanad_Data.SanadId;
                                TheSanadIndexDA.Insert(TheSanadIndex, com);

                                // Header update, deletes and inserts all take effect together, or
                                // none do.
                                tran.Commit();
                            }
                            catch (Exception exp)
                            {
                                // Rolls back the header update, deletions and inserts together.
                                // The exception is shown and swallowed.
                                tran.Rollback();
                                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Reached when the connection or transaction could not be opened; the
                        // voucher is left untouched.
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
        }

        #endregion -------------------Update -------------------

        /// <summary>
        /// Builds an in-memory copy of a voucher, its detail lines and all its cheques as
        /// SanadEditedSourceDATA. It stamps the copy with the current date, time and logged-in
        /// user. This method performs no database write.
        /// </summary>
        public SanadEditedSourceDATA ConvertSanadToSanadEditedSource(SanadDATA Sanad_Data)
        {
            // CommonDA supplies the date conversions and the current-time value used to stamp the
            // edit.
            CommonDA TheCommonDA = new CommonDA();
            SanadEditedSourceDATA TheSanadEditedSource = new SanadEditedSourceDATA();
            TheSanadEditedSource.SanadId = Sanad_Data.SanadId;
            TheSanadEditedSource.SanadNumber1 = Sanad_Data.SanadNumber1;
            TheSanadEditedSource.SanadNumber2 = Sanad_Data.SanadNumber2;
            TheSanadEditedSource.SanadDate = Sanad_Data.SanadDate;
            TheSanadEditedSource.Comment = Sanad_Data.Comment;
            TheSanadEditedSource.End_Save = Sanad_Data.End_Save;
            TheSanadEditedSource.SaveFromInvoice = Sanad_Data.SaveFromInvoice;
            TheSanadEditedSource.SaveFromAuto = Sanad_Data.SaveFromAuto;
            TheSanadEditedSource.UserId = Sanad_Data.UserId;
            TheSanadEditedSource.StatusId = Sanad_Data.StatusId;
            TheSanadEditedSource.SanadType = Sanad_Data.SanadType;
            TheSanadEditedSource.SanadTime = Sanad_Data.SanadTime;
            TheSanadEditedSource.MergeSanad_Number = Sanad_Data.MergeSanad_Number;
            TheSanadEditedSource.MergeSanad_Date = Sanad_Data.MergeSanad_Date;
            TheSanadEditedSource.VasetehId = Sanad_Data.VasetehId;
            TheSanadEditedSource.AtfNumber = Sanad_Data.AtfNumber;
            // Despite its name, this variable holds the result of converting the current time to a
            // Shamsi date string.
            string currentMiladiDate = TheCommonDA.MiladiToShamsi(DateTime.Now);
            // Converts that Shamsi string back to a Gregorian value, and stores the result as the
            // edit date.
            TheSanadEditedSource.EditedDate = TheCommonDA.ShamsiToMiladi(currentMiladiDate);
            TheSanadEditedSource.EditedTime = TheCommonDA.CurrentTimeLong();
            // Reads the static current user. If no user has been set on HomePageForm,
            // CurrentUser_Data is null and this line throws.
            TheSanadEditedSource.EditeByUser = HomePageForm.CurrentUser_Data.UserId;

            // Each detail line is copied field by field into a new object. The line's own SanadId
            // is not copied; the lines hang off the snapshot instead.
            for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
            {
                SanadDetailEditedSourceDATA TheSanadDetailEditedSource = new SanadDetailEditedSourceDATA();
                TheSanadDetailEditedSource.Col_Code = Sanad_Data.SanadDetails[i].Col_Code;
                TheSanadDetailEditedSource.Moien_Code = Sanad_Data.SanadDetails[i].Moien_Code;
                TheSanadDetailEditedSource.Tafzili_Code = Sanad_Data.SanadDetails[i].Tafzili_Code;
                TheSanadDetailEditedSource.CommentLine = Sanad_Data.SanadDetails[i].CommentLine;
                TheSanadDetailEditedSource.Bed = Sanad_Data.SanadDetails[i].Bed;
                TheSanadDetailEditedSource.Bes = Sanad_Data.SanadDetails[i].Bes;
                TheSanadDetailEditedSource.TypeLine = Sanad_Data.SanadDetails[i].TypeLine;
                TheSanadDetailEditedSource.ExpenseCenterId = Sanad_Data.SanadDetails[i].ExpenseCenterId;
                TheSanadEditedSource.TheSanadDetailEditedSource.Add(TheSanadDetailEditedSource);
            }
            // Received, issued and endorsed cheques all go into one list. Afterwards, only
            // LandevanSanadId and PardakhtSanadId show which kind each one was.
            for (int i = 0; i < Sanad_Data.TheCheckIn.Count; i++)
            {
                // Every cheque field below is copied as-is. The CheckId is not among them, so the
                // snapshot cannot be traced back to a specific cheque row by id.
                CheckEditedSourceDATA TheCheckEditedSource = new CheckEditedSourceDATA();
                TheCheckEditedSource.BackNumber = Sanad_Data.TheCheckIn[i].BackNumber;
                TheCheckEditedSource.SodoorDate = Sanad_Data.TheCheckIn[i].SodoorDate;
                TheCheckEditedSource.SarresidDate = Sanad_Data.TheCheckIn[i].SarresidDate;
                TheCheckEditedSource.BankId = Sanad_Data.TheCheckIn[i].BankId;
                TheCheckEditedSource.AccountNumber = Sanad_Data.TheCheckIn[i].AccountNumber;
                TheCheckEditedSource.BranchName = Sanad_Data.TheCheckIn[i].BranchName;
                TheCheckEditedSource.BranchNumber = Sanad_Data.TheCheckIn[i].BranchNumber;
                TheCheckEditedSource.CheckNumber = Sanad_Data.TheCheckIn[i].CheckNumber;
                TheCheckEditedSource.Price = Sanad_Data.TheCheckIn[i].Price;
                TheCheckEditedSource.Comment = Sanad_Data.TheCheckIn[i].Comment;
                TheCheckEditedSource.AccountIdSource = Sanad_Data.TheCheckIn[i].AccountIdSource;
                TheCheckEditedSource.AccountIdDest = Sanad_Data.TheCheckIn[i].AccountIdDest;
                TheCheckEditedSource.CustomerSourceId = Sanad_Data.TheCheckIn[i].CustomerSourceId;
                TheCheckEditedSource.CustomerDestId = Sanad_Data.TheCheckIn[i].CustomerDestId;
                TheCheckEditedSource.LandevanSanadId = Sanad_Data.TheCheckIn[i].LandevanSanadId;
                TheCheckEditedSource.PardakhtSanadId = Sanad_Data.TheCheckIn[i].PardakhtSanadId;
                TheCheckEditedSource.SarfaslSourceId = Sanad_Data.TheCheckIn[i].SarfaslSourceId;
                TheCheckEditedSource.SarfaslDestId = Sanad_Data.TheCheckIn[i].SarfaslDestId;
                TheCheckEditedSource.DarjaryanDate = Sanad_Data.TheCheckIn[i].DarjaryanDate;
                TheCheckEditedSource.ShenasehSayyad = Sanad_Data.TheCheckIn[i].ShenasehSayyad;
                TheCheckEditedSource.SahebCheckName = Sanad_Data.TheCheckIn[i].SahebCheckName;
                TheCheckEditedSource.SahebCheckMobile = Sanad_Data.TheCheckIn[i].SahebCheckMobile;
                TheCheckEditedSource.SahebCheckNationCode = Sanad_Data.TheCheckIn[i].SahebCheckNationCode;
                TheCheckEditedSource.SahebCheckType = Sanad_Data.TheCheckIn[i].SahebCheckType;
                TheSanadEditedSource.TheCheckEditedSource.Add(TheCheckEditedSource);
            }
            // Issued cheques are copied with the same field list, into the same list as the
            // received ones.
            for (int i = 0; i < Sanad_Data.TheCheckOut.Count; i++)
            {
                CheckEditedSourceDATA TheCheckEditedSource = new CheckEditedSourceDATA();
                TheCheckEditedSource.BackNumber = Sanad_Data.TheCheckOut[i].BackNumber;
                TheCheckEditedSource.SodoorDate = Sanad_Data.TheCheckOut[i].SodoorDate;
                TheCheckEditedSource.SarresidDate = Sanad_Data.TheCheckOut[i].SarresidDate;
                TheCheckEditedSource.BankId = Sanad_Data.TheCheckOut[i].BankId;
                TheCheckEditedSource.AccountNumber = Sanad_Data.TheCheckOut[i].AccountNumber;
                TheCheckEditedSource.BranchName = Sanad_Data.TheCheckOut[i].BranchName;
                TheCheckEditedSource.BranchNumber = Sanad_Data.TheCheckOut[i].BranchNumber;
                TheCheckEditedSource.CheckNumber = Sanad_Data.TheCheckOut[i].CheckNumber;
                TheCheckEditedSource.Price = Sanad_Data.TheCheckOut[i].Price;
                TheCheckEditedSource.Comment = Sanad_Data.TheCheckOut[i].Comment;
                TheCheckEditedSource.AccountIdSource = Sanad_Data.TheCheckOut[i].AccountIdSource;
                TheCheckEditedSource.AccountIdDest = Sanad_Data.TheCheckOut[i].AccountIdDest;
                TheCheckEditedSource.CustomerSourceId = Sanad_Data.TheCheckOut[i].CustomerSourceId;
                TheCheckEditedSource.CustomerDestId = Sanad_Data.TheCheckOut[i].CustomerDestId;
                TheCheckEditedSource.LandevanSanadId = Sanad_Data.TheCheckOut[i].LandevanSanadId;
                TheCheckEditedSource.PardakhtSanadId = Sanad_Data.TheCheckOut[i].PardakhtSanadId;
                TheCheckEditedSource.SarfaslSourceId = Sanad_Data.TheCheckOut[i].SarfaslSourceId;
                TheCheckEditedSource.SarfaslDestId = Sanad_Data.TheCheckOut[i].SarfaslDestId;
                TheCheckEditedSource.DarjaryanDate = Sanad_Data.TheCheckOut[i].DarjaryanDate;
                TheCheckEditedSource.ShenasehSayyad = Sanad_Data.TheCheckOut[i].ShenasehSayyad;
                TheCheckEditedSource.SahebCheckName = Sanad_Data.TheCheckOut[i].SahebCheckName;
                TheCheckEditedSource.SahebCheckMobile = Sanad_Data.TheCheckOut[i].SahebCheckMobile;
                TheCheckEditedSource.SahebCheckNationCode = Sanad_Data.TheCheckOut[i].SahebCheckNationCode;
                TheCheckEditedSource.SahebCheckType = Sanad_Data.TheCheckOut[i].SahebCheckType;
                TheSanadEditedSource.TheCheckEditedSource.Add(TheCheckEditedSource);
            }

            // Endorsed cheques use the same field list. KharjSanadId and KharjiDate are not
            // copied, so their endorsement link is not kept in the snapshot.
            for (int i = 0; i < Sanad_Data.TheCheckKharji.Count; i++)
            {
                CheckEditedSourceDATA TheCheckEditedSource = new CheckEditedSourceDATA();
                TheCheckEditedSource.BackNumber = Sanad_Data.TheCheckKharji[i].BackNumber;
                TheCheckEditedSource.SodoorDate = Sanad_Data.TheCheckKharji[i].SodoorDate;
                TheCheckEditedSource.SarresidDate = Sanad_Data.TheCheckKharji[i].SarresidDate;
                TheCheckEditedSource.BankId = Sanad_Data.TheCheckKharji[i].BankId;
                TheCheckEditedSource.AccountNumber = Sanad_Data.TheCheckKharji[i].AccountNumber;
                TheCheckEditedSource.BranchName = Sanad_Data.TheCheckKharji[i].BranchName;
                TheCheckEditedSource.BranchNumber = Sanad_Data.TheCheckKharji[i].BranchNumber;
                TheCheckEditedSource.CheckNumber = Sanad_Data.TheCheckKharji[i].CheckNumber;
                TheCheckEditedSource.Price = Sanad_Data.TheCheckKharji[i].Price;
                TheCheckEditedSource.Comment = Sanad_Data.TheCheckKharji[i].Comment;
                TheCheckEditedSource.AccountIdSource = Sanad_Data.TheCheckKharji[i].AccountIdSource;
                TheCheckEditedSource.AccountIdDest = Sanad_Data.TheCheckKharji[i].AccountIdDest;
                TheCheckEditedSource.CustomerSourceId = Sanad_Data.TheCheckKharji[i].CustomerSourceId;
                TheCheckEditedSource.CustomerDestId = Sanad_Data.TheCheckKharji[i].CustomerDestId;
                TheCheckEditedSource.LandevanSanadId = Sanad_Data.TheCheckKharji[i].LandevanSanadId;
                TheCheckEditedSource.PardakhtSanadId = Sanad_Data.TheCheckKharji[i].PardakhtSanadId;
                TheCheckEditedSource.SarfaslSourceId = Sanad_Data.TheCheckKharji[i].SarfaslSourceId;
                TheCheckEditedSource.SarfaslDestId = Sanad_Data.TheCheckKharji[i].SarfaslDestId;
                TheCheckEditedSource.DarjaryanDate = Sanad_Data.TheCheckKharji[i].DarjaryanDate;
                TheCheckEditedSource.ShenasehSayyad = Sanad_Data.TheCheckKharji[i].ShenasehSayyad;
                TheCheckEditedSource.SahebCheckName = Sanad_Data.TheCheckKharji[i].SahebCheckName;
                TheCheckEditedSource.SahebCheckMobile = Sanad_Data.TheCheckKharji[i].SahebCheckMobile;
                TheCheckEditedSource.SahebCheckNationCode = Sanad_Data.TheCheckKharji[i].SahebCheckNationCode;
                TheCheckEditedSource.SahebCheckType = Sanad_Data.TheCheckKharji[i].SahebCheckType;
                TheSanadEditedSource.TheCheckEditedSource.Add(TheCheckEditedSource);
            }

            // The snapshot's cheque list holds received, issued and endorsed cheques in that
            // order. An empty source list simply adds nothing.
            return TheSanadEditedSource;
        }
    }
}
