/*
 * Reads and inserts rows of the DiscountCodeCusomer table, with the target database chosen on each
 * call rather than taken from the stored connection string. A lookup by UsedMobileNumber goes
 * through Dapper and yields one mapped object or null. The two insert paths run the same INSERT
 * followed by scope_identity(). One binds parameters onto a caller-supplied SqlCommand, so it runs
 * inside the caller's connection and transaction and lets exceptions reach the caller. The other
 * opens its own connection and reports errors in a message box. Both return the new identity, or 0
 * when none is obtained.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public class DiscountCodeCusomerDA
    {
        /// <summary>
        /// Set from SplashForm.ConStr when the object is built, while each method here works on a
        /// connection string or command passed in by the caller.
        /// </summary>
        private string _ConSTR;
        public DiscountCodeCusomerDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }


        #region Method

        /// <summary>
        /// Reads the database named by mybranchConnectionString and returns the first row whose
        /// UsedMobileNumber equals the argument. FirstOrDefault gives null when no row matches, and
        /// the catch also sets null, so a null result means either not found or failed; a failure
        /// has already been shown to the user.
        /// </summary>
        public DiscountCodeCusomerDapperDATA GetByUsedMobileNumberByDapper(string UsedMobileNumber, string mybranchConnectionString)
        {
            // This instance is always replaced, either by the query result or by null, so callers
            // never receive it empty.
            DiscountCodeCusomerDapperDATA mtDiscountCodeCusomerDapperDATA = new DiscountCodeCusomerDapperDATA();

            try
            {
                using (System.Data.IDbConnection cn = new SqlConnection(mybranchConnectionString))
                {
                    string sqlCmd = "select DiscountCodeCusomerId,FirstName,LastName,FullName,UsedMobileNumber,MoarrefMobileNumber,HasBirthDay,BirthDay,SexIndex,SexCaption,FirstDefinedByBranchSerial,FirstDefinedDate,FirstDefinedTime,FirstDefinedUserName,Description from DiscountCodeCusomer where UsedMobileNumber=@UsedMobileNumber";
                    mtDiscountCodeCusomerDapperDATA = cn.Query<DiscountCodeCusomerDapperDATA>(sqlCmd, new { UsedMobileNumber = UsedMobileNumber }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                mtDiscountCodeCusomerDapperDATA = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return mtDiscountCodeCusomerDapperDATA;
        }

        /// <summary>
        /// Expects theCommand to already carry an open connection and, if the caller wants the
        /// insert to be atomic with other work, its transaction. Nothing here is caught, so a
        /// failure reaches the caller, which can then roll back.
        /// </summary>
        public int InsertInLocal(DiscountCodeCusomerDapperDATA my_DiscountCodeCusomer, SqlCommand theCommand)
        {
            int DiscountCodeCusomerId = 0;
            theCommand.CommandType = CommandType.Text;

            // The trailing select returns scope_identity(), which is the identity generated by
            // this INSERT in the current scope, so inserts made by triggers on other tables do not
            // change it.
            theCommand.CommandText = "Insert Into DiscountCodeCusomer " +
" (FirstName,LastName,FullName,UsedMobileNumber,MoarrefMobileNumber,HasBirthDay,BirthDay,SexIndex,SexCaption," +
"FirstDefinedByBranchSerial,FirstDefinedDate,FirstDefinedTime,FirstDefinedUserName,Description) " +
"  values   " +
" (@FirstName,@LastName,@FullName,@UsedMobileNumber,@MoarrefMobileNumber,@HasBirthDay,@BirthDay,@SexIndex,@SexCaption," +
"@FirstDefinedByBranchSerial,@FirstDefinedDate,@FirstDefinedTime,@FirstDefinedUserName,@Description)  " +
"    select scope_identity() as DiscountCodeCusomerId ";


            // Clearing first lets one command be reused for several inserts without parameters
            // from an earlier call piling up or clashing by name.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@FirstName", my_DiscountCodeCusomer.FirstName);
            theCommand.Parameters.AddWithValue("@LastName", my_DiscountCodeCusomer.LastName);
            theCommand.Parameters.AddWithValue("@FullName", my_DiscountCodeCusomer.FullName);

            theCommand.Parameters.AddWithValue("@UsedMobileNumber", my_DiscountCodeCusomer.UsedMobileNumber);
            theCommand.Parameters.AddWithValue("@MoarrefMobileNumber", my_DiscountCodeCusomer.MoarrefMobileNumber);
            theCommand.Parameters.AddWithValue("@HasBirthDay", my_DiscountCodeCusomer.HasBirthDay);
            theCommand.Parameters.AddWithValue("@BirthDay", my_DiscountCodeCusomer.BirthDay);
            theCommand.Parameters.AddWithValue("@SexIndex", my_DiscountCodeCusomer.SexIndex);
            theCommand.Parameters.AddWithValue("@SexCaption", my_DiscountCodeCusomer.SexCaption);


            theCommand.Parameters.AddWithValue("@FirstDefinedByBranchSerial", my_DiscountCodeCusomer.FirstDefinedByBranchSerial);
            theCommand.Parameters.AddWithValue("@FirstDefinedDate", my_DiscountCodeCusomer.FirstDefinedDate);
            theCommand.Parameters.AddWithValue("@FirstDefinedTime", my_DiscountCodeCusomer.FirstDefinedTime);
            theCommand.Parameters.AddWithValue("@FirstDefinedUserName", my_DiscountCodeCusomer.FirstDefinedUserName);
            theCommand.Parameters.AddWithValue("@Description", my_DiscountCodeCusomer.Description);

            // ExecuteScalar returns the first column of the first row, which is the new identity.
            // When it yields null, the method returns the initial 0.
            object obj = theCommand.ExecuteScalar();
            if (obj != null)
            {
                DiscountCodeCusomerId = Convert.ToInt32(obj);
            }

            return DiscountCodeCusomerId;
        }

        /// <summary>
        /// Runs the same insert as InsertInLocal but on its own connection and with no transaction.
        /// Any connection, SQL or conversion error is shown in a message box, and the method
        /// returns 0, so callers must treat 0 as failure.
        /// </summary>
        public int InsertByDapper(DiscountCodeCusomerDapperDATA my_DiscountCodeCusomer, string mybranchConnectionString)
        {
            int DiscountCodeCusomerId = 0;
            try
            {
                using (System.Data.IDbConnection cn = new SqlConnection(mybranchConnectionString))
                {
                    string sqlCmd = "Insert Into DiscountCodeCusomer " +
" (FirstName,LastName,FullName,UsedMobileNumber,MoarrefMobileNumber,HasBirthDay,BirthDay,SexIndex,SexCaption," +
"FirstDefinedByBranchSerial,FirstDefinedDate,FirstDefinedTime,FirstDefinedUserName,Description) " +
"  values   " +
" (@FirstName,@LastName,@FullName,@UsedMobileNumber,@MoarrefMobileNumber,@HasBirthDay,@BirthDay,@SexIndex,@SexCaption," +
"@FirstDefinedByBranchSerial,@FirstDefinedDate,@FirstDefinedTime,@FirstDefinedUserName,@Description)  " +
"    select scope_identity() as DiscountCodeCusomerId ";
                    // QuerySingle<int> expects exactly one row, which here is the identity
                    // produced by the select that follows the INSERT.
                    DiscountCodeCusomerId = cn.QuerySingle<int>(sqlCmd, new { FirstName = my_DiscountCodeCusomer.FirstName, LastName = my_DiscountCodeCusomer.LastName, FullName = my_DiscountCodeCusomer.FullName, UsedMobileNumber = my_DiscountCodeCusomer.UsedMobileNumber, MoarrefMobileNumber = my_DiscountCodeCusomer.MoarrefMobileNumber, HasBirthDay = my_DiscountCodeCusomer.HasBirthDay, BirthDay = my_DiscountCodeCusomer.BirthDay, SexIndex = my_DiscountCodeCusomer.SexIndex, SexCaption = my_DiscountCodeCusomer.SexCaption, FirstDefinedByBranchSerial = my_DiscountCodeCusomer.FirstDefinedByBranchSerial, FirstDefinedDate = my_DiscountCodeCusomer.FirstDefinedDate, FirstDefinedTime = my_DiscountCodeCusomer.FirstDefinedTime, FirstDefinedUserName = my_DiscountCodeCusomer.FirstDefinedUserName, Description = my_DiscountCodeCusomer.Description }, commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return DiscountCodeCusomerId;
        }
        #endregion Method
    }
}
