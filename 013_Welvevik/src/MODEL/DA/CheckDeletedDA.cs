/*
 * Writes a check record into the deleted-checks store through the InsertToCheckDeleted stored
 * procedure, and removes CheckDeleted rows by id. Both methods run on a SqlCommand that the caller
 * supplies, so the connection and any transaction belong to the caller. Each call resets the
 * command's type, text and parameters before it runs, so one command can be reused across calls in
 * sequence. Insert errors are shown in a DevExpress message box and reported as 0, while delete
 * errors propagate to the caller.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Welvevik.MODEL.DA
{
    public class CheckDeletedDA
    {

        /// <summary>
        /// Returns the first value the procedure yields, converted to an integer. If the procedure
        /// yields no rows, Convert.ToInt32(null) gives 0, the same value returned when execution
        /// throws, so the result alone cannot tell the two cases apart.
        /// </summary>
        public Int32 InsertCheckDeleted(Welvevik.MODEL.DATA.CheckDeletedDATA CheckDeleted_Data,SqlCommand theCommand)
        {
            int count = 0;
           
            // Null or empty owner fields become empty strings, and the change stays on the
            // caller's object. ADO.NET does not send a parameter whose value is null, so without
            // this the procedure could be called with that argument missing.
            if (string.IsNullOrEmpty(CheckDeleted_Data.SahebCheckName))
            {
                CheckDeleted_Data.SahebCheckName = "";
            }
            if (string.IsNullOrEmpty(CheckDeleted_Data.SahebCheckMobile))
            {
                CheckDeleted_Data.SahebCheckMobile = "";
            }
            if (string.IsNullOrEmpty(CheckDeleted_Data.SahebCheckNationCode))
            {
                CheckDeleted_Data.SahebCheckNationCode = "";
            }
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToCheckDeleted";
            // The command is shared across calls, so parameters left from an earlier statement
            // would otherwise be sent along with these.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BackNumber", CheckDeleted_Data.BackNumber);
            theCommand.Parameters.AddWithValue("@SodoorDate", CheckDeleted_Data.SodoorDate);
            theCommand.Parameters.AddWithValue("@SarresidDate", CheckDeleted_Data.SarresidDate);
            theCommand.Parameters.AddWithValue("@BankId", CheckDeleted_Data.BankId);
            theCommand.Parameters.AddWithValue("@BranchName", CheckDeleted_Data.BranchName);
            theCommand.Parameters.AddWithValue("@BranchNumber", CheckDeleted_Data.BranchNumber);
            theCommand.Parameters.AddWithValue("@AccountNumber", CheckDeleted_Data.AccountNumber);
            theCommand.Parameters.AddWithValue("@CheckNumber", CheckDeleted_Data.CheckNumber);
            theCommand.Parameters.AddWithValue("@Price", CheckDeleted_Data.Price);
            theCommand.Parameters.AddWithValue("@Comment", CheckDeleted_Data.Comment);
            theCommand.Parameters.AddWithValue("@AccountIdSource", CheckDeleted_Data.AccountIdSource);
            theCommand.Parameters.AddWithValue("@AccountIdDest", CheckDeleted_Data.AccountIdDest);
            theCommand.Parameters.AddWithValue("@CustomerSourceId", CheckDeleted_Data.CustomerSourceId);
            theCommand.Parameters.AddWithValue("@CustomerDestId", CheckDeleted_Data.CustomerDestId);
            theCommand.Parameters.AddWithValue("@LandevanSanadId", CheckDeleted_Data.LandevanSanadId);
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", CheckDeleted_Data.PardakhtSanadId);
            theCommand.Parameters.AddWithValue("@SarfaslDestId", CheckDeleted_Data.SarfaslDestId);
            theCommand.Parameters.AddWithValue("@SarfaslSourceId", CheckDeleted_Data.SarfaslSourceId);
            theCommand.Parameters.AddWithValue("@BankToBank", CheckDeleted_Data.BankToBank);
            theCommand.Parameters.AddWithValue("@ShenasehSayyad", CheckDeleted_Data.ShenasehSayyad);
            theCommand.Parameters.AddWithValue("@SahebCheckName", CheckDeleted_Data.SahebCheckName);
            theCommand.Parameters.AddWithValue("@SahebCheckMobile", CheckDeleted_Data.SahebCheckMobile);
            theCommand.Parameters.AddWithValue("@SahebCheckNationCode", CheckDeleted_Data.SahebCheckNationCode);
            theCommand.Parameters.AddWithValue("@SahebCheckType", CheckDeleted_Data.SahebCheckType);
            try
            {
                count = Convert.ToInt32(theCommand.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Any exception, including a SQL error, ends here: the message is shown in a modal
                // error box and 0 is returned instead of the exception being rethrown.
                count = 0;

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return count;
        }
        /// <summary>
        /// Unlike the insert, errors here are not caught and reach the caller. An id with no
        /// matching row deletes nothing and raises no error.
        /// </summary>
        public void Delete(Int32 CheckDeletedId,SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From CheckDeleted  Where (CheckDeletedId=@CheckDeletedId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckDeletedId",CheckDeletedId);
            theCommand.ExecuteNonQuery();
      
        }

    }
}
