/*
 * Records accounting vouchers (sanad rows) for cheque state changes and deletes them again. Each
 * method does all of its writes on one SqlConnection inside one SqlTransaction. The insert methods
 * run the InsertToSanad stored procedure to create the header and read its new id, then stamp that
 * id on each detail row. They pass the same SqlCommand to the CheckDA, SanadDetailDA, SanadIndexDA
 * and CheckNumbersDA helpers, so those writes join the transaction and commit or roll back with
 * the header. The vosool and bargasht insert methods first read the cheque's current vosool or
 * bargasht sanad id and discard everything when the cheque is not in the expected state. Results
 * and errors are shown through DevExpress message boxes; the int-returning methods return the new
 * sanad id, or 0 when nothing was committed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public partial class SanadDA
    {
        /// <summary>
        /// Creates one voucher that clears the vosool sanad link of every cheque in mycheckIdList
        /// and indexes the voucher against each of them, returning the new sanad id or 0. The steps
        /// run in a fixed order inside one transaction: the header through InsertToSanad, the
        /// detail rows, a check-and-clear for each cheque, then one index row per cheque. If any
        /// cheque no longer carries a vosool sanad id, or any step throws, the whole transaction is
        /// rolled back, including the header and the details already written.
        /// </summary>
        public int InsertForOdatCheckOutVosool(SanadDATA Sanad_Data, IList<int> mycheckIdList)
        {
            // Stays 0 unless the header insert yields an id, and is reset to 0 on a caught
            // failure, so callers can treat 0 as nothing committed.
            int retVal = 0;

            // The helper objects are created per call, and each later receives cmd so its SQL runs
            // inside this method's transaction.
            CheckDA CheckDA = new CheckDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            // Disposing the connection at the end of this using block closes it whether the method
            // returns normally, returns early or has caught an exception.
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // InsertToSanad is run through ExecuteScalar below, so the first column of its
                    // first row is taken as the new sanad id.
                    cmd.CommandText = "InsertToSanad";
                    cmd.Parameters.Clear();
                    // Every header field of Sanad_Data is passed as it is, and AddWithValue infers
                    // each SQL type from the .NET value.
                    cmd.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    cmd.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    cmd.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    cmd.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    cmd.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    cmd.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    cmd.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    cmd.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    cmd.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    cmd.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    cmd.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    cmd.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    cmd.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    // This outer try catches failures from conn.Open and BeginTransaction, which
                    // happen before any write. Those only show the message and leave retVal at 0.
                    try
                    {
                        conn.Open();

                        // A transaction that is still uncommitted when this using block ends is
                        // rolled back on dispose. That covers the path where ExecuteScalar returns
                        // null and neither Commit nor Rollback is called.
                        using (SqlTransaction tran = conn.BeginTransaction())
                        {
                            // cmd.Transaction must be set before the first execution. SqlClient
                            // rejects a command on a connection with a pending local transaction
                            // unless the command is enlisted in it.
                            cmd.Transaction = tran;

                            try
                            {
                                object sanadIdObj = cmd.ExecuteScalar();

                                // A null result means the procedure returned no row, so nothing
                                // else runs, no message is shown and retVal stays 0. A DBNull
                                // result passes this test, and Convert.ToInt32 then throws, which
                                // lands in the catch below.
                                if (sanadIdObj != null)
                                {
                                    retVal = Convert.ToInt32(sanadIdObj);

                                    // Each detail row gets the new header id before it is
                                    // inserted, so Sanad_Data.SanadDetails is also changed in
                                    // place for the caller. An empty list simply writes no
                                    // details.
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = retVal;
                                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], cmd);
                                    }


                                    // Every cheque is checked and updated before any index row is
                                    // written. A cheque that fails the check therefore stops the
                                    // run while all earlier changes are still inside the
                                    // transaction and can be rolled back.
                                    for (int j = 0; j < mycheckIdList.Count; j++)
                                    {
                                        // A positive value means the cheque still carries a vosool
                                        // voucher; 0 or less sends it to the rollback branch.
                                        int sanadId = CheckDA.GetVosoolSanadIdByCheckId(mycheckIdList[j], cmd);
                                        if (sanadId > 0)
                                        {
                                            // Passes 0 as the cheque's new vosool sanad id,
                                            // together with Sanad_Data.SanadDate, on the shared
                                            // command and transaction.
                                            CheckDA.UpdateVosoolCheck(mycheckIdList[j],
                                                 0, Sanad_Data.SanadDate, cmd);
                                        }
                                        else
                                        {
                                            // Rolling back here discards the header, every detail
                                            // and any cheque already updated earlier in this loop.
                                            // For example, with three cheques where the second
                                            // fails the check, the first cheque's update is undone
                                            // too.
                                            tran.Rollback();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("چک قبلا توسط کاربر دیگری عودت وصول شده است ",
                                          "خطا  ",
                                            System.Windows.Forms.MessageBoxButtons.OK,
                                            System.Windows.Forms.MessageBoxIcon.Error,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                            // The early return leaves the using blocks, which
                                            // dispose the rolled-back transaction and close the
                                            // connection; the outer return is never reached.
                                            return 0;
                                        }
                                    }

                                    // Adds one SanadIndexDATA per cheque, tying the new voucher id
                                    // to that cheque id, with InvoiceId always 0 here.
                                    for (int k = 0; k < mycheckIdList.Count; k++)
                                    {
                                        SanadIndexDATA Sanad_Index1 = new SanadIndexDATA();

                                        Sanad_Index1.SanadId = retVal;
                                        Sanad_Index1.InvoiceId = 0;
                                        Sanad_Index1.CheckId = mycheckIdList[k];

                                        // Uses the same cmd, so a failing index insert throws into
                                        // the catch below and undoes all the cheque updates as
                                        // well.
                                        SanadIndexDA.Insert(Sanad_Index1, cmd);
                                    }

                                    // Commit happens only after every cheque passed the check and
                                    // every index row was written.
                                    tran.Commit();

                                    string SodurSanadNumber = "";
                                    // Builds the displayed voucher number. A SanadNumber2 of 0
                                    // shows only SanadNumber1; otherwise both are joined by a
                                    // slash, so 57 and 0 give "57" while 57 and 2 give "57/2".
                                    if (Sanad_Data.SanadNumber2 == 0)
                                    {
                                        SodurSanadNumber = Sanad_Data.SanadNumber1.ToString();
                                    }
                                    else
                                    {
                                        SodurSanadNumber = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                    }
                                    // Tells the user the number of the voucher just committed.
                                    DevExpress.XtraEditors.XtraMessageBox.Show("طی سند شماره   " + SodurSanadNumber + "   ثبت شد ");
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from the procedure, the helpers or the id
                                // conversion rolls back everything written so far in this
                                // transaction.
                                tran.Rollback();
                                // Reset because retVal may already hold the new header id when a
                                // later step throws.
                                retVal = 0;
                                // Shows the exception text as an error box, and the method then
                                // falls through to return 0.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,
                                   "خطا  ",
                                  System.Windows.Forms.MessageBoxButtons.OK,
                                 System.Windows.Forms.MessageBoxIcon.Error,
                                 System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception ch)
                    {
                        // Shows only the exception text. retVal is still 0 when the connection or
                        // transaction could not be started.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ch.Message);
                    }
                }
            }
            // Returns the committed sanad id, or 0 for a null procedure result or any caught
            // exception.
            return retVal;
        }

        /// <summary>
        /// Performs the same calls in the same order as InsertForOdatCheckOutVosool, under the same
        /// rules. It writes the header and details, checks and clears the vosool link of each
        /// cheque id, and then adds one index row per cheque. Everything happens in one transaction
        /// that is rolled back as a whole on a failed check or an exception. The return value is
        /// the new sanad id or 0.
        /// </summary>
        public int InsertForOdatCheckInVosool(SanadDATA Sanad_Data, IList<int> mycheckIdList)
        {
            int retVal = 0;

            // As in the other methods, these helpers only touch the database through the cmd
            // passed to them below.
            CheckDA CheckDA = new CheckDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToSanad";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    cmd.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    cmd.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    cmd.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    cmd.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    cmd.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    cmd.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    cmd.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    cmd.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    cmd.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    cmd.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    cmd.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    cmd.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        conn.Open();

                        using (SqlTransaction tran = conn.BeginTransaction())
                        {
                            cmd.Transaction = tran;

                            try
                            {
                                // The new header id comes back as the scalar result; a null result
                                // skips all further work and leaves the transaction uncommitted.
                                object sanadIdObj = cmd.ExecuteScalar();

                                if (sanadIdObj != null)
                                {
                                    retVal = Convert.ToInt32(sanadIdObj);

                                    // Stamps the new id onto each detail before inserting it,
                                    // changing the caller's SanadDetails entries in place.
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = retVal;
                                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], cmd);
                                    }


                                    // Checks and clears all cheques before any index row is
                                    // written, so a failure part way leaves nothing committed.
                                    for (int j = 0; j < mycheckIdList.Count; j++)
                                    {
                                        // Same test as in InsertForOdatCheckOutVosool: the cheque
                                        // must carry a positive vosool sanad id, otherwise
                                        // everything is rolled back and 0 is returned.
                                        if (CheckDA.GetVosoolSanadIdByCheckId(mycheckIdList[j], cmd) > 0)
                                        {
                                            CheckDA.UpdateVosoolCheck(mycheckIdList[j], 0,
                                                Sanad_Data.SanadDate, cmd);
                                        }
                                        else
                                        {
                                            // Discards the header, the details and any cheques
                                            // cleared in earlier iterations before the error is
                                            // shown.
                                            tran.Rollback();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("چک قبلا توسط کاربر دیگری عودت وصول شده است ",
                                          "خطا  ",
                                            System.Windows.Forms.MessageBoxButtons.OK,
                                            System.Windows.Forms.MessageBoxIcon.Error,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                            return 0;
                                        }
                                    }

                                    // Writes one index row per cheque, linking it to retVal with
                                    // InvoiceId 0.
                                    for (int k = 0; k < mycheckIdList.Count; k++)
                                    {
                                        SanadIndexDATA Sanad_Index1 = new SanadIndexDATA();

                                        Sanad_Index1.SanadId = retVal;
                                        Sanad_Index1.InvoiceId = 0;
                                        Sanad_Index1.CheckId = mycheckIdList[k];

                                        SanadIndexDA.Insert(Sanad_Index1, cmd);
                                    }

                                    // Reached only after every cheque passed the check, so the
                                    // voucher and all of its links are kept together.
                                    tran.Commit();

                                    string SodurSanadNumber = "";
                                    // Same number format as the other methods: "57" when
                                    // SanadNumber2 is 0, otherwise "57/2".
                                    if (Sanad_Data.SanadNumber2 == 0)
                                    {
                                        SodurSanadNumber = Sanad_Data.SanadNumber1.ToString();
                                    }
                                    else
                                    {
                                        SodurSanadNumber = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                    }
                                    DevExpress.XtraEditors.XtraMessageBox.Show("طی سند شماره   " + SodurSanadNumber + "   ثبت شد ");
                                }
                            }
                            catch (Exception ex)
                            {
                                // Rolls back every write made since BeginTransaction; retVal is
                                // then forced back to 0.
                                tran.Rollback();
                                retVal = 0;
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,
                                   "خطا  ",
                                  System.Windows.Forms.MessageBoxButtons.OK,
                                 System.Windows.Forms.MessageBoxIcon.Error,
                                 System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception ch)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ch.Message);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Creates a bargasht voucher for a single cheque and links the cheque to it, returning the
        /// new sanad id or 0. Unlike the vosool methods, it requires the cheque to have no bargasht
        /// sanad yet, and on success it writes the new id onto the cheque instead of 0. The header
        /// and details are written before the check, so a failed check discards them by rollback.
        /// </summary>
        public int InsertForCheckBargasht(SanadDATA Sanad_Data, int mycheckId)
        {
            int retVal = 0;

            CheckDA CheckDA = new CheckDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToSanad";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    cmd.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    cmd.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    cmd.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    cmd.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    cmd.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    cmd.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    cmd.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    cmd.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    cmd.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    cmd.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    cmd.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    cmd.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        conn.Open();

                        using (SqlTransaction tran = conn.BeginTransaction())
                        {
                            cmd.Transaction = tran;

                            try
                            {
                                object sanadIdObj = cmd.ExecuteScalar();

                                if (sanadIdObj != null)
                                {
                                    // retVal holds the new id from here on and becomes the return
                                    // value unless a later step fails.
                                    retVal = Convert.ToInt32(sanadIdObj);

                                    // Each detail is given the new header id before its insert.
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = retVal;
                                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], cmd);
                                    }

                                    // Read on the same command after the details are written, so
                                    // the lookup runs inside this transaction.
                                    int mySanadId = CheckDA.GetBargashtSanadIdByCheckId(mycheckId, cmd);

                                    // 0 means no bargasht voucher is recorded for the cheque yet.
                                    // Any other value, including a negative one, takes the
                                    // rollback branch.
                                    if (mySanadId == 0)
                                    {
                                        // Stores retVal, the new header id, as the cheque's
                                        // bargasht sanad id together with the voucher date.
                                        CheckDA.UpdateBargashtCheck(mycheckId, retVal, Sanad_Data.SanadDate,
                                             cmd);

                                        // Adds the index row linking the voucher and the cheque.
                                        // It is written before commit, so it is undone with
                                        // everything else if commit is not reached.
                                        SanadIndexDATA Sanad_Index1 = new SanadIndexDATA();

                                        Sanad_Index1.SanadId = retVal;
                                        Sanad_Index1.InvoiceId = 0;
                                        Sanad_Index1.CheckId = mycheckId;

                                        SanadIndexDA.Insert(Sanad_Index1, cmd);

                                        // Commit sits inside the success branch, so the header and
                                        // details are only kept when the cheque passed the check.
                                        tran.Commit();

                                        string SodurSanadNumber = "";
                                        // "57" when SanadNumber2 is 0, otherwise "57/2".
                                        if (Sanad_Data.SanadNumber2 == 0)
                                        {
                                            SodurSanadNumber = Sanad_Data.SanadNumber1.ToString();
                                        }
                                        else
                                        {
                                            SodurSanadNumber = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                        }
                                        DevExpress.XtraEditors.XtraMessageBox.Show("طی سند شماره   " + SodurSanadNumber + "   ثبت شد ");
                                    }
                                    else
                                    {
                                        // The cheque already has a bargasht voucher, so the header
                                        // and details just written are discarded before the error
                                        // message is shown.
                                        tran.Rollback();
                                        DevExpress.XtraEditors.XtraMessageBox.Show("چک قبلا توسط کاربر دیگری اعلام برگشت شده است ",
                                         "خطا  ",
                                           System.Windows.Forms.MessageBoxButtons.OK,
                                           System.Windows.Forms.MessageBoxIcon.Error,
                                           System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                        // Returns 0 without reaching the outer return; the using
                                        // blocks still dispose the transaction and the connection.
                                        return 0;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                tran.Rollback();
                                // Also covers a failure inside UpdateBargashtCheck or the index
                                // insert, after retVal was set.
                                retVal = 0;
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,
                                   "خطا  ",
                                  System.Windows.Forms.MessageBoxButtons.OK,
                                 System.Windows.Forms.MessageBoxIcon.Error,
                                 System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception ch)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ch.Message);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Deletes bargasht vouchers and clears the link on their cheques in one transaction,
        /// pairing SanadIdList[i] with checkIdList[i]. The loop runs checkIdList.Count times, so
        /// SanadIdList needs at least that many entries; a shorter list throws on indexing, which
        /// rolls back every deletion already made. Empty lists commit nothing, yet the success
        /// message is still shown.
        /// </summary>
        public void Update_UndoCheckIn_Bargashti(IList<int> SanadIdList, IList<int> checkIdList)
        {
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            CheckDA CheckDA = new CheckDA();
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    // No command text is set here; each helper call receives cmd with this
                    // connection and transaction.
                    cmd.CommandType = CommandType.Text;
                    try
                    {
                        conn.Open();

                        using (SqlTransaction tran = conn.BeginTransaction())
                        {
                            cmd.Transaction = tran;

                            try
                            {
                                // Each pass handles one voucher and one cheque, and all passes
                                // share the single transaction.
                                for (int i = 0; i < checkIdList.Count; i++)
                                {
                                    // Rows that refer to the sanad id are removed first, details
                                    // and then index rows. The header follows through this class's
                                    // Delete, and finally the cheque's bargasht sanad id is set to
                                    // 0.
                                    SanadDetailDA.Delete(SanadIdList[i], cmd);
                                    SanadIndexDA.DeleteBySanadId(SanadIdList[i], cmd);
                                    Delete(SanadIdList[i], cmd);
                                    // Uses the three-argument overload with only the cheque id, 0
                                    // and cmd, with no date, unlike the insert methods.
                                    CheckDA.UpdateBargashtCheck(checkIdList[i], 0, cmd);
                                }

                                // Commit only after every pair succeeded; one failure anywhere
                                // rolls back all pairs.
                                tran.Commit();
                                DevExpress.XtraEditors.XtraMessageBox.Show("عملیات با موفقیت انجام شد");
                            }
                            catch (Exception ex)
                            {
                                // Undoes every deletion and cheque update made in earlier passes
                                // as well as the failing one.
                                tran.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,
                                   "خطا  ",
                                  System.Windows.Forms.MessageBoxButtons.OK,
                                 System.Windows.Forms.MessageBoxIcon.Error,
                                 System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ch)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // before any deletion.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ch.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same deletion sequence as Update_UndoCheckIn_Bargashti, but the cheques
        /// arrive as CheckDATA objects and each one also has its CheckNumbers entry updated. Pairs
        /// are matched by index, with checkList.Count driving the loop, so SanadIdList must be at
        /// least as long. Every change commits or rolls back as one unit.
        /// </summary>
        public void Update_UndoCheckOut_Bargashti(IList<int> SanadIdList, IList<CheckDATA> checkList)
        {
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            CheckDA CheckDA = new CheckDA();
            CheckNumbersDA CheckNumbersDA = new CheckNumbersDA();
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    try
                    {
                        conn.Open();

                        using (SqlTransaction tran = conn.BeginTransaction())
                        {
                            cmd.Transaction = tran;

                            try
                            {
                                // A null entry in checkList would throw on member access, and that
                                // throw would roll back all pairs.
                                for (int i = 0; i < checkList.Count; i++)
                                {
                                    // Deletes in the same order as the check-in undo: details,
                                    // index rows, header, then the cheque's bargasht link.
                                    SanadDetailDA.Delete(SanadIdList[i], cmd);
                                    SanadIndexDA.DeleteBySanadId(SanadIdList[i], cmd);
                                    Delete(SanadIdList[i], cmd);
                                    // The cheque is identified by checkList[i].CheckId and its
                                    // bargasht sanad id is set to 0.
                                    CheckDA.UpdateBargashtCheck(checkList[i].CheckId, 0, cmd);
                                    // Looks the entry up by the cheque's source account and cheque
                                    // number and passes 0 for its bargasht sanad id. The CheckDA
                                    // and CheckNumbersDA updates therefore commit or roll back
                                    // together.
                                    CheckNumbersDA.UpdateSanadIdForBargasht(checkList[i].AccountIdSource, checkList[i].CheckNumber, 0, cmd);
                                }

                                // Reached only when every pair, including both cheque updates,
                                // succeeded.
                                tran.Commit();
                                DevExpress.XtraEditors.XtraMessageBox.Show("عملیات با موفقیت انجام شد");
                            }
                            catch (Exception ex)
                            {
                                tran.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,
                                   "خطا  ",
                                  System.Windows.Forms.MessageBoxButtons.OK,
                                 System.Windows.Forms.MessageBoxIcon.Error,
                                 System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ch)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ch.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a voucher for a cheque that currently has a bargasht voucher, clears that link,
        /// and indexes the new voucher against the cheque. The method returns the new sanad id or
        /// 0. Its state test is the opposite of InsertForCheckBargasht's: it needs a positive
        /// bargasht sanad id, where that method needs 0.
        /// </summary>
        public int InsertForOdatCheckBargasht(SanadDATA Sanad_Data, int mycheckId)
        {
            int retVal = 0;

            CheckDA CheckDA = new CheckDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToSanad";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    cmd.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    cmd.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    cmd.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    cmd.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    cmd.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    cmd.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    cmd.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    cmd.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    cmd.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    cmd.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    cmd.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    cmd.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        conn.Open();

                        using (SqlTransaction tran = conn.BeginTransaction())
                        {
                            cmd.Transaction = tran;

                            try
                            {
                                object sanadIdObj = cmd.ExecuteScalar();

                                if (sanadIdObj != null)
                                {
                                    retVal = Convert.ToInt32(sanadIdObj);

                                    // The details are written with the new header id before the
                                    // cheque's state is checked.
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = retVal;
                                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], cmd);
                                    }

                                    // A value above 0 means a bargasht voucher is still recorded.
                                    // A value of 0 or less takes the rollback branch.
                                    if (CheckDA.GetBargashtSanadIdByCheckId(mycheckId, cmd) > 0)
                                    {
                                        // Passes 0 as the cheque's bargasht sanad id along with
                                        // the voucher date, unlike InsertForCheckBargasht, which
                                        // passes retVal.
                                        CheckDA.UpdateBargashtCheck(mycheckId, 0, Sanad_Data.SanadDate,
                                             cmd);

                                        SanadIndexDATA Sanad_Index1 = new SanadIndexDATA();

                                        Sanad_Index1.SanadId = retVal;
                                        Sanad_Index1.InvoiceId = 0;
                                        Sanad_Index1.CheckId = mycheckId;

                                        // Links the new voucher to the cheque before commit, so
                                        // the link and the cleared state are kept or lost
                                        // together.
                                        SanadIndexDA.Insert(Sanad_Index1, cmd);

                                        // Commit only on the branch where the cheque had a
                                        // bargasht voucher.
                                        tran.Commit();

                                        string SodurSanadNumber = "";
                                        if (Sanad_Data.SanadNumber2 == 0)
                                        {
                                            SodurSanadNumber = Sanad_Data.SanadNumber1.ToString();
                                        }
                                        else
                                        {
                                            SodurSanadNumber = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                        }
                                        DevExpress.XtraEditors.XtraMessageBox.Show("طی سند شماره   " + SodurSanadNumber + "   ثبت شد ");
                                    }
                                    else
                                    {
                                        // Discards the header and details written above, since the
                                        // cheque was not in the required state.
                                        tran.Rollback();
                                        DevExpress.XtraEditors.XtraMessageBox.Show("چک قبلا توسط کاربر دیگری عودت برگشت شده است ",
                                         "خطا  ",
                                           System.Windows.Forms.MessageBoxButtons.OK,
                                           System.Windows.Forms.MessageBoxIcon.Error,
                                           System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                        // Leaves with 0; retVal had already been set to the header
                                        // id, but the early return skips it.
                                        return 0;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                tran.Rollback();
                                retVal = 0;
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,
                                   "خطا  ",
                                  System.Windows.Forms.MessageBoxButtons.OK,
                                 System.Windows.Forms.MessageBoxIcon.Error,
                                 System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception ch)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ch.Message);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Writes a voucher together with its cheques to the database named by connectionString
        /// rather than _ConSTR, returning the new sanad id or 0. After the header and details, it
        /// inserts new incoming cheques, inserts new outgoing cheques and updates their
        /// CheckNumbers entries, and updates existing kharji cheques. It adds an index row for each
        /// cheque in all three lists. Unlike the other insert methods, it shows no success message.
        /// </summary>
        public int InsertForTransfering(string connectionString, SanadDATA Sanad_Data)
        {
            // One index object is reused for every insert. Each loop sets all three fields before
            // calling Insert, so no value carries over from the previous cheque.
            SanadIndexDATA Sanad_Index = new SanadIndexDATA();
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            CheckNumbersDA CheckNumbersDA = new CheckNumbersDA();
            int retVal = 0;

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToSanad";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    cmd.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    cmd.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    cmd.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    cmd.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    cmd.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    cmd.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    cmd.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    cmd.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    cmd.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    cmd.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    cmd.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    cmd.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        conn.Open();

                        using (SqlTransaction tran = conn.BeginTransaction())
                        {
                            cmd.Transaction = tran;

                            try
                            {
                                // Header insert on the transaction; a null result skips every list
                                // and leaves the transaction to be rolled back on dispose.
                                object sanadIdObj = cmd.ExecuteScalar();

                                if (sanadIdObj != null)
                                {
                                    retVal = Convert.ToInt32(sanadIdObj);
                                    // These helpers are created only after the header id is known,
                                    // and all of them share cmd.
                                    CheckDA Check = new CheckDA();
                                    int CheckId = 0;
                                    SanadDetailDA SanadDetailDA = new SanadDetailDA();

                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = retVal;
                                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], cmd);
                                    }
                                    // Incoming cheques get the new id as LandevanSanadId before
                                    // InsertCheck, so the stored cheque refers to this voucher.
                                    for (int i = 0; i < Sanad_Data.TheCheckIn.Count; i++)
                                    {
                                        Sanad_Data.TheCheckIn[i].LandevanSanadId = retVal;
                                        // InsertCheck returns the new cheque id, and 0 is treated
                                        // as failure.
                                        CheckId = Check.InsertCheck(Sanad_Data.TheCheckIn[i], cmd);
                                        // On a 0 id, the message is shown first. Everything
                                        // written in this transaction is then rolled back,
                                        // including cheques from earlier iterations and lists, and
                                        // 0 is returned.
                                        if (CheckId == 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show("ثبت چک انجام نشد");
                                            tran.Rollback();
                                            return 0;
                                        }
                                        // The new cheque id, not an id from the input object, is
                                        // what goes into the index row.
                                        Sanad_Index.CheckId = CheckId;
                                        Sanad_Index.InvoiceId = 0;
                                        Sanad_Index.SanadId = retVal;
                                        SanadIndexDA.Insert(Sanad_Index, cmd);
                                    }
                                    for (int i = 0; i < Sanad_Data.TheCheckOut.Count; i++)
                                    {
                                        // Outgoing cheques take the id as PardakhtSanadId instead.
                                        Sanad_Data.TheCheckOut[i].PardakhtSanadId = retVal;
                                        // A 0 result here also discards the incoming cheques
                                        // already inserted above.
                                        CheckId = Check.InsertCheck(Sanad_Data.TheCheckOut[i], cmd);
                                        if (CheckId == 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show("ثبت چک انجام نشد");
                                            tran.Rollback();
                                            return 0;
                                        }
                                        Sanad_Index.CheckId = CheckId;
                                        Sanad_Index.InvoiceId = 0;
                                        Sanad_Index.SanadId = retVal;
                                        SanadIndexDA.Insert(Sanad_Index, cmd);
                                        // The cheque-book entry matching the source account and
                                        // cheque number receives retVal. It goes through
                                        // UpdateSanadId, not the bargasht variant used by
                                        // Update_UndoCheckOut_Bargashti.
                                        CheckNumbersDA.UpdateSanadId(Sanad_Data.TheCheckOut[i].AccountIdSource,
                                                  Sanad_Data.TheCheckOut[i].CheckNumber,
                                                  retVal, cmd);
                                    }

                                    // Kharji cheques already exist, so they are updated rather
                                    // than inserted, and their own CheckId goes into the index
                                    // row.
                                    for (int i = 0; i < Sanad_Data.TheCheckKharji.Count; i++)
                                    {

                                        Sanad_Data.TheCheckKharji[i].KharjSanadId = retVal;
                                        // KharjiDate is overwritten with the voucher date on the
                                        // caller's objects before the update.
                                        Sanad_Data.TheCheckKharji[i].KharjiDate = Sanad_Data.SanadDate;

                                        // Unlike InsertCheck, this call returns nothing that is
                                        // checked; only an exception stops the run.
                                        Check.UpdateCheckKharjiToCustomer(Sanad_Data.TheCheckKharji[i], cmd);
                                        Sanad_Index.CheckId = Sanad_Data.TheCheckKharji[i].CheckId;
                                        Sanad_Index.InvoiceId = 0;
                                        Sanad_Index.SanadId = retVal;
                                        SanadIndexDA.Insert(Sanad_Index, cmd);
                                    }

                                    // Commit comes after all three lists. Empty lists are allowed
                                    // and leave only the header and details.
                                    tran.Commit();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Rolls back the header, details, inserted cheques and
                                // CheckNumbers updates as one unit.
                                tran.Rollback();
                                retVal = 0;
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,
                                   "خطا  ",
                                  System.Windows.Forms.MessageBoxButtons.OK,
                                 System.Windows.Forms.MessageBoxIcon.Error,
                                 System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception ch)
                    {
                        // Set to 0 here as well, so an exception escaping the inner catch after
                        // the id was read cannot leave a nonzero return.
                        retVal = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ch.Message);
                    }
                }
            }
            // The new sanad id on commit, otherwise 0.
            return retVal;
        }

    }
}
