/*
 * Numbers and saves accounting documents held in SanadDATA. It copies a saved document with its
 * rows, index links and checks into another database. It inserts a new document with its rows and
 * check movements through a command the caller supplies. It also works out the
 * SanadNumber1/SanadNumber2 pair a new or edited document should take from its date. The numbering
 * helpers each open their own connection on _ConSTR, run one query on dbo.Sanad, show an
 * XtraMessageBox on error and return a default. Calc_Sanad1_Sanad2_ForNew and
 * Calc_Sanad1_Sanad2_ForEdit combine them: they either take the numbers from RetMaxSanadNumber1
 * and RetMaxSanadNumber2, or let the user pick SanadNumber1 in ChangeSanadNumberForm.
 */
using DevExpress.XtraEditors;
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
        //------------------------------------------- < SabtSanad > -----------------------------
        public bool SabtSanadWithCheckInOtherDatabase(string connectionString, SanadDATA Sanad_Data, bool withMessage)
        {
            // Copies one saved document into the database named by connectionString and returns
            // true only after the commit; any failure leaves it false. The index rows and checks
            // are read first, before the target connection opens, through SanadIndexDA and
            // CheckDA, while the header and detail rows come from Sanad_Data as passed in.
            bool bln_result = false;

            SanadIndexDA dac_SanadIndex_1 = new SanadIndexDA();
            CheckDA dac_Check2 = new CheckDA();
            // Every SanadIndex row for this SanadId is kept, because all of them are copied later,
            // not only the ones that point at a check.
            List<SanadIndexDATA> ListSanadIndex = dac_SanadIndex_1.FindAllSanadIndexDATABySanadId(Sanad_Data.SanadId);
            List<CheckDATA> ListChecks = new List<CheckDATA>();
            for (int i = 0; i < ListSanadIndex.Count; i++)
            {
                // A CheckId of zero or less means the link carries no check, so only positive ids
                // are loaded into ListChecks, in index order.
                if (ListSanadIndex[i].CheckId > 0)
                {
                    CheckDATA _Check = dac_Check2.GetByIdByDapper(ListSanadIndex[i].CheckId);
                    ListChecks.Add(_Check);
                }
            }

            //تنظیم اتصال به دیتابیس دیگر
            using (SqlConnection theConnection = new SqlConnection(connectionString))
            {
                // The header command is built and filled here, before the connection opens; the
                // detail, index and check inserts each get their own command on the same
                // connection and transaction.
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    // Text type is needed because the command is a batch of three statements, not
                    // a stored procedure name.
                    theCommand.CommandType = CommandType.Text;

                    //هدر سند به دیتابیس مورد نظر منتقل می شود
                    theCommand.CommandText = "SET IDENTITY_INSERT dbo.Sanad ON " +
                   "Insert INTO dbo.Sanad (SanadId,SanadNumber1,SanadNumber2,SanadDate,Comment,End_Save,SaveFromInvoice,SaveFromAuto,UserId,StatusId, " +
                   "SanadType,SanadTime,VasetehId,AtfNumber)" +
                   "values(@SanadId,@SanadNumber1,@SanadNumber2,@SanadDate,@Comment,@End_Save,@SaveFromInvoice,@SaveFromAuto,@UserId,@StatusId, @SanadType,@SanadTime,@VasetehId,@AtfNumber) " +
                   "     SET IDENTITY_INSERT dbo.Sanad OFF ";
                    // IDENTITY_INSERT around the insert lets the explicit SanadId go into the
                    // identity column, so the detail and index rows copied below, which carry the
                    // same SanadId, still point at this header. It is switched off in the same
                    // batch because SQL Server allows it on for only one table per session, and
                    // the next inserts need it on other tables.
                    theCommand.Parameters.Clear();
                    // Every value, the key included, comes straight from Sanad_Data, so the target
                    // header matches the source one field for field.
                    theCommand.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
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
                        // Opening the connection sits in the outer try, so a connection that
                        // cannot open is caught there and the method returns false, with a
                        // message when withMessage is set.
                        theConnection.Open();
                        // The transaction is tied to the open connection, and every command below
                        // sets Transaction to it, since SqlClient rejects a command on a
                        // connection with a pending transaction unless its Transaction is set.
                        using (SqlTransaction transaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = transaction;
                            try
                            {
                                // The header goes first so that detail and index rows referring to
                                // its SanadId follow it in the same transaction.
                                theCommand.ExecuteNonQuery();

                                //ردیف های سند به دیتابیس مورد نظر منتقل می شوند
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    // One new command per row, disposed after it runs; rows keep
                                    // their own SanadDetailId and SanadId from Sanad_Data, and an
                                    // empty SanadDetails list copies no rows.
                                    using (SqlCommand theCommand_details = new SqlCommand())
                                    {
                                        theCommand_details.Transaction = transaction;
                                        theCommand_details.Connection = theConnection;
                                        theCommand_details.CommandText = "SET IDENTITY_INSERT dbo.SanadDetail ON " +
                                        "Insert Into dbo.SanadDetail (SanadDetailId,SanadId,Col_Code,Moien_Code,Tafzili_Code,CommentLine,Bed,Bes,TypeLine,ExpenseCenterId) " +
                                        " values (@SanadDetailId,@SanadId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed,@Bes, @TypeLine, @ExpenseCenterId) " +
                                        " SET IDENTITY_INSERT dbo.SanadDetail OFF ";
                                        theCommand_details.Parameters.Clear();
                                        theCommand_details.Parameters.AddWithValue("@SanadDetailId", Sanad_Data.SanadDetails[i].SanadDetailId);
                                        theCommand_details.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadDetails[i].SanadId);
                                        theCommand_details.Parameters.AddWithValue("@Col_Code", Sanad_Data.SanadDetails[i].Col_Code);
                                        theCommand_details.Parameters.AddWithValue("@Moien_Code", Sanad_Data.SanadDetails[i].Moien_Code);
                                        theCommand_details.Parameters.AddWithValue("@Tafzili_Code", Sanad_Data.SanadDetails[i].Tafzili_Code);
                                        theCommand_details.Parameters.AddWithValue("@CommentLine", Sanad_Data.SanadDetails[i].CommentLine);
                                        theCommand_details.Parameters.AddWithValue("@Bed", Sanad_Data.SanadDetails[i].Bed);
                                        theCommand_details.Parameters.AddWithValue("@Bes", Sanad_Data.SanadDetails[i].Bes);
                                        theCommand_details.Parameters.AddWithValue("@TypeLine", Sanad_Data.SanadDetails[i].TypeLine);
                                        theCommand_details.Parameters.AddWithValue("@ExpenseCenterId", Sanad_Data.SanadDetails[i].ExpenseCenterId);
                                        theCommand_details.ExecuteNonQuery();
                                    }
                                }

                                //رابط سند به دیتابیس مورد نظر منتقل می شوند
                                for (int i = 0; i < ListSanadIndex.Count; i++)
                                {
                                    // Index rows come from ListSanadIndex read at the start, not
                                    // from Sanad_Data, and keep their SanadIndexId, InvoiceId and
                                    // CheckId as in the source.
                                    using (SqlCommand theCommand_SanadIndex = new SqlCommand())
                                    {
                                        theCommand_SanadIndex.Transaction = transaction;
                                        theCommand_SanadIndex.Connection = theConnection;
                                        theCommand_SanadIndex.CommandText = "SET IDENTITY_INSERT dbo.SanadIndex ON " +
                                        "Insert Into dbo.SanadIndex (SanadIndexId,SanadId,InvoiceId,CheckId) " +
                                        " values (@SanadIndexId,@SanadId, @InvoiceId, @CheckId) " +
                                        " SET IDENTITY_INSERT dbo.SanadIndex OFF ";
                                        theCommand_SanadIndex.Parameters.Clear();
                                        theCommand_SanadIndex.Parameters.AddWithValue("@SanadIndexId", ListSanadIndex[i].SanadIndexId);
                                        theCommand_SanadIndex.Parameters.AddWithValue("@SanadId", ListSanadIndex[i].SanadId);
                                        theCommand_SanadIndex.Parameters.AddWithValue("@InvoiceId", ListSanadIndex[i].InvoiceId);
                                        theCommand_SanadIndex.Parameters.AddWithValue("@CheckId", ListSanadIndex[i].CheckId);
                                        theCommand_SanadIndex.ExecuteNonQuery();
                                    }
                                }

                                //چک های سند به دیتابیس مورد نظر منتقل می شوند
                                for (int i = 0; i < ListChecks.Count; i++)
                                {
                                    //داده چک اگر وجود نداشت به دیتابیس مورد نظر منتقل می شود
                                    if (dac_Check2.IsValidCheckId(connectionString, ListChecks[i].CheckId, false) == false)
                                    {
                                        // A check is inserted only when IsValidCheckId, asked
                                        // about the target database through connectionString,
                                        // reports its id as absent, so a check already present
                                        // there is not written a second time.
                                        using (SqlCommand theCommand_Checks = new SqlCommand())
                                        {
                                            theCommand_Checks.Transaction = transaction;
                                            theCommand_Checks.Connection = theConnection;
                                            // Check is bracketed because CHECK is a reserved word
                                            // in T-SQL; IDENTITY_INSERT again keeps the source
                                            // CheckId so the copied index rows still match it.
                                            theCommand_Checks.CommandText = "SET IDENTITY_INSERT dbo.[Check] ON " +
                                            "Insert Into dbo.[Check] (CheckId,BackNumber,SodoorDate,SarresidDate,BankId,AccountNumber,BranchName,BranchNumber,CheckNumber,Price, Comment,AccountIdSource,AccountIdDest,CustomerSourceId,CustomerDestId,LandevanSanadId,PardakhtSanadId,KharjSanadId, KharjiDate,VosoolSanadId,VosoolDate,BargashtSanadId,BargashtDate,BankToBank,SarfaslSourceId,SarfaslDestId,DarjaryanDate, BeHesabKhabandanSanadId,BeHesabKhabandanDate,ShenasehSayyad) " +
                                            " values (@CheckId,@BackNumber,@SodoorDate,@SarresidDate,@BankId,@AccountNumber,@BranchName,@BranchNumber,@CheckNumber,@Price, @Comment,@AccountIdSource,@AccountIdDest,@CustomerSourceId,@CustomerDestId,@LandevanSanadId,@PardakhtSanadId,@KharjSanadId, @KharjiDate,@VosoolSanadId,@VosoolDate, @BargashtSanadId,@BargashtDate,@BankToBank,@SarfaslSourceId,@SarfaslDestId,@DarjaryanDate, @BeHesabKhabandanSanadId,@BeHesabKhabandanDate,@ShenasehSayyad) " +
                                            " SET IDENTITY_INSERT dbo.[Check] OFF ";
                                            theCommand_Checks.Parameters.Clear();
                                            theCommand_Checks.Parameters.AddWithValue("@CheckId", ListChecks[i].CheckId);
                                            theCommand_Checks.Parameters.AddWithValue("@BackNumber", ListChecks[i].BackNumber);
                                            theCommand_Checks.Parameters.AddWithValue("@SodoorDate", ListChecks[i].SodoorDate);
                                            theCommand_Checks.Parameters.AddWithValue("@SarresidDate", ListChecks[i].SarresidDate);
                                            theCommand_Checks.Parameters.AddWithValue("@BankId", ListChecks[i].BankId);
                                            theCommand_Checks.Parameters.AddWithValue("@AccountNumber", ListChecks[i].AccountNumber);
                                            theCommand_Checks.Parameters.AddWithValue("@BranchName", ListChecks[i].BranchName);
                                            theCommand_Checks.Parameters.AddWithValue("@BranchNumber", ListChecks[i].BranchNumber);
                                            theCommand_Checks.Parameters.AddWithValue("@CheckNumber", ListChecks[i].CheckNumber);
                                            theCommand_Checks.Parameters.AddWithValue("@Price", ListChecks[i].Price);
                                            theCommand_Checks.Parameters.AddWithValue("@Comment", ListChecks[i].Comment);
                                            theCommand_Checks.Parameters.AddWithValue("@AccountIdSource", ListChecks[i].AccountIdSource);
                                            theCommand_Checks.Parameters.AddWithValue("@AccountIdDest", ListChecks[i].AccountIdDest);
                                            theCommand_Checks.Parameters.AddWithValue("@CustomerSourceId", ListChecks[i].CustomerSourceId);
                                            theCommand_Checks.Parameters.AddWithValue("@CustomerDestId", ListChecks[i].CustomerDestId);
                                            theCommand_Checks.Parameters.AddWithValue("@LandevanSanadId", ListChecks[i].LandevanSanadId);
                                            theCommand_Checks.Parameters.AddWithValue("@PardakhtSanadId", ListChecks[i].PardakhtSanadId);
                                            theCommand_Checks.Parameters.AddWithValue("@KharjSanadId", ListChecks[i].KharjSanadId);
                                            // A date equal to DateTime.MinValue is treated as not
                                            // set and sent as DBNull, so the column holds NULL;
                                            // the same rule is applied to VosoolDate,
                                            // BargashtDate, DarjaryanDate and BeHesabKhabandanDate
                                            // below, while SodoorDate and SarresidDate are sent as
                                            // they are.
                                            if (ListChecks[i].KharjiDate != DateTime.MinValue)
                                            {
                                                theCommand_Checks.Parameters.AddWithValue("@KharjiDate", ListChecks[i].KharjiDate);
                                            }
                                            else
                                            {
                                                theCommand_Checks.Parameters.AddWithValue("@KharjiDate", DBNull.Value);
                                            }
                                            theCommand_Checks.Parameters.AddWithValue("@VosoolSanadId", ListChecks[i].VosoolSanadId);
                                            if (ListChecks[i].VosoolDate != DateTime.MinValue)
                                            {
                                                theCommand_Checks.Parameters.AddWithValue("@VosoolDate", ListChecks[i].VosoolDate);
                                            }
                                            else
                                            {
                                                theCommand_Checks.Parameters.AddWithValue("@VosoolDate", DBNull.Value);
                                            }
                                            theCommand_Checks.Parameters.AddWithValue("@BargashtSanadId", ListChecks[i].BargashtSanadId);
                                            if (ListChecks[i].BargashtDate != DateTime.MinValue)
                                            {
                                                theCommand_Checks.Parameters.AddWithValue("@BargashtDate", ListChecks[i].BargashtDate);
                                            }
                                            else
                                            {
                                                theCommand_Checks.Parameters.AddWithValue("@BargashtDate", DBNull.Value);
                                            }
                                            theCommand_Checks.Parameters.AddWithValue("@BankToBank", ListChecks[i].BankToBank);
                                            theCommand_Checks.Parameters.AddWithValue("@SarfaslSourceId", ListChecks[i].SarfaslSourceId);
                                            theCommand_Checks.Parameters.AddWithValue("@SarfaslDestId", ListChecks[i].SarfaslDestId);
                                            if (ListChecks[i].DarjaryanDate != DateTime.MinValue)
                                            {
                                                theCommand_Checks.Parameters.AddWithValue("@DarjaryanDate", ListChecks[i].DarjaryanDate);
                                            }
                                            else
                                            {
                                                theCommand_Checks.Parameters.AddWithValue("@DarjaryanDate", DBNull.Value);
                                            }
                                            theCommand_Checks.Parameters.AddWithValue("@BeHesabKhabandanSanadId", ListChecks[i].BeHesabKhabandanSanadId);
                                            if (ListChecks[i].BeHesabKhabandanDate != DateTime.MinValue)
                                            {
                                                theCommand_Checks.Parameters.AddWithValue("@BeHesabKhabandanDate", ListChecks[i].BeHesabKhabandanDate);
                                            }
                                            else
                                            {
                                                theCommand_Checks.Parameters.AddWithValue("@BeHesabKhabandanDate", DBNull.Value);
                                            }
                                            theCommand_Checks.Parameters.AddWithValue("@ShenasehSayyad", ListChecks[i].ShenasehSayyad);
                                            theCommand_Checks.ExecuteNonQuery();
                                        }
                                    }
                                }

                                // Commit comes only after header, rows, index links and checks
                                // have all been written, so the target keeps either all of them
                                // or, after the rollback below, none.
                                transaction.Commit();
                                bln_result = true;
                            }
                            catch (Exception ex)
                            {
                                // After the rollback the cause is shown when withMessage is set,
                                // and the caller also gets the false result.
                                transaction.Rollback();
                                if (withMessage)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This outer catch also receives an exception thrown by BeginTransaction
                        // or by the Rollback itself; bln_result stays false.
                        if (withMessage)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }

            // True only when the commit above completed.
            return bln_result;
        }

        public int Insert(SanadDATA Sanad_Data, SqlCommand theCommand)
        {
            // Saves a new document through the caller's command and returns the new SanadId, or 0
            // when the date test refuses it, a check cannot be inserted, or anything throws. The
            // same command object goes to DateOfFirstDaemiSanad and to every DA call below, so all
            // of them run on the caller's connection. This method itself issues no commit or
            // rollback. It writes ids back into the items of Sanad_Data, which the caller then
            // sees.
            SanadIndexDATA _SanadIndex = new SanadIndexDATA();
            SanadIndexDA dac_SanadIndex_1 = new SanadIndexDA();
            CheckNumbersDA dac_checkNumbers = new CheckNumbersDA();

            int result = 0;
            // DateOfFirstDaemiSanad sets this flag through ref; once it is true, or once the catch
            // below sets it, the method returns 0 whatever result holds.
            bool DaemiSanadIsExist = false;

            // A document dated before the date DateOfFirstDaemiSanad returns is refused with a
            // message, while an equal or later date passes; if the flag comes back true the method
            // leaves before anything is written.
            if (Sanad_Data.SanadDate >= DateOfFirstDaemiSanad(ref DaemiSanadIsExist, theCommand))
            {
                if (DaemiSanadIsExist) { return 0; }

                // CommandType is switched to StoredProcedure on the shared command here, and the
                // parameters from the date test are cleared before the new ones are added.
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
                    // The stored procedure's first returned value is taken as the new SanadId; if
                    // it returns nothing, result stays 0.
                    object obj = theCommand.ExecuteScalar();
                    if (obj != null)
                    {
                        result = Convert.ToInt32(obj);
                    }

                    //insert SanadDetail
                    CheckDA dac_Check = new CheckDA();
                    // _SanadIndex is one object reused for every index row below; CheckId,
                    // InvoiceId and SanadId are set again before each Insert call.
                    int theCheckId = 0;

                    SanadDetailDA dac_SanadDetail = new SanadDetailDA();
                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                    {
                        // Each detail row gets the new SanadId before it is inserted, in list
                        // order, so the SanadDATA passed in is changed as well.
                        Sanad_Data.SanadDetails[i].SanadId = result;
                        dac_SanadDetail.Insert(Sanad_Data.SanadDetails[i], theCommand);
                    }

                    //insert CheckIn
                    for (int i = 0; i < Sanad_Data.TheCheckIn.Count; i++)
                    {
                        // Incoming checks record this document as LandevanSanadId; an InsertCheck
                        // result of 0 is read as failure, and the method shows a message and
                        // returns 0 at once, without undoing the header, rows or checks already
                        // written through theCommand.
                        Sanad_Data.TheCheckIn[i].LandevanSanadId = result;
                        theCheckId = dac_Check.InsertCheck(Sanad_Data.TheCheckIn[i], theCommand);
                        if (theCheckId == 0)
                        {
                            // The message reports that saving the check failed.
                            XtraMessageBox.Show("ثبت چک انجام نشد");
                            return 0;
                        }
                        // Each inserted check is linked to the document by a SanadIndex row with
                        // InvoiceId 0.
                        _SanadIndex.CheckId = theCheckId;
                        _SanadIndex.InvoiceId = 0;
                        _SanadIndex.SanadId = result;
                        dac_SanadIndex_1.Insert(_SanadIndex, theCommand);
                    }
                    //insert CheckOut
                    for (int i = 0; i < Sanad_Data.TheCheckOut.Count; i++)
                    {
                        // Outgoing checks record this document as PardakhtSanadId before they are
                        // inserted, and a 0 result from InsertCheck ends the method the same way
                        // as for incoming checks.
                        Sanad_Data.TheCheckOut[i].PardakhtSanadId = result;
                        Sanad_Data.TheCheckOut[i].SarfaslDestId = 17;  // آماده پرداخت  
                        theCheckId = dac_Check.InsertCheck(Sanad_Data.TheCheckOut[i], theCommand);
                        if (theCheckId == 0)
                        {
                            XtraMessageBox.Show("ثبت چک انجام نشد");
                            return 0;
                        }
                        _SanadIndex.CheckId = theCheckId;
                        _SanadIndex.InvoiceId = 0;
                        _SanadIndex.SanadId = result;
                        dac_SanadIndex_1.Insert(_SanadIndex, theCommand);
                        // After the link, CheckNumbersDA is given this SanadId for the check
                        // number matched by AccountIdSource and CheckNumber.
                        dac_checkNumbers.UpdateSanadId(Sanad_Data.TheCheckOut[i].AccountIdSource,
                                                       Sanad_Data.TheCheckOut[i].CheckNumber, result, theCommand);
                    }
                    //insert CheckKharji
                    for (int i = 0; i < Sanad_Data.TheCheckKharji.Count; i++)
                    {
                        // CheckKharji items are checks already stored, so they are updated rather
                        // than inserted, KharjiDate takes the document date, and their existing
                        // CheckId is used for the index row.
                        Sanad_Data.TheCheckKharji[i].KharjSanadId = result;
                        Sanad_Data.TheCheckKharji[i].KharjiDate = Sanad_Data.SanadDate;
                        Sanad_Data.TheCheckKharji[i].CustomerDestId = 1;
                        //  کد 1 همان صندوق می باشد
                        dac_Check.UpdateCheckKharjiToCustomer(Sanad_Data.TheCheckKharji[i], theCommand);

                        _SanadIndex.CheckId = Sanad_Data.TheCheckKharji[i].CheckId;
                        _SanadIndex.InvoiceId = 0;
                        _SanadIndex.SanadId = result;
                        dac_SanadIndex_1.Insert(_SanadIndex, theCommand);
                    }
                }
                catch (Exception ex)
                {
                    // Setting the flag makes the final line return 0 even when result already held
                    // a new SanadId from the stored procedure.
                    DaemiSanadIsExist = true;
                    result = 0;
                    XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The message says no more documents can be entered on this date because documents
                // after it are already final; nothing is written and result stays 0.
                XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
            }
            if (DaemiSanadIsExist) { return 0; }
            else return result;
        }

        //------------------------------------------- < FNs OF Calc Sanad1, Sanad2 > -----------------------------
        public int FirstSanadNumberAfterOneDate(DateTime _OneDate)
        {
            // Returns the smallest SanadNumber1 above 0 among documents dated strictly after
            // _OneDate, or 0 when there is none or the query fails. ExecuteScalar reads only the
            // first row, and the ascending ORDER BY puts the smallest number there: for numbers
            // 40, 37 and 52 after the date it returns 37.
            int result = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT   TOP (100) PERCENT  SanadNumber1   FROM         dbo.Sanad   " +
                                             "WHERE     (SanadDate > @OneDate) " +
                                             " AND (SanadNumber1 > 0)  ORDER BY SanadNumber1 ";

                    theCommand.Parameters.Clear();
                    // The date goes as a yyyy/MM/dd string, which drops any time of day from
                    // _OneDate.
                    theCommand.Parameters.AddWithValue("@OneDate", _OneDate.ToString("yyyy/MM/dd"));
                    try
                    {
                        theConnection.Open();
                        object obj = theCommand.ExecuteScalar();
                        // An empty scalar string is treated like null, leaving 0.
                        if (obj != null && obj.ToString() != "")
                        {
                            result = Convert.ToInt32(obj);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return result;
        }

        public IList<int> ListOfSanadAtOneDate(DateTime _OneDate)
        {
            // Returns the distinct SanadNumber1 values of documents dated exactly _OneDate,
            // ascending; unlike the other queries there is no SanadNumber1 > 0 filter, so a 0 can
            // appear. On no match or on error the list is empty.
            IList<int> result = new List<int>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  DISTINCT  TOP (100) PERCENT  SanadNumber1   FROM         dbo.Sanad   " +
                                             "WHERE     (SanadDate = @OneDate)" +
                                             " ORDER BY SanadNumber1 ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@OneDate", _OneDate.ToString("yyyy/MM/dd"));
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // The cast needs a non-null int column value; anything else
                                // throws, is caught below, and the numbers read before it are
                                // still returned.
                                int SanadNumber1 = (int)(dr["SanadNumber1"]);
                                result.Add(SanadNumber1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }

        public DateTime LastSanadDateLessThanOneDate(DateTime _OneDate)
        {
            // Starts as _OneDate itself, so the input date comes back when no numbered document is
            // dated earlier or the query fails.
            DateTime result = _OneDate;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT SanadDate   FROM         dbo.Sanad   " +
                                             "WHERE     (SanadDate < @OneDate) " +
                                             " AND (SanadNumber1 > 0)   ORDER BY SanadDate DESC ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@OneDate", _OneDate.ToString("yyyy/MM/dd"));
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // Rows come newest first, so only the first one is read: with
                                // earlier numbered documents on the 3rd and 7th and _OneDate the
                                // 10th, the 7th is returned.
                                result = Convert.ToDateTime(dr["SanadDate"]);
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }

        public bool IsSavedSanadAtOneDate(DateTime _OneDate)
        {
            // True when at least one document, numbered or not, has SanadDate equal to _OneDate;
            // false on a count of zero or on error.
            bool result = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     COUNT(SanadId) AS FewSanad   FROM         dbo.Sanad   " +
                                             "WHERE     (SanadDate = @OneDate) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@OneDate", _OneDate.ToString("yyyy/MM/dd"));
                    try
                    {
                        theConnection.Open();
                        object obj = theCommand.ExecuteScalar();
                        // COUNT returns one row even when nothing matches, so obj holds the count,
                        // and any count above zero sets true.
                        if (obj != null && obj.ToString() != "" && Convert.ToInt32(obj) > 0) { result = true; }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }

        public bool IsSavedSanadAfterOneDate(DateTime _OneDate)
        {
            // True when at least one document, with any SanadNumber1, is dated after _OneDate;
            // false on a count of zero or on error.
            bool result = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     COUNT(SanadId) AS FewSanad   FROM         dbo.Sanad   " +
                                             "WHERE     (SanadDate > @OneDate) ";

                    theCommand.Parameters.Clear();
                    // Unlike the other date queries, this sends the full DateTime value, with
                    // time, not a yyyy/MM/dd string.
                    theCommand.Parameters.AddWithValue("@OneDate", _OneDate);
                    try
                    {
                        theConnection.Open();
                        object obj = theCommand.ExecuteScalar();
                        if (obj != null && obj.ToString() != "" && Convert.ToInt32(obj) > 0) { result = true; }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }

        public bool SanadIsLargest(int _SanadNumber1, int _SanadNumber2)
        {
            // Starts true, so a failed query reports the pair as the largest.
            bool result = true;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // AND binds tighter than OR, so the filter reads: SanadNumber1 greater, or
                    // SanadNumber1 equal with SanadNumber2 greater. For the pair 12/3, a document
                    // 13/0 or 12/4 makes the count positive and the result false, while 12/3
                    // itself or 11/9 do not.
                    theCommand.CommandText = "SELECT    COUNT(SanadId) AS FewSanad   FROM       dbo.Sanad   " +
                                             "WHERE     (SanadNumber1 > @SanadNumber1) OR " +
                                             "        (SanadNumber1 = @SanadNumber1) " +
                                             "AND (SanadNumber2 > @SanadNumber2) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadNumber1", _SanadNumber1);
                    theCommand.Parameters.AddWithValue("@SanadNumber2", _SanadNumber2);
                    try
                    {
                        theConnection.Open();
                        object obj = theCommand.ExecuteScalar();
                        if (obj != null && obj.ToString() != "" && Convert.ToInt32(obj) > 0) { result = false; }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }

        //--------------------------------------------- < Calc Sanad1, Sanad2 > ---------------------------
        public void Calc_Sanad1_Sanad2_ForNew(DateTime _Date, ref int _Sanad1, ref int _Sanad2)
        {
            // With no document dated after _Date, both numbers come from RetMaxSanadNumber1 and
            // RetMaxSanadNumber2, the second taking the first as input, and no dialog is shown.
            if (IsSavedSanadAfterOneDate(_Date) == false)
            {
                _Sanad1 = RetMaxSanadNumber1(_Date);
                _Sanad2 = RetMaxSanadNumber2(_Sanad1);
            }
            else
            {
                if (IsSavedSanadAtOneDate(_Date))
                {
                    // The choices are the numbers already used on _Date plus every number after
                    // the largest of them up to, but not including, the first number used after
                    // the date: {5, 6} on the date with 9 next gives {5, 6, 7, 8}. If FirstNumber
                    // is 0 nothing is added.
                    IList<int> SanadList = ListOfSanadAtOneDate(_Date);
                    int FirstNumber = FirstSanadNumberAfterOneDate(_Date);

                    if (FirstNumber > 0)
                    {
                        // Max needs a non-empty list; this branch is entered only after a count
                        // above zero for the same date.
                        for (int i = SanadList.Max() + 1; i < FirstNumber; i++)
                        {
                            SanadList.Add(i);
                        }
                    }

                    ChangeSanadNumberForm dlg = new ChangeSanadNumberForm(SanadList);
                    // If the dialog is not confirmed with OK, _Sanad1 and _Sanad2 keep the values
                    // the caller passed in.
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // _SelectedNumber is the SanadNumber1 chosen in the dialog, and
                        // SanadNumber2 is then taken from RetMaxSanadNumber2 for that number.
                        _Sanad1 = dlg._SelectedNumber;
                        _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                    }
                }
                else
                {
                    // No document on _Date but some later: the choices are the numbers on the
                    // nearest earlier date. If no earlier numbered document exists, the date comes
                    // back unchanged, nothing sits on it, and the dialog gets an empty list.
                    DateTime LastSanadDateLessThanOneDate = this.LastSanadDateLessThanOneDate(_Date);
                    ChangeSanadNumberForm dlg2 = new ChangeSanadNumberForm(ListOfSanadAtOneDate(LastSanadDateLessThanOneDate));
                    if (dlg2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _Sanad1 = dlg2._SelectedNumber;
                        _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                    }
                }
            }
        }

        public void Calc_Sanad1_Sanad2_ForEdit(DateTime _NewDate, DateTime _OldDate, ref int _Sanad1, ref int _Sanad2)
        {
            // A move to a later date keeps the numbers when no saved pair is larger, except that a
            // non-zero SanadNumber2 turns into the next SanadNumber1 with SanadNumber2 0: 12/3
            // becomes 13/0, while 12/0 stays 12/0.
            if (_NewDate > _OldDate)
            {
                if (SanadIsLargest(_Sanad1, _Sanad2))
                {
                    if (_Sanad2 != 0)
                    {
                        _Sanad1 = _Sanad1 + 1;
                        _Sanad2 = 0;
                    }
                }
                else
                {
                    // When a larger pair exists, the choice is made as for a new document, but
                    // here the same-day case is tested before the later-documents case.
                    if (IsSavedSanadAtOneDate(_NewDate))
                    {
                        IList<int> SanadList = ListOfSanadAtOneDate(_NewDate);
                        int FirstNumber = FirstSanadNumberAfterOneDate(_NewDate);
                        if (FirstNumber > 0)
                        {
                            // Gap filling works as in Calc_Sanad1_Sanad2_ForNew: the used numbers
                            // of the day, then each number up to the first one used after the new
                            // date.
                            for (int i = SanadList.Max() + 1; i < FirstNumber; i++)
                            {
                                SanadList.Add(i);
                            }
                        }
                        ChangeSanadNumberForm dlg = new ChangeSanadNumberForm(SanadList);
                        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            _Sanad1 = dlg._SelectedNumber;
                            _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                        }
                    }
                    else
                    {
                        // Nothing on the new date and nothing after it: numbers come from
                        // RetMaxSanadNumber1 and RetMaxSanadNumber2 without a dialog.
                        if (IsSavedSanadAfterOneDate(_NewDate) == false)
                        {
                            _Sanad1 = RetMaxSanadNumber1(_NewDate);
                            _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                        }
                        else
                        {
                            // Nothing on the new date but documents after it: the user picks from
                            // the numbers on the nearest earlier date.
                            DateTime dttLastSanadDateLessThanOneDate = LastSanadDateLessThanOneDate(_NewDate);
                            ChangeSanadNumberForm dlg = new ChangeSanadNumberForm(ListOfSanadAtOneDate(dttLastSanadDateLessThanOneDate));
                            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                _Sanad1 = dlg._SelectedNumber;
                                _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                            }
                        }
                    }
                }
            }
            else
            {
                // A same or earlier date skips the SanadIsLargest test and goes straight to the
                // date-based choice, in the same order as the branch above.
                if (IsSavedSanadAtOneDate(_NewDate))
                {
                    IList<int> SanadList = ListOfSanadAtOneDate(_NewDate);
                    int FirstNumber = FirstSanadNumberAfterOneDate(_NewDate);
                    if (FirstNumber > 0)
                    {
                        for (int i = SanadList.Max() + 1; i < FirstNumber; i++)
                        {
                            SanadList.Add(i);
                        }
                    }
                    ChangeSanadNumberForm dlg = new ChangeSanadNumberForm(SanadList);
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _Sanad1 = dlg._SelectedNumber;
                        _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                    }
                }
                else
                {
                    if (IsSavedSanadAfterOneDate(_NewDate) == false)
                    {
                        _Sanad1 = RetMaxSanadNumber1(_NewDate);
                        _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                    }
                    else
                    {
                        DateTime dttLastSanadDateLessThanOneDate = LastSanadDateLessThanOneDate(_NewDate);
                        ChangeSanadNumberForm dlg = new ChangeSanadNumberForm(ListOfSanadAtOneDate(dttLastSanadDateLessThanOneDate));
                        // As in every dialog here, anything but OK leaves the numbers passed in
                        // unchanged.
                        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            _Sanad1 = dlg._SelectedNumber;
                            _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                        }
                    }
                }
            }
        }
    }
}
