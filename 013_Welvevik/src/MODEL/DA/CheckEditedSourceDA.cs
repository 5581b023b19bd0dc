/*
 * Stores a source-side edited copy of a check in CheckEditedSource and reads back the new row's
 * identity, and deletes such rows by id. The insert builds one parameterized INSERT plus select
 * scope_identity() batch, so the row and its id come back in a single round trip on the command
 * the caller passes. Because the caller owns that command, it also decides the connection and any
 * transaction. The same command object can then carry the matching delete or other statements in
 * sequence.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace Welvevik.MODEL.DA
{
    public class CheckEditedSourceDA
    {
        #region DataMember
        string _ConSTR;
        #endregion
        #region Constructor
        /// <summary>
        /// Copies the static SplashForm.ConStr when the instance is built, so a later reassignment
        /// of ConStr does not reach an existing instance.
        /// </summary>
        public CheckEditedSourceDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        /// <summary>
        /// Returns the new CheckEditedSourceId, or 0 when ExecuteScalar yields null. For example, a
        /// successful insert that creates identity 57 returns 57. Exceptions from the database are
        /// not caught here.
        /// </summary>
        public Int32 Insert(Welvevik.MODEL.DATA.CheckEditedSourceDATA my_CheckEditedSource, SqlCommand theCommand)
        {
            int id = 0;

            // Null or empty owner fields are replaced with empty strings on the object passed in.
            // Otherwise AddWithValue would hold a null value, ADO.NET would leave that parameter
            // out, and the batch would fail on an undeclared variable.
            if (string.IsNullOrEmpty(my_CheckEditedSource.SahebCheckName))
            {
                my_CheckEditedSource.SahebCheckName = "";
            }
            if (string.IsNullOrEmpty(my_CheckEditedSource.SahebCheckMobile))
            {
                my_CheckEditedSource.SahebCheckMobile = "";
            }
            if (string.IsNullOrEmpty(my_CheckEditedSource.SahebCheckNationCode))
            {
                my_CheckEditedSource.SahebCheckNationCode = "";
            }


            theCommand.CommandType = CommandType.Text;
            // The columns and the @-parameters pair up by position across the two lists, so any
            // edit must keep both lists and the parameter additions below aligned.
            theCommand.CommandText = "Insert Into CheckEditedSource " +
                                "(BackNumber,SodoorDate,SarresidDate,BankId,AccountNumber,BranchName,BranchNumber,CheckNumber,Price, " +
                    " Comment,AccountIdSource,AccountIdDest,CustomerSourceId,CustomerDestId,LandevanSanadId,PardakhtSanadId, " +
                 " SarfaslSourceId,SarfaslDestId,DarjaryanDate,ShenasehSayyad,SahebCheckName,SahebCheckMobile,SahebCheckNationCode,SahebCheckType) " +
                 "   values                            (@BackNumber,@SodoorDate,@SarresidDate,@BankId,@AccountNumber,@BranchName,@BranchNumber,@CheckNumber,@Price, " +
                    " @Comment,@AccountIdSource,@AccountIdDest,@CustomerSourceId,@CustomerDestId,@LandevanSanadId,@PardakhtSanadId,  " +
                 " @SarfaslSourceId,@SarfaslDestId,@DarjaryanDate,@ShenasehSayyad,@SahebCheckName,@SahebCheckMobile,@SahebCheckNationCode,@SahebCheckType ) " +
                 "  select scope_identity() as CheckEditedSourceId ";

            // The command may still hold parameters from a previous statement, so they are cleared
            // before this batch's parameters are added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BackNumber", my_CheckEditedSource.BackNumber);
            theCommand.Parameters.AddWithValue("@SodoorDate", my_CheckEditedSource.SodoorDate);
            theCommand.Parameters.AddWithValue("@SarresidDate", my_CheckEditedSource.SarresidDate);
            theCommand.Parameters.AddWithValue("@BankId", my_CheckEditedSource.BankId);
            theCommand.Parameters.AddWithValue("@AccountNumber", my_CheckEditedSource.AccountNumber);
            theCommand.Parameters.AddWithValue("@BranchName", my_CheckEditedSource.BranchName);
            theCommand.Parameters.AddWithValue("@BranchNumber", my_CheckEditedSource.BranchNumber);
            theCommand.Parameters.AddWithValue("@CheckNumber", my_CheckEditedSource.CheckNumber);
            theCommand.Parameters.AddWithValue("@Price", my_CheckEditedSource.Price);
            theCommand.Parameters.AddWithValue("@Comment", my_CheckEditedSource.Comment);
            theCommand.Parameters.AddWithValue("@AccountIdSource", my_CheckEditedSource.AccountIdSource);
            theCommand.Parameters.AddWithValue("@AccountIdDest", my_CheckEditedSource.AccountIdDest);
            theCommand.Parameters.AddWithValue("@CustomerSourceId", my_CheckEditedSource.CustomerSourceId);
            theCommand.Parameters.AddWithValue("@CustomerDestId", my_CheckEditedSource.CustomerDestId);
            theCommand.Parameters.AddWithValue("@LandevanSanadId", my_CheckEditedSource.LandevanSanadId);
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", my_CheckEditedSource.PardakhtSanadId);
            theCommand.Parameters.AddWithValue("@SarfaslSourceId", my_CheckEditedSource.SarfaslSourceId);
            theCommand.Parameters.AddWithValue("@SarfaslDestId", my_CheckEditedSource.SarfaslDestId);

            // A DarjaryanDate equal to DateTime.MinValue is written as NULL. Sending it as a value
            // would be out of range for the SQL datetime type that AddWithValue infers, which
            // begins in 1753.
            if (my_CheckEditedSource.DarjaryanDate != DateTime.MinValue)
            {
                theCommand.Parameters.AddWithValue("@DarjaryanDate", my_CheckEditedSource.DarjaryanDate);
            }
            else
            {
                theCommand.Parameters.AddWithValue("@DarjaryanDate", System.DBNull.Value);
            }

            theCommand.Parameters.AddWithValue("@ShenasehSayyad", my_CheckEditedSource.ShenasehSayyad);
            theCommand.Parameters.AddWithValue("@SahebCheckName", my_CheckEditedSource.SahebCheckName);
            theCommand.Parameters.AddWithValue("@SahebCheckMobile", my_CheckEditedSource.SahebCheckMobile);
            theCommand.Parameters.AddWithValue("@SahebCheckNationCode", my_CheckEditedSource.SahebCheckNationCode);
            theCommand.Parameters.AddWithValue("@SahebCheckType", my_CheckEditedSource.SahebCheckType);

            // ExecuteScalar reads the first column of the first row, which here is the
            // scope_identity() value selected after the insert.
            object resultObj = theCommand.ExecuteScalar();

            if (resultObj != null)
            {
                // The identity arrives as a decimal. Convert.ToInt32 narrows it and throws
                // OverflowException if it exceeds Int32.MaxValue.
                id = Convert.ToInt32(resultObj);
            }



            return id;
        }
        /// <summary>
        /// Deletes the row with this CheckEditedSourceId. A missing id deletes nothing and raises
        /// no error, and SQL errors propagate to the caller.
        /// </summary>
        public void Delete(Int32 CheckEditedSourceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From CheckEditedSource "
                                   + " where CheckEditedSourceId=@CheckEditedSourceId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckEditedSourceId", CheckEditedSourceId);
            theCommand.ExecuteNonQuery();

        }

    }
}
