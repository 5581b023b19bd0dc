/*
 * Turns the checks ticked in the grid into accounting vouchers, or undoes earlier check steps,
 * depending on the operation chosen in radioGroup_CheckType. A single click handler first clears
 * grid filters, tests the voucher date against m_SanadDA.DateOfFirstDaemiSanad and counts ticked
 * rows. It then asks for confirmation before doing any work. The voucher-building operations fill
 * one shared SanadDATA header with Bed and Bes SanadDetailDATA lines, taken from grid cells and
 * looked-up account codes, and pass it with the check ids to a SanadDA insert method. The undo
 * operations instead pass stored voucher and check records to SanadDA update methods. Each
 * operation that gets past its own checks reloads the grid through RefreshGrid, and once past the
 * opening checks the handler ends by moving focus to the date editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid.Columns;
using System.Data.OleDb;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.Utils;

namespace Welvevik.WinUI.Forms
{
    public partial class VosoolCheckForm : MySimpleBasedSizableForm
    {
        #region Sanad Comments

        /// <summary>
        /// Handles the confirm button. The opening checks run for every operation, undo operations
        /// included. Any of them ends the handler with no change and without moving focus to the
        /// date editor. The Yes branch is chosen by radioGroup_CheckType.SelectedIndex from 0 to
        /// 13; any other index falls through the switch and only reaches the final focus move.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            //ریست کردن فیلترینگ گرید ---------------------
            gridView1.ClearColumnsFilter();
            // Filters are cleared first because DataRowCount and the row loops below only see rows
            // that pass the current column filters; without this, ticked rows hidden by a filter
            // would be skipped silently. An empty grid ends the handler here with no message.
            if (gridView1.DataRowCount == 0)
            {
                return;
            }


            // HasStatusDaemi is filled through the ref parameter of DateOfFirstDaemiSanad, so it
            // only has a meaningful value after the call on the next line.
            bool HasStatusDaemi = false;
            // The Shamsi date text is converted with ShamsiToMiladi and compared with the date
            // returned by DateOfFirstDaemiSanad. A strictly earlier voucher date is refused with a
            // message, while an equal date passes. The same conversion is repeated later for
            // ms_sanad.SanadDate, so both tests use the same value.
            if (m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text) < this.m_SanadDA.DateOfFirstDaemiSanad(ref HasStatusDaemi))
            {
                XtraMessageBox.Show(this, "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }

            // When the ref flag comes back true, the handler stops here without any message, even
            // though the date test above passed.
            if (HasStatusDaemi)
            {
                return;
            }

            //-ابتدا بررسی میشود که چک ها انتخاب شده اند یا خیر
            int selectCount = 0;

            // Counts ticked rows before asking for confirmation. Convert.ToString turns null and
            // DBNull cells into an empty string, so Convert.ToBoolean is only reached for cells
            // that hold a value; this keeps DBNull from raising an InvalidCastException. The same
            // two-part test picks the rows to process in every case of the switch below.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                    Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                {
                    selectCount++;
                }
            }
            // With nothing ticked, a message is shown and the handler ends. Each case below still
            // re-reads the Selected column row by row rather than relying on this count.
            if (selectCount == 0)
            {
                XtraMessageBox.Show(this, "هیچ سطری انتخاب نشده است ");
                return;
            }

            // The question box has no owner window. Answering No skips every operation and gives
            // focus to the grid, after which the final line moves focus to the date editor.
            if (XtraMessageBox.Show("آیا از ثبت عملیات مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                // A fresh SanadDA replaces the form's m_SanadDA before any voucher numbers are
                // read, so every later call in this handler goes through the new instance.
                m_SanadDA = new SanadDA();
                // ms_sanad is the one header object shared by all voucher-building cases. The
                // values set here are common to all of them: SaveFromAuto true, SaveFromInvoice
                // and End_Save false, StatusId 1, the current user's id, and a time value from
                // CurrentTimeLong. Each case then sets Comment, the two voucher numbers and the
                // detail lines.
                SanadDATA ms_sanad = new SanadDATA();
                // Receives the id returned by the SanadDA insert methods. Cases 0 and 5 only touch
                // CheckNumbers records when it is above zero.
                int maxSanadId = 0;
                ms_sanad.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
                ms_sanad.End_Save = false;
                ms_sanad.SaveFromAuto = true;
                ms_sanad.SaveFromInvoice = false;
                ms_sanad.StatusId = 1;
                ms_sanad.UserId = HomePageForm.CurrentUser_Data.UserId;
                ms_sanad.SanadTime = this.m_SanadDA.CurrentTimeLong();
                // Set when a ticked check's own earlier voucher is dated after the new voucher
                // date. In cases 0 to 3 it blocks the insert entirely. In cases 4 and 5 only the
                // break that follows it matters, and that break stops the loop over further
                // checks.
                bool breakLoop = false;

                // Each index selects one check operation. Variables declared inside one case, such
                // as mSanadDetail, mChekIdList, chequeValueSum, checkNumbers and mHasSelect, are
                // in scope for the whole switch block. Later cases therefore reuse them, but they
                // must assign them first, because the earlier case's assignments never run in that
                // path.
                switch (radioGroup_CheckType.SelectedIndex)
                {
                    case 0://وصول چک های پرداختنی

                        // For each ticked check, this case adds two lines of the same amount, one
                        // Bed and one Bes, so the voucher balances line by line. For example,
                        // checks of 1,000,000 and 250,000 give four lines in order: Bed 1,000,000,
                        // Bes 1,000,000, Bed 250,000, Bes 250,000. All lines go into one voucher.
                        ms_sanad.Comment = "وصول چک ";

                        // SanadNumber2 is derived from the SanadNumber1 just read for the voucher
                        // date, so these two calls must stay in this order. The same pair is
                        // repeated in the other cases.
                        ms_sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(ms_sanad.SanadDate);
                        ms_sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(ms_sanad.SanadNumber1);

                        ms_sanad.SanadDetails.Clear();
                        // Collects the ids of checks that received lines. It is handed to
                        // InsertForCheckVosool and walked again after the insert to update
                        // CheckNumbers records.
                        List<int> mChekIdList = new List<int>();
                        SanadDetailDATA mSanadDetail = new SanadDetailDATA();
                        // Every line added below comes from a ticked row in grid order, so the
                        // detail lines follow the grid's row order.
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                int mCheckId = Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId"));


                                // The date of the check's Pardakht voucher, found through
                                // GetPardakhtSanadIdByCheckId, is the lower bound for the new
                                // voucher date. If the new date is earlier, this row is unticked,
                                // breakLoop is set and the loop stops. No voucher is then inserted
                                // for any check, and rows before this one stay ticked.
                                int mPardakhtSanadId = m_CheckDA.GetPardakhtSanadIdByCheckId(mCheckId);
                                DateTime mpardakhtSanaDate = m_SanadDA.GetSanadDateBySanadId(mPardakhtSanadId);
                                if (ms_sanad.SanadDate < mpardakhtSanaDate)
                                {
                                    XtraMessageBox.Show("کاربر گرامی : " + "\n" + "تاریخ وصول چک از تاریخ پرداخت چک نباید کمتر باشد \nلطفا اصلاح نمایید ",
                                        " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    breakLoop = true;
                                    gridView1.SetRowCellValue(i, "Selected", false);
                                    break;
                                }

                                // The check's source bank account supplies two code sets.
                                // GetCol_Moien_TafziliByAccountId gives the codes for the Bes
                                // line, and GetById gives the full account record whose
                                // AsnadPardakhtani codes go on the Bed line.
                                int mAccountIdSource = m_CheckDA.GetAccountIdSourceByCheckId(mCheckId);
                                var mAccount = m_BankAccountsDA.GetCol_Moien_TafziliByAccountId(mAccountIdSource);
                                // The id is added only after the date test has passed, so the list
                                // matches exactly the checks that get lines.
                                mChekIdList.Add(mCheckId);

                                var mBankAccount = m_BankAccountsDA.GetById(mAccountIdSource);

                                mSanadDetail = new SanadDetailDATA();
                                // The amount is read from the grid's Price cell, not from the
                                // stored check record.
                                mSanadDetail.Bed = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                                mSanadDetail.Bes = 0;
                                mSanadDetail.Col_Code = mBankAccount.AsnadPardakhtaniColCode;
                                mSanadDetail.Moien_Code = mBankAccount.AsnadPardakhtaniMoienCode;
                                mSanadDetail.Tafzili_Code = mBankAccount.AsnadPardakhtaniTafziliCode;


                                mSanadDetail.CommentLine = "وصول چک پرداختی ";

                                // When checkEdit_InsertCheckNumber is ticked, the Bed comment gets
                                // the check number and amount. {0:N0} shows the amount with no
                                // decimals and with the current culture's group separators. For
                                // example, number 5521 and amount 1250000 append "5521 _ 1,250,000
                                // - " under a culture with comma grouping.
                                if (checkEdit_InsertCheckNumber.Checked)
                                {
                                    mSanadDetail.CommentLine += Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber")) + " _ " +
                                                                String.Format("{0:N0}", mSanadDetail.Bed) + " - ";
                                }
                                ms_sanad.SanadDetails.Add(mSanadDetail);


                                // A new object is needed for the second line, because the one just
                                // added is still held by SanadDetails. Its Bes amount is the same
                                // Price, so the pair balances.
                                mSanadDetail = new SanadDetailDATA();

                                mSanadDetail.Bed = 0;
                                mSanadDetail.Bes = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));


                                mSanadDetail.Col_Code = mAccount.Col_Code;


                                mSanadDetail.Moien_Code = mAccount.Moien_Code;
                                mSanadDetail.Tafzili_Code = mAccount.Tafzili_Code;
                                // Unlike the Bed line, the Bes comment always carries the check
                                // number and customer name, whether or not the checkbox is ticked.
                                mSanadDetail.CommentLine = "پرداخت چک " + Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber")) + " " +
                                                           Convert.ToString(gridView1.GetRowCellValue(i, "CustomerName"));

                                ms_sanad.SanadDetails.Add(mSanadDetail);
                            }
                        }
                        // The insert runs only when every ticked check passed the date test.
                        if (!breakLoop)
                        {
                            maxSanadId = m_SanadDA.InsertForCheckVosool(ms_sanad, mChekIdList);
                            // A positive id means a voucher was saved. For each saved check, the
                            // full record is reloaded to get AccountIdSource and CheckNumber. Only
                            // when CheckNumbers holds an entry for that account and number is its
                            // Vosool voucher id set to maxSanadId. A new CheckNumbersDA is created
                            // for each check.
                            if (maxSanadId > 0)
                            {
                                //ثبت نام سند در چک های وصول شده برای امکان عودت چکهای وصول شده شماره از چکها
                                for (int i = 0; i < mChekIdList.Count; i++)
                                {
                                    CheckNumbersDA mCheckNumbersDA = new CheckNumbersDA();
                                    var mCheckData = m_CheckDA.GetByIdByDapper(mChekIdList[i]);
                                    if (mCheckNumbersDA.GetByAccountIdAndCheckNumber(mCheckData.AccountIdSource, mCheckData.CheckNumber) != null)
                                    {
                                        mCheckNumbersDA.UpdateSanadIdForVosool(mCheckData.AccountIdSource, mCheckData.CheckNumber, maxSanadId);
                                    }
                                }
                            }
                        }
                        // RefreshGrid runs whether or not the insert happened.
                        RefreshGrid();
                        break;

                    case 1://  وصول چک های دریافتی

                        // Unlike case 0, this case adds one Bed line per check and a single Bes
                        // line for the total. For example, checks of 300,000 and 200,000 give Bed
                        // 300,000, then Bed 200,000, then one Bes line of 500,000.
                        ms_sanad.Comment = "وصول چک ";

                        ms_sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(ms_sanad.SanadDate);
                        ms_sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(ms_sanad.SanadNumber1);

                        ms_sanad.SanadDetails.Clear();
                        // chequeValueSum is the Bes amount of the closing line. checkNumbers is
                        // the text that may be appended to that line's comment.
                        decimal chequeValueSum = 0;
                        string checkNumbers = "";
                        List<int> mCheckIdList1 = new List<int>();
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                int mCheckId = Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId"));

                                // The lower date bound here is the check's Landevan voucher, found
                                // through GetLandevanSanadIdByCheckId. A failure has the same
                                // effect as in case 0: the row is unticked and nothing is
                                // inserted.
                                int mPardakhtSanadId = m_CheckDA.GetLandevanSanadIdByCheckId(mCheckId);
                                DateTime mpardakhtSanaDate = m_SanadDA.GetSanadDateBySanadId(mPardakhtSanadId);
                                if (ms_sanad.SanadDate < mpardakhtSanaDate)
                                {
                                    XtraMessageBox.Show("کاربر گرامی : " + "\n" + "تاریخ وصول چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا اصلاح نمایید ",
                                        " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    breakLoop = true;
                                    gridView1.SetRowCellValue(i, "Selected", false);
                                    break;
                                }
                                mCheckIdList1.Add(mCheckId);

                                mSanadDetail = new SanadDetailDATA();
                                mSanadDetail.Bed = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                                mSanadDetail.Bes = 0;
                                // Every Bed line in this case uses the codes held in mySarfasl,
                                // not codes looked up per check.
                                mSanadDetail.Col_Code = mySarfasl.Col_Code;
                                mSanadDetail.Moien_Code = mySarfasl.Moien_Code;
                                mSanadDetail.Tafzili_Code = mySarfasl.Tafzili_Code;
                                // The Bed comment always holds the check number, bank name and
                                // customer name, separated by spaces.
                                mSanadDetail.CommentLine = "وصول چک " + Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber")) + " " +
                                                           Convert.ToString(gridView1.GetRowCellValue(i, "BankName")) + " " + Convert.ToString(gridView1.GetRowCellValue(i, "CustomerName"));


                                // The running total and the number text are built for every check,
                                // whether or not checkEdit_InsertCheckNumber is ticked. The text
                                // is only used when it is.
                                chequeValueSum += mSanadDetail.Bed;
                                checkNumbers += Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber")) + " _ " +
                                                String.Format("{0:N0}", mSanadDetail.Bed) + " - ";

                                ms_sanad.SanadDetails.Add(mSanadDetail);
                            }
                        }
                        if (!breakLoop)
                        {
                            // The closing Bes line is added only after the loop ends without a
                            // date error. It posts the whole total to the fixed codes 104 and 0001
                            // with an empty Tafzili code.
                            mSanadDetail = new SanadDetailDATA();
                            mSanadDetail.Bed = 0;
                            mSanadDetail.Bes = chequeValueSum;
                            mSanadDetail.Col_Code = "104";
                            mSanadDetail.Moien_Code = "0001";
                            mSanadDetail.Tafzili_Code = "";
                            mSanadDetail.CommentLine = " وصول چکهای دریافتی ";
                            // The number list grows with each check, so after it is appended the
                            // comment is cut to its first 500 characters. For example, 40 checks
                            // at about 20 characters each would pass 800 characters, and only the
                            // first 500 are kept. In this case the cut sits inside the checkbox
                            // branch.
                            if (checkEdit_InsertCheckNumber.Checked)
                            {
                                mSanadDetail.CommentLine += checkNumbers;
                                if (mSanadDetail.CommentLine.Length > 500)
                                {
                                    mSanadDetail.CommentLine = mSanadDetail.CommentLine.Substring(0, 500);
                                }
                            }
                            ms_sanad.SanadDetails.Add(mSanadDetail);
                            // The same insert method as case 0 is used, but no CheckNumbers
                            // records are updated afterwards for these checks.
                            maxSanadId = m_SanadDA.InsertForCheckVosool(ms_sanad, mCheckIdList1);
                        }
                        RefreshGrid();

                        break;

                    case 2: //به حساب خواباندن چکهای دریافتی

                        // Case 2 needs the bank-or-sandogh option ticked and a chosen account:
                        // myBankAccount must be non-null and textEdit_SelectBankOrSandogh must
                        // hold non-blank text. If either test fails, a message is shown and the
                        // case ends without calling RefreshGrid.
                        if (checkEdit_SelectBankOrSandogh.Checked)
                        {

                            if (myBankAccount != null && textEdit_SelectBankOrSandogh.Text.Trim() != "")
                            {
                                ms_sanad.Comment = "به حساب خواباندن چک ";

                                ms_sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(ms_sanad.SanadDate);
                                ms_sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(ms_sanad.SanadNumber1);
                                // chequeValueSum and checkNumbers are declared in case 1, so they
                                // must be assigned here before use.
                                chequeValueSum = 0;

                                checkNumbers = "";
                                ms_sanad.SanadDetails.Clear();
                                List<int> mCheckIdList2 = new List<int>();

                                for (int i = 0; i < gridView1.DataRowCount; i++)
                                {
                                    if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                        Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                                    {
                                        // This case reloads the full check record and takes
                                        // LandevanSanadId from it, rather than calling
                                        // GetLandevanSanadIdByCheckId as case 1 does. The date
                                        // rule is the same.
                                        CheckDATA mCheckData = m_CheckDA.GetByIdByDapper(Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId")));
                                        int mLandevanSanadId = mCheckData.LandevanSanadId;
                                        DateTime mDarayaftSanaDate = m_SanadDA.GetSanadDateBySanadId(mLandevanSanadId);
                                        if (ms_sanad.SanadDate < mDarayaftSanaDate)
                                        {
                                            XtraMessageBox.Show("کاربر گرامی : " + "\n" + "تاریخ به حساب خواباندن چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا اصلاح نمایید ",
                                                " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                            breakLoop = true;
                                            gridView1.SetRowCellValue(i, "Selected", false);
                                            break;
                                        }
                                        // The id comes from the loaded record rather than from the
                                        // grid cell, and it is added only after the date test
                                        // passes.
                                        mCheckIdList2.Add(mCheckData.CheckId);

                                        mSanadDetail = new SanadDetailDATA();
                                        mSanadDetail.Bed = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price")); ;
                                        mSanadDetail.Bes = 0;
                                        // Bed lines use the DarJaryanVosool codes of the chosen
                                        // account, so every check in this voucher goes to the same
                                        // three codes.
                                        mSanadDetail.Col_Code = myBankAccount.DarJaryanVosoolColCode;
                                        mSanadDetail.Moien_Code = myBankAccount.DarJaryanVosoolMoienCode;
                                        mSanadDetail.Tafzili_Code = myBankAccount.DarJaryanVosoolTafziliCode;
                                        mSanadDetail.CommentLine = "به حساب خواباندن چک دریافتی ";
                                        if (checkEdit_InsertCheckNumber.Checked)
                                        {
                                            mSanadDetail.CommentLine += Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber")) + " _ " +
                                                                        String.Format("{0:N0}", mSanadDetail.Bed) + " - ";
                                        }

                                        // As in case 1, the total and number text are gathered for
                                        // every check. Here the per-line Bed comment may also
                                        // carry the number and amount when the checkbox is ticked.
                                        chequeValueSum += mSanadDetail.Bed;
                                        checkNumbers += Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber")) + " _ " +
                                                        String.Format("{0:N0}", mSanadDetail.Bed) + " - ";

                                        ms_sanad.SanadDetails.Add(mSanadDetail);
                                    }
                                }
                                // The closing line matches case 1's, with the same fixed codes.
                                // Here the 500-character cut is applied even when no numbers were
                                // appended.
                                if (!breakLoop)
                                {
                                    mSanadDetail = new SanadDetailDATA();
                                    mSanadDetail.Bed = 0;
                                    mSanadDetail.Bes = chequeValueSum;
                                    mSanadDetail.Col_Code = "104";
                                    mSanadDetail.Moien_Code = "0001";
                                    mSanadDetail.Tafzili_Code = "";
                                    mSanadDetail.CommentLine = "به حساب خواباندن چکهای دریافتی ";
                                    if (checkEdit_InsertCheckNumber.Checked)
                                    {
                                        mSanadDetail.CommentLine += checkNumbers;
                                    }
                                    if (mSanadDetail.CommentLine.Length > 500)
                                    {
                                        mSanadDetail.CommentLine = mSanadDetail.CommentLine.Substring(0, 500);
                                    }
                                    ms_sanad.SanadDetails.Add(mSanadDetail);
                                    // Besides the voucher and the check ids,
                                    // InsertForBeHesabKhabandan also receives the chosen account's
                                    // id.
                                    maxSanadId = m_SanadDA.InsertForBeHesabKhabandan(ms_sanad, mCheckIdList2, myBankAccount.AccountId);
                                }
                                RefreshGrid();
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "لطفا، ابتدا حساب بانکی را تعریف نمائید ");
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "لطفا بانک مقصد را انتخاب فرمایید");
                        }
                        break;
                    case 3: //وصول چک به حساب خوابانده شده


                        // For each check, case 3 adds two lines from the bank account stored in
                        // the check's AccountIdDest. Bed goes to that account's Col, Moien and
                        // Tafzili codes. Bes goes to its DarJaryanVosool codes, the same code
                        // fields that case 2 uses for its Bed lines. For example, a 700,000 check
                        // gives Bed 700,000 and Bes 700,000 on the two code sets.
                        ms_sanad.Comment = "وصول چک به حساب خوابانده شده";

                        ms_sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(ms_sanad.SanadDate);
                        ms_sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(ms_sanad.SanadNumber1);

                        ms_sanad.SanadDetails.Clear();
                        List<int> mCheckIdList3 = new List<int>();
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                // The lower date bound is again the check's Landevan voucher, read
                                // from the reloaded record.
                                CheckDATA mCheckData = m_CheckDA.GetByIdByDapper(Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId")));
                                int mLandevanSanadId = mCheckData.LandevanSanadId;
                                DateTime mDarayaftSanaDate = m_SanadDA.GetSanadDateBySanadId(mLandevanSanadId);
                                if (ms_sanad.SanadDate < mDarayaftSanaDate)
                                {
                                    XtraMessageBox.Show("کاربر گرامی : " + "\n" + "تاریخ وصول چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا اصلاح نمایید ",
                                        " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    breakLoop = true;
                                    gridView1.SetRowCellValue(i, "Selected", false);
                                    break;
                                }
                                var mAccount = m_BankAccountsDA.GetById(mCheckData.AccountIdDest);

                                // Added after the date test, so the id list and the line pairs
                                // stay in step.
                                mCheckIdList3.Add(mCheckData.CheckId);

                                mSanadDetail = new SanadDetailDATA();
                                mSanadDetail.Bed = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                                mSanadDetail.Bes = 0;
                                mSanadDetail.Col_Code = mAccount.Col_Code;
                                mSanadDetail.Moien_Code = mAccount.Moien_Code;
                                mSanadDetail.Tafzili_Code = mAccount.Tafzili_Code;
                                mSanadDetail.CommentLine = "وصول چک " + Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber")) + " " +
                                                           Convert.ToString(gridView1.GetRowCellValue(i, "BankName")) + " " + Convert.ToString(gridView1.GetRowCellValue(i, "CustomerName"));
                                ms_sanad.SanadDetails.Add(mSanadDetail);

                                // The second line repeats the grid's Price, so each pair balances.
                                mSanadDetail = new SanadDetailDATA();
                                mSanadDetail.Bed = 0;
                                mSanadDetail.Bes = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));
                                mSanadDetail.Col_Code = mAccount.DarJaryanVosoolColCode;
                                mSanadDetail.Moien_Code = mAccount.DarJaryanVosoolMoienCode;
                                mSanadDetail.Tafzili_Code = mAccount.DarJaryanVosoolTafziliCode;
                                // Both lines of a pair carry the same comment text.
                                mSanadDetail.CommentLine = "وصول چک " + Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber")) + " " +
                                                           Convert.ToString(gridView1.GetRowCellValue(i, "BankName")) + " " + Convert.ToString(gridView1.GetRowCellValue(i, "CustomerName"));

                                ms_sanad.SanadDetails.Add(mSanadDetail);
                            }
                        }
                        if (!breakLoop)
                        {
                            // The same insert method as cases 0 and 1 is used, here with
                            // mCheckIdList3.
                            maxSanadId = m_SanadDA.InsertForCheckVosool(ms_sanad, mCheckIdList3);
                        }
                        RefreshGrid();
                        break;

                    case 4: //برگشت چک دریافتی

                        // Unlike cases 0 to 3, case 4 writes a separate voucher for each ticked
                        // check. The header comment and both numbers are set again, and
                        // SanadDetails is cleared inside the loop. InsertForCheckBargasht is
                        // called once per check, so each new number is read after the previous
                        // insert.
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {

                                ms_sanad.Comment = "برگشت چک";

                                ms_sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(ms_sanad.SanadDate);
                                ms_sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(ms_sanad.SanadNumber1);

                                ms_sanad.SanadDetails.Clear();
                                CheckDATA mCheckData = m_CheckDA.GetByIdByDapper(Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId")));
                                int mLandevanSanadId = mCheckData.LandevanSanadId;
                                DateTime mDarayaftSanaDate = m_SanadDA.GetSanadDateBySanadId(mLandevanSanadId);
                                // A date failure stops the loop, but vouchers already inserted for
                                // earlier rows in this loop stay saved. Only the failing row and
                                // the rows after it are left out, and the failing row is unticked.
                                if (ms_sanad.SanadDate < mDarayaftSanaDate)
                                {
                                    XtraMessageBox.Show("کاربر گرامی : " + "\n" + "تاریخ برگشت چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا اصلاح نمایید ",
                                        " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    breakLoop = true;
                                    gridView1.SetRowCellValue(i, "Selected", false);
                                    break;
                                }
                                // The amount comes from the check record's Price, not from the
                                // grid. For a check from a customer (CustomerSourceId above zero),
                                // the customer's Bed codes are used when Col_Code_Bed is
                                // non-empty, otherwise its Bes codes. For any other check, the
                                // codes come from the Sarfasl record with id SarfaslSourceId.
                                mSanadDetail = new SanadDetailDATA();
                                mSanadDetail.Bed = mCheckData.Price;
                                mSanadDetail.Bes = 0;
                                //چک دریافتی مربوط به اشخاص بوده مشخصات آن تصفیه حساب باشد
                                if (mCheckData.CustomerSourceId > 0)
                                {
                                    CustomerData mCustomer = m_CustomerDA.GetByIdByDapper(mCheckData.CustomerSourceId);
                                    if (mCustomer.Col_Code_Bed != "")
                                    {
                                        mSanadDetail.Col_Code = mCustomer.Col_Code_Bed;
                                        mSanadDetail.Moien_Code = mCustomer.Moien_Code_Bed;
                                        mSanadDetail.Tafzili_Code = mCustomer.Tafzili_Code_Bed;
                                    }
                                    else
                                    {
                                        mSanadDetail.Col_Code = mCustomer.Col_Code_Bes;
                                        mSanadDetail.Moien_Code = mCustomer.Moien_Code_Bes;
                                        mSanadDetail.Tafzili_Code = mCustomer.Tafzili_Code_Bes;
                                    }
                                }
                                else
                                {
                                    SarfaslDATA mSarfasl = m_SarfaslDA.GetByIdByDapper(mCheckData.SarfaslSourceId);
                                    mSanadDetail.Col_Code = mSarfasl.Col_Code;
                                    mSanadDetail.Moien_Code = mSarfasl.Moien_Code;
                                    mSanadDetail.Tafzili_Code = mSarfasl.Tafzili_Code;
                                }
                                mSanadDetail.CommentLine = "برگشت چک " + Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber"));
                                ms_sanad.SanadDetails.Add(mSanadDetail);

                                // The second line carries the same Price as Bes, so each voucher
                                // of this case has exactly two balancing lines.
                                mSanadDetail = new SanadDetailDATA();

                                mSanadDetail.Bed = 0;
                                mSanadDetail.Bes = mCheckData.Price;
                                // The date of the voucher with id 1 is read again on each pass
                                // through the loop.
                                DateTime min_sanadDate = this.m_SanadDA.GetSanadDateBySanadId(1);

                                // The Bes account depends on KharjSanadId and SodoorDate. Traced
                                // through the branches: KharjSanadId above zero always leads to
                                // the destination party, meaning the CustomerDestId customer or
                                // the SarfaslDestId record. KharjSanadId equal to zero always
                                // leads to the fixed codes 104 and 0001. A negative KharjSanadId
                                // leads to the fixed codes when SodoorDate is before
                                // min_sanadDate, and to the destination party otherwise.
                                if (mCheckData.SodoorDate < min_sanadDate || mCheckData.KharjSanadId == 0)
                                {
                                    if (mCheckData.KharjSanadId > 0)
                                    {
                                        if (mCheckData.CustomerDestId > 0)
                                        {
                                            CustomerData mCustomer = m_CustomerDA.GetByIdByDapper(mCheckData.CustomerDestId);
                                            // For the destination customer, the order of
                                            // preference is reversed from the Bed line: Bes codes
                                            // when Col_Code_Bes is non-empty, otherwise Bed codes.
                                            if (mCustomer.Col_Code_Bes != "")
                                            {
                                                mSanadDetail.Col_Code = mCustomer.Col_Code_Bes;
                                                mSanadDetail.Moien_Code = mCustomer.Moien_Code_Bes;
                                                mSanadDetail.Tafzili_Code = mCustomer.Tafzili_Code_Bes;
                                            }
                                            else
                                            {
                                                mSanadDetail.Col_Code = mCustomer.Col_Code_Bed;
                                                mSanadDetail.Moien_Code = mCustomer.Moien_Code_Bed;
                                                mSanadDetail.Tafzili_Code = mCustomer.Tafzili_Code_Bed;
                                            }
                                        }
                                        else
                                        {
                                            SarfaslDATA mSarfasl = m_SarfaslDA.GetByIdByDapper(mCheckData.SarfaslDestId);
                                            mSanadDetail.Col_Code = mSarfasl.Col_Code;
                                            mSanadDetail.Moien_Code = mSarfasl.Moien_Code;
                                            mSanadDetail.Tafzili_Code = mSarfasl.Tafzili_Code;
                                        }
                                    }
                                    else
                                    {
                                        mSanadDetail.Col_Code = "104";
                                        mSanadDetail.Moien_Code = "0001";
                                        mSanadDetail.Tafzili_Code = "";
                                    }

                                }
                                else
                                {
                                    //چک پرداختی مربوط به اشخاص بوده مشخصات آن تصفیه حساب باشد
                                    if (mCheckData.CustomerDestId > 0)
                                    {
                                        // Repeats the destination-party choice of the
                                        // KharjSanadId-above-zero branch, with the same Bes-first
                                        // rule for customers.
                                        CustomerData mCustomer = m_CustomerDA.GetByIdByDapper(mCheckData.CustomerDestId);
                                        if (mCustomer.Col_Code_Bes != "")
                                        {
                                            //چک پرداختی مربوط به اشخاص بوده مشخصات آن تصفیه حساب باشد
                                            mSanadDetail.Col_Code = mCustomer.Col_Code_Bes;
                                            mSanadDetail.Moien_Code = mCustomer.Moien_Code_Bes;
                                            mSanadDetail.Tafzili_Code = mCustomer.Tafzili_Code_Bes;
                                        }
                                        else
                                        {
                                            //چک پرداختی مربوط به اشخاص بوده مشخصات آن تصفیه حساب باشد
                                            mSanadDetail.Col_Code = mCustomer.Col_Code_Bed;
                                            mSanadDetail.Moien_Code = mCustomer.Moien_Code_Bed;
                                            mSanadDetail.Tafzili_Code = mCustomer.Tafzili_Code_Bed;
                                        }
                                    }
                                    else
                                    {
                                        SarfaslDATA mSarfasl = m_SarfaslDA.GetByIdByDapper(mCheckData.SarfaslDestId);
                                        mSanadDetail.Col_Code = mSarfasl.Col_Code;
                                        mSanadDetail.Moien_Code = mSarfasl.Moien_Code;
                                        mSanadDetail.Tafzili_Code = mSarfasl.Tafzili_Code;
                                    }
                                }

                                // The comment joins the check number and the grid's customer name.
                                mSanadDetail.CommentLine = "برگشت چک دریافتی  " + Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber")) + " از " +
                                                           Convert.ToString(gridView1.GetRowCellValue(i, "CustomerName"));
                                ms_sanad.SanadDetails.Add(mSanadDetail);

                                // Each check's voucher is inserted as soon as its two lines are
                                // built, together with that check's id.
                                maxSanadId = m_SanadDA.InsertForCheckBargasht(ms_sanad, mCheckData.CheckId);
                            }
                        }
                        // RefreshGrid runs after the loop, including after a stop on a date
                        // failure.
                        RefreshGrid();

                        break;
                    case 5: //برگشت چک های پرداختی

                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                // Case 5 also writes one voucher per ticked check, with the header
                                // and lines reset inside the loop. Its lower date bound is the
                                // check's Pardakht voucher, read from the record's
                                // PardakhtSanadId.
                                ms_sanad.Comment = "برگشت چک پرداختی";

                                ms_sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(ms_sanad.SanadDate);
                                ms_sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(ms_sanad.SanadNumber1);

                                ms_sanad.SanadDetails.Clear();
                                CheckDATA mCheckData = m_CheckDA.GetByIdByDapper(Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId")));
                                int mPardakhtSanadId = mCheckData.PardakhtSanadId;
                                DateTime mPardakhtSanaDate = m_SanadDA.GetSanadDateBySanadId(mPardakhtSanadId);
                                if (ms_sanad.SanadDate < mPardakhtSanaDate)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "تاریخ برگشت چک از تاریخ پرداخت چک نباید کمتر باشد \nلطفا اصلاح نمایید ",
                                        " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    breakLoop = true;
                                    gridView1.SetRowCellValue(i, "Selected", false);
                                    break;
                                }

                                // The source bank account must exist for its AsnadPardakhtani
                                // codes. If GetById returns null, a warning is shown and the loop
                                // stops; vouchers of earlier rows stay saved and this row stays
                                // ticked.
                                var mAccount = m_BankAccountsDA.GetById(mCheckData.AccountIdSource);
                                if (mAccount == null)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "حساب اسناد پرداختنی چک مورد نظر یافت نشد ",
                                                                                     " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                // The Bed line posts the check record's Price to the source
                                // account's AsnadPardakhtani codes.
                                mSanadDetail = new SanadDetailDATA();

                                mSanadDetail.Col_Code = mAccount.AsnadPardakhtaniColCode;
                                mSanadDetail.Moien_Code = mAccount.AsnadPardakhtaniMoienCode;
                                mSanadDetail.Tafzili_Code = mAccount.AsnadPardakhtaniTafziliCode;

                                mSanadDetail.Bed = mCheckData.Price;
                                mSanadDetail.Bes = 0;

                                mSanadDetail.CommentLine = "برگشت چک پرداختی  " + Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber")) +
                                                           " به " + Convert.ToString(gridView1.GetRowCellValue(i, "CustomerName"));
                                ms_sanad.SanadDetails.Add(mSanadDetail);

                                // The Bes side follows the destination-party rule of case 4: a
                                // customer's Bes codes when Col_Code_Bes is non-empty, otherwise
                                // its Bed codes, or the SarfaslDestId record when there is no
                                // destination customer.
                                mSanadDetail = new SanadDetailDATA();
                                if (mCheckData.CustomerDestId > 0)
                                {
                                    CustomerData mCustomer = m_CustomerDA.GetByIdByDapper(mCheckData.CustomerDestId);
                                    if (mCustomer.Col_Code_Bes != "")
                                    {
                                        //چک پرداختی مربوط به اشخاص بوده مشخصات آن تصفیه حساب باشد
                                        mSanadDetail.Col_Code = mCustomer.Col_Code_Bes;
                                        mSanadDetail.Moien_Code = mCustomer.Moien_Code_Bes;
                                        mSanadDetail.Tafzili_Code = mCustomer.Tafzili_Code_Bes;
                                    }
                                    else
                                    {
                                        //چک پرداختی مربوط به اشخاص بوده مشخصات آن تصفیه حساب باشد
                                        mSanadDetail.Col_Code = mCustomer.Col_Code_Bed;
                                        mSanadDetail.Moien_Code = mCustomer.Moien_Code_Bed;
                                        mSanadDetail.Tafzili_Code = mCustomer.Tafzili_Code_Bed;
                                    }
                                }
                                else
                                {
                                    SarfaslDATA mSarfasl = m_SarfaslDA.GetByIdByDapper(mCheckData.SarfaslDestId);
                                    mSanadDetail.Col_Code = mSarfasl.Col_Code;
                                    mSanadDetail.Moien_Code = mSarfasl.Moien_Code;
                                    mSanadDetail.Tafzili_Code = mSarfasl.Tafzili_Code;
                                }


                                // Amounts are set after the codes. The order does not matter,
                                // since nothing reads the object before it is added.
                                mSanadDetail.Bed = 0;
                                mSanadDetail.Bes = mCheckData.Price;

                                mSanadDetail.CommentLine = "برگشت چک " + Convert.ToString(gridView1.GetRowCellValue(i, "CheckNumber"));

                                ms_sanad.SanadDetails.Add(mSanadDetail);

                                // The CheckNumbers update needs both a positive id from the insert
                                // and an existing entry for AccountIdSource and CheckNumber. A new
                                // CheckNumbersDA is created for each check.
                                maxSanadId = m_SanadDA.InsertForCheckBargasht(ms_sanad, mCheckData.CheckId);
                                if (maxSanadId > 0)
                                {
                                    CheckNumbersDA mCheckNumberDA = new CheckNumbersDA();
                                    if (mCheckNumberDA.GetByAccountIdAndCheckNumber(mCheckData.AccountIdSource, mCheckData.CheckNumber) != null)
                                    {
                                        //در صورتی که چک دارای سریال نویس باشد شماره سند برگشت به سریال اضافه می گردد
                                        mCheckNumberDA.UpdateSanadIdForBargasht(mCheckData.AccountIdSource, mCheckData.CheckNumber, maxSanadId);
                                    }
                                }
                            }
                        }
                        RefreshGrid();

                        break;

                    case 6://انصراف

                        mChekIdList = new List<int>();
                        var mHasSelect = false;
                        // Case 6 builds no voucher. Each ticked check is passed straight to
                        // UpdateVosoolCheckKharji with -1 and the converted voucher date, one call
                        // per row as the loop goes.
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                int mCheckId = Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId"));
                                m_CheckDA.UpdateVosoolCheckKharji(mCheckId, -1, m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text));
                                mHasSelect = true;
                            }
                        }
                        // mHasSelect only controls the success message. The grid is reloaded
                        // either way.
                        if (mHasSelect)
                        {
                            XtraMessageBox.Show("عملیات انجام شد", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        RefreshGrid();

                        break;
                    case 7://عودت از وصول چک های پرداختی

                        ms_sanad.Comment = "عودت وصول چک پرداختی ";

                        ms_sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(ms_sanad.SanadDate);
                        ms_sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(ms_sanad.SanadNumber1);

                        ms_sanad.SanadDetails.Clear();

                        mChekIdList = new List<int>();
                        // The grid is read only in this first pass. The second pass works from the
                        // collected ids, one check at a time.
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                int mCheckId = Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId"));
                                mChekIdList.Add(mCheckId);
                            }
                        }

                        for (int i = 0; i < mChekIdList.Count; i++)
                        {
                            // The check's VosoolSanadId leads to the voucher that recorded its
                            // Vosool, which is loaded whole with GetById.
                            CheckDATA mCheckData = m_CheckDA.GetByIdByDapper(mChekIdList[i]);
                            SanadDATA SanadVosool = m_SanadDA.GetById(mCheckData.VosoolSanadId);
                            // When that voucher's SanadType is 1 or 3, the undo is refused for
                            // this check with a message giving the voucher number, and the loop
                            // moves on to the next check. The number text is SanadNumber1,
                            // followed by a slash and SanadNumber2 only when SanadNumber2 is above
                            // zero. For example, 125 with 3 shows 125/3, and 125 with 0 shows 125.
                            // The variable named length holds this text.
                            if (SanadVosool.SanadType == 1 || SanadVosool.SanadType == 3)
                            {
                                var length = SanadVosool.SanadNumber1.ToString();
                                if (SanadVosool.SanadNumber2 > 0)
                                {
                                    length += "/" + SanadVosool.SanadNumber2;
                                }

                                XtraMessageBox.Show(this, "کاربر گرامی :" +
                                                          "\n چک انتخابی از نوع بانک به بانک/صندوق می باشد " +
                                                          "\nبرای عودت از حالت وصول می بایست سند مربوطه را اصلاح نمائید و چک مربوطه را حذف نمائید ." +
                                                          "\nشماره سند = " + length + " می باشد",
                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                // Other voucher types are undone through
                                // Update_UndoCheck_PardakhtiLandevani with the voucher, the check
                                // and 1. Case 8 makes the same call with 2.
                                m_SanadDA.Update_UndoCheck_PardakhtiLandevani(SanadVosool, mCheckData, 1);
                            }
                        }
                        // The grid is reloaded once, after all collected checks have been handled.
                        RefreshGrid();

                        break;

                    case 8://عودت از وصول چک های دریافتی

                        // Case 8 follows case 7 step by step, including the refusal for SanadType
                        // 1 or 3. Only the last argument of the undo call differs, 2 instead of 1,
                        // and the message builds the number with string interpolation.
                        ms_sanad.Comment = "عودت وصول چک دریافتی ";

                        ms_sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(ms_sanad.SanadDate);
                        ms_sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(ms_sanad.SanadNumber1);

                        ms_sanad.SanadDetails.Clear();

                        mChekIdList = new List<int>();
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                int mCheckId = Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId"));
                                mChekIdList.Add(mCheckId);
                            }
                        }

                        for (int i = 0; i < mChekIdList.Count; i++)
                        {
                            CheckDATA mCheckData = m_CheckDA.GetByIdByDapper(mChekIdList[i]);
                            SanadDATA SanadVosool = m_SanadDA.GetById(mCheckData.VosoolSanadId);
                            if (SanadVosool.SanadType == 1 || SanadVosool.SanadType == 3)
                            {
                                var length = SanadVosool.SanadNumber1.ToString();
                                if (SanadVosool.SanadNumber2 > 0)
                                {
                                    length += "/" + SanadVosool.SanadNumber2;
                                }

                                XtraMessageBox.Show(this, "کاربر گرامی :" +
                                                          "\n چک انتخابی از نوع بانک به بانک/صندوق می باشد " +
                                                          "\nبرای عودت از حالت وصول می بایست سند مربوطه را اصلاح نمائید و چک مربوطه را حذف نمائید ." +
                                                          $"\nشماره سند = {length} می باشد",
                                    " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                m_SanadDA.Update_UndoCheck_PardakhtiLandevani(SanadVosool, mCheckData, 2);
                            }
                        }
                        RefreshGrid();

                        break;

                    case 9://عودت به حساب خواباندن چک

                        // Case 9 has no refusal branch. For each ticked check, the voucher with id
                        // BeHesabKhabandanSanadId is loaded and passed with the check to
                        // Update_UndoCheck_BehesabKhabandan.
                        ms_sanad.Comment = "عودت از به حساب خواباندن چک ";

                        ms_sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(ms_sanad.SanadDate);
                        ms_sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(ms_sanad.SanadNumber1);

                        ms_sanad.SanadDetails.Clear();

                        mChekIdList = new List<int>();
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                int mCheckId = Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId"));
                                mChekIdList.Add(mCheckId);
                            }
                        }

                        for (int i = 0; i < mChekIdList.Count; i++)
                        {
                            CheckDATA mCheckData = m_CheckDA.GetByIdByDapper(mChekIdList[i]);
                            // The voucher is loaded from the check's BeHesabKhabandanSanadId, not
                            // from VosoolSanadId as in cases 7, 8 and 10.
                            SanadDATA Sanad = m_SanadDA.GetById(mCheckData.BeHesabKhabandanSanadId);
                            m_SanadDA.Update_UndoCheck_BehesabKhabandan(Sanad, mCheckData);
                        }
                        RefreshGrid();

                        break;

                    case 10://عودت از وصول چک خوابانده شده

                        // Case 10 loads the voucher from VosoolSanadId, as cases 7 and 8 do, but
                        // passes it to Update_UndoVosoolCheck_BehesabKhabandan with no SanadType
                        // test.
                        ms_sanad.Comment = "عودت از وصول چک به حساب خوابانده شده ";

                        ms_sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(ms_sanad.SanadDate);
                        ms_sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(ms_sanad.SanadNumber1);

                        ms_sanad.SanadDetails.Clear();
                        mChekIdList = new List<int>();
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                int mCheckId = Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId"));
                                mChekIdList.Add(mCheckId);
                            }
                        }

                        for (int i = 0; i < mChekIdList.Count; i++)
                        {
                            CheckDATA mCheckData = m_CheckDA.GetByIdByDapper(mChekIdList[i]);
                            SanadDATA Sanad = m_SanadDA.GetById(mCheckData.VosoolSanadId);
                            m_SanadDA.Update_UndoVosoolCheck_BehesabKhabandan(Sanad, mCheckData);
                        }
                        RefreshGrid();

                        break;
                    case 11:

                        // Case 11 sets no header values. It gathers two lists in the same order,
                        // check ids and each check's BargashtSanadId, so index k in one belongs
                        // with index k in the other. Both lists go to a single
                        // Update_UndoCheckIn_Bargashti call.
                        List<int> mCheckIdList4 = new List<int>();
                        List<int> mlst_BargashtiSanadId = new List<int>();
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                CheckDATA mCheckData = m_CheckDA.GetByIdByDapper(Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId")));
                                mCheckIdList4.Add(mCheckData.CheckId);
                                mlst_BargashtiSanadId.Add(mCheckData.BargashtSanadId);

                            }
                        }

                        // One call handles all ticked checks together, unlike cases 9 and 10,
                        // which call once per check.
                        m_SanadDA.Update_UndoCheckIn_Bargashti(mlst_BargashtiSanadId, mCheckIdList4);
                        RefreshGrid();

                        break;
                    case 12:

                        // Case 12 works like case 11 but keeps whole CheckDATA records instead of
                        // ids. The records stay index-aligned with the BargashtSanadId list and go
                        // to a single Update_UndoCheckOut_Bargashti call.
                        List<CheckDATA> mlst_Checks = new List<CheckDATA>();
                        List<int> mlst_OutBargashtiSanadId = new List<int>();
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                CheckDATA mCheckData = m_CheckDA.GetByIdByDapper(Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId")));
                                mlst_Checks.Add(mCheckData);
                                mlst_OutBargashtiSanadId.Add(mCheckData.BargashtSanadId);
                            }
                        }

                        m_SanadDA.Update_UndoCheckOut_Bargashti(mlst_OutBargashtiSanadId, mlst_Checks);
                        RefreshGrid();

                        break;
                    case 13://خاتمه وصول چک

                        // Case 13 mirrors case 6, passing 0 instead of -1 to
                        // UpdateVosoolCheckKharji. mHasSelect is the variable declared in case 6,
                        // so it must be reset to false here before the loop.
                        mChekIdList = new List<int>();
                        mHasSelect = false;
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            if (!(Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") &&
                                Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")))
                            {
                                int mCheckId = Convert.ToInt32(gridView1.GetRowCellValue(i, "CheckId"));
                                m_CheckDA.UpdateVosoolCheckKharji(mCheckId, 0, m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text));
                                mHasSelect = true;
                            }
                        }
                        // The message appears only if at least one row was passed to the update.
                        // The grid is reloaded either way.
                        if (mHasSelect)
                        {
                            XtraMessageBox.Show("عملیات انجام شد", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        RefreshGrid();

                        break;
                }
            }
            else
            {
                // On No the grid takes focus, and then the line after this branch moves focus to
                // the date editor.
                this.gridControl1.Select();
            }
            // Runs after both branches of the confirmation, but not after the early returns near
            // the start of the handler.
            dateEdit_SanadDate.Select();
        }

        #endregion
    }
}
