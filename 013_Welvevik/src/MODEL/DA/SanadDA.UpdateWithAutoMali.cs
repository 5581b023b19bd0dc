/*
 * Saves an edit to an existing accounting document (Sanad) and its automatic financial data in one
 * SQL Server transaction. Update first refuses the edit if the stored row is gone or its version
 * bytes differ from the ones the caller loaded. It then rewrites the header under the same version
 * check, replaces detail lines and card links, and reconciles the document's cheques in a way
 * chosen by myMaliData.SanadType. Finally it stores before and after snapshots as an edit-history
 * pair, commits, and opens SabtSanadForm with the formatted document number. Writes go through one
 * shared SqlCommand, and the outcome reaches the caller through NetWorkCode and message boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace Welvevik.MODEL.DA
{
    public partial class SanadDA
    {
        /// <summary>
        /// NetWorkCode is 0 on success, -1 when the stored document no longer exists or a write
        /// threw, and 1 when another save changed the row first (caught before the transaction or
        /// by the guarded UPDATE). Sanad_Data carries the header, detail lines and the MyTimeStamp
        /// read when the document was opened. myMaliData carries the id to write, the document
        /// type, and the cheque, card and account data. Both objects are changed in place, since
        /// document ids and foreign keys are written into their child items.
        /// </summary>
        public void Update(SanadDATA Sanad_Data, AutomaliFormDATA myMaliData, out int NetWorkCode)
        {

            // Starts at 0 and keeps that on the normal path; the version checks and the inner
            // catch overwrite it.
            NetWorkCode = 0;
            // One index record is reused for every SanadIndex insert below, and each use assigns
            // CheckId, InvoiceId and SanadId before calling Insert, so no value carries over from
            // a previous cheque.
            var mySanadIndexData = new SanadIndexDATA();
            var mySanadIndexDA = new SanadIndexDA();
            var mySanadDetailDA = new SanadDetailDA();
            var myCheckDA = new CheckDA();
            var mySanadDA = new SanadDA();
            var myCheckNumbersDA = new CheckNumbersDA();
            var myMultiCardInSanadDA = new MultiCardInSanadDA();


            // Receives the id returned by InsertCheck; every case that inserts cheques treats 0 as
            // a failed insert.
            int CheckId;
            // Reads the stored row before anything is written. It supplies the version to compare
            // against and the before-image saved later as the edit-history source.
            SanadDATA myOldSanad = GetById(Sanad_Data.SanadId);
            if (myOldSanad == null)//اگر سند حذف شده باشد
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the stored version with the caller's, element by element through their
            // string forms. If, for example, the last byte is D1 in the database and D0 in the
            // caller's copy, the edit is refused with 1 before a connection is opened. The loop
            // bound comes from the stored array, and the caller's array is read at the same
            // indexes.
            int length = myOldSanad.MyTimeStamp.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                String kir = Sanad_Data.MyTimeStamp.GetValue(i).ToString();
                String aminam = myOldSanad.MyTimeStamp.GetValue(i).ToString();
                if (kir != aminam)
                {
                    NetWorkCode = 1;
                    return;
                }

            }
            // From here on, the id written, matched in the UPDATE and stamped on child rows comes
            // from myMaliData, not from the id used for the lookup above. The two must name the
            // same document for the version check to apply to the row being written.
            Sanad_Data.SanadId = myMaliData.SanadId;
            // Keeps at most the first 500 characters, so a 620-character comment is stored as
            // characters 0 to 499; shorter comments pass unchanged.
            if (Sanad_Data.Comment.Length > 500)
            {
                Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500);
            }
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // The WHERE clause matches both id and version, so a concurrent save between
                    // the check above and this statement leaves zero rows affected. The columns
                    // listed are the only header fields this method changes.
                    myCommand.CommandText =
                        " Update Sanad  set SanadNumber1=@SanadNumber1,SanadNumber2=@SanadNumber2, SanadDate=@SanadDate,Comment=@Comment,SanadTime=@SanadTime ,End_Save=@End_Save ,VasetehId=@VasetehId ,AtfNumber=@AtfNumber  where SanadId=@SanadId and myTimeStamp=@myTimeStamp";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    myCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    myCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);
                    myCommand.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
                    // Passes the version the caller loaded, not the stored one, so the guard
                    // protects the exact state the user edited.
                    myCommand.Parameters.AddWithValue("@myTimeStamp", Sanad_Data.MyTimeStamp);
                    try
                    {
                        myConnection.Open();
                        // Every write from here to Commit belongs to this transaction, and each
                        // early return below calls Rollback first.
                        using (var myTransaction = myConnection.BeginTransaction())
                        {
                            // Setting Transaction on the shared command lets the helper classes,
                            // which receive myCommand, run their statements inside the open
                            // transaction.
                            myCommand.Transaction = myTransaction;
                            try
                            {

                                // Zero affected rows means the id or version no longer matches.
                                // The edit is reported as a conflict with 1, and the rollback
                                // keeps nothing.
                                if (myCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    myTransaction.Rollback();
                                    return;
                                }
                                // Runs before the switch, whose UpdateSanadId calls pass this
                                // SanadId again for the cheque numbers in theCheck in the bank and
                                // payment cases. The receipt (Landevan) cases make no such calls.
                                myCheckNumbersDA.UpdateSetZeroForAllSanadIdInEditSanad(Sanad_Data.SanadId, myCommand);



                                // Detail lines are replaced wholesale: all stored lines for the
                                // document are deleted first. Lines missing from the edit
                                // therefore disappear, and an empty SanadDetails list leaves the
                                // document with none.
                                mySanadDetailDA.Delete(Sanad_Data.SanadId, myCommand);

                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    // Each line receives the document id before its Insert, so
                                    // lines created during the edit are attached correctly.
                                    Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                                    mySanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                }
                                ////کـارت  براي سند


                                myMultiCardInSanadDA.Delete(Sanad_Data.SanadId, myCommand);

                                // Card links follow the same delete-then-reinsert pattern, with
                                // each item taking the document id before its Insert.
                                for (int i = 0; i < myMaliData.TheMultiCardInSanad.Count; i++)
                                {
                                    myMaliData.TheMultiCardInSanad[i].SanadId = Sanad_Data.SanadId;
                                    myMultiCardInSanadDA.Insert(myMaliData.TheMultiCardInSanad[i], myCommand);
                                }
                                //چک
                                switch (myMaliData.SanadType)
                                {
                                    // The two bank cases remove exactly the ids the caller listed
                                    // in CheckIdListForDelete. The customer and account cases
                                    // instead work out removals by comparing stored cheque ids
                                    // with theCheck.
                                    case
                                        (int)Enums.SanadType.BankToMoshtary:
                                        for (var i = 0; i < myMaliData.CheckIdListForDelete.Count; i++) //چکی که حذف شده یا مبلغ کم شده
                                        {
                                            // Each removed cheque also loses its SanadIndex row
                                            // for this document, keeping the index in step with
                                            // the cheque table.
                                            myCheckDA.Delete(myMaliData.CheckIdListForDelete[i], myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, myMaliData.CheckIdListForDelete[i], myCommand);

                                        }
                                        for (var i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            // CheckId 0 marks a cheque added during this edit. It
                                            // gets the customer, the document and both bank
                                            // accounts filled in before insertion.
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].CustomerSourceId = myMaliData.CustomerId;
                                                myMaliData.theCheck[i].LandevanSanadId = Sanad_Data.SanadId; //part from the class check
                                                myMaliData.theCheck[i].AccountIdDest = myMaliData.theToBankAccount.AccountId;
                                                myMaliData.theCheck[i].AccountIdSource = myMaliData.theFromBankAccount.AccountId;
                                                // BankToBank is true here and false in
                                                // BankToBankCharge, which otherwise runs the same
                                                // steps.
                                                myMaliData.theCheck[i].BankToBank = true;
                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                // A zero id rolls back every write of this edit,
                                                // including header, details and cards, and returns
                                                // after the message. NetWorkCode is not changed on
                                                // this path and stays 0.
                                                if (CheckId == 0)
                                                {
                                                    XtraMessageBox.Show("ثبت چک انجام نشد");
                                                    myTransaction.Rollback();
                                                    return;
                                                }
                                                // The new cheque is marked with this document and
                                                // its date through UpdateVosoolCheck, then gets an
                                                // index row, and its number is linked to the
                                                // document.
                                                myCheckDA.UpdateVosoolCheck(CheckId, Sanad_Data.SanadId, Sanad_Data.SanadDate, myCommand);
                                                mySanadIndexData.CheckId = CheckId;
                                                mySanadIndexData.InvoiceId = 0;
                                                mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndexData, myCommand);
                                                myCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);

                                            }
                                            else
                                            {
                                                // An existing cheque is not rewritten in the bank
                                                // cases. Only its number is linked to the document
                                                // again after the reset done before the switch.
                                                myCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                            }
                                        }
                                        break;
                                    // Identical flow to BankToMoshtary, apart from the BankToBank
                                    // flag written on new cheques.
                                    case
                                        (int)Enums.SanadType.BankToBankCharge:
                                        for (var i = 0; i < myMaliData.CheckIdListForDelete.Count; i++) //چکی که حذف شده یا مبلغ کم شده
                                        {
                                            myCheckDA.Delete(myMaliData.CheckIdListForDelete[i], myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, myMaliData.CheckIdListForDelete[i], myCommand);

                                        }
                                        for (var i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].CustomerSourceId = myMaliData.CustomerId;
                                                myMaliData.theCheck[i].LandevanSanadId = Sanad_Data.SanadId; //part from the class check
                                                myMaliData.theCheck[i].AccountIdDest = myMaliData.theToBankAccount.AccountId;
                                                myMaliData.theCheck[i].AccountIdSource = myMaliData.theFromBankAccount.AccountId;
                                                // False here marks the new cheque as belonging to
                                                // the charge variant rather than the
                                                // bank-to-customer one.
                                                myMaliData.theCheck[i].BankToBank = false;

                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                if (CheckId == 0)
                                                {
                                                    XtraMessageBox.Show("ثبت چک انجام نشد");
                                                    myTransaction.Rollback();
                                                    return;
                                                }
                                                myCheckDA.UpdateVosoolCheck(CheckId, Sanad_Data.SanadId, Sanad_Data.SanadDate, myCommand);

                                                mySanadIndexData.CheckId = CheckId;
                                                mySanadIndexData.InvoiceId = 0;
                                                mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndexData, myCommand);
                                                myCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);

                                            }
                                            else
                                            {
                                                myCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                            }
                                        }
                                        break;
                                    // Stored cheques whose LandevanSanadId is this document are
                                    // compared with theCheck by CheckId, and any stored id with no
                                    // match is deleted along with its index row. For example,
                                    // stored ids {5, 8, 9} against theCheck ids {5, 9, 0} delete
                                    // only 8, and the entry with id 0 is inserted further down.
                                    case
                                        (int)Enums.SanadType.LandevanFromCustomer:
                                        var myCheckIdList = myCheckDA.FindCheckIdList(" where LandevanSanadId=" + Sanad_Data.SanadId);

                                        for (var i = 0; i < myCheckIdList.Count; i++)
                                        {

                                            // The flag resets for each stored id. The inner loop
                                            // stops at the first match, so duplicate ids in
                                            // theCheck change nothing.
                                            var isinList = false;
                                            for (var j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (myCheckIdList[i] == myMaliData.theCheck[j].CheckId)
                                                {
                                                    isinList = true;
                                                    break;
                                                }
                                            }
                                            // A match means the cheque survives the edit and is
                                            // handled by the update branch of the next loop.
                                            if (isinList) continue;
                                            myCheckDA.Delete(myCheckIdList[i], myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, myCheckIdList[i], myCommand);
                                        }


                                        // New cheques get this document and the customer as source
                                        // before insertion. Existing ones get the same two fields
                                        // and are updated in place, so a cheque reassigned to
                                        // another customer keeps its id.
                                        for (var i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].LandevanSanadId = Sanad_Data.SanadId;//part from the class check
                                                myMaliData.theCheck[i].CustomerSourceId = myMaliData.CustomerId;
                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                if (CheckId == 0)
                                                {
                                                    XtraMessageBox.Show("ثبت چک انجام نشد");
                                                    myTransaction.Rollback();
                                                    return;
                                                }
                                                // Zero has already returned, so this test only
                                                // excludes negative ids, which would get no index
                                                // row.
                                                if (CheckId > 0)
                                                {
                                                    mySanadIndexData.CheckId = CheckId;
                                                    mySanadIndexData.InvoiceId = 0;
                                                    mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                                    mySanadIndexDA.Insert(mySanadIndexData, myCommand);


                                                }
                                            }
                                            else
                                            {
                                                myMaliData.theCheck[i].LandevanSanadId = Sanad_Data.SanadId;//part from the class check
                                                myMaliData.theCheck[i].CustomerSourceId = myMaliData.CustomerId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);
                                            }
                                        }
                                        break;
                                    // Payment to a customer runs three phases. First it reconciles
                                    // cheques found by PardakhtSanadId against theCheck. Then it
                                    // inserts or updates the remaining cheques with the customer
                                    // as destination and links their numbers. Last, it releases
                                    // and reattaches the cheques passed on through KharjSanadId.
                                    case
                                        (int)Enums.SanadType.PardakhtToCustomer:


                                        var myCheckIdList1 = myCheckDA.FindCheckIdList(" where PardakhtSanadId=" +
                                                                                    Sanad_Data.SanadId);

                                        for (var i = 0; i < myCheckIdList1.Count; i++)
                                        {

                                            var isinList = false;
                                            for (var j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (myCheckIdList1[i] == myMaliData.theCheck[j].CheckId)
                                                {
                                                    isinList = true;
                                                    break;
                                                }
                                            }
                                            // Stored cheques still listed in theCheck are skipped
                                            // here and updated in the next loop.
                                            if (isinList) continue;
                                            myCheckDA.Delete(myCheckIdList1[i], myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, myCheckIdList1[i], myCommand);
                                        }
                                        for (var i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            // A new cheque needs its id from InsertCheck before
                                            // its index row and number link can be written. Kept
                                            // cheques are updated and relinked without a new index
                                            // row, since theirs already exists.
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;//part from the class check
                                                myMaliData.theCheck[i].CustomerDestId = myMaliData.CustomerId;
                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                if (CheckId == 0)
                                                {
                                                    XtraMessageBox.Show("ثبت چک انجام نشد");
                                                    myTransaction.Rollback();
                                                    return;
                                                }
                                                mySanadIndexData.CheckId = CheckId;
                                                mySanadIndexData.InvoiceId = 0;
                                                mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndexData, myCommand);
                                                myCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);

                                            }
                                            else
                                            {
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;//part from the class check
                                                myMaliData.theCheck[i].CustomerDestId = myMaliData.CustomerId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);
                                                myCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);

                                            }

                                        }
                                        //چک هایی که در سند کارت به کارت شده ویرایش کرده است باید از سند خارج شوند
                                        var theCheck = myCheckDA.FindDTOAll(" where dbo.[Check].KharjSanadId=" + Sanad_Data.SanadId, myCommand);
                                        // Every cheque currently passed on through this document
                                        // is released first: KharjSanadId and CustomerDestId
                                        // return to 0, and its index row is removed. Release must
                                        // come before the loop below, because a cheque kept in the
                                        // edit is reattached there and would otherwise end up
                                        // cleared.
                                        for (int i = 0; i < theCheck.Count; i++)
                                        {
                                            // Each entry from FindDTOAll is used as a cheque id,
                                            // both to load the full record and to delete its index
                                            // row.
                                            var XCheck = myCheckDA.GetByIdByDapper(theCheck[i]);
                                            XCheck.KharjSanadId = 0;
                                            XCheck.CustomerDestId = 0;
                                            myCheckDA.Update(XCheck, myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, theCheck[i], myCommand);

                                        }

                                        // Reattaches each cheque the edit passes on, setting the
                                        // document id, the document's date and the customer as
                                        // destination, then adds a fresh index row. With one
                                        // cheque attached before and two in theCheckKharji, the
                                        // release loop drops one link and this loop adds two.
                                        for (var i = 0; i < myMaliData.theCheckKharji.Count; i++)
                                        {
                                            myMaliData.theCheckKharji[i].KharjSanadId = Sanad_Data.SanadId;
                                            myMaliData.theCheckKharji[i].KharjiDate = Sanad_Data.SanadDate;
                                            myMaliData.theCheckKharji[i].CustomerDestId = myMaliData.CustomerId;

                                            myCheckDA.UpdateCheckKharjiToCustomer(myMaliData.theCheckKharji[i], myCommand);//چک کارت به کارت شده را با شماره سند بروز می کند

                                            mySanadIndexData.CheckId = myMaliData.theCheckKharji[i].CheckId;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                            mySanadIndexDA.Insert(mySanadIndexData, myCommand);

                                        }

                                        break;

                                    // Follows the same three phases as PardakhtToCustomer. The
                                    // destination is the account in theFromSarfasl instead of a
                                    // customer, and released cheques also have SarfaslDestId
                                    // cleared.
                                    case
                                            (int)Enums.SanadType.PardakhtToManfa:



                                        var myCheckIdList2 = myCheckDA.FindCheckIdList(" where PardakhtSanadId=" +
                                                                                    Sanad_Data.SanadId);

                                        for (var i = 0; i < myCheckIdList2.Count; i++)
                                        {

                                            var isinList = false;
                                            for (var j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (myCheckIdList2[i] == myMaliData.theCheck[j].CheckId)
                                                {
                                                    isinList = true;
                                                    break;
                                                }
                                            }
                                            if (isinList) continue;
                                            myCheckDA.Delete(myCheckIdList2[i], myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, myCheckIdList2[i], myCommand);
                                        }
                                        for (var i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            // New cheques carry this document as their payment
                                            // document and theFromSarfasl as destination before
                                            // InsertCheck assigns their id.
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;//part from the class check
                                                myMaliData.theCheck[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;
                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                if (CheckId == 0)
                                                {
                                                    XtraMessageBox.Show("ثبت چک انجام نشد");
                                                    myTransaction.Rollback();
                                                    return;
                                                }
                                                mySanadIndexData.CheckId = CheckId;
                                                mySanadIndexData.InvoiceId = 0;
                                                mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndexData, myCommand);
                                                myCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);

                                            }
                                            else
                                            {
                                                // An existing cheque reused for payment has
                                                // LandevanSanadId cleared before its payment
                                                // document and destination are set, so afterwards it
                                                // is tied only to this payment.
                                                myMaliData.theCheck[i].LandevanSanadId = 0;
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;//part from the class check
                                                myMaliData.theCheck[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);
                                                myCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);

                                            }

                                        }
                                        //چک هایی که در سند کارت به کارت شده ویرایش کرده است باید از سند خارج شوند
                                        var theCheck1 = myCheckDA.FindDTOAll(" where dbo.[Check].KharjSanadId=" + Sanad_Data.SanadId, myCommand);
                                        // Release step for passed-on cheques. Beyond the customer
                                        // case, it also zeroes SarfaslDestId, because this type
                                        // stores an account as destination.
                                        for (int i = 0; i < theCheck1.Count; i++)
                                        {
                                            var XCheck = myCheckDA.GetByIdByDapper(theCheck1[i]);
                                            XCheck.KharjSanadId = 0;
                                            XCheck.CustomerDestId = 0;
                                            XCheck.SarfaslDestId = 0;
                                            myCheckDA.Update(XCheck, myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, theCheck1[i], myCommand);

                                        }

                                        // Unlike the customer case, no KharjiDate is assigned
                                        // here; UpdateCheckKharjiToSarfasl receives the cheque
                                        // with its document id and destination account set.
                                        for (var i = 0; i < myMaliData.theCheckKharji.Count; i++)
                                        {
                                            myMaliData.theCheckKharji[i].KharjSanadId = Sanad_Data.SanadId;
                                            myMaliData.theCheckKharji[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;

                                            myCheckDA.UpdateCheckKharjiToSarfasl(myMaliData.theCheckKharji[i], myCommand);
                                            mySanadIndexData.CheckId = myMaliData.theCheckKharji[i].CheckId;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                            mySanadIndexDA.Insert(mySanadIndexData, myCommand);

                                        }

                                        break;

                                    // A receipt from an account is reconciled by LandevanSanadId,
                                    // as in LandevanFromCustomer, and no cheque numbers are
                                    // linked.
                                    case
                                        (int)Enums.SanadType.LandevanFromManfa:
                                        var myCheckIdList3 = myCheckDA.FindCheckIdList(" where LandevanSanadId=" + Sanad_Data.SanadId);

                                        for (var i = 0; i < myCheckIdList3.Count; i++)
                                        {

                                            var isinList = false;
                                            for (var j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (myCheckIdList3[i] == myMaliData.theCheck[j].CheckId)
                                                {
                                                    isinList = true;
                                                    break;
                                                }
                                            }
                                            // Only stored cheques absent from theCheck reach the
                                            // delete calls.
                                            if (isinList) continue;
                                            myCheckDA.Delete(myCheckIdList3[i], myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, myCheckIdList3[i], myCommand);
                                        }

                                        for (var i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].LandevanSanadId = Sanad_Data.SanadId;//part from the class check
                                                // In this type the received cheque's source account
                                                // comes from the "from" account. In the
                                                // LandevanFromBim case it comes from the "to"
                                                // account.
                                                myMaliData.theCheck[i].SarfaslSourceId = myMaliData.theFromSarfasl.SarfaslId;
                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                if (CheckId == 0)
                                                {
                                                    XtraMessageBox.Show("ثبت چک انجام نشد");
                                                    myTransaction.Rollback();
                                                    return;
                                                }
                                                mySanadIndexData.CheckId = CheckId;
                                                mySanadIndexData.InvoiceId = 0;
                                                mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndexData, myCommand);

                                            }
                                            else
                                            {
                                                // Existing cheques get the same document and source
                                                // account and are updated in place, so changing the
                                                // account on the form moves the cheque without a new
                                                // id.
                                                myMaliData.theCheck[i].LandevanSanadId = Sanad_Data.SanadId;//part from the class check
                                                myMaliData.theCheck[i].SarfaslSourceId = myMaliData.theFromSarfasl.SarfaslId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);
                                            }

                                        }
                                        break;


                                    // Mirrors PardakhtToManfa step for step. The destination comes
                                    // from theFromSarfasl, LandevanSanadId is cleared on kept
                                    // cheques, and passed-on cheques are released and reattached
                                    // through UpdateCheckKharjiToSarfasl.
                                    case (int)Enums.SanadType.PardakhtToBim:
                                        var myCheckIdList4 = myCheckDA.FindCheckIdList(" where PardakhtSanadId=" + Sanad_Data.SanadId);

                                        for (var i = 0; i < myCheckIdList4.Count; i++)
                                        {

                                            var isinList = false;
                                            for (var j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (myCheckIdList4[i] == myMaliData.theCheck[j].CheckId)
                                                {
                                                    isinList = true;
                                                    break;
                                                }
                                            }
                                            if (isinList) continue;
                                            myCheckDA.Delete(myCheckIdList4[i], myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, myCheckIdList4[i], myCommand);
                                        }


                                        for (var i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            // The insert path matches PardakhtToManfa: document,
                                            // destination account, id check, index row, then
                                            // number link.
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;//part from the class check
                                                myMaliData.theCheck[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;
                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                if (CheckId == 0)
                                                {
                                                    XtraMessageBox.Show("ثبت چک انجام نشد");
                                                    myTransaction.Rollback();
                                                    return;
                                                }
                                                mySanadIndexData.CheckId = CheckId;
                                                mySanadIndexData.InvoiceId = 0;
                                                mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndexData, myCommand);
                                                myCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);

                                            }
                                            else
                                            {
                                                myMaliData.theCheck[i].LandevanSanadId = 0;
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;//part from the class check
                                                myMaliData.theCheck[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);
                                                myCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);

                                            }

                                        }
                                        //چک هایی که در سند کارت به کارت شده ویرایش کرده است باید از سند خارج شوند
                                        var theCheck2 = myCheckDA.FindDTOAll(" where dbo.[Check].KharjSanadId=" + Sanad_Data.SanadId, myCommand);
                                        // Releases passed-on cheques, clearing both possible
                                        // destination fields, before the reattach loop below.
                                        for (int i = 0; i < theCheck2.Count; i++)
                                        {
                                            var XCheck = myCheckDA.GetByIdByDapper(theCheck2[i]);
                                            XCheck.KharjSanadId = 0;
                                            XCheck.CustomerDestId = 0;
                                            XCheck.SarfaslDestId = 0;
                                            myCheckDA.Update(XCheck, myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, theCheck2[i], myCommand);


                                        }

                                        // Reattaches the passed-on cheques in theCheckKharji to
                                        // this document and the theFromSarfasl account, each with
                                        // a new index row.
                                        for (var i = 0; i < myMaliData.theCheckKharji.Count; i++)
                                        {
                                            myMaliData.theCheckKharji[i].KharjSanadId = Sanad_Data.SanadId;
                                            myMaliData.theCheckKharji[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;

                                            myCheckDA.UpdateCheckKharjiToSarfasl(myMaliData.theCheckKharji[i], myCommand);

                                            mySanadIndexData.CheckId = myMaliData.theCheckKharji[i].CheckId;
                                            mySanadIndexData.InvoiceId = 0;
                                            mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                            mySanadIndexDA.Insert(mySanadIndexData, myCommand);

                                        }

                                        break;
                                    // Uses the same reconciliation as LandevanFromManfa; the
                                    // source-account difference is noted where new cheques are
                                    // filled in.
                                    case (int)Enums.SanadType.LandevanFromBim:
                                        var myCheckIdList5 = myCheckDA.FindCheckIdList(" where LandevanSanadId=" + Sanad_Data.SanadId);

                                        for (var i = 0; i < myCheckIdList5.Count; i++)
                                        {

                                            var isinList = false;
                                            for (var j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (myCheckIdList5[i] == myMaliData.theCheck[j].CheckId)
                                                {
                                                    isinList = true;
                                                    break;
                                                }
                                            }
                                            if (isinList) continue;
                                            myCheckDA.Delete(myCheckIdList5[i], myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, myCheckIdList5[i], myCommand);
                                        }



                                        for (var i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].LandevanSanadId = Sanad_Data.SanadId;//part from the class check
                                                // This case takes the source account from
                                                // theToSarfasl, while LandevanFromManfa uses
                                                // theFromSarfasl.
                                                myMaliData.theCheck[i].SarfaslSourceId = myMaliData.theToSarfasl.SarfaslId;
                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                if (CheckId == 0)
                                                {
                                                    XtraMessageBox.Show("ثبت چک انجام نشد");
                                                    myTransaction.Rollback();
                                                    return;
                                                }
                                                mySanadIndexData.CheckId = CheckId;
                                                mySanadIndexData.InvoiceId = 0;
                                                mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndexData, myCommand);

                                            }
                                            else
                                            {
                                                // The update branch also takes the source from
                                                // theToSarfasl, so new and kept cheques in this type
                                                // agree.
                                                myMaliData.theCheck[i].LandevanSanadId = Sanad_Data.SanadId;//part from the class check
                                                myMaliData.theCheck[i].SarfaslSourceId = myMaliData.theToSarfasl.SarfaslId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);
                                            }
                                        }
                                        break;

                                    // Eslah and any unlisted type touch no cheques, but the
                                    // header, detail lines and card links written above still
                                    // change.
                                    case (int)Enums.SanadType.Eslah:

                                        break;
                                    default:
                                        break;
                                }

                                // The before-image is built from myOldSanad, read before any
                                // write, so it reflects the stored state prior to this edit.
                                SanadEditedSourceDATA mySanadEditedSource = ConvertSanadToSanadEditedSource(myOldSanad);
                                SanadEditedDestDATA mySanadEditedDest = ConvertSanadToSanadEditedDest(Sanad_Data, myMaliData);
                                // The after-image copies date, time and user from the
                                // before-image, so both records of the history pair carry the same
                                // edit stamp.
                                mySanadEditedDest.EditedDate = mySanadEditedSource.EditedDate;
                                mySanadEditedDest.EditedTime = mySanadEditedSource.EditedTime;
                                mySanadEditedDest.EditeByUser = mySanadEditedSource.EditeByUser;


                                var mySanadEditedSourceDA = new SanadEditedSourceDA();
                                // The source record is inserted first because its returned id
                                // becomes SanadEditedSourceId on the destination record.
                                var mySanadEditedSourceId = mySanadEditedSourceDA.Insert(mySanadEditedSource, myCommand);

                                mySanadEditedDest.SanadEditedSourceId = mySanadEditedSourceId;
                                var mySanadEditedDestDA = new SanadEditedDestDA();
                                mySanadEditedDestDA.Insert(mySanadEditedDest, myCommand);

                                // Commit makes every write above permanent together; nothing after
                                // this line belongs to the transaction.
                                myTransaction.Commit();
                                String SanadNumber;


                                // Shows SanadNumber1 alone when SanadNumber2 is 0, and otherwise
                                // joins the two with a slash: 120 and 0 give "120", while 120 and
                                // 3 give "120/3".
                                if (Sanad_Data.SanadNumber2 == 0)
                                    SanadNumber = Sanad_Data.SanadNumber1.ToString();
                                else
                                {
                                    SanadNumber = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                }
                                // The form opens modally after the commit, so Update returns to
                                // its caller only once the user closes it.
                                var myForm = new Welvevik.WinUI.Forms.SabtSanadForm(Sanad_Data.SanadId, SanadNumber);
                                myForm.ShowDialog();



                            }
                            catch (Exception e)
                            {
                                // Any exception during the writes undoes the whole edit. The
                                // message is shown and NetWorkCode is set to -1.
                                NetWorkCode = -1;
                                myTransaction.Rollback();
                                // The exception text is shown in an error box after the rollback,
                                // so the user sees why the edit was not saved.
                                XtraMessageBox.Show(e.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Reached when opening the connection or starting the transaction throws.
                        // The message is shown, and NetWorkCode keeps the value it had, which is 0
                        // at that point.
                        XtraMessageBox.Show(e.Message);

                    }

                }
            }

        }
    }
}
