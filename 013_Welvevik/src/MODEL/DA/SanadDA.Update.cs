/*
 * Saves edits to an accounting voucher and builds the before-and-after snapshots that are logged
 * with each edit. The two ConvertSanadToSanadEditedDest overloads copy a voucher's header, detail
 * lines and cheques into a SanadEditedDestDATA; Update pairs that copy with a source snapshot of
 * the stored voucher. Update first compares row timestamps, then rewrites the header, detail
 * lines, cheque links and cheque-number links inside one SQL transaction, and writes the edit
 * history last, before committing. UpdateSanadDate moves the date of the vouchers numbered 1 and 2
 * after the same timestamp check. The Update overload that takes a SqlCommand rewrites only the
 * header and detail lines, on a command and transaction owned by the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Data;


namespace Welvevik.MODEL.DA
{
    public partial class SanadDA
    {
        /// <summary>
        /// Builds the "after edit" snapshot from a voucher as the form holds it. Header fields and
        /// each detail line are copied field by field into new objects, so later changes to
        /// Sanad_Data's lists do not alter the snapshot's lists. Cheques from TheCheckIn,
        /// TheCheckOut and TheCheckKharji are merged into the single TheCheckEditedDest list, in
        /// that order, so the snapshot no longer records which list a cheque came from. An empty
        /// source list adds nothing.
        /// </summary>
        public SanadEditedDestDATA ConvertSanadToSanadEditedDest(SanadDATA Sanad_Data)
        {
            CommonDA myCommonDA = new CommonDA();
            SanadEditedDestDATA theEditedSanadDest = new SanadEditedDestDATA();
            
            // Only these header fields reach the snapshot. EditedDate, EditedTime, EditeByUser and
            // SanadEditedSourceId are not set here; Update fills them in afterwards.
            theEditedSanadDest.SanadId = Sanad_Data.SanadId;
            theEditedSanadDest.SanadNumber1 = Sanad_Data.SanadNumber1;
            theEditedSanadDest.SanadNumber2 = Sanad_Data.SanadNumber2;
            theEditedSanadDest.SanadDate = Sanad_Data.SanadDate;
            theEditedSanadDest.Comment = Sanad_Data.Comment;
            theEditedSanadDest.End_Save = Sanad_Data.End_Save;
            theEditedSanadDest.SaveFromInvoice = Sanad_Data.SaveFromInvoice;
            theEditedSanadDest.SaveFromAuto = Sanad_Data.SaveFromAuto;
            theEditedSanadDest.UserId = Sanad_Data.UserId;
            theEditedSanadDest.StatusId = Sanad_Data.StatusId;
            theEditedSanadDest.SanadType = Sanad_Data.SanadType;
            theEditedSanadDest.SanadTime = Sanad_Data.SanadTime;
            theEditedSanadDest.MergeSanad_Number = Sanad_Data.MergeSanad_Number;
            theEditedSanadDest.MergeSanad_Date = Sanad_Data.MergeSanad_Date;
            theEditedSanadDest.VasetehId = Sanad_Data.VasetehId;
            theEditedSanadDest.AtfNumber = Sanad_Data.AtfNumber;


            // Each detail line keeps its account codes (Col, Moien, Tafzili), its Bed and Bes
            // amounts, its line type and its expense centre. The line's own SanadId is not copied.
            for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
            {

                SanadDetailEditedDestDATA theSanadDetail = new SanadDetailEditedDestDATA();

                theSanadDetail.Col_Code = Sanad_Data.SanadDetails[i].Col_Code;
                theSanadDetail.Moien_Code = Sanad_Data.SanadDetails[i].Moien_Code;
                theSanadDetail.Tafzili_Code = Sanad_Data.SanadDetails[i].Tafzili_Code;
                theSanadDetail.CommentLine = Sanad_Data.SanadDetails[i].CommentLine;
                theSanadDetail.Bed = Sanad_Data.SanadDetails[i].Bed;
                theSanadDetail.Bes = Sanad_Data.SanadDetails[i].Bes;
                theSanadDetail.TypeLine = Sanad_Data.SanadDetails[i].TypeLine;
                theSanadDetail.ExpenseCenterId = Sanad_Data.SanadDetails[i].ExpenseCenterId;
                

                // Lines are appended in their original order, so line i of the voucher becomes
                // entry i of TheSanadDetailEditedDest.
                theEditedSanadDest.TheSanadDetailEditedDest.Add(theSanadDetail);



            }


            // Cheques from the TheCheckIn list go in first. The same field list is copied for
            // every cheque, whatever list it comes from.
            for (int i = 0; i < Sanad_Data.TheCheckIn.Count; i++)
            {
                
                
                    CheckEditedDestDATA theEditedCheckDest = new CheckEditedDestDATA();

                    theEditedCheckDest.BackNumber = Sanad_Data.TheCheckIn[i].BackNumber;
                    theEditedCheckDest.SodoorDate = Sanad_Data.TheCheckIn[i].SodoorDate;
                    theEditedCheckDest.SarresidDate = Sanad_Data.TheCheckIn[i].SarresidDate;
                    theEditedCheckDest.BankId = Sanad_Data.TheCheckIn[i].BankId;
                    theEditedCheckDest.AccountNumber = Sanad_Data.TheCheckIn[i].AccountNumber;
                    theEditedCheckDest.BranchName = Sanad_Data.TheCheckIn[i].BranchName;
                    theEditedCheckDest.BranchNumber = Sanad_Data.TheCheckIn[i].BranchNumber;
                    theEditedCheckDest.CheckNumber = Sanad_Data.TheCheckIn[i].CheckNumber;
                    theEditedCheckDest.Price = Sanad_Data.TheCheckIn[i].Price;
                    theEditedCheckDest.Comment = Sanad_Data.TheCheckIn[i].Comment;
                    theEditedCheckDest.AccountIdSource = Sanad_Data.TheCheckIn[i].AccountIdSource;
                    theEditedCheckDest.AccountIdDest = Sanad_Data.TheCheckIn[i].AccountIdDest;
                    theEditedCheckDest.CustomerSourceId = Sanad_Data.TheCheckIn[i].CustomerSourceId;
                    theEditedCheckDest.CustomerDestId = Sanad_Data.TheCheckIn[i].CustomerDestId;
                    theEditedCheckDest.LandevanSanadId = Sanad_Data.TheCheckIn[i].LandevanSanadId;
                    theEditedCheckDest.PardakhtSanadId = Sanad_Data.TheCheckIn[i].PardakhtSanadId;
                    theEditedCheckDest.SarfaslSourceId = Sanad_Data.TheCheckIn[i].SarfaslSourceId;
                    theEditedCheckDest.SarfaslDestId = Sanad_Data.TheCheckIn[i].SarfaslDestId;
                theEditedCheckDest.DarjaryanDate = Sanad_Data.TheCheckIn[i].DarjaryanDate;
                theEditedCheckDest.ShenasehSayyad = Sanad_Data.TheCheckIn[i].ShenasehSayyad;
                theEditedCheckDest.SahebCheckName = Sanad_Data.TheCheckIn[i].SahebCheckName;
                theEditedCheckDest.SahebCheckMobile = Sanad_Data.TheCheckIn[i].SahebCheckMobile;
                theEditedCheckDest.SahebCheckNationCode = Sanad_Data.TheCheckIn[i].SahebCheckNationCode;
                theEditedCheckDest.SahebCheckType = Sanad_Data.TheCheckIn[i].SahebCheckType;
                theEditedSanadDest.TheCheckEditedDest.Add(theEditedCheckDest);
                

            }

            // TheCheckOut cheques are appended after the TheCheckIn ones. For example, with 2
            // in-cheques and 1 out-cheque, the out-cheque lands at index 2 of TheCheckEditedDest.
            for (int i = 0; i < Sanad_Data.TheCheckOut.Count; i++)
            {
                
                
                    CheckEditedDestDATA theEditedCheckDest = new CheckEditedDestDATA();

                    theEditedCheckDest.BackNumber = Sanad_Data.TheCheckOut[i].BackNumber;
                    theEditedCheckDest.SodoorDate = Sanad_Data.TheCheckOut[i].SodoorDate;
                    theEditedCheckDest.SarresidDate = Sanad_Data.TheCheckOut[i].SarresidDate;
                    theEditedCheckDest.BankId = Sanad_Data.TheCheckOut[i].BankId;
                    theEditedCheckDest.AccountNumber = Sanad_Data.TheCheckOut[i].AccountNumber;
                    theEditedCheckDest.BranchName = Sanad_Data.TheCheckOut[i].BranchName;
                    theEditedCheckDest.BranchNumber = Sanad_Data.TheCheckOut[i].BranchNumber;
                    theEditedCheckDest.CheckNumber = Sanad_Data.TheCheckOut[i].CheckNumber;
                    theEditedCheckDest.Price = Sanad_Data.TheCheckOut[i].Price;
                    theEditedCheckDest.Comment = Sanad_Data.TheCheckOut[i].Comment;
                    theEditedCheckDest.AccountIdSource = Sanad_Data.TheCheckOut[i].AccountIdSource;
                    theEditedCheckDest.AccountIdDest = Sanad_Data.TheCheckOut[i].AccountIdDest;
                    theEditedCheckDest.CustomerSourceId = Sanad_Data.TheCheckOut[i].CustomerSourceId;
                    theEditedCheckDest.CustomerDestId = Sanad_Data.TheCheckOut[i].CustomerDestId;
                    theEditedCheckDest.LandevanSanadId = Sanad_Data.TheCheckOut[i].LandevanSanadId;
                    theEditedCheckDest.PardakhtSanadId = Sanad_Data.TheCheckOut[i].PardakhtSanadId;
                    theEditedCheckDest.SarfaslSourceId = Sanad_Data.TheCheckOut[i].SarfaslSourceId;
                    theEditedCheckDest.SarfaslDestId = Sanad_Data.TheCheckOut[i].SarfaslDestId;
                theEditedCheckDest.DarjaryanDate = Sanad_Data.TheCheckOut[i].DarjaryanDate;
                theEditedCheckDest.ShenasehSayyad = Sanad_Data.TheCheckOut[i].ShenasehSayyad;
                theEditedCheckDest.SahebCheckName = Sanad_Data.TheCheckOut[i].SahebCheckName;
                theEditedCheckDest.SahebCheckMobile = Sanad_Data.TheCheckOut[i].SahebCheckMobile;
                theEditedCheckDest.SahebCheckNationCode = Sanad_Data.TheCheckOut[i].SahebCheckNationCode;
                theEditedCheckDest.SahebCheckType = Sanad_Data.TheCheckOut[i].SahebCheckType;
                theEditedSanadDest.TheCheckEditedDest.Add(theEditedCheckDest);
                

            }


            // TheCheckKharji cheques come last. Their KharjSanadId and KharjiDate are not among
            // the copied fields, so the snapshot does not hold the link that Update sets on them.
            for (int i = 0; i < Sanad_Data.TheCheckKharji.Count; i++)
            {
                
                
                    CheckEditedDestDATA theEditedCheckDest = new CheckEditedDestDATA();

                    theEditedCheckDest.BackNumber = Sanad_Data.TheCheckKharji[i].BackNumber;
                    theEditedCheckDest.SodoorDate = Sanad_Data.TheCheckKharji[i].SodoorDate;
                    theEditedCheckDest.SarresidDate = Sanad_Data.TheCheckKharji[i].SarresidDate;
                    theEditedCheckDest.BankId = Sanad_Data.TheCheckKharji[i].BankId;
                    theEditedCheckDest.AccountNumber = Sanad_Data.TheCheckKharji[i].AccountNumber;
                    theEditedCheckDest.BranchName = Sanad_Data.TheCheckKharji[i].BranchName;
                    theEditedCheckDest.BranchNumber = Sanad_Data.TheCheckKharji[i].BranchNumber;
                    theEditedCheckDest.CheckNumber = Sanad_Data.TheCheckKharji[i].CheckNumber;
                    theEditedCheckDest.Price = Sanad_Data.TheCheckKharji[i].Price;
                    theEditedCheckDest.Comment = Sanad_Data.TheCheckKharji[i].Comment;
                    theEditedCheckDest.AccountIdSource = Sanad_Data.TheCheckKharji[i].AccountIdSource;
                    theEditedCheckDest.AccountIdDest = Sanad_Data.TheCheckKharji[i].AccountIdDest;
                    theEditedCheckDest.CustomerSourceId = Sanad_Data.TheCheckKharji[i].CustomerSourceId;
                    theEditedCheckDest.CustomerDestId = Sanad_Data.TheCheckKharji[i].CustomerDestId;
                    theEditedCheckDest.LandevanSanadId = Sanad_Data.TheCheckKharji[i].LandevanSanadId;
                    theEditedCheckDest.PardakhtSanadId = Sanad_Data.TheCheckKharji[i].PardakhtSanadId;
                    theEditedCheckDest.SarfaslSourceId = Sanad_Data.TheCheckKharji[i].SarfaslSourceId;
                    theEditedCheckDest.SarfaslDestId = Sanad_Data.TheCheckKharji[i].SarfaslDestId;
                theEditedCheckDest.DarjaryanDate = Sanad_Data.TheCheckKharji[i].DarjaryanDate;
                theEditedCheckDest.ShenasehSayyad = Sanad_Data.TheCheckKharji[i].ShenasehSayyad;
                theEditedCheckDest.SahebCheckName = Sanad_Data.TheCheckKharji[i].SahebCheckName;
                theEditedCheckDest.SahebCheckMobile = Sanad_Data.TheCheckKharji[i].SahebCheckMobile;
                theEditedCheckDest.SahebCheckNationCode = Sanad_Data.TheCheckKharji[i].SahebCheckNationCode;
                theEditedCheckDest.SahebCheckType = Sanad_Data.TheCheckKharji[i].SahebCheckType;
                theEditedSanadDest.TheCheckEditedDest.Add(theEditedCheckDest);
                

            }


            

            // The caller receives a newly built object. Only the detail and cheque entries are new
            // copies; reference-typed field values are shared with Sanad_Data.
            return theEditedSanadDest;
        }
        /// <summary>
        /// Variant of the snapshot builder for an automated financial form. Header and detail lines
        /// still come from Sanad_Data, but cheques come only from myMaliData.theCheck and
        /// myMaliData.theCheckKharji. Any cheques in Sanad_Data's own TheCheckIn, TheCheckOut or
        /// TheCheckKharji lists are not included.
        /// </summary>
        public SanadEditedDestDATA ConvertSanadToSanadEditedDest(SanadDATA Sanad_Data, AutomaliFormDATA  myMaliData)
        {
            CommonDA myCommonDA = new CommonDA();
            SanadEditedDestDATA theEditedSanadDest = new SanadEditedDestDATA();

            theEditedSanadDest.SanadId = Sanad_Data.SanadId;
            theEditedSanadDest.SanadNumber1 = Sanad_Data.SanadNumber1;
            theEditedSanadDest.SanadNumber2 = Sanad_Data.SanadNumber2;
            theEditedSanadDest.SanadDate = Sanad_Data.SanadDate;
            theEditedSanadDest.Comment = Sanad_Data.Comment;
            theEditedSanadDest.End_Save = Sanad_Data.End_Save;
            theEditedSanadDest.SaveFromInvoice = Sanad_Data.SaveFromInvoice;
            theEditedSanadDest.SaveFromAuto = Sanad_Data.SaveFromAuto;
            theEditedSanadDest.UserId = Sanad_Data.UserId;
            theEditedSanadDest.StatusId = Sanad_Data.StatusId;
            theEditedSanadDest.SanadType = Sanad_Data.SanadType;
            theEditedSanadDest.SanadTime = Sanad_Data.SanadTime;
            theEditedSanadDest.MergeSanad_Number = Sanad_Data.MergeSanad_Number;
            theEditedSanadDest.MergeSanad_Date = Sanad_Data.MergeSanad_Date;
            theEditedSanadDest.VasetehId = Sanad_Data.VasetehId;
            theEditedSanadDest.AtfNumber = Sanad_Data.AtfNumber;


            for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
            {

                SanadDetailEditedDestDATA theSanadDetail = new SanadDetailEditedDestDATA();

                theSanadDetail.Col_Code = Sanad_Data.SanadDetails[i].Col_Code;
                theSanadDetail.Moien_Code = Sanad_Data.SanadDetails[i].Moien_Code;
                theSanadDetail.Tafzili_Code = Sanad_Data.SanadDetails[i].Tafzili_Code;
                theSanadDetail.CommentLine = Sanad_Data.SanadDetails[i].CommentLine;
                theSanadDetail.Bed = Sanad_Data.SanadDetails[i].Bed;
                theSanadDetail.Bes = Sanad_Data.SanadDetails[i].Bes;
                theSanadDetail.TypeLine = Sanad_Data.SanadDetails[i].TypeLine;
                theSanadDetail.ExpenseCenterId = Sanad_Data.SanadDetails[i].ExpenseCenterId;


                theEditedSanadDest.TheSanadDetailEditedDest.Add(theSanadDetail);



            }


            // Cheques from myMaliData.theCheck are added first and the ones from theCheckKharji
            // after them. Both go into the same TheCheckEditedDest list as in the other overload.
            for (int i = 0; i < myMaliData.theCheck.Count; i++)
            {


                CheckEditedDestDATA theEditedCheckDest = new CheckEditedDestDATA();

                theEditedCheckDest.BackNumber = myMaliData.theCheck[i].BackNumber;
                theEditedCheckDest.SodoorDate = myMaliData.theCheck[i].SodoorDate;
                theEditedCheckDest.SarresidDate = myMaliData.theCheck[i].SarresidDate;
                theEditedCheckDest.BankId = myMaliData.theCheck[i].BankId;
                theEditedCheckDest.AccountNumber = myMaliData.theCheck[i].AccountNumber;
                theEditedCheckDest.BranchName = myMaliData.theCheck[i].BranchName;
                theEditedCheckDest.BranchNumber = myMaliData.theCheck[i].BranchNumber;
                theEditedCheckDest.CheckNumber = myMaliData.theCheck[i].CheckNumber;
                theEditedCheckDest.Price = myMaliData.theCheck[i].Price;
                theEditedCheckDest.Comment = myMaliData.theCheck[i].Comment;
                theEditedCheckDest.AccountIdSource = myMaliData.theCheck[i].AccountIdSource;
                theEditedCheckDest.AccountIdDest = myMaliData.theCheck[i].AccountIdDest;
                theEditedCheckDest.CustomerSourceId = myMaliData.theCheck[i].CustomerSourceId;
                theEditedCheckDest.CustomerDestId = myMaliData.theCheck[i].CustomerDestId;
                theEditedCheckDest.LandevanSanadId = myMaliData.theCheck[i].LandevanSanadId;
                theEditedCheckDest.PardakhtSanadId = myMaliData.theCheck[i].PardakhtSanadId;
                theEditedCheckDest.SarfaslSourceId = myMaliData.theCheck[i].SarfaslSourceId;
                theEditedCheckDest.SarfaslDestId = myMaliData.theCheck[i].SarfaslDestId;
                theEditedCheckDest.DarjaryanDate = myMaliData.theCheck[i].DarjaryanDate;
                theEditedCheckDest.ShenasehSayyad = myMaliData.theCheck[i].ShenasehSayyad;
                theEditedCheckDest.SahebCheckName = myMaliData.theCheck[i].SahebCheckName;
                theEditedCheckDest.SahebCheckMobile = myMaliData.theCheck[i].SahebCheckMobile;
                theEditedCheckDest.SahebCheckNationCode = myMaliData.theCheck[i].SahebCheckNationCode;
                theEditedCheckDest.SahebCheckType = myMaliData.theCheck[i].SahebCheckType;
                theEditedSanadDest.TheCheckEditedDest.Add(theEditedCheckDest);


            }

            

            // The external cheques of the form are appended after its ordinary cheques. The same
            // field list is copied.
            for (int i = 0; i < myMaliData.theCheckKharji.Count; i++)
            {


                CheckEditedDestDATA theEditedCheckDest = new CheckEditedDestDATA();

                theEditedCheckDest.BackNumber = myMaliData.theCheckKharji[i].BackNumber;
                theEditedCheckDest.SodoorDate = myMaliData.theCheckKharji[i].SodoorDate;
                theEditedCheckDest.SarresidDate = myMaliData.theCheckKharji[i].SarresidDate;
                theEditedCheckDest.BankId = myMaliData.theCheckKharji[i].BankId;
                theEditedCheckDest.AccountNumber = myMaliData.theCheckKharji[i].AccountNumber;
                theEditedCheckDest.BranchName = myMaliData.theCheckKharji[i].BranchName;
                theEditedCheckDest.BranchNumber = myMaliData.theCheckKharji[i].BranchNumber;
                theEditedCheckDest.CheckNumber = myMaliData.theCheckKharji[i].CheckNumber;
                theEditedCheckDest.Price = myMaliData.theCheckKharji[i].Price;
                theEditedCheckDest.Comment = myMaliData.theCheckKharji[i].Comment;
                theEditedCheckDest.AccountIdSource = myMaliData.theCheckKharji[i].AccountIdSource;
                theEditedCheckDest.AccountIdDest = myMaliData.theCheckKharji[i].AccountIdDest;
                theEditedCheckDest.CustomerSourceId = myMaliData.theCheckKharji[i].CustomerSourceId;
                theEditedCheckDest.CustomerDestId = myMaliData.theCheckKharji[i].CustomerDestId;
                theEditedCheckDest.LandevanSanadId = myMaliData.theCheckKharji[i].LandevanSanadId;
                theEditedCheckDest.PardakhtSanadId = myMaliData.theCheckKharji[i].PardakhtSanadId;
                theEditedCheckDest.SarfaslSourceId = myMaliData.theCheckKharji[i].SarfaslSourceId;
                theEditedCheckDest.SarfaslDestId = myMaliData.theCheckKharji[i].SarfaslDestId;
                theEditedCheckDest.DarjaryanDate = myMaliData.theCheckKharji[i].DarjaryanDate;
                theEditedCheckDest.ShenasehSayyad = myMaliData.theCheckKharji[i].ShenasehSayyad;
                theEditedCheckDest.SahebCheckName = myMaliData.theCheckKharji[i].SahebCheckName;
                theEditedCheckDest.SahebCheckMobile = myMaliData.theCheckKharji[i].SahebCheckMobile;
                theEditedCheckDest.SahebCheckNationCode = myMaliData.theCheckKharji[i].SahebCheckNationCode;
                theEditedCheckDest.SahebCheckType = myMaliData.theCheckKharji[i].SahebCheckType;
                theEditedSanadDest.TheCheckEditedDest.Add(theEditedCheckDest);


            }




            return theEditedSanadDest;
        }


        /// <summary>
        /// Saves an edited voucher. NetWorkCode returns -1 when the voucher no longer exists in the
        /// database or the save fails (the error is shown to the user), 1 when its row timestamp
        /// differs from the one the form loaded (another user changed it), and 0 when it is saved.
        /// </summary>
        public void Update(SanadDATA Sanad_Data, out int NetWorkCode)
        {
            // 0 is the success value. Each failure path below overwrites it before returning, so a
            // caller reading 0 sees either a saved voucher or a path that left it unchanged.
            NetWorkCode = 0;

            SanadDetailDA theSanadDetailDA = new SanadDetailDA();

            SanadIndexDA theSanadIndexDA = new SanadIndexDA();
            SanadIndexDATA mySanadIndexData = new SanadIndexDATA();


            CheckDA theCheckDA = new CheckDA();

            CheckNumbersDA theCheckNumberDA = new CheckNumbersDA();
            SanadEditedSourceDA theSanadEditedSourceDA = new SanadEditedSourceDA();

            SanadEditedDestDA theSanadEditedDestDA = new SanadEditedDestDA();

            int Result = 0;
            // Reloads the voucher as it is now in the database. The copy is used for two things:
            // the "before edit" history snapshot and the concurrency check against the timestamp
            // the form loaded.
            SanadDATA myOldSanad = GetById(Sanad_Data.SanadId);
            // The source snapshot is built from the stored voucher, not from the form's data, so
            // the history records the values as they were before this edit.
            SanadEditedSourceDATA theSanadEditedSource = ConvertSanadToSanadEditedSource(myOldSanad);

            // The destination snapshot is built from the form's data, that is, the values being
            // saved now.
            SanadEditedDestDATA theSanadEditedDest = ConvertSanadToSanadEditedDest(Sanad_Data);

            // Both halves of the history record share one edit date, time and user, taken from the
            // source snapshot, so they can be matched as a single edit.
            theSanadEditedDest.EditedDate = theSanadEditedSource.EditedDate;
            theSanadEditedDest.EditedTime = theSanadEditedSource.EditedTime;
            theSanadEditedDest.EditeByUser = theSanadEditedSource.EditeByUser;


            // The voucher was deleted after the form loaded it, so there is nothing to update.
            if (myOldSanad == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the form's row timestamp with the stored one element by element, using the
            // length of the stored array. The first differing element ends the method with code 1
            // and nothing is written.
            int length = myOldSanad.MyTimeStamp.GetLength(0);

            for (int i = 0; i < length; i++)
            {
                string FormValue = Sanad_Data.MyTimeStamp.GetValue(i).ToString();
                string OldValue = myOldSanad.MyTimeStamp.GetValue(i).ToString();

                // For example, stored bytes {0,0,0,0,0,0,7,210} against form bytes
                // {0,0,0,0,0,0,7,209} differ at index 7, because "210" != "209", so the voucher
                // counts as changed by someone else.
                if (FormValue != OldValue)
                {
                    NetWorkCode = 1;
                    return;
                }



            }
            // The comment is cut to its first 500 characters before it is saved. A 620-character
            // comment keeps characters 0 to 499.
            if (Sanad_Data.Comment.Length > 500)
            {
                Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500);
            }
            // The history snapshot is refreshed after the cut, so it records the same truncated
            // comment that is written to the Sanad row.
            theSanadEditedDest.Comment = Sanad_Data.Comment;
            // Connection and command are disposed when the method leaves these blocks, including
            // through the early returns inside the transaction.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The WHERE clause repeats the timestamp test in SQL. This catches a change
                    // made in the time between the comparison above and this write; when it
                    // happens, no row matches.
                    theCommand.CommandText = "Update Sanad  set SanadNumber1=@SanadNumber1,SanadNumber2=@SanadNumber2,SanadDate=@SanadDate,UserId=@UserId,Comment=@Comment ,StatusId=@StatusId,SanadTime=@SanadTime ,End_Save=@End_Save ,AtfNumber=@AtfNumber,VasetehId=@VasetehId  where SanadId=@SanadId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    theCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    theCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    theCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    theCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    theCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    theCommand.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
                    theCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    theCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    theCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);
                    theCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    // The form's original timestamp is passed as loaded. The database produces the
                    // new value once the row is updated.
                    theCommand.Parameters.AddWithValue("@myTimeStamp", Sanad_Data.MyTimeStamp);
                    try
                    {
                        theConnection.Open();

                        // Every write below uses the same connection and transaction. A rollback
                        // therefore undoes the header, detail, cheque, index and history changes
                        // together.
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            // The cheque, detail, index and history DA calls all receive this
                            // command, which is how they take part in the transaction.
                            theCommand.Transaction = theTransaction;
                            
                            try
                            {
                                // Zero affected rows means the SanadId and timestamp pair no
                                // longer matches, so this is reported as the same concurrency
                                // conflict (code 1) and the transaction is rolled back before
                                // anything else is written.
                                if (theCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    theTransaction.Rollback();
                                    return;
                                }
                                // Cheques the user removed in the form are deleted, together with
                                // their index rows linking them to this voucher.
                                for (int i = 0; i < Sanad_Data.CheckIdListForDelete.Count; i++)
                                {

                                    theCheckDA.Delete(Sanad_Data.CheckIdListForDelete[i], theCommand);
                                    theSanadIndexDA.Delete(Sanad_Data.SanadId, Sanad_Data.CheckIdListForDelete[i], theCommand);
                                }

                                // Every cheque-number entry tied to this voucher is reset before
                                // the out-cheque loop assigns the voucher again to the numbers
                                // still in use. Cheque numbers that were dropped in the form
                                // therefore stay released.
                                theCheckNumberDA.UpdateSetZeroForAllSanadIdInEditSanad(Sanad_Data.SanadId, theCommand);
                                // Detail lines are replaced as a whole: all existing lines are
                                // deleted, then each line from the form is inserted again.
                                // Removed, edited and added lines need no separate handling.
                                theSanadDetailDA.Delete(Sanad_Data.SanadId, theCommand);

                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    // Every line is stamped with this voucher's id before
                                    // insertion, so new lines from the form join the right
                                    // voucher.
                                    Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                                    theSanadDetailDA.Insert(Sanad_Data.SanadDetails[i], theCommand);
                                }
                                // Finds every external cheque currently assigned to this voucher.
                                // The id is put directly into the filter text; SanadId is numeric
                                // here.
                                IList<int> myListOfChecks = theCheckDA.FindDTOAll(" where dbo.[Check].KharjSanadId=" + Sanad_Data.SanadId, theCommand);

                                for (int j = 0; j < myListOfChecks.Count; j++)
                                {
                                    // Each previously assigned external cheque is released by
                                    // clearing KharjSanadId and CustomerDestId, and its index row
                                    // is removed. The cheques still listed in the form are
                                    // assigned again by the next loop.
                                    var myCheck = theCheckDA.GetByIdByDapper(myListOfChecks[j]);
                                    myCheck.KharjSanadId = 0;
                                    myCheck.CustomerDestId = 0;
                                    theCheckDA.Update(myCheck, theCommand);
                                    theSanadIndexDA.Delete(Sanad_Data.SanadId, myListOfChecks[j], theCommand);
                                }

                                // Each external cheque kept in the form is linked to this voucher,
                                // and takes the voucher's date as its KharjiDate.
                                for (int i = 0; i < Sanad_Data.TheCheckKharji.Count; i++)
                                {
                                    Sanad_Data.TheCheckKharji[i].KharjSanadId = Sanad_Data.SanadId;
                                    Sanad_Data.TheCheckKharji[i].KharjiDate = Sanad_Data.SanadDate;
                                    theCheckDA.UpdateCheckKharjiToCustomer(Sanad_Data.TheCheckKharji[i],theCommand);
                                    // One SanadIndexDATA instance is filled again before each
                                    // Insert, each time with InvoiceId 0, so each index row links
                                    // a single cheque to this voucher alone.
                                    mySanadIndexData.CheckId = Sanad_Data.TheCheckKharji[i].CheckId;
                                    mySanadIndexData.InvoiceId = 0;
                                    mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                    theSanadIndexDA.Insert(mySanadIndexData, theCommand);
                                }

                                // Received cheques: the voucher is written into LandevanSanadId,
                                // both when a cheque is created and when an existing one is
                                // updated.
                                for (int i = 0; i < Sanad_Data.TheCheckIn.Count; i++)
                                {

                                    // A CheckId of 0 marks a cheque added in the form that has no
                                    // row yet. InsertCheck returns the new id, which is needed for
                                    // the index row.
                                    if (Sanad_Data.TheCheckIn[i].CheckId == 0)
                                    {
                                        Sanad_Data.TheCheckIn[i].LandevanSanadId = Sanad_Data.SanadId;
                                        Result=theCheckDA.InsertCheck(Sanad_Data.TheCheckIn[i], theCommand);
                                        // A returned id of 0 counts as a failed insert: an error
                                        // message is shown and the whole transaction is rolled
                                        // back. NetWorkCode is not changed on this path.
                                        if (Result == 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show("ثبت چک انجام نشد");
                                            theTransaction.Rollback();
                                            return;
                                        }
                                        mySanadIndexData.CheckId = Result;
                                        mySanadIndexData.InvoiceId = 0;
                                        mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                        theSanadIndexDA.Insert(mySanadIndexData, theCommand);
                                    }


                                    else
                                    {
                                        Sanad_Data.TheCheckIn[i].LandevanSanadId = Sanad_Data.SanadId;
                                        theCheckDA.Update(Sanad_Data.TheCheckIn[i], theCommand);
                                    }


                                }





                                // Paid cheques work the same way, but write PardakhtSanadId. Each
                                // one is also linked back to its entry in the cheque-number table,
                                // looked up by source account and cheque number.
                                for (int i = 0; i < Sanad_Data.TheCheckOut.Count; i++)
                                {

                                    if (Sanad_Data.TheCheckOut[i].CheckId == 0)
                                    {
                                        Sanad_Data.TheCheckOut[i].PardakhtSanadId = Sanad_Data.SanadId;
                                        Result=theCheckDA.InsertCheck(Sanad_Data.TheCheckOut[i], theCommand);
                                        if (Result == 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show("ثبت چک انجام نشد");
                                            theTransaction.Rollback();
                                            return;
                                        }
                                        mySanadIndexData.CheckId = Result;
                                        mySanadIndexData.InvoiceId = 0;
                                        mySanadIndexData.SanadId = Sanad_Data.SanadId;
                                        theSanadIndexDA.Insert(mySanadIndexData, theCommand);
                                        // This sets the voucher again on the cheque-number row
                                        // that the reset above cleared, for the cheque number used
                                        // by this new out-cheque.
                                        theCheckNumberDA.UpdateSanadId(Sanad_Data.TheCheckOut[i].AccountIdSource, Sanad_Data.TheCheckOut[i].CheckNumber, Sanad_Data.SanadId, theCommand);
                                    }
                                    else
                                    {

                                        // Existing paid cheques are updated in place, and their
                                        // cheque number is linked to this voucher again for the
                                        // same reason as new ones.
                                        Sanad_Data.TheCheckOut[i].PardakhtSanadId = Sanad_Data.SanadId;
                                        theCheckDA.Update(Sanad_Data.TheCheckOut[i], theCommand);
                                        theCheckNumberDA.UpdateSanadId(Sanad_Data.TheCheckOut[i].AccountIdSource, Sanad_Data.TheCheckOut[i].CheckNumber, Sanad_Data.SanadId, theCommand);
                                    }
                                    



                                }
                                // The history is written last, inside the transaction. The source
                                // row is inserted first because its returned id becomes the
                                // destination row's SanadEditedSourceId.
                                int result = theSanadEditedSourceDA.Insert(theSanadEditedSource, theCommand);
                                theSanadEditedDest.SanadEditedSourceId = result;
                                theSanadEditedDestDA.Insert(theSanadEditedDest, theCommand);
                                // Only after the commit are all changes kept. The success message
                                // is shown after the transaction has ended.
                                theTransaction.Commit();
                                string SanadNumber = "";
                                // The displayed number leaves out the second part when it is 0.
                                // For example, 45 and 0 shows "45", while 45 and 3 shows "45/3".
                                if (Sanad_Data.SanadNumber2 == 0)
                                {
                                    SanadNumber = Sanad_Data.SanadNumber1.ToString();
                                }
                                else
                                {
                                    SanadNumber = Sanad_Data.SanadNumber1.ToString() + '/' + Sanad_Data.SanadNumber2.ToString();
                                }
                                XtraMessageBox.Show("طی سند شماره  " + SanadNumber + "\n" + "ثبت شد ", "ثبت سند", MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Asterisk,
                                                                       MessageBoxDefaultButton.Button1);
                            }

                            catch (Exception ex)
                            {
                                // Any exception from the steps above gives code -1, rolls back
                                // every change made in this transaction and shows the exception
                                // text to the user.
                                NetWorkCode = -1;
                                theTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                                         MessageBoxIcon.Error,
                                                                         MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catches failures outside the inner try, such as opening the
                        // connection or starting the transaction. Only the message is shown here;
                        // NetWorkCode is not set in this block.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }




        }

        /// <summary>
        /// Changes the date of vouchers after the same timestamp check on mySanad that Update uses.
        /// Codes: -1 when mySanad no longer exists or the SQL fails, 1 when its timestamp changed,
        /// 0 otherwise.
        /// </summary>
        public void UpdateSanadDate(SanadDATA mySanad,out int NetWorkCode)
        {
            NetWorkCode = 0;

            SanadDATA myOldSanad = GetById(mySanad.SanadId);
            if (myOldSanad == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Same element-by-element timestamp comparison as in Update. It uses the length of the
            // stored array and stops at the first difference.
            int length = myOldSanad.MyTimeStamp.GetLength(0);

            for (int i = 0; i < length; i++)
            {
                string FormValue = mySanad.MyTimeStamp.GetValue(i).ToString();
                string OldValue = myOldSanad.MyTimeStamp.GetValue(i).ToString();

                if (FormValue != OldValue)
                {
                    NetWorkCode = 1;
                    return;
                }



            }

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The update is not limited to mySanad's row. It changes SanadDate on every
                    // voucher whose SanadNumber1 is 1 or 2 and whose SanadNumber2 is 0; only
                    // mySanad.SanadDate is used as a value.
                    theCommand.CommandText = "Update Sanad  set SanadDate=@SanadDate where ( SanadNumber1=1 OR SanadNumber1=2) AND SanadNumber2=0 ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadDate", mySanad.SanadDate);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // A failed connection or statement gives code -1 and shows the error. No
                        // transaction is used here, because only one statement runs.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1);
                    }
                }
            }


        }
        /// <summary>
        /// Overload for callers that already own an open command and transaction. It rewrites the
        /// header and replaces all detail lines on theCommand, leaving cheques, index rows and
        /// history alone. It does no timestamp check, so a concurrent change is overwritten.
        /// </summary>
        public void Update(SanadDATA Sanad_Data,SqlCommand theCommand )
        {
            // Same 500-character cut of the comment as in the other Update overload.
            if (Sanad_Data.Comment.Length > 500)
            {
                Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500);
            }
            theCommand.CommandType = CommandType.Text;
            // This statement does not set SanadTime. The WHERE clause matches on SanadId alone.
            theCommand.CommandText = "Update Sanad  set SanadNumber1=@SanadNumber1,SanadNumber2=@SanadNumber2,SanadDate=@SanadDate,UserId=@UserId, StatusId=@StatusId,Comment=@Comment ,End_Save=@End_Save ,AtfNumber=@AtfNumber,VasetehId=@VasetehId  where SanadId=@SanadId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
            theCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
            theCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
            theCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
            theCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
            theCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
            theCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
            theCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
            theCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);
            theCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
            // Exceptions are rethrown unchanged, so the caller that owns the transaction decides
            // whether to roll back. A failure while replacing the lines leaves the header update
            // inside that same transaction.
            try
            {
                theCommand.ExecuteNonQuery();
                SanadDetailDA theSanadDetailDA = new SanadDetailDA();
                // Detail lines are replaced as a whole here too: they are deleted first and then
                // inserted again one by one, each with this voucher's id, on the caller's command.
                theSanadDetailDA.Delete(Sanad_Data.SanadId,theCommand);
                for (int i=0;i<Sanad_Data.SanadDetails.Count;i++)
                {
                    Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                    theSanadDetailDA.Insert(Sanad_Data.SanadDetails[i], theCommand);
                }


            }
            catch (Exception)
            { throw; }
        }
    }
}
