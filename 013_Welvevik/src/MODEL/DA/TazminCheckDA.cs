/*
 * Reads and writes rows of the dbo.CheckTazmini table in SQL Server, using Dapper for lookups and
 * deletes and plain SqlCommand objects for the insert and the two updates. Each method opens and
 * disposes its own connection, built from the string captured when the object is constructed.
 * Database errors caught in the try blocks are shown in a DevExpress message box rather than
 * thrown, so callers see a failure only as a null, an empty list, a zero id or a NetWorkCode.
 * Update and UpdateForOdat reload the row through GetById and compare its myTimeStamp with the
 * caller's copy before writing, so a row changed since it was read is left alone.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

#endregion

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// The class keeps no state between calls other than the connection string, so one instance can
    /// serve any number of calls in any order.
    /// </summary>
    public class TazminCheckDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once in the constructor, so a later change to that static
        /// value is not seen by an instance that already exists.
        /// </summary>
        private readonly string _ConSTR;

        public TazminCheckDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the row with its Customer and Bank objects filled in, or null when the id
        /// matches no row or either stage fails. On an empty result FirstOrDefault yields null, the
        /// CustomerId read in the second block then throws, and that catch sets null again without
        /// showing any message.
        /// </summary>
        public TazminCheckDATA GetById(int CheckTazminiId)
        {
            TazminCheckDATA MyResult = new TazminCheckDATA();
            try
            {
                using (IDbConnection ConnectionDapper = new SqlConnection(_ConSTR))
                {
                    // Dapper maps each listed column onto the property of the same name in
                    // TazminCheckDATA, so a column added here needs a matching property before it
                    // is filled.
                    string Sql = @"SELECT CheckTazminiId, CustomerId, BackNumber, CheckNumber, BankId, AccountNumber, BranchName, BranchNumber, SarresidDate, SodoorDate, Price, In_Out, Description,  
                                          Amani_Bargashti, ReturnDate, UserId, LastUpdateByUserId, LastUpdateDate, LastUpdateTime, myTimeStamp , ShenasehSayyad,SahebCheckName,SahebCheckMobile,SahebCheckNationCode,SahebCheckType
                    FROM         dbo.CheckTazmini  where CheckTazminiId=@CheckTazminiId ";
                    MyResult = ConnectionDapper.Query<TazminCheckDATA>(Sql, new { CheckTazminiId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // A failed query gives null here, and the second block then also ends in its
                // catch, so the method returns null after exactly one message box.
                MyResult = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Related objects are loaded only after the main row has been read, and each lookup
            // runs on its own connection inside the other DA class.
            try
            {
                CustomerDA MyCustomer = new CustomerDA();
                // An id of zero or below is treated as "no customer", and TheCustomer keeps
                // whatever value TazminCheckDATA gives it by default; the bank lookup below
                // follows the same rule.
                if (MyResult.CustomerId > 0)
                    MyResult.TheCustomer = MyCustomer.GetByIdByDapper(MyResult.CustomerId);
                BanksDA MyBanksDA = new BanksDA();
                if (MyResult.BankId > 0)
                    MyResult.TheBank = MyBanksDA.GetByIdByDapper(MyResult.BankId);
            }
            catch (Exception)
            {
                // Any failure while loading the customer or bank throws away the row already read,
                // so callers never receive a partly filled object.
                MyResult = null;
            }

            return MyResult;
        }

        /// <summary>
        /// Criteria is appended verbatim after the joins, so it must be a complete SQL tail such as
        /// a WHERE or ORDER BY clause; an empty string returns every row that survives the joins.
        /// </summary>
        public List<TazminCheckDTO> FindDTO(string Criteria)
        {
            List<TazminCheckDTO> MyResult = new List<TazminCheckDTO>();
            try
            {
                using (IDbConnection Connection = new SqlConnection(_ConSTR))
                {
                    // The inner joins drop any check whose customer, bank or creating user has no
                    // matching row, while the left join keeps checks that were never updated and
                    // leaves LastUpdateByUserName null. Each CASE turns a NULL or 0 flag into the
                    // first fixed label and any other value into the second.
                    string Sql = @"SELECT     dbo.CheckTazmini.CheckTazminiId, dbo.CheckTazmini.BackNumber, dbo.CheckTazmini.CheckNumber,  dbo.Customer.FullName , dbo.Banks.BankName, dbo.CheckTazmini.SodoorDate, 
                                          dbo.CheckTazmini.SarresidDate,  CASE WHEN ISNULL(dbo.CheckTazmini.In_Out, 0) = 0 THEN 'چک پرداختی' ELSE 'چک دریافتی' END AS CheckType, 
                                          dbo.CheckTazmini.AccountNumber, dbo.CheckTazmini.Price,  dbo.CheckTazmini.Description, dbo.Users.UserName,  dbo.CheckTazmini.BranchName, dbo.CheckTazmini.BranchNumber, 
                                          dbo.CheckTazmini.ShenasehSayyad, dbo.CheckTazmini.SahebCheckName,  dbo.CheckTazmini.SahebCheckMobile, dbo.CheckTazmini.SahebCheckNationCode,
                                           CASE WHEN ISNULL(dbo.CheckTazmini.SahebCheckType, 0) = 0 THEN 'حقیقی' ELSE 'حقوقی' END AS SahebCheckTypeString,
                                           LastUpdateUser.UserName AS LastUpdateByUserName, dbo.CheckTazmini.LastUpdateDate, dbo.CheckTazmini.LastUpdateTime
                    FROM   dbo.CheckTazmini INNER JOIN
                          dbo.Customer ON dbo.CheckTazmini.CustomerId = dbo.Customer.CustomerId INNER JOIN
                          dbo.Banks ON dbo.CheckTazmini.BankId = dbo.Banks.BankId INNER JOIN
                          dbo.Users ON dbo.CheckTazmini.UserId =dbo.Users.UserId LEFT OUTER JOIN
                          dbo.Users AS LastUpdateUser ON dbo.CheckTazmini.LastUpdateByUserId=LastUpdateUser.UserId " + Criteria;
                    // The list is replaced only after the whole query succeeds, so on an error the
                    // caller gets the empty list created above, not a partial one.
                    MyResult = Connection.Query<TazminCheckDTO>(Sql).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return MyResult;
        }

        /// <summary>
        /// Returns the new CheckTazminiId, or 0 when the command fails. LastUpdate fields and
        /// ReturnDate are not written here, so a new row starts with them at their column defaults.
        /// </summary>
        public int Insert(TazminCheckDATA TazminCheck_Data)
        {
            int CheckTazminiId = 0;
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    // scope_identity() returns the identity generated by this insert in this
                    // scope, which ExecuteScalar reads back as the single result value in the same
                    // round trip.
                    Command.CommandText =
                        @"Insert InTo CheckTazmini  (CustomerId,BackNumber,CheckNumber,BankId,AccountNumber,BranchName,BranchNumber,SarresidDate, SodoorDate,Price,In_Out,Description,Amani_Bargashti,UserId,ShenasehSayyad,SahebCheckName,SahebCheckMobile, SahebCheckNationCode,SahebCheckType ) Values  (@CustomerId,@BackNumber,@CheckNumber,@BankId,@AccountNumber,@BranchName,@BranchNumber,@SarresidDate, @SodoorDate,@Price,@In_Out,@Description,@Amani_Bargashti,@UserId,@ShenasehSayyad,@SahebCheckName,@SahebCheckMobile, @SahebCheckNationCode,@SahebCheckType )  select scope_identity() as CheckTazminiId  ";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@CustomerId", TazminCheck_Data.CustomerId);
                    Command.Parameters.AddWithValue("@BackNumber", TazminCheck_Data.BackNumber);
                    Command.Parameters.AddWithValue("@CheckNumber", TazminCheck_Data.CheckNumber);
                    Command.Parameters.AddWithValue("@BankId", TazminCheck_Data.BankId);
                    Command.Parameters.AddWithValue("@AccountNumber", TazminCheck_Data.AccountNumber);
                    Command.Parameters.AddWithValue("@BranchName", TazminCheck_Data.BranchName);
                    Command.Parameters.AddWithValue("@BranchNumber", TazminCheck_Data.BranchNumber);
                    // DateTime.MinValue serves as "no due date" and is stored as NULL. Passing
                    // MinValue itself would fail for a SQL datetime column, whose range starts in
                    // 1753.
                    if (!TazminCheck_Data.SarresidDate.Equals(DateTime.MinValue))
                        Command.Parameters.AddWithValue("@SarresidDate", TazminCheck_Data.SarresidDate);
                    else
                        Command.Parameters.AddWithValue("@SarresidDate", System.DBNull.Value);
                    // The issue date has no such check, so it is passed as given, MinValue
                    // included.
                    Command.Parameters.AddWithValue("@SodoorDate", TazminCheck_Data.SodoorDate);
                    Command.Parameters.AddWithValue("@Price", TazminCheck_Data.Price);
                    Command.Parameters.AddWithValue("@In_Out", TazminCheck_Data.In_Out);
                    Command.Parameters.AddWithValue("@Description", TazminCheck_Data.Description);
                    Command.Parameters.AddWithValue("@Amani_Bargashti", TazminCheck_Data.Amani_Bargashti);
                    Command.Parameters.AddWithValue("@UserId", TazminCheck_Data.UserId);
                    Command.Parameters.AddWithValue("@ShenasehSayyad", TazminCheck_Data.ShenasehSayyad);
                    Command.Parameters.AddWithValue("@SahebCheckName", TazminCheck_Data.SahebCheckName);
                    Command.Parameters.AddWithValue("@SahebCheckMobile", TazminCheck_Data.SahebCheckMobile);
                    Command.Parameters.AddWithValue("@SahebCheckNationCode", TazminCheck_Data.SahebCheckNationCode);
                    Command.Parameters.AddWithValue("@SahebCheckType", TazminCheck_Data.SahebCheckType);

                    try
                    {
                        Connection.Open();
                        // scope_identity() comes back as a decimal, which Convert.ToInt32 turns
                        // into the int id; for example a new row numbered 57 returns 57.
                        CheckTazminiId = Convert.ToInt32(Command.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return CheckTazminiId;
        }

        /// <summary>
        /// Gives no sign of whether a row was removed: an id that matches nothing runs without
        /// error and returns silently.
        /// </summary>
        public void Delete(int CheckTazminiId)
        {
            try
            {
                using (IDbConnection ConnectionDapper = new SqlConnection(_ConSTR))
                {
                    string Sql = @"Delete From CheckTazmini  where CheckTazminiId=@CheckTazminiId ";
                    ConnectionDapper.Execute(Sql, new { CheckTazminiId });
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// NetWorkCode is 0 on success, 1 when the row changed after the caller read it, and -1
        /// when the row cannot be reloaded or the update throws. HasSarresidDate chooses between
        /// writing the given due date and clearing it to NULL.
        /// </summary>
        public void Update(TazminCheckDATA TazminCheck_Data, bool HasSarresidDate, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Reloads the current database row solely to get its present myTimeStamp value for the
            // comparison below.
            TazminCheckDATA MyData = GetById(TazminCheck_Data.CheckTazminiId);
            if (MyData == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the two timestamp arrays element by element as strings, over the length of
            // the stored array. For example, if the stored last byte is 209 and the caller's copy
            // holds 208, "209" differs from "208" and the method returns 1 without writing.
            for (int i = MyData.MyTimeStamp.GetLength(0), j = 0; j < i; j++)
            {
                string TempNew = TazminCheck_Data.MyTimeStamp.GetValue(j).ToString();
                string TempOrginal = MyData.MyTimeStamp.GetValue(j).ToString();
                if (TempNew != TempOrginal)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    // Both statements write the same columns except SarresidDate, and both repeat
                    // the timestamp test in WHERE, which still catches a change made between the
                    // check above and this write.
                    if (HasSarresidDate)
                        Command.CommandText =
                            @"update CheckTazmini set CustomerId=@CustomerId,BackNumber=@BackNumber, CheckNumber=@CheckNumber,BankId=@BankId,AccountNumber=@AccountNumber,BranchName=@BranchName,BranchNumber=@BranchNumber, SarresidDate=@SarresidDate,SodoorDate=@SodoorDate, Price=@Price,In_Out=@In_Out,Description=@Description,Amani_Bargashti=@Amani_Bargashti, LastUpdateByUserId=@LastUpdateByUserId,LastUpdateDate=@LastUpdateDate,LastUpdateTime=@LastUpdateTime, ShenasehSayyad=@ShenasehSayyad, SahebCheckName=@SahebCheckName, SahebCheckMobile=@SahebCheckMobile,SahebCheckNationCode=@SahebCheckNationCode,SahebCheckType=@SahebCheckType   where CheckTazminiId=@CheckTazminiId and myTimeStamp=@myTimeStamp ";
                    else
                        Command.CommandText =
                            @"update CheckTazmini set CustomerId=@CustomerId,BackNumber=@BackNumber, CheckNumber=@CheckNumber,BankId=@BankId,AccountNumber=@AccountNumber,BranchName=@BranchName,BranchNumber=@BranchNumber, SarresidDate=NULL,SodoorDate=@SodoorDate,Price=@Price,In_Out=@In_Out,Description=@Description,Amani_Bargashti=@Amani_Bargashti, LastUpdateByUserId=@LastUpdateByUserId,LastUpdateDate=@LastUpdateDate,LastUpdateTime=@LastUpdateTime , ShenasehSayyad=@ShenasehSayyad, SahebCheckName=@SahebCheckName, SahebCheckMobile=@SahebCheckMobile,SahebCheckNationCode=@SahebCheckNationCode,SahebCheckType=@SahebCheckType  where CheckTazminiId=@CheckTazminiId and myTimeStamp=@myTimeStamp ";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@CustomerId", TazminCheck_Data.CustomerId);
                    Command.Parameters.AddWithValue("@BackNumber", TazminCheck_Data.BackNumber);
                    Command.Parameters.AddWithValue("@CheckNumber", TazminCheck_Data.CheckNumber);
                    Command.Parameters.AddWithValue("@BankId", TazminCheck_Data.BankId);
                    Command.Parameters.AddWithValue("@AccountNumber", TazminCheck_Data.AccountNumber);
                    Command.Parameters.AddWithValue("@BranchName", TazminCheck_Data.BranchName);
                    Command.Parameters.AddWithValue("@BranchNumber", TazminCheck_Data.BranchNumber);
                    // The @SarresidDate parameter is added only when the first statement uses it;
                    // the NULL statement names no such parameter.
                    if (HasSarresidDate)
                        Command.Parameters.AddWithValue("@SarresidDate", TazminCheck_Data.SarresidDate);
                    Command.Parameters.AddWithValue("@SodoorDate", TazminCheck_Data.SodoorDate);
                    Command.Parameters.AddWithValue("@Price", TazminCheck_Data.Price);
                    Command.Parameters.AddWithValue("@In_Out", TazminCheck_Data.In_Out);
                    Command.Parameters.AddWithValue("@Description", TazminCheck_Data.Description);
                    Command.Parameters.AddWithValue("@Amani_Bargashti", TazminCheck_Data.Amani_Bargashti);
                    Command.Parameters.AddWithValue("@CheckTazminiId", TazminCheck_Data.CheckTazminiId);
                    Command.Parameters.AddWithValue("@LastUpdateByUserId", TazminCheck_Data.LastUpdateByUserId);
                    Command.Parameters.AddWithValue("@LastUpdateDate", TazminCheck_Data.LastUpdateDate);
                    Command.Parameters.AddWithValue("@LastUpdateTime", TazminCheck_Data.LastUpdateTime);
                    Command.Parameters.AddWithValue("@ShenasehSayyad", TazminCheck_Data.ShenasehSayyad);
                    Command.Parameters.AddWithValue("@SahebCheckName", TazminCheck_Data.SahebCheckName);
                    Command.Parameters.AddWithValue("@SahebCheckMobile", TazminCheck_Data.SahebCheckMobile);
                    Command.Parameters.AddWithValue("@SahebCheckNationCode", TazminCheck_Data.SahebCheckNationCode);
                    Command.Parameters.AddWithValue("@SahebCheckType", TazminCheck_Data.SahebCheckType);
                    // The caller's original timestamp, not a new one, is matched in WHERE. After a
                    // successful write the caller's copy no longer matches, so the row must be
                    // read again before the next update.
                    Command.Parameters.AddWithValue("@myTimeStamp", TazminCheck_Data.MyTimeStamp);
                    try
                    {
                        Connection.Open();
                        // Zero affected rows means the id or timestamp no longer matched, either
                        // because the row was deleted or because it changed after the check above,
                        // and both cases are reported as 1.
                        if (Command.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure during open or execute is reported as -1, the same code as a
                        // row that could not be reloaded.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Changes only the Amani_Bargashti flag and ReturnDate, using the same reload, timestamp
        /// check and NetWorkCode values as Update. The flag written comes from the Amani_Bargashti
        /// argument, not from TazminCheck_Data.
        /// </summary>
        public void UpdateForOdat(TazminCheckDATA TazminCheck_Data, bool Amani_Bargashti, DateTime ReturnDate,
            out int NetWorkCode)
        {
            NetWorkCode = 0;
            TazminCheckDATA MyData = GetById(TazminCheck_Data.CheckTazminiId);
            if (MyData == null)
            {
                NetWorkCode = -1;
                return;
            }

            for (int i = MyData.MyTimeStamp.GetLength(0), j = 0; j < i; j++)
            {
                string TempNew = TazminCheck_Data.MyTimeStamp.GetValue(j).ToString();
                string TempOrginal = MyData.MyTimeStamp.GetValue(j).ToString();
                if (TempNew != TempOrginal)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    // When the flag is false the given ReturnDate is stored; when it is true
                    // ReturnDate is cleared to NULL, and the ReturnDate argument is ignored.
                    if (!Amani_Bargashti)
                        Command.CommandText =
                            @"update CheckTazmini  set Amani_Bargashti=@Amani_Bargashti,ReturnDate=@ReturnDate where CheckTazminiId=@CheckTazminiId and myTimeStamp=@myTimeStamp";
                    else
                        Command.CommandText =
                            @"update CheckTazmini  set Amani_Bargashti=@Amani_Bargashti,ReturnDate=NULL where CheckTazminiId=@CheckTazminiId and myTimeStamp=@myTimeStamp";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@Amani_Bargashti", Amani_Bargashti);
                    // Mirrors the choice of statement above, because only the false case's
                    // statement contains @ReturnDate.
                    if (!Amani_Bargashti) Command.Parameters.AddWithValue("@ReturnDate", ReturnDate);
                    Command.Parameters.AddWithValue("@CheckTazminiId", TazminCheck_Data.CheckTazminiId);
                    Command.Parameters.AddWithValue("@myTimeStamp", TazminCheck_Data.MyTimeStamp);
                    try
                    {
                        Connection.Open();
                        // As in Update, no affected rows maps to 1, so the caller cannot tell a
                        // deleted row from a concurrent change.
                        if (Command.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
