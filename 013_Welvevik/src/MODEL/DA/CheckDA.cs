/*
 * Reads and writes rows of the SQL Server [Check] table and, for the group-payment and
 * opening-balance operations, also rewrites the related Sanad, SanadDetail, SanadIndex and
 * CheckNumbers rows. Methods come in two shapes. Some open their own connection and show any error
 * in an XtraMessageBox instead of throwing. Others take a caller's SqlCommand, overwrite its text
 * and parameters, and (for the writing ones) let exceptions reach the caller so its transaction
 * can roll back. The large transactional methods chain these command-taking helpers on one shared
 * SqlCommand. Zero in the various ...SanadId columns is the "not linked" value the filters test
 * for, and several edits detect concurrent changes by comparing the myTimeStamp column.
 */
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;
using System.Data;
using Welvevik.MODEL.DapperDTO;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DapperDATA;
using System.Collections;

namespace Welvevik.MODEL.DA
{
    public class CheckDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr once, when the instance is built. Every
        /// method that opens its own connection uses it, except IsValidCheckId, so a later change
        /// to SplashForm.ConStr is not seen by an already created CheckDA.
        /// </summary>
        string _ConSTR;
        public CheckDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns true only when a [Check] row with this id exists, using the caller's connection
        /// string rather than _ConSTR. QuerySingleOrDefault&lt;int&gt; yields 0 when no row
        /// matches, and ISNULL turns a null id into 0, so both cases give false. Any error also
        /// leaves iCheckId at 0 and gives false. The error text is shown only when withMessage is
        /// true, so callers can probe silently.
        /// </summary>
        public bool IsValidCheckId(string connectionString, int CheckId, bool withMessage)
        {
            bool result = false;
            int iCheckId = 0;
            try
            {
                using (IDbConnection connection = new SqlConnection(connectionString))
                {
                    string SQL = @"

 SELECT     ISNULL(CheckId,0) AS CheckId
  FROM  dbo.[Check]
  WHERE     (CheckId = @CheckId)
";

                    iCheckId = connection.QuerySingleOrDefault<int>(SQL, new { CheckId });
                }
            }
            catch (Exception ex)
            {
                if (withMessage)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            // Any positive id counts as found; 0 from the empty result, the ISNULL default or a
            // caught error all fall through to false.
            if (iCheckId > 0)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Deletes one check on a connection of its own and reports any error in a message box
        /// instead of throwing, so the method returns normally either way. An id with no row simply
        /// deletes nothing.
        /// </summary>
        public void Delete(int Check_Id)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Delete From [Check]  where CheckId=@CheckId";
                    // A fresh command has no parameters yet, so this Clear changes nothing; it
                    // keeps the same pattern the shared-command helpers need.
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CheckId", Check_Id);
                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Same delete, run on the caller's command and therefore inside whatever transaction that
        /// command carries. Clearing the parameters drops the values left by the previous statement
        /// on the shared command, which would otherwise be sent again. Exceptions are not caught
        /// here, so the caller's catch can roll back.
        /// </summary>
        public void Delete(int Check_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From [Check]  where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes every check whose LandevanSanadId equals the given sanad id, removing all checks
        /// of that sanad in one statement. No matching row is not an error.
        /// </summary>
        public void DeleteLandevaniCheck(int LandevanSanad_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From [Check]  where LandevanSanadId=@LandevanSanadId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@LandevanSanadId", LandevanSanad_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes every check whose PardakhtSanadId equals the given sanad id, on the caller's
        /// command and transaction. Exceptions propagate to the caller.
        /// </summary>
        public void DeletePardakhtCheck(int PardakhtSanad_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From [Check]  where PardakhtSanadId=@PardakhtSanadId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", PardakhtSanad_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Detaches every check from the given Kharj sanad by writing 0 into KharjSanadId; the rows
        /// themselves stay. Because FindKharjiDTO lists only checks with KharjSanadId = 0, these
        /// checks become selectable for a new Kharj again, as long as their other link columns
        /// still qualify.
        /// </summary>
        public void UndoAllKharjCheck(int KharjSanad_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update [Check]  Set KharjSanadId=0  where KharjSanadId=@KharjSanadId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@KharjSanadId", KharjSanad_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Clears the Kharj link of a single check by id, on the caller's command. Other columns
        /// such as KharjiDate and CustomerDestId are left as stored.
        /// </summary>
        public void UndoOneKharjCheck(int Check_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update [Check]  Set KharjSanadId=0  where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Reads the stored myTimeStamp bytes for one check, for the concurrency check in Update.
        /// FirstOrDefault gives null when no row matches. An exception also leaves null, after the
        /// message is shown, so callers read null as "row not available".
        /// </summary>
        public byte[] GetMyTimeStamp(int CheckId)
        {
            byte[] return_value = null;
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

 select   myTimeStamp
  from [Check]
  where CheckId=@CheckId
";
                    return_value = connection.Query<byte[]>(SQL, new { CheckId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return return_value;
        }
        /// <summary>
        /// Saves an edited check with an optimistic concurrency check. NetWorkCode ends as 0 on
        /// success. It is -1 when the stored row cannot be read or the update throws. It is 1 when
        /// the stored myTimeStamp differs from the one the caller loaded, or when the guarded
        /// UPDATE matches no row. Columns missing from the SET list, such as the Sarfasl ids,
        /// BankToBank and the Kharji, Vosool and Bargasht dates, keep their stored values.
        /// </summary>
        public void Update(CheckDATA Check_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // Fresh copy of the row's version bytes, read before any write so a change by another
            // user can be reported without touching the row.
            byte[] FindMyTimeStamp = GetMyTimeStamp(Check_Data.CheckId);


            // A missing row, or a read error already shown by GetMyTimeStamp, stops the save with
            // -1 before anything is written.
            if (FindMyTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the two stamps position by position over the stored stamp's length, turning
            // each byte into its decimal string. For example, a stored byte 7 against a loaded
            // byte 8 gives "7" != "8" and ends the method with NetWorkCode 1. The caller's
            // MyTimeStamp must hold at least as many bytes as the stored one.
            int length = FindMyTimeStamp.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                string str1 = Check_Data.MyTimeStamp.GetValue(i).ToString();
                string str2 = FindMyTimeStamp.GetValue(i).ToString();
                if (str1 != str2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            //اگر مقداری برای ایم استفاده استفاده نشده باشد در دیتابیس مقدار خالی ذخیره میشود نه نال  //تا اشکالی در نمایش اطلاعات به وجود نیاید
            if (string.IsNullOrEmpty(Check_Data.SahebCheckName))
            {
                Check_Data.SahebCheckName = "";
            }
            if (string.IsNullOrEmpty(Check_Data.SahebCheckMobile))
            {
                Check_Data.SahebCheckMobile = "";
            }
            if (string.IsNullOrEmpty(Check_Data.SahebCheckNationCode))
            {
                Check_Data.SahebCheckNationCode = "";
            }

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // The WHERE clause also matches myTimeStamp. If another save lands between the
                    // comparison above and this statement, the update touches no row instead of
                    // overwriting that change.
                    string SQL = @"

update [Check]  set BackNumber=@BackNumber
  ,SodoorDate=@SodoorDate
  ,SarresidDate=@SarresidDate
  ,BankId=@BankId
  ,BranchName=@BranchName
  ,BranchNumber=@BranchNumber
  ,AccountNumber=@AccountNumber
  ,CheckNumber=@CheckNumber
  ,Price=@Price
  ,Comment=@Comment
  ,AccountIdSource=@AccountIdSource
  ,AccountIdDest=@AccountIdDest
  ,CustomerSourceId=@CustomerSourceId
  ,CustomerDestId=@CustomerDestId
  ,LandevanSanadId=@LandevanSanadId
  ,PardakhtSanadId=@PardakhtSanadId
  ,KharjSanadId=@KharjSanadId
  ,VosoolSanadId=@VosoolSanadId
  ,BargashtSanadId=@BargashtSanadId
  ,ShenasehSayyad=@ShenasehSayyad
  ,SahebCheckName=@SahebCheckName
  ,SahebCheckMobile=@SahebCheckMobile
  ,SahebCheckNationCode=@SahebCheckNationCode
  ,SahebCheckType=@SahebCheckType
  where CheckId=@CheckId and myTimeStamp=@MyTimeStamp
";
                    // Dapper binds each member of the anonymous object to the @parameter with the
                    // same name. MyTimeStamp feeds the @MyTimeStamp guard and CheckId the row
                    // filter.
                    int rows = connection.Execute(SQL, new {Check_Data.BackNumber,Check_Data.SodoorDate,Check_Data.SarresidDate,Check_Data.BankId
                   ,Check_Data.BranchName,Check_Data.BranchNumber,Check_Data.AccountNumber,Check_Data.CheckNumber
                    ,Check_Data.Price,Check_Data.Comment,Check_Data.AccountIdSource,Check_Data.AccountIdDest,Check_Data.CustomerSourceId,Check_Data.CustomerDestId
                   ,Check_Data.LandevanSanadId,Check_Data.PardakhtSanadId,Check_Data.KharjSanadId,Check_Data.VosoolSanadId,Check_Data.BargashtSanadId
                   ,Check_Data.ShenasehSayyad,Check_Data.SahebCheckName,Check_Data.SahebCheckMobile,Check_Data.SahebCheckNationCode,Check_Data.SahebCheckType,Check_Data.CheckId,Check_Data.MyTimeStamp});
                    // Zero affected rows means the id disappeared or the stamp changed after the
                    // comparison. Both cases are reported as 1, like a failed comparison.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any database error is reported as -1, the same code used for a row that could
                // not be read.
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Moves every check linked to LandevanSanadId 1 onto the given sanad id in one statement.
        /// FindFirstDorehCheckInDTO and UpdateAvvaleDorehCheckIn select exactly the rows with
        /// LandevanSanadId 1, so afterwards they no longer see these checks, unless the new id is
        /// itself 1.
        /// </summary>
        public void UpdateDaryafSanadIdAvvaleDoreh(int LandevanSanadId)
        {
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

update [Check]  set LandevanSanadId=@LandevanSanadId  where LandevanSanadId=1
";
                    connection.Execute(SQL, new {LandevanSanadId});
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Counterpart for PardakhtSanadId 2, the value FindFirstDorehCheckOutDTO and
        /// UpdateAvvaleDorehCheckOut select on. Every check still on 2 is moved to the given id.
        /// </summary>
        public void UpdatePardakhtSanadIdAvvaleDoreh(int PardakhtSanadId)
        {
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

update [Check]  set PardakhtSanadId=@PardakhtSanadId  where PardakhtSanadId=2
";
                    connection.Execute(SQL, new { PardakhtSanadId });
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Loads one check and then fills its navigation objects through the other data-access
        /// classes. It returns null when the id has no row, when the main query throws (a message
        /// is shown), or when any related lookup throws (no message). A non-null result therefore
        /// had all of its lookups succeed.
        /// </summary>
        public CheckDATA GetByIdByDapper(int CheckId)
        {
            CheckDATA return_value = new CheckDATA();
            // These helpers are created before the query, so they exist even when the check is not
            // found and nothing is looked up.
            CustomerDA myCustomerDA = new CustomerDA();
            BanksDA myBankDA = new BanksDA();
            BankAccountsDA myAccountDA = new BankAccountsDA();
            SarfaslDA mySarfaslDA = new SarfaslDA();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // ISNULL turns missing owner fields into '' and a missing SahebCheckType into
                    // 0, so the DTO never receives null for those four columns.
                    string SQL = @"

select CheckId,BackNumber,SodoorDate,SarresidDate,BankId,BranchName,BranchNumber,AccountNumber,
  CheckNumber,Price,Comment,AccountIdSource,AccountIdDest,CustomerSourceId,CustomerDestId,LandevanSanadId,
  PardakhtSanadId,KharjSanadId,KharjiDate,VosoolSanadId,VosoolDate,BargashtSanadId,BargashtDate,BankToBank,SarfaslSourceId,
  SarfaslDestId,DarjaryanDate,BeHesabKhabandanSanadId,BeHesabKhabandanDate,ShenasehSayyad,
  ISNULL(SahebCheckName,'') AS SahebCheckName,ISNULL(SahebCheckMobile,'') AS SahebCheckMobile,
  ISNULL(SahebCheckNationCode,'') AS SahebCheckNationCode,ISNULL(SahebCheckType,0) AS SahebCheckType,
  myTimeStamp  from [Check] where CheckId=@CheckId
";
                    // FirstOrDefault leaves null for an unknown id, and the test below then
                    // returns before any related lookup can dereference it.
                    return_value = connection.Query<CheckDATA>(SQL, new { CheckId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                return_value = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            if (return_value == null)
            {
                return null;
            }
            try
            {
                // Ids of 0 or less mean no linked customer, account or Sarfasl. Those lookups are
                // skipped and the matching navigation properties are left untouched.
                if (return_value.CustomerSourceId > 0)
                {
                    return_value.theCustomerSource = myCustomerDA.GetByIdByDapper(return_value.CustomerSourceId);
                }
                if (return_value.CustomerDestId > 0)
                {
                    return_value.theCustomerDest = myCustomerDA.GetByIdByDapper(return_value.CustomerDestId);
                }

                // The bank is fetched without a positive-id test, unlike the other links, so
                // BankId 0 is still passed to BanksDA.GetByIdByDapper.
                return_value.theBank = myBankDA.GetByIdByDapper(return_value.BankId);
                if (return_value.AccountIdSource > 0)
                {
                    return_value.theAccountSource = myAccountDA.GetById(return_value.AccountIdSource);
                }
                if (return_value.AccountIdDest > 0)
                {
                    return_value.theAccountDest = myAccountDA.GetById(return_value.AccountIdDest);
                }
                if (return_value.SarfaslSourceId > 0)
                {
                    return_value.theSarfaslSource = mySarfaslDA.GetByIdByDapper(return_value.SarfaslSourceId);
                }
                if (return_value.SarfaslDestId > 0)
                {
                    return_value.theSarfaslDest = mySarfaslDA.GetByIdByDapper(return_value.SarfaslDestId);
                }

                // Null ShenasehSayyad, which the SELECT does not wrap in ISNULL, is replaced by an
                // empty string here.
                if (return_value.ShenasehSayyad == null)
                {
                    return_value.ShenasehSayyad = "";
                }
            }
            catch (Exception ex)
            {
                // Any failure in the related lookups discards the half-filled object, so callers
                // never get a check with only some navigation properties set.
                return_value = null;
            }
            return return_value;
        }
        /// <summary>
        /// Inserts one check through the InsertToCheck stored procedure on the caller's command and
        /// transaction. It returns the first column of the first result row as the new id.
        /// Convert.ToInt32 gives 0 when ExecuteScalar returns null, and the transactional callers
        /// roll back on 0. The parameter list has no Kharji, Vosool or Bargasht dates and no
        /// CheckId, since the id is produced by the insert.
        /// </summary>
        public int InsertCheck(CheckDATA Check_Data, SqlCommand theCommand)
        {
            //اگر مقداری برای ایم استفاده استفاده نشده باشد در دیتابیس مقدار خالی ذخیره میشود نه نال  //تا اشکالی در نمایش اطلاعات به وجود نیاید
            if (string.IsNullOrEmpty(Check_Data.SahebCheckName))
            {
                Check_Data.SahebCheckName = "";
            }
            if (string.IsNullOrEmpty(Check_Data.SahebCheckMobile))
            {
                Check_Data.SahebCheckMobile = "";
            }
            if (string.IsNullOrEmpty(Check_Data.SahebCheckNationCode))
            {
                Check_Data.SahebCheckNationCode = "";
            }


            // The shared command must be switched to StoredProcedure because the previous helper
            // may have left it as Text; the helpers that run after this one switch it back.
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToCheck";
            // Drops the parameters of the previous statement on the shared command; otherwise they
            // would be sent to the procedure as well.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BackNumber", Check_Data.BackNumber);
            theCommand.Parameters.AddWithValue("@SodoorDate", Check_Data.SodoorDate);
            theCommand.Parameters.AddWithValue("@SarresidDate", Check_Data.SarresidDate);
            theCommand.Parameters.AddWithValue("@BankId", Check_Data.BankId);
            theCommand.Parameters.AddWithValue("@BranchName", Check_Data.BranchName);
            theCommand.Parameters.AddWithValue("@BranchNumber", Check_Data.BranchNumber);
            theCommand.Parameters.AddWithValue("@AccountNumber", Check_Data.AccountNumber);
            theCommand.Parameters.AddWithValue("@CheckNumber", Check_Data.CheckNumber);
            theCommand.Parameters.AddWithValue("@Price", Check_Data.Price);
            theCommand.Parameters.AddWithValue("@Comment", Check_Data.Comment);
            theCommand.Parameters.AddWithValue("@AccountIdSource", Check_Data.AccountIdSource);
            theCommand.Parameters.AddWithValue("@AccountIdDest", Check_Data.AccountIdDest);
            theCommand.Parameters.AddWithValue("@CustomerSourceId", Check_Data.CustomerSourceId);
            theCommand.Parameters.AddWithValue("@CustomerDestId", Check_Data.CustomerDestId);
            theCommand.Parameters.AddWithValue("@LandevanSanadId", Check_Data.LandevanSanadId);
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", Check_Data.PardakhtSanadId);
            theCommand.Parameters.AddWithValue("@VosoolSanadId", Check_Data.VosoolSanadId);
            theCommand.Parameters.AddWithValue("@KharjSanadId", Check_Data.KharjSanadId);
            theCommand.Parameters.AddWithValue("@BargashtSanadId", Check_Data.BargashtSanadId);
            theCommand.Parameters.AddWithValue("@SarfaslDestId", Check_Data.SarfaslDestId);
            theCommand.Parameters.AddWithValue("@SarfaslSourceId", Check_Data.SarfaslSourceId);
            theCommand.Parameters.AddWithValue("@BankToBank", Check_Data.BankToBank);
            theCommand.Parameters.AddWithValue("@ShenasehSayyad", Check_Data.ShenasehSayyad);


            //در چک بصورت جدید ذخیره میشود SahebCheckName,SahebCheckMobile,SahebCheckNationCode,SahebCheckType
            theCommand.Parameters.AddWithValue("@SahebCheckName", Check_Data.SahebCheckName);
            theCommand.Parameters.AddWithValue("@SahebCheckMobile", Check_Data.SahebCheckMobile);
            theCommand.Parameters.AddWithValue("@SahebCheckNationCode", Check_Data.SahebCheckNationCode);
            theCommand.Parameters.AddWithValue("@SahebCheckType", Check_Data.SahebCheckType);


            // ExecuteScalar reads only the first column of the first row the procedure returns, so
            // InsertToCheck must select the new id first.
            return Convert.ToInt32(theCommand.ExecuteScalar());
        }
        /// <summary>
        /// Dapper version of the same stored-procedure insert, on a connection of its own.
        /// QuerySingle&lt;int&gt; throws unless exactly one row comes back. That error, like any
        /// other, is shown and leaves iCheckId at 0. A 0 then triggers the user notice below and is
        /// returned to the caller.
        /// </summary>
        public int InsertCheck(CheckDATA Check_Data)
        {
            int iCheckId = 0;

            //اگر مقداری برای ایم استفاده استفاده نشده باشد در دیتابیس مقدار خالی ذخیره میشود نه نال  //تا اشکالی در نمایش اطلاعات به وجود نیاید
            if (string.IsNullOrEmpty(Check_Data.SahebCheckName))
            {
                Check_Data.SahebCheckName = "";
            }
            if (string.IsNullOrEmpty(Check_Data.SahebCheckMobile))
            {
                Check_Data.SahebCheckMobile = "";
            }
            if (string.IsNullOrEmpty(Check_Data.SahebCheckNationCode))
            {
                Check_Data.SahebCheckNationCode = "";
            }
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // Anonymous member names become the @parameter names sent to InsertToCheck, so
                    // they have to match the procedure's parameter names; their order does not
                    // matter to Dapper.
                    iCheckId = connection.QuerySingle<int>("InsertToCheck", new
                    {
                        Check_Data.BackNumber,
                        Check_Data.SodoorDate,
                        Check_Data.SarresidDate,
                        Check_Data.BankId,
                        Check_Data.BranchName,
                        Check_Data.BranchNumber,
                        Check_Data.AccountNumber,
                        Check_Data.CheckNumber,
                        Check_Data.Price,
                        Check_Data.Comment,
                        Check_Data.AccountIdSource,
                        Check_Data.AccountIdDest,
                        Check_Data.CustomerSourceId,
                        Check_Data.CustomerDestId,
                        Check_Data.LandevanSanadId,
                        Check_Data.PardakhtSanadId,
                        Check_Data.VosoolSanadId,
                        Check_Data.KharjSanadId,
                        Check_Data.BargashtSanadId,
                        Check_Data.SarfaslDestId,
                        Check_Data.SarfaslSourceId,
                        Check_Data.BankToBank,
                        Check_Data.ShenasehSayyad,

                        //در چک بصورت جدید ذخیره میشود SahebCheckName,SahebCheckMobile,SahebCheckNationCode,SahebCheckType
                        Check_Data.SahebCheckName,
                        Check_Data.SahebCheckMobile,
                        Check_Data.SahebCheckNationCode,
                        Check_Data.SahebCheckType
                    }, commandType: System.Data.CommandType.StoredProcedure);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            if (iCheckId == 0)
            {
                Delete(iCheckId);
                XtraMessageBox.Show("کاربر گرامی :\n\nچک به درستی ثیت نشد \nلطفا دوباره ثبت نمایید");
            }
            // Callers get the new id, or 0 when the insert did not return one.
            return iCheckId;

        }
        /// <summary>
        /// Relinks every check with any positive PardakhtSanadId to Sanad_Id2 and every check with
        /// any positive LandevanSanadId to Sanad_Id1, in one transaction. For example, checks with
        /// PardakhtSanadId 2 and 57 both end up with Sanad_Id2. The two updates commit together or,
        /// on an error inside the transaction, roll back together.
        /// </summary>
        public void UpdateCheckForAvvaleDoreh(int Sanad_Id1, int Sanad_Id2)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "update [Check]  set PardakhtSanadId=@PardakhtSanadId  where PardakhtSanadId>0 ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PardakhtSanadId", Sanad_Id2);
                    try
                    {
                        myConnection.Open();

                        // Both commands must carry this transaction object. SqlClient rejects a
                        // command that runs on a connection with a pending local transaction when
                        // its Transaction property is not set.
                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = myTransaction;
                            try
                            {
                                myCommand.ExecuteNonQuery();

                                // The second update uses its own command, bound to the same
                                // connection and transaction, so its parameter does not mix with
                                // the first command's.
                                using (SqlCommand myCommand1 = new SqlCommand())
                                {
                                    myCommand1.Transaction = myTransaction;
                                    myCommand1.Connection = myConnection;
                                    myCommand1.CommandType = CommandType.Text;
                                    myCommand1.CommandText = "update [Check]  set LandevanSanadId=@LandevanSanadId  where LandevanSanadId>0 ";
                                    myCommand1.Parameters.Clear();
                                    myCommand1.Parameters.AddWithValue("@LandevanSanadId", Sanad_Id1);
                                    myCommand1.ExecuteNonQuery();
                                }
                                // Commit happens only after both updates succeeded. Any exception
                                // before this point reaches the catch, which undoes the first
                                // update as well.
                                myTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                myTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        public void Update(CheckDATA Check_Data, SqlCommand theCommand)
        {
            //اگر مقداری برای ایم استفاده استفاده نشده باشد در دیتابیس مقدار خالی ذخیره میشود نه نال  //تا اشکالی در نمایش اطلاعات به وجود نیاید
            if (string.IsNullOrEmpty(Check_Data.SahebCheckName))
            {
                Check_Data.SahebCheckName = "";
            }
            if (string.IsNullOrEmpty(Check_Data.SahebCheckMobile))
            {
                Check_Data.SahebCheckMobile = "";
            }
            if (string.IsNullOrEmpty(Check_Data.SahebCheckNationCode))
            {
                Check_Data.SahebCheckNationCode = "";
            }



            // The Clear comes first here, unlike in the other helpers, because the optional date
            // parameters are added while the text is still being built. Clearing later would drop
            // them.
            theCommand.Parameters.Clear();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set BackNumber=@BackNumber,SodoorDate=@SodoorDate,SarresidDate=@SarresidDate ";

            theCommand.CommandText += ",BankId=@BankId,AccountNumber=@AccountNumber,BranchName=@BranchName ";
            theCommand.CommandText += ",BranchNumber=@BranchNumber,CheckNumber=@CheckNumber,Price=@Price ";
            theCommand.CommandText += ",Comment=@Comment,AccountIdSource=@AccountIdSource,AccountIdDest=@AccountIdDest ";
            theCommand.CommandText += ",CustomerSourceId=@CustomerSourceId,CustomerDestId=@CustomerDestId ";
            theCommand.CommandText += ",SarfaslSourceId=@SarfaslSourceId,SarfaslDestId=@SarfaslDestId ";
            theCommand.CommandText += ",LandevanSanadId=@LandevanSanadId,PardakhtSanadId=@PardakhtSanadId ";
            theCommand.CommandText += ",KharjSanadId=@KharjSanadId,VosoolSanadId=@VosoolSanadId ";
            theCommand.CommandText += ",BargashtSanadId=@BargashtSanadId,BankToBank=@BankToBank,ShenasehSayyad=@ShenasehSayyad ";

            //در چک بصورت جدید ذخیره میشود SahebCheckName,SahebCheckMobile,SahebCheckNationCode,SahebCheckType
            theCommand.CommandText += ",SahebCheckName=@SahebCheckName,SahebCheckMobile=@SahebCheckMobile ";
            theCommand.CommandText += ",SahebCheckNationCode=@SahebCheckNationCode,SahebCheckType=@SahebCheckType ";


            // Year 1 is the year of DateTime's default value, so it marks a date the caller never
            // filled in.
            if (Check_Data.KharjiDate.Year != 1)
            {
                theCommand.CommandText += ",KharjiDate=@KharjiDate";
                theCommand.Parameters.AddWithValue("@KharjiDate", Check_Data.KharjiDate);
            }
            if (Check_Data.VosoolDate.Year != 1)
            {
                theCommand.CommandText += ",VosoolDate=@VosoolDate";
                theCommand.Parameters.AddWithValue("@VosoolDate", Check_Data.VosoolDate);
            }
            if (Check_Data.BargashtDate.Year != 1)
            {
                theCommand.CommandText += ",BargashtDate=@BargashtDate";
                theCommand.Parameters.AddWithValue("@BargashtDate", Check_Data.BargashtDate);
            }

            // The WHERE is appended only after the optional date assignments, so those assignments
            // stay inside the SET list.
            theCommand.CommandText += "  where CheckId=@CheckId";

            theCommand.Parameters.AddWithValue("@BackNumber", Check_Data.BackNumber);
            theCommand.Parameters.AddWithValue("@SodoorDate", Check_Data.SodoorDate);
            theCommand.Parameters.AddWithValue("@SarresidDate", Check_Data.SarresidDate);
            theCommand.Parameters.AddWithValue("@BankId", Check_Data.BankId);
            theCommand.Parameters.AddWithValue("@AccountNumber", Check_Data.AccountNumber);
            theCommand.Parameters.AddWithValue("@BranchName", Check_Data.BranchName);
            theCommand.Parameters.AddWithValue("@BranchNumber", Check_Data.BranchNumber);
            theCommand.Parameters.AddWithValue("@CheckNumber", Check_Data.CheckNumber);
            theCommand.Parameters.AddWithValue("@Price", Check_Data.Price);
            theCommand.Parameters.AddWithValue("@Comment", Check_Data.Comment);
            theCommand.Parameters.AddWithValue("@AccountIdSource", Check_Data.AccountIdSource);
            theCommand.Parameters.AddWithValue("@AccountIdDest", Check_Data.AccountIdDest);
            theCommand.Parameters.AddWithValue("@CustomerSourceId", Check_Data.CustomerSourceId);
            theCommand.Parameters.AddWithValue("@CustomerDestId", Check_Data.CustomerDestId);
            theCommand.Parameters.AddWithValue("@SarfaslSourceId", Check_Data.SarfaslSourceId);
            theCommand.Parameters.AddWithValue("@SarfaslDestId", Check_Data.SarfaslDestId);
            theCommand.Parameters.AddWithValue("@LandevanSanadId", Check_Data.LandevanSanadId);
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", Check_Data.PardakhtSanadId);
            theCommand.Parameters.AddWithValue("@KharjSanadId", Check_Data.KharjSanadId);
            theCommand.Parameters.AddWithValue("@VosoolSanadId", Check_Data.VosoolSanadId);
            theCommand.Parameters.AddWithValue("@BargashtSanadId", Check_Data.BargashtSanadId);
            theCommand.Parameters.AddWithValue("@BankToBank", Check_Data.BankToBank);
            theCommand.Parameters.AddWithValue("@ShenasehSayyad", Check_Data.ShenasehSayyad);
            theCommand.Parameters.AddWithValue("@SahebCheckName", Check_Data.SahebCheckName);
            theCommand.Parameters.AddWithValue("@SahebCheckMobile", Check_Data.SahebCheckMobile);
            theCommand.Parameters.AddWithValue("@SahebCheckNationCode", Check_Data.SahebCheckNationCode);
            theCommand.Parameters.AddWithValue("@SahebCheckType", Check_Data.SahebCheckType);

            // CheckId selects the row. Without a matching row the statement changes nothing and no
            // error is raised.
            theCommand.Parameters.AddWithValue("@CheckId", Check_Data.CheckId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Narrow update for editing a group payment. It writes only the dates, bank and account
        /// fields, number, price, comment, source account, destination customer, PardakhtSanadId
        /// and ShenasehSayyad. BackNumber, the Saheb fields, the Sarfasl ids and every other sanad
        /// link keep their stored values.
        /// </summary>
        public void UpdateForGroupCheckOut(CheckDATA Check_Data, SqlCommand theCommand)
        {
            //برای چای خرجی گروهی مچک استفاده میشود
            theCommand.Parameters.Clear();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set SodoorDate=@SodoorDate,SarresidDate=@SarresidDate, ";
            theCommand.CommandText += "  BankId=@BankId,AccountNumber=@AccountNumber,BranchName=@BranchName, ";
            theCommand.CommandText += "  BranchNumber=@BranchNumber,CheckNumber=@CheckNumber,Price=@Price, ";
            theCommand.CommandText += "  Comment=@Comment,AccountIdSource=@AccountIdSource,CustomerDestId=@CustomerDestId, ";
            theCommand.CommandText += "  PardakhtSanadId=@PardakhtSanadId,ShenasehSayyad=@ShenasehSayyad  where (CheckId=@CheckId) ";

            theCommand.Parameters.AddWithValue("@SodoorDate", Check_Data.SodoorDate);
            theCommand.Parameters.AddWithValue("@SarresidDate", Check_Data.SarresidDate);
            theCommand.Parameters.AddWithValue("@BankId", Check_Data.BankId);
            theCommand.Parameters.AddWithValue("@AccountNumber", Check_Data.AccountNumber);
            theCommand.Parameters.AddWithValue("@BranchName", Check_Data.BranchName);
            theCommand.Parameters.AddWithValue("@BranchNumber", Check_Data.BranchNumber);
            theCommand.Parameters.AddWithValue("@CheckNumber", Check_Data.CheckNumber);
            theCommand.Parameters.AddWithValue("@Price", Check_Data.Price);
            theCommand.Parameters.AddWithValue("@Comment", Check_Data.Comment);
            theCommand.Parameters.AddWithValue("@AccountIdSource", Check_Data.AccountIdSource);
            theCommand.Parameters.AddWithValue("@CustomerDestId", Check_Data.CustomerDestId);
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", Check_Data.PardakhtSanadId);
            theCommand.Parameters.AddWithValue("@ShenasehSayyad", Check_Data.ShenasehSayyad);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Data.CheckId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Marks a check as handed on to a customer under a Kharj sanad by setting the sanad id,
        /// its date and CustomerDestId in one statement. A nonzero KharjSanadId removes the check
        /// from the FindKharjiDTO list, which requires 0.
        /// </summary>
        public void UpdateCheckKharjiToCustomer(CheckDATA Check_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set KharjSanadId=@KharjSanadId ";
            theCommand.CommandText += ",KharjiDate=@KharjiDate ";
            theCommand.CommandText += ",CustomerDestId=@CustomerDestId  where CheckId=@CheckId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@KharjSanadId", Check_Data.KharjSanadId);
            theCommand.Parameters.AddWithValue("@KharjiDate", Check_Data.KharjiDate);
            theCommand.Parameters.AddWithValue("@CustomerDestId", Check_Data.CustomerDestId);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Data.CheckId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Same as UpdateCheckKharjiToCustomer, but the receiver is recorded in SarfaslDestId, and
        /// CustomerDestId is left as stored.
        /// </summary>
        public void UpdateCheckKharjiToSarfasl(CheckDATA Check_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set KharjSanadId=@KharjSanadId ";
            theCommand.CommandText += ",KharjiDate=@KharjiDate ";
            theCommand.CommandText += ",SarfaslDestId=@SarfaslDestId  where CheckId=@CheckId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@KharjSanadId", Check_Data.KharjSanadId);
            theCommand.Parameters.AddWithValue("@KharjiDate", Check_Data.KharjiDate);
            theCommand.Parameters.AddWithValue("@SarfaslDestId", Check_Data.SarfaslDestId);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Data.CheckId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Links one check to its Vosool sanad and date on the caller's command. A check with a
        /// positive VosoolSanadId no longer passes the VosoolSanadId = 0 filters of the Kharji
        /// lists.
        /// </summary>
        public void UpdateVosoolCheck(int Check_Id, int VosoolSanad_Id, DateTime Vosool_Date, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set VosoolSanadId=@VosoolSanadId ";
            theCommand.CommandText += ",VosoolDate=@VosoolDate ";
            theCommand.CommandText += " where CheckId=@CheckId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@VosoolSanadId", VosoolSanad_Id);
            theCommand.Parameters.AddWithValue("@VosoolDate", Vosool_Date);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Records the BeHesabKhabandan sanad, its date and the destination account on the caller's
        /// command. DarjaryanDate, which the own-connection overload below writes, is not touched
        /// here.
        /// </summary>
        public void UpdateBeHesabKhabandanCheck(int Check_Id, int BeHesabKhabandanSanad_Id, DateTime BeHesabKhabandan_Date, int AccountIdDest, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set BeHesabKhabandanSanadId=@BeHesabKhabandanSanadId ";
            theCommand.CommandText += ",BeHesabKhabandanDate=@BeHesabKhabandanDate ";
            theCommand.CommandText += ", AccountIdDest=@AccountIdDest where CheckId=@CheckId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BeHesabKhabandanSanadId", BeHesabKhabandanSanad_Id);
            theCommand.Parameters.AddWithValue("@BeHesabKhabandanDate", BeHesabKhabandan_Date);
            theCommand.Parameters.AddWithValue("@AccountIdDest", AccountIdDest);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Reads one check's BargashtSanadId on the caller's command and returns 0 when the column
        /// is null. The result of Read() is not tested. When no row matches, the reader has no
        /// current row, reading the value throws, the catch shows the message and 0 is returned. So
        /// 0 covers unlinked, null and missing rows alike.
        /// </summary>
        public int GetBargashtSanadIdByCheckId(int CheckId, SqlCommand theCommand)
        {
            int iBargashtSanadId = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "select BargashtSanadId from dbo.[Check] ";
            theCommand.CommandText += " where CheckId=@CheckId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", CheckId);
            try
            {
                // The using closes the reader before the method returns; the same command cannot
                // execute again while its reader is open.
                using (SqlDataReader myReader = theCommand.ExecuteReader())
                {
                    myReader.Read();
                    int iBargashtSanadId_Ordinal = myReader.GetOrdinal("BargashtSanadId");
                    if (!myReader.IsDBNull(iBargashtSanadId_Ordinal))
                    {
                        iBargashtSanadId = Convert.ToInt32(myReader[iBargashtSanadId_Ordinal]);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }

            return iBargashtSanadId;
        }
        /// <summary>
        /// Sets both the Bargasht sanad link and BargashtDate. The overload below changes only the
        /// link and leaves the stored date.
        /// </summary>
        public void UpdateBargashtCheck(int Check_Id, int BargashtSanad_Id, DateTime Bargasht_Date, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set BargashtSanadId=@BargashtSanadId ";
            theCommand.CommandText += ",BargashtDate=@BargashtDate ";
            theCommand.CommandText += " where CheckId=@CheckId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BargashtSanadId", BargashtSanad_Id);
            theCommand.Parameters.AddWithValue("@BargashtDate", Bargasht_Date);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Changes only BargashtSanadId, for example to relink or clear it, and keeps BargashtDate
        /// as stored.
        /// </summary>
        public void UpdateBargashtCheck(int Check_Id, int BargashtSanad_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set BargashtSanadId=@BargashtSanadId  where CheckId=@CheckId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BargashtSanadId", BargashtSanad_Id);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Own-connection update of AccountIdDest and DarjaryanDate for one check.
        /// BeHesabKhabandanSanadId and its date stay as stored. Errors are shown, not thrown.
        /// </summary>
        public void UpdateBeHesabKhabandanCheck(int CheckId, int AccountIdDest, DateTime DarjaryanDate)
        {
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

update [Check]  set AccountIdDest=@AccountIdDest , DarjaryanDate=@DarjaryanDate  where CheckId=@CheckId
";
                    connection.Execute(SQL, new {AccountIdDest,DarjaryanDate,CheckId});
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Resets only AccountIdDest of one check; DarjaryanDate and the BeHesabKhabandan link keep
        /// their values.
        /// </summary>
        public void UpdateOdatBeHesabKhabandanCheck(int CheckId, int AccountIdDest)
        {
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

update [Check]  set AccountIdDest=@AccountIdDest  where CheckId=@CheckId

";
                    connection.Execute(SQL, new {AccountIdDest,CheckId});
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Fills the table "CheckKharjiDT" with checks that can still be handed on. A check
        /// qualifies when LandevanSanadId is nonzero and VosoolSanadId, AccountIdDest,
        /// PardakhtSanadId, BargashtSanadId and KharjSanadId are all 0. The first SELECT names the
        /// source customer and the second the source Sarfasl. Because of the INNER JOINs, a check
        /// shows up only in the half whose source row exists. A check whose BankId matches no bank
        /// shows up in neither half.
        /// </summary>
        public DataSet FindKharjiDTO()
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].CheckNumber,  ";
                    myCommand.CommandText += " dbo.[Check].CustomerSourceId AS CustomerId,  ";
                    // Both halves must list the same number of columns in the same order for the
                    // UNION. Here CustomerName is FirstName and LastName joined by a space, and in
                    // the second half it is SarfaslName.
                    myCommand.CommandText += " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,  ";
                    myCommand.CommandText += " dbo.[Check].Price, dbo.[Check].SarresidDate, dbo.Banks.BankId,dbo.Banks.BankName,  ";
                    myCommand.CommandText += " dbo.[Check].ShenasehSayyad  ";

                    myCommand.CommandText += " FROM         dbo.[Check] INNER JOIN     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN";
                    myCommand.CommandText += "     dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId ";

                    myCommand.CommandText += " WHERE     (dbo.[Check].VosoolSanadId =0) AND (dbo.[Check].AccountIdDest = 0) AND ";
                    myCommand.CommandText += " (dbo.[Check].LandevanSanadId <>0) AND  (dbo.[Check].PardakhtSanadId =0 ) AND ";
                    myCommand.CommandText += " (dbo.[Check].BargashtSanadId =0 ) AND (dbo.[Check].KharjSanadId =0 )";
                    // UNION, unlike UNION ALL, also removes rows that are identical in every
                    // column.
                    myCommand.CommandText += " Union ";
                    myCommand.CommandText += "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].CheckNumber,  ";
                    myCommand.CommandText += " dbo.[Check].CustomerSourceId AS CustomerId,  ";
                    // In this half CustomerId still comes from CustomerSourceId, not from the
                    // Sarfasl id, so for Sarfasl-sourced checks it holds whatever CustomerSourceId
                    // stores.
                    myCommand.CommandText += " dbo.Sarfasl.SarfaslName AS CustomerName,  ";
                    myCommand.CommandText += " dbo.[Check].Price, dbo.[Check].SarresidDate, dbo.Banks.BankId,dbo.Banks.BankName,  ";
                    myCommand.CommandText += " dbo.[Check].ShenasehSayyad  ";

                    myCommand.CommandText += " FROM         dbo.[Check] INNER JOIN     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN";
                    myCommand.CommandText += "     dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId ";

                    myCommand.CommandText += " WHERE     (dbo.[Check].VosoolSanadId =0) AND (dbo.[Check].AccountIdDest = 0) AND ";
                    myCommand.CommandText += " (dbo.[Check].LandevanSanadId <>0) AND  (dbo.[Check].PardakhtSanadId =0 ) AND ";
                    myCommand.CommandText += " (dbo.[Check].BargashtSanadId =0 ) AND (dbo.[Check].KharjSanadId =0 )";

                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            // The adapter already received myCommand in its constructor.
                            // CommandTimeout 0 lets Fill wait without a time limit. Since the
                            // connection is already open, Fill leaves it open and the using blocks
                            // close it.
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "CheckKharjiDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Same list as FindKharjiDTO, widened for editing an existing Kharj sanad. In each half
        /// the OR adds the checks already tied to WithThisSanadId, even though their KharjSanadId
        /// is nonzero, so the checks of the sanad being edited stay selectable. With
        /// WithThisSanadId 42, a check with KharjSanadId 42 is listed whatever its other columns
        /// hold, while one with KharjSanadId 17 is not.
        /// </summary>
        public DataSet FindKharjiDTOForEdit(int WithThisSanadId)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].CheckNumber,  ";
                    myCommand.CommandText += " dbo.[Check].CustomerSourceId AS CustomerId,  ";
                    myCommand.CommandText += " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,  ";
                    myCommand.CommandText += " dbo.[Check].Price, dbo.[Check].SarresidDate, dbo.Banks.BankId,dbo.Banks.BankName,  ";
                    myCommand.CommandText += " dbo.[Check].ShenasehSayyad  ";

                    myCommand.CommandText += " FROM         dbo.[Check] INNER JOIN     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN";
                    myCommand.CommandText += "     dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId ";

                    myCommand.CommandText += " WHERE    ( (dbo.[Check].VosoolSanadId =0) AND (dbo.[Check].AccountIdDest = 0) AND ";
                    myCommand.CommandText += " (dbo.[Check].LandevanSanadId <>0) AND  (dbo.[Check].PardakhtSanadId =0 ) AND ";
                    // The parenthesised AND group is OR-ed as a whole with the KharjSanadId test,
                    // so the edit branch skips every availability condition.
                    myCommand.CommandText += " (dbo.[Check].BargashtSanadId =0 ) AND  (dbo.[Check].KharjSanadId =0 ) ) " + " OR ( dbo.[Check].KharjSanadId =" + WithThisSanadId + " )  ";
                    myCommand.CommandText += " Union ";
                    myCommand.CommandText += "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].CheckNumber,  ";
                    myCommand.CommandText += " dbo.[Check].CustomerSourceId AS CustomerId,  ";
                    myCommand.CommandText += " dbo.Sarfasl.SarfaslName AS CustomerName,  ";
                    myCommand.CommandText += " dbo.[Check].Price, dbo.[Check].SarresidDate, dbo.Banks.BankId,dbo.Banks.BankName,  ";
                    myCommand.CommandText += " dbo.[Check].ShenasehSayyad  ";

                    myCommand.CommandText += " FROM         dbo.[Check] INNER JOIN     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN";
                    myCommand.CommandText += "     dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId ";

                    myCommand.CommandText += " WHERE     ( (dbo.[Check].VosoolSanadId =0) AND (dbo.[Check].AccountIdDest = 0) AND ";
                    myCommand.CommandText += " (dbo.[Check].LandevanSanadId <>0) AND  (dbo.[Check].PardakhtSanadId =0 ) AND ";
                    myCommand.CommandText += " (dbo.[Check].BargashtSanadId =0 ) AND  (dbo.[Check].KharjSanadId =0 ) ) " + " OR ( dbo.[Check].KharjSanadId =" + WithThisSanadId + " ) ";

                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // The table name matches FindKharjiDTO's, so both results can feed the
                            // same grid or binding.
                            myDataAdapter.Fill(myDataSet, "CheckKharjiDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Returns the CheckId of every row matched by Criteria. Criteria is appended as given
        /// after the base SELECT, so it should begin with a WHERE clause or be empty. An empty
        /// Criteria returns every check id. An error returns the empty list after the message.
        /// </summary>
        public List<int> FindCheckIdList(string Criteria)
        {
            List<int> return_value = new List<int>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"


SELECT   CheckId  FROM  dbo.[Check] 
";
                    SQL = SQL + Criteria;
                    return_value = connection.Query<int>(SQL).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return return_value;
        }
        /// <summary>
        /// Lists incoming checks for the opening-balance screen from two halves: one joined to the
        /// source customer, one to the source Sarfasl. Criteria is spliced into both halves, so it
        /// must be valid against either set of joins; columns of Customer or Sarfasl exist only in
        /// their own half. SahebCheckTypeString is the first label when SahebCheckType is 0 or
        /// null, and the second for any other value.
        /// </summary>
        public List<AvvaleDorehCheckInDTO> FindAvvaleDorehCheckInList(string Criteria)
        {
            List<AvvaleDorehCheckInDTO> return_value = new List<AvvaleDorehCheckInDTO>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, 
 dbo.[Check].SodoorDate, dbo.Customer.FullName AS CustomerName, 
 dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber,
 dbo.[Check].SarresidDate, dbo.[Check].Price, dbo.[Check].ShenasehSayyad, 
 ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, 
 ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile, 
 ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, 
 ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType, 
 CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی'
ELSE 'حقوقی' END AS SahebCheckTypeString 
 FROM         dbo.[Check] INNER JOIN 
 dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN 
 dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId 
" + Criteria + " Union " + @"
SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, 
 dbo.[Check].SodoorDate, dbo.Sarfasl.SarfaslName AS CustomerName, 
 dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber,
 dbo.[Check].SarresidDate, dbo.[Check].Price , dbo.[Check].ShenasehSayyad, 
 ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, 
 ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile, 
 ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, 
 ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType, 
 CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی'
ELSE 'حقوقی' END AS SahebCheckTypeString 
 FROM         dbo.[Check] INNER JOIN 
 dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN 
 dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId 
" + Criteria;
                    // Dapper maps result columns to AvvaleDorehCheckInDTO properties by name, so
                    // the aliases in the SQL are the property names.
                    return_value = connection.Query<AvvaleDorehCheckInDTO>(SQL).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return return_value;
        }
        /// <summary>
        /// Outgoing counterpart of FindAvvaleDorehCheckInList. The two halves join the destination
        /// customer and the destination Sarfasl, and Criteria is again applied to each half
        /// separately. The Saheb columns are not selected here.
        /// </summary>
        public List<AvvaleDorehCheckOutDTO> FindAvvaleDorehCheckOutList(string Criteria)
        {
            List<AvvaleDorehCheckOutDTO> return_value = new List<AvvaleDorehCheckOutDTO>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

SELECT   dbo.[Check].CheckId, 
 dbo.[Check].SodoorDate, dbo.Customer.FullName AS CustomerName,
 dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber,
 dbo.[Check].SarresidDate, dbo.[Check].Price ,dbo.[Check].ShenasehSayyad 
 FROM  dbo.[Check] INNER JOIN 
 dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN 
 dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId 
" + Criteria + @" Union 
 SELECT   dbo.[Check].CheckId, 
 dbo.[Check].SodoorDate, dbo.Sarfasl.SarfaslName AS CustomerName,
 dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber,
 dbo.[Check].SarresidDate, dbo.[Check].Price ,dbo.[Check].ShenasehSayyad 
 FROM  dbo.[Check] INNER JOIN 
 dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN 
 dbo.Sarfasl ON dbo.[Check].SarfaslDestId = dbo.Sarfasl.SarfaslId 
" + Criteria;
                    return_value = connection.Query<AvvaleDorehCheckOutDTO>(SQL).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return return_value;
        }
        /// <summary>
        /// Lists checks with their Landevan sanad for the Vosool screens. SanadNumber is
        /// sanadnumber1 alone when sanadnumber2 is 0, and "sanadnumber1/sanadnumber2" otherwise, so
        /// 120 and 3 give "120/3". Criteria filters each half. Order_By is appended once after the
        /// second half, so it sorts the combined UNION result and may only name output columns.
        /// </summary>
        public List<CheckVosoolDTO> FindLandevaniForVosoolDTO(string Criteria, string Order_By)
        {
            List<CheckVosoolDTO> return_value = new List<CheckVosoolDTO>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

SELECT     dbo.[Check].CheckId,
 cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0 
 THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10)) 
 + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , 
dbo.Sanad.SanadDate,
dbo.[Check].BackNumber, 
 Customer.FirstName + ' ' + Customer.LastName AS CustomerName, dbo.Banks.BankName, 
 dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, 
 dbo.[Check].SarresidDate, dbo.[Check].VosoolDate, 
 dbo.[Check].BargashtDate, dbo.[Check].KharjiDate ,dbo.[Check].SodoorDate 
 , dbo.[Check].Price, dbo.[Check].Comment,dbo.[Check].ShenasehSayyad 
 FROM         dbo.[Check] INNER JOIN 
   dbo.Sanad ON dbo.[Check].LandevanSanadId = dbo.Sanad.SanadId INNER JOIN 
   dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN 
   dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId
" + Criteria + @" 
 Union 
 SELECT     dbo.[Check].CheckId,
 cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0 
 THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10)) 
 + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , 
dbo.Sanad.SanadDate,
dbo.[Check].BackNumber, 
 dbo.Sarfasl.SarfaslName AS CustomerName, 
 dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, 
 dbo.[Check].SarresidDate, dbo.[Check].VosoolDate, dbo.[Check].BargashtDate, 
 dbo.[Check].KharjiDate, dbo.[Check].SodoorDate 
 , dbo.[Check].Price, dbo.[Check].Comment,dbo.[Check].ShenasehSayyad 
 FROM         dbo.[Check] INNER JOIN  
  dbo.Sanad ON dbo.[Check].LandevanSanadId = dbo.Sanad.SanadId INNER JOIN 
  dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN 
  dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId 
" + Criteria + @" " + Order_By;

                    // An error returns the empty list created at the start, after the message, so
                    // callers can bind the result without a null test.
                    return_value = connection.Query<CheckVosoolDTO>(SQL).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return return_value;
        }
        /// <summary>
        /// Outgoing counterpart for the Vosool screens, joined through the Pardakht sanad. Here the
        /// bank comes through BankAccounts from AccountIdSource, not from the check's own BankId. A
        /// check whose source account has no BankAccounts row, or whose account names a missing
        /// bank, is therefore left out.
        /// </summary>
        public List<CheckVosoolDTO> FindPardakhtiForVosoolDTO(string Criteria, string Order_By)
        {
            List<CheckVosoolDTO> return_value = new List<CheckVosoolDTO>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

SELECT     [Check].CheckId, 
 cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0 
 THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10)) 
 + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , 
dbo.Sanad.SanadDate,
 [Check].BackNumber, 
 Customer.FirstName + ' ' + Customer.LastName AS CustomerName, 
 Banks.BankName, [Check].BranchName, [Check].CheckNumber, [Check].AccountNumber, 
 [Check].SarresidDate, [Check].VosoolDate, [Check].BargashtDate,[Check].SodoorDate 
 , [Check].Price, 
 [Check].Comment,dbo.[Check].ShenasehSayyad 
 FROM         [Check] INNER JOIN  
   dbo.Sanad ON dbo.[Check].PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN 
   BankAccounts ON [Check].AccountIdSource = BankAccounts.AccountId INNER JOIN 
   Banks ON BankAccounts.BankId = Banks.BankId INNER JOIN 
   Customer ON [Check].CustomerDestId = Customer.CustomerId 
" + Criteria + @"
 UNION 
 SELECT     [Check].CheckId, 
 cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0 
 THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10)) 
 + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , 
dbo.Sanad.SanadDate,
 [Check].BackNumber, 
 dbo.Sarfasl.SarfaslName AS CustomerName, 
 Banks.BankName, [Check].BranchName, [Check].CheckNumber, [Check].AccountNumber, 
 [Check].SarresidDate, [Check].VosoolDate, [Check].BargashtDate,[Check].SodoorDate, [Check].Price, 
 [Check].Comment ,dbo.[Check].ShenasehSayyad 
 FROM         [Check] INNER JOIN   
 dbo.Sanad ON dbo.[Check].PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN 
  BankAccounts ON [Check].AccountIdSource = BankAccounts.AccountId INNER JOIN 
   Banks ON BankAccounts.BankId = Banks.BankId INNER JOIN 
   Sarfasl ON [Check].SarfaslDestId = Sarfasl.SarfaslId 
" + Criteria + @" " + Order_By;

                    return_value = connection.Query<CheckVosoolDTO>(SQL).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return return_value;
        }
        /// <summary>
        /// DataSet form of FindPardakhtiForVosoolDTO, with the Saheb columns and
        /// SahebCheckTypeString added, filled into the table "CheckDT". Criteria follows the join
        /// text directly and is used in both halves; Order_By sorts the combined result.
        /// BackNumber, VosoolDate and BargashtDate are not selected here.
        /// </summary>
        public DataSet FindPardakhtiForVosoolDataSetDtos(string Criteria, string Order_By)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     [Check].CheckId, "
+" cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0 "
+" THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10)) "
+" + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , "
+" dbo.Sanad.SanadDate, "
+" Customer.FirstName + ' ' + Customer.LastName AS CustomerName, "
+" Banks.BankName, [Check].BranchName, [Check].CheckNumber, [Check].AccountNumber,dbo.[Check].ShenasehSayyad, "
+" [Check].SarresidDate, [Check].SodoorDate , [Check].Price, "
+" [Check].Comment,  "
+" ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, "
+" ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile, "
+" ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, " 
+" ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType,  "
+" CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی' "
+" ELSE 'حقوقی' END AS SahebCheckTypeString  "
+" FROM         [Check] INNER JOIN   "
+" dbo.Sanad ON dbo.[Check].PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN  "
+" BankAccounts ON [Check].AccountIdSource = BankAccounts.AccountId INNER JOIN "
+" Banks ON BankAccounts.BankId = Banks.BankId INNER JOIN "
+" Customer ON [Check].CustomerDestId = Customer.CustomerId "
    + Criteria + @"
 UNION  "
+" SELECT     [Check].CheckId,  "
+" cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0  "
+" THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10))  "
+" + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber ,  "
+" dbo.Sanad.SanadDate, "
+" dbo.Sarfasl.SarfaslName AS CustomerName, "
+" Banks.BankName, [Check].BranchName, [Check].CheckNumber, [Check].AccountNumber, [Check].ShenasehSayyad, "
+" [Check].SarresidDate,  [Check].SodoorDate, [Check].Price, [Check].Comment , "
+" ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, "
+" ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile, "
+" ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, "  
+" ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType,  "
+" CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی'  "
+" ELSE 'حقوقی' END AS SahebCheckTypeString  "
+" FROM         [Check] INNER JOIN    "
+" dbo.Sanad ON dbo.[Check].PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN  "
+" BankAccounts ON [Check].AccountIdSource = BankAccounts.AccountId INNER JOIN  "
+" Banks ON BankAccounts.BankId = Banks.BankId INNER JOIN  "
+" Sarfasl ON [Check].SarfaslDestId = Sarfasl.SarfaslId  "
+" " + Criteria + " " + Order_By;

                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        // Fill runs on the connection opened just above, with no time limit
                        // because CommandTimeout is 0. On error the DataSet comes back without the
                        // table rather than null.
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "CheckDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// DataSet form of FindLandevaniForVosoolDTO with the Saheb columns, filled into "CheckDT".
        /// In the first half Criteria is glued directly after "CustomerId" with no space, so it has
        /// to begin with a space, for example " WHERE ...", or be empty.
        /// </summary>
        public DataSet FindLandevaniForVosoolDataSetDtos(string Criteria, string Order_By)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     dbo.[Check].CheckId, "
+" cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0 "
+" THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10))  "
+" + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , "
+" dbo.Sanad.SanadDate,dbo.[Check].BackNumber, "
+" Customer.FirstName + ' ' + Customer.LastName AS CustomerName, dbo.Banks.BankName,  "
+" dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber,dbo.[Check].ShenasehSayyad,  "
+" dbo.[Check].SarresidDate,  dbo.[Check].SodoorDate , dbo.[Check].Price, dbo.[Check].Comment , "
+" ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, "
+" ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile , "
+" ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, " 
+" ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType,  "
+" CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی' "
+" ELSE 'حقوقی' END AS SahebCheckTypeString  "
+" FROM         dbo.[Check] INNER JOIN   "
+"     dbo.Sanad "
+" ON dbo.[Check].LandevanSanadId = dbo.Sanad.SanadId INNER JOIN "
+"     dbo.Banks "
+" ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN "
+"     dbo.Customer "
+" ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId"
+ Criteria + @"
 Union 
 SELECT     dbo.[Check].CheckId, 
 cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0 
 THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10)) 
 + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , 
dbo.Sanad.SanadDate,dbo.[Check].BackNumber, 
 dbo.Sarfasl.SarfaslName AS CustomerName, dbo.Banks.BankName, 
 dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber,
dbo.[Check].ShenasehSayyad, 
 dbo.[Check].SarresidDate, dbo.[Check].SodoorDate
 , dbo.[Check].Price, dbo.[Check].Comment 
 , ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, 
ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile,
 ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, 
 ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType, 
 CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی'
ELSE 'حقوقی' END AS SahebCheckTypeString 
 FROM         dbo.[Check] INNER JOIN  
  dbo.Sanad ON dbo.[Check].LandevanSanadId = dbo.Sanad.SanadId INNER JOIN 
  dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN 
  dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId 
" + Criteria + @" " + Order_By;

                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "CheckDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Returns the same columns from the same joins as FindLandevaniForVosoolDataSetDtos, into
        /// the same "CheckDT" table name. The rows differ only through the Criteria and Order_By
        /// the caller passes, and the first Criteria again needs a leading space.
        /// </summary>
        public DataSet FindLandevaniForBeHesabKhabandanDataSetDtos(string Criteria, string Order_By)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     dbo.[Check].CheckId, " 
+" cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0 "
+" THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10)) " 
+" + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , "
+" dbo.Sanad.SanadDate,dbo.[Check].BackNumber, "
+" Customer.FirstName + ' ' + Customer.LastName AS CustomerName, dbo.Banks.BankName,  "
+" dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber,dbo.[Check].ShenasehSayyad,  "
+" dbo.[Check].SarresidDate,  dbo.[Check].SodoorDate,  dbo.[Check].Price, dbo.[Check].Comment , "
+" ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, "
+" ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile , "
+" ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, " 
+" ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType,  "
+" CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی' "
+" ELSE 'حقوقی' END AS SahebCheckTypeString  "
+" FROM         dbo.[Check] INNER JOIN   "
+"     dbo.Sanad "
+" ON dbo.[Check].LandevanSanadId = dbo.Sanad.SanadId INNER JOIN "
+"     dbo.Banks "
+" ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN "
+"     dbo.Customer "
+" ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId"
+ Criteria + @"
 Union 
 SELECT     dbo.[Check].CheckId, 
 cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0 
 THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10)) 
 + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , 
dbo.Sanad.SanadDate,dbo.[Check].BackNumber, 
 dbo.Sarfasl.SarfaslName AS CustomerName, dbo.Banks.BankName, 
 dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber,
dbo.[Check].ShenasehSayyad, 
 dbo.[Check].SarresidDate, dbo.[Check].SodoorDate , dbo.[Check].Price, dbo.[Check].Comment 
 , ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, 
ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile,
 ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, 
 ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType, 
 CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی'
ELSE 'حقوقی' END AS SahebCheckTypeString 
 FROM         dbo.[Check] INNER JOIN  
  dbo.Sanad ON dbo.[Check].LandevanSanadId = dbo.Sanad.SanadId INNER JOIN 
  dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN 
  dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId 
" + Criteria + @" " + Order_By;

                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "CheckDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Lists every check with a positive Landevan or Pardakht link from four halves: source
        /// customer, destination customer, destination Sarfasl and source Sarfasl. CheckType
        /// carries the label for received or paid checks, and the result is sorted by that label.
        /// Criteria is appended after the ORDER BY clause, so only text valid at that point may be
        /// passed, and an empty string leaves the query unchanged.
        /// </summary>
        public IList<EndAvvaleDorehCheckDTO> FindDTOEndAvvaleDoreh(string Criteria)
        {
            IList<EndAvvaleDorehCheckDTO> return_value = new List<EndAvvaleDorehCheckDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, " ;
                    myCommand.CommandText += " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.[Check].Price, " ;
                    myCommand.CommandText += " CASE dbo.[check].landevansanadid WHEN 0 THEN '' ELSE 'دریافتی' END AS CheckType " ;
                    myCommand.CommandText += " FROM         dbo.[Check] INNER JOIN  " ;
                    myCommand.CommandText += "     dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId " ;
                    myCommand.CommandText += " WHERE     (dbo.[Check].LandevanSanadId > 0)  " ;
                    myCommand.CommandText += " UNION " ;
                    myCommand.CommandText += " SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, " ;
                    myCommand.CommandText += " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.[Check].Price, " ;
                    myCommand.CommandText += " CASE dbo.[check].pardakhtsanadid WHEN 0 THEN '' ELSE 'پرداختی' END AS CheckType " ;
                    myCommand.CommandText += " FROM         dbo.[Check] INNER JOIN  " ;
                    myCommand.CommandText += "     dbo.Customer ON dbo.[Check].CustomerdestId = dbo.Customer.CustomerId " ;
                    myCommand.CommandText += " WHERE     (dbo.[check].pardakhtsanadid > 0) " ;
                    myCommand.CommandText += " UNION " ;
                    myCommand.CommandText += " SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, " ;
                    myCommand.CommandText += " dbo.Sarfasl.SarfaslName AS CustomerName, dbo.[Check].Price,  " ;
                    myCommand.CommandText += "     CASE dbo.[check].pardakhtsanadid WHEN 0 THEN '' ELSE 'پرداختی' END AS CheckType " ;
                    myCommand.CommandText += " FROM         dbo.[Check] INNER JOIN  " ;
                    myCommand.CommandText += "     dbo.Sarfasl ON dbo.[Check].SarfaslDestId = dbo.Sarfasl.SarfaslId " ;
                    myCommand.CommandText += " WHERE     (dbo.[Check].PardakhtSanadId > 0) " ;
                    myCommand.CommandText += " UNION " ;
                    myCommand.CommandText += " SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, " ;
                    myCommand.CommandText += " dbo.Sarfasl.SarfaslName AS CustomerName, dbo.[Check].Price,  " ;
                    myCommand.CommandText += "     CASE dbo.[check].LandevanSanadId WHEN 0 THEN '' ELSE 'دریافتی' END AS CheckType " ;
                    myCommand.CommandText += " FROM         dbo.[Check] INNER JOIN  " ;
                    myCommand.CommandText += "     dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId " ;
                    myCommand.CommandText += " WHERE     (dbo.[Check].LandevanSanadId > 0) " ;
                    myCommand.CommandText += " ORDER BY checktype " ;
                    
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Each column is copied only when it is not DBNull. For example, a
                            // null FirstName makes the concatenated CustomerName null under SQL
                            // Server's default null concatenation, and the DTO property then keeps
                            // its default.
                            while (myReader.Read())
                            {
                                EndAvvaleDorehCheckDTO new_Data = new EndAvvaleDorehCheckDTO();
                                int iCheckId_Ordinal = myReader.GetOrdinal("CheckId");
                                int iCheckNumber_Ordinal = myReader.GetOrdinal("CheckNumber");
                                int iCustomerName_Ordinal = myReader.GetOrdinal("CustomerName");
                                int iPrice_Ordinal = myReader.GetOrdinal("Price");
                                int iCheckType_Ordinal = myReader.GetOrdinal("CheckType");
                                

                                if (!myReader.IsDBNull(iCheckId_Ordinal))
                                {
                                    new_Data.CheckId = Convert.ToInt32(myReader[iCheckId_Ordinal]);
                                }
                                if (!myReader.IsDBNull(iCheckNumber_Ordinal))
                                {
                                    new_Data.CheckNumber = Convert.ToString(myReader[iCheckNumber_Ordinal]);
                                }
                                if (!myReader.IsDBNull(iCustomerName_Ordinal))
                                {
                                    new_Data.CustomerName = Convert.ToString(myReader[iCustomerName_Ordinal]);
                                }
                                if (!myReader.IsDBNull(iPrice_Ordinal))
                                {
                                    new_Data.Price = Convert.ToDecimal(myReader[iPrice_Ordinal]);
                                }
                                if (!myReader.IsDBNull(iCheckType_Ordinal))
                                {
                                    new_Data.CheckType = Convert.ToString(myReader[iCheckType_Ordinal]);
                                }
                                

                                return_value.Add(new_Data);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return return_value;
        }
        /// <summary>
        /// Reads AccountIdSource of one check on a connection of its own. Unlike
        /// GetAccountIdSourceByCheckId, it tests Read(), so a missing check returns 0 without any
        /// message.
        /// </summary>
        public int GetAccountIdSource(int checkId)
        {
            int iAccountIdSource = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     AccountIdSource  " ;
                    myCommand.CommandText += " FROM         [Check]  " ;
                    myCommand.CommandText += " WHERE     (checkId = @checkId) " ;
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@checkId", checkId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                int iAccountIdSource_Ordinal = myReader.GetOrdinal("AccountIdSource");
                                if (!myReader.IsDBNull(iAccountIdSource_Ordinal))
                                {
                                    iAccountIdSource = Convert.ToInt32(myReader[iAccountIdSource_Ordinal]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return iAccountIdSource;
        }
        /// <summary>
        /// Sums Price over checks with LandevanSanadId &gt; 0 and whatever Criteria adds. Criteria
        /// follows that condition, so it must start with " AND ..." or be empty. SUM over no rows
        /// gives NULL, which leaves str_Sum empty and the result 0. Prices 1500 and 2500 give 4000,
        /// which is turned into a string and parsed back with Convert.ToDecimal.
        /// </summary>
        public decimal SumCheckLandevani(string Criteria)
        {
            decimal sumPrice = new decimal() ;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     SUM(Price) AS SumCheck  ";
                    myCommand.CommandText += " FROM         [Check]  ";
                    myCommand.CommandText += " WHERE     (LandevanSanadId > 0) ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                try
                                {
                                    int SumCheck_Ordinal = myReader.GetOrdinal("SumCheck");
                                    string str_Sum = "";
                                    if (!myReader.IsDBNull(SumCheck_Ordinal))
                                    {
                                        str_Sum = Convert.ToString(myReader[SumCheck_Ordinal]);
                                    }
                                    // An empty string here means the sum was NULL, so sumPrice
                                    // keeps its initial 0.
                                    if (str_Sum != "")
                                    {
                                        sumPrice = Convert.ToDecimal(str_Sum);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    sumPrice = 0;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumPrice;
        }
        /// <summary>
        /// Totals check prices per invoice through SanadIndex, with ISNULL counting a null price as
        /// 0. Criteria sits between the joins and GROUP BY, so it should be a WHERE clause or
        /// empty. Only the first group row is read: a filter on one invoice gives that invoice's
        /// total, while a filter matching several returns whichever group SQL Server sends first.
        /// </summary>
        public decimal SumCheckLandevaniOfInvoice(string Criteria)
        {
            decimal sumPrice = new decimal();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId, SUM(ISNULL(dbo.[Check].Price, 0)) AS Price " ;
                    myCommand.CommandText += " FROM         dbo.Invoice INNER JOIN " ;
                    myCommand.CommandText += " dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN " ;
                    myCommand.CommandText += " dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId " ;
                    
                    myCommand.CommandText += Criteria;
                    myCommand.CommandText += " GROUP BY dbo.Invoice.InvoiceId ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                try
                                {
                                    int SumCheck_Ordinal = myReader.GetOrdinal("Price");
                                    string str_Sum = "";
                                    if (!myReader.IsDBNull(SumCheck_Ordinal))
                                    {
                                        str_Sum = Convert.ToString(myReader[SumCheck_Ordinal]);
                                    }
                                    if (str_Sum != "")
                                    {
                                        sumPrice = Convert.ToDecimal(str_Sum);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    sumPrice = 0;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumPrice;
        }
        /// <summary>
        /// Same summing as SumCheckLandevani, over checks with PardakhtSanadId &gt; 0; Criteria
        /// again has to start with " AND ..." or be empty.
        /// </summary>
        public decimal SumCheckPardakhti(string Criteria)
        {
            decimal sumPrice = new decimal();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     SUM(Price) AS SumCheck  ";
                    myCommand.CommandText += " FROM         [Check]  ";
                    myCommand.CommandText += " WHERE     (PardakhtSanadId > 0) ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                try
                                {
                                    int SumCheck_Ordinal = myReader.GetOrdinal("SumCheck");
                                    string str_Sum = "";
                                    if (!myReader.IsDBNull(SumCheck_Ordinal))
                                    {
                                        str_Sum = Convert.ToString(myReader[SumCheck_Ordinal]);
                                    }
                                    if (str_Sum != "")
                                    {
                                        sumPrice = Convert.ToDecimal(str_Sum);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    sumPrice = 0;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumPrice;
        }
        /// <summary>
        /// Repoints every check of one Landevan sanad to a new source customer on the caller's
        /// command. CommandType is not set here, so the caller's command must already be Text.
        /// </summary>
        public void UpdateCustomerNameOfCheckLandevani(int Sanad_Id, int NewSourceCustId, SqlCommand theCommand)
        {
            theCommand.CommandText = "Update dbo.[Check] ";
            theCommand.CommandText += " Set CustomerSourceId=@CustomerSourceId ";
            theCommand.CommandText += " where LandevanSanadId=@LandevanSanadId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CustomerSourceId", NewSourceCustId);
            theCommand.Parameters.AddWithValue("@LandevanSanadId", Sanad_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// The same sanad id is matched against PardakhtSanadId or KharjSanadId. Checks paid out
        /// under that sanad and checks handed on under it as Kharj both get the new destination
        /// customer. Like the method above, it relies on the command already being Text.
        /// </summary>
        public void UpdateCustomerNameOfCheckPardakhti(int Sanad_Id, int NewDestCustId, SqlCommand theCommand)
        {
            theCommand.CommandText = "Update dbo.[Check] ";
            theCommand.CommandText += " Set CustomerDestId=@CustomerDestId ";
            theCommand.CommandText += " where PardakhtSanadId=@PardakhtSanadId OR KharjSanadId=@PardakhtSanadId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CustomerDestId", NewDestCustId);
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", Sanad_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the CheckId of each row matched by Criteria, which follows the FROM clause
        /// directly, on a connection of its own. A null id is added as 0, and an error returns the
        /// ids read so far after the message.
        /// </summary>
        public IList<int> FindDTOAll(string Criteria)
        {
            IList<int> return_value = new List<int>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " Select CheckId From dbo.[Check] ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                int new_int_Value = 0;
                                int iCheckId_Ordinal = myReader.GetOrdinal("CheckId");
                                if (!myReader.IsDBNull(iCheckId_Ordinal))
                                {
                                    new_int_Value = Convert.ToInt32(myReader[iCheckId_Ordinal]);
                                }
                                return_value.Add(new_int_Value);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return return_value;
        }
        /// <summary>
        /// Lists the checks linked to PardakhtSanadId 2, with RowId numbered 1, 2, 3 in CheckId
        /// order. CustomerId and CustomerName come from the destination customer when
        /// CustomerDestId &gt; 0, otherwise from the destination Sarfasl when SarfaslDestId &gt; 0,
        /// otherwise 0 and ''. The LEFT JOINs keep checks with neither link, while the INNER JOIN
        /// on Banks drops checks whose BankId matches no bank.
        /// </summary>
        public List<CheckHeadDashboardDTO> FindFirstDorehCheckOutDTO()
        {
            List<CheckHeadDashboardDTO> return_value = new List<CheckHeadDashboardDTO>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

 SELECT     ROW_NUMBER() OVER(ORDER BY CheckId) AS RowId,
 dbo.[Check].CheckId, dbo.[Check].SodoorDate, dbo.[Check].BankId, dbo.[Check].AccountIdSource, 
 CASE WHEN dbo.[Check].CustomerDestId > 0 THEN dbo.[Check].CustomerDestId
 WHEN dbo.[Check].SarfaslDestId > 0 THEN dbo.[Check].SarfaslDestId ELSE 
 0 END AS CustomerId,     
 CASE WHEN dbo.[Check].CustomerDestId > 0 THEN dbo.Customer.FullName
 WHEN dbo.[Check].SarfaslDestId > 0 THEN dbo.Sarfasl.SarfaslName ELSE 
 '' END AS CustomerName,
 dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].BranchNumber, dbo.[Check].CheckNumber, 
 dbo.[Check].AccountNumber, dbo.[Check].SarresidDate, dbo.[Check].Price, dbo.[Check].Comment , 
 ISNULL(ShenasehSayyad,'') AS ShenasehSayyad  
 FROM         dbo.[Check] INNER JOIN 
 dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId LEFT OUTER JOIN 
 dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId LEFT OUTER JOIN 
 dbo.Sarfasl ON dbo.[Check].SarfaslDestId = dbo.Sarfasl.SarfaslId 
 WHERE     (dbo.[Check].PardakhtSanadId = 2)
";
                    return_value = connection.Query<CheckHeadDashboardDTO>(SQL).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return return_value;
        }
        /// <summary>
        /// Incoming counterpart: checks linked to LandevanSanadId 1, with the source customer or
        /// source Sarfasl chosen the same way and the Saheb columns added. RowId again counts from
        /// 1 in CheckId order.
        /// </summary>
        public List<CheckHeadDashboardDTO> FindFirstDorehCheckInDTO()
        {
            List<CheckHeadDashboardDTO> return_value = new List<CheckHeadDashboardDTO>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

 SELECT    ROW_NUMBER() OVER(ORDER BY CheckId) AS RowId,
 dbo.[Check].CheckId,dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].BankId, 
  CASE WHEN dbo.[Check].CustomerSourceId > 0 THEN dbo.[Check].CustomerSourceId
 WHEN dbo.[Check].SarfaslSourceId > 0 THEN dbo.[Check].SarfaslSourceId ELSE 
 0 END AS CustomerId,     
 CASE WHEN dbo.[Check].CustomerSourceId > 0 THEN dbo.Customer.FullName
 WHEN dbo.[Check].SarfaslSourceId > 0 THEN dbo.Sarfasl.SarfaslName ELSE 
 '' END AS CustomerName,
 dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].BranchNumber, dbo.[Check].CheckNumber, 
 dbo.[Check].AccountNumber, dbo.[Check].SarresidDate, dbo.[Check].Price, dbo.[Check].Comment, 
 ISNULL(ShenasehSayyad,'') AS ShenasehSayyad ,
 ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, 
 ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile, 
 ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, 
 ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType, 
 CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی'
ELSE 'حقوقی' END AS SahebCheckTypeString 
 FROM         dbo.[Check] INNER JOIN 
 dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId LEFT OUTER JOIN 
 dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId LEFT OUTER JOIN 
 dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId 
 WHERE     (dbo.[Check].LandevanSanadId = 1)
";
                    return_value = connection.Query<CheckHeadDashboardDTO>(SQL).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return return_value;
        }
        /// <summary>
        /// Same id lookup on the caller's command, so it reads inside the caller's transaction and
        /// sees that transaction's own uncommitted changes. The reader is closed explicitly below
        /// because the shared command is used again right after this returns. Any exception
        /// propagates to the caller.
        /// </summary>
        public IList<int> FindDTOAll(string Criteria, SqlCommand theCommand)
        {
            IList<int> return_value = new List<int>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Select CheckId From dbo.[Check] ";
            theCommand.CommandText += Criteria;
            theCommand.Parameters.Clear();
            SqlDataReader myReader = theCommand.ExecuteReader();
            while (myReader.Read())
            {
                int new_int_Value = 0;
                new_int_Value = Convert.ToInt32(myReader["CheckId"]);
                return_value.Add(new_int_Value);
            }
            // The same command cannot execute another statement while this reader is open, so the
            // close must happen before the caller's next helper call.
            myReader.Close();
            return return_value;
        }
        /// <summary>
        /// Makes the database match the edited list of opening-balance incoming checks, then
        /// rebuilds the detail rows of sanads 1 and 2, all in one transaction. Checks on sanad 1
        /// that are missing from the list are deleted. Listed checks are updated or inserted. Sanad
        /// 1 gets a fresh "104"/"0001" total and a balancing "005" row, and sanad 2 a balancing
        /// "506" row and a "005" row. Any failure rolls the whole set back.
        /// </summary>
        public void UpdateAvvaleDorehCheckIn(IList<CheckDATA> myCheckList)
        {
            SanadDA mySanadDA = new SanadDA();
            SanadIndexDA mySanadIndexDA = new SanadIndexDA();
            SanadDetailDA mySanadDetailDA = new SanadDetailDA();

            // Sanad ids 1 and 2 are fixed here, matching the values FindFirstDorehCheckInDTO and
            // FindFirstDorehCheckOutDTO select on.
            int iSanadId1 = 1;
            int iSanadId2 = 2;

            // Both sanads are loaded before the transaction opens. Their SanadDetails lists are
            // the old rows that the rebuild copies from after the database rows are deleted.
            SanadDATA mySanadData1 = mySanadDA.GetById(iSanadId1);
            SanadDATA mySanadData2 = mySanadDA.GetById(iSanadId2);
            // Without both sanads there is nothing to rebuild from, so the method stops before
            // opening a connection.
            if (mySanadData1 == null || mySanadData2 == null)
            {
                XtraMessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ", "  ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            // Empty containers that collect the new detail rows; only their SanadDetails lists are
            // used.
            SanadDATA mySanadDataNew1 = new SanadDATA();
            SanadDATA mySanadDataNew2 = new SanadDATA();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = myTransaction;
                            try
                            {

                                // Any check now on sanad 1 whose id is missing from myCheckList
                                // was removed on screen, so it is deleted together with its
                                // SanadIndex entry. Stored ids 5, 6 and 7 against list ids 5, 7
                                // and 0 delete only 6. New list entries have CheckId 0 and never
                                // match a stored id.
                                IList<int> CheckIdListForCheck = FindDTOAll(" Where LandevanSanadId='" + iSanadId1 + "'", myCommand);
                                for (int i = 0; i < CheckIdListForCheck.Count; i++)
                                {
                                    bool bCheckId = true;
                                    for (int j = 0; j < myCheckList.Count; j++)
                                    {
                                        if (CheckIdListForCheck[i] == myCheckList[j].CheckId)
                                        {
                                            bCheckId = false;
                                            break;
                                        }
                                    }
                                    if (bCheckId == true)
                                    {
                                        Delete(CheckIdListForCheck[i], myCommand);
                                        mySanadIndexDA.Delete(iSanadId1, CheckIdListForCheck[i], myCommand);
                                    }
                                }

                                decimal SumPriceMellat = 0;
                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    // Existing checks (CheckId > 0) are overwritten in place and
                                    // new ones are inserted and indexed. Every price is added to
                                    // SumPriceMellat, whichever branch runs.
                                    if (myCheckList[i].CheckId > 0)
                                    {
                                        Update(myCheckList[i], myCommand);
                                    }
                                    else
                                    {
                                        int iCheckId = InsertCheck(myCheckList[i], myCommand);
                                        // A zero id means InsertToCheck returned nothing usable.
                                        // Everything done so far in this transaction is undone and
                                        // the method returns.
                                        if (iCheckId == 0)
                                        {
                                            XtraMessageBox.Show("ثبت چک انجام نشد");
                                            myTransaction.Rollback();
                                            return;
                                        }
                                        SanadIndexDATA newSanadIndex = (new SanadIndexDATA());
                                        // The new index row goes to sanad 1 when the check carries
                                        // a LandevanSanadId, otherwise to sanad 2 when it carries
                                        // a PardakhtSanadId. With neither, SanadId keeps whatever
                                        // SanadIndexDATA starts with.
                                        if (myCheckList[i].LandevanSanadId > 0)
                                        {
                                            newSanadIndex.SanadId = iSanadId1;
                                        }
                                        else if (myCheckList[i].PardakhtSanadId > 0)
                                        {
                                            newSanadIndex.SanadId = iSanadId2;
                                        }
                                        newSanadIndex.InvoiceId = 0;
                                        newSanadIndex.CheckId = iCheckId;
                                        mySanadIndexDA.Insert(newSanadIndex, myCommand);
                                    }
                                    SumPriceMellat += myCheckList[i].Price;

                                }
                                // All detail rows of both sanads are removed and rebuilt below
                                // from the in-memory copies loaded before the transaction.
                                mySanadDetailDA.Delete(iSanadId1, myCommand);
                                mySanadDetailDA.Delete(iSanadId2, myCommand);

                                decimal SumPriceSanad = 0;
                                decimal OldMellatPrice = 0;
                                string Comment = "";
                                // Takes the Bed and CommentLine of the first old row with Col_Code
                                // "104" and Moien_Code "0001", for the comparison below.
                                for (int i = 0; i < mySanadData1.SanadDetails.Count; i++)
                                {
                                    if (mySanadData1.SanadDetails[i].Col_Code == "104" && mySanadData1.SanadDetails[i].Moien_Code == "0001")
                                    {
                                        OldMellatPrice = mySanadData1.SanadDetails[i].Bed;
                                        Comment = mySanadData1.SanadDetails[i].CommentLine;
                                        break;
                                    }
                                }

                                // The new "104"/"0001" row carries the total of the current list.
                                // Its old comment is kept only when the total is unchanged: old
                                // Bed 500 with new checks of 300 and 200 keeps it, while 300 and
                                // 250 replace it with the fixed text below.
                                SanadDetailDATA newSanadDetail = new SanadDetailDATA();
                                newSanadDetail.SanadId = iSanadId1;
                                newSanadDetail.Col_Code = "104";
                                newSanadDetail.Moien_Code = "0001";
                                newSanadDetail.Tafzili_Code = "";
                                newSanadDetail.Bed = SumPriceMellat;
                                newSanadDetail.Bes = 0;
                                if (SumPriceMellat == OldMellatPrice)
                                {
                                    newSanadDetail.CommentLine = Comment;
                                }
                                else
                                {
                                    newSanadDetail.CommentLine = "سند افتتاحیه - اصلاحی";
                                }
                                mySanadDataNew1.SanadDetails.Add(newSanadDetail);
                                SumPriceSanad += newSanadDetail.Bed;

                                // Old "104" rows with Moien_Code "0002" are copied as new objects
                                // with their Bed, and Bes forced to 0.
                                for (int i = 0; i < mySanadData1.SanadDetails.Count; i++)
                                {
                                    if (mySanadData1.SanadDetails[i].Col_Code == "104" && mySanadData1.SanadDetails[i].Moien_Code == "0002")
                                    {
                                        newSanadDetail = new SanadDetailDATA();
                                        newSanadDetail.SanadId = iSanadId1;
                                        newSanadDetail.Col_Code = mySanadData1.SanadDetails[i].Col_Code;
                                        newSanadDetail.Moien_Code = mySanadData1.SanadDetails[i].Moien_Code;
                                        newSanadDetail.Tafzili_Code = mySanadData1.SanadDetails[i].Tafzili_Code;
                                        newSanadDetail.Bed = mySanadData1.SanadDetails[i].Bed;
                                        newSanadDetail.Bes = 0;
                                        newSanadDetail.CommentLine = mySanadData1.SanadDetails[i].CommentLine;

                                        mySanadDataNew1.SanadDetails.Add(newSanadDetail);
                                        SumPriceSanad += newSanadDetail.Bed;
                                    }
                                }

                                // Every old row with Col_Code "106" is copied the same way, with
                                // its Bed added to the running total.
                                for (int i = 0; i < mySanadData1.SanadDetails.Count; i++)
                                {
                                    if (mySanadData1.SanadDetails[i].Col_Code == "106")
                                    {
                                        newSanadDetail = new SanadDetailDATA();
                                        newSanadDetail.SanadId = iSanadId1;
                                        newSanadDetail.Col_Code = mySanadData1.SanadDetails[i].Col_Code;
                                        newSanadDetail.Moien_Code = mySanadData1.SanadDetails[i].Moien_Code;
                                        newSanadDetail.Tafzili_Code = mySanadData1.SanadDetails[i].Tafzili_Code;
                                        newSanadDetail.Bed = mySanadData1.SanadDetails[i].Bed;
                                        newSanadDetail.Bes = 0;
                                        newSanadDetail.CommentLine = mySanadData1.SanadDetails[i].CommentLine;

                                        mySanadDataNew1.SanadDetails.Add(newSanadDetail);
                                        SumPriceSanad += newSanadDetail.Bed;
                                    }
                                }

                                for (int i = 0; i < mySanadData1.SanadDetails.Count; i++)
                                {
                                    // Every other old row, except codes "104", "106" and "005", is
                                    // reused as the same object and keeps its own Bes; only its
                                    // Bed is added to SumPriceSanad. Old "104" rows whose
                                    // Moien_Code is neither "0001" nor "0002" match none of these
                                    // filters and are not carried over.
                                    if (mySanadData1.SanadDetails[i].Col_Code != "104" && mySanadData1.SanadDetails[i].Col_Code != "106" && mySanadData1.SanadDetails[i].Col_Code != "005")
                                    {
                                        mySanadDataNew1.SanadDetails.Add(mySanadData1.SanadDetails[i]);
                                        SumPriceSanad += mySanadData1.SanadDetails[i].Bed;
                                    }
                                }

                                // One "005" row with Bes equal to SumPriceSanad offsets all the
                                // Bed amounts collected above. For example, 500 from the checks,
                                // 100 under "0002" and 50 under "106" give Bes 650.
                                newSanadDetail = new SanadDetailDATA();
                                newSanadDetail.SanadId = iSanadId1;
                                newSanadDetail.Col_Code = "005";
                                newSanadDetail.Moien_Code = "";
                                newSanadDetail.Tafzili_Code = "";
                                newSanadDetail.Bed = 0;
                                newSanadDetail.Bes = SumPriceSanad;
                                newSanadDetail.CommentLine = "سند افتتاحیه";
                                mySanadDataNew1.SanadDetails.Add(newSanadDetail);

                                // Every rebuilt row is written through the shared command.
                                // SanadDetailDA.Insert receives the transaction through that
                                // command.
                                for (int i = 0; i < mySanadDataNew1.SanadDetails.Count; i++)
                                {
                                    mySanadDetailDA.Insert(mySanadDataNew1.SanadDetails[i], myCommand);
                                }

                                decimal SumPriceSanadNew2 = 0;
                                // Old "402" rows of sanad 2 are copied with their Bes and with Bed
                                // forced to 0, and their Bes is summed.
                                for (int i = 0; i < mySanadData2.SanadDetails.Count; i++)
                                {
                                    if (mySanadData2.SanadDetails[i].Col_Code == "402")
                                    {
                                        SanadDetailDATA newSanadDetail2 = new SanadDetailDATA();
                                        newSanadDetail2.SanadId = iSanadId2;
                                        newSanadDetail2.Col_Code = mySanadData2.SanadDetails[i].Col_Code;
                                        newSanadDetail2.Moien_Code = mySanadData2.SanadDetails[i].Moien_Code;
                                        newSanadDetail2.Tafzili_Code = mySanadData2.SanadDetails[i].Tafzili_Code;
                                        newSanadDetail2.Bed = 0;
                                        newSanadDetail2.Bes = mySanadData2.SanadDetails[i].Bes;

                                        newSanadDetail2.CommentLine = mySanadData2.SanadDetails[i].CommentLine;

                                        mySanadDataNew2.SanadDetails.Add(newSanadDetail2);
                                        SumPriceSanadNew2 += newSanadDetail2.Bes;
                                    }
                                }
                                // The remaining old rows of sanad 2, except "402", "506" and
                                // "005", are reused as they are, and their Bes is added.
                                for (int i = 0; i < mySanadData2.SanadDetails.Count; i++)
                                {
                                    if (mySanadData2.SanadDetails[i].Col_Code != "402" && mySanadData2.SanadDetails[i].Col_Code != "506" && mySanadData2.SanadDetails[i].Col_Code != "005")
                                    {
                                        mySanadDataNew2.SanadDetails.Add(mySanadData2.SanadDetails[i]);
                                        SumPriceSanadNew2 += mySanadData2.SanadDetails[i].Bes;
                                    }
                                }

                                SanadDetailDATA newSanadDetail3 = new SanadDetailDATA();
                                newSanadDetail3.SanadId = iSanadId2;
                                newSanadDetail3.Col_Code = "506";
                                newSanadDetail3.Moien_Code = "";
                                newSanadDetail3.Tafzili_Code = "";
                                // The "506" row takes the gap between sanad 1's total and sanad
                                // 2's Bes so far, on whichever side is short. 650 against 400
                                // gives Bes 250; 650 against 700 gives Bed 50.
                                if (SumPriceSanad > SumPriceSanadNew2)
                                {
                                    newSanadDetail3.Bed = 0;
                                    newSanadDetail3.Bes = SumPriceSanad - SumPriceSanadNew2;
                                }
                                else
                                {
                                    newSanadDetail3.Bed = SumPriceSanadNew2 - SumPriceSanad;
                                    newSanadDetail3.Bes = 0;
                                }
                                newSanadDetail3.CommentLine = "سند افتتاحیه";
                                mySanadDataNew2.SanadDetails.Add(newSanadDetail3);

                                // Together with "506" this balances sanad 2 when its copied rows
                                // carry no Bed: 400 + 250 of Bes against 650 of Bed, or 700 of Bes
                                // against 650 + 50 of Bed.
                                SanadDetailDATA newSanadDetail4 = new SanadDetailDATA();
                                newSanadDetail4.SanadId = iSanadId2;
                                newSanadDetail4.Col_Code = "005";
                                newSanadDetail4.Moien_Code = "";
                                newSanadDetail4.Tafzili_Code = "";
                                newSanadDetail4.Bed = SumPriceSanad;
                                newSanadDetail4.Bes = 0;
                                newSanadDetail4.CommentLine = "سند افتتاحیه";
                                mySanadDataNew2.SanadDetails.Add(newSanadDetail4);

                                for (int i = 0; i < mySanadDataNew2.SanadDetails.Count; i++)
                                {
                                    mySanadDetailDA.Insert(mySanadDataNew2.SanadDetails[i], myCommand);
                                }
                                // Nothing is committed until every delete, check write and detail
                                // insert has succeeded. The success message appears only after the
                                // commit.
                                myTransaction.Commit();
                                XtraMessageBox.Show("عملیات با موفقیت انجام شد ", "  ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }
                            catch (Exception ex)
                            {
                                // Any exception from the helpers, which do not catch errors
                                // themselves, lands here and undoes the whole rewrite.
                                myTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures in Open or BeginTransaction, before any row has
                        // changed.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Creates a new payment sanad for a group of outgoing checks. The detail rows are built in
        /// memory first, then the sanad, its details, the checks, their index rows and the
        /// check-number links are written in one transaction. After the commit a SabtSanadForm for
        /// the new sanad opens as a dialog. Any failure inside the transaction rolls all of it back
        /// and shows the error.
        /// </summary>
        public void InsertCheckInOutGroupList(SanadDATA Sanad_Data, IList<CheckDATA> myCheckList)
        {
            SanadDA mySanadDA = new SanadDA();
            SanadIndexDA mySanadIndexDA = new SanadIndexDA();
            SanadDetailDA mySanadDetailDA = new SanadDetailDA();
            SanadIndexDATA myIndexData = new SanadIndexDATA();
            SanadDetailDATA myDetailData = new SanadDetailDATA();
            CheckNumbersDA myCheckNumbersDA = new CheckNumbersDA();
            BankAccountsDA myAccountDA = new BankAccountsDA();

            decimal SumPriceLandevani = 0;
            for (int i = 0; i < myCheckList.Count; i++)
            {
                myDetailData = new SanadDetailDATA();
                // Each check must already have its destination customer loaded in theCustomerDest.
                // The customer's Bed codes are used when Col_Code_Bed is not empty, otherwise its
                // Bes codes.
                if (myCheckList[i].theCustomerDest.Col_Code_Bed != "")
                {
                    myDetailData.Col_Code = myCheckList[i].theCustomerDest.Col_Code_Bed;
                    myDetailData.Moien_Code = myCheckList[i].theCustomerDest.Moien_Code_Bed;
                    myDetailData.Tafzili_Code = myCheckList[i].theCustomerDest.Tafzili_Code_Bed;
                }
                else
                {
                    myDetailData.Col_Code = myCheckList[i].theCustomerDest.Col_Code_Bes;
                    myDetailData.Moien_Code = myCheckList[i].theCustomerDest.Moien_Code_Bes;
                    myDetailData.Tafzili_Code = myCheckList[i].theCustomerDest.Tafzili_Code_Bes;
                }
                myDetailData.Bed = myCheckList[i].Price;
                myDetailData.Bes = 0;
                myDetailData.CommentLine = "پرداخت بصورت چک ";
                myDetailData.TypeLine = "S";
                Sanad_Data.SanadDetails.Add(myDetailData);
                SumPriceLandevani += myDetailData.Bed;
            }
            // The second pass adds one Bes row per check from the source bank account's
            // AsnadPardakhtani codes, so the Bed and Bes totals match. Checks of 100 and 250 give
            // Bed rows of 100 and 250 and Bes rows of 100 and 250.
            for (int i = 0; i < myCheckList.Count; i++)
            {
                // The account is fetched before the transaction and replaces whatever
                // theAccountSource held, so the codes always come from the current
                // AccountIdSource.
                myCheckList[i].theAccountSource = myAccountDA.GetById(myCheckList[i].AccountIdSource);

                myDetailData = new SanadDetailDATA();
                myDetailData.Col_Code = myCheckList[i].theAccountSource.AsnadPardakhtaniColCode;
                myDetailData.Moien_Code = myCheckList[i].theAccountSource.AsnadPardakhtaniMoienCode;
                myDetailData.Tafzili_Code = myCheckList[i].theAccountSource.AsnadPardakhtaniTafziliCode;
                myDetailData.Bed = 0;
                myDetailData.Bes = myCheckList[i].Price;
                myDetailData.CommentLine = "پرداخت چک گروهی ";
                myDetailData.TypeLine = "Z";
                Sanad_Data.SanadDetails.Add(myDetailData);
            }

            // Only the first 500 characters of the comment are kept; a 620-character comment is
            // cut to 500 before it is sent.
            if (Sanad_Data.Comment.Length > 500)
            {
                Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500);
            }

            int iSanadId = Sanad_Data.SanadId;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    // The shared command first runs InsertToSanad. The helpers called afterwards
                    // reset its type, text and parameters for their own statements.
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertToSanad";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    myCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    myCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    myCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    myCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    myCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    myCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    myCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);
                    try
                    {
                        myConnection.Open();

                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = myTransaction;
                            try
                            {
                                // The new sanad's id comes back as the first column of the
                                // procedure's first row. Each detail row, check and index entry
                                // below is tied to it.
                                iSanadId = Convert.ToInt32(myCommand.ExecuteScalar());
                                
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    Sanad_Data.SanadDetails[i].SanadId = iSanadId;
                                    mySanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                }
                                
                                int iCheckId = 0;
                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    // PardakhtSanadId is set before InsertCheck so the stored
                                    // procedure receives the new sanad id.
                                    myCheckList[i].PardakhtSanadId = iSanadId;

                                    iCheckId = InsertCheck(myCheckList[i], myCommand);
                                    // A zero id rolls back the sanad and everything inserted
                                    // before it, then returns without opening the dialog.
                                    if (iCheckId == 0)
                                    {
                                        XtraMessageBox.Show("ثبت چک انجام نشد");
                                        myTransaction.Rollback();
                                        return;
                                    }
                                    // The same SanadIndexDATA object is reused for every check;
                                    // its fields are set right before each Insert call.
                                    myIndexData.CheckId = iCheckId;
                                    myIndexData.InvoiceId = 0;
                                    myIndexData.SanadId = iSanadId;
                                    mySanadIndexDA.Insert(myIndexData, myCommand);

                                    // Called with the source account, the check number and the new
                                    // sanad id, on the same command and transaction.
                                    myCheckNumbersDA.UpdateSanadId(myCheckList[i].AccountIdSource, myCheckList[i].CheckNumber, iSanadId, myCommand);
                                }



                                // The sanad number shown to the user: 15 and 0 give "15", and 15
                                // and 2 give "15/2".
                                string ShomarehSanad = "";
                                if (Sanad_Data.SanadNumber2 == 0)
                                {
                                    ShomarehSanad = Sanad_Data.SanadNumber1.ToString();
                                }
                                else
                                {
                                    ShomarehSanad = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                }
                                // Commit comes before the dialog opens, so the transaction is not
                                // held open while the user has the form on screen.
                                myTransaction.Commit();

                                SabtSanadForm ShowSanad_Data = new SabtSanadForm(iSanadId, ShomarehSanad);
                                ShowSanad_Data.ShowDialog();
                            }
                            catch (Exception ex2)
                            {
                                myTransaction.Rollback();
                                XtraMessageBox.Show("لغو عملیات \n\n" + ex2.Message);
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Saves an edited group-payment sanad and its checks, with the same NetWorkCode convention
        /// as Update: 0 success, 1 changed by someone else, -1 missing or failed. The stamp is
        /// compared before the transaction. Inside the transaction the sanad header is updated
        /// again with a myTimeStamp guard. Check changes, rebuilt detail rows and the header update
        /// commit or roll back together.
        /// </summary>
        public void UpdateCheckInOutGroupList(SanadDATA Sanad_Data, IList<CheckDATA> myCheckList,out int NetWorkCode)
        {
            NetWorkCode = 0;
            SanadDA mySanadDA = new SanadDA();
            SanadIndexDA mySanadIndexDA = new SanadIndexDA();
            SanadDetailDA mySanadDetailDA = new SanadDetailDA();
            SanadIndexDATA myIndexData = new SanadIndexDATA();
            SanadDetailDATA myDetailData = new SanadDetailDATA();
            CheckNumbersDA myCheckNumbersDA = new CheckNumbersDA();
            BankAccountsDA myAccountDA = new BankAccountsDA();
            // The sanad is reloaded only for its current myTimeStamp; a missing sanad gives -1
            // before any connection is opened here.
            SanadDATA Sanad_DataFind = mySanadDA.GetById(Sanad_Data.SanadId);
            if (Sanad_DataFind == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Byte-by-byte comparison as in Update. Sanad_Data.MyTimeStamp must be at least as
            // long as the stored stamp, and the first difference returns 1.
            int length = Sanad_DataFind.MyTimeStamp.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                string str1 = Sanad_Data.MyTimeStamp.GetValue(i).ToString();
                string str2 = Sanad_DataFind.MyTimeStamp.GetValue(i).ToString();
                if (str1 != str2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();

                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = myTransaction;
                            try
                            {
                                // Checks now on this sanad but missing from myCheckList were
                                // removed on screen. They are deleted together with their
                                // SanadIndex entries, and new entries (CheckId 0) never match.
                                IList<int> CheckIdListForCheck = FindDTOAll(" Where PardakhtSanadId='" + Sanad_Data.SanadId + "'", myCommand);
                                for (int i = 0; i < CheckIdListForCheck.Count; i++)
                                {
                                    bool bCheckId = true;
                                    for (int j = 0; j < myCheckList.Count; j++)
                                    {
                                        if (CheckIdListForCheck[i] == myCheckList[j].CheckId)
                                        {
                                            bCheckId = false;
                                            break;
                                        }
                                    }
                                    if (bCheckId == true)
                                    {
                                        Delete(CheckIdListForCheck[i], myCommand);
                                        mySanadIndexDA.Delete(Sanad_Data.SanadId, CheckIdListForCheck[i], myCommand);
                                    }
                                }

                                // Running total of the list's prices, summed while the checks are
                                // written below.
                                decimal SumPriceLandevani = 0;
                                int iCheckId = 0;

                                //این دستور باید همیشه جلوی دستور
                                //     Update(myCheckList[i], myCommand);  قرار بگیرد
                                //در این رویه
                                myCheckNumbersDA.UpdateSetZeroForAllSanadIdInEditSanad(Sanad_Data.SanadId, myCommand);
                                //این دستور وظیفه دارد قبل از تغییر سند را با صفر نمودن شماره سند از سند جدا نماید
                                //چنانچه جایی موقعیت نمودن سند جدید دقت نمایید

                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    // PardakhtSanadId is forced to this sanad for every entry, so
                                    // updated and inserted checks both stay linked. Existing ones
                                    // go through UpdateForGroupCheckOut, which leaves their other
                                    // links as stored.
                                    myCheckList[i].PardakhtSanadId = Sanad_Data.SanadId;
                                    if (myCheckList[i].CheckId > 0)
                                    {
                                        UpdateForGroupCheckOut(myCheckList[i], myCommand);
                                    }
                                    else
                                    {
                                        iCheckId = InsertCheck(myCheckList[i], myCommand);
                                        // A zero id undoes everything done so far in this
                                        // transaction and returns; NetWorkCode stays 0 in this
                                        // case.
                                        if (iCheckId == 0)
                                        {
                                            XtraMessageBox.Show("ثبت چک انجام نشد");
                                            myTransaction.Rollback();
                                            return;
                                        }
                                        myIndexData = new SanadIndexDATA();
                                        myIndexData.SanadId = Sanad_Data.SanadId;
                                        myIndexData.InvoiceId = 0;
                                        myIndexData.CheckId = iCheckId;
                                        mySanadIndexDA.Insert(myIndexData, myCommand);
                                    }
                                    SumPriceLandevani += myCheckList[i].Price;
                                    // The number links are set again for every listed check after
                                    // the reset above, so a number that was dropped from the list
                                    // stays detached.
                                    myCheckNumbersDA.UpdateSanadId(myCheckList[i].AccountIdSource, myCheckList[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                }

                                // Old detail rows are removed from the database and the in-memory
                                // list is cleared. The rows are rebuilt purely from the current
                                // checks, discarding any details the caller passed in.
                                mySanadDetailDA.Delete(Sanad_Data.SanadId, myCommand);

                                Sanad_Data.SanadDetails.Clear();
                                // The same paired Bed and Bes rows as in
                                // InsertCheckInOutGroupList: one destination-side Bed row and one
                                // account-side Bes row per check, both equal to the check's price.
                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    myDetailData = new SanadDetailDATA();
                                    if (myCheckList[i].theCustomerDest.Col_Code_Bed != "")
                                    {
                                        myDetailData.Col_Code = myCheckList[i].theCustomerDest.Col_Code_Bed;
                                        myDetailData.Moien_Code = myCheckList[i].theCustomerDest.Moien_Code_Bed;
                                        myDetailData.Tafzili_Code = myCheckList[i].theCustomerDest.Tafzili_Code_Bed;
                                    }
                                    else
                                    {
                                        myDetailData.Col_Code = myCheckList[i].theCustomerDest.Col_Code_Bes;
                                        myDetailData.Moien_Code = myCheckList[i].theCustomerDest.Moien_Code_Bes;
                                        myDetailData.Tafzili_Code = myCheckList[i].theCustomerDest.Tafzili_Code_Bes;
                                    }
                                    myDetailData.Bed = myCheckList[i].Price;
                                    myDetailData.Bes = 0;
                                    myDetailData.CommentLine = "پرداخت بصورت چک ";
                                    myDetailData.TypeLine = "S";
                                    Sanad_Data.SanadDetails.Add(myDetailData);
                                }


                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    myCheckList[i].theAccountSource = myAccountDA.GetById(myCheckList[i].AccountIdSource);

                                    myDetailData = new SanadDetailDATA();
                                    myDetailData.Col_Code = myCheckList[i].theAccountSource.AsnadPardakhtaniColCode;
                                    myDetailData.Moien_Code = myCheckList[i].theAccountSource.AsnadPardakhtaniMoienCode;
                                    myDetailData.Tafzili_Code = myCheckList[i].theAccountSource.AsnadPardakhtaniTafziliCode;
                                    myDetailData.Bed = 0;
                                    myDetailData.Bes = myCheckList[i].Price;
                                    myDetailData.CommentLine = "پرداخت چک گروهی ";
                                    myDetailData.TypeLine = "Z";
                                    Sanad_Data.SanadDetails.Add(myDetailData);
                                }



                                int iSanadId = Sanad_Data.SanadId;
                                // Only the first 500 characters of the comment are kept before the
                                // header update.
                                if (Sanad_Data.Comment.Length > 500)
                                {
                                    Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500);
                                }
                                // Changing the command back to Text is required because
                                // InsertCheck may have switched it to StoredProcedure earlier in
                                // the loop.
                                myCommand.CommandType = CommandType.Text;
                                myCommand.CommandText = "Update Sanad  set SanadNumber1=@SanadNumber1,SanadNumber2=@SanadNumber2,SanadDate=@SanadDate,UserId=@UserId,Comment=@Comment ";
                                myCommand.CommandText += " ,StatusId=@StatusId,SanadTime=@SanadTime ,End_Save=@End_Save ";
                                // The myTimeStamp condition catches a save by another user made
                                // after the comparison at the start of the method.
                                myCommand.CommandText += " where SanadId=@SanadId and myTimeStamp=@myTimeStamp";
                                myCommand.Parameters.Clear();
                                myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                                myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                                myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                                myCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                                myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                                myCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                                myCommand.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
                                myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                                myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                                myCommand.Parameters.AddWithValue("@myTimeStamp", Sanad_Data.MyTimeStamp);

                                // Zero rows means the header changed meanwhile. The rollback also
                                // undoes the check deletes, updates and inserts made earlier in
                                // this transaction, and NetWorkCode 1 is reported.
                                if (myCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    myTransaction.Rollback();
                                    return;
                                }


                                // Detail rows are written only after the guarded header update
                                // succeeded, each tied to the existing sanad id.
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    Sanad_Data.SanadDetails[i].SanadId = iSanadId;
                                    mySanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                }



                                string ShomarehSanad = "";
                                if (Sanad_Data.SanadNumber2 == 0)
                                {
                                    ShomarehSanad = Sanad_Data.SanadNumber1.ToString();
                                }
                                else
                                {
                                    ShomarehSanad = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                }
                                // Commit precedes the dialog, as in InsertCheckInOutGroupList.
                                myTransaction.Commit();

                                SabtSanadForm ShowSanad_Data = new SabtSanadForm(iSanadId, ShomarehSanad);
                                ShowSanad_Data.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                // Any exception inside the transaction rolls back all changes and
                                // reports -1.
                                NetWorkCode = -1;
                                myTransaction.Rollback();
                                XtraMessageBox.Show("لغو عملیات \n\n"+ex.Message);
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        // Open or BeginTransaction failures also report -1, with nothing changed.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Outgoing counterpart of UpdateAvvaleDorehCheckIn. It keeps the checks on PardakhtSanadId
        /// 2 in line with the edited list, relinks their check numbers to sanad 2, and rebuilds
        /// both sanads' detail rows in one transaction. Sanad 1 is rebuilt from its old rows only.
        /// Sanad 2 gets one Bes row per listed check, plus balancing "506" and "005" rows.
        /// </summary>
        public void UpdateAvvaleDorehCheckOut(IList<CheckDATA> myCheckList)
        {
            SanadDA mySanadDA = new SanadDA();
            SanadIndexDA mySanadIndexDA = new SanadIndexDA();
            SanadDetailDA mySanadDetailDA = new SanadDetailDA();
            CheckNumbersDA myCheckNumbersDA = new CheckNumbersDA();
            BankAccountsDA myAccountDA = new BankAccountsDA();

            // Fixed sanad ids, as in the incoming version.
            int iSanadId1 = 1;
            int iSanadId2 = 2;
            SanadDATA mySanadData1 = mySanadDA.GetById(iSanadId1);
            SanadDATA mySanadData2 = mySanadDA.GetById(iSanadId2);
            // Both sanads have to exist because their old detail rows are the source of the
            // rebuild.
            if (mySanadData1 == null || mySanadData2 == null)
            {
                XtraMessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ", "  ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            SanadDATA mySanadDataNew1 = new SanadDATA();
            SanadDATA mySanadDataNew2 = new SanadDATA();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();

                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = myTransaction;
                            try
                            {

                                // Runs before the loop below, whose UpdateSanadId calls link each
                                // listed check number to sanad 2 again.
                                myCheckNumbersDA.UpdateSetZeroForAllSanadIdInEditSanad(2, myCommand);
                                //این دستور وظیفه دارد قبل از تغییر سند را با صفر نمودن شماره سند از سند جدا نماید
                                //چنانچه جایی موقعیت نمودن سند جدید دقت نمایید

                                IList<int> CheckIdListForCheck = FindDTOAll(" Where PardakhtSanadId='" + iSanadId2 + "'", myCommand);
                                // Checks on sanad 2 whose ids are missing from the list are
                                // deleted together with their SanadIndex entries; new entries with
                                // CheckId 0 never match.
                                for (int i = 0; i < CheckIdListForCheck.Count; i++)
                                {
                                    bool bCheckId = true;
                                    for (int j = 0; j < myCheckList.Count; j++)
                                    {
                                        if (CheckIdListForCheck[i] == myCheckList[j].CheckId)
                                        {
                                            bCheckId = false;
                                            break;
                                        }
                                    }
                                    if (bCheckId == true)
                                    {
                                        Delete(CheckIdListForCheck[i], myCommand);
                                        mySanadIndexDA.Delete(iSanadId2, CheckIdListForCheck[i], myCommand);
                                    }
                                }

                                decimal SumPriceBankMelli = 0;
                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    // Existing checks are fully overwritten and new ones inserted
                                    // and indexed, in the same way as the incoming version.
                                    if (myCheckList[i].CheckId > 0)
                                    {
                                        Update(myCheckList[i], myCommand);
                                    }
                                    else
                                    {
                                        int iCheckId = InsertCheck(myCheckList[i], myCommand);
                                        // A zero id from InsertToCheck rolls the whole operation
                                        // back and returns.
                                        if (iCheckId == 0)
                                        {
                                            XtraMessageBox.Show("ثبت چک انجام نشد");
                                            myTransaction.Rollback();
                                            return;
                                        }

                                        SanadIndexDATA newSanadIndex=new SanadIndexDATA();
                                        if (myCheckList[i].LandevanSanadId > 0)
                                        {
                                            newSanadIndex.SanadId = iSanadId1;
                                        }
                                        else if (myCheckList[i].PardakhtSanadId > 0)
                                        {
                                            newSanadIndex.SanadId = iSanadId2;
                                        }
                                        newSanadIndex.InvoiceId = 0;
                                        newSanadIndex.CheckId = iCheckId;
                                        mySanadIndexDA.Insert(newSanadIndex, myCommand);

                                    }
                                    // Every listed check's number, under its source account, is
                                    // linked to sanad 2.
                                    myCheckNumbersDA.UpdateSanadId(myCheckList[i].AccountIdSource, myCheckList[i].CheckNumber, 2, myCommand);
                                    SumPriceBankMelli += myCheckList[i].Price;


                                }
                                // Both sanads lose their detail rows here; the rows are written
                                // again below from the copies loaded before the transaction.
                                mySanadDetailDA.Delete(iSanadId1, myCommand);
                                mySanadDetailDA.Delete(iSanadId2, myCommand);


                                SanadDetailDATA newSanadDetail = new SanadDetailDATA();
                                decimal SumPriceSanad = 0;
                                // Unlike the incoming version, sanad 1 is rebuilt only from its
                                // old rows. "104"/"0001" keeps its stored Bed, then "0002", "106"
                                // and the remaining rows follow, so sanad 1's amounts stay as they
                                // were.
                                for (int i = 0; i < mySanadData1.SanadDetails.Count; i++)
                                {
                                    if (mySanadData1.SanadDetails[i].Col_Code == "104" && mySanadData1.SanadDetails[i].Moien_Code == "0001")
                                    {
                                        newSanadDetail = new SanadDetailDATA();
                                        newSanadDetail.SanadId = iSanadId1;
                                        newSanadDetail.Col_Code = mySanadData1.SanadDetails[i].Col_Code;
                                        newSanadDetail.Moien_Code = mySanadData1.SanadDetails[i].Moien_Code;
                                        newSanadDetail.Tafzili_Code = mySanadData1.SanadDetails[i].Tafzili_Code;
                                        newSanadDetail.Bed = mySanadData1.SanadDetails[i].Bed;
                                        newSanadDetail.Bes = 0;
                                        newSanadDetail.CommentLine = mySanadData1.SanadDetails[i].CommentLine;

                                        mySanadDataNew1.SanadDetails.Add(newSanadDetail);
                                        SumPriceSanad += newSanadDetail.Bed;
                                    }
                                }
                                for (int i = 0; i < mySanadData1.SanadDetails.Count; i++)
                                {
                                    if (mySanadData1.SanadDetails[i].Col_Code == "104" && mySanadData1.SanadDetails[i].Moien_Code == "0002")
                                    {
                                        newSanadDetail = new SanadDetailDATA();
                                        newSanadDetail.SanadId = iSanadId1;
                                        newSanadDetail.Col_Code = mySanadData1.SanadDetails[i].Col_Code;
                                        newSanadDetail.Moien_Code = mySanadData1.SanadDetails[i].Moien_Code;
                                        newSanadDetail.Tafzili_Code = mySanadData1.SanadDetails[i].Tafzili_Code;
                                        newSanadDetail.Bed = mySanadData1.SanadDetails[i].Bed;
                                        newSanadDetail.Bes = 0;
                                        newSanadDetail.CommentLine = mySanadData1.SanadDetails[i].CommentLine;

                                        mySanadDataNew1.SanadDetails.Add(newSanadDetail);
                                        SumPriceSanad += newSanadDetail.Bed;
                                    }
                                }

                                for (int i = 0; i < mySanadData1.SanadDetails.Count; i++)
                                {
                                    if (mySanadData1.SanadDetails[i].Col_Code == "106")
                                    {
                                        newSanadDetail = new SanadDetailDATA();
                                        newSanadDetail.SanadId = iSanadId1;
                                        newSanadDetail.Col_Code = mySanadData1.SanadDetails[i].Col_Code;
                                        newSanadDetail.Moien_Code = mySanadData1.SanadDetails[i].Moien_Code;
                                        newSanadDetail.Tafzili_Code = mySanadData1.SanadDetails[i].Tafzili_Code;
                                        newSanadDetail.Bed = mySanadData1.SanadDetails[i].Bed;
                                        newSanadDetail.Bes = 0;
                                        newSanadDetail.CommentLine = mySanadData1.SanadDetails[i].CommentLine;

                                        mySanadDataNew1.SanadDetails.Add(newSanadDetail);
                                        SumPriceSanad += newSanadDetail.Bed;
                                    }
                                }
                                for (int i = 0; i < mySanadData1.SanadDetails.Count; i++)
                                {
                                    // As in the incoming version, old "104" rows with other
                                    // Moien_Codes are not carried over, and the reused rows keep
                                    // their own Bes.
                                    if (mySanadData1.SanadDetails[i].Col_Code != "104" && mySanadData1.SanadDetails[i].Col_Code != "106" && mySanadData1.SanadDetails[i].Col_Code != "005")
                                    {
                                        mySanadDataNew1.SanadDetails.Add(mySanadData1.SanadDetails[i]);
                                        SumPriceSanad += mySanadData1.SanadDetails[i].Bed;
                                    }
                                }
                                // The "005" row's Bes equals the sum of Bed above, which balances
                                // sanad 1.
                                newSanadDetail = new SanadDetailDATA();
                                newSanadDetail.SanadId = iSanadId1;
                                newSanadDetail.Col_Code = "005";
                                newSanadDetail.Moien_Code = "";
                                newSanadDetail.Tafzili_Code = "";
                                newSanadDetail.Bed = 0;
                                newSanadDetail.Bes = SumPriceSanad;
                                newSanadDetail.CommentLine = "سند افتتاحیه";
                                mySanadDataNew1.SanadDetails.Add(newSanadDetail);

                                for (int i = 0; i < mySanadDataNew1.SanadDetails.Count; i++)
                                {
                                    mySanadDetailDA.Insert(mySanadDataNew1.SanadDetails[i], myCommand);
                                }


                                SanadDetailDATA newSanadDetail2 = new SanadDetailDATA();
                                decimal SumPriceSanad2 = 0;

                                // Sanad 2 gets one Bes row per listed check, priced at the check
                                // and coded from the source account's AsnadPardakhtani codes.
                                // These replace the old "402" rows, which the copy loop below
                                // skips.
                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    BankAccountsDATA newAccount = myAccountDA.GetById(myCheckList[i].AccountIdSource);
                                    newSanadDetail2 = new SanadDetailDATA();
                                    newSanadDetail2.SanadId = iSanadId2;
                                    newSanadDetail2.Col_Code = newAccount.AsnadPardakhtaniColCode;
                                    newSanadDetail2.Moien_Code = newAccount.AsnadPardakhtaniMoienCode;
                                    newSanadDetail2.Tafzili_Code = newAccount.AsnadPardakhtaniTafziliCode;
                                    newSanadDetail2.Bed = 0;
                                    newSanadDetail2.Bes = myCheckList[i].Price;
                                    newSanadDetail2.CommentLine = "سند افتتاحیه - اصلاحی";

                                    mySanadDataNew2.SanadDetails.Add(newSanadDetail2);
                                    SumPriceSanad2 += newSanadDetail2.Bes;
                                }




                                // Other old rows of sanad 2, except "402", "506" and "005", are
                                // reused as they are, with their Bes added to SumPriceSanad2.
                                for (int i = 0; i < mySanadData2.SanadDetails.Count; i++)
                                {
                                    if (mySanadData2.SanadDetails[i].Col_Code != "402" && mySanadData2.SanadDetails[i].Col_Code != "506" && mySanadData2.SanadDetails[i].Col_Code != "005")
                                    {
                                        mySanadDataNew2.SanadDetails.Add(mySanadData2.SanadDetails[i]);
                                        SumPriceSanad2 += mySanadData2.SanadDetails[i].Bes;
                                    }
                                }

                                SanadDetailDATA newSanadDetail3 = new SanadDetailDATA();
                                newSanadDetail3.SanadId = iSanadId2;
                                newSanadDetail3.Col_Code = "506";
                                newSanadDetail3.Moien_Code = "";
                                newSanadDetail3.Tafzili_Code = "";
                                // The gap between sanad 1's total and sanad 2's Bes goes to "506"
                                // on whichever side is short. 900 against 600 gives Bes 300; 900
                                // against 1000 gives Bed 100.
                                if (SumPriceSanad > SumPriceSanad2)
                                {
                                    newSanadDetail3.Bed = 0;
                                    newSanadDetail3.Bes = SumPriceSanad - SumPriceSanad2;
                                }
                                else
                                {
                                    newSanadDetail3.Bed = SumPriceSanad2 - SumPriceSanad;
                                    newSanadDetail3.Bes = 0;
                                }
                                newSanadDetail3.CommentLine = "سند افتتاحیه";
                                mySanadDataNew2.SanadDetails.Add(newSanadDetail3);


                                // Bed equal to sanad 1's total. With "506" this balances sanad 2
                                // when its copied rows carry no Bed.
                                SanadDetailDATA newSanadDetail4 = new SanadDetailDATA();
                                newSanadDetail4.SanadId = iSanadId2;
                                newSanadDetail4.Col_Code = "005";
                                newSanadDetail4.Moien_Code = "";
                                newSanadDetail4.Tafzili_Code = "";
                                newSanadDetail4.Bed = SumPriceSanad;
                                newSanadDetail4.Bes = 0;
                                newSanadDetail4.CommentLine = "سند افتتاحیه";
                                mySanadDataNew2.SanadDetails.Add(newSanadDetail4);

                                for (int i = 0; i < mySanadDataNew2.SanadDetails.Count; i++)
                                {
                                    mySanadDetailDA.Insert(mySanadDataNew2.SanadDetails[i], myCommand);
                                }


                                // Commit only after every delete, write and detail insert
                                // succeeded; the success message follows the commit.
                                myTransaction.Commit();
                                XtraMessageBox.Show("عملیات با موفقیت انجام شد ", "  ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);


                            }
                            catch (Exception ex)
                            {
                                // Any failure undoes the check changes, the number relinks and the
                                // detail rewrite together.
                                myTransaction.Rollback();
                                XtraMessageBox.Show("لغو عملیات \n\n"+ex.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("عملیات با موفقیت انجام نشد \n\n"+ex.Message, "  ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Own-connection version of UpdateVosoolCheck. It sets the Vosool sanad and date of one
        /// check outside any transaction and shows errors instead of throwing.
        /// </summary>
        public void UpdateVosoolCheckKharji(int Check_Id, int VosoolSanad_Id, DateTime Vosool_Date)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "update [Check]  set VosoolSanadId=@VosoolSanadId ";
                    myCommand.CommandText += ",VosoolDate=@VosoolDate ";
                    myCommand.CommandText += " where CheckId=@CheckId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@VosoolSanadId", VosoolSanad_Id);
                    myCommand.Parameters.AddWithValue("@VosoolDate", Vosool_Date);
                    myCommand.Parameters.AddWithValue("@CheckId", Check_Id);
                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Fills "EstelamCheckInDT" with every check linked to a Landevan sanad, along with its
        /// sanad number, source name and status label. CASE takes the first WHEN that matches. A
        /// check with VosoolSanadId &gt; 0 gets the second label even when KharjSanadId &gt; 0. A
        /// check with VosoolSanadId 0, KharjSanadId 5 and BargashtSanadId 3 gets the fourth.
        /// VosoolSanadId -1 reaches only the Kharj branch that tests for -1. A row matching no
        /// branch gets NULL.
        /// </summary>
        public DataSet FindEstelamCheckInDataSetDtos()
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.[Check].CheckId, "
+" CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) "
+"     ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) "
+" AS SanadNumber, "
+"      dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, "
+"      dbo.[Check].SarresidDate, dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment,  "
+"     CASE WHEN customersourceid > 0 THEN C.FullName WHEN sarfaslsourceid > 0 THEN Sarfasl.sarfaslname END AS CustomerName,  "
+"      CASE WHEN vosoolsanadid = 0 AND accountiddest = 0 AND bargashtsanadid = 0 AND  "
+"      kharjsanadid = 0 THEN 'وصول نشده' WHEN vosoolsanadid > 0 THEN 'وصول شده' WHEN kharjsanadid > 0 AND VosoolSanadId = 0 AND  "
+"      bargashtsanadid = 0 THEN 'چک خرجی' WHEN kharjsanadid > 0 AND VosoolSanadId = 0 AND  "
+"      bargashtsanadid > 0 THEN 'چک خرجی برگشتی' WHEN kharjsanadid > 0 AND VosoolSanadId = - 1 THEN 'چک خرجی وصول شده' WHEN VosoolSanadId = 0 AND  "
+"      bargashtsanadid > 0 THEN 'چک برگشتی' WHEN vosoolsanadid = 0 AND accountiddest > 0 THEN 'به حساب خوابانده شده' END AS CheckStatus,  "
+"     dbo.[Check].ShenasehSayyad , "
+" ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, "
+" ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile, "
+" ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, "
+" ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType, "
+" CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی'  "
+" ELSE 'حقوقی' END AS SahebCheckTypeString  "
+"  FROM         dbo.[Check] INNER JOIN   "
+"     dbo.Sanad ON dbo.[Check].LandevanSanadId = dbo.Sanad.SanadId INNER JOIN  "
+"     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId LEFT OUTER JOIN  "
+"     dbo.Customer AS C ON dbo.[Check].CustomerSourceId = C.CustomerId LEFT OUTER JOIN  "
+"     dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId "
+"     WHERE     (dbo.[Check].LandevanSanadId > 0)  ";
                    // The query has no parameters; Clear only keeps the common pattern.
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "EstelamCheckInDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Fills "EstelamCheckOutDT" with every check linked to a Pardakht sanad. CheckStatus is
        /// the first label when VosoolSanadId and BargashtSanadId are both 0. It is the second when
        /// VosoolSanadId &gt; 0, checked before Bargasht, and the third when only BargashtSanadId
        /// &gt; 0. The destination name comes from the customer first, then from the Sarfasl.
        /// </summary>
        public DataSet FindEstelamCheckOutDataSetDtos()
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.[Check].CheckId, "
+" CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) "
+"     ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) "
+" AS SanadNumber,  "
+"      dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, dbo.[Check].SarresidDate,  "
+"      dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment,  "
+"      CASE WHEN customerDestid > 0 THEN C.FullName WHEN sarfaslDestid > 0 THEN Sarfasl.sarfaslname END AS CustomerName,  "
+"      CASE WHEN vosoolsanadid = 0 AND bargashtsanadid = 0 THEN 'وصول نشده' WHEN vosoolsanadid > 0 THEN 'وصول شده' WHEN bargashtsanadid > 0 THEN 'برگشت شده' END AS CheckStatus,  "
+"     dbo.[Check].ShenasehSayyad , "
+" ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, "
+" ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile, "
+" ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, "
+" ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType, "
+" CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی'  "
+" ELSE 'حقوقی' END AS SahebCheckTypeString  "
+" "
+" FROM         dbo.[Check] INNER JOIN   "
+"     dbo.Sanad ON dbo.[Check].PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN  "
+"     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId LEFT OUTER JOIN  "
+"     dbo.Customer AS C ON dbo.[Check].CustomerDestId = C.CustomerId LEFT OUTER JOIN  "
+"     dbo.Sarfasl ON dbo.[Check].SarfaslDestId = dbo.Sarfasl.SarfaslId "
+"     WHERE     (dbo.[Check].PardakhtSanadId > 0)  ";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "EstelamCheckOutDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Fills "CheckInAndKharjiDT" with every check linked to a Landevan sanad, plus the numbers
        /// and dates of its Kharj, Bargasht, Vosool and BeHesabKhabandan sanads. It also adds the
        /// receiver's name, code, phone and balance and the source's balance. The LEFT JOINs keep
        /// checks lacking any of these. A missing related sanad shows its number as '0' through
        /// ISNULL, and the receiver fields test SarfaslDestId before CustomerDestId.
        /// </summary>
        public DataSet FindCheckInAndKharjiDataSetDtos()
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    
                    // Unlike FindEstelamCheckInDataSetDtos, the last status branch here tests
                    // BeHesabKhabandanSanadId > 0 rather than AccountIdDest. SarfaslMandeh is
                    // matched on all three of Col_Code, Moien_Code and Tafzili_Code.
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.[Check].CheckId, "
+" CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) "
+"   ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) "
+" AS SanadNumber,  "
+"    dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, "
+"    dbo.[Check].SarresidDate, dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, "
+"    dbo.[Check].LandevanSanadId, dbo.[Check].KharjSanadId, "
+"    ISNULL(CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10)) "
+"    ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)), 0) "
+"    AS KharjSanadNumber, dbo.[Check].KharjiDate, dbo.[Check].BargashtSanadId, "
+"    ISNULL(CAST((CASE WHEN Sanad_2.sanadnumber2 = 0 THEN CAST(Sanad_2.sanadnumber1 AS varchar(10)) "
+"    ELSE CAST(Sanad_2.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_2.sanadnumber2 AS varchar(5)) END) AS varchar(15)), 0) "
+"    AS BargashtSanadNumber, dbo.[Check].BargashtDate,  dbo.[Check].VosoolSanadId, "
+"    ISNULL(CAST((CASE WHEN Sanad_3.sanadnumber2 = 0 THEN CAST(Sanad_3.sanadnumber1 AS varchar(10)) "
+"    ELSE CAST(Sanad_3.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_3.sanadnumber2 AS varchar(5)) END) AS varchar(15)), 0) "
+"    AS VosoolSanadNumber, dbo.[Check].VosoolDate, "
+"    CASE WHEN SarfaslDestid>0 THEN ISNULL(Sarfasl_1.SarfaslName,'') WHEN "
+"   CustomerDestId>0 THEN ISNULL(Customer_1.FirstName + ' ' + Customer_1.LastName, '') END "
+"    AS GirandehName, "
+"   CASE WHEN SarfaslDestid>0 THEN ISNULL(Sarfasl_1.SarfaslCode,'') WHEN CustomerDestId>0 THEN ISNULL(Customer_1.CustomerCode, '') END "
+"    AS GirandehCode, "
+"    CASE WHEN SarfaslDestid>0 THEN '---' WHEN CustomerDestId>0 THEN ISNULL(Customer_1.OfficeTel, '') END "
+"  AS GirandehTel, "
+"   ISNULL(C.CustomerCode, '') AS CustomerCode, ISNULL(C.AliasName, '') AS AliasName, "
+"    ISNULL(C.OfficeTel, '') AS OfficeTel, ISNULL(C.Address, '') AS Address, "
+" CASE WHEN SarfaslDestid>0 THEN ISNULL(SarfaslMandeh_3.sum_mandeh,0) WHEN CustomerDestId >0 THEN ISNULL(CustomerMandeh_1.Mandeh, 0) else 0 END "
+" AS GirandehMandeh,   "
+"    CASE WHEN customersourceid > 0 THEN dbo.CustomerMandeh.mandeh WHEN sarfaslsourceid > 0 THEN SarfaslMandeh_2.sum_mandeh END AS MandehHesab, "
+"    CASE WHEN customersourceid > 0 THEN C.FirstName + ' ' + C.LastName WHEN sarfaslsourceid > 0 THEN Sarfasl.sarfaslname END AS CustomerName, "
+"    CASE WHEN vosoolsanadid = 0 AND accountiddest = 0 AND bargashtsanadid = 0 AND  "
+"    kharjsanadid = 0 THEN 'وصول نشده' WHEN vosoolsanadid > 0 THEN 'وصول شده' WHEN kharjsanadid > 0 AND  "
+"    VosoolSanadId = 0 AND bargashtsanadid=0 THEN 'چک خرجی' WHEN kharjsanadid > 0 AND VosoolSanadId = 0 AND bargashtsanadid>0 THEN 'چک خرجی برگشتی'  "
+" WHEN kharjsanadid > 0 AND VosoolSanadId = -1 THEN 'چک خرجی وصول شده' WHEN VosoolSanadId = 0 AND bargashtsanadid > 0 THEN 'چک برگشتی' WHEN vosoolsanadid = 0 AND  "
+"    BeHesabKhabandanSanadId > 0 THEN 'به حساب خوابانده شده' END AS CheckStatus, ISNULL(dbo.Sarfasl.SarfaslName, '') AS SourceSarfaslName, "
+" ISNULL(Sarfasl_1.SarfaslName, '') AS DestSarfaslName,  "
+" dbo.[Check].ShenasehSayyad, Sanad_4.SanadId AS BeHesabKhabandanSanadId,  "
+" ISNULL(CAST((CASE WHEN Sanad_4.sanadnumber2 = 0 THEN CAST(Sanad_4.sanadnumber1 AS varchar(10)) "
+" ELSE CAST(Sanad_4.sanadnumber1 AS varchar(10))  "
+" + '/' + CAST(Sanad_4.sanadnumber2 AS varchar(5)) END) AS varchar(15)), 0) AS BeHesabKhabandanNumber, "
+" Sanad_4.SanadDate AS BeHesabKhabandanSanadDate, "
+" ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, "
+" ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile, "
+" ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, "
+" ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType, "
+" CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی'  "
+" ELSE 'حقوقی' END AS SahebCheckTypeString  "
+" FROM         dbo.[Check] INNER JOIN   "
+"    dbo.Sanad ON dbo.[Check].LandevanSanadId = dbo.Sanad.SanadId INNER JOIN   "
+"    dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId LEFT OUTER JOIN   "
+"    dbo.Customer AS C ON dbo.[Check].CustomerSourceId = C.CustomerId LEFT OUTER JOIN   "
+"    dbo.Customer AS Customer_1 ON dbo.[Check].CustomerDestId = Customer_1.CustomerId LEFT OUTER JOIN   "
+"    dbo.Sanad AS Sanad_3 ON dbo.[Check].VosoolSanadId = Sanad_3.SanadId LEFT OUTER JOIN   "
+"    dbo.Sanad AS Sanad_2 ON dbo.[Check].BargashtSanadId = Sanad_2.SanadId LEFT OUTER JOIN   "
+"    dbo.Sanad AS Sanad_1 ON dbo.[Check].KharjSanadId = Sanad_1.SanadId LEFT OUTER JOIN   "
+"    dbo.Sanad AS Sanad_4 ON dbo.[Check].BeHesabKhabandanSanadId = Sanad_4.SanadId LEFT OUTER JOIN   "
+"    dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId LEFT OUTER JOIN   "
+"    dbo.Sarfasl AS Sarfasl_1 ON dbo.[Check].SarfaslDestId = Sarfasl_1.SarfaslId LEFT OUTER JOIN   "
+"    dbo.CustomerMandeh ON C.CustomerId = dbo.CustomerMandeh.CustomerId LEFT OUTER JOIN   "
+"    dbo.CustomerMandeh AS CustomerMandeh_1 ON Customer_1.CustomerId = CustomerMandeh_1.CustomerId LEFT OUTER JOIN   "
+"    dbo.SarfaslMandeh AS SarfaslMandeh_2 ON dbo.Sarfasl.Col_Code = SarfaslMandeh_2.Col_Code AND   "
+"    dbo.Sarfasl.Moien_Code = SarfaslMandeh_2.Moien_Code AND dbo.Sarfasl.Tafzili_Code = SarfaslMandeh_2.Tafzili_Code LEFT OUTER JOIN    "
+" dbo.SarfaslMandeh AS SarfaslMandeh_3 ON Sarfasl_1.Col_Code = SarfaslMandeh_3.Col_Code AND    "
+" Sarfasl_1.Moien_Code = SarfaslMandeh_3.Moien_Code AND Sarfasl_1.Tafzili_Code = SarfaslMandeh_3.Tafzili_Code " ;

                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "CheckInAndKharjiDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Fills "CheckOutDT" with every check linked to a Pardakht sanad, along with its Vosool
        /// sanad number ('0' when absent), the receiver's customer or Sarfasl details, balance, and
        /// the same three-way status as FindEstelamCheckOutDataSetDtos. C and Sarfasl are joined on
        /// the destination ids here, so CustomerName names the receiver.
        /// </summary>
        public DataSet FindCheckOutDataSetDtos()
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     dbo.[Check].CheckId, "
+" CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) "
+"  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) "
+" AS SanadNumber,  "
+"   dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, dbo.[Check].SarresidDate,  "
+"   dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].PardakhtSanadId, dbo.[Check].VosoolSanadId, "
+"   ISNULL(CAST((CASE WHEN Sanad_3.sanadnumber2 = 0 THEN CAST(Sanad_3.sanadnumber1 AS varchar(10))  "
+"   ELSE CAST(Sanad_3.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_3.sanadnumber2 AS varchar(5)) END) AS varchar(15)), 0) "
+"   AS VosoolSanadNumber, dbo.[Check].VosoolDate, ISNULL(C.CustomerCode, '') AS CustomerCode, ISNULL(C.AliasName, '') AS AliasName,  "
+"   ISNULL(C.OfficeTel, '') AS OfficeTel, ISNULL(C.Address, '') AS Address, "
+" CASE WHEN customerDestid > 0 THEN dbo.CustomerMandeh.mandeh WHEN sarfaslDestid > 0 THEN SarfaslMandeh_2.sum_mandeh END AS MandehHesab, "
+" CASE WHEN customerDestid > 0 THEN C.FirstName + ' ' + C.LastName WHEN sarfaslDestid > 0 THEN Sarfasl.sarfaslname END AS CustomerName, "
+" CASE WHEN vosoolsanadid = 0 AND bargashtsanadid = 0 THEN 'وصول نشده' "
+" WHEN vosoolsanadid > 0 THEN 'وصول شده'  "
+"  WHEN bargashtsanadid > 0 THEN 'برگشت شده' END AS CheckStatus,ISNULL(Sarfasl.SarfaslName, '') AS DestSarfaslName, "
+"     dbo.[Check].ShenasehSayyad , "
+" ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, "
+" ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile, "
+" ISNULL(dbo.[Check].SahebCheckNationCode,'') AS SahebCheckNationCode, "
+" ISNULL(dbo.[Check].SahebCheckType,0) AS SahebCheckType, "
+" CASE WHEN ISNULL(dbo.[Check].SahebCheckType,0)=0 THEN 'حقیقی'  "
+" ELSE 'حقوقی' END AS SahebCheckTypeString  "
+"  FROM         dbo.[Check] INNER JOIN  "
+"   dbo.Sanad ON dbo.[Check].PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN  "
+"  dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId LEFT OUTER JOIN  "
+"  dbo.Customer AS C ON dbo.[Check].CustomerDestId = C.CustomerId LEFT OUTER JOIN  "
+" dbo.Sanad AS Sanad_3 ON dbo.[Check].VosoolSanadId = Sanad_3.SanadId LEFT OUTER JOIN  "
+" dbo.Sarfasl ON dbo.[Check].SarfaslDestId = dbo.Sarfasl.SarfaslId LEFT OUTER JOIN  "
+" dbo.CustomerMandeh ON C.CustomerId = dbo.CustomerMandeh.CustomerId LEFT OUTER JOIN  "
+" dbo.SarfaslMandeh AS SarfaslMandeh_2 ON dbo.Sarfasl.Col_Code = SarfaslMandeh_2.Col_Code AND  "
+" dbo.Sarfasl.Moien_Code = SarfaslMandeh_2.Moien_Code AND dbo.Sarfasl.Tafzili_Code = SarfaslMandeh_2.Tafzili_Code " ;

                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "CheckOutDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Lists paid-out checks whose Vosool happened after _EndDate while a sanad linked through
        /// SanadIndex is dated on or before it. SanadId, SanadNumber and SanadDate describe the
        /// later Vosool sanad. A check appears once for each SanadIndex link that passes the date
        /// test.
        /// </summary>
        public DataSet GetAllCheckPardakhtiAfterEndDateVosoolBastaneHesab(string _EndDate)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"

 SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, Sanad_1.SanadId, 
CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10)) "
+"  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, "
+" Sanad_1.SanadDate , dbo.[Check].Price "
+" FROM         dbo.[Check] INNER JOIN "
+" dbo.SanadIndex ON dbo.[Check].CheckId = dbo.SanadIndex.CheckId INNER JOIN "
+" dbo.Sanad ON dbo.SanadIndex.SanadId = dbo.Sanad.SanadId INNER JOIN "
+" dbo.Sanad AS Sanad_1 ON dbo.[Check].VosoolSanadId = Sanad_1.SanadId "
+" WHERE     (dbo.[Check].PardakhtSanadId > 0) AND "
+" (dbo.[Check].VosoolSanadId > 0) AND "
+" (dbo.[Check].VosoolDate > @EndDate) AND  "
+" (dbo.Sanad.SanadDate <= @EndDate)";

                    myCommand.Parameters.Clear();
                    // A null end date is sent as an empty string, because AddWithValue with a null
                    // value would leave the parameter without a value.
                    myCommand.Parameters.AddWithValue("@EndDate", _EndDate ?? "");
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "Check");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Same shape for paid-out checks returned after _EndDate: BargashtDate is later than the
        /// end date, and the linked sanad is on or before it.
        /// </summary>
        public DataSet GetAllCheckPardakhtiAfterEndDateBargashtBastaneHesab(string _EndDate)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"

 SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, Sanad_1.SanadId, 
CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))"
+"  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, "
+" Sanad_1.SanadDate  , dbo.[Check].Price "
+" FROM         dbo.[Check] INNER JOIN "
+" dbo.SanadIndex ON dbo.[Check].CheckId = dbo.SanadIndex.CheckId INNER JOIN "
+" dbo.Sanad ON dbo.SanadIndex.SanadId = dbo.Sanad.SanadId INNER JOIN "
+" dbo.Sanad AS Sanad_1 ON dbo.[Check].BargashtSanadId = Sanad_1.SanadId "
+" WHERE     (dbo.[Check].PardakhtSanadId > 0) AND "
+" (dbo.[Check].BargashtSanadId > 0) AND "
+" (dbo.[Check].BargashtDate > @EndDate) AND  "
+" (dbo.Sanad.SanadDate <= @EndDate)";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EndDate", _EndDate ?? "");
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "Check");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Same shape for received checks (LandevanSanadId &gt; 0) whose Vosool date is after
        /// _EndDate while a linked sanad falls on or before it.
        /// </summary>
        public DataSet GetAllCheckLandevaniAfterEndDateVosoolBastaneHesab(string _EndDate)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"

 SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, Sanad_1.SanadId, 
CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))"
+"  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, "
+" Sanad_1.SanadDate  , dbo.[Check].Price "
+" FROM         dbo.[Check] INNER JOIN "
+" dbo.SanadIndex ON dbo.[Check].CheckId = dbo.SanadIndex.CheckId INNER JOIN "
+" dbo.Sanad ON dbo.SanadIndex.SanadId = dbo.Sanad.SanadId INNER JOIN "
+" dbo.Sanad AS Sanad_1 ON dbo.[Check].VosoolSanadId = Sanad_1.SanadId "
+" WHERE     (dbo.[Check].LandevanSanadId  > 0) AND "
+" (dbo.[Check].VosoolSanadId > 0) AND "
+" (dbo.[Check].VosoolDate > @EndDate) AND  "
+" (dbo.Sanad.SanadDate <= @EndDate)";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EndDate", _EndDate ?? "");
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "Check");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Received checks whose Bargasht date is after _EndDate, reported with the Bargasht
        /// sanad's number and date.
        /// </summary>
        public DataSet GetAllCheckLandevaniAfterEndDateBargashtBastaneHesab(string _EndDate)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"

 SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, Sanad_1.SanadId, 
CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))"
+"  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, "
+" Sanad_1.SanadDate  , dbo.[Check].Price "
+" FROM         dbo.[Check] INNER JOIN "
+" dbo.SanadIndex ON dbo.[Check].CheckId = dbo.SanadIndex.CheckId INNER JOIN "
+" dbo.Sanad ON dbo.SanadIndex.SanadId = dbo.Sanad.SanadId INNER JOIN "
+" dbo.Sanad AS Sanad_1 ON dbo.[Check].BargashtSanadId = Sanad_1.SanadId "
+" WHERE     (dbo.[Check].LandevanSanadId  > 0) AND "
+" (dbo.[Check].BargashtSanadId > 0) AND "
+" (dbo.[Check].BargashtDate > @EndDate) AND  "
+" (dbo.Sanad.SanadDate <= @EndDate)";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EndDate", _EndDate ?? "");
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "Check");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Received checks handed on as Kharj after _EndDate, reported with the Kharj sanad's
        /// number and date.
        /// </summary>
        public DataSet GetAllCheckLandevaniAfterEndDateKharjBastaneHesab(string _EndDate)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"

 SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, Sanad_1.SanadId, 
CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))"
+"  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, "
+" Sanad_1.SanadDate  , dbo.[Check].Price "
+" FROM         dbo.[Check] INNER JOIN "
+" dbo.SanadIndex ON dbo.[Check].CheckId = dbo.SanadIndex.CheckId INNER JOIN "
+" dbo.Sanad ON dbo.SanadIndex.SanadId = dbo.Sanad.SanadId INNER JOIN "
+" dbo.Sanad AS Sanad_1 ON dbo.[Check].KharjSanadId = Sanad_1.SanadId "
+" WHERE     (dbo.[Check].LandevanSanadId  > 0) AND "
+" (dbo.[Check].KharjSanadId > 0) AND "
+" (dbo.[Check].KharjiDate > @EndDate) AND  "
+" (dbo.Sanad.SanadDate <= @EndDate)";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EndDate", _EndDate ?? "");
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "Check");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Received checks with a BeHesabKhabandan sanad dated after _EndDate, reported with that
        /// sanad's number and date.
        /// </summary>
        public DataSet GetAllCheckLandevaniAfterEndDateBehesabKhabandehShodehBastaneHesab(string _EndDate)
        {
            DataSet myDataSet = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"

 SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, Sanad_1.SanadId, 
CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))"
+"  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, "
+" Sanad_1.SanadDate  , dbo.[Check].Price "
+" FROM         dbo.[Check] INNER JOIN "
+" dbo.SanadIndex ON dbo.[Check].CheckId = dbo.SanadIndex.CheckId INNER JOIN "
+" dbo.Sanad ON dbo.SanadIndex.SanadId = dbo.Sanad.SanadId INNER JOIN "
+" dbo.Sanad AS Sanad_1 ON dbo.[Check].BeHesabKhabandanSanadId = Sanad_1.SanadId "
+" WHERE     (dbo.[Check].LandevanSanadId  > 0) AND "
+" (dbo.[Check].BeHesabKhabandanSanadId > 0) AND "
+" (dbo.[Check].BeHesabKhabandanDate > @EndDate) AND  "
+" (dbo.Sanad.SanadDate <= @EndDate)";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EndDate", _EndDate ?? "");
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "Check");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Own-connection read of one check's LandevanSanadId. Read() is not tested, so an unknown
        /// id makes the value read throw; the message is shown and 0 is returned, the same as an
        /// unlinked check.
        /// </summary>
        public int GetLandevanSanadIdByCheckId(int CheckId)
        {
            int iLandevanSanadId = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select LandevanSanadId from dbo.[Check] where CheckId=@CheckId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CheckId", CheckId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int iLandevanSanadId_Ordinal = myReader.GetOrdinal("LandevanSanadId");
                            if (!myReader.IsDBNull(iLandevanSanadId_Ordinal))
                            {
                                iLandevanSanadId = Convert.ToInt32(myReader[iLandevanSanadId_Ordinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return iLandevanSanadId;
        }
        /// <summary>
        /// Reads VosoolSanadId on the caller's command. Like GetBargashtSanadIdByCheckId, it
        /// catches its own errors and returns 0 for null, unlinked or missing rows.
        /// </summary>
        public int GetVosoolSanadIdByCheckId(int CheckId, SqlCommand theCommand)
        {
            int iVosoolSanadId = 0;

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "select VosoolSanadId from dbo.[Check] where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", CheckId);
            try
            {
                using (SqlDataReader myReader = theCommand.ExecuteReader())
                {
                    myReader.Read();
                    int iVosoolSanadId_Ordinal = myReader.GetOrdinal("VosoolSanadId");
                    if (!myReader.IsDBNull(iVosoolSanadId_Ordinal))
                    {
                        iVosoolSanadId = Convert.ToInt32(myReader[iVosoolSanadId_Ordinal]);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return iVosoolSanadId;
        }
        /// <summary>
        /// Own-connection read of one check's BankId. withMessage controls whether errors,
        /// including an unknown id, are shown; either way the result is 0.
        /// </summary>
        public int GetBankIdByCheckId(int CheckId, bool withMessage)
        {
            int iBankId = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select BankId from dbo.[Check] where (CheckId=@CheckId)";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CheckId", CheckId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int iBankId_Ordinal = myReader.GetOrdinal("BankId");
                            if (!myReader.IsDBNull(iBankId_Ordinal))
                            {
                                iBankId = Convert.ToInt32(myReader[iBankId_Ordinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (withMessage)
                        {
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
            return iBankId;
        }
        /// <summary>
        /// Reads BeHesabKhabandanSanadId on the caller's command. It returns 0 when the value is
        /// null or the row is missing, with the message shown for the latter.
        /// </summary>
        public int GetBeHesabKhabandanSanadIdByCheckId(int CheckId, SqlCommand theCommand)
        {
            int iBeHesabKhabandanSanadId = 0;

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "select BeHesabKhabandanSanadId from dbo.[Check] where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", CheckId);
            try
            {
                using (SqlDataReader myReader = theCommand.ExecuteReader())
                {
                    myReader.Read();
                    int iBeHesabKhabandanSanadId_Ordinal = myReader.GetOrdinal("BeHesabKhabandanSanadId");
                    if (!myReader.IsDBNull(iBeHesabKhabandanSanadId_Ordinal))
                    {
                        iBeHesabKhabandanSanadId = Convert.ToInt32(myReader[iBeHesabKhabandanSanadId_Ordinal]);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return iBeHesabKhabandanSanadId;
        }
        /// <summary>
        /// Own-connection read of PardakhtSanadId. An unknown id shows an error message and returns
        /// 0.
        /// </summary>
        public int GetPardakhtSanadIdByCheckId(int CheckId)
        {
            int iPardakhtSanadId = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select PardakhtSanadId from dbo.[Check] where CheckId=@CheckId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CheckId", CheckId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int iPardakhtSanadId_Ordinal = myReader.GetOrdinal("PardakhtSanadId");
                            if (!myReader.IsDBNull(iPardakhtSanadId_Ordinal))
                            {
                                iPardakhtSanadId = Convert.ToInt32(myReader[iPardakhtSanadId_Ordinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return iPardakhtSanadId;
        }
        /// <summary>
        /// Unlike GetAccountIdSource, it does not test Read(), so an unknown id produces an error
        /// message before returning 0.
        /// </summary>
        public int GetAccountIdSourceByCheckId(int CheckId)
        {
            int iAccountId = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select AccountIdSource from dbo.[Check] where CheckId=@CheckId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CheckId", CheckId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int iAccountId_Ordinal = myReader.GetOrdinal("AccountIdSource");
                            if (!myReader.IsDBNull(iAccountId_Ordinal))
                            {
                                iAccountId = Convert.ToInt32(myReader[iAccountId_Ordinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return iAccountId;
        }
        /// <summary>
        /// Counts the checks matched by Criteria. Criteria follows "dbo.[Check]" with no space, so
        /// it must start with a space, for example " WHERE PardakhtSanadId &gt; 0", or be empty to
        /// count every row. COUNT(*) is never NULL, so the null test only guards the conversion.
        /// </summary>
        public int FewCheckPardakhti(string Criteria)
        {
            int intPrice = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     COUNT(*) AS FewCheck  ";
                    myCommand.CommandText += " FROM dbo.[Check]";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                try
                                {
                                    int sumPrice_Ordinal = myReader.GetOrdinal("FewCheck");
                                    if (!myReader.IsDBNull(sumPrice_Ordinal))
                                    {
                                        intPrice = Convert.ToInt32(myReader[sumPrice_Ordinal]);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    intPrice = 0;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return intPrice;
        }
        /// <summary>
        /// Reads the id and both dates of every check, for a date-correction pass that writes each
        /// row back through UpdateCheckDateCorrectByDapper.
        /// </summary>
        public List<CheckDateCorrectDATA> FindCheckDateCorrectListByDapper()
        {
            List<CheckDateCorrectDATA> return_value = new List<CheckDateCorrectDATA>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

SELECT     CheckId, SodoorDate, SarresidDate  FROM dbo.[Check] 
";
                    return_value = connection.Query<CheckDateCorrectDATA>(SQL).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return return_value;
        }
        /// <summary>
        /// Writes the corrected SodoorDate and SarresidDate of one check back by id, on a
        /// connection of its own. Errors are shown, so a failed row does not stop the caller's
        /// loop.
        /// </summary>
        public void UpdateCheckDateCorrectByDapper(CheckDateCorrectDATA myData) 
        {
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = @"

update dbo.[Check] set SodoorDate=@SodoorDate,SarresidDate=@SarresidDate  where CheckId=@CheckId 
";
                    connection.Execute(SQL, new {myData.CheckId,myData.SodoorDate,myData.SarresidDate});
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
