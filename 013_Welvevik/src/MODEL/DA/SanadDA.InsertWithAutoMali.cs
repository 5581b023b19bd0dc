/*
 * Writes, queries and deletes Sanad rows in SQL Server through ADO.NET and reports every error in
 * a DevExpress message box instead of throwing it. Insert writes a new Sanad with its details,
 * multi-card rows, checks and SanadIndex links in one transaction, and the check handling is
 * chosen by the form's SanadType. UpdateFromChangeCustomerName rewrites detail comments and
 * account codes for a new customer, then saves them in one transaction. Overloads that take a
 * SqlCommand run on the caller's open connection and transaction, so several data-access classes
 * can share one commit. Methods that open their own connection return 0, an empty object or
 * DateTime.Now when they fail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public partial class SanadDA
    {
        #region Methods

        /// <summary>
        /// Returns the new SanadId, or 0 if a check insert fails or any step throws. The Sanad row,
        /// its details, multi-card rows, checks and index rows are written through one shared
        /// command and transaction, so either all of them are saved or none is. After a successful
        /// commit it shows SabtSanadForm modally, so the call blocks until that dialog closes.
        /// </summary>
        public int Insert(SanadDATA Sanad_Data, AutomaliFormDATA myMaliData)
        {
            var theSanadDetailDA = new SanadDetailDA();
            // This single SanadIndexDATA instance is reused for every index row below, and its
            // CheckId, InvoiceId and SanadId are reset before each insert.
            var mySanadIndexData = new SanadIndexDATA();
            var theSanadIndexDA = new SanadIndexDA();
            var theCheckNumbersDA = new CheckNumbersDA();
            var theMultiCardDA = new MultiCardInSanadDA();

            var checkDA = new CheckDA();
            // Every path that ends normally assigns this from ExecuteScalar, or sets it to 0 on
            // failure.
            var sanadId = 1;
            int o;
            int TheCheckLastState;

            // The connection and command are disposed when the method returns, and that includes
            // the early returns after a rollback.
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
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
                        // An exception from Open or BeginTransaction lands in the outer catch,
                        // where there is no transaction to roll back.
                        cn.Open();
                        using (SqlTransaction transaction = cn.BeginTransaction())
                        {
                            cmd.Transaction = transaction; // store transaction in command
                            try
                            {
                                // InsertToSanad must return the new id as its scalar result,
                                // because every later row is linked to this value.
                                sanadId = Convert.ToInt32(cmd.ExecuteScalar());
                                // Each detail gets the new SanadId before its insert and then runs
                                // on the same command, so it joins the transaction.
                                for (var i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    Sanad_Data.SanadDetails[i].SanadId = sanadId;
                                    theSanadDetailDA.Insert(Sanad_Data.SanadDetails[i], cmd);
                                }
                                // Multi-card rows are linked to the new Sanad the same way for
                                // every SanadType, before any check handling.
                                for (var k = 0; k < myMaliData.TheMultiCardInSanad.Count; k++)
                                {
                                    myMaliData.TheMultiCardInSanad[k].SanadId = sanadId;
                                    theMultiCardDA.Insert(myMaliData.TheMultiCardInSanad[k], cmd);
                                }

                                // InsertCheck returns the new CheckId, and 0 signals failure. A
                                // result of 0 rolls everything back and makes the method return 0.
                                TheCheckLastState = 0;
                                // A SanadType not listed below writes no checks. The transaction
                                // then commits with only the Sanad, its details and its multi-card
                                // rows.
                                switch (myMaliData.SanadType)
                                {
                                    //فرم بانک به بانک
                                    case 1:
                                        // Case 1 fills in both the source and destination bank
                                        // accounts and sets BankToBank before inserting each
                                        // check.
                                        for (var J = 0; J < myMaliData.theCheck.Count; J++)
                                        {
                                            myMaliData.theCheck[J].CustomerSourceId = myMaliData.CustomerId;
                                            myMaliData.theCheck[J].LandevanSanadId = sanadId;
                                            myMaliData.theCheck[J].AccountIdDest =
                                                myMaliData.theToBankAccount.AccountId;
                                            myMaliData.theCheck[J].AccountIdSource =
                                                myMaliData.theFromBankAccount.AccountId;
                                            myMaliData.theCheck[J].BankToBank = true;
                                            // The rest of the loop body runs only when this id is
                                            // non-zero. The message box appears while the
                                            // transaction is still open, and the rollback happens
                                            // after the user closes it.
                                            TheCheckLastState = checkDA.InsertCheck(myMaliData.theCheck[J], cmd);
                                            if (TheCheckLastState == 0)
                                            {
                                                XtraMessageBox.Show("ثبت چک انجام نشد");
                                                transaction.Rollback();
                                                o = 0;
                                                return o;
                                            }
                                            // Case 1 passes the Sanad's own date here, while case
                                            // 3 passes each check's SarresidDate.
                                            checkDA.UpdateVosoolCheck(TheCheckLastState, sanadId,
                                                Sanad_Data.SanadDate, cmd);
                                            // Each check gets its own index row, with InvoiceId 0
                                            // and the new SanadId.
                                            mySanadIndexData.CheckId = TheCheckLastState;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = sanadId;
                                            theSanadIndexDA.Insert(mySanadIndexData, cmd);
                                            // Links the check number on the source account to the
                                            // new Sanad. Cases 1, 3, 5, 7 and 9 do this, but cases
                                            // 4, 8 and 11 do not.
                                            theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[J].AccountIdSource,
                                                myMaliData.theCheck[J].CheckNumber, sanadId, cmd);
                                        }

                                        break;

                                    //فرم پرداخت به بانک
                                    case 3:
                                        // Case 3 marks each check as paid by this Sanad through
                                        // PardakhtSanadId and records the form's customer as its
                                        // source.
                                        for (var k = 0; k < myMaliData.theCheck.Count; k++)
                                        {
                                            myMaliData.theCheck[k].PardakhtSanadId = sanadId;
                                            myMaliData.theCheck[k].CustomerSourceId = myMaliData.CustomerId;
                                            TheCheckLastState = checkDA.InsertCheck(myMaliData.theCheck[k], cmd);
                                            if (TheCheckLastState == 0)
                                            {
                                                XtraMessageBox.Show("ثبت چک انجام نشد");
                                                transaction.Rollback();
                                                o = 0;
                                                return o;
                                            }
                                            checkDA.UpdateVosoolCheck(TheCheckLastState, sanadId,
                                                myMaliData.theCheck[k].SarresidDate, cmd);
                                            mySanadIndexData.CheckId = TheCheckLastState;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = sanadId;
                                            theSanadIndexDA.Insert(mySanadIndexData, cmd);
                                            theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[k].AccountIdSource,
                                                myMaliData.theCheck[k].CheckNumber, sanadId, cmd);
                                        }

                                        break;

                                    //فرم دریافت از مشتری
                                    case 4:
                                        // Case 4 marks each check as received by this Sanad
                                        // through LandevanSanadId, with the customer as its
                                        // source, and writes no check-number link.
                                        for (var k = 0; k < myMaliData.theCheck.Count; k++)
                                        {
                                            myMaliData.theCheck[k].LandevanSanadId = sanadId;
                                            myMaliData.theCheck[k].CustomerSourceId = myMaliData.CustomerId;
                                            TheCheckLastState = checkDA.InsertCheck(myMaliData.theCheck[k], cmd);
                                            if (TheCheckLastState == 0)
                                            {
                                                XtraMessageBox.Show("ثبت چک انجام نشد");
                                                transaction.Rollback();
                                                o = 0;
                                                return o;
                                            }
                                            mySanadIndexData.CheckId = TheCheckLastState;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = sanadId;
                                            theSanadIndexDA.Insert(mySanadIndexData, cmd);
                                        }

                                        break;

                                    //دریافت از صندوق
                                    case 8:
                                        // Case 8 takes the check's source from theFromSarfasl
                                        // instead of a customer.
                                        for (var k = 0; k < myMaliData.theCheck.Count; k++)
                                        {
                                            myMaliData.theCheck[k].LandevanSanadId = sanadId;
                                            myMaliData.theCheck[k].SarfaslSourceId =
 myMaliData.theFromSarfasl.SarfaslId;
                                            TheCheckLastState = checkDA.InsertCheck(myMaliData.theCheck[k], cmd);
                                            if (TheCheckLastState == 0)
                                            {
                                                XtraMessageBox.Show("ثبت چک انجام نشد");
                                                transaction.Rollback();
                                                o = 0;
                                                return o;
                                            }
                                            mySanadIndexData.CheckId = TheCheckLastState;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = sanadId;
                                            theSanadIndexDA.Insert(mySanadIndexData, cmd);
                                        }

                                        break;

                                    //پرداخت از صندوق
                                    //پرداخت به بانک
                                    case 7:
                                    case 9:
                                        // Cases 7 and 9 share this code. New checks are paid by
                                        // this Sanad, and their destination is set from
                                        // theFromSarfasl.
                                        for (var k = 0; k < myMaliData.theCheck.Count; k++)
                                        {
                                            myMaliData.theCheck[k].PardakhtSanadId = sanadId;
                                            myMaliData.theCheck[k].SarfaslDestId =
 myMaliData.theFromSarfasl.SarfaslId;
                                            TheCheckLastState = checkDA.InsertCheck(myMaliData.theCheck[k], cmd);
                                            if (TheCheckLastState == 0)
                                            {
                                                XtraMessageBox.Show("ثبت چک انجام نشد");
                                                transaction.Rollback();
                                                o = 0;
                                                return o;
                                            }
                                            mySanadIndexData.CheckId = TheCheckLastState;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = sanadId;
                                            theSanadIndexDA.Insert(mySanadIndexData, cmd);
                                            theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[k].AccountIdSource,
                                                myMaliData.theCheck[k].CheckNumber, sanadId, cmd);
                                        }

                                        // theCheckKharji holds checks that already exist. They are
                                        // updated rather than inserted, so there is no zero-id
                                        // test, and the index row uses each check's existing
                                        // CheckId.
                                        for (var k = 0; k < myMaliData.theCheckKharji.Count; k++)
                                        {
                                            myMaliData.theCheckKharji[k].KharjSanadId = sanadId;
                                            myMaliData.theCheckKharji[k].SarfaslDestId =
 myMaliData.theFromSarfasl.SarfaslId;
                                            checkDA.UpdateCheckKharjiToSarfasl(myMaliData.theCheckKharji[k], cmd);
                                            mySanadIndexData.CheckId = myMaliData.theCheckKharji[k].CheckId;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = sanadId;
                                            theSanadIndexDA.Insert(mySanadIndexData, cmd);
                                        }

                                        break;

                                    //پرداخت به مشتری
                                    case 5:
                                        // Case 5 pays new checks to the form's customer by setting
                                        // CustomerDestId and PardakhtSanadId.
                                        for (var k = 0; k < myMaliData.theCheck.Count; k++)
                                        {
                                            myMaliData.theCheck[k].PardakhtSanadId = sanadId;
                                            myMaliData.theCheck[k].CustomerDestId = myMaliData.CustomerId;
                                            TheCheckLastState = checkDA.InsertCheck(myMaliData.theCheck[k], cmd);
                                            if (TheCheckLastState == 0)
                                            {
                                                XtraMessageBox.Show("ثبت چک انجام نشد");
                                                transaction.Rollback();
                                                o = 0;
                                                return o;
                                            }
                                            mySanadIndexData.CheckId = TheCheckLastState;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = sanadId;
                                            theSanadIndexDA.Insert(mySanadIndexData, cmd);

                                            theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[k].AccountIdSource,
                                                myMaliData.theCheck[k].CheckNumber, sanadId, cmd);
                                        }

                                        // Case 5 also hands over existing checks to the customer,
                                        // and stamps each one with the Sanad's date as KharjiDate
                                        // before the update.
                                        for (var k = 0; k < myMaliData.theCheckKharji.Count; k++)
                                        {
                                            myMaliData.theCheckKharji[k].KharjSanadId = sanadId;
                                            myMaliData.theCheckKharji[k].KharjiDate = Sanad_Data.SanadDate;
                                            myMaliData.theCheckKharji[k].CustomerDestId = myMaliData.CustomerId;
                                            checkDA.UpdateCheckKharjiToCustomer(myMaliData.theCheckKharji[k], cmd);
                                            mySanadIndexData.CheckId = myMaliData.theCheckKharji[k].CheckId;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = sanadId;
                                            theSanadIndexDA.Insert(mySanadIndexData, cmd);
                                        }

                                        break;

                                    //دریافت به صندوق
                                    case 11:
                                        // Case 11 mirrors case 8 but takes the source from
                                        // theToSarfasl.
                                        for (var k = 0; k < myMaliData.theCheck.Count; k++)
                                        {
                                            myMaliData.theCheck[k].LandevanSanadId = sanadId;
                                            myMaliData.theCheck[k].SarfaslSourceId = myMaliData.theToSarfasl.SarfaslId;
                                            TheCheckLastState = checkDA.InsertCheck(myMaliData.theCheck[k], cmd);
                                            if (TheCheckLastState == 0)
                                            {
                                                XtraMessageBox.Show("ثبت چک انجام نشد");
                                                transaction.Rollback();
                                                o = 0;
                                                return o;
                                            }
                                            mySanadIndexData.CheckId = TheCheckLastState;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = sanadId;
                                            theSanadIndexDA.Insert(mySanadIndexData, cmd);
                                        }

                                        break;
                                }

                                // The commit comes before the dialog is shown, so the saved data
                                // does not depend on what the user does in the form.
                                transaction.Commit();
                                var Sanad_Number1 = "";
                                // The displayed number is SanadNumber1 alone when SanadNumber2 is
                                // 0, and both joined by a slash otherwise. For example, 125 and 0
                                // give "125", while 125 and 3 give "125/3".
                                if (Sanad_Data.SanadNumber2 == 0) Sanad_Number1 = Sanad_Data.SanadNumber1.ToString();
                                else
                                    Sanad_Number1 = Sanad_Data.SanadNumber1 + "/" + Sanad_Data.SanadNumber2;

                                var theForm = new WinUI.Forms.SabtSanadForm(sanadId, Sanad_Number1);
                                theForm.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                // Any exception while writing rolls back every row written so far,
                                // and the method returns 0 after the message.
                                transaction.Rollback();
                                sanadId = 0;
                                _ = XtraMessageBox.Show("لغو عملیات \n\n" + ex.Message, "خطا  ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }

                    catch (Exception myError)
                    {
                        // This catch handles errors from opening the connection or starting the
                        // transaction, and it also returns 0.
                        sanadId = 0;
                        _ = XtraMessageBox.Show(myError.Message);
                    }
                }
            }

            // Holds the new id after a commit, or 0 after any handled failure.
            return sanadId;
        }

        /// <summary>
        /// Runs the RETURN_MAX_SANADNUMBER procedure and returns its scalar as an int, or 0 when
        /// the call throws.
        /// </summary>
        public int RetMaxSanadNumber()
        {
            var return_var = 0;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "RETURN_MAX_SANADNUMBER";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        // A null scalar converts to 0, while a DBNull result throws and is caught
                        // below, so it also yields 0.
                        return_var = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception myError)
                    {
                        _ = XtraMessageBox.Show(myError.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return return_var;
        }

        /// <summary>
        /// Returns the SanadId of every row that matches Criteria. On an error it returns whatever
        /// ids were read before the failure.
        /// </summary>
        public IList<int> FindSanadId(string Criteria)
        {
            IList<int> SanadIds = new List<int>();
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Criteria is appended straight to this text after the trailing space, so it
                    // must be a complete clause such as a WHERE. An empty string selects every
                    // row.
                    cmd.CommandText = "SELECT  SanadId  FROM    Sanad ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (var myReader = cmd.ExecuteReader())
                        {
                            // Ids are added in the order the reader returns them, and the base
                            // query sets no order.
                            while (myReader.Read())
                            {
                                var SanadId = 0;
                                SanadId = Convert.ToInt32(myReader["SanadId"]);
                                SanadIds.Add(SanadId);
                            }
                        }
                    }
                    catch (Exception myError)
                    {
                        _ = XtraMessageBox.Show(myError.Message);
                    }
                }
            }

            return SanadIds;
        }

        /// <summary>
        /// Returns SanadDate from the first row of the End_Save = 1 rows sorted by date descending,
        /// which is the most recent such date. On failure it returns DateTime.Now and sets _Error
        /// to true. _Error is never reset to false, so the caller must initialize it.
        /// </summary>
        public DateTime DateOfFirstDaemiSanad(ref bool _Error)
        {
            // This is the fallback result when there is no row or any read fails.
            var var_date = DateTime.Now;

            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                        "SELECT     SanadDate  FROM         Sanad   Where (End_Save=1)  Order  By SanadDate DESC ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (var MyReader = cmd.ExecuteReader())
                        {
                            // When no row exists, Read returns false and the indexer below throws.
                            // The inner catch handles that case as having no End_Save rows.
                            MyReader.Read();
                            try
                            {
                                // A DBNull SanadDate also throws here and takes the same error
                                // path.
                                var_date = Convert.ToDateTime(MyReader["SanadDate"]);
                            }
                            catch (Exception ex)
                            {
                                _Error = true;
                                var msg = "شما در بانک اطلاعاتی خود هیج سند دائمی ندارید  " + ex.Message;
                                _ = XtraMessageBox.Show(msg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1);
                            }

                            // Returns from inside the reader, so the reader and connection are
                            // disposed on the way out.
                            return var_date;
                        }
                    }
                    catch (Exception myError)
                    {
                        _Error = true;
                        _ = XtraMessageBox.Show(myError.Message);
                    }
                }
            }

            return var_date;
        }

        /// <summary>
        /// Works like the overload above but on the caller's command, whose connection must already
        /// be open and may carry a transaction. It overwrites the command's type, text and
        /// parameters.
        /// </summary>
        public DateTime DateOfFirstDaemiSanad(ref bool _Error, SqlCommand theCommand)
        {
            var var_date = DateTime.Now;


            // Any parameters or text the caller left on the command are discarded.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                "SELECT     SanadDate  FROM         Sanad   Where (End_Save=1)  Order  By SanadDate DESC ";
            theCommand.Parameters.Clear();
            try
            {


                // The reader is disposed before the method returns, so the caller can run further
                // statements on the same command.
                using (var MyReader = theCommand.ExecuteReader())
                {
                    MyReader.Read();
                    try
                    {
                        var_date = Convert.ToDateTime(MyReader["SanadDate"]);
                    }
                    catch (Exception ex)
                    {
                        _Error = true;
                        var msg = "شما در بانک اطلاعاتی خود هیج سند دائمی ندارید  " + ex.Message;
                        _ = XtraMessageBox.Show(msg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1);
                    }


                }
            }
            catch (Exception myError)
            {
                _Error = true;
                _ = XtraMessageBox.Show(myError.Message);
            }

            // Holds the date that was read, or DateTime.Now if the read failed.
            return var_date;
        }



        /// <summary>
        /// Collects the ids that match Criteria and loads the last one read through GetById. The
        /// base query has no ORDER BY, so Criteria decides which id comes last.
        /// </summary>
        public SanadDATA LastDaemi_MovaghatSanad(string Criteria)
        {
            new SanadDATA();
            IList<int> SanadIds = new List<int>();
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // As in FindSanadId, Criteria is concatenated after the trailing space.
                    cmd.CommandText = "SELECT     SanadId  FROM         Sanad  ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (var MyReader = cmd.ExecuteReader())
                        {
                            while (MyReader.Read())
                            {
                                var var_SanadId = 0;
                                var_SanadId = Convert.ToInt32(MyReader["SanadId"]);
                                SanadIds.Add(var_SanadId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _ = XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // When no row matches, or the query failed before reading any id, the result is an
            // empty SanadDATA rather than null.
            if (SanadIds.Count == 0) return new SanadDATA();
            // For example, ids read as 4, 9 and 7 load Sanad 7, because position matters here and
            // value does not.
            return GetById(SanadIds[SanadIds.Count - 1]);
        }

        /// <summary>
        /// Sets End_Save to the given flag on every Sanad row that Criteria selects. An empty
        /// Criteria updates the whole table.
        /// </summary>
        public void UpdateSanadDaem_Movaghat(bool Daem_Movaghat, string Criteria)
        {
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Update Sanad  set End_Save=@End_Save ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    // Only the flag is a parameter, and any values inside Criteria are part of the
                    // SQL text.
                    cmd.Parameters.AddWithValue("@End_Save", Daem_Movaghat);

                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception myError)
                    {
                        _ = XtraMessageBox.Show(myError.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Updates a Sanad of type 4 or 5 after its customer has changed. It rewrites detail
        /// comments and the account codes of Col_Code "103" rows, then saves them with the check
        /// owner in one transaction. Other types are left untouched. The detail objects are changed
        /// in memory first, so they keep the new values even if the save rolls back.
        /// </summary>
        public void UpdateFromChangeCustomerName(SanadDATA mySanad, CustomerData myCustomer, bool HasKharjiCheck)
        {
            var theSanadDetailDA = new SanadDetailDA();
            var theCheckDA = new CheckDA();

            // Only cases 4 and 5 have handling here, and any other SanadType falls through with no
            // database call.
            switch (mySanad.SanadType)
            {
                //دریافت از مشتری
                case 4:
                    for (var k = 0; k < mySanad.SanadDetails.Count; k++)
                    {
                        // Rows are recognized by their Col_Code text, and each code gets a comment
                        // built from the customer's first and last name.
                        if (mySanad.SanadDetails[k].Col_Code == "101")
                        {
                            mySanad.SanadDetails[k].CommentLine = "دریافت از " + myCustomer.FirstName + " " + myCustomer.LastName;
                        }

                        if (mySanad.SanadDetails[k].Col_Code == "104")
                        {
                            mySanad.SanadDetails[k].CommentLine = "دریافت چک از  ";
                            mySanad.SanadDetails[k].CommentLine += myCustomer.FirstName + " " + myCustomer.LastName;
                        }

                        if (mySanad.SanadDetails[k].Col_Code == "601")
                        {
                            mySanad.SanadDetails[k].CommentLine = "پرداخت تخفیف به  " + myCustomer.FirstName + " " +
                                                                       myCustomer.LastName;
                        }

                        //اگر بدهکار است
                        if (mySanad.SanadDetails[k].Col_Code == "103")
                        {
                            // The "103" row is moved onto the customer's Bed column, moien and
                            // tafzili codes. This test is last in the case 4 loop, so the row's
                            // new Col_Code is not compared against the other codes.
                            mySanad.SanadDetails[k].Col_Code = myCustomer.Col_Code_Bed;
                            mySanad.SanadDetails[k].Moien_Code = myCustomer.Moien_Code_Bed;
                            mySanad.SanadDetails[k].Tafzili_Code = myCustomer.Tafzili_Code_Bed;
                        }
                    }

                    // Each case opens its own connection only after all in-memory edits are done.
                    using (var cn = new SqlConnection(_ConSTR))
                    {
                        using (var cmd = new SqlCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.Text;
                            try
                            {
                                cn.Open();
                                using (SqlTransaction transaction = cn.BeginTransaction())
                                {
                                    cmd.Transaction = transaction; // store transaction in command
                                    try
                                    {
                                        // Every detail row is written back, including rows whose
                                        // values did not change.
                                        for (var k = 0; k < mySanad.SanadDetails.Count; k++)
                                        {
                                            theSanadDetailDA.Update(mySanad.SanadDetails[k], cmd);
                                        }

                                        // Case 4 always moves the received checks of this Sanad to
                                        // the new customer, whether or not the Sanad has any.
                                        theCheckDA.UpdateCustomerNameOfCheckLandevani(mySanad.SanadId, myCustomer.CustomerId, cmd);
                                        transaction.Commit();

                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure undoes both the detail updates and the check
                                        // update.
                                        transaction.Rollback();
                                        _ = XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            catch (Exception myError)
                            {
                                _ = XtraMessageBox.Show(myError.Message);

                            }
                        }
                    }
                    break;
                //پرداخت به مشتری

                case 5:
                    // Set by any detail row with Col_Code "402", and it decides whether the paid
                    // checks' customer is updated.
                    var IsPardakhtCheck = false;
                    for (var k = 0; k < mySanad.SanadDetails.Count; k++)
                    {

                        //در اقلام بدهکار               

                        if (mySanad.SanadDetails[k].Col_Code == "103")
                        {
                            // In case 5 this rewrite runs first, so the later Col_Code tests in
                            // the same pass compare against the customer's code.
                            mySanad.SanadDetails[k].Col_Code = myCustomer.Col_Code_Bed;
                            mySanad.SanadDetails[k].Moien_Code = myCustomer.Moien_Code_Bed;
                            mySanad.SanadDetails[k].Tafzili_Code = myCustomer.Tafzili_Code_Bed;
                        }

                        if (mySanad.SanadDetails[k].Col_Code == "101")
                        {
                            mySanad.SanadDetails[k].CommentLine = "پرداخت به " + myCustomer.FirstName + " " +
                                                                       myCustomer.LastName;
                        }
                        //در اقلام بستانکار

                        if (mySanad.SanadDetails[k].Col_Code == "402")
                        {
                            // The flag is set for every "402" row, even one whose Bes and Bed are
                            // both 0 and whose comment stays unchanged.
                            IsPardakhtCheck = true;
                            // A credit amount (Bes) gets a check-payment comment, and the
                            // external-check wording is added only when HasKharjiCheck is true.
                            if (mySanad.SanadDetails[k].Bes > 0)
                            {
                                mySanad.SanadDetails[k].CommentLine = "پرداخت چک ";
                                if (HasKharjiCheck) mySanad.SanadDetails[k].CommentLine += "چک خرجی ";
                                mySanad.SanadDetails[k].CommentLine += " به " + myCustomer.FirstName + " " +
                                                                            myCustomer.LastName;
                            }
                            else
                            {
                                // A debit (Bed) "402" row is renamed only when HasKharjiCheck is
                                // true. Otherwise it keeps its old comment.
                                if (mySanad.SanadDetails[k].Bed > 0)
                                    if (HasKharjiCheck)
                                    {
                                        mySanad.SanadDetails[k].CommentLine = "چک خرجی به ";
                                        mySanad.SanadDetails[k].CommentLine += myCustomer.FirstName + " " +
                                                                                   myCustomer.LastName;
                                    }
                            }
                        }

                        // Col_Code "701" rows get a comment naming the customer.
                        if (mySanad.SanadDetails[k].Col_Code == "701")
                        { 
                            mySanad.SanadDetails[k].CommentLine = "دریافت تخفیف از  " + myCustomer.FirstName + " " +
                                                                       myCustomer.LastName;
                        }

                        // "104" rows change only when HasKharjiCheck is true.
                        if (mySanad.SanadDetails[k].Col_Code == "104") //پرداخت
                        {
                            if (HasKharjiCheck)
                            {
                                mySanad.SanadDetails[k].CommentLine = "چک خرجی به ";
                                mySanad.SanadDetails[k].CommentLine += myCustomer.FirstName + " " +
                                                                              myCustomer.LastName;
                            }
                        }
                    }

                    using (var cn = new SqlConnection(_ConSTR))
                    {
                        using (var cmd = new SqlCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.Text;

                            try
                            {
                                cn.Open();
                                using (SqlTransaction transaction = cn.BeginTransaction())
                                {
                                    cmd.Transaction = transaction; // store transaction in command
                                    try
                                    {
                                        for (var k = 0; k < mySanad.SanadDetails.Count; k++)
                                        {
                                            theSanadDetailDA.Update(mySanad.SanadDetails[k], cmd);
                                        }

                                        // Paid checks are moved to the new customer only when the
                                        // Sanad contains a "402" row.
                                        if (IsPardakhtCheck)
                                            theCheckDA.UpdateCustomerNameOfCheckPardakhti(mySanad.SanadId,
                                                myCustomer.CustomerId, cmd);
                                        transaction.Commit();

                                    }
                                    catch (Exception ex)
                                    {
                                        // The rollback undoes both the detail updates and the
                                        // check update, and the error is shown.
                                        transaction.Rollback();
                                        _ = XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            catch (Exception myError)
                            {
                                _ = XtraMessageBox.Show(myError.Message);
                            }
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Returns the current local time as "HH:mm:ss" with each field padded to two digits. For
        /// example, 9:05:07 becomes "09:05:07".
        /// </summary>
        public string CurrentTimeLong()
        {
            var now = DateTime.Now;
            var Hour = Convert.ToString(now.Hour);
            var Minute = Convert.ToString(now.Minute);
            var Second = Convert.ToString(now.Second);
            // A one-digit value gets a leading zero, so 7 becomes "07".
            if (Hour.Length == 1) Hour = "0" + Hour;
            if (Hour.Length == 0) Hour = "00";

            if (Minute.Length == 1) Minute = "0" + Minute;
            if (Minute.Length == 0) Minute = "00";

            if (Second.Length == 1) Second = "0" + Second;
            if (Second.Length == 0) Second = "00";

            // The parts are joined with colons in hour, minute and second order.
            return Hour + ":" + Minute + ":" + Second;
        }

        /// <summary>
        /// Deletes only the Sanad row, on the caller's command and transaction. Exceptions are not
        /// caught here and reach the caller. The details are deleted separately, as
        /// DeleteAmaniOdatSanadIdInSefareshCake shows.
        /// </summary>
        public void Delete(int Sanad_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Delete From Sanad  where SanadId=@SanadId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            // Runs at once inside the caller's transaction, so it becomes permanent only when the
            // caller commits.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Detaches a Sanad from a SefareshCake order, then deletes the Sanad's details and the
        /// Sanad itself, all in one transaction.
        /// </summary>
        public void DeleteAmaniOdatSanadIdInSefareshCake(int Sanad_Id, int SefareshCakeId)
        {
            var theSefareshCakeDa = new SefareshCakeDA();
            var theSanadDetailDA = new SanadDetailDA();
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    try
                    {
                        cn.Open();
                        using (SqlTransaction transaction = cn.BeginTransaction())
                        {
                            cmd.Transaction = transaction; // store transaction in command
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.Text;
                            try
                            {
                                // The order's AmaniOdatSanadId is set to 0 first, so it no longer
                                // refers to the Sanad before that Sanad is deleted.
                                theSefareshCakeDa.UpdateAmaniOdatSanadId(SefareshCakeId, 0, cmd);
                                // The details are deleted before the Sanad row, in the same
                                // transaction.
                                theSanadDetailDA.Delete(Sanad_Id, cmd);
                                Delete(Sanad_Id, cmd);
                                // The success message is shown only after the commit succeeds.
                                transaction.Commit();
                                XtraMessageBox.Show("سند با کلیه متعلقات ، با موفقیت حذف شد");
                            }
                            catch (Exception ex)
                            {
                                // A failure in any of the three steps leaves the order link, the
                                // details and the Sanad unchanged.
                                transaction.Rollback();
                                _ = XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception myError)
                    {
                        // This catch handles errors from opening the connection or starting the
                        // transaction.
                        XtraMessageBox.Show(myError.Message);
                    }
                }
            }
        }

        #endregion Methods
    }
}
