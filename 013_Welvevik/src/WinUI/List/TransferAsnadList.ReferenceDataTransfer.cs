/*
 * Copies the reference rows that transferred documents depend on into a target database, and
 * handles three toolbar actions of the transfer list form. Each Sabt helper writes through a
 * data-access object using the shared myTargetConStr, stores the insert result in the shared
 * SabtInTargetDatabase flag and, when it is false, appends a failure entry with TagId 2 to
 * my_ResultOfEnteghalAsnad. SabtSarfasl and SabtCustomer first check whether dependent rows (bank,
 * bank account, customer, user) already exist in the target. They insert the missing ones before
 * the rows that refer to them, read the flag right after each nested call and return early on
 * failure. SabtSanadEftetahiye writes two fixed documents with their index rows, and the handlers
 * save grid layouts, rewrite Shenaseh values in the target and open a form.
 */
using DevExpress.Data.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;

namespace Welvevik.WinUI.List
{
    public partial class TransferAsnadList : MySimpleBaseList
    {
        #region private Region

        #region [ @ Method Area @ ]

        /// <summary>
        /// Makes sure the rows a Sarfasl refers to exist in the target database, choosing the case
        /// by whether Description is empty and by Col_Code. The outcome is reported only through
        /// SabtInTargetDatabase and my_ResultOfEnteghalAsnad. When every needed row is already in
        /// the target, or Col_Code matches no case, nothing is written and the flag keeps the value
        /// an earlier call left in it, so a caller reading it afterwards sees that older value.
        /// </summary>
        private void SabtSarfasl(SarfaslDATA mySarfasl)
        {
            // An empty Description leads either to a bank account (Col_Code "102") or to inserting
            // the Sarfasl row itself. A non-empty Description never inserts the Sarfasl row and
            // only brings over the bank account or customer it points to. A null Description is
            // not equal to "" and so takes the second branch.
            if (mySarfasl.Description == "")
            {
                if (mySarfasl.Col_Code == "102")
                {
                    // The account is read from the source by the full SarfaslCode. Its AccountId
                    // and BankId are then checked against the target connection, so an account
                    // already present there is skipped entirely, bank included.
                    BankAccountsDATA my_BankAccountsData = m_BankAccountsDA.GetBySarfaslCode(mySarfasl.SarfaslCode);
                    if (!m_BankAccountsDA.IsValidAccountId(myTargetConStr, my_BankAccountsData.AccountId))
                    {
                        // The bank has to exist in the target before the account that refers to
                        // it, so it is inserted first, and only when its BankId is missing there.
                        if (!m_BanksDA.IsValidBankId(myTargetConStr, my_BankAccountsData.BankId))
                        {
                            SabtBank(my_BankAccountsData.theBank);
                            if (!SabtInTargetDatabase)
                            {
                                // Every failure entry in this file uses TagId 2, with a Caption
                                // naming the step and a Message built from the record's
                                // identifying fields; this one carries both the account number and
                                // the bank name.
                                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                                myResultOfEnteghalAsnadDTO.TagId = 2;
                                myResultOfEnteghalAsnadDTO.Caption = "ثبت بانک حساب بانکی";
                                myResultOfEnteghalAsnadDTO.Message = "شماره حساب = " + my_BankAccountsData.AccountNumber + " نام بانک = " + my_BankAccountsData.theBank.BankName + " انجام نشد ";
                                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
                                // Returning here means the account insert, which needs the bank,
                                // is not attempted.
                                return;
                            }
                        }

                        // Reached both when the bank was already in the target and when SabtBank
                        // has just succeeded; SabtBankAccounts overwrites the flag with its own
                        // result.
                        SabtBankAccounts(my_BankAccountsData);
                        if (!SabtInTargetDatabase)
                        {
                            ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                            myResultOfEnteghalAsnadDTO.TagId = 2;
                            myResultOfEnteghalAsnadDTO.Caption = "ثبت حساب بانکی";
                            myResultOfEnteghalAsnadDTO.Message = "شماره حساب = " + my_BankAccountsData.AccountNumber + " انجام نشد ";
                            my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
                            return;
                        }
                    }
                }
                else
                {
                    // Any other Col_Code with an empty Description inserts the Sarfasl row itself,
                    // passing its parent, which is looked up by Col_Code alone.
                    SarfaslDATA my_SarfaslParnet = m_SarfaslDA.GetSarfaslByCode(mySarfasl.Col_Code);
                    // Starts as an empty object, so Insert always receives a non-null grand row;
                    // it is replaced by a lookup only for codes of length 11.
                    SarfaslDATA my_SarfaslGrand = new SarfaslDATA();
                    if (mySarfasl.SarfaslCode.Length == 11)
                    {
                        // The lookup key is Col_Code followed by Moien_Code; for example "101" and
                        // "01" give "10101". Shorter codes keep the empty object created above.
                        my_SarfaslGrand = m_SarfaslDA.GetSarfaslByCode(mySarfasl.Col_Code + mySarfasl.Moien_Code);
                    }

                    // Unlike the bank-account paths, this path always overwrites
                    // SabtInTargetDatabase, so the caller sees the result of this very insert.
                    SabtInTargetDatabase = m_SarfaslDA.Insert(myTargetConStr, mySarfasl, my_SarfaslParnet, my_SarfaslGrand);

                    if (!SabtInTargetDatabase)
                    {
                        ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                        myResultOfEnteghalAsnadDTO.TagId = 2;
                        myResultOfEnteghalAsnadDTO.Caption = "ثبت سرفصل";
                        myResultOfEnteghalAsnadDTO.Message = "نام سرفصل = " + mySarfasl.SarfaslName + " انجام نشد ";
                        my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
                        return;
                    }

                }
            }
            else
            {
                // Same bank-then-account handling as the empty-Description case, again keyed by
                // SarfaslCode through GetBySarfaslCode.
                if (mySarfasl.Col_Code == "102")
                {
                    BankAccountsDATA my_BankAccountsData = m_BankAccountsDA.GetBySarfaslCode(mySarfasl.SarfaslCode);
                    if (!m_BankAccountsDA.IsValidAccountId(myTargetConStr, my_BankAccountsData.AccountId))
                    {
                        if (!m_BanksDA.IsValidBankId(myTargetConStr, my_BankAccountsData.BankId))
                        {
                            SabtBank(my_BankAccountsData.theBank);
                            if (!SabtInTargetDatabase)
                            {
                                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                                myResultOfEnteghalAsnadDTO.TagId = 2;
                                myResultOfEnteghalAsnadDTO.Caption = "ثبت بانک حساب بانکی";
                                myResultOfEnteghalAsnadDTO.Message = "شماره حساب = " + my_BankAccountsData.AccountNumber + " نام بانک = " + my_BankAccountsData.theBank.BankName + " انجام نشد ";
                                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
                                return;
                            }
                        }
                        SabtBankAccounts(my_BankAccountsData);
                        if (!SabtInTargetDatabase)
                        {
                            ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                            myResultOfEnteghalAsnadDTO.TagId = 2;
                            myResultOfEnteghalAsnadDTO.Caption = "ثبت حساب بانکی";
                            myResultOfEnteghalAsnadDTO.Message = "شماره حساب = " + my_BankAccountsData.AccountNumber + " انجام نشد ";
                            my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
                            return;
                        }
                    }
                }
                else if (mySarfasl.Col_Code == "402")
                {
                    // For "402" and "104" the account is found with GetByAsnadPardakhtaniCode
                    // instead of GetBySarfaslCode. The bank-then-account order and the failure
                    // entries stay the same.
                    BankAccountsDATA my_BankAccountsData = m_BankAccountsDA.GetByAsnadPardakhtaniCode(mySarfasl.SarfaslCode);
                    if (!m_BankAccountsDA.IsValidAccountId(myTargetConStr, my_BankAccountsData.AccountId))
                    {
                        if (!m_BanksDA.IsValidBankId(myTargetConStr, my_BankAccountsData.BankId))
                        {
                            SabtBank(my_BankAccountsData.theBank);
                            if (!SabtInTargetDatabase)
                            {
                                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                                myResultOfEnteghalAsnadDTO.TagId = 2;
                                myResultOfEnteghalAsnadDTO.Caption = "ثبت بانک حساب بانکی";
                                myResultOfEnteghalAsnadDTO.Message = "شماره حساب = " + my_BankAccountsData.AccountNumber + " نام بانک = " + my_BankAccountsData.theBank.BankName + " انجام نشد ";
                                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
                                return;
                            }
                        }
                        SabtBankAccounts(my_BankAccountsData);
                        if (!SabtInTargetDatabase)
                        {
                            ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                            myResultOfEnteghalAsnadDTO.TagId = 2;
                            myResultOfEnteghalAsnadDTO.Caption = "ثبت حساب بانکی";
                            myResultOfEnteghalAsnadDTO.Message = "شماره حساب = " + my_BankAccountsData.AccountNumber + " انجام نشد ";
                            my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
                            return;
                        }
                    }
                }
                else if (mySarfasl.Col_Code == "104")
                {
                    // Same lookup and insert order as the "402" case; only the Col_Code that
                    // selects this branch differs.
                    BankAccountsDATA my_BankAccountsData = m_BankAccountsDA.GetByAsnadPardakhtaniCode(mySarfasl.SarfaslCode);
                    if (!m_BankAccountsDA.IsValidAccountId(myTargetConStr, my_BankAccountsData.AccountId))
                    {
                        if (!m_BanksDA.IsValidBankId(myTargetConStr, my_BankAccountsData.BankId))
                        {
                            SabtBank(my_BankAccountsData.theBank);
                            if (!SabtInTargetDatabase)
                            {
                                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                                myResultOfEnteghalAsnadDTO.TagId = 2;
                                myResultOfEnteghalAsnadDTO.Caption = "ثبت بانک حساب بانکی";
                                myResultOfEnteghalAsnadDTO.Message = "شماره حساب = " + my_BankAccountsData.AccountNumber + " نام بانک = " + my_BankAccountsData.theBank.BankName + " انجام نشد ";
                                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
                                return;
                            }
                        }
                        SabtBankAccounts(my_BankAccountsData);
                        if (!SabtInTargetDatabase)
                        {
                            ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                            myResultOfEnteghalAsnadDTO.TagId = 2;
                            myResultOfEnteghalAsnadDTO.Caption = "ثبت حساب بانکی";
                            myResultOfEnteghalAsnadDTO.Message = "شماره حساب = " + my_BankAccountsData.AccountNumber + " انجام نشد ";
                            my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
                            return;
                        }
                    }
                }
                else if (mySarfasl.Col_Code == "103" || mySarfasl.Col_Code == "401")
                {
                    // Here Description holds the customer id as text. Convert.ToInt32 throws
                    // FormatException for non-numeric text and OverflowException beyond the int
                    // range, and neither is caught in this method.
                    int myCustomerId = Convert.ToInt32(mySarfasl.Description);
                    // The customer is read from the source only when its id is absent from the
                    // target.
                    if (!m_CustomerDA.IsValidCustomerId(myTargetConStr, myCustomerId))
                    {
                        CustomerData my_CustomerData = m_CustomerDA.GetByIdByDapper(myCustomerId);
                        SabtCustomer(my_CustomerData);
                        // SabtCustomer may already have added its own failure entry, or one from
                        // SabtUser. A failed customer can therefore leave two entries in the list,
                        // this one naming the customer's FullName.
                        if (!SabtInTargetDatabase)
                        {
                            ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                            myResultOfEnteghalAsnadDTO.TagId = 2;
                            myResultOfEnteghalAsnadDTO.Caption = "ثبت طرف حساب";
                            myResultOfEnteghalAsnadDTO.Message = "نام طرف حساب = " + my_CustomerData.FullName + " انجام نشد ";
                            my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one age-group row into the target. On failure it adds an entry naming
        /// ProductAgeGroupName and leaves the false flag for the caller to act on.
        /// </summary>
        private void SabtProductAgeGroup(ProductAgeGroupDATA myProductAgeGroup)
        {

            SabtInTargetDatabase = m_ProductAgeGroupDA.Insert(myTargetConStr, myProductAgeGroup);

            if (!SabtInTargetDatabase)
            {
                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                myResultOfEnteghalAsnadDTO.TagId = 2;
                myResultOfEnteghalAsnadDTO.Caption = "ثبت گروه سنی کالا";
                myResultOfEnteghalAsnadDTO.Message = "ثبت گروه سنی کالا " + myProductAgeGroup.ProductAgeGroupName + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
            }
        }

        /// <summary>
        /// The product and its Product_Anbar row go to a single m_ProductDA.Insert call on the
        /// target, so one flag value covers the pair.
        /// </summary>
        private void SabtProduct(ProductData myProduct, Product_AnbarDATA my_ProAnbarData)
        {

            SabtInTargetDatabase = m_ProductDA.Insert(myTargetConStr, myProduct, my_ProAnbarData);

            if (!SabtInTargetDatabase)
            {
                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                myResultOfEnteghalAsnadDTO.TagId = 2;
                myResultOfEnteghalAsnadDTO.Caption = "ثبت کالا";
                myResultOfEnteghalAsnadDTO.Message = "ثبت کالا -  نام کالا = " + myProduct.ProductName + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
            }


        }

        /// <summary>
        /// Inserts one unit of measure through InsertByDapper; a false result adds an entry naming
        /// UOMName.
        /// </summary>
        private void SabtUOM(UOMData UData)
        {

            SabtInTargetDatabase = m_UOMDA.InsertByDapper(myTargetConStr, UData);

            if (!SabtInTargetDatabase)
            {
                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                myResultOfEnteghalAsnadDTO.TagId = 2;
                myResultOfEnteghalAsnadDTO.Caption = "ثبت واحد کالا";
                myResultOfEnteghalAsnadDTO.Message = "ثبت واحد " + UData.UOMName + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
            }
        }

        /// <summary>
        /// Same pattern for a main product group: the insert result becomes SabtInTargetDatabase,
        /// and a failure entry carries ProductMainGroupName.
        /// </summary>
        private void SabtProductMainGroup(ProductMainGroupDATA MainGroupData)
        {

            SabtInTargetDatabase = m_ProductMainGroupDA.InsertByDapper(myTargetConStr, MainGroupData);

            if (!SabtInTargetDatabase)
            {
                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                myResultOfEnteghalAsnadDTO.TagId = 2;
                myResultOfEnteghalAsnadDTO.Caption = "ثبت گروه اصلی کالا";
                myResultOfEnteghalAsnadDTO.Message = "ثبت گروه اصلی " + MainGroupData.ProductMainGroupName + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
            }
        }

        /// <summary>
        /// Same pattern for a sub group; the failure entry carries ProductSubGroupName.
        /// </summary>
        private void SabtProductSubGroup(ProductSubGroupDATA SubGroupData)
        {

            SabtInTargetDatabase = m_ProductSubGroupDA.InsertByDapper(myTargetConStr, SubGroupData);

            if (!SabtInTargetDatabase)
            {
                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                myResultOfEnteghalAsnadDTO.TagId = 2;
                myResultOfEnteghalAsnadDTO.Caption = "ثبت گروه فرعی کالا";
                myResultOfEnteghalAsnadDTO.Message = "ثبت گروه فرعی " + SubGroupData.ProductSubGroupName + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
            }
        }

        /// <summary>
        /// Called by SabtCustomer for a customer's creating and updating users. The result of
        /// InsertInTarget drives both the flag and the failure entry naming UserName.
        /// </summary>
        private void SabtUser(UserDATA myUser)
        {

            SabtInTargetDatabase = m_UserDA.InsertInTarget(myTargetConStr, myUser);

            if (!SabtInTargetDatabase)
            {
                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                myResultOfEnteghalAsnadDTO.TagId = 2;
                myResultOfEnteghalAsnadDTO.Caption = "ثبت کاربر فاکتور";
                myResultOfEnteghalAsnadDTO.Message = "ثبت کاربر " + myUser.UserName + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
            }
        }

        /// <summary>
        /// Inserts a customer after making sure the users it references exist in the target. A user
        /// id of 0 or less counts as no user and is not checked. If a needed user cannot be
        /// inserted, the method returns with SabtInTargetDatabase false and does not attempt the
        /// customer, so SabtUser's entry is the only record of that failure.
        /// </summary>
        private void SabtCustomer(CustomerData myCustomer)
        {
            if (myCustomer.CreateByUserId > 0)
            {
                // IsValidUserId checks the target; only a missing user is read from the source by
                // id and inserted.
                if (!m_UserDA.IsValidUserId(myTargetConStr, myCustomer.CreateByUserId))
                {
                    UserDATA my_UserData = m_UserDA.GetById(myCustomer.CreateByUserId);
                    SabtUser(my_UserData);
                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }
            }

            // The updating user gets the same check. When it equals the creating user, the check
            // runs again against the target after the insert above.
            if (myCustomer.LastUpdateByUserId > 0)
            {
                if (!m_UserDA.IsValidUserId(myTargetConStr, myCustomer.LastUpdateByUserId))
                {
                    UserDATA my_UserData = m_UserDA.GetById(myCustomer.LastUpdateByUserId);
                    SabtUser(my_UserData);
                    if (!SabtInTargetDatabase)
                    {
                        return;
                    }
                }
            }

            // Reached only when both user checks passed or their inserts succeeded; this
            // overwrites the flag with the customer insert result.
            SabtInTargetDatabase = m_CustomerDA.InsertByDapper(myTargetConStr, myCustomer);

            if (!SabtInTargetDatabase)
            {
                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                myResultOfEnteghalAsnadDTO.TagId = 2;
                myResultOfEnteghalAsnadDTO.Caption = "ثبت طرف حساب فاکتور";
                myResultOfEnteghalAsnadDTO.Message = "ثبت طرف حساب " + myCustomer.FullName + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
            }

        }
        /// <summary>
        /// Creates two fixed opening documents, numbered 1 and 2, in the target; each has two
        /// detail lines whose Bed and Bes are both 0. Document 2 is written only after document 1
        /// returns a positive id, and each successful insert is followed by an index row and a
        /// success entry. A failure is shown in a message box instead of being added to
        /// my_ResultOfEnteghalAsnad, and SabtInTargetDatabase is not touched.
        /// </summary>
        private void SabtSanadEftetahiye()
        {
            // Only the date of the document with id 1 is used; both new documents take it as
            // SanadDate. This read is not given myTargetConStr.
            SanadDATA myFirstSanad = m_SanadDA.GetSanadWithoutDetailsById(1);

            SanadDATA mySanad = new SanadDATA();
            mySanad.SanadNumber1 = 1;
            mySanad.SanadNumber2 = 0;
            mySanad.SanadDate = myFirstSanad.SanadDate;
            mySanad.Comment = "سند افتتاحیه";
            mySanad.End_Save = true;
            mySanad.SaveFromInvoice = false;
            mySanad.SaveFromAuto = false;
            mySanad.UserId = 1;
            mySanad.StatusId = 1;
            mySanad.SanadType = 0;
            // The time is taken once and copied into the second document, so both documents carry
            // the same SanadTime.
            mySanad.SanadTime = m_CommonDA.CurrentTimeLong();
            mySanad.VasetehId = 0;
            mySanad.AtfNumber = 0;

            // Document 1 pairs Col_Code "106" with "005", and document 2 below pairs "506" with
            // "005". The Moien and Tafzili codes are empty strings rather than null.
            SanadDetailDATA mySanadDetailData = new SanadDetailDATA();
            mySanadDetailData.Col_Code = "106";
            mySanadDetailData.Moien_Code = "";
            mySanadDetailData.Tafzili_Code = "";
            mySanadDetailData.Bed = 0;
            mySanadDetailData.Bes = 0;
            mySanadDetailData.CommentLine = "سند افتتاحیه";
            mySanad.SanadDetails.Add(mySanadDetailData);

            // A new instance is created before each Add. Reusing the previous object would put the
            // same line into the list twice, and a later change would alter both.
            mySanadDetailData = new SanadDetailDATA();
            mySanadDetailData.Col_Code = "005";
            mySanadDetailData.Moien_Code = "";
            mySanadDetailData.Tafzili_Code = "";
            mySanadDetailData.Bed = 0;
            mySanadDetailData.Bes = 0;
            mySanadDetailData.CommentLine = "سند افتتاحیه";
            mySanad.SanadDetails.Add(mySanadDetailData);

            SanadDATA mySanad2 = new SanadDATA();
            mySanad2.SanadNumber1 = 2;
            mySanad2.SanadNumber2 = 0;
            mySanad2.SanadDate = myFirstSanad.SanadDate;
            mySanad2.Comment = "سند افتتاحیه";
            mySanad2.End_Save = true;
            mySanad2.SaveFromInvoice = false;
            mySanad2.SaveFromAuto = false;
            mySanad2.UserId = 1;
            mySanad2.StatusId = 1;
            mySanad2.SanadType = 0;
            mySanad2.SanadTime = mySanad.SanadTime;
            mySanad2.VasetehId = 0;
            mySanad2.AtfNumber = 0;

            mySanadDetailData = new SanadDetailDATA();
            mySanadDetailData.Col_Code = "506";
            mySanadDetailData.Moien_Code = "";
            mySanadDetailData.Tafzili_Code = "";
            mySanadDetailData.Bed = 0;
            mySanadDetailData.Bes = 0;
            mySanadDetailData.CommentLine = "سند افتتاحیه";
            mySanad2.SanadDetails.Add(mySanadDetailData);

            mySanadDetailData = new SanadDetailDATA();
            mySanadDetailData.Col_Code = "005";
            mySanadDetailData.Moien_Code = "";
            mySanadDetailData.Tafzili_Code = "";
            mySanadDetailData.Bed = 0;
            mySanadDetailData.Bes = 0;
            mySanadDetailData.CommentLine = "سند افتتاحیه";
            mySanad2.SanadDetails.Add(mySanadDetailData);

            // InsertForTransfering returns the new document id. Any value of 0 or less is treated
            // as failure and also stops the second document.
            int i = m_SanadDA.InsertForTransfering(myTargetConStr, mySanad);
            if (i > 0)
            {
                // The index row links the new document id with InvoiceId and CheckId both 0; its
                // insert result is not checked.
                SanadIndexDATA mySanadIndexData = new SanadIndexDATA();
                mySanadIndexData.SanadId = i;
                mySanadIndexData.InvoiceId = 0;
                mySanadIndexData.CheckId = 0;
                m_SanadIndexDA.InsertForTransfering(myTargetConStr, mySanadIndexData);

                // This success entry leaves TagId at its default, while the entry for document 2
                // sets it to 0 explicitly.
                ResultOfEnteghalAsnadDTO myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                myResultOfEnteghalAsnadDTO.Caption = "ثبت سند";
                myResultOfEnteghalAsnadDTO.Message = "ثبت سند شماره 1 با موفقیت انجام شد ";
                my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);

                // Runs only after document 1 and its index row were written, so this method never
                // leaves document 2 in the target without document 1.
                int j = m_SanadDA.InsertForTransfering(myTargetConStr, mySanad2);
                if (j > 0)
                {
                    mySanadIndexData = new SanadIndexDATA();
                    mySanadIndexData.SanadId = j;
                    mySanadIndexData.InvoiceId = 0;
                    mySanadIndexData.CheckId = 0;
                    m_SanadIndexDA.InsertForTransfering(myTargetConStr, mySanadIndexData);

                    myResultOfEnteghalAsnadDTO = new ResultOfEnteghalAsnadDTO();
                    myResultOfEnteghalAsnadDTO.TagId = 0;
                    myResultOfEnteghalAsnadDTO.Caption = "ثبت سند";
                    myResultOfEnteghalAsnadDTO.Message = "ثبت سند شماره 2 با موفقیت انجام شد ";
                    my_ResultOfEnteghalAsnad.Add(myResultOfEnteghalAsnadDTO);
                }
                else
                {
                    // When document 2 fails, document 1 has already been written, and nothing here
                    // removes it.
                    XtraMessageBox.Show(this, "ثبت سند شماره 2 ، با موفقیت انجام نشد ");
                }
            }
            else
            {
                XtraMessageBox.Show(this, "ثبت سند شماره 1 ، با موفقیت انجام نشد ");
            }
        }

        #endregion [ @ Method Area @ ]
        #region [ @ Event Area @ ]


        #region [ BarButtonItem ]
        /// <summary>
        /// Saves the grid layouts of the list type chosen in comboBoxEdit_SanadType to XML files
        /// kept per type, so invoice and document lists keep separate layouts.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Index 0 uses the invoice file names and index 1 the document file names. Any
                // other index, including -1 when nothing is selected, saves nothing.
                switch (comboBoxEdit_SanadType.SelectedIndex)
                {
                    case 0: //لیست فاکتورها
                        gridView1.SaveLayoutToXml(myTransferAsnadInvoiceGridViewLayoutFileName);
                        // GridviewListStyle picks which lower view is stored: 0 saves
                        // gridViewDetail, and 1 saves the main view of gridControl_Down plus the
                        // splitter position. Any other value stores only gridView1.
                        if (GridviewListStyle == 0)
                        {
                            gridViewDetail.SaveLayoutToXml(myTransferAsnadInvoiceGridViewDetailLayoutFileName);
                        }
                        else if (GridviewListStyle == 1)
                        {
                            gridControl_Down.MainView.SaveLayoutToXml(myTransferAsnadInvoiceDownGridViewLayoutFileName);
                            // The splitter position is stored through m_SetupNetDA under the
                            // current user's id and the key "TransferAsnadListSplitterPosition",
                            // so it is kept per user. Both list types share that one key.
                            m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "TransferAsnadListSplitterPosition", splitContainerControl1.SplitterPosition);
                        }
                        break;
                    case 1://لیست اسناد

                        gridView1.SaveLayoutToXml(myTransferAsnadGridViewLayoutFileName);
                        if (GridviewListStyle == 0)
                        {
                            gridViewDetail.SaveLayoutToXml(myTransferAsnadGridViewDetailLayoutFileName);
                        }
                        else if (GridviewListStyle == 1)
                        {
                            gridControl_Down.MainView.SaveLayoutToXml(myTransferAsnadDownGridViewLayoutFileName);
                            m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "TransferAsnadListSplitterPosition", splitContainerControl1.SplitterPosition);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // An error while writing a file or the setting is shown to the user instead of
                // leaving the handler.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// After a Yes answer and a database choice, rewrites the Shenaseh of every product and
        /// unit of measure in the chosen target database. The ids come from the target. Each new
        /// value is read by id through GetShenaseh, which receives no connection string, and is
        /// then written to the target. All products are processed before the units.
        /// </summary>
        private void barButtonItem_UpdateProduct_UOM_Shenaseh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (XtraMessageBox.Show(this, $"کاربر گرامی :" + "\n\n" + "آیا از بروزرسانی شناسه کالا/خدمات و شناسه واحد سنجش بانک اطلاعاتی مقصد ، مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Cancelling this dialog leaves myTargetConStr unchanged and runs no updates.
                SelectDatabaseForTransferAsnadForm mySelectDatabaseForTransferAsnadForm = new SelectDatabaseForTransferAsnadForm(1);
                if (mySelectDatabaseForTransferAsnadForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    string myTargetDataBase = mySelectDatabaseForTransferAsnadForm.myDataBase;
                    // Only the Initial Catalog entry is changed (as SplashForm.SelectDatabase does), so
                    // the other parts stay as they are.
                    myTargetConStr = SplashForm.ConStr.Replace("Initial Catalog=" + SplashForm.myDataBase + ";", "Initial Catalog=" + myTargetDataBase + ";");

                    // If the current connection string does not contain the exact text "Initial
                    // Catalog=" plus the current database and ";", Replace finds nothing. In that
                    // case myTargetConStr equals the source connection string, and the updates
                    // below run against the source database.
                    labelControl_Wait.Text = "";
                    labelControl_Wait.Visible = true;

                    // The loops run on the UI thread, so Update forces the label to repaint after
                    // each change; otherwise the new text would appear only after the handler
                    // returns.
                    labelControl_Wait.Update();
                    List<int> my_ProductListId = m_ProductDA.GetProductList(myTargetConStr);
                    for (int j = 0; j < my_ProductListId.Count; j++)
                    {
                        string myNewShenaseh = m_ProductDA.GetShenaseh(my_ProductListId[j]);
                        m_ProductDA.UpdateProductShenaseh(myTargetConStr, my_ProductListId[j], myNewShenaseh);
                        // The label shows the count done and the total; for example, after the 3rd
                        // of 10 products it reads "3 از 10".
                        labelControl_Wait.Text = (j + 1).ToString() + " از " + my_ProductListId.Count.ToString();
                        labelControl_Wait.Update();
                    }

                    // The same label and counting restart for units of measure, with their own
                    // total.
                    List<int> my_UOMListId = m_UOMDA.GetUOMList(myTargetConStr);
                    for (int j = 0; j < my_UOMListId.Count; j++)
                    {
                        string myNewShenaseh = m_UOMDA.GetShenaseh(my_UOMListId[j]);
                        m_UOMDA.UpdateUOMShenaseh(myTargetConStr, my_UOMListId[j], myNewShenaseh);
                        labelControl_Wait.Text = (j + 1).ToString() + " از " + my_UOMListId.Count.ToString();
                        labelControl_Wait.Update();
                    }

                    // The label is hidden and repainted before the confirmation box opens.
                    labelControl_Wait.Visible = false;
                    labelControl_Wait.Update();
                    XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "شناسه کالا/خدمات و واحد سنجش در بانک اطلاعاتی مقصد بروزرسانی شد");
                }
            }
        }

        /// <summary>
        /// Opens CheckDeletedListInSanadForm modally; an error while creating or showing it appears
        /// in a message box.
        /// </summary>
        private void barButtonItem_CheckDeletedListInSanad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {

                CheckDeletedListInSanadForm myCheckDeletedListInSanadForm = new CheckDeletedListInSanadForm();
                myCheckDeletedListInSanadForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion [ @ BarButtonItem @ ]
        #endregion [ @ Event Area @ ]

        #endregion [ @ End private Region @ ]

        /// <summary>
        /// Disposes the designer's components container only when disposing is true; components can
        /// be null when the designer added none, hence the check. The base class cleanup runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
