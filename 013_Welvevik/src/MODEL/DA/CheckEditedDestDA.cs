/*
 * Stores an edited copy of a check in CheckEditedDest and returns the identity of the new row, and
 * deletes such rows by id. Both methods run on a caller-owned SqlCommand and overwrite its command
 * type, text and parameters. The caller therefore keeps control of the connection and transaction
 * and can run several statements on one command in order. The insert maps each property of the
 * data object to the column of the same name, with DarjaryanDate being the only value given
 * special handling.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public class CheckEditedDestDA
    {
        #region DataMember
        string _ConSTR;
        #endregion
        #region Constructor
        /// <summary>
        /// Copies the static SplashForm.ConStr when the instance is built, so a later reassignment
        /// of ConStr does not reach an existing instance.
        /// </summary>
        public CheckEditedDestDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        /// <summary>
        /// Returns the new CheckEditedDestId. The trailing select scope_identity() in the same
        /// batch yields the identity created by this insert, not one created by a trigger in
        /// another scope. The method returns 0 only when ExecuteScalar gives null; SQL errors are
        /// not caught and propagate to the caller.
        /// </summary>
        public Int32 Insert(Welvevik.MODEL.DATA.CheckEditedDestDATA my_CheckEditedDest,SqlCommand theCommand)
        {
            int id = 0;

            // Null or empty owner fields become empty strings on the caller's object. ADO.NET
            // omits a parameter whose value is null, and the batch would then fail because it
            // references an undeclared variable.
            if (string.IsNullOrEmpty(my_CheckEditedDest.SahebCheckName))
            {
                my_CheckEditedDest.SahebCheckName = "";
            }
            if (string.IsNullOrEmpty(my_CheckEditedDest.SahebCheckMobile))
            {
                my_CheckEditedDest.SahebCheckMobile = "";
            }
            if (string.IsNullOrEmpty(my_CheckEditedDest.SahebCheckNationCode))
            {
                my_CheckEditedDest.SahebCheckNationCode = "";
            }


            theCommand.CommandType = CommandType.Text;
            // The column list and the values list are matched by position, so a new column must go
            // at the same place in both lists and needs a matching parameter below.
            theCommand.CommandText = "Insert Into CheckEditedDest " +
                                "(BackNumber,SodoorDate,SarresidDate,BankId,AccountNumber,BranchName,BranchNumber,CheckNumber,Price, " +
                    " Comment,AccountIdSource,AccountIdDest,CustomerSourceId,CustomerDestId,LandevanSanadId,PardakhtSanadId, " +
                 " SarfaslSourceId,SarfaslDestId,DarjaryanDate,ShenasehSayyad,SahebCheckName,SahebCheckMobile,SahebCheckNationCode,SahebCheckType) " +
                 "   values                            (@BackNumber,@SodoorDate,@SarresidDate,@BankId,@AccountNumber,@BranchName,@BranchNumber,@CheckNumber,@Price, " +
                    " @Comment,@AccountIdSource,@AccountIdDest,@CustomerSourceId,@CustomerDestId,@LandevanSanadId,@PardakhtSanadId,  " +
                 " @SarfaslSourceId,@SarfaslDestId,@DarjaryanDate,@ShenasehSayyad,@SahebCheckName,@SahebCheckMobile,@SahebCheckNationCode,@SahebCheckType ) " +
                 "  select scope_identity() as CheckEditedDestId ";

            // Clearing is required because the command is reused: earlier parameters would
            // otherwise be sent again, alongside new ones with the same names.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BackNumber", my_CheckEditedDest.BackNumber);
            theCommand.Parameters.AddWithValue("@SodoorDate", my_CheckEditedDest.SodoorDate);
            theCommand.Parameters.AddWithValue("@SarresidDate", my_CheckEditedDest.SarresidDate);
            theCommand.Parameters.AddWithValue("@BankId", my_CheckEditedDest.BankId);
            theCommand.Parameters.AddWithValue("@AccountNumber", my_CheckEditedDest.AccountNumber);
            theCommand.Parameters.AddWithValue("@BranchName", my_CheckEditedDest.BranchName);
            theCommand.Parameters.AddWithValue("@BranchNumber", my_CheckEditedDest.BranchNumber);
            theCommand.Parameters.AddWithValue("@CheckNumber", my_CheckEditedDest.CheckNumber);
            theCommand.Parameters.AddWithValue("@Price", my_CheckEditedDest.Price);
            theCommand.Parameters.AddWithValue("@Comment", my_CheckEditedDest.Comment);
            theCommand.Parameters.AddWithValue("@AccountIdSource", my_CheckEditedDest.AccountIdSource);
            theCommand.Parameters.AddWithValue("@AccountIdDest", my_CheckEditedDest.AccountIdDest);
            theCommand.Parameters.AddWithValue("@CustomerSourceId", my_CheckEditedDest.CustomerSourceId);
            theCommand.Parameters.AddWithValue("@CustomerDestId", my_CheckEditedDest.CustomerDestId);
            theCommand.Parameters.AddWithValue("@LandevanSanadId", my_CheckEditedDest.LandevanSanadId);
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", my_CheckEditedDest.PardakhtSanadId);
            theCommand.Parameters.AddWithValue("@SarfaslSourceId", my_CheckEditedDest.SarfaslSourceId);
            theCommand.Parameters.AddWithValue("@SarfaslDestId", my_CheckEditedDest.SarfaslDestId);

            // DateTime.MinValue means "no date" and is stored as NULL. AddWithValue maps a
            // DateTime to SQL datetime, which starts in 1753, so sending year 1 would throw.
            if (my_CheckEditedDest.DarjaryanDate != DateTime.MinValue)
            {
                theCommand.Parameters.AddWithValue("@DarjaryanDate", my_CheckEditedDest.DarjaryanDate);
            }
            else
            {
                theCommand.Parameters.AddWithValue("@DarjaryanDate", System.DBNull.Value);
            }

            theCommand.Parameters.AddWithValue("@ShenasehSayyad", my_CheckEditedDest.ShenasehSayyad);
            theCommand.Parameters.AddWithValue("@SahebCheckName", my_CheckEditedDest.SahebCheckName);
            theCommand.Parameters.AddWithValue("@SahebCheckMobile", my_CheckEditedDest.SahebCheckMobile);
            theCommand.Parameters.AddWithValue("@SahebCheckNationCode", my_CheckEditedDest.SahebCheckNationCode);
            theCommand.Parameters.AddWithValue("@SahebCheckType", my_CheckEditedDest.SahebCheckType);

            object resultObj = theCommand.ExecuteScalar();

            if (resultObj != null)
            {
                // scope_identity() returns a decimal, which Convert.ToInt32 narrows, so an
                // identity above Int32.MaxValue would raise an OverflowException.
                id = Convert.ToInt32(resultObj);
            }


            return id;
        }
        /// <summary>
        /// Removes the row with this CheckEditedDestId. A missing id affects no rows and raises no
        /// error, while SQL errors reach the caller uncaught.
        /// </summary>
        public void Delete(Int32 CheckEditedDestId,SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From CheckEditedDest "
                                   + " where CheckEditedDestId=@CheckEditedDestId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckEditedDestId", CheckEditedDestId);
            theCommand.ExecuteNonQuery();

        }

    }
}
