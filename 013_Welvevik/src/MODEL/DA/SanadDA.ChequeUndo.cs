/*
 * Undoes one check's part in an existing sanad and reads sanad detail rows back as DataSets. Each
 * undo method loads every check linked to the sanad through the index table. Then, in one SQL
 * transaction, it resets the undone check and either rebuilds the sanad's detail and index rows
 * from the remaining checks or deletes the sanad outright. Failures are rolled back and shown in a
 * message box rather than thrown, so a caller cannot tell success from failure by the call
 * returning. UpdateSanadForCheckVosool does a similar insert step inside a command and transaction
 * that the caller owns. The two Find methods fill a table named SanadDetailDT, one with a single
 * sanad's lines and one with per-account Bed and Bes totals at several code levels.
 */
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using Welvevik.MODEL.DTO;
namespace Welvevik.MODEL.DA
{

    public partial class SanadDA
    {

    /// <summary>
    /// Removes mycheck from Sanad_Data, choosing the line layout by CheckType. With 1, two balanced
    /// lines per remaining check are built from each check's source account, and the CheckNumbers
    /// record of the undone check is updated. With 2, one Bed line per remaining check is built
    /// against the account of the sanad's first existing line, plus one Bes line for the total.
    /// With any other CheckType, no switch case matches, so only the check update made before the
    /// switch is committed.
    /// </summary>
    public void Update_UndoCheck_PardakhtiLandevani(SanadDATA Sanad_Data, CheckDATA mycheck, int CheckType)
    {
        CheckDA myCheck_DA = new CheckDA();
        SanadDetailDA mySanadDetail_DA = new SanadDetailDA();
        SanadIndexDA mySanadIndex_DA = new SanadIndexDA();
        BankAccountsDA myBankAccount_DA = new BankAccountsDA();
        CheckNumbersDA myCheckNumbers_DA = new CheckNumbersDA();
        CommonDA myCommon_DA = new CommonDA();
        SanadDetailDA mySanadDetail_DA2 = new SanadDetailDA();

        // The linked check ids and the full checks are read before the connection below is opened,
        // and these calls are not given theCommand, so they are not part of the transaction.
        IList<int> myCheckIdList = mySanadIndex_DA.FindCheckIdForSanad(Sanad_Data.SanadId);
        IList<CheckDATA> mycheckList = new List<CheckDATA>();

        for (int i = 0; i < myCheckIdList.Count; i++)
        {
            CheckDATA myCheck = myCheck_DA.GetByIdByDapper(myCheckIdList[i]);
            mycheckList.Add(myCheck);
        }
        BankAccountsDATA myBankAccount = new BankAccountsDATA();
        // The connection and command are disposed when the method leaves these blocks, whether it
        // commits, rolls back or fails to open.
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = myConnection;
                theCommand.CommandType = CommandType.Text;

                try
                {
                    myConnection.Open();
                    using (SqlTransaction myTrans = myConnection.BeginTransaction())
                    {
                        // Every call below that receives theCommand runs on this connection inside
                        // myTrans, so all of its writes commit or roll back together.
                        theCommand.Transaction = myTrans;

                        try
                        {
                            // This step runs first and on every path, before any branch is chosen:
                            // the undone check is updated with 0 and the sanad date.
                            myCheck_DA.UpdateVosoolCheck(mycheck.CheckId, 0, Sanad_Data.SanadDate, theCommand);


                            SanadDetailDATA mySanadDetail = new SanadDetailDATA();

                            switch (CheckType)
                            {
                                case 1:
                                    // The count is taken from the in-memory lines passed in. The
                                    // layouts rebuilt below give two lines for a single check, so
                                    // more than two lines leaves other checks to keep. Otherwise
                                    // the whole sanad is deleted.
                                    if (Sanad_Data.SanadDetails.Count > 2)
                                    {
                                        // Database detail rows are removed and the in-memory list
                                        // is cleared before the new lines are appended. This way
                                        // the insert loop below writes only the rebuilt lines and
                                        // no stale ones.
                                        mySanadDetail_DA.Delete(Sanad_Data.SanadId, theCommand);

                                        Sanad_Data.SanadDetails.Clear();
                                        // Index rows are deleted as well and rewritten later for
                                        // the checks that remain, which leaves the undone check
                                        // unindexed.
                                        mySanadIndex_DA.DeleteBySanadId(Sanad_Data.SanadId, theCommand);

                                        // Checks are compared by CheckId, so if mycheck is not
                                        // among the linked checks, every linked check is kept.
                                        for (int i = 0; i < mycheckList.Count; i++)
                                        {
                                            if (mycheckList[i].CheckId != mycheck.CheckId)
                                            {
                                                // This lookup is not given theCommand. If it returns
                                                // no row, myCheckCollection[0] throws, the inner
                                                // catch rolls back, and nothing written in this
                                                // transaction is kept.
                                                IList<CheckVosoolDTO> myCheckCollection = myCheck_DA.FindPardakhtiForVosoolDTO(" where (dbo.[Check].CheckId=" + mycheckList[i].CheckId + ")", "");

                                                // The Bed line for the check's full Price goes to
                                                // the AsnadPardakhtani codes held on the check's
                                                // source account.
                                                mySanadDetail = new SanadDetailDATA();
                                                mySanadDetail.Col_Code = mycheckList[i].theAccountSource.AsnadPardakhtaniColCode;
                                                mySanadDetail.Moien_Code = mycheckList[i].theAccountSource.AsnadPardakhtaniMoienCode;
                                                mySanadDetail.Tafzili_Code = mycheckList[i].theAccountSource.AsnadPardakhtaniTafziliCode;
                                                mySanadDetail.Bed = mycheckList[i].Price;
                                                mySanadDetail.Bes = decimal.Zero;
                                                mySanadDetail.CommentLine = "وصول چک پرداختی " + mycheckList[i].CheckNumber;
                                                Sanad_Data.SanadDetails.Add(mySanadDetail);



                                                // The matching Bes line for the same Price goes to
                                                // the source account's own codes, so each pair
                                                // balances. For example, remaining checks of 500 and
                                                // 700 give four lines totalling 1200 Bed and 1200
                                                // Bes.
                                                mySanadDetail = new SanadDetailDATA();
                                                mySanadDetail.Col_Code = mycheckList[i].theAccountSource.Col_Code;
                                                mySanadDetail.Moien_Code = mycheckList[i].theAccountSource.Moien_Code;
                                                mySanadDetail.Tafzili_Code = mycheckList[i].theAccountSource.Tafzili_Code;
                                                mySanadDetail.Bed = decimal.Zero;
                                                mySanadDetail.Bes = mycheckList[i].Price;
                                                // The customer name comes from the first row of the
                                                // lookup above and is appended to the check number
                                                // in the line's comment.
                                                mySanadDetail.CommentLine = "پرداخت چک " + mycheckList[i].CheckNumber + " " + myCheckCollection[0].CustomerName;
                                                Sanad_Data.SanadDetails.Add(mySanadDetail);



                                            }
                                        }

                                        // The rebuilt detail objects carry no SanadId of their
                                        // own, so each one is stamped with the existing sanad's id
                                        // before it is inserted.
                                        for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                        {
                                            Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                                            mySanadDetail_DA2.Insert(Sanad_Data.SanadDetails[i], theCommand);
                                        }
                                        // One index row is written per remaining check, with
                                        // InvoiceId 0. The undone check gets none.
                                        for (int i = 0; i < mycheckList.Count; i++)
                                        {
                                            if (mycheckList[i].CheckId != mycheck.CheckId)
                                            {
                                                SanadIndexDATA mySanadIndex2 = new SanadIndexDATA();
                                                mySanadIndex2.SanadId = Sanad_Data.SanadId;
                                                mySanadIndex2.CheckId = mycheckList[i].CheckId;
                                                mySanadIndex2.InvoiceId = 0;
                                                mySanadIndex_DA.Insert(mySanadIndex2, theCommand);
                                            }
                                        }
                                        // The undone check's CheckNumbers entry, found by its
                                        // source account and check number, gets 0. This happens in
                                        // both branches of case 1 but never in case 2.
                                        myCheckNumbers_DA.UpdateSanadIdForVosool(mycheck.AccountIdSource, mycheck.CheckNumber, 0, theCommand);
                                    }
                                    else
                                    {
                                        // Only one check is left, or none: detail and index rows
                                        // are removed first, then the sanad row itself, all inside
                                        // the same transaction.
                                        mySanadDetail_DA.Delete(Sanad_Data.SanadId, theCommand);
                                        mySanadIndex_DA.DeleteBySanadId(Sanad_Data.SanadId, theCommand);

                                        this.Delete(Sanad_Data.SanadId, theCommand);

                                        myCheckNumbers_DA.UpdateSanadIdForVosool(mycheck.AccountIdSource, mycheck.CheckNumber, 0, theCommand);
                                    }
                                    break;
                                // The Landevani layout uses a shared debit account, not each
                                // check's own accounts.
                                case 2:
                                    if (Sanad_Data.SanadDetails.Count > 2)
                                    {

                                        // The first existing line's codes are saved before the
                                        // list is cleared at the next steps, because clearing
                                        // removes the only place they are held. The count check
                                        // above guarantees that line exists.
                                        string customercode = Sanad_Data.SanadDetails[0].Col_Code;
                                        string mymoeincode = Sanad_Data.SanadDetails[0].Moien_Code;
                                        string mytafzilicode = Sanad_Data.SanadDetails[0].Tafzili_Code;
                                        Sanad_Data.SanadDetails.Clear();
                                        mySanadDetail_DA.Delete(Sanad_Data.SanadId, theCommand);
                                        mySanadIndex_DA.DeleteBySanadId(Sanad_Data.SanadId, theCommand);

                                        // A new decimal starts at zero. It sums the Price of every
                                        // kept check so the closing Bes line below equals the Bed
                                        // total.
                                        decimal mymablagh = new decimal();
                                        for (int i = 0; i < mycheckList.Count; i++)
                                        {
                                            if (mycheckList[i].CheckId != mycheck.CheckId)
                                            {
                                                // As in case 1, the lookup runs without theCommand,
                                                // and an empty result makes the [0] access throw and
                                                // roll the transaction back.
                                                IList<CheckVosoolDTO> myCheckCollection = myCheck_DA.FindLandevaniForVosoolDTO(" where (dbo.[Check].CheckId=" + mycheckList[i].CheckId + ")", "");

                                                mySanadDetail = new SanadDetailDATA();
                                                mySanadDetail.Col_Code = customercode;
                                                mySanadDetail.Moien_Code = mymoeincode;
                                                mySanadDetail.Tafzili_Code = mytafzilicode;
                                                mySanadDetail.Bed = mycheckList[i].Price;
                                                mySanadDetail.Bes = decimal.Zero;
                                                mySanadDetail.CommentLine = "وصول چک دریافتی " + mycheckList[i].CheckNumber + " " + myCheckCollection[0].CustomerName;
                                                Sanad_Data.SanadDetails.Add(mySanadDetail);
                                                mymablagh += mycheckList[i].Price;
                                            }
                                        }
                                        // A single Bes line for the summed amount goes to the
                                        // fixed codes "104" and "0001" with an empty Tafzili code.
                                        // For example, kept checks of 100 and 300 give Bed lines
                                        // of 100 and 300 and one Bes line of 400.
                                        mySanadDetail = new SanadDetailDATA();
                                        mySanadDetail.Col_Code = "104";
                                        mySanadDetail.Moien_Code = "0001";
                                        mySanadDetail.Tafzili_Code = "";
                                        mySanadDetail.Bed = decimal.Zero;
                                        mySanadDetail.Bes = mymablagh;
                                        mySanadDetail.CommentLine = "وصول چک دریافتی ";
                                        Sanad_Data.SanadDetails.Add(mySanadDetail);

                                        // Inserts start only after the closing line is added, so
                                        // the total line is written last with the same SanadId.
                                        for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                        {
                                            Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                                            mySanadDetail_DA.Insert(Sanad_Data.SanadDetails[i], theCommand);
                                        }
                                        for (int i = 0; i < mycheckList.Count; i++)
                                        {
                                            if (mycheckList[i].CheckId != mycheck.CheckId)
                                            {
                                                SanadIndexDATA mySanadIndex2 = new SanadIndexDATA();
                                                mySanadIndex2.SanadId = Sanad_Data.SanadId;
                                                mySanadIndex2.CheckId = mycheckList[i].CheckId;
                                                mySanadIndex2.InvoiceId = 0;
                                                mySanadIndex_DA.Insert(mySanadIndex2, theCommand);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Unlike case 1, deleting the whole sanad here leaves the
                                        // CheckNumbers data untouched.
                                        mySanadDetail_DA.Delete(Sanad_Data.SanadId, theCommand);
                                        mySanadIndex_DA.DeleteBySanadId(Sanad_Data.SanadId, theCommand);

                                        this.Delete(Sanad_Data.SanadId, theCommand);
                                    }

                                    break;

                            }
                            // Commit is reached only if every step above completed without an
                            // exception.
                            myTrans.Commit();

                        }
                        catch (Exception ex)
                        {
                            // Rollback undoes the database writes, but Sanad_Data.SanadDetails
                            // keeps whatever in-memory changes were made before the failure. The
                            // error is shown to the user and not rethrown.
                            myTrans.Rollback();
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }

                    }
                }

                catch (Exception ex)
                {
                    // This outer catch covers failures that happen before the inner try, such as
                    // opening the connection or starting the transaction.
                    XtraMessageBox.Show(ex.Message);
                }

            }
        }
    }
    /// <summary>
    /// Removes mycheck from a sanad whose lines are in the Behesab Khabandan layout. The check is
    /// reset with UpdateBeHesabKhabandanCheck, then each kept check gets one Bed line to its
    /// destination account's DarJaryanVosool codes, plus one Bes total line to the fixed account. A
    /// sanad with two lines or fewer is deleted instead.
    /// </summary>
    public void Update_UndoCheck_BehesabKhabandan(SanadDATA Sanad_Data, CheckDATA mycheck)
    {
        CheckDA myCheck_DA = new CheckDA();
        SanadDetailDA mySanadDetail_DA = new SanadDetailDA();
        SanadIndexDA mySanadIndex_DA = new SanadIndexDA();
        BankAccountsDA myBankAccount_DA = new BankAccountsDA();
        CheckNumbersDA myCheckNumbers_DA = new CheckNumbersDA();
        CommonDA myCommon_DA = new CommonDA();
        SanadDetailDA mySanadDetial_DA2 = new SanadDetailDA();

        // As in the other undo methods, the linked checks are loaded outside the transaction
        // before the connection opens.
        IList<int> myCheckIdList = mySanadIndex_DA.FindCheckIdForSanad(Sanad_Data.SanadId);
        IList<CheckDATA> mycheckList = new List<CheckDATA>();

        for (int i = 0; i < myCheckIdList.Count; i++)
        {
            CheckDATA myCheck = myCheck_DA.GetByIdByDapper(myCheckIdList[i]);
            mycheckList.Add(myCheck);
        }
        BankAccountsDATA myBankAccount = new BankAccountsDATA();
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = myConnection;
                theCommand.CommandType = CommandType.Text;

                try
                {
                    myConnection.Open();
                    using (SqlTransaction myTrans = myConnection.BeginTransaction())
                    {
                        theCommand.Transaction = myTrans;

                        try
                        {
                            // The undone check is updated with the sanad date and 0 for both
                            // numeric arguments before any sanad rows change.
                            myCheck_DA.UpdateBeHesabKhabandanCheck(mycheck.CheckId, 0, Sanad_Data.SanadDate, 0, theCommand);


                            SanadDetailDATA mySanadDetail = new SanadDetailDATA();
                            // More than two lines means at least one other check stays, since the
                            // rebuilt layout uses one line per check plus a single total line.
                            if (Sanad_Data.SanadDetails.Count > 2)
                            {
                                // The stored details and the in-memory list are both cleared, so
                                // the insert loop below writes only the rebuilt lines.
                                mySanadDetail_DA.Delete(Sanad_Data.SanadId, theCommand);

                                Sanad_Data.SanadDetails.Clear();
                                mySanadIndex_DA.DeleteBySanadId(Sanad_Data.SanadId, theCommand);


                                // A new decimal starts at zero and accumulates the kept checks'
                                // prices for the balancing Bes line.
                                decimal mymablagh = new decimal();
                                for (int i = 0; i < mycheckList.Count; i++)
                                {
                                    if (mycheckList[i].CheckId != mycheck.CheckId)
                                    {
                                        // Each kept check is debited for its full Price to the
                                        // DarJaryanVosool codes of its destination account.
                                        mySanadDetail = new SanadDetailDATA();
                                        mySanadDetail.Col_Code = mycheckList[i].theAccountDest.DarJaryanVosoolColCode;
                                        mySanadDetail.Moien_Code = mycheckList[i].theAccountDest.DarJaryanVosoolMoienCode;
                                        mySanadDetail.Tafzili_Code = mycheckList[i].theAccountDest.DarJaryanVosoolTafziliCode;
                                        mySanadDetail.Bed = mycheckList[i].Price;
                                        mySanadDetail.Bes = decimal.Zero;
                                        mySanadDetail.CommentLine = "به حساب خواباندن چک دریافتی " + mycheckList[i].CheckNumber;
                                        Sanad_Data.SanadDetails.Add(mySanadDetail);
                                        mymablagh += mycheckList[i].Price;
                                    }
                                }
                                // The closing Bes line carries the summed amount to the fixed
                                // codes. For example, kept checks of 250 and 750 produce a Bes
                                // line of 1000.
                                mySanadDetail = new SanadDetailDATA();
                                mySanadDetail.Col_Code = "104";
                                mySanadDetail.Moien_Code = "0001";
                                mySanadDetail.Tafzili_Code = "";
                                mySanadDetail.Bed = decimal.Zero;
                                mySanadDetail.Bes = mymablagh;
                                mySanadDetail.CommentLine = "به حساب خواباندن چکهای دریافتی ";
                                Sanad_Data.SanadDetails.Add(mySanadDetail);

                                // Each line is stamped with the existing SanadId, so the rebuilt
                                // lines replace the deleted ones under the same sanad.
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                                    mySanadDetial_DA2.Insert(Sanad_Data.SanadDetails[i], theCommand);
                                }
                                // Index rows are rewritten for the kept checks only, each with
                                // InvoiceId 0.
                                for (int i = 0; i < mycheckList.Count; i++)
                                {
                                    if (mycheckList[i].CheckId != mycheck.CheckId)
                                    {
                                        SanadIndexDATA mySanadIndex2 = new SanadIndexDATA();
                                        mySanadIndex2.SanadId = Sanad_Data.SanadId;
                                        mySanadIndex2.CheckId = mycheckList[i].CheckId;
                                        mySanadIndex2.InvoiceId = 0;
                                        mySanadIndex_DA.Insert(mySanadIndex2, theCommand);
                                    }
                                }
                            }
                            else
                            {
                                // The sanad held only the undone check's lines, so its details,
                                // its index rows and then the sanad row are removed.
                                mySanadDetail_DA.Delete(Sanad_Data.SanadId, theCommand);
                                mySanadIndex_DA.DeleteBySanadId(Sanad_Data.SanadId, theCommand);

                                this.Delete(Sanad_Data.SanadId, theCommand);
                            }

                            myTrans.Commit();

                        }
                        catch (Exception ex)
                        {
                            // Rollback reverses the database writes only. The error goes to a
                            // message box and the method returns normally.
                            myTrans.Rollback();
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
    }
    /// <summary>
    /// Removes mycheck from a sanad in the Vosool layout that follows Behesab Khabandan. The check
    /// is reset with UpdateVosoolCheck, then each kept check gets a pair of lines for its Price:
    /// Bed to the destination account's own codes and Bes to that account's DarJaryanVosool codes.
    /// A sanad with two lines or fewer is deleted instead.
    /// </summary>
    public void Update_UndoVosoolCheck_BehesabKhabandan(SanadDATA Sanad_Data, CheckDATA mycheck)
    {
        CheckDA myCheck_DA = new CheckDA();
        SanadDetailDA mySanadDetail_DA = new SanadDetailDA();
        SanadIndexDA mySanadIndex_DA = new SanadIndexDA();
        BankAccountsDA myBankAccount_DA = new BankAccountsDA();
        CheckNumbersDA myCheckNumbers_DA = new CheckNumbersDA();
        CommonDA myCommon_DA = new CommonDA();
        SanadDetailDA mySanadDetial_DA2 = new SanadDetailDA();

        // The checks are collected before the transaction, through calls that are not given
        // theCommand.
        IList<int> myCheckIdList = mySanadIndex_DA.FindCheckIdForSanad(Sanad_Data.SanadId);
        IList<CheckDATA> mycheckList = new List<CheckDATA>();

        for (int i = 0; i < myCheckIdList.Count; i++)
        {
            CheckDATA myCheck = myCheck_DA.GetByIdByDapper(myCheckIdList[i]);
            mycheckList.Add(myCheck);
        }
        BankAccountsDATA myBankAccount = new BankAccountsDATA();
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = myConnection;
                theCommand.CommandType = CommandType.Text;

                try
                {
                    myConnection.Open();
                    using (SqlTransaction myTrans = myConnection.BeginTransaction())
                    {
                        theCommand.Transaction = myTrans;

                        try
                        {
                            // The undone check is updated with 0 and the sanad date before the
                            // sanad's rows are touched.
                            myCheck_DA.UpdateVosoolCheck(mycheck.CheckId, 0, Sanad_Data.SanadDate, theCommand);


                            SanadDetailDATA mySanadDetail = new SanadDetailDATA();
                            // With two lines per check in this layout, more than two lines means
                            // another check remains and the sanad is rebuilt rather than deleted.
                            if (Sanad_Data.SanadDetails.Count > 2)
                            {
                                mySanadDetail_DA.Delete(Sanad_Data.SanadId, theCommand);

                                Sanad_Data.SanadDetails.Clear();
                                mySanadIndex_DA.DeleteBySanadId(Sanad_Data.SanadId, theCommand);


                                // Checks whose CheckId matches mycheck are skipped, so only the
                                // other linked checks get lines.
                                for (int i = 0; i < mycheckList.Count; i++)
                                {
                                    if (mycheckList[i].CheckId != mycheck.CheckId)
                                    {
                                        // The Bed half of each pair goes to the destination
                                        // account's own codes.
                                        mySanadDetail = new SanadDetailDATA();
                                        mySanadDetail.Col_Code = mycheckList[i].theAccountDest.Col_Code;
                                        mySanadDetail.Moien_Code = mycheckList[i].theAccountDest.Moien_Code;
                                        mySanadDetail.Tafzili_Code = mycheckList[i].theAccountDest.Tafzili_Code;
                                        mySanadDetail.Bed = mycheckList[i].Price;
                                        mySanadDetail.Bes = decimal.Zero;
                                        mySanadDetail.CommentLine = "وصول چک " + mycheckList[i].CheckNumber;
                                        Sanad_Data.SanadDetails.Add(mySanadDetail);



                                        // The Bes half goes to the destination account's
                                        // DarJaryanVosool codes for the same Price, so each pair
                                        // nets to zero. Kept checks of 400 and 600 give 1000 on
                                        // each side.
                                        mySanadDetail = new SanadDetailDATA();
                                        mySanadDetail.Col_Code = mycheckList[i].theAccountDest.DarJaryanVosoolColCode;
                                        mySanadDetail.Moien_Code = mycheckList[i].theAccountDest.DarJaryanVosoolMoienCode;
                                        mySanadDetail.Tafzili_Code = mycheckList[i].theAccountDest.DarJaryanVosoolTafziliCode;
                                        mySanadDetail.Bed = decimal.Zero;
                                        mySanadDetail.Bes = mycheckList[i].Price;
                                        mySanadDetail.CommentLine = "وصول چک " + mycheckList[i].CheckNumber;
                                        Sanad_Data.SanadDetails.Add(mySanadDetail);



                                    }
                                }

                                // The rebuilt pairs are inserted under the existing SanadId, after
                                // the old rows were deleted in the same transaction.
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                                    mySanadDetial_DA2.Insert(Sanad_Data.SanadDetails[i], theCommand);
                                }
                                // The kept checks are re-indexed with InvoiceId 0, and the undone
                                // check is left out.
                                for (int i = 0; i < mycheckList.Count; i++)
                                {
                                    if (mycheckList[i].CheckId != mycheck.CheckId)
                                    {
                                        SanadIndexDATA mySanadIndex2 = new SanadIndexDATA();
                                        mySanadIndex2.SanadId = Sanad_Data.SanadId;
                                        mySanadIndex2.CheckId = mycheckList[i].CheckId;
                                        mySanadIndex2.InvoiceId = 0;
                                        mySanadIndex_DA.Insert(mySanadIndex2, theCommand);
                                    }
                                }
                            }
                            else
                            {
                                // The whole sanad goes: details first, then index rows, then the
                                // sanad row.
                                mySanadDetail_DA.Delete(Sanad_Data.SanadId, theCommand);
                                mySanadIndex_DA.DeleteBySanadId(Sanad_Data.SanadId, theCommand);

                                this.Delete(Sanad_Data.SanadId, theCommand);
                            }

                            myTrans.Commit();

                        }
                        catch (Exception ex)
                        {
                            // The transaction is rolled back and the message is shown. The
                            // exception does not reach the caller.
                            myTrans.Rollback();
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
    }


    /// <summary>
    /// Writes a sanad's lines and check links inside the command and transaction the caller
    /// supplies. The caller must open, commit or roll back that transaction, and must set
    /// theCommand's transaction if one is wanted. Existing detail or index rows for the sanad are
    /// not deleted here, so the rows written here are added to any already stored. Exceptions are
    /// not caught and reach the caller.
    /// </summary>
    public void UpdateSanadForCheckVosool(SanadDATA Sanad_Data, int CheckId, IList<int> mycheckIdList, int SanadNumber1, int SanadNumber2, SqlCommand theCommand)
    {
        CheckDA myCheck_DA = new CheckDA();
        SanadDetailDA mySanadDetail_DA = new SanadDetailDA();

        SanadIndexDA mySanadIndex_DA = new SanadIndexDA();


        // Every in-memory line is stamped with Sanad_Data.SanadId and inserted in list order.
        for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
        {
            Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
            mySanadDetail_DA.Insert(Sanad_Data.SanadDetails[i], theCommand);
        }

        // The check named by CheckId is updated with 0 and the sanad date through the caller's
        // command.
        myCheck_DA.UpdateVosoolCheck(CheckId, 0, Sanad_Data.SanadDate, theCommand);
        // An index row with InvoiceId 0 is inserted for every id in mycheckIdList except CheckId.
        // Each other id that appears twice in the list gets two rows.
        for (int i = 0; i < mycheckIdList.Count; i++)
        {
            if (mycheckIdList[i] != CheckId)
            {

                SanadIndexDATA mySanadIndex2 = new SanadIndexDATA();
                mySanadIndex2.SanadId = Sanad_Data.SanadId;
                mySanadIndex2.InvoiceId = 0;
                mySanadIndex2.CheckId = mycheckIdList[i];
                mySanadIndex_DA.Insert(mySanadIndex2, theCommand);
            }
        }
    }

    /// <summary>
    /// Returns the lines of one sanad with account code and name in table SanadDetailDT. An error
    /// is shown in a message box and an empty or partly filled DataSet is returned instead of an
    /// exception.
    /// </summary>
    public DataSet FindJustSanadDetail(int mySanadId)
    {
        DataSet theDataset = new DataSet();
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = myConnection;
                theCommand.CommandType = CommandType.Text;
                // The inner join matches a Sarfasl row on all three codes together, so a detail
                // line with no matching Sarfasl row is left out of the result.
                theCommand.CommandText = " SELECT     dbo.SanadDetail.SanadId, dbo.SanadDetail.SanadDetailId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, " +
                                         " dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes " +
                                        " FROM         dbo.SanadDetail INNER JOIN " +
                                       "  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND " +
                                       "  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code " +
                                       " WHERE(dbo.SanadDetail.SanadId = @SanadId)";

                theCommand.Parameters.Clear();
                // The sanad id is passed as a SQL parameter, not concatenated into the text.
                theCommand.Parameters.AddWithValue("@SanadId", mySanadId);
                try
                {
                    myConnection.Open();
                    using (SqlDataAdapter theDataAdaptor = new SqlDataAdapter(theCommand))
                    {
                        theDataAdaptor.SelectCommand = theCommand;
                        // A CommandTimeout of 0 makes ADO.NET wait without limit for the query.
                        theDataAdaptor.SelectCommand.CommandTimeout = 0;
                        // Fill opens and closes nothing here because the connection is already
                        // open. It adds rows to a table named SanadDetailDT in the new DataSet.
                        theDataAdaptor.Fill(theDataset, "SanadDetailDT");

                    }


                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                }
            }
        }
        // The DataSet is returned on both success and failure. Callers should check for the
        // SanadDetailDT table and its rows rather than rely on an exception.
        return theDataset;
    }


        /// <summary>
        /// Returns per-account Bed and Bes totals for the sanad lines selected by the filter text,
        /// grouped by MergeSanad_Number, in table SanadDetailDT. Eight blocks are combined with
        /// UNION ALL. SarfaslType '1' rows sum Bed and '2' rows sum Bes, and JozType says which
        /// code level was matched. mySanadDetailWhereSTR is placed verbatim into every block and
        /// myOrderByStr once at the end.
        /// </summary>
        public DataSet FindJustSanadDetailHesabJoz(string mySanadDetailWhereSTR, string myOrderByStr)
        {
            DataSet theDataset = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // JozType 0 blocks match Sarfasl on Col_Code alone and put their sums in the
                    // Bed or Bes column. JozType 1 blocks match Col_Code only where Moien and
                    // Tafzili are empty. JozType 2 blocks match Col_Code+Moien_Code, for example
                    // "12"+"03" against "1203". JozType 3 blocks match all three codes joined.
                    // JozType 1 to 3 put the sum in Joz and leave Bed and Bes as '0'. HAVING drops
                    // groups whose sum is not above zero. Union column names come from the first
                    // block, and SQL Server converts the '0' literals to the numeric type of the
                    // summed columns.
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT " +
                                             "                    dbo.Sanad.MergeSanad_Number ,                    " +
                                             "'1' as SarfaslType ,   '0' as JozType, dbo.SanadDetail.Col_Code, '' as Moien_Code  ,                    " +
                                             "'' as Tafzili_Code, dbo.Sarfasl.SarfaslName, '0' as Joz, " +
                                             " SUM(dbo.SanadDetail.Bed) AS Bed, '0' AS Bes " +
                                              " FROM         dbo.Sanad INNER JOIN " +
                                             "  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                                             "                       dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode " +
                                             "  " + mySanadDetailWhereSTR + "  " +
                                             "  GROUP BY dbo.Sanad.MergeSanad_Number,                         dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName " +
                                             "    HAVING      (SUM(dbo.SanadDetail.Bed) > 0)   " +
                                               "  UNION  all  " +
                                             "  SELECT     TOP (100) PERCENT  " +
                                             "                     Sanad.MergeSanad_Number,                    " +
                                             "'2' as SarfaslType ,   '0' as JozType, SanadDetail.Col_Code ,  '' as Moien_Code  , '' as Tafzili_Code,     " +
                                             "                  Sarfasl.SarfaslName,'0' as Joz, '0' AS Bed, SUM(SanadDetail.Bes) AS Bes     " +
                                             " FROM         dbo.Sanad  INNER JOIN  " +
                                              "                      dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN   " +
                                              "                     dbo.Sarfasl  ON SanadDetail.Col_Code = Sarfasl.SarfaslCode  " +

                                             "  " + mySanadDetailWhereSTR + "  " +
                                             "  GROUP BY dbo.Sanad.MergeSanad_Number, SanadDetail.Col_Code, Sarfasl.SarfaslName " +
                                             "   HAVING      (SUM(SanadDetail.Bes) > 0)  " +
                                             "  union all    " +
                                                "SELECT     TOP (100) PERCENT " +
                                             "                     dbo.Sanad.MergeSanad_Number ,                    " +
                                             "'1' as SarfaslType ,   '1' as JozType,  dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code, " +
                                             "                  dbo.Sarfasl.SarfaslName,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes  " +
                                               "    FROM         dbo.Sanad INNER JOIN      " +                        
                                             "                dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN " +
                                             "                       dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode  and  " +
                                             "                               dbo.SanadDetail.moien_code='' and dbo.SanadDetail.tafzili_code=''  " +
                                             "  " + mySanadDetailWhereSTR + "  " +
                                             "GROUP BY dbo.Sanad.MergeSanad_Number, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ,  " +
                                             "                   dbo.Sarfasl.SarfaslName " +
                                             "    HAVING      (SUM(dbo.SanadDetail.Bed) > 0)     UNION all   " +
                                             "   SELECT     TOP (100) PERCENT   " +
                                             "                    Sanad.MergeSanad_Number as SanadNumber,                 " +
                                             " '2' as SarfaslType ,  '1' as JozType, SanadDetail.Col_Code ,  dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code, " +
                                             "                  Sarfasl.SarfaslName,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes  " +
                                             "      FROM         dbo.Sanad  INNER JOIN      " +
                                             "                      dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN     " +
                                             "                     dbo.Sarfasl  ON SanadDetail.Col_Code= Sarfasl.SarfaslCode and dbo.SanadDetail.moien_code=''   " +
                                             "                                        and dbo.SanadDetail.tafzili_code=''  " +
                                             "  " + mySanadDetailWhereSTR + "  " +
                                             "  GROUP BY dbo.Sanad.MergeSanad_Number,  SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ,     " +
                                             "                     Sarfasl.SarfaslName   HAVING      (SUM(SanadDetail.Bes) > 0)  " +
                                             "  union all " +
                                             "SELECT     TOP (100) PERCENT " +
                                             "                    dbo.Sanad.MergeSanad_Number ,                   " +
                                             "'1' as SarfaslType ,   '2' as JozType,  dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code, " +
                                             "                  dbo.Sarfasl.SarfaslName,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes     " +
                                             "   FROM         dbo.Sanad INNER JOIN      " +                        
                                             "                dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN " +
                                             "                       dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code = dbo.Sarfasl.SarfaslCode  and  " +
                                             "                               dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code=''  " +
                                             "  " + mySanadDetailWhereSTR + "   " +
                                             "  GROUP BY dbo.Sanad.MergeSanad_Number, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ,  " +
                                             "                   dbo.Sarfasl.SarfaslName     HAVING      (SUM(dbo.SanadDetail.Bed) > 0)  " +
                                             "   UNION all   " +
                                             "   SELECT     TOP (100) PERCENT  " +
                                             "                    Sanad.MergeSanad_Number ,                 " +
                                             "  '2' as SarfaslType ,  '2' as JozType, SanadDetail.Col_Code ,  dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code, " +
                                             "                  Sarfasl.SarfaslName,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes  " +
                                             "      FROM         dbo.Sanad  INNER JOIN      " +
                                             "                      dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN     " +
                                             "                     dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code= Sarfasl.SarfaslCode and dbo.SanadDetail.moien_code<>'' " +
                                             "                                        and dbo.SanadDetail.tafzili_code=''  " +
                                             "  " + mySanadDetailWhereSTR + "   " +
                                             "  GROUP BY dbo.Sanad.MergeSanad_Number,  SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ,     " +
                                             "                     Sarfasl.SarfaslName    HAVING      (SUM(SanadDetail.Bes) > 0)  " +
                                             "  union all " +
                                             "   SELECT     TOP (100) PERCENT   " +
                                             "                     dbo.Sanad.MergeSanad_Number,                    " +
                                             "'1' as SarfaslType ,  '3' as JozType, dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  , dbo.SanadDetail.Tafzili_Code,  " +
                                             "                 dbo.Sarfasl.SarfaslName,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes " +
                                             "    FROM         dbo.Sanad INNER JOIN   " +
                                             "                     dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN     " +
                                             "                    dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode " +
                                             "                     and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>'' " +
                                             "  " + mySanadDetailWhereSTR + "  " +
                                             "  GROUP BY dbo.Sanad.MergeSanad_Number,                    dbo.SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , " +
                                             " dbo.SanadDetail.Tafzili_Code,dbo.Sarfasl.SarfaslName    HAVING      (SUM(dbo.SanadDetail.Bed) > 0)     UNION all    " +
                                             "    SELECT     TOP (100) PERCENT                     Sanad.MergeSanad_Number ,                  " +
                                             "'2' as SarfaslType ,   '3' as JozType, SanadDetail.Col_Code , SanadDetail.Moien_Code  ,SanadDetail.Tafzili_Code,                   " +
                                             " Sarfasl.SarfaslName,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes   " +
                                             "   FROM         dbo.Sanad  INNER JOIN                     " +
                                             " dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN                   " +
                                             "dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code= Sarfasl.SarfaslCode                   " +
                                             "and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>''  " +
                                             "  " + mySanadDetailWhereSTR + "  " +
                                             "  GROUP BY dbo.Sanad.MergeSanad_Number,  SanadDetail.Col_Code,  SanadDetail.Moien_Code  ,                     " +
                                             " SanadDetail.Tafzili_Code,Sarfasl.SarfaslName   HAVING      (SUM(SanadDetail.Bes) > 0) " + myOrderByStr + "";

                    // The query uses no parameters. All filtering and ordering come from the two
                    // text arguments, which must be valid SQL that fits after the joins in each
                    // block and after the last block.
                    theCommand.Parameters.Clear();


                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter theDataAdaptor = new SqlDataAdapter(theCommand))
                        {
                            theDataAdaptor.SelectCommand = theCommand;
                            // A CommandTimeout of 0 removes the time limit, which matters for this
                            // eight-block query over a wide filter.
                            theDataAdaptor.SelectCommand.CommandTimeout = 0;
                            theDataAdaptor.Fill(theDataset, "SanadDetailDT");

                        }


                    }
                    catch (Exception ex)
                    {
                        // Failures are shown to the user and swallowed, leaving the DataSet empty
                        // or partly filled.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }
                }
            }
            // The caller gets the DataSet whether or not the query succeeded.
            return theDataset;
        }

    }
}
