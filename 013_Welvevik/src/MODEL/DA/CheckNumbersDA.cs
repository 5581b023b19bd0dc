/*
 * Reads and writes rows of the CheckNumbers table in SQL Server, where each row is identified by
 * the pair AccountId and CheckNumber. FindDTO builds one wide report row per check number by
 * joining bank, account, user, sanad, check, customer and sarfasl data, and appends a SQL tail
 * supplied by the caller. The write methods come in two forms: some open their own connection and
 * show errors in an XtraMessageBox, while the overloads that take a caller's SqlCommand reuse that
 * command's connection and let exceptions propagate. Update uses GetByAccountIdAndCheckNumber and
 * the row's myTimeStamp to run an optimistic concurrency check, and reports the result through an
 * out code.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
   public class CheckNumbersDA
   {
       /// <summary>
       /// Holds the connection string copied in the constructor. If SplashForm.ConStr is reassigned
       /// later, an instance that already exists keeps the old value.
       /// </summary>
       private string _ConSTR;
       public CheckNumbersDA()
       {
        _ConSTR = SplashForm.ConStr;
       }
       /// <summary>
       /// Runs the joined report query and maps every returned row to a CheckNumbersDTO. Nullable
       /// joined values become empty strings or 0 rather than null. On any database error the
       /// message is shown, and the method returns the rows read before the failure, which may be
       /// an empty list.
       /// </summary>
       public IList<CheckNumbersDTO> FindDTO(string Criteria)
       {
           IList<CheckNumbersDTO> CheckNumberss = new List<CheckNumbersDTO>();

           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = System.Data.CommandType.Text;
                   // Bank, account and user are inner joins, so a check number without them is not
                   // listed. Sanad, check, customer, sarfasl and the two extra sanad aliases are
                   // outer joins and may be NULL. Each sanad number is rendered as number1 alone
                   // when number2 is 0, so 125 and 0 give "125", while 125 and 3 give "125/3". The
                   // Check join matches on both CheckId and CheckNumber, so only the check entry
                   // for this exact number is picked up.
                   theCommand.CommandText = " SELECT   DISTINCT   TOP (100) PERCENT dbo.BankAccounts.AccountId, dbo.Banks.BankName + ' ' + dbo.BankAccounts.AccountNumber AS Hesab,    dbo.CheckNumbers.CheckNumber, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))     ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,     dbo.CheckNumbers.Description, dbo.Users.UserName, ISNULL(dbo.[Check].Price, 0) AS Price, ISNULL(dbo.Customer.FullName, '') AS FullName,     ISNULL(dbo.Sarfasl.SarfaslName, '') AS SarfaslName, dbo.Sanad.SanadDate ,    CAST((CASE WHEN BargashtSanad.sanadnumber2 = 0 THEN CAST(BargashtSanad.sanadnumber1 AS varchar(10))     ELSE CAST(BargashtSanad.sanadnumber1 AS varchar(10)) + '/' + CAST(BargashtSanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))     AS BargashtSanadNumber, BargashtSanad.SanadDate AS BargashtSanadDate ,  CAST((CASE WHEN VosoolSanad.sanadnumber2 = 0 THEN CAST(VosoolSanad.sanadnumber1 AS varchar(10))     ELSE CAST(VosoolSanad.sanadnumber1 AS varchar(10)) + '/' + CAST(VosoolSanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))     AS VosoolSanadNumber , VosoolSanad.SanadDate AS VosoolSanadDate   FROM         dbo.CheckNumbers INNER JOIN    dbo.BankAccounts ON dbo.CheckNumbers.AccountId = dbo.BankAccounts.AccountId INNER JOIN    dbo.Users ON dbo.CheckNumbers.UserId = dbo.Users.UserId INNER JOIN    dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId LEFT OUTER JOIN    dbo.Sanad ON dbo.CheckNumbers.SanadId = dbo.Sanad.SanadId LEFT OUTER JOIN    dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId LEFT OUTER JOIN    dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId  AND dbo.CheckNumbers.CheckNumber = dbo.[Check].CheckNumber LEFT OUTER JOIN    dbo.Sarfasl ON dbo.Sarfasl.SarfaslId = dbo.[Check].SarfaslDestId LEFT OUTER JOIN    dbo.Customer ON dbo.Customer.CustomerId = dbo.[Check].CustomerDestId  LEFT OUTER JOIN   dbo.Sanad AS BargashtSanad ON dbo.CheckNumbers.BargashtSanadId = BargashtSanad.SanadId LEFT OUTER JOIN   dbo.Sanad AS VosoolSanad ON dbo.CheckNumbers.VosoolSanadId = VosoolSanad.SanadId ";

                   // Criteria is appended directly after the last join. The caller must pass a
                   // complete SQL fragment that starts with its own keyword and a leading space,
                   // such as " WHERE ..." or " ORDER BY ...". An empty string returns every row.
                   theCommand.CommandText += Criteria;
                 
                   theCommand.Parameters.Clear();
                   try
                   {
                       theConnection.Open();
                       using (SqlDataReader theReader = theCommand.ExecuteReader())
                       {
                           while (theReader.Read())
                           {
                               // The ordinals are looked up again for every row. They are only
                               // needed for the two nullable sanad-number columns that are read by
                               // index below.
                               int i_BargashtSanadNumber = theReader.GetOrdinal("BargashtSanadNumber");
                               int i_VosoolSanadNumber = theReader.GetOrdinal("VosoolSanadNumber"); 
                               CheckNumbersDTO _theCheckNumbersDTO = new CheckNumbersDTO();
                               _theCheckNumbersDTO.AccountId = Convert.ToInt32(theReader["AccountId"]);
                               _theCheckNumbersDTO.Hesab = theReader["Hesab"].ToString();
                               _theCheckNumbersDTO.CheckNumber = theReader["CheckNumber"].ToString();
                               // When the Sanad join finds nothing, SanadNumber is DBNull, and
                               // DBNull.ToString() yields an empty string. The same applies to
                               // Description.
                               _theCheckNumbersDTO.SanadNumber = theReader["SanadNumber"].ToString();
                               _theCheckNumbersDTO.Description = theReader["Description"].ToString();
                               _theCheckNumbersDTO.UserName = theReader["UserName"].ToString();
                               // ISNULL in the query turns a missing check into 0, so
                               // Convert.ToDecimal never sees DBNull here.
                               _theCheckNumbersDTO.Price = Convert.ToDecimal(theReader["Price"]);
                               _theCheckNumbersDTO.FullName = theReader["FullName"].ToString();
                               _theCheckNumbersDTO.SarfaslName = theReader["SarfaslName"].ToString();
                               // Convert.ToDateTime throws on DBNull, which happens when the
                               // outer-joined sanad is absent. The empty catch leaves the DTO's
                               // date at whatever default it already holds. The next two blocks do
                               // the same for the bargasht and vosool dates.
                               try
                               {
                                   _theCheckNumbersDTO.SanadDate = Convert.ToDateTime(theReader["SanadDate"]);
                               }
                               catch (Exception)
                               {
                               }
                               try
                               {
                                   _theCheckNumbersDTO.BargashtSanadDate = Convert.ToDateTime(theReader["BargashtSanadDate"]);
                               }
                               catch (Exception)
                               {
                               }
                               try
                               {
                                   _theCheckNumbersDTO.VosoolSanadDate = Convert.ToDateTime(theReader["VosoolSanadDate"]);
                               }
                               catch (Exception)
                               {
                               }
                               // A missing bargasht sanad is stored as "" instead of null, which
                               // matches how the other text fields come out.
                               if (!theReader.IsDBNull(i_BargashtSanadNumber))
                               {
                                   _theCheckNumbersDTO.BargashtSanadNumber = Convert.ToString(theReader[i_BargashtSanadNumber]);
                               }
                               else
                               {
                                   _theCheckNumbersDTO.BargashtSanadNumber = "";
                               }  
                               if (!theReader.IsDBNull(i_VosoolSanadNumber))
                               {
                                   _theCheckNumbersDTO.VosoolSanadNumber = Convert.ToString(theReader[i_VosoolSanadNumber]);
                               }
                               else
                               {
                                   _theCheckNumbersDTO.VosoolSanadNumber = "";
                               } 
                               
                               CheckNumberss.Add(_theCheckNumbersDTO);
                           }
                       }

                   }
                   catch (Exception ex)
                   {
                       // The exception is not rethrown. Callers cannot tell a failed query from an
                       // empty result, except through the message box the user sees.
                       XtraMessageBox.Show(ex.Message);
                   }

               }
           }
           return CheckNumberss;
       }

        /// <summary>
        /// Adds a new check number row. Only the five listed columns are written, so
        /// BargashtSanadId, VosoolSanadId and myTimeStamp take whatever the table supplies. A
        /// failure is shown to the user and swallowed, so the caller receives no signal.
        /// </summary>
        public void Insert(CheckNumbersDATA myCheckNumbers)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // A duplicate AccountId and CheckNumber pair, or any other constraint the
                    // table enforces, surfaces as a SqlException that ends in the catch below.
                    theCommand.CommandText = "Insert Into CheckNumbers (CheckNumber,AccountId,SanadId,Description,UserId)  Values(@CheckNumber,@AccountId,@SanadId,@Description,@UserId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("CheckNumber", myCheckNumbers.CheckNumber);
                    theCommand.Parameters.AddWithValue("AccountId", myCheckNumbers.AccountId);
                    theCommand.Parameters.AddWithValue("SanadId", myCheckNumbers.SanadId);
                    theCommand.Parameters.AddWithValue("Description", myCheckNumbers.Description);
                    theCommand.Parameters.AddWithValue("UserId", myCheckNumbers.UserId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
            }
        }

        /// <summary>
        /// Overwrites the row first identified by the old AccountId and old CheckNumber, so the key
        /// itself may change. NetWorkCode reports the outcome: 0 means the update went through, -1
        /// means the row could not be read back, and 1 means its timestamp no longer matches the
        /// one in myCheckNumbers. myCheckNumbers.MyTimeStamp must hold the timestamp captured when
        /// the caller first loaded the row.
        /// </summary>
        public void Update(int _OldAccountId, string _OldCheckNumber, CheckNumbersDATA myCheckNumbers, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Fetches the current row to compare timestamps before writing.
            // GetByAccountIdAndCheckNumber returns null both when no row exists and when the read
            // fails for any other reason.
            CheckNumbersDATA _theCheckNumbersDATA = GetByAccountIdAndCheckNumber(_OldAccountId, _OldCheckNumber);

            if (_theCheckNumbersDATA == null)
            {
                NetWorkCode = -1; //Record Deleted
                return;
            }
            else
            {
                // Compares the stored and held timestamps one element at a time, using their
                // string forms, across the stored array's length. For example, with 8-byte values,
                // a single differing byte at any position sets the code to 1 and returns without
                // writing.
                int TimeStampLength = _theCheckNumbersDATA.MyTimeStamp.GetLength(0);
                for (int i = 0; i < TimeStampLength; i++)
                {
                    string myTimeWhenThisRecordFetched = myCheckNumbers.MyTimeStamp.GetValue(i).ToString();
                    string realyTime = _theCheckNumbersDATA.MyTimeStamp.GetValue(i).ToString();

                    if (myTimeWhenThisRecordFetched != realyTime)
                    {
                        NetWorkCode = 1; // Record has been changed 
                        return;
                    }
                }
            }


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The timestamp is also part of the WHERE clause. This catches a change made
                    // by someone else between the check above and this statement.
                    theCommand.CommandText = "Update CheckNumbers  SET AccountId=@AccountId,CheckNumber=@CheckNumber, SanadId=@SanadId, Description=@Description,UserId=@UserId   Where ( AccountId=@OldAccountId) And (CheckNumber=@OldCheckNumber) And (myTimeStamp=@myTimeStamp)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("CheckNumber", myCheckNumbers.CheckNumber);
                    theCommand.Parameters.AddWithValue("AccountId", myCheckNumbers.AccountId);
                    theCommand.Parameters.AddWithValue("SanadId", myCheckNumbers.SanadId);
                    theCommand.Parameters.AddWithValue("Description", myCheckNumbers.Description);
                    theCommand.Parameters.AddWithValue("UserId", myCheckNumbers.UserId);
                    theCommand.Parameters.AddWithValue("OldAccountId", _OldAccountId);
                    theCommand.Parameters.AddWithValue("OldCheckNumber", _OldCheckNumber);
                    theCommand.Parameters.AddWithValue("myTimeStamp", myCheckNumbers.MyTimeStamp);
                    try
                    {
                        theConnection.Open();
                        // Zero affected rows means the old key plus timestamp no longer match any
                        // row, so the code is set to 1. The row may have been changed or deleted
                        // in the meantime.
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1; // Record has been changed 
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // This is the only method here that rethrows after showing the message. A
                        // caller of Update must therefore handle the exception itself.
                        throw;
                    }

                }
            }
        }

        /// <summary>
        /// Links a check number to a sanad using the caller's command. Whatever connection and
        /// transaction the caller attached are reused, and that connection must already be open
        /// because nothing here opens it. The command's text and parameters are overwritten, and
        /// exceptions propagate so the caller can decide how to react.
        /// </summary>
        public void UpdateSanadId(int AccountId, string CheckNumber, int SanadId, SqlCommand _theCommand)
        { 
                    _theCommand.CommandType = System.Data.CommandType.Text;
                    _theCommand.CommandText = "Update CheckNumbers  SET SanadId=@SanadId  Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";
                    // Clearing the parameters is required because the same command object may
                    // carry parameters left over from an earlier statement. Adding a name twice
                    // would fail.
                    _theCommand.Parameters.Clear();
                    _theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    _theCommand.Parameters.AddWithValue("AccountId", AccountId);
                    _theCommand.Parameters.AddWithValue("SanadId", SanadId); 
                    _theCommand.ExecuteNonQuery();                   
        }

        /// <summary>
        /// Same update as the overload above, but on its own connection. Errors are shown and
        /// swallowed. No check is made that a row matched, so an unknown pair silently updates
        /// nothing.
        /// </summary>
        public void UpdateSanadId(int AccountId, string CheckNumber, int SanadId)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Update CheckNumbers  SET SanadId=@SanadId  Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    theCommand.Parameters.AddWithValue("AccountId", AccountId);
                    theCommand.Parameters.AddWithValue("SanadId", SanadId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the bargasht sanad id on one check number row, on a new connection. Errors are
        /// shown and not rethrown, and zero matched rows go unnoticed.
        /// </summary>
        public void UpdateSanadIdForBargasht(int AccountId, string CheckNumber, int BargashtSanadId)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " Update CheckNumbers  SET  BargashtSanadId=@BargashtSanadId  Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    theCommand.Parameters.AddWithValue("AccountId", AccountId);
                    theCommand.Parameters.AddWithValue("BargashtSanadId", BargashtSanadId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Command-based form of the bargasht update. It needs an open connection on the supplied
        /// command, replaces its text and parameters, and lets any exception reach the caller.
        /// </summary>
        public void UpdateSanadIdForBargasht(int AccountId, string CheckNumber, int BargashtSanadId, SqlCommand _theCommand)
        {
                    _theCommand.CommandType = System.Data.CommandType.Text;
                    _theCommand.CommandText = " Update CheckNumbers  SET  BargashtSanadId=@BargashtSanadId  Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";
                    _theCommand.Parameters.Clear();
                    _theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    _theCommand.Parameters.AddWithValue("AccountId", AccountId);
                    _theCommand.Parameters.AddWithValue("BargashtSanadId", BargashtSanadId);
            _theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Stores the vosool sanad id on one check number row, on a new connection. Errors are
        /// shown and not rethrown, and zero matched rows go unnoticed.
        /// </summary>
        public void UpdateSanadIdForVosool(int AccountId, string CheckNumber, int VosoolSanadId)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " Update CheckNumbers  SET  VosoolSanadId=@VosoolSanadId  Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    theCommand.Parameters.AddWithValue("AccountId", AccountId);
                    theCommand.Parameters.AddWithValue("VosoolSanadId", VosoolSanadId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Command-based form of the vosool update, with the same preconditions and error behaviour
        /// as the other overloads that take a command.
        /// </summary>
        public void UpdateSanadIdForVosool(int AccountId, string CheckNumber, int VosoolSanadId, SqlCommand _theCommand)
        {
            _theCommand.CommandType = System.Data.CommandType.Text;
            _theCommand.CommandText = " Update CheckNumbers  SET  VosoolSanadId=@VosoolSanadId  Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)";
            _theCommand.Parameters.Clear();
            _theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
            _theCommand.Parameters.AddWithValue("AccountId", AccountId);
            _theCommand.Parameters.AddWithValue("VosoolSanadId", VosoolSanadId);
            _theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets SanadId to 0 on every check number row currently linked to the given sanad, however
        /// many there are. Afterwards, UpdateSanadId on the same command can link chosen rows
        /// again. Only SanadId changes; the bargasht and vosool links stay as they were.
        /// </summary>
        public void UpdateSetZeroForAllSanadIdInEditSanad(int SanadId, SqlCommand _theCommand)
        {
            _theCommand.CommandType = System.Data.CommandType.Text;
            _theCommand.CommandText = "Update CheckNumbers  SET SanadId = 0  Where ( SanadId=@SanadId) ";
            _theCommand.Parameters.Clear();
            _theCommand.Parameters.AddWithValue("SanadId", SanadId);
            _theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes the row for the pair on a new connection. Errors are shown and swallowed.
        /// Deleting a pair that does not exist affects no rows and raises nothing.
        /// </summary>
        public void Delete(int AccountId, string CheckNumber)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " Delete From CheckNumbers  Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("AccountId", AccountId);
                    theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the single row for the pair into a CheckNumbersDATA, including the myTimeStamp
        /// that Update compares against. Columns that are NULL are skipped, so their properties
        /// keep their defaults. The method returns null when no row exists or any error occurs,
        /// without showing a message.
        /// </summary>
        public CheckNumbersDATA GetByAccountIdAndCheckNumber(int AccountId, string CheckNumber)
        {
            CheckNumbersDATA _theCheckNumbersDATA = new CheckNumbersDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " Select SanadId,Description,UserId,BargashtSanadId,VosoolSanadId,myTimeStamp   From CheckNumbers Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("AccountId", AccountId);
                    theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Only the first row is read. If there is none, Read returns false,
                            // and the IsDBNull call that follows throws. The catch turns that into
                            // a null result.
                            theReader.Read();
                            int i_SanadId = theReader.GetOrdinal("SanadId");
                            int i_Description = theReader.GetOrdinal("Description");
                            int i_UserId = theReader.GetOrdinal("UserId");
                            int i_MyTimeStamp = theReader.GetOrdinal("myTimeStamp");
                            int i_BargashtSanadId = theReader.GetOrdinal("BargashtSanadId");
                            int i_VosoolSanadId = theReader.GetOrdinal("VosoolSanadId");
                            _theCheckNumbersDATA.AccountId = AccountId;
                            _theCheckNumbersDATA.CheckNumber = CheckNumber;
                            if (!theReader.IsDBNull(i_SanadId))
                            {
                                _theCheckNumbersDATA.SanadId = Convert.ToInt32(theReader[i_SanadId]);
                            }
                            if (!theReader.IsDBNull(i_Description))
                            {
                                _theCheckNumbersDATA.Description = Convert.ToString(theReader[i_Description]);
                            }
                            if (!theReader.IsDBNull(i_UserId))
                            {
                                _theCheckNumbersDATA.UserId = Convert.ToInt32(theReader[i_UserId]);
                            }
                            if (!theReader.IsDBNull(i_MyTimeStamp))
                            {
                                _theCheckNumbersDATA.MyTimeStamp = (System.Byte[])theReader[i_MyTimeStamp];
                            }
                            if (!theReader.IsDBNull(i_BargashtSanadId))
                            {
                                _theCheckNumbersDATA.BargashtSanadId = Convert.ToInt32(theReader[i_BargashtSanadId]);
                            }
                            if (!theReader.IsDBNull(i_VosoolSanadId))
                            {
                                _theCheckNumbersDATA.VosoolSanadId = Convert.ToInt32(theReader[i_VosoolSanadId]);
                            }

                        }
                    }
                    catch (Exception)
                    {
                        // Replacing the object with null is what lets Update report -1. Any kind
                        // of failure, not only a missing row, ends up here.
                        _theCheckNumbersDATA = null;
                    }
                }
            }
            if (_theCheckNumbersDATA != null)
            {
                // The linked sanad is loaded through SanadDA after this connection is closed. This
                // is a separate round trip. A SanadId of 0 or 1 leaves TheSanad unset, while for
                // example 57 loads sanad 57.
                if (_theCheckNumbersDATA.SanadId > 1)
                {
                    SanadDA SanadDA = new SanadDA();
                    _theCheckNumbersDATA.TheSanad = SanadDA.GetById(_theCheckNumbersDATA.SanadId);
                }
                
            }
            return _theCheckNumbersDATA;
        }


        /// <summary>
        /// Identical read to GetByAccountIdAndCheckNumber, including returning null on a missing
        /// row or any error. The one difference is that it never loads TheSanad, so that property
        /// keeps its default whatever SanadId holds.
        /// </summary>
        public CheckNumbersDATA GetByAccountIdAndCheckNumberFirstDoreh(int AccountId, string CheckNumber)
        {
            CheckNumbersDATA _theCheckNumbersDATA = new CheckNumbersDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " Select SanadId,Description,UserId,BargashtSanadId,VosoolSanadId,myTimeStamp   From CheckNumbers Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("AccountId", AccountId);
                    theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            int i_SanadId = theReader.GetOrdinal("SanadId");
                            int i_Description = theReader.GetOrdinal("Description");
                            int i_UserId = theReader.GetOrdinal("UserId");
                            int i_MyTimeStamp = theReader.GetOrdinal("myTimeStamp");
                            int i_BargashtSanadId = theReader.GetOrdinal("BargashtSanadId");
                            int i_VosoolSanadId = theReader.GetOrdinal("VosoolSanadId");
                            _theCheckNumbersDATA.AccountId = AccountId;
                            _theCheckNumbersDATA.CheckNumber = CheckNumber;
                            if (!theReader.IsDBNull(i_SanadId))
                            {
                                _theCheckNumbersDATA.SanadId = Convert.ToInt32(theReader[i_SanadId]);
                            }
                            if (!theReader.IsDBNull(i_Description))
                            {
                                _theCheckNumbersDATA.Description = Convert.ToString(theReader[i_Description]);
                            }
                            if (!theReader.IsDBNull(i_UserId))
                            {
                                _theCheckNumbersDATA.UserId = Convert.ToInt32(theReader[i_UserId]);
                            }
                            if (!theReader.IsDBNull(i_MyTimeStamp))
                            {
                                _theCheckNumbersDATA.MyTimeStamp = (System.Byte[])theReader[i_MyTimeStamp];
                            }
                            if (!theReader.IsDBNull(i_BargashtSanadId))
                            {
                                _theCheckNumbersDATA.BargashtSanadId = Convert.ToInt32(theReader[i_BargashtSanadId]);
                            }
                            if (!theReader.IsDBNull(i_VosoolSanadId))
                            {
                                _theCheckNumbersDATA.VosoolSanadId = Convert.ToInt32(theReader[i_VosoolSanadId]);
                            }

                        }
                    }
                    catch (Exception)
                    {
                        _theCheckNumbersDATA = null;
                    }
                }
            }
            return _theCheckNumbersDATA;
        }


        /// <summary>
        /// Returns a list, but reads only the first row the query yields. On success the list
        /// therefore has exactly one element. Only SanadId, Description, UserId and the timestamp
        /// are filled, and the bargasht and vosool ids are not read.
        /// </summary>
        public IList<CheckNumbersDATA> GetDastehCheckForEdit(int AccountId, string CheckNumber)
       {
           IList<CheckNumbersDATA> _theListCheckNumbersDATA = new List<CheckNumbersDATA>();
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = System.Data.CommandType.Text;
                   // The WHERE clause fixes CheckNumber to a single value, so sorting by it does
                   // not change which row comes first.
                   theCommand.CommandText = " Select SanadId,Description,UserId ,myTimeStamp  From CheckNumbers Where ( AccountId=@AccountId) And (CheckNumber=@CheckNumber)  Order By CheckNumber ";

                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("AccountId", AccountId);
                   theCommand.Parameters.AddWithValue("CheckNumber", CheckNumber);
                   try
                   {
                       theConnection.Open();
                       using (SqlDataReader theReader = theCommand.ExecuteReader())
                       {
                           // When no row matches, Read returns false, and the IsDBNull calls below
                           // throw. The catch then shows the error and returns null.
                           theReader.Read();
                           int i_SanadId = theReader.GetOrdinal("SanadId");
                           int i_Description = theReader.GetOrdinal("Description");
                           int i_UserId = theReader.GetOrdinal("UserId");
                           int i_MyTimeStamp = theReader.GetOrdinal("myTimeStamp");
                          CheckNumbersDATA _theCheckNumbersDATA = new CheckNumbersDATA();
                           _theCheckNumbersDATA.AccountId = AccountId;
                          _theCheckNumbersDATA.CheckNumber = CheckNumber;
                           if (!theReader.IsDBNull(i_SanadId))
                           {
                               _theCheckNumbersDATA.SanadId = Convert.ToInt32(theReader[i_SanadId]);
                           }
                           if (!theReader.IsDBNull(i_Description))
                           {
                               _theCheckNumbersDATA.Description = Convert.ToString(theReader[i_Description]);
                           }
                           if (!theReader.IsDBNull(i_UserId))
                           {
                               _theCheckNumbersDATA.UserId = Convert.ToInt32(theReader[i_UserId]);
                           }
                           if (!theReader.IsDBNull(i_MyTimeStamp))
                           {
                               _theCheckNumbersDATA.MyTimeStamp = (System.Byte[])theReader[i_MyTimeStamp];
                           }
                           _theListCheckNumbersDATA.Add(_theCheckNumbersDATA);
                       }
                   }
                   catch (Exception ex)
                   {
                       // Unlike FindDTO, a failure here yields null rather than an empty list, so
                       // callers must test for null before using the result.
                       _theListCheckNumbersDATA = null;
                       XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                   }
               }
           }
           return _theListCheckNumbersDATA;
       }


    }//end of class
}
