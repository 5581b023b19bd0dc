/*
 * Reads and writes GhestItem rows in SQL Server and records their Vosool. GetById, FillGhestList,
 * Delete(long) and the three Vosool methods open and close the instance's shared connection
 * themselves. Insert and Delete(int, SqlCommand) instead run on a command the caller supplies, so
 * they join whatever connection and transaction that caller holds. GhestVosool, Update_UndoVosool
 * and Update_VosoolNoSanad first call GetById and compare the caller's MyTimeStamp with the stored
 * one, giving NetWorkCode 1 on a mismatch and -1 when the row cannot be read. GhestVosool then
 * inserts Sanad records through SanadDA on the same transaction-bound command before updating the
 * row, so the records and the row commit or roll back together.
 */
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class GhestItemDA
    {

        /// <summary>
        /// Shared by every method that does not take a command argument. Each use sets CommandType
        /// and CommandText and clears Parameters first, because the previous call's settings stay
        /// on the object. GhestVosool and Update_UndoVosool also hand it to SanadDA and
        /// SanadDetailDA so their statements run inside the same transaction.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlCommand m_sqlcommand2;
        /// <summary>
        /// One connection per instance. The methods open it on entry and close it on exit, so calls
        /// on one instance must not overlap, because opening a connection that is already open
        /// throws.
        /// </summary>
        private SqlConnection m_sqlconn;



        public GhestItemDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlcommand2 = new SqlCommand();
            m_sqlconn =new SqlConnection();
             // The connection string is copied from SplashForm.ConStr once, here, so a later
             // change to that value does not reach an instance that already exists.
             m_sqlconn.ConnectionString = SplashForm.ConStr;
             m_sqlcommand.Connection = m_sqlconn;
             m_sqlcommand2.Connection = m_sqlconn;
        }

        /// <summary>
        /// Returns the row with the given id, or null when reading fails after the query has run.
        /// With no matching row, Read returns false, the first IsDBNull call then throws, and the
        /// catch turns that into a message box and null. A failure while opening the connection or
        /// executing the query is not caught as null but reaches the caller.
        /// </summary>
        public GhestItemDATA GetById(Int64 GhestItem_Id)
        {

            GhestItemDATA myResults = new GhestItemDATA();
            // A text query with a parameter; the id is sent as a value, not spliced into the SQL.
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "select * from GhestItem where GhestItemId=@id";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@id", GhestItem_Id);
            // Open sits outside both try blocks, so if it throws there is no open connection to
            // close.
            m_sqlconn.Open();
            SqlDataReader theReader;
            try
            {
                theReader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                // The connection is closed before rethrowing, because the finally below only
                // guards the reading phase.
                m_sqlconn.Close();
                throw;
            }
            try
            {
                // Only the first row is read; any further rows are ignored.
                theReader.Read();
                // Column positions are looked up by name, so the order of the columns returned by
                // select * does not matter.
                int GhestId=theReader.GetOrdinal("GhestId");
                int GhestNO=theReader.GetOrdinal("GhestNO");
                int GhestDate=theReader.GetOrdinal("GhestDate");
                int Price=theReader.GetOrdinal("Price");
                int Vosool=theReader.GetOrdinal("Vosool");
                int VosoolDate=theReader.GetOrdinal("VosoolDate");
                int LandevanSanadId=theReader.GetOrdinal("LandevanSanadId");
                int TakhirSanadId=theReader.GetOrdinal("TakhirSanadId");
                int PriceJarimeh=theReader.GetOrdinal("PriceJarimeh");
                int myTimeStamp=theReader.GetOrdinal("myTimeStamp");


                // The id is copied from the argument, not read from the row.
                myResults.GhestItemId = GhestItem_Id;
                 // A NULL column leaves the property at whatever value a new GhestItemDATA gives
                 // it.
                 if (!(theReader.IsDBNull(GhestId) ))
                {
                    myResults.GhestId =Convert.ToInt32( theReader[GhestId]);
                 }

                 if (!(theReader.IsDBNull(GhestNO) ))
                {
                    myResults.GhestNO =Convert.ToInt32( theReader[GhestNO]);
               }

                 if (!(theReader.IsDBNull(GhestDate) ))
                {
                    myResults.GhestDate =Convert.ToDateTime( theReader[GhestDate]);
               }

                 if (!(theReader.IsDBNull(Price) ))
                {
                    myResults.Price =Convert.ToDecimal( theReader[Price]);
               }

                 if (!(theReader.IsDBNull(Vosool) ))
                {
                    // The column is converted with Convert.ToBoolean, so a numeric value of 0
                    // gives false and any other number gives true.
                    myResults.Vosool =Convert.ToBoolean( theReader[Vosool]);
               }

                 if (!(theReader.IsDBNull(VosoolDate) ))
                {
                    myResults.VosoolDate =Convert.ToDateTime( theReader[VosoolDate]);
               }

                 if (!(theReader.IsDBNull(LandevanSanadId) ))
                {
                    myResults.LandevanSanadId =Convert.ToInt32( theReader[LandevanSanadId]);
               }

                 if (!(theReader.IsDBNull(TakhirSanadId) ))
                {
                    myResults.TakhirSanadId =Convert.ToInt32( theReader[TakhirSanadId]);
               }

                 if (!(theReader.IsDBNull(PriceJarimeh) ))
                {
                    myResults.PriceJarimeh =Convert.ToDecimal( theReader[PriceJarimeh]);
               }

                 if (!(theReader.IsDBNull(myTimeStamp) ))
                 {
                     // These bytes are what the three Vosool methods compare, byte by byte, with
                     // the caller's copy.
                     myResults.MyTimeStamp = ( Byte[] )( theReader[myTimeStamp]);
                 }

                theReader.Close();
            }

            catch (Exception exc)
            {
                // A read error is shown to the user and turned into a null result, which the
                // callers in this class map to NetWorkCode -1.
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                theReader.Close();
                myResults = null;
            }
            finally
            {
                m_sqlconn.Close();
            }
            return myResults;
        }


        /// <summary>
        /// Adds one GhestItem through the InsertToGhestItem stored procedure on the caller's
        /// command. The command must already have an open connection and, if one is wanted, a
        /// transaction, because nothing is opened or closed here. VosoolDate, GhestItemId and
        /// MyTimeStamp are not passed, and any exception reaches the caller.
        /// </summary>
        public void Insert(GhestItemDATA GhestItem_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToGhestItem";
            // Without this, parameters left over from the command's previous use would be sent as
            // well.
            theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@GhestId", GhestItem_Data.GhestId);
                theCommand.Parameters.AddWithValue("@GhestNO", GhestItem_Data.GhestNO);
                theCommand.Parameters.AddWithValue("@GhestDate", GhestItem_Data.GhestDate);
                theCommand.Parameters.AddWithValue("@Price", GhestItem_Data.Price);
                theCommand.Parameters.AddWithValue("@Vosool", GhestItem_Data.Vosool);
                theCommand.Parameters.AddWithValue("@LandevanSanadId", GhestItem_Data.LandevanSanadId);
                theCommand.Parameters.AddWithValue("@TakhirSanadId", GhestItem_Data.TakhirSanadId);
                theCommand.Parameters.AddWithValue("@PriceJarimeh", GhestItem_Data.PriceJarimeh);

                // The affected row count is ignored.
                theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads all installments of one sale in the order the stored procedure returns them. An
        /// unknown id gives an empty list. The connection is opened here, and it is closed even if
        /// reading throws.
        /// </summary>
        public IList<GhestItemDATA> FillGhestList(int Ghest_ID)
        {
             IList<GhestItemDATA> Result = new List<GhestItemDATA>();
             m_sqlcommand.CommandType = System.Data.CommandType.StoredProcedure;
             m_sqlcommand.CommandText = "usp_Inv_GhestItem_GetByGhestId";
             m_sqlcommand.Parameters.Clear();
             m_sqlcommand.Parameters.AddWithValue("@GhestID", Ghest_ID);
             m_sqlconn.Open();
             try
             {
             SqlDataReader theReader = m_sqlcommand.ExecuteReader();
              while (theReader.Read())
              {
                  GhestItemDATA myResults = new GhestItemDATA();

                // MyTimeStamp is not read in this loop, so items in this list do not carry the
                // value that the Vosool methods compare against the stored row.
                int GhestItemId=theReader.GetOrdinal("GhestItemId");
                int GhestId=theReader.GetOrdinal("GhestId");
                int GhestNO=theReader.GetOrdinal("GhestNO");
                int GhestDate=theReader.GetOrdinal("GhestDate");
                int Price=theReader.GetOrdinal("Price");
                int Vosool=theReader.GetOrdinal("Vosool");
                int VosoolDate=theReader.GetOrdinal("VosoolDate");
                int LandevanSanadId=theReader.GetOrdinal("LandevanSanadId");
                int TakhirSanadId=theReader.GetOrdinal("TakhirSanadId");

                int PriceJarimeh = theReader.GetOrdinal("PriceJarimeh");

                if (!(theReader.IsDBNull(GhestItemId)))
                {
                    // GhestItemId is read as Int64 here, matching the long id that GetById and
                    // Delete(long) take.
                    myResults.GhestItemId = Convert.ToInt64(theReader[GhestItemId]);
                }

                if (!(theReader.IsDBNull(GhestId)))
                {
                    myResults.GhestId = Convert.ToInt32(theReader[GhestId]);
                }

                if (!(theReader.IsDBNull(GhestNO)))
                {
                    myResults.GhestNO = Convert.ToInt32(theReader[GhestNO]);
                }

                if (!(theReader.IsDBNull(GhestDate)))
                {
                    myResults.GhestDate = Convert.ToDateTime(theReader[GhestDate]);
                }

                if (!(theReader.IsDBNull(Price)))
                {
                    myResults.Price = Convert.ToDecimal(theReader[Price]);
                }

                if (!(theReader.IsDBNull(Vosool)))
                {
                    myResults.Vosool = Convert.ToBoolean(theReader[Vosool]);
                }

                if (!(theReader.IsDBNull(VosoolDate)))
                {
                    myResults.VosoolDate = Convert.ToDateTime(theReader[VosoolDate]);
                }

                if (!(theReader.IsDBNull(LandevanSanadId)))
                {
                    myResults.LandevanSanadId = Convert.ToInt32(theReader[LandevanSanadId]);
                }

                if (!(theReader.IsDBNull(TakhirSanadId)))
                {
                    myResults.TakhirSanadId = Convert.ToInt32(theReader[TakhirSanadId]);
                }

                if (!(theReader.IsDBNull(PriceJarimeh)))
                {
                    myResults.PriceJarimeh = Convert.ToDecimal(theReader[PriceJarimeh]);
                }

                // The rows are added in the order the reader returns them, with no sorting here.
                Result.Add(myResults);
            }
            theReader.Close();
             }
             finally
             {
                 m_sqlconn.Close();
             }
            return Result;
        }



        /// <summary>
        /// Removes every GhestItem of one Ghest on the caller's command, so it runs inside the
        /// caller's connection and transaction. Zero matching rows is not an error.
        /// </summary>
        public void Delete(int Ghest_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete from GhestItem where GhestId=@GhestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GhestId", Ghest_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes one row by id on this instance's own connection. There is no myTimeStamp check,
        /// so the row is deleted whatever its current state. An exception reaches the caller after
        /// the finally has closed the connection.
        /// </summary>
        public void Delete(long GhestItemId)
        {
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "Delete From GhestItem  where GhestItemId=@GhestItemId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@GhestItemId", GhestItemId);
            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                m_sqlconn.Close();
            }

        }

        /// <summary>
        /// Marks one GhestItem as collected with the given Price and VosoolDate and posts its Sanad
        /// records in one transaction. IsOk is true only after commit. NetWorkCode is 0 when the
        /// work ran or ended in a caught exception, 1 when the stamp check fails before or during
        /// the update, and -1 when the row cannot be read. LandevanSanadId and TakhirSanadId return
        /// the inserted Sanad ids; TakhirSanadId stays 0 when no fee is posted, and after a
        /// rollback either may still hold an id assigned before it.
        /// </summary>
        public void GhestVosool(GhestItemDATA myGhestItemData,decimal Price
            ,DateTime VosoolDate,int SandoghSarfaslId, out int LandevanSanadId,out int TakhirSanadId,out bool IsOk,out int NetWorkCode)
        {
            // All out values are set first, so each early return leaves them defined.
            LandevanSanadId=0;
            TakhirSanadId=0;
            IsOk = false;
            NetWorkCode = 0;
            // GetById opens and closes the shared connection itself, so it must finish before the
            // connection is opened again for the transaction below.
            GhestItemDATA myOriginalData = GetById(myGhestItemData.GhestItemId);
            if (myOriginalData == null) { NetWorkCode = -1; return; }

            // The loop runs over the stored stamp's length and compares each element as text. The
            // first difference returns NetWorkCode 1 before any Sanad is built or the connection
            // is opened.
            Int32 length = myOriginalData.MyTimeStamp.GetLength(0);
            for (Int32 i = 0; i < length; i++)
            {
                string updatedOBJ = myGhestItemData.MyTimeStamp.GetValue(i).ToString();
                string DBobj = myOriginalData.MyTimeStamp.GetValue(i).ToString();
                if (updatedOBJ != DBobj)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
                // Stays 0 unless the day count is greater than the Avance_LateGhest setting.
                decimal PriceJarimeh = 0;
                SanadDA mySanadDA = new SanadDA();
                GhestDA myGhestDA = new GhestDA();
                SoftwareSettingDA mySoftwareSettingDA = new SoftwareSettingDA();
                CommonDA myCommonDA = new CommonDA();
                CustomerDA myCustomerDA = new CustomerDA();
                SarfaslDA mySarfaslDA = new SarfaslDA();
                // The Sandogh sarfasl and the two fee sarfasls named in the settings are all
                // looked up before the transaction starts.
                SarfaslDATA mySandoghSarfaslData = mySarfaslDA.GetByIdByDapper(SandoghSarfaslId);

                GhestDATA myGhestData = myGhestDA.GetById(myGhestItemData.GhestId);
                // If LateGhest is false, a fee may still be computed below, but every later check
                // needs IsLateGhest and PriceJarimeh > 0 together, so no fee is posted.
                bool IsLateGhest = mySoftwareSettingDA.GetBoolByName("LateGhest");
                int Avance_LateGhest = mySoftwareSettingDA.GetIdByName("Avance_LateGhest");
                SarfaslDATA myJarimeSarfaslData = mySarfaslDA.GetByIdByDapper(mySoftwareSettingDA.GetIdByName("Sarfasl_JarimehDaramad"));
                SarfaslDATA myHazineSarfaslData = mySarfaslDA.GetByIdByDapper(mySoftwareSettingDA.GetIdByName("Sarfasl_MyHazinehJarimeh"));
                m_sqlconn.Open();
                // Every later statement on m_sqlcommand runs inside this transaction, including
                // the SanadDA calls that receive it. The fee dialog further down is shown while
                // the transaction is open.
                SqlTransaction theTransaction = m_sqlconn.BeginTransaction();
                m_sqlcommand.Transaction = theTransaction;

            try
            {
                // Whole days from the due date in the caller's copy to the Vosool date; a payment
                // made before the due date gives a negative count.
                int Days = (VosoolDate- myGhestItemData.GhestDate).Days;

                // Example: with Avance_LateGhest 5, a payment 3 days late gives 5 >= 3, so there
                // is no fee. At 20 days late, a Price of 3,000,000 and a Price_LateGhest of 2 give
                // 3,000,000 × 2 / 30 = 200,000 per day, and 200,000 × 20 = 4,000,000.
                if (Avance_LateGhest >= Days) { IsLateGhest = false; }
                else
                {
                    // The rate is applied to myGhestItemData.Price, the price in the caller's
                    // copy, not to the Price argument.
                    PriceJarimeh = (myGhestItemData.Price * mySoftwareSettingDA.GetDecimalByName("Price_LateGhest") / 30);
                    PriceJarimeh = PriceJarimeh * Days;
                }

                // IsOut decides which side the customer's codes take in both Sanad records. It
                // also decides whether the fee goes to the Sarfasl_JarimehDaramad account or to
                // the Sarfasl_MyHazinehJarimeh one.
                if (myGhestData.IsOut)
                {

                    if (IsLateGhest && PriceJarimeh > 0)
                    {
                        // The dialog shows the computed fee and returns the amount to post in
                        // LatePrice. Any result other than OK posts no fee and stores PriceJarimeh
                        // 0.
                        GhestDirkardForm frm = new GhestDirkardForm(myGhestItemData.Price,
                            Days,mySoftwareSettingDA.GetDecimalByName("Price_LateGhest")
                        ,myGhestData.TheCustomer.FirstName+" "+myGhestData.TheCustomer.LastName
                            ,PriceJarimeh);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            PriceJarimeh = frm.LatePrice;
                            // An amount of 0 from the dialog skips the fee Sanad, so TakhirSanadId
                            // stays 0.
                            if (PriceJarimeh > 0)
                            {
                                SanadDATA mySanadData = new SanadDATA();
                                mySanadData.SanadDate = VosoolDate;
                                mySanadData.End_Save = false;
                                mySanadData.Comment = "دیرکرد قسط";
                                // Both numbers are fetched through m_sqlcommand, so they are read
                                // inside the open transaction and after any Sanad already inserted
                                // in it.
                                mySanadData.SanadNumber1 = mySanadDA.RetMaxSanadNumber1(VosoolDate, m_sqlcommand);
                                mySanadData.SanadNumber2 = mySanadDA.RetMaxSanadNumber2(mySanadData.SanadNumber1, m_sqlcommand);
                                mySanadData.SanadTime = myCommonDA.CurrentTimeLong();
                                mySanadData.SanadType = 0;
                                mySanadData.SaveFromAuto = false;
                                mySanadData.SaveFromInvoice = false;
                                mySanadData.StatusId = 1;
                                // The Sanad is attributed to the user held in
                                // HomePageForm.CurrentUser_Data when this runs.
                                mySanadData.UserId = HomePageForm.CurrentUser_Data.UserId;
                               
                                SanadDetailDATA mySanadDetailData = new SanadDetailDATA();
                                // The customer's Bed codes are used when Col_Code_Bed is not
                                // empty, and its Bes codes otherwise.
                                if (myGhestData.TheCustomer.Col_Code_Bed != "")
                                {
                                    mySanadDetailData.Col_Code = myGhestData.TheCustomer.Col_Code_Bed;
                                    mySanadDetailData.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bed;
                                    mySanadDetailData.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bed;
                                }
                                else
                                {
                                    mySanadDetailData.Col_Code = myGhestData.TheCustomer.Col_Code_Bes;
                                    mySanadDetailData.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bes;
                                    mySanadDetailData.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bes;
                                }
                                // This line and the next carry the same amount, one as Bed and one
                                // as Bes, so the fee Sanad's two sides are equal.
                                mySanadDetailData.Bed = PriceJarimeh;
                                mySanadDetailData.Bes = 0;
                                mySanadDetailData.CommentLine = "دیرکرد قسط  "+myGhestItemData.GhestNO;
                                mySanadData.SanadDetails.Add(mySanadDetailData);

                                mySanadDetailData = new SanadDetailDATA();
                                mySanadDetailData.Col_Code = myJarimeSarfaslData.Col_Code;
                                mySanadDetailData.Moien_Code = myJarimeSarfaslData.Moien_Code;
                                mySanadDetailData.Tafzili_Code = myJarimeSarfaslData.Tafzili_Code;
                                mySanadDetailData.Bed = 0;
                                mySanadDetailData.Bes = PriceJarimeh;
                                mySanadDetailData.CommentLine = "دیرکرد قسط  " + myGhestData.TheCustomer.FirstName + " " + myGhestData.TheCustomer.LastName;
                                mySanadData.SanadDetails.Add(mySanadDetailData);


                                // Insert returns the new Sanad id, which is written to the row's
                                // TakhirSanadId at the end.
                                TakhirSanadId = mySanadDA.Insert(mySanadData, m_sqlcommand);
                            }


                        }
                        else { PriceJarimeh = 0; }


                    }
                    else { PriceJarimeh = 0; }

                    #region دریافت قسط

                    // The Landevan Sanad is built whether or not a fee was posted: Bed Price goes
                    // to the Sandogh sarfasl and Bes Price to the customer.
                    SanadDATA LandevanSanadData = new SanadDATA();
                    LandevanSanadData.SanadDate = VosoolDate;
                    LandevanSanadData.End_Save = false;
                    LandevanSanadData.Comment = "دریافت قسط";
                    // These numbers are fetched after the fee Sanad insert, on the same
                    // transaction.
                    LandevanSanadData.SanadNumber1 = mySanadDA.RetMaxSanadNumber1(VosoolDate, m_sqlcommand);
                    LandevanSanadData.SanadNumber2 = mySanadDA.RetMaxSanadNumber2(LandevanSanadData.SanadNumber1, m_sqlcommand);
                    LandevanSanadData.SanadTime = myCommonDA.CurrentTimeLong();
                    LandevanSanadData.SanadType = 0;
                    LandevanSanadData.SaveFromAuto = false;
                    LandevanSanadData.SaveFromInvoice = false;
                    LandevanSanadData.StatusId = 1;
                    LandevanSanadData.UserId = HomePageForm.CurrentUser_Data.UserId;

                    SanadDetailDATA mySanadDetailDataLandevan = new SanadDetailDATA();
                    mySanadDetailDataLandevan.Col_Code = mySandoghSarfaslData.Col_Code;
                    mySanadDetailDataLandevan.Moien_Code = mySandoghSarfaslData.Moien_Code;
                    mySanadDetailDataLandevan.Tafzili_Code = mySandoghSarfaslData.Tafzili_Code;
                    // The voucher uses the Price argument that is written to the row.
                    mySanadDetailDataLandevan.Bed = Price;
                    mySanadDetailDataLandevan.Bes = 0;
                    mySanadDetailDataLandevan.CommentLine = "دریافت قسط  " + myGhestData.TheCustomer.FirstName + " " + myGhestData.TheCustomer.LastName;
                    LandevanSanadData.SanadDetails.Add(mySanadDetailDataLandevan);

                    mySanadDetailDataLandevan = new SanadDetailDATA();
                    // In this line the preference is reversed: Col_Code_Bes is tried first and
                    // Col_Code_Bed is the fallback.
                    if (myGhestData.TheCustomer.Col_Code_Bes != "")
                    {
                        mySanadDetailDataLandevan.Col_Code = myGhestData.TheCustomer.Col_Code_Bes;
                        mySanadDetailDataLandevan.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bes;
                        mySanadDetailDataLandevan.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bes;
                    }
                    else
                    {
                        mySanadDetailDataLandevan.Col_Code = myGhestData.TheCustomer.Col_Code_Bed;
                        mySanadDetailDataLandevan.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bed;
                        mySanadDetailDataLandevan.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bed;
                    }

                    mySanadDetailDataLandevan.Bed = 0;
                    mySanadDetailDataLandevan.Bes = Price;
                    mySanadDetailDataLandevan.CommentLine = "دریافت قسط  " + myGhestItemData.GhestNO;
                    
                    LandevanSanadData.SanadDetails.Add(mySanadDetailDataLandevan);
                    // The returned id becomes the LandevanSanadId out value and is written to the
                    // row below.
                    LandevanSanadId = mySanadDA.Insert(LandevanSanadData, m_sqlcommand);

                    #endregion

                }

                else
                {
                    // Uses the same fee dialog as the IsOut branch. Here the fee Sanad puts Bed on
                    // the Sarfasl_MyHazinehJarimeh account and Bes on the customer, preferring the
                    // customer's Bes codes.
                    if (IsLateGhest && PriceJarimeh > 0)
                    {
                        GhestDirkardForm frm = new GhestDirkardForm(myGhestItemData.Price,
                           Days, mySoftwareSettingDA.GetDecimalByName("Price_LateGhest")
                        , myGhestData.TheCustomer.FirstName + " " + myGhestData.TheCustomer.LastName
                           , PriceJarimeh);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            PriceJarimeh = frm.LatePrice;
                            if (PriceJarimeh > 0)
                            {
                                SanadDATA mySanadData = new SanadDATA();
                                mySanadData.SanadDate = VosoolDate;
                                mySanadData.End_Save = false;
                                mySanadData.Comment = "دیرکرد قسط";
                                mySanadData.SanadNumber1 = mySanadDA.RetMaxSanadNumber1(VosoolDate, m_sqlcommand);
                                mySanadData.SanadNumber2 = mySanadDA.RetMaxSanadNumber2(mySanadData.SanadNumber1, m_sqlcommand);
                                mySanadData.SanadTime = myCommonDA.CurrentTimeLong();
                                mySanadData.SanadType = 0;
                                mySanadData.SaveFromAuto = false;
                                mySanadData.SaveFromInvoice = false;
                                mySanadData.StatusId = 1;
                                mySanadData.UserId = HomePageForm.CurrentUser_Data.UserId;


                                SanadDetailDATA mySanadDetailData = new SanadDetailDATA();
                                
                                mySanadDetailData.Col_Code = myHazineSarfaslData.Col_Code;
                                mySanadDetailData.Moien_Code = myHazineSarfaslData.Moien_Code;
                                mySanadDetailData.Tafzili_Code = myHazineSarfaslData.Tafzili_Code;

                                mySanadDetailData.Bed = PriceJarimeh;
                                mySanadDetailData.Bes = 0;
                                mySanadDetailData.CommentLine = "دیرکرد قسط  " + myGhestData.TheCustomer.FirstName + " " + myGhestData.TheCustomer.LastName;
                                mySanadData.SanadDetails.Add(mySanadDetailData);

                                mySanadDetailData = new SanadDetailDATA();
                                if (myGhestData.TheCustomer.Col_Code_Bes != "")
                                {
                                    mySanadDetailData.Col_Code = myGhestData.TheCustomer.Col_Code_Bes;
                                    mySanadDetailData.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bes;
                                    mySanadDetailData.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bes;
                                }
                                else
                                {
                                    mySanadDetailData.Col_Code = myGhestData.TheCustomer.Col_Code_Bed;
                                    mySanadDetailData.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bed;
                                    mySanadDetailData.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bed;
                                }
                                mySanadDetailData.Bed =0;
                                mySanadDetailData.Bes = PriceJarimeh;
                                mySanadDetailData.CommentLine = "دیرکرد قسط  " + myGhestItemData.GhestNO;
                                mySanadData.SanadDetails.Add(mySanadDetailData);
                                // The returned id is written to the row's TakhirSanadId at the
                                // end.
                                TakhirSanadId = mySanadDA.Insert(mySanadData, m_sqlcommand);
                            }
                        }
                        else{PriceJarimeh = 0;}
                    }
                    else{PriceJarimeh = 0;}

                    #region پرداخت قسط

                    // Mirrors the IsOut case: Bed Price goes to the customer, preferring its Bed
                    // codes, and Bes Price goes to the Sandogh sarfasl.
                    SanadDATA LandevanSanadData = new SanadDATA();
                    LandevanSanadData.SanadDate = VosoolDate;
                    LandevanSanadData.End_Save = false;
                    LandevanSanadData.Comment = "دریافت قسط";
                    LandevanSanadData.SanadNumber1 = mySanadDA.RetMaxSanadNumber1(VosoolDate, m_sqlcommand);
                    LandevanSanadData.SanadNumber2 = mySanadDA.RetMaxSanadNumber2(LandevanSanadData.SanadNumber1, m_sqlcommand);
                    LandevanSanadData.SanadTime = myCommonDA.CurrentTimeLong();
                    LandevanSanadData.SanadType = 0;
                    LandevanSanadData.SaveFromAuto = false;
                    LandevanSanadData.SaveFromInvoice = false;
                    LandevanSanadData.StatusId = 1;
                    LandevanSanadData.UserId = HomePageForm.CurrentUser_Data.UserId;

                    SanadDetailDATA mySanadDetailDataLandevan = new SanadDetailDATA();

                    if (myGhestData.TheCustomer.Col_Code_Bed != "")
                    {
                        mySanadDetailDataLandevan.Col_Code = myGhestData.TheCustomer.Col_Code_Bed;
                        mySanadDetailDataLandevan.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bed;
                        mySanadDetailDataLandevan.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bed;
                    }
                    else
                    {
                        mySanadDetailDataLandevan.Col_Code = myGhestData.TheCustomer.Col_Code_Bes;
                        mySanadDetailDataLandevan.Moien_Code = myGhestData.TheCustomer.Moien_Code_Bes;
                        mySanadDetailDataLandevan.Tafzili_Code = myGhestData.TheCustomer.Tafzili_Code_Bes;
                    }
                    mySanadDetailDataLandevan.Bed = Price;
                    mySanadDetailDataLandevan.Bes = 0;
                    mySanadDetailDataLandevan.CommentLine = "پرداخت قسط  " + myGhestItemData.GhestNO;
                    LandevanSanadData.SanadDetails.Add(mySanadDetailDataLandevan);

                    mySanadDetailDataLandevan = new SanadDetailDATA();
                    mySanadDetailDataLandevan.Col_Code = mySandoghSarfaslData.Col_Code;
                    mySanadDetailDataLandevan.Moien_Code = mySandoghSarfaslData.Moien_Code;
                    mySanadDetailDataLandevan.Tafzili_Code = mySandoghSarfaslData.Tafzili_Code;
                    mySanadDetailDataLandevan.Bed = 0;
                    mySanadDetailDataLandevan.Bes = Price;
                    mySanadDetailDataLandevan.CommentLine = "پرداخت قسط  " + myGhestData.TheCustomer.FirstName + " " + myGhestData.TheCustomer.LastName;
                    LandevanSanadData.SanadDetails.Add(mySanadDetailDataLandevan);
                    LandevanSanadId = mySanadDA.Insert(LandevanSanadData, m_sqlcommand);

                    #endregion
                }



                m_sqlcommand.CommandType = System.Data.CommandType.Text;
                // This update stays inside the transaction, so a later failure also undoes the
                // collected flag. It runs after the fee dialog, so the row is not locked meanwhile.
                m_sqlcommand.CommandText = "Update GhestItem Set Price=@Price ,Vosool=1, VosoolDate=@VosoolDate  Where GhestItemId=@GhestItemId and myTimeStamp=@myTimeStamp ";
                m_sqlcommand.Parameters.Clear();
                m_sqlcommand.Parameters.AddWithValue("@Price", Price);
                m_sqlcommand.Parameters.AddWithValue("@VosoolDate", VosoolDate);
                m_sqlcommand.Parameters.AddWithValue("@GhestItemId", myGhestItemData.GhestItemId);
                m_sqlcommand.Parameters.AddWithValue("@myTimeStamp", myGhestItemData.MyTimeStamp);
                // Zero rows means the stamp in the WHERE no longer matches. The rollback also
                // discards the Sanad records inserted above, and the finally closes the
                // connection.
                if (m_sqlcommand.ExecuteNonQuery() == 0)
                {
                    NetWorkCode = 1;
                    theTransaction.Rollback();
                    return;
                }

                m_sqlcommand.CommandType = System.Data.CommandType.Text;
                // Matches by id only, since the first update in this transaction already checked
                // the stamp.
                m_sqlcommand.CommandText = "Update GhestItem Set LandevanSanadId=@LandevanSanadId ,TakhirSanadId=@TakhirSanadId , PriceJarimeh=@PriceJarimeh  Where GhestItemId=@GhestItemId ";
                m_sqlcommand.Parameters.Clear();
                m_sqlcommand.Parameters.AddWithValue("@LandevanSanadId", LandevanSanadId);
                m_sqlcommand.Parameters.AddWithValue("@TakhirSanadId", TakhirSanadId);
                // This is 0 when no fee was posted, including when the dialog was not confirmed.
                m_sqlcommand.Parameters.AddWithValue("@PriceJarimeh", PriceJarimeh);
                m_sqlcommand.Parameters.AddWithValue("@GhestItemId", myGhestItemData.GhestItemId);
                m_sqlcommand.ExecuteNonQuery();


                // Only a commit reaches IsOk = true.
                theTransaction.Commit();
                IsOk = true;
            }
            catch (Exception exc)
            {
                // Any exception rolls back the Sanad inserts and both updates together.
                // NetWorkCode stays 0 here, so callers can tell this case apart only by IsOk being
                // false.
                IsOk = false;
                theTransaction.Rollback();
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
        }
        /// <summary>
        /// Reverses a Vosool. It resets the row's flag, date, both Sanad ids and fee, and deletes
        /// both Sanad records with their details, all in one transaction. The Sanad ids come from
        /// the arguments, not from the row. NetWorkCode is 0 on success, 1 when the stamp differs
        /// before or during the update, and -1 when the row cannot be read or any step throws.
        /// </summary>
        public void Update_UndoVosool(GhestItemDATA myGhestItemData,int LandevanSanadId,int TakhirSanadId
            , out int NetWorkCode)
        {
            NetWorkCode = 0;

            GhestItemDATA myOriginalData = GetById(myGhestItemData.GhestItemId);
            if (myOriginalData == null) { NetWorkCode = -1; return; }

            // The same element-by-element stamp comparison as in GhestVosool; a mismatch returns
            // before any connection is opened.
            Int32 length = myOriginalData.MyTimeStamp.GetLength(0);
            for (Int32 i = 0; i < length; i++)
            {
                string updatedOBJ = myGhestItemData.MyTimeStamp.GetValue(i).ToString();
                string DBobj = myOriginalData.MyTimeStamp.GetValue(i).ToString();
                if (updatedOBJ != DBobj)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

             // The update is prepared before the SanadDA and SanadDetailDA calls because those
             // reuse m_sqlcommand and replace its text and parameters, so it has to execute first.
             m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "Update GhestItem  SET Vosool = 0 , VosoolDate = NULL ,  LandevanSanadId = 0 , TakhirSanadId = 0  , PriceJarimeh = 0  Where GhestItemId=@GhestItemId and myTimeStamp=@myTimeStamp";
            m_sqlcommand.Parameters.Clear();
             m_sqlcommand.Parameters.AddWithValue("@GhestItemId", myGhestItemData.GhestItemId);
             m_sqlcommand.Parameters.AddWithValue("@myTimeStamp", myGhestItemData.MyTimeStamp);
             SanadDA mySanadDA = new SanadDA();
             SanadDetailDA mySanadDetailDA = new SanadDetailDA();
                m_sqlconn.Open();
                SqlTransaction theTransaction = m_sqlconn.BeginTransaction();
                m_sqlcommand.Transaction = theTransaction;
                try
                {
                    // Zero rows means the stamp no longer matches; nothing has been deleted yet
                    // when this rollback runs.
                    if (m_sqlcommand.ExecuteNonQuery() == 0)
                    {
                        NetWorkCode = 1;
                        theTransaction.Rollback();
                        return;
                    }
                    // Each Sanad and its details are removed on the transaction-bound command, so
                    // a failure in any delete also undoes the row reset.
                    mySanadDA.Delete(LandevanSanadId, m_sqlcommand);
                    mySanadDetailDA.Delete(LandevanSanadId, m_sqlcommand);
                    mySanadDA.Delete(TakhirSanadId, m_sqlcommand);
                    mySanadDetailDA.Delete(TakhirSanadId, m_sqlcommand);


                    theTransaction.Commit();
                }

            catch (Exception exc)
            {
                    // Any failure, including one inside the SanadDA or SanadDetailDA calls,
                    // reports -1 and rolls back everything done in this transaction.
                    NetWorkCode = -1;
                    DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                    theTransaction.Rollback();
            }
            finally
            {
                m_sqlconn.Close();
            }





        }

        /// <summary>
        /// Marks the row collected with VosoolDate but posts no Sanad and leaves Price, the Sanad
        /// ids and PriceJarimeh unchanged. It runs a single statement without a transaction.
        /// NetWorkCode is 1 when no row matches both id and stamp, and an exception from the update
        /// reaches the caller.
        /// </summary>
        public void Update_VosoolNoSanad(GhestItemDATA myGhestItemData,DateTime VosoolDate, out int NetWorkCode)
        {
            NetWorkCode = 0;

            GhestItemDATA myOriginalData = GetById(myGhestItemData.GhestItemId);
            if (myOriginalData == null) { NetWorkCode = -1; return; }

            Int32 length = myOriginalData.MyTimeStamp.GetLength(0);
            for (Int32 i = 0; i < length; i++)
            {
                string updatedOBJ = myGhestItemData.MyTimeStamp.GetValue(i).ToString();
                string DBobj = myOriginalData.MyTimeStamp.GetValue(i).ToString();
                if (updatedOBJ != DBobj)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "Update GhestItem  SET Vosool=1 , VosoolDate=@VosoolDate  Where GhestItemId=@GhestItemId and myTimeStamp=@myTimeStamp";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@VosoolDate", VosoolDate);
            m_sqlcommand.Parameters.AddWithValue("@GhestItemId", myGhestItemData.GhestItemId);
            m_sqlcommand.Parameters.AddWithValue("@myTimeStamp", myGhestItemData.MyTimeStamp);
            m_sqlconn.Open();
            try
            {
                if (m_sqlcommand.ExecuteNonQuery() == 0)
                {
                    NetWorkCode = 1;
                }
            }
            finally
            {
                m_sqlconn.Close();
            }

        }




	}
}
