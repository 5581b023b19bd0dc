/*
 * Rebuilds the detail rows of the two opening vouchers from a list of balances, writes three
 * scratch tables of code and amount rows, splits a joined account code into its three parts, and
 * sums one account's debit, credit and balance for each chosen month. Each write method opens its
 * own SqlConnection and runs all its statements on commands bound to one SqlTransaction. It
 * commits at the end, or rolls back on any exception and shows the error in an XtraMessageBox, so
 * either all its rows are written or none are. In the rebuilt vouchers, a 005 row and a 506 row
 * keep debits and credits equal. The monthly summary runs one aggregate query per chosen month
 * against SarfaslMandehWithDate and collects the results as rows of a typed DataSet.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class SarfaslDA
    {
        /// <summary>
        /// Rebuilds voucher 1 (debit side) and voucher 2 (credit side) from their current detail
        /// rows plus myNewList. The sign of each entry's Mandeh decides where it goes: a positive
        /// value becomes a debit in voucher 1, a negative value becomes a credit of its absolute
        /// value in voucher 2, and zero goes to neither. All deletes and inserts run in one
        /// transaction, and the outcome is reported only by message box, never by return value or
        /// exception.
        /// </summary>
        public void UpdateBankSandoghFirstBedBes(IList<BankSandoghAvvaleDorehDTO> myNewList)
        {
            // The old vouchers are read here, before any transaction exists, and serve as the
            // in-memory source for every rebuilt row below.
            SanadDA sanadBLL = new SanadDA();
            SarfaslDA sarfasBLL = new SarfaslDA();
            SanadDetailDA sanadDetBLL = new SanadDetailDA();
            // The voucher ids are fixed. The same literals 1 and 2 are passed to Delete further
            // down, so a change here must be made there too.
            int BedSanadID = 1;
            int BesSanadID = 2;
            SanadDATA BedSanadObj = sanadBLL.GetById(BedSanadID);
            SanadDATA BesSanadObj = sanadBLL.GetById(BesSanadID);
            // If either voucher is missing, nothing is deleted or written and the method stops
            // after the message.
            if (BedSanadObj == null || BesSanadObj == null)
            {
                XtraMessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ");
                return;
            }
            // These two objects only collect the new detail rows. Their headers are not saved, and
            // each new row has its SanadId set directly.
            SanadDATA BedSanadObjNew = new SanadDATA();
            SanadDATA BesSanadObjNew = new SanadDATA();
            // One connection and one command serve the whole rebuild, so every delete and insert
            // shares the single transaction started below.
            using (SqlConnection conct = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comnd = new SqlCommand())
                {
                    Comnd.Connection = conct;
                    Comnd.CommandType = CommandType.Text;
                    try
                    {
                        // Opening happens inside the outer try, so a connection failure reaches
                        // the last catch and only shows its message; no transaction exists yet to
                        // roll back.
                        conct.Open();
                        using (SqlTransaction trans = conct.BeginTransaction())
                        {
                            // Delete and Insert both receive this command, which carries the
                            // transaction, so their work commits or rolls back together.
                            Comnd.Transaction = trans;
                            try
                            {



                                // The old detail rows are removed first. If anything later throws,
                                // the rollback in the catch restores them along with undoing any
                                // rows already inserted.
                                sanadDetBLL.Delete(1, Comnd);
                                sanadDetBLL.Delete(2, Comnd);
                                #region Bed

                                // Debit rows are built in a fixed order: 104/0001, then 104/0002,
                                // then positive balances from myNewList, then 106, then the
                                // remaining old rows, and finally the 005 balancing row. Rows are
                                // inserted in that same order.
                                SanadDetailDATA SanadDetNewObj = new SanadDetailDATA();
                                // This running total of every debit placed in voucher 1 becomes
                                // the credit of voucher 1's 005 row, the debit of voucher 2's 005
                                // row, and one side of the 506 calculation.
                                decimal sumBedSanadDet = 0;
                                for (int i = 0; i < BedSanadObj.SanadDetails.Count; i++)
                                {
                                    // Each copy is a new object with Bes forced to 0, so only the
                                    // debit of a 104/0001 row carries over.
                                    if (BedSanadObj.SanadDetails[i].Col_Code == "104" && BedSanadObj.SanadDetails[i].Moien_Code == "0001")
                                    {
                                        SanadDetNewObj = new SanadDetailDATA();
                                        SanadDetNewObj.SanadId = BedSanadID;
                                        SanadDetNewObj.Col_Code = BedSanadObj.SanadDetails[i].Col_Code;
                                        SanadDetNewObj.Moien_Code = BedSanadObj.SanadDetails[i].Moien_Code;
                                        SanadDetNewObj.Tafzili_Code = BedSanadObj.SanadDetails[i].Tafzili_Code;
                                        SanadDetNewObj.Bed = BedSanadObj.SanadDetails[i].Bed;
                                        SanadDetNewObj.Bes = 0;
                                        SanadDetNewObj.CommentLine = BedSanadObj.SanadDetails[i].CommentLine;
                                        BedSanadObjNew.SanadDetails.Add(SanadDetNewObj);
                                        sumBedSanadDet = sumBedSanadDet + SanadDetNewObj.Bed;
                                    }
                                }
                                // A second pass places every 104/0002 row after all 104/0001 rows,
                                // whatever their order in the old voucher.
                                for (int i = 0; i < BedSanadObj.SanadDetails.Count; i++)
                                {
                                    if (BedSanadObj.SanadDetails[i].Col_Code == "104" && BedSanadObj.SanadDetails[i].Moien_Code == "0002")
                                    {
                                        SanadDetNewObj = new SanadDetailDATA();
                                        SanadDetNewObj.SanadId = BedSanadID;
                                        SanadDetNewObj.Col_Code = BedSanadObj.SanadDetails[i].Col_Code;
                                        SanadDetNewObj.Moien_Code = BedSanadObj.SanadDetails[i].Moien_Code;
                                        SanadDetNewObj.Tafzili_Code = BedSanadObj.SanadDetails[i].Tafzili_Code;
                                        SanadDetNewObj.Bed = BedSanadObj.SanadDetails[i].Bed;
                                        SanadDetNewObj.Bes = 0;
                                        SanadDetNewObj.CommentLine = BedSanadObj.SanadDetails[i].CommentLine;
                                        BedSanadObjNew.SanadDetails.Add(SanadDetNewObj);
                                        sumBedSanadDet = sumBedSanadDet + SanadDetNewObj.Bed;
                                    }
                                }

                                // Only a positive Mandeh becomes a debit here. Negatives are
                                // handled in the credit section, and zero is dropped from both
                                // vouchers.
                                for (int i = 0; i < myNewList.Count; i++)
                                {
                                    if (myNewList[i].Mandeh > 0)
                                    {
                                        SanadDetNewObj = new SanadDetailDATA();
                                        // The three codes come from a lookup by SarfaslId that is
                                        // not given Comnd. A null result would throw at the next
                                        // property read and land in the catch that rolls back.
                                        SarfaslDATA sarfaslVeriteObj = sarfasBLL.GetByIdByDapper(myNewList[i].SarfaslId);
                                        SanadDetNewObj.SanadId = BedSanadID;
                                        SanadDetNewObj.Col_Code = sarfaslVeriteObj.Col_Code;
                                        SanadDetNewObj.Moien_Code = sarfaslVeriteObj.Moien_Code;
                                        SanadDetNewObj.Tafzili_Code = sarfaslVeriteObj.Tafzili_Code;
                                        SanadDetNewObj.Bed = myNewList[i].Mandeh;
                                        SanadDetNewObj.Bes = 0;

                                        // The comment text follows one rule. If the old voucher
                                        // has a row with the same three codes and the same debit,
                                        // its text is kept; otherwise, or when no such row exists,
                                        // the corrective opening text is used. Example: an old row
                                        // of 5,000 with a new Mandeh of 5,000 keeps the old text,
                                        // while a new Mandeh of 6,000 gets the corrective text.
                                        bool existSarfasl = false;
                                        for (int j = 0; j < BedSanadObj.SanadDetails.Count; j++)
                                            if (BedSanadObj.SanadDetails[j].Col_Code == sarfaslVeriteObj.Col_Code &&
                                                BedSanadObj.SanadDetails[j].Moien_Code == sarfaslVeriteObj.Moien_Code &&
                                                BedSanadObj.SanadDetails[j].Tafzili_Code == sarfaslVeriteObj.Tafzili_Code)
                                            {
                                                existSarfasl = true;
                                                // Only the first matching old row is compared,
                                                // because both branches break.
                                                if (BedSanadObj.SanadDetails[j].Bed != myNewList[i].Mandeh)
                                                {
                                                    SanadDetNewObj.CommentLine = "سند افتتاحیه - اصلاحی";
                                                    break;
                                                }
                                                else
                                                {
                                                    SanadDetNewObj.CommentLine = BedSanadObj.SanadDetails[j].CommentLine;
                                                    break;
                                                }
                                            }
                                        // When no old row has these codes, the account is new to
                                        // the voucher and is marked with the corrective text.
                                        if (existSarfasl == false)
                                        {
                                            SanadDetNewObj.CommentLine = "سند افتتاحیه - اصلاحی";
                                        }

                                        // The new row joins the list right after the 104 rows, and
                                        // its debit is added to the running total.
                                        BedSanadObjNew.SanadDetails.Add(SanadDetNewObj);
                                        sumBedSanadDet = sumBedSanadDet + SanadDetNewObj.Bed;
                                    }
                                }


                                // 106 rows come after the list-driven rows and are copied as new
                                // objects with Bes reset to 0.
                                for (int i = 0; i < BedSanadObj.SanadDetails.Count; i++)
                                {
                                    if (BedSanadObj.SanadDetails[i].Col_Code == "106")
                                    {
                                        SanadDetNewObj = new SanadDetailDATA();
                                        SanadDetNewObj.SanadId = BedSanadID;
                                        SanadDetNewObj.Col_Code = BedSanadObj.SanadDetails[i].Col_Code;
                                        SanadDetNewObj.Moien_Code = BedSanadObj.SanadDetails[i].Moien_Code;
                                        SanadDetNewObj.Tafzili_Code = BedSanadObj.SanadDetails[i].Tafzili_Code;
                                        SanadDetNewObj.Bed = BedSanadObj.SanadDetails[i].Bed;
                                        SanadDetNewObj.Bes = 0;
                                        SanadDetNewObj.CommentLine = BedSanadObj.SanadDetails[i].CommentLine;
                                        BedSanadObjNew.SanadDetails.Add(SanadDetNewObj);
                                        sumBedSanadDet = sumBedSanadDet + SanadDetNewObj.Bed;
                                    }
                                }

                                // Rows of 101, 102 and 005 are never copied from the old voucher,
                                // so bank and cash amounts come only from myNewList and the
                                // balancing row is never duplicated. 104/0001, 104/0002 and 106
                                // are excluded because they were already added above.
                                for (int i = 0; i < BedSanadObj.SanadDetails.Count; i++)
                                {
                                    if ((BedSanadObj.SanadDetails[i].Col_Code != "104" ||
                                         (BedSanadObj.SanadDetails[i].Moien_Code != "0001" &&
                                          BedSanadObj.SanadDetails[i].Moien_Code != "0002")) &&
                                        BedSanadObj.SanadDetails[i].Col_Code != "106" &&
                                         BedSanadObj.SanadDetails[i].Col_Code != "101" &&
                                         BedSanadObj.SanadDetails[i].Col_Code != "102" &&
                                        BedSanadObj.SanadDetails[i].Col_Code != "005" )
                                    {

                                        // Unlike the copies above, these are the original detail
                                        // objects added unchanged, so they keep their own SanadId
                                        // and Bes. Only their Bed enters the total.
                                        BedSanadObjNew.SanadDetails.Add(BedSanadObj.SanadDetails[i]);
                                        sumBedSanadDet = sumBedSanadDet + BedSanadObj.SanadDetails[i].Bed;
                                    }
                                }

                                // The single 005 row credits the whole debit total, so voucher 1
                                // balances. Example: debits of 4,000 and 6,000 give one 005 row
                                // with Bes 10,000.
                                SanadDetNewObj = new SanadDetailDATA();
                                SanadDetNewObj.SanadId = BedSanadID;
                                SanadDetNewObj.Col_Code = "005";
                                SanadDetNewObj.Moien_Code = "";
                                SanadDetNewObj.Tafzili_Code = "";
                                SanadDetNewObj.Bed = 0;
                                SanadDetNewObj.Bes = sumBedSanadDet;
                                SanadDetNewObj.CommentLine = "سند افتتاحیه";

                                BedSanadObjNew.SanadDetails.Add(SanadDetNewObj);

                                // Inserts run in list order through the transaction command. A
                                // failure on any row undoes the deletes and all earlier inserts.
                                for (int i = 0; i < BedSanadObjNew.SanadDetails.Count; i++)
                                {
                                    sanadDetBLL.Insert(BedSanadObjNew.SanadDetails[i], Comnd);
                                }




                                #endregion

                                #region Bes
                                // Credit rows are built in this order: 402 rows, then negative
                                // balances from myNewList, then the remaining old rows, then the
                                // 506 difference row, and finally the 005 row.
                                SanadDetNewObj = new SanadDetailDATA();
                                decimal sumBesSanadDet = 0;
                                for (int i = 0; i < BesSanadObj.SanadDetails.Count; i++)
                                {
                                    // 402 rows are copied as new objects with Bed forced to 0,
                                    // keeping only their credit.
                                    if (BesSanadObj.SanadDetails[i].Col_Code == "402")
                                    {
                                        SanadDetNewObj = new SanadDetailDATA();
                                        SanadDetNewObj.SanadId = BesSanadID;
                                        SanadDetNewObj.Col_Code = BesSanadObj.SanadDetails[i].Col_Code;
                                        SanadDetNewObj.Moien_Code = BesSanadObj.SanadDetails[i].Moien_Code;
                                        SanadDetNewObj.Tafzili_Code = BesSanadObj.SanadDetails[i].Tafzili_Code;
                                        SanadDetNewObj.Bed = 0;
                                        SanadDetNewObj.Bes = BesSanadObj.SanadDetails[i].Bes;
                                        SanadDetNewObj.CommentLine = BesSanadObj.SanadDetails[i].CommentLine;
                                        BesSanadObjNew.SanadDetails.Add(SanadDetNewObj);
                                        sumBesSanadDet = sumBesSanadDet + SanadDetNewObj.Bes;
                                    }
                                }

                                for (int i = 0; i < myNewList.Count; i++)
                                {
                                    // A negative balance becomes a credit of its absolute value;
                                    // for example, a Mandeh of -2,500 gives Bes 2,500.
                                    if (myNewList[i].Mandeh < 0)
                                    {
                                        SanadDetNewObj = new SanadDetailDATA();
                                        SarfaslDATA sarfasl = sarfasBLL.GetByIdByDapper(myNewList[i].SarfaslId);
                                        SanadDetNewObj.SanadId = BesSanadID;
                                        SanadDetNewObj.Col_Code = sarfasl.Col_Code;
                                        SanadDetNewObj.Moien_Code = sarfasl.Moien_Code;
                                        SanadDetNewObj.Tafzili_Code = sarfasl.Tafzili_Code;
                                        SanadDetNewObj.Bed = 0;
                                        SanadDetNewObj.Bes = Math.Abs(myNewList[i].Mandeh);

                                        // This follows the same comment rule as the debit side,
                                        // but compares the old row's Bes with the absolute Mandeh.
                                        // Only the first match counts.
                                        bool existSarfasl = false;
                                        for (int j = 0; j < BesSanadObj.SanadDetails.Count; j++)
                                            if (BesSanadObj.SanadDetails[j].Col_Code == sarfasl.Col_Code &&
                                                BesSanadObj.SanadDetails[j].Moien_Code == sarfasl.Moien_Code &&
                                                BesSanadObj.SanadDetails[j].Tafzili_Code == sarfasl.Tafzili_Code)
                                            {
                                                existSarfasl = true;
                                                if (BesSanadObj.SanadDetails[j].Bes != Math.Abs(myNewList[i].Mandeh))
                                                {
                                                    SanadDetNewObj.CommentLine = "سند افتتاحیه - اصلاحی";
                                                    break;
                                                }
                                                else
                                                {
                                                    SanadDetNewObj.CommentLine = BesSanadObj.SanadDetails[j].CommentLine;
                                                    break;
                                                }

                                            }
                                        if (existSarfasl == false)
                                        {
                                            SanadDetNewObj.CommentLine = "سند افتتاحیه - اصلاحی";
                                        }

                                        BesSanadObjNew.SanadDetails.Add(SanadDetNewObj);
                                        sumBesSanadDet = sumBesSanadDet + SanadDetNewObj.Bes;
                                    }
                                }



                                // Old rows not rebuilt above are carried over. 402 was added
                                // earlier, and 506 and 005 are regenerated below, so skipping them
                                // keeps each from appearing twice. Old 101 and 102 rows are
                                // dropped, so those accounts appear only when myNewList supplies
                                // them.
                                for (int i = 0; i < BesSanadObj.SanadDetails.Count; i++)
                                {
                                    if (BesSanadObj.SanadDetails[i].Col_Code != "402" &&
                                        BesSanadObj.SanadDetails[i].Col_Code != "101" &&
                                         BesSanadObj.SanadDetails[i].Col_Code != "102" &&
                                           BesSanadObj.SanadDetails[i].Col_Code != "506" &&
                                        BesSanadObj.SanadDetails[i].Col_Code != "005")
                                    {
                                        // The original objects are added unchanged, keeping their
                                        // SanadId and Bed. Only Bes enters the credit total.
                                        BesSanadObjNew.SanadDetails.Add(BesSanadObj.SanadDetails[i]);
                                        sumBesSanadDet = sumBesSanadDet + BesSanadObj.SanadDetails[i].Bes;
                                    }
                                }

                                SanadDetNewObj = new SanadDetailDATA();
                                SanadDetNewObj.SanadId = BesSanadID;
                                SanadDetNewObj.Col_Code = "506";
                                SanadDetNewObj.Moien_Code = "";
                                SanadDetNewObj.Tafzili_Code = "";
                                // The 506 row takes the gap on whichever side balances voucher 2
                                // once the 005 row adds sumBedSanadDet as a debit. Example: sumBed
                                // 1,000 and sumBes 700 give a 506 credit of 300, so credits of
                                // 1,000 equal the 005 debit of 1,000. With sumBed 1,000 and sumBes
                                // 1,200, the 506 debit is 200, so debits of 1,200 equal credits of
                                // 1,200. Equal totals take the else branch and give a 506 row of
                                // zeros.
                                if (sumBedSanadDet > sumBesSanadDet)
                                {
                                    SanadDetNewObj.Bed = 0;
                                    SanadDetNewObj.Bes = sumBedSanadDet - sumBesSanadDet;
                                }
                                else
                                {
                                    SanadDetNewObj.Bed = sumBesSanadDet - sumBedSanadDet;
                                    SanadDetNewObj.Bes = 0;
                                }

                                SanadDetNewObj.CommentLine = "سند افتتاحیه";

                                BesSanadObjNew.SanadDetails.Add(SanadDetNewObj);



                                // This 005 debit mirrors the 005 credit of voucher 1, so the two
                                // vouchers offset each other through 005.
                                SanadDetNewObj = new SanadDetailDATA();
                                SanadDetNewObj.SanadId = BesSanadID;
                                SanadDetNewObj.Col_Code = "005";
                                SanadDetNewObj.Moien_Code = "";
                                SanadDetNewObj.Tafzili_Code = "";

                                SanadDetNewObj.Bed = sumBedSanadDet;
                                SanadDetNewObj.Bes = 0;
                                SanadDetNewObj.CommentLine = "سند افتتاحیه";

                                BesSanadObjNew.SanadDetails.Add(SanadDetNewObj);


                                // Credit rows use the same transaction command, and nothing is
                                // committed until both vouchers are fully inserted.
                                for (int i = 0; i < BesSanadObjNew.SanadDetails.Count; i++)
                                {
                                    sanadDetBLL.Insert(BesSanadObjNew.SanadDetails[i], Comnd);
                                }
                                #endregion


                                // The commit comes only after both vouchers are written, and the
                                // success message appears only once it has succeeded.
                                trans.Commit();
                                XtraMessageBox.Show("عملیات با موفقیت انجام شد ");

                            }
                            catch (Exception ex)
                            {
                                // The rollback undoes the deletes and every insert of both
                                // vouchers. The exception is not rethrown, so the caller sees no
                                // difference between success and failure.
                                trans.Rollback();
                                XtraMessageBox.Show("عملیات با موفقیت انجام نشد " + ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }

                        }






                    }
                    catch (Exception ex)
                    {

                        // This is reached when opening the connection or beginning the transaction
                        // fails, or when the rollback itself throws.
                        XtraMessageBox.Show(ex.Message);

                    }
                }

            }
        }



        /// <summary>
        /// Replaces the hazineList table with one row for each array entry whose amount parses
        /// above zero. The array is read as rows of four columns: Col_Code, Moien_Code,
        /// Tafzili_Code and an amount string. Returns true only after a successful commit; a
        /// failure shows a message and returns false.
        /// </summary>
        public bool CreateHazinehTempDB(string[,] myhazineList)
        {
            bool resulte = false;

            using (SqlConnection conct = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comnd = new SqlCommand())
                {
                    Comnd.Connection = conct;
                    Comnd.CommandType = CommandType.Text;
                    // Dropping first lets the table be recreated with a fixed schema on every
                    // call. SQL Server rolls back DDL inside a transaction, so a later failure
                    // also undoes the drop and leaves the previous table in place.
                    Comnd.CommandText = "  IF OBJECT_ID('dbo.hazineList', 'U') IS NOT NULL  DROP TABLE dbo.hazineList ";
                    Comnd.Parameters.Clear();
                    try
                    {
                        // Once the connection is open, the drop, the create and every insert share
                        // the transaction begun next.
                        conct.Open();
                        using (SqlTransaction trans = conct.BeginTransaction())
                        {
                            Comnd.Transaction = trans;
                            try
                            {

                                // The drop must run before the create below; otherwise the create
                                // would fail while a previous hazineList table still exists.
                                Comnd.ExecuteNonQuery();

                                using (SqlCommand Com1 = new SqlCommand())
                                {
                                    Com1.Transaction = trans;
                                    Com1.Connection = conct;
                                    Com1.CommandType = CommandType.Text;
                                    // The key is the three codes, so the same code triple
                                    // appearing twice in the array raises a key violation and
                                    // rolls back the whole call. The widths 3, 4 and 4 match the
                                    // segments cut by RetCol_Moein_TafziliOfSarfaslCode.
                                    Com1.CommandText = "CREATE TABLE [dbo].[hazineList](" +
                                                                     " [Col_Code] [varchar](3) NOT NULL," +
                                                                     " [Moien_Code] [varchar](4) NOT NULL," +
                                                                     " [Tafzili_Code] [varchar](4) NOT NULL," +
                                                                     " [Value] [varchar](60) NULL," +
                                                                     " CONSTRAINT [PK_hazineList] PRIMARY KEY CLUSTERED " +
                                                                     "(" +
                                                                     " [Col_Code] ASC," +
                                                                     " [Moien_Code] ASC," +
                                                                     " [Tafzili_Code] ASC" +
                                                                     ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                                                                     " ) ON [PRIMARY]";


                                    Com1.Parameters.Clear();




                                    // The create runs on its own command object, enlisted in the
                                    // same transaction as the drop.
                                    Com1.ExecuteNonQuery();
                                }
                                using (SqlCommand Com = new SqlCommand())
                                {
                                    Com.Transaction = trans;
                                    Com.Connection = conct;
                                    Com.CommandType = CommandType.Text;
                                    // A single parameterized insert command is reused for every
                                    // row.
                                    Com.CommandText = "Insert Into hazineList (Col_Code,Moien_Code,Tafzili_Code,Value) Values " +
                                          "(@Col_Code,@Moien_Code,@Tafzili_Code,@Value) ";







                                    // Length / 4 gives the row count only when the array has
                                    // exactly four columns; a 5-by-4 array has Length 20 and
                                    // yields up to 5 rows. The amount is parsed with
                                    // Convert.ToDecimal, so a non-numeric value throws and rolls
                                    // back, a null string converts to 0, and zero or negative
                                    // amounts are skipped.
                                    for (int i = 0; i < (myhazineList.Length / 4); i++)
                                    {
                                        if (Convert.ToDecimal(myhazineList[i, 3]) > 0)
                                        {
                                            // The same command is reused, so its parameters are
                                            // cleared on each pass before the next row's values
                                            // are bound.
                                            Com.Parameters.Clear();
                                            Com.Parameters.AddWithValue("@Col_Code", myhazineList[i, 0]);
                                            Com.Parameters.AddWithValue("@Moien_Code", myhazineList[i, 1]);
                                            Com.Parameters.AddWithValue("@Tafzili_Code", myhazineList[i, 2]);
                                            // The amount is stored as the original string in the
                                            // varchar Value column, not as the parsed decimal.
                                            Com.Parameters.AddWithValue("@Value", myhazineList[i, 3]);
                                            Com.ExecuteNonQuery();
                                        }
                                    }


                                }

                                // resulte becomes true only here, after the commit has succeeded.
                                trans.Commit();
                                resulte = true;




                            }
                            catch (Exception exp1)
                            {
                                // On any failure, the drop, the create and all inserts are undone
                                // together, and false is returned.
                                resulte = false;
                                trans.Rollback();
                                XtraMessageBox.Show(exp1.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            }
                        }

                    }
                    catch (Exception exp)
                    {
                        resulte = false;
                        XtraMessageBox.Show(exp.Message);
                    }
                    // The return happens inside the using blocks, which still dispose the command
                    // and the connection on the way out.
                    return resulte;
                }
            }

        }
        /// <summary>
        /// Follows the same steps as CreateHazinehTempDB for the daramadlist table: drop, create
        /// with the three-code key, insert each row whose amount parses above zero, commit, then
        /// return true, or false after a rollback.
        /// </summary>
        public bool CreateDaramadTempDB(string[,] mydaramadList)
        {
            bool resulte = false;

            using (SqlConnection conct = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comnd = new SqlCommand())
                {
                    Comnd.Connection = conct;
                    Comnd.CommandType = CommandType.Text;
                    // Dropping first lets the create below always succeed, and the drop is rolled
                    // back with everything else on failure.
                    Comnd.CommandText = "  IF OBJECT_ID('dbo.daramadlist', 'U') IS NOT NULL  DROP TABLE dbo.daramadlist ";
                    Comnd.Parameters.Clear();
                    try
                    {
                        conct.Open();
                        using (SqlTransaction trans = conct.BeginTransaction())
                        {
                            Comnd.Transaction = trans;
                            try
                            {

                                Comnd.ExecuteNonQuery();

                                using (SqlCommand Com1 = new SqlCommand())
                                {
                                    Com1.Transaction = trans;
                                    Com1.Connection = conct;
                                    Com1.CommandType = CommandType.Text;
                                    // The schema matches hazineList, so a duplicate code triple in
                                    // the array fails the whole call.
                                    Com1.CommandText = "CREATE TABLE [dbo].[daramadlist](" +
                                                                     " [Col_Code] [varchar](3) NOT NULL," +
                                                                     " [Moien_Code] [varchar](4) NOT NULL," +
                                                                     " [Tafzili_Code] [varchar](4) NOT NULL," +
                                                                     " [Value] [varchar](60) NULL," +
                                                                     " CONSTRAINT [PK_daramadlist] PRIMARY KEY CLUSTERED " +
                                                                     "(" +
                                                                     " [Col_Code] ASC," +
                                                                     " [Moien_Code] ASC," +
                                                                     " [Tafzili_Code] ASC" +
                                                                     ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                                                                     " ) ON [PRIMARY] ";


                                    Com1.Parameters.Clear();




                                    Com1.ExecuteNonQuery();
                                }
                                using (SqlCommand Com = new SqlCommand())
                                {
                                    Com.Transaction = trans;
                                    Com.Connection = conct;
                                    Com.CommandType = CommandType.Text;
                                    Com.CommandText = "Insert Into daramadlist (Col_Code,Moien_Code,Tafzili_Code,Value) Values " +
                                          "(@Col_Code,@Moien_Code,@Tafzili_Code,@Value) ";







                                    // This assumes four columns per row. Amounts of zero or less
                                    // are skipped, and a non-numeric amount throws and rolls back.
                                    for (int i = 0; i < (mydaramadList.Length / 4); i++)
                                    {
                                        if (Convert.ToDecimal(mydaramadList[i, 3]) > 0)
                                        {
                                            Com.Parameters.Clear();
                                            Com.Parameters.AddWithValue("@Col_Code", mydaramadList[i, 0]);
                                            Com.Parameters.AddWithValue("@Moien_Code", mydaramadList[i, 1]);
                                            Com.Parameters.AddWithValue("@Tafzili_Code", mydaramadList[i, 2]);
                                            Com.Parameters.AddWithValue("@Value", mydaramadList[i, 3]);
                                            Com.ExecuteNonQuery();
                                        }
                                    }


                                }

                                // The table becomes visible to other connections only after this
                                // commit.
                                trans.Commit();
                                resulte = true;




                            }
                            catch (Exception exp1)
                            {
                                resulte = false;
                                trans.Rollback();
                                XtraMessageBox.Show(exp1.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            }
                        }

                    }
                    catch (Exception exp)
                    {
                        resulte = false;
                        XtraMessageBox.Show(exp.Message);
                    }
                    return resulte;
                }
            }

        }
        /// <summary>
        /// Uses the same drop, create and insert sequence for JariShorakaList, but inserts every
        /// row of the array regardless of its amount, so zero, negative and non-numeric Value
        /// strings are stored as given.
        /// </summary>
        public bool CreateJariShorakaTempDB(string[,] myJariShorakaList)
        {
            bool resulte = false;

            using (SqlConnection conct = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comnd = new SqlCommand())
                {
                    Comnd.Connection = conct;
                    Comnd.CommandType = CommandType.Text;
                    // The drop runs in the transaction, so a failed rebuild leaves any earlier
                    // JariShorakaList table intact.
                    Comnd.CommandText = "  IF OBJECT_ID('dbo.JariShorakaList', 'U') IS NOT NULL  DROP TABLE dbo.JariShorakaList ";
                    Comnd.Parameters.Clear();
                    try
                    {
                        conct.Open();
                        using (SqlTransaction trans = conct.BeginTransaction())
                        {
                            Comnd.Transaction = trans;
                            try
                            {

                                Comnd.ExecuteNonQuery();

                                using (SqlCommand Com1 = new SqlCommand())
                                {
                                    Com1.Transaction = trans;
                                    Com1.Connection = conct;
                                    Com1.CommandType = CommandType.Text;
                                    // The key is again the three codes, so a repeated triple
                                    // raises a key violation and nothing is kept.
                                    Com1.CommandText = "CREATE TABLE [dbo].[JariShorakaList](" +
                                                                     " [Col_Code] [varchar](3) NOT NULL," +
                                                                     " [Moien_Code] [varchar](4) NOT NULL," +
                                                                     " [Tafzili_Code] [varchar](4) NOT NULL," +
                                                                     " [Value] [varchar](60) NULL," +
                                                                     " CONSTRAINT [PK_JariShorakaList] PRIMARY KEY CLUSTERED " +
                                                                     "(" +
                                                                     " [Col_Code] ASC," +
                                                                     " [Moien_Code] ASC," +
                                                                     " [Tafzili_Code] ASC" +
                                                                     ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                                                                     " ) ON [PRIMARY] ";


                                    Com1.Parameters.Clear();




                                    Com1.ExecuteNonQuery();
                                }
                                using (SqlCommand Com = new SqlCommand())
                                {
                                    Com.Transaction = trans;
                                    Com.Connection = conct;
                                    Com.CommandType = CommandType.Text;
                                    Com.CommandText = "Insert Into JariShorakaList (Col_Code,Moien_Code,Tafzili_Code,Value) Values " +
                                          "(@Col_Code,@Moien_Code,@Tafzili_Code,@Value) ";







                                    // There is no amount filter here: every row of the four-column
                                    // array is inserted, and Value takes the string unparsed.
                                    for (int i = 0; i < (myJariShorakaList.Length / 4); i++)
                                    {

                                        Com.Parameters.Clear();
                                        Com.Parameters.AddWithValue("@Col_Code", myJariShorakaList[i, 0]);
                                        Com.Parameters.AddWithValue("@Moien_Code", myJariShorakaList[i, 1]);
                                        Com.Parameters.AddWithValue("@Tafzili_Code", myJariShorakaList[i, 2]);
                                        Com.Parameters.AddWithValue("@Value", myJariShorakaList[i, 3]);
                                        Com.ExecuteNonQuery();

                                    }


                                }

                                // True is returned only once the commit succeeds; any earlier
                                // exception returns false after the rollback.
                                trans.Commit();
                                resulte = true;




                            }
                            catch (Exception exp1)
                            {
                                resulte = false;
                                trans.Rollback();
                                XtraMessageBox.Show(exp1.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                            }
                        }

                    }
                    catch (Exception exp)
                    {
                        resulte = false;
                        XtraMessageBox.Show(exp.Message);
                    }
                    return resulte;
                }
            }
        }










        /// <summary>
        /// Splits a joined account code by its length. Three characters give only Col_Code, seven
        /// give Col_Code and Moien_Code, and eleven give all three. Example: "1040001" gives
        /// Col_Code "104" and Moien_Code "0001". Any other length leaves all three outputs empty,
        /// and a null code throws on Length.
        /// </summary>
        public void RetCol_Moein_TafziliOfSarfaslCode(string SarfaslCode, out string Col_Code, out string Moien_Code, out string Tafzili_Code)
        {
            // The out parameters are set before the switch, so an unmatched length returns empty
            // strings.
            Col_Code = "";
            Moien_Code = "";
            Tafzili_Code = "";
            switch (SarfaslCode.Length)
            {
                case 3:
                    {
                        Col_Code = SarfaslCode;
                        break;
                    }
                case 7:
                    {
                        Col_Code = SarfaslCode.Substring(0, 3);
                        Moien_Code = SarfaslCode.Substring(3, 4);
                        break;
                    }
                case 11:
                    {
                        Col_Code = SarfaslCode.Substring(0, 3);
                        Moien_Code = SarfaslCode.Substring(3, 4);
                        Tafzili_Code = SarfaslCode.Substring(7, 4);
                        break;
                    }
            }

        }


        /// <summary>
        /// Builds one SarfaslTajmieeDT row for each selected month of the Shamsi year myYaer,
        /// holding the debit, credit and balance sums of SarfaslCode over that month.
        /// _SelectedMonth needs at least 12 entries, and month i is included only when entry i-1
        /// equals i; for example, {1,0,3,0,...} selects months 1 and 3. A shorter list makes the
        /// indexer throw, and that exception is not caught here.
        /// </summary>
        public SarfaslTajmiee_DataSet SarfaslTajmieeList(string SarfaslCode, int myYaer, IList<int> _SelectedMonth)
        {
            CommonDA commonDA = new CommonDA();
            SarfaslTajmiee_DataSet resul = new SarfaslTajmiee_DataSet();
            // Each selected month opens its own connection and runs its own query, so twelve
            // selected months mean twelve round trips.
            for (int i = 1; i <= 12; i++)
            {
                if (i == _SelectedMonth[i - 1])
                {
                    string whereString = "";
                    string tempYear = myYaer.ToString();
                    string SanadDateFrom = "";
                    string SanadDateTo = "";
                    string whereDate = "";
                    // The row is created from the table's schema but is added only at the end of
                    // the pass. It receives the Persian month name as Title.
                    DataRow row = resul.Tables["SarfaslTajmieeDT"].NewRow();
                    switch (i)
                    {
                        case 1:
                            row["Title"] = "فروردین ";
                            break;
                        case 2:
                            row["Title"] = "اردیبهشت ";
                            break;
                        case 3:
                            row["Title"] = "خرداد ";
                            break;
                        case 4:
                            row["Title"] = "تیر ";
                            break;
                        case 5:
                            row["Title"] = "مرداد ";
                            break;
                        case 6:
                            row["Title"] = "شهریور ";
                            break;
                        case 7:
                            row["Title"] = "مهر ";
                            break;
                        case 8:
                            row["Title"] = "آبان ";
                            break;
                        case 9:
                            row["Title"] = "آذر ";
                            break;
                        case 10:
                            row["Title"] = "دی ";
                            break;
                        case 11:
                            row["Title"] = "بهمن ";
                            break;
                        case 12:
                            row["Title"] = "اسفند ";
                            break;
                    }

                    // Month bounds follow the Shamsi calendar: months 1 to 6 end on day 31, months
                    // 7 to 11 on day 30, and month 12 on day 30 only when ShamsiDateIsTrue accepts
                    // that date, otherwise on day 29. Both bounds are converted to Gregorian by
                    // ShamsiToMiladi and written as yyyy/MM/dd text into the WHERE clause.
                    switch (i)
                    {
                        case 1:
                            SanadDateFrom = tempYear + "/01/01";
                            SanadDateTo = tempYear + "/01/31";
                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";
                            break;
                        case 2:
                            SanadDateFrom = tempYear + "/02/01";
                            SanadDateTo = tempYear + "/02/31";
                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 3:
                            SanadDateFrom = tempYear + "/03/01";
                            SanadDateTo = tempYear + "/03/31";
                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 4:
                            SanadDateFrom = tempYear + "/04/01";
                            SanadDateTo = tempYear + "/04/31";
                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 5:
                            SanadDateFrom = tempYear + "/05/01";
                            SanadDateTo = tempYear + "/05/31";
                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 6:
                            SanadDateFrom = tempYear + "/06/01";
                            SanadDateTo = tempYear + "/06/31";
                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 7:
                            SanadDateFrom = tempYear + "/07/01";
                            SanadDateTo = tempYear + "/07/30";
                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 8:
                            SanadDateFrom = tempYear + "/08/01";
                            SanadDateTo = tempYear + "/08/30";
                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";

                            break;

                        case 9:
                            SanadDateFrom = tempYear + "/09/01";
                            SanadDateTo = tempYear + "/09/30";
                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 10:
                            SanadDateFrom = tempYear + "/10/01";
                            SanadDateTo = tempYear + "/10/30";
                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";

                            break;

                        case 11:
                            SanadDateFrom = tempYear + "/11/01";
                            SanadDateTo = tempYear + "/11/30";
                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 12:
                            SanadDateFrom = tempYear + "/12/01";
                            SanadDateTo = tempYear + "/12/30";
                            // Day 30 of month 12 exists only in leap years, so a rejected 12/30
                            // falls back to 12/29 before conversion.
                            if (commonDA.ShamsiDateIsTrue(SanadDateTo) == false)
                            {
                                SanadDateTo = tempYear + "/12/29";
                            }

                            whereDate = " AND (SanadDate >= '" + commonDA.ShamsiToMiladi(SanadDateFrom).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + commonDA.ShamsiToMiladi(SanadDateTo).ToString("yyyy/MM/dd") + "')";
                            break;

                    }
                    // Only the code is bound as a parameter; the date bounds are literal text
                    // built above.
                    whereString = " WHERE (SarfaslCode = @SarfaslCode)" + whereDate;




                    // A new connection per month keeps each query independent, so a failure in one
                    // month does not stop the others.
                    using (SqlConnection conct = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand Comnd = new SqlCommand())
                        {
                            Comnd.Connection = conct;
                            Comnd.CommandType = CommandType.Text;
                            // SUM without GROUP BY returns exactly one row, and ISNULL turns an
                            // empty match into zeros, so one Read is enough even when no rows
                            // match.
                            Comnd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh " +
                                                " FROM         dbo.SarfaslMandehWithDate " + whereString;
                            Comnd.Parameters.Clear();

                            // A null SarfaslCode is replaced before binding, so the parameter
                            // always has a value.
                            Comnd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");


                            try
                            {
                                conct.Open();
                                using (SqlDataReader reader = Comnd.ExecuteReader())
                                {
                                        // The return value of Read is not checked; the three
                                        // aliases are read and converted to decimal.
                                        reader.Read();
                                        row["Bed"] = Convert.ToDecimal(reader["SumBed"]);
                                        row["Bes"] = Convert.ToDecimal(reader["SumBes"]);
                                        row["Mandeh"] = Convert.ToDecimal(reader["SumMandeh"]);

                                }
                            }
                            catch (Exception exp1111)
                            {
                                // On failure the message is shown and the row is still added below
                                // with whatever columns had been filled.
                                XtraMessageBox.Show(exp1111.Message);
                            }
                        }
                    }

                    // Rows are added in month order, so the table lists only the selected months,
                    // from 1 to 12.
                    resul.Tables["SarfaslTajmieeDT"].Rows.Add(row);
                }
            }



            // If no month is selected, the dataset is returned with an empty table.
            return resul;
        }



    }
}
