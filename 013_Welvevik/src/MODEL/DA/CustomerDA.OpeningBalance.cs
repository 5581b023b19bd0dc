/*
 * Changes one customer's opening balance and rebuilds the two opening vouchers from the stored
 * balances of all customers. The method first reads the customer's stored row and the two
 * vouchers, and compares row versions. It then opens one connection and one transaction and passes
 * the same SqlCommand to every helper call: the guarded customer update, the edit-log insert, the
 * detail deletes, the customer queries and the detail inserts. The new detail rows are collected
 * in two in-memory vouchers, in a fixed order of account groups, and inserted before a single
 * commit. Any failure rolls all of these writes back together.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {

        /// <summary>
        /// Sets the opening debit/credit balance of one customer and logs the edit. It then
        /// rebuilds both opening vouchers (ids 1 and 2) from every customer's balance in one
        /// transaction. A positive balance is a debit and a negative one is a credit. NetWorkCode
        /// is -1 when the customer is missing or the transaction rolls back, 1 when the record
        /// was changed meanwhile, and otherwise 0.
        /// </summary>
        public void UpdateFirstBedBes(CustomerData myCustomer, decimal FirstBedBes, out int NetWorkCode, bool WithMessage)
        {
            // Used only to build the date and time values of the edit-log row.
            CommonDA myCommonDA = new CommonDA();

            FirstDorehEditedArshiveDA myEditedDA = new FirstDorehEditedArshiveDA();

            NetWorkCode = 0;


            // The stored row is read again here so the timestamp check below compares against the
            // database and not against the caller's possibly stale object. Every other value comes
            // from myCustomer.
            CustomerData myDBCustomer = GetByIdByDapper(myCustomer.CustomerId);

            // A missing customer ends the call before any connection is opened, and no message is
            // shown.
            if (myDBCustomer == null)
            {
                NetWorkCode = -1; //  'یافت نشد
                return;
            }


            // The log row is built before the concurrency checks, but it is inserted only inside
            // the transaction after the guarded update succeeds. A call rejected as a concurrent
            // change therefore leaves no log entry.
            FirstDorehEditedArshiveDATA MyEditeddata = new FirstDorehEditedArshiveDATA();

            MyEditeddata.EditedType = 1;
            MyEditeddata.CustomerId = myCustomer.CustomerId;

            // The old value comes from the caller's object. The timestamp checks below stop the
            // call unless that object matches the stored row version.
            MyEditeddata.OldFirstBedBes = myCustomer.FirstBedBes;
            MyEditeddata.NewFirstBedBes = FirstBedBes;

            // Now is converted to a shamsi string and back, and that round-tripped value is what
            // gets stored as InsertDate. The clock time goes separately into InsertTime.
            string shamsiClock = myCommonDA.MiladiToShamsi(DateTime.Now);
            MyEditeddata.InsertDate = myCommonDA.ShamsiToMiladi(shamsiClock);

            MyEditeddata.InsertTime = myCommonDA.CurrentTimeLong();
            // Reads the static current user, so a user must be set on the home form before this
            // runs.
            MyEditeddata.UserId = HomePageForm.CurrentUser_Data.UserId;

            // This is an early check for a concurrent change, made byte by byte. The loop length
            // comes from the stored copy, and each element is compared through its string form.
            // Any difference returns code 1 before a connection is opened. The update statement
            // below repeats the check atomically.
            int count = myDBCustomer.MyTimeStamp.GetLength(0);
            for (int i = 0; i < count; i++)
            {
                string savedStamp = myCustomer.MyTimeStamp.GetValue(i).ToString();
                string currentStamp = myDBCustomer.MyTimeStamp.GetValue(i).ToString();
                if (savedStamp != currentStamp)
                {
                    NetWorkCode = 1;//  ' تغییر همزمان
                    return;
                }
            }

            SanadDA myDBsanadDA = new SanadDA();
            SanadDetailDA myDBsanadDetailDA = new SanadDetailDA();


            // km holds voucher id 1, which is rebuilt with debit rows plus one balancing credit
            // row. fb holds voucher id 2, which is rebuilt with credit rows plus two balancing
            // rows.
            int km = 1;
            int fb = 2;


            // Both vouchers and their detail rows are read before the transaction begins. These
            // snapshots are the templates whose rows are copied, filtered or replaced below, so
            // any change to the vouchers made between this read and the commit is overwritten.
            SanadDATA asanadData_km = myDBsanadDA.GetById(km);
            SanadDATA asanadData_fb = myDBsanadDA.GetById(fb);

            // The call ends here with only a message and no database write, and NetWorkCode keeps
            // the value 0.
            if (asanadData_km == null || asanadData_fb == null)
            {
                XtraMessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ");
                return;
            }

            // Only the SanadDetails lists of these two objects are used. They buffer, in insertion
            // order, the rows to write for voucher 1 and voucher 2.
            SanadDATA mySanadBed = new SanadDATA();
            SanadDATA mySanadBes = new SanadDATA();

            using (SqlConnection mySqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = mySqlCon;
                    myCom.CommandType = CommandType.Text;
                    // The myTimeStamp condition makes the update itself the final concurrency
                    // guard. If another user changed the row after the check above, no row
                    // matches.
                    myCom.CommandText = "update customer  Set FirstBedBes=@FirstBedBes  Where CustomerId=@CustomerId and myTimeStamp=@myTimeStamp";
                    myCom.Parameters.Clear();

                    myCom.Parameters.AddWithValue("@FirstBedBes", FirstBedBes);
                    myCom.Parameters.AddWithValue("@CustomerId", myCustomer.CustomerId);
                    myCom.Parameters.AddWithValue("@myTimeStamp", myCustomer.MyTimeStamp);

                    try
                    {
                        // A failure to open the connection or to begin the transaction goes to the
                        // outer catch. No transaction exists yet at that point, so there is
                        // nothing to roll back.
                        mySqlCon.Open();

                        using (SqlTransaction myTran = mySqlCon.BeginTransaction())
                        {
                            // The single command carries this transaction into every helper call
                            // below. All of their writes therefore commit together or roll back
                            // together.
                            myCom.Transaction = myTran;
                            try
                            {

                                // ExecuteNonQuery returns the number of affected rows. Zero means
                                // no row has both this id and this timestamp, which is treated as
                                // a concurrent change and rolled back.
                                if (myCom.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;//  ' تغییر همزمان
                                    myTran.Rollback();
                                    return;
                                }

                                // The log row is written only once the guarded update has
                                // succeeded.
                                myEditedDA.InsertEditedFirstBedBes(MyEditeddata, myCom);

                                // Both vouchers lose all their detail rows. Every row that should
                                // remain is re-inserted from the snapshots read earlier.
                                myDBsanadDetailDA.Delete(km, myCom);
                                myDBsanadDetailDA.Delete(fb, myCom);

                                SanadDetailDATA mySanadDetailData;
                               

                                // KmTotalBed is the running debit total of voucher 1. It becomes
                                // the credit of voucher 1's 005 row and the debit of voucher 2's
                                // 005 row, and it is weighed against MaliTotalBes for the 506 row.
                                decimal KmTotalBed;
                                KmTotalBed = 0;

                                // Rows under Col_Code 104 are copied in two passes, Moien 0001
                                // first and then 0002, so these rows keep that order. Bes is
                                // forced to 0. Rows under 104 with any other Moien_Code are copied
                                // by neither pass, and the pass-through further down excludes 104
                                // as well.
                                for (int i = 0; i < asanadData_km.SanadDetails.Count; i++)
                                {
                                    if (asanadData_km.SanadDetails[i].Col_Code == "104" && asanadData_km.SanadDetails[i].Moien_Code == "0001")
                                    {
                                        mySanadDetailData = new SanadDetailDATA();

                                        mySanadDetailData.SanadId = km;

                                        mySanadDetailData.Col_Code = asanadData_km.SanadDetails[i].Col_Code;
                                        mySanadDetailData.Moien_Code = asanadData_km.SanadDetails[i].Moien_Code;
                                        mySanadDetailData.Tafzili_Code = asanadData_km.SanadDetails[i].Tafzili_Code;

                                        mySanadDetailData.Bed = asanadData_km.SanadDetails[i].Bed;
                                        mySanadDetailData.Bes = 0;

                                        mySanadDetailData.CommentLine = asanadData_km.SanadDetails[i].CommentLine;

                                        mySanadBed.SanadDetails.Add(mySanadDetailData);

                                        KmTotalBed = KmTotalBed + mySanadDetailData.Bed;
                                    }
                                }

                                for (int i = 0; i < asanadData_km.SanadDetails.Count; i++)
                                {
                                    if (asanadData_km.SanadDetails[i].Col_Code == "104" && asanadData_km.SanadDetails[i].Moien_Code == "0002")
                                    {
                                        mySanadDetailData = new SanadDetailDATA();

                                        mySanadDetailData.SanadId = km;

                                        mySanadDetailData.Col_Code = asanadData_km.SanadDetails[i].Col_Code;
                                        mySanadDetailData.Moien_Code = asanadData_km.SanadDetails[i].Moien_Code;
                                        mySanadDetailData.Tafzili_Code = asanadData_km.SanadDetails[i].Tafzili_Code;

                                        mySanadDetailData.Bed = asanadData_km.SanadDetails[i].Bed;
                                        mySanadDetailData.Bes = 0;

                                        mySanadDetailData.CommentLine = asanadData_km.SanadDetails[i].CommentLine;

                                        mySanadBed.SanadDetails.Add(mySanadDetailData);

                                        KmTotalBed = KmTotalBed + mySanadDetailData.Bed;
                                    }
                                }

                                // The query runs on the transaction after the update, so the
                                // edited customer appears here with the new balance. A customer
                                // whose balance is now zero gets no row in either voucher. A
                                // customer whose balance turned negative appears only in the
                                // voucher 2 list.
                                IList<CustomerData> lstHasBed = FindAllCustDATA(" Where FirstBedBes>0 ", myCom);
                                for (int i = 0; i < lstHasBed.Count; i++)
                                {
                                    mySanadDetailData = new SanadDetailDATA();
                                    // The literal 1 equals km.
                                    mySanadDetailData.SanadId = 1;

                                    // The debit account codes are used when Col_Code_Bed is not
                                    // empty. Otherwise the row falls back to the customer's credit
                                    // account codes.
                                    if (lstHasBed[i].Col_Code_Bed != "")
                                    {
                                        mySanadDetailData.Col_Code = lstHasBed[i].Col_Code_Bed;
                                        mySanadDetailData.Moien_Code = lstHasBed[i].Moien_Code_Bed;
                                        mySanadDetailData.Tafzili_Code = lstHasBed[i].Tafzili_Code_Bed;
                                    }
                                    else
                                    {
                                        mySanadDetailData.Col_Code = lstHasBed[i].Col_Code_Bes;
                                        mySanadDetailData.Moien_Code = lstHasBed[i].Moien_Code_Bes;
                                        mySanadDetailData.Tafzili_Code = lstHasBed[i].Tafzili_Code_Bes;
                                    }

                                    mySanadDetailData.Bed = lstHasBed[i].FirstBedBes;
                                    mySanadDetailData.Bes = 0;

                                    // haveSmallDetail stays true when no earlier row of voucher 1
                                    // under Col_Code 103 or 401 has the same three codes. Only
                                    // rows under those two codes are searched, so a customer
                                    // account under any other Col_Code never finds a match.
                                    bool haveSmallDetail = true;
                                    for (int j = 0; j < asanadData_km.SanadDetails.Count; j++)
                                    {
                                        if (asanadData_km.SanadDetails[j].Col_Code == "103" || asanadData_km.SanadDetails[j].Col_Code == "401")
                                        {
                                            if (lstHasBed[i].Col_Code_Bed != "")
                                            {
                                                // The codes compared here are the same ones chosen
                                                // for the row above, so a match means the account
                                                // already had a row in the old voucher.
                                                if (asanadData_km.SanadDetails[j].Col_Code == lstHasBed[i].Col_Code_Bed &&
                                                asanadData_km.SanadDetails[j].Moien_Code == lstHasBed[i].Moien_Code_Bed &&
                                                asanadData_km.SanadDetails[j].Tafzili_Code == lstHasBed[i].Tafzili_Code_Bed)
                                                {
                                                    haveSmallDetail = false;

                                                    // On the first matching row the loop stops. If the
                                                    // customer's codes equal those of the edited
                                                    // customer, the row gets the fixed marker text;
                                                    // otherwise it keeps the old row's comment. Any
                                                    // other customer sharing those codes also gets the
                                                    // marker.
                                                    if (lstHasBed[i].Col_Code_Bed == myCustomer.Col_Code_Bed &&
                                                        lstHasBed[i].Moien_Code_Bed == myCustomer.Moien_Code_Bed &&
                                                        lstHasBed[i].Tafzili_Code_Bed == myCustomer.Tafzili_Code_Bed)
                                                    {
                                                        mySanadDetailData.CommentLine = "سند افتتاحیه - اصلاحی";
                                                        break;
                                                    }

                                                    mySanadDetailData.CommentLine = asanadData_km.SanadDetails[j].CommentLine;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                if (asanadData_km.SanadDetails[j].Col_Code == lstHasBed[i].Col_Code_Bes &&
                                                asanadData_km.SanadDetails[j].Moien_Code == lstHasBed[i].Moien_Code_Bes &&
                                                asanadData_km.SanadDetails[j].Tafzili_Code == lstHasBed[i].Tafzili_Code_Bes)
                                                {
                                                    haveSmallDetail = false;

                                                    if (lstHasBed[i].Col_Code_Bes == myCustomer.Col_Code_Bes &&
                                                        lstHasBed[i].Moien_Code_Bes == myCustomer.Moien_Code_Bes &&
                                                        lstHasBed[i].Tafzili_Code_Bes == myCustomer.Tafzili_Code_Bes)
                                                    {
                                                        mySanadDetailData.CommentLine = "سند افتتاحیه - اصلاحی";
                                                        break;
                                                    }
                                                    mySanadDetailData.CommentLine = asanadData_km.SanadDetails[j].CommentLine;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // A customer with no earlier row in the voucher also gets the
                                    // fixed marker text.
                                    if (haveSmallDetail)
                                    {
                                        mySanadDetailData.CommentLine = "سند افتتاحیه - اصلاحی";
                                    }

                                    mySanadBed.SanadDetails.Add(mySanadDetailData);

                                    KmTotalBed = KmTotalBed + mySanadDetailData.Bed;
                                }


                                // Rows under Col_Code 106 are copied after the customer rows, for
                                // every Moien code, again with Bes forced to 0.
                                for (int i = 0; i < asanadData_km.SanadDetails.Count; i++)
                                {
                                    if (asanadData_km.SanadDetails[i].Col_Code == "106")
                                    {
                                        mySanadDetailData = new SanadDetailDATA();

                                        mySanadDetailData.SanadId = km;

                                        mySanadDetailData.Col_Code = asanadData_km.SanadDetails[i].Col_Code;
                                        mySanadDetailData.Moien_Code = asanadData_km.SanadDetails[i].Moien_Code;
                                        mySanadDetailData.Tafzili_Code = asanadData_km.SanadDetails[i].Tafzili_Code;

                                        mySanadDetailData.Bed = asanadData_km.SanadDetails[i].Bed;
                                        mySanadDetailData.Bes = 0;

                                        mySanadDetailData.CommentLine = asanadData_km.SanadDetails[i].CommentLine;

                                        mySanadBed.SanadDetails.Add(mySanadDetailData);

                                        KmTotalBed = KmTotalBed + mySanadDetailData.Bed;
                                    }

                                }


                                // Every other row is added as the loaded object itself, keeping
                                // its own SanadId, Bes and comment, but only its Bed goes into the
                                // total. The 103 and 401 rows are left out because the customer
                                // rows above replace them. The 005 row is left out because it is
                                // recomputed next.
                                for (int i = 0; i < asanadData_km.SanadDetails.Count; i++)
                                {
                                    if (asanadData_km.SanadDetails[i].Col_Code != "104" &&
                                         asanadData_km.SanadDetails[i].Col_Code != "103" &&
                                         asanadData_km.SanadDetails[i].Col_Code != "401" &&
                                         asanadData_km.SanadDetails[i].Col_Code != "106" &&
                                         asanadData_km.SanadDetails[i].Col_Code != "005")
                                    {

                                        mySanadBed.SanadDetails.Add(asanadData_km.SanadDetails[i]);

                                        KmTotalBed = KmTotalBed + asanadData_km.SanadDetails[i].Bed;
                                    }
                                }

                                // The closing 005 row credits the whole debit total. For example,
                                // debit rows of 400 and 600 give a 005 row with Bes 1000, so
                                // voucher 1 balances as long as the carried-over rows hold no Bes.
                                mySanadDetailData = new SanadDetailDATA();

                                mySanadDetailData.SanadId = 1;

                                mySanadDetailData.Col_Code = "005";
                                mySanadDetailData.Moien_Code = "";
                                mySanadDetailData.Tafzili_Code = "";

                                mySanadDetailData.Bed = 0;
                                mySanadDetailData.Bes = KmTotalBed;

                                mySanadDetailData.CommentLine = "سند افتتاحیه";

                                mySanadBed.SanadDetails.Add(mySanadDetailData);



                                // Rows are inserted in the order collected above, all through the
                                // shared transaction.
                                for (int i = 0; i < mySanadBed.SanadDetails.Count; i++)
                                {
                                    myDBsanadDetailDA.Insert(mySanadBed.SanadDetails[i], myCom);
                                }




                                mySanadDetailData = new SanadDetailDATA();

                                // MaliTotalBes is the running credit total of voucher 2. The 506
                                // row below compares it with KmTotalBed.
                                decimal MaliTotalBes;
                                MaliTotalBes = 0;

                                // Rows under Col_Code 402 are copied first, with Bed forced to 0.
                                for (int i = 0; i < asanadData_fb.SanadDetails.Count; i++)
                                {
                                    if (asanadData_fb.SanadDetails[i].Col_Code == "402")
                                    {
                                        mySanadDetailData = new SanadDetailDATA();

                                        mySanadDetailData.SanadId = fb;

                                        mySanadDetailData.Col_Code = asanadData_fb.SanadDetails[i].Col_Code;
                                        mySanadDetailData.Moien_Code = asanadData_fb.SanadDetails[i].Moien_Code;
                                        mySanadDetailData.Tafzili_Code = asanadData_fb.SanadDetails[i].Tafzili_Code;

                                        mySanadDetailData.Bed = 0;
                                        mySanadDetailData.Bes = asanadData_fb.SanadDetails[i].Bes;

                                        mySanadDetailData.CommentLine = asanadData_fb.SanadDetails[i].CommentLine;

                                        mySanadBes.SanadDetails.Add(mySanadDetailData);

                                        MaliTotalBes = MaliTotalBes + mySanadDetailData.Bes;
                                    }
                                }

                                // Only customers with a negative balance are read here, again
                                // inside the transaction, so the new balance is seen.
                                IList<CustomerData> lstHasBes = FindAllCustDATA(" Where FirstBedBes<0 ", myCom);

                                for (int i = 0; i < lstHasBes.Count; i++)
                                {

                                    mySanadDetailData = new SanadDetailDATA();

                                    mySanadDetailData.SanadId = fb;

                                    // This mirrors voucher 1. The credit account codes are
                                    // preferred, with a fallback to the debit codes when
                                    // Col_Code_Bes is empty.
                                    if (lstHasBes[i].Col_Code_Bes != "")
                                    {
                                        mySanadDetailData.Col_Code = lstHasBes[i].Col_Code_Bes;
                                        mySanadDetailData.Moien_Code = lstHasBes[i].Moien_Code_Bes;
                                        mySanadDetailData.Tafzili_Code = lstHasBes[i].Tafzili_Code_Bes;
                                    }
                                    else
                                    {
                                        mySanadDetailData.Col_Code = lstHasBes[i].Col_Code_Bed;
                                        mySanadDetailData.Moien_Code = lstHasBes[i].Moien_Code_Bed;
                                        mySanadDetailData.Tafzili_Code = lstHasBes[i].Tafzili_Code_Bed;
                                    }

                                    mySanadDetailData.Bed = 0;
                                    // The negative balance becomes a positive credit: a balance of
                                    // -250 gives Bes 250.
                                    mySanadDetailData.Bes = Math.Abs(lstHasBes[i].FirstBedBes);

                                    // The matching follows the same rules as in voucher 1. Only
                                    // voucher 2's old 103 and 401 rows are searched, the first
                                    // match stops the loop, and the edited customer's account or
                                    // an unmatched account gets the fixed marker text.
                                    bool haveSmallDetail = true;

                                    for (int j = 0; j < asanadData_fb.SanadDetails.Count; j++)
                                    {
                                        if (asanadData_fb.SanadDetails[j].Col_Code == "103" || asanadData_fb.SanadDetails[j].Col_Code == "401")
                                        {
                                            if (lstHasBes[i].Col_Code_Bes != "")
                                            {
                                                if (asanadData_fb.SanadDetails[j].Col_Code == lstHasBes[i].Col_Code_Bes &&
                                                asanadData_fb.SanadDetails[j].Moien_Code == lstHasBes[i].Moien_Code_Bes &&
                                                asanadData_fb.SanadDetails[j].Tafzili_Code == lstHasBes[i].Tafzili_Code_Bes)
                                                {
                                                    haveSmallDetail = false;
                                                    if (lstHasBes[i].Col_Code_Bes == myCustomer.Col_Code_Bes &&
                                                        lstHasBes[i].Moien_Code_Bes == myCustomer.Moien_Code_Bes &&
                                                        lstHasBes[i].Tafzili_Code_Bes == myCustomer.Tafzili_Code_Bes)
                                                    {
                                                        mySanadDetailData.CommentLine = "سند افتتاحیه - اصلاحی";
                                                        break;
                                                    }
                                                    mySanadDetailData.CommentLine = asanadData_fb.SanadDetails[j].CommentLine;
                                                    break;
                                                }

                                            }
                                            else
                                            {
                                                if (asanadData_fb.SanadDetails[j].Col_Code == lstHasBes[i].Col_Code_Bed &&
                                              asanadData_fb.SanadDetails[j].Moien_Code == lstHasBes[i].Moien_Code_Bed &&
                                              asanadData_fb.SanadDetails[j].Tafzili_Code == lstHasBes[i].Tafzili_Code_Bed)
                                                {

                                                    haveSmallDetail = false;
                                                    if (lstHasBes[i].Col_Code_Bed == myCustomer.Col_Code_Bed &&
                                                        lstHasBes[i].Moien_Code_Bed == myCustomer.Moien_Code_Bed &&
                                                        lstHasBes[i].Tafzili_Code_Bed == myCustomer.Tafzili_Code_Bed)
                                                    {
                                                        mySanadDetailData.CommentLine = "سند افتتاحیه - اصلاحی";
                                                        break;
                                                    }
                                                    mySanadDetailData.CommentLine = asanadData_fb.SanadDetails[j].CommentLine;
                                                    break;
                                                }
                                            }
                                        }
                                    }


                                    if (haveSmallDetail)
                                    {
                                        mySanadDetailData.CommentLine = "سند افتتاحیه - اصلاحی";
                                    }

                                    mySanadBes.SanadDetails.Add(mySanadDetailData);

                                    MaliTotalBes = MaliTotalBes + mySanadDetailData.Bes;
                                }

                                // The pass-through skips 402, 103 and 401 because those rows were
                                // rebuilt above. It also skips 506 and 005 because they are
                                // recomputed below. Only Bes is totalled for the rows it keeps.
                                for (int i = 0; i < asanadData_fb.SanadDetails.Count; i++)
                                {
                                    if (asanadData_fb.SanadDetails[i].Col_Code != "402" &&
                                        asanadData_fb.SanadDetails[i].Col_Code != "103" &&
                                        asanadData_fb.SanadDetails[i].Col_Code != "401" &&
                                        asanadData_fb.SanadDetails[i].Col_Code != "506" &&
                                        asanadData_fb.SanadDetails[i].Col_Code != "005")
                                    {


                                        mySanadBes.SanadDetails.Add(asanadData_fb.SanadDetails[i]);

                                        MaliTotalBes = MaliTotalBes + asanadData_fb.SanadDetails[i].Bes;
                                    }
                                }

                                // The 506 row absorbs the difference between the two totals on
                                // whichever side is needed. For example, with KmTotalBed 1000 and
                                // MaliTotalBes 700 it gets Bes 300. With 600 and 700 it gets Bed
                                // 100. With equal totals it gets Bed 0 and Bes 0.
                                mySanadDetailData = new SanadDetailDATA();

                                mySanadDetailData.SanadId = 2;

                                mySanadDetailData.Col_Code = "506";
                                mySanadDetailData.Moien_Code = "";
                                mySanadDetailData.Tafzili_Code = "";

                                if (KmTotalBed > MaliTotalBes)
                                {
                                    mySanadDetailData.Bed = 0;
                                    mySanadDetailData.Bes = KmTotalBed - MaliTotalBes;
                                }
                                else
                                {
                                    mySanadDetailData.Bed = MaliTotalBes - KmTotalBed;
                                    mySanadDetailData.Bes = 0;
                                }
                                mySanadDetailData.CommentLine = "سند افتتاحیه";
                                mySanadBes.SanadDetails.Add(mySanadDetailData);


                                // The 005 row debits the whole voucher 1 total. Continuing the
                                // examples: debits 1000 against credits 700 plus 300, or debits
                                // 600 plus 100 against credits 700. Either way voucher 2 balances
                                // when its carried-over rows hold no Bed.
                                mySanadDetailData = new SanadDetailDATA();

                                mySanadDetailData.SanadId = 2;

                                mySanadDetailData.Col_Code = "005";
                                mySanadDetailData.Moien_Code = "";
                                mySanadDetailData.Tafzili_Code = "";

                                mySanadDetailData.Bed = KmTotalBed;
                                mySanadDetailData.Bes = 0;

                                mySanadDetailData.CommentLine = "سند افتتاحیه";

                                mySanadBes.SanadDetails.Add(mySanadDetailData);

                                for (int i = 0; i < mySanadBes.SanadDetails.Count; i++)
                                {
                                    myDBsanadDetailDA.Insert(mySanadBes.SanadDetails[i], myCom);
                                }



                                // Nothing written above is visible to other connections until this
                                // commit.
                                myTran.Commit();

                                // The success message appears only after the commit and only when
                                // the caller asks for it. The failure paths show their message
                                // regardless of WithMessage.
                                if (WithMessage)
                                {
                                    XtraMessageBox.Show("عملیات با موفقیت انجام شد ");
                                }
                            }

                            catch (Exception ex)
                            {
                                // After rollback, the customer balance, the log row and both
                                // vouchers are unchanged. The error is shown and not rethrown; the
                                // caller sees the failure as NetWorkCode -1.
                                NetWorkCode = -1;
                                myTran.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error
                               , MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The outer catch handles failures to open the connection or begin the
                        // transaction, and anything thrown inside the inner catch. The caller sees
                        // each of these as -1.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
    }
}
