/*
 * Reads and writes rows of the UserSaveTaeed table. Each row holds the count columns Few1000000
 * through Few500, several totals, EndPos, FirstPos, Taraz and a myTimeStamp value. GetById loads
 * one full row into UserSaveTaeedDATA. Update uses it to compare the caller's myTimeStamp with the
 * stored one before running an UPDATE that filters on the same stamp, which gives optimistic
 * concurrency. FindDTO and FindDTODown return lighter DTO lists, one for listing rows and one for
 * a single row's count columns. Every method opens its own connection, and errors are shown in a
 * DevExpress message box, with only the two Find methods rethrowing them.
 */
using System;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class UserSaveTaeedDA
    {


        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built, so that static value must
        /// already be set. Later changes to it do not reach existing instances.
        /// </summary>
        string _ConSTR;
        public UserSaveTaeedDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;

        }

        /// <summary>
        /// Returns the row whose UserSaveTaeedId matches. It returns null when no row matches, and
        /// also on any database error after showing it. Callers such as Update therefore cannot
        /// tell "not found" apart from a failure.
        /// </summary>
        public UserSaveTaeedDATA GetById(Int64 UserSaveTaeed_Id)
        {
            // Created before the query so the reader can fill it. The catch replaces it with null,
            // so an object that was only partly filled when an error struck is not returned.
            UserSaveTaeedDATA UserSaveTaeed_DATA = new UserSaveTaeedDATA();


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // myTimeStamp is read so that Update can compare it later. The key column
                    // itself is not selected and is taken from the argument instead.
                    theCommand.CommandText =
                        " select   ModirId, UserId, SaveDate, SaveTime,  Few1000000, Few500000, Few100000, Few50000, Few20000,  Few10000, Few5000, Few2000, Few1000, Few500,  TotalNaghdi, TotalForoosh, TotalBargashti, TotalSandogh, EndPos,  FirstPos, TotalPos, TotalLandevani, Taraz, myTimeStamp " +
                        " from UserSaveTaeed " +
                        " where UserSaveTaeedId =@UserSaveTaeedId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserSaveTaeedId ", UserSaveTaeed_Id);
                    try
                    {
                        // Opening inside the try means connection failures are also caught, shown
                        // and turned into a null result.
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            // When no row matches, null is returned at once, and the using blocks
                            // still dispose the reader, command and connection.
                            if (!theDataReader.Read()) return null;
                            #region Getordinals

                            // Ordinals are looked up once by name, so reordering the SELECT list
                            // does no harm. Renaming or dropping a column makes GetOrdinal throw,
                            // which the catch turns into a null result.
                            int orModirId = theDataReader.GetOrdinal("ModirId");
                            int orUserId = theDataReader.GetOrdinal("UserId");
                            int orSaveDate = theDataReader.GetOrdinal("SaveDate");
                            int orSaveTime = theDataReader.GetOrdinal("SaveTime");
                            int orFew1000000 = theDataReader.GetOrdinal("Few1000000");
                            int orFew500000 = theDataReader.GetOrdinal("Few500000");
                            int orFew100000 = theDataReader.GetOrdinal("Few100000");
                            int orFew50000 = theDataReader.GetOrdinal("Few50000");
                            int orFew20000 = theDataReader.GetOrdinal("Few20000");
                            int orFew10000 = theDataReader.GetOrdinal("Few10000");
                            int orFew5000 = theDataReader.GetOrdinal("Few5000");
                            int orFew2000 = theDataReader.GetOrdinal("Few2000");
                            int orFew1000 = theDataReader.GetOrdinal("Few1000");
                            int orFew500 = theDataReader.GetOrdinal("Few500");
                            int orTotalNaghdi = theDataReader.GetOrdinal("TotalNaghdi");
                            int orTotalForoosh = theDataReader.GetOrdinal("TotalForoosh");
                            int orTotalBargashti = theDataReader.GetOrdinal("TotalBargashti");
                            int orTotalSandogh = theDataReader.GetOrdinal("TotalSandogh");
                            int orEndPos = theDataReader.GetOrdinal("EndPos");
                            int orFirstPos = theDataReader.GetOrdinal("FirstPos");
                            int orTotalPos = theDataReader.GetOrdinal("TotalPos");
                            int orTotalLandevani = theDataReader.GetOrdinal("TotalLandevani");
                            int orTaraz = theDataReader.GetOrdinal("Taraz");
                            int ormyTimeStamp = theDataReader.GetOrdinal("myTimeStamp");

                            #endregion


                            // The key comes from the argument, not the reader, because the query
                            // does not select it.
                            UserSaveTaeed_DATA.UserSaveTaeedId = UserSaveTaeed_Id;

                            // Each column is copied only when it is not NULL, so a NULL leaves the
                            // property at the default UserSaveTaeedDATA gives it.
                            if (!theDataReader.IsDBNull(orModirId))
                            {
                                // Convert.ToInt32 accepts any numeric column whose value fits in
                                // an int. A larger value throws OverflowException, which the catch
                                // turns into a null result for the whole row.
                                UserSaveTaeed_DATA.ModirId = Convert.ToInt32(theDataReader[orModirId]);
                            }
                            if (!theDataReader.IsDBNull(orUserId))
                            {
                                UserSaveTaeed_DATA.UserId = Convert.ToInt32(theDataReader[orUserId]);
                            }
                            if (!theDataReader.IsDBNull(orSaveDate))
                            {
                                UserSaveTaeed_DATA.SaveDate = Convert.ToDateTime(theDataReader[orSaveDate]);
                            }
                            if (!theDataReader.IsDBNull(orSaveTime))
                            {
                                // Convert.ToString gives the text form of SaveTime whatever the
                                // column's SQL type is, while SaveDate above becomes a DateTime.
                                UserSaveTaeed_DATA.SaveTime = Convert.ToString(theDataReader[orSaveTime]);
                            }
                            // Few1000000 through Few500 are copied the same way, each as an int.
                            // Adding or removing one of these columns means changing the SELECT
                            // list, the ordinal region, this mapping, Insert and Update together.
                            if (!theDataReader.IsDBNull(orFew1000000))
                            {
                                UserSaveTaeed_DATA.Few1000000 = Convert.ToInt32(theDataReader[orFew1000000]);
                            }
                            if (!theDataReader.IsDBNull(orFew500000))
                            {
                                UserSaveTaeed_DATA.Few500000 = Convert.ToInt32(theDataReader[orFew500000]);
                            }
                            if (!theDataReader.IsDBNull(orFew100000))
                            {
                                UserSaveTaeed_DATA.Few100000 = Convert.ToInt32(theDataReader[orFew100000]);
                            }
                            if (!theDataReader.IsDBNull(orFew50000))
                            {
                                UserSaveTaeed_DATA.Few50000 = Convert.ToInt32(theDataReader[orFew50000]);
                            }
                            if (!theDataReader.IsDBNull(orFew20000))
                            {
                                UserSaveTaeed_DATA.Few20000 = Convert.ToInt32(theDataReader[orFew20000]);
                            }
                            if (!theDataReader.IsDBNull(orFew10000))
                            {
                                UserSaveTaeed_DATA.Few10000 = Convert.ToInt32(theDataReader[orFew10000]);
                            }
                            if (!theDataReader.IsDBNull(orFew5000))
                            {
                                UserSaveTaeed_DATA.Few5000 = Convert.ToInt32(theDataReader[orFew5000]);
                            }
                            if (!theDataReader.IsDBNull(orFew2000))
                            {
                                UserSaveTaeed_DATA.Few2000 = Convert.ToInt32(theDataReader[orFew2000]);
                            }
                            if (!theDataReader.IsDBNull(orFew1000))
                            {
                                UserSaveTaeed_DATA.Few1000 = Convert.ToInt32(theDataReader[orFew1000]);
                            }
                            if (!theDataReader.IsDBNull(orFew500))
                            {
                                UserSaveTaeed_DATA.Few500 = Convert.ToInt32(theDataReader[orFew500]);
                            }
                            // The totals, EndPos, FirstPos and Taraz follow the same NULL-guarded
                            // pattern and are also converted to int.
                            if (!theDataReader.IsDBNull(orTotalNaghdi))
                            {
                                UserSaveTaeed_DATA.TotalNaghdi = Convert.ToInt32(theDataReader[orTotalNaghdi]);
                            }
                            if (!theDataReader.IsDBNull(orTotalForoosh))
                            {
                                UserSaveTaeed_DATA.TotalForoosh = Convert.ToInt32(theDataReader[orTotalForoosh]);
                            }
                            if (!theDataReader.IsDBNull(orTotalBargashti))
                            {
                                UserSaveTaeed_DATA.TotalBargashti = Convert.ToInt32(theDataReader[orTotalBargashti]);
                            }
                            if (!theDataReader.IsDBNull(orTotalSandogh))
                            {
                                UserSaveTaeed_DATA.TotalSandogh = Convert.ToInt32(theDataReader[orTotalSandogh]);
                            }
                            if (!theDataReader.IsDBNull(orEndPos))
                            {
                                UserSaveTaeed_DATA.EndPos = Convert.ToInt32(theDataReader[orEndPos]);
                            }
                            if (!theDataReader.IsDBNull(orFirstPos))
                            {
                                UserSaveTaeed_DATA.FirstPos = Convert.ToInt32(theDataReader[orFirstPos]);
                            }
                            if (!theDataReader.IsDBNull(orTotalPos))
                            {
                                UserSaveTaeed_DATA.TotalPos = Convert.ToInt32(theDataReader[orTotalPos]);
                            }
                            if (!theDataReader.IsDBNull(orTotalLandevani))
                            {
                                UserSaveTaeed_DATA.TotalLandevani = Convert.ToInt32(theDataReader[orTotalLandevani]);
                            }
                            if (!theDataReader.IsDBNull(orTaraz))
                            {
                                UserSaveTaeed_DATA.Taraz = Convert.ToInt32(theDataReader[orTaraz]);
                            }
                            if (!theDataReader.IsDBNull(ormyTimeStamp))
                            {
                                // The direct cast to byte[] matches how SqlClient returns binary
                                // column values. Update later compares this array element by
                                // element with the caller's copy.
                                UserSaveTaeed_DATA.MyTimeStamp = (byte[])theDataReader[ormyTimeStamp];
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure discards the partly filled object, so callers see null
                        // rather than a mix of read values and defaults.
                        UserSaveTaeed_DATA = null;
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }


            return UserSaveTaeed_DATA;
        }
        /// <summary>
        /// Inserts one row from every field except UserSaveTaeedId and MyTimeStamp, which this
        /// statement does not write. It returns 0 when the statement runs and -1 when it fails. The
        /// id of the new row is not returned.
        /// </summary>
        public long Insert(UserSaveTaeedDATA UserSaveTaeed_DATA)
        {
            // The result stays -1 unless ExecuteNonQuery completes without throwing.
            long Result = -1;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText =

                        "Insert Into UserSaveTaeed " +
                        "  (ModirId,UserId,SaveDate,SaveTime,Few1000000,Few500000,Few100000, " +
                        "  Few50000,Few20000,Few10000,Few5000,Few2000,Few1000,Few500,  " +
                        "  TotalNaghdi,TotalForoosh,TotalBargashti,TotalSandogh,EndPos,FirstPos,TotalPos,  " +
                        "  TotalLandevani,Taraz ) " +
                        "  values  " +
                        "  (@ModirId,@UserId,@SaveDate,@SaveTime,@Few1000000,@Few500000,@Few100000, " +
                        "  @Few50000,@Few20000,@Few10000,@Few5000,@Few2000,@Few1000,@Few500,  " +
                        "  @TotalNaghdi,@TotalForoosh,@TotalBargashti,@TotalSandogh,@EndPos,@FirstPos,@TotalPos,  " +
                        "  @TotalLandevani,@Taraz )";

                    // Parameters are bound by name, so the order of these AddWithValue calls does
                    // not matter, but every @name in the text needs one. AddWithValue infers each
                    // SQL type from the .NET type of the property it is given.
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ModirId", UserSaveTaeed_DATA.ModirId);
                    theCommand.Parameters.AddWithValue("@UserId", UserSaveTaeed_DATA.UserId);
                    theCommand.Parameters.AddWithValue("@SaveDate", UserSaveTaeed_DATA.SaveDate);
                    theCommand.Parameters.AddWithValue("@SaveTime", UserSaveTaeed_DATA.SaveTime);
                    theCommand.Parameters.AddWithValue("@Few1000000", UserSaveTaeed_DATA.Few1000000);
                    theCommand.Parameters.AddWithValue("@Few500000", UserSaveTaeed_DATA.Few500000);
                    theCommand.Parameters.AddWithValue("@Few100000", UserSaveTaeed_DATA.Few100000);
                    theCommand.Parameters.AddWithValue("@Few50000", UserSaveTaeed_DATA.Few50000);
                    theCommand.Parameters.AddWithValue("@Few20000", UserSaveTaeed_DATA.Few20000);
                    theCommand.Parameters.AddWithValue("@Few10000", UserSaveTaeed_DATA.Few10000);
                    theCommand.Parameters.AddWithValue("@Few5000", UserSaveTaeed_DATA.Few5000);
                    theCommand.Parameters.AddWithValue("@Few2000", UserSaveTaeed_DATA.Few2000);
                    theCommand.Parameters.AddWithValue("@Few1000", UserSaveTaeed_DATA.Few1000);
                    theCommand.Parameters.AddWithValue("@Few500", UserSaveTaeed_DATA.Few500);
                    theCommand.Parameters.AddWithValue("@TotalNaghdi", UserSaveTaeed_DATA.TotalNaghdi);
                    theCommand.Parameters.AddWithValue("@TotalForoosh", UserSaveTaeed_DATA.TotalForoosh);
                    theCommand.Parameters.AddWithValue("@TotalBargashti", UserSaveTaeed_DATA.TotalBargashti);
                    theCommand.Parameters.AddWithValue("@TotalSandogh", UserSaveTaeed_DATA.TotalSandogh);
                    theCommand.Parameters.AddWithValue("@EndPos", UserSaveTaeed_DATA.EndPos);
                    theCommand.Parameters.AddWithValue("@FirstPos", UserSaveTaeed_DATA.FirstPos);
                    theCommand.Parameters.AddWithValue("@TotalPos", UserSaveTaeed_DATA.TotalPos);
                    theCommand.Parameters.AddWithValue("@TotalLandevani", UserSaveTaeed_DATA.TotalLandevani);
                    theCommand.Parameters.AddWithValue("@Taraz", UserSaveTaeed_DATA.Taraz);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();

                        // 0 only means the statement ran; the number of affected rows is not
                        // checked.
                        Result = 0;
                    }
                    catch (Exception ex)
                    {
                        // On failure the error is shown with a caption and an error icon, -1 is
                        // returned, and the exception does not reach the caller.
                        Result = -1;
                        XtraMessageBox.Show(
                        ex.Message,
                        "خطا  ", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Writes the row with an optimistic concurrency check and reports the outcome through
        /// NetWorkCode. It sets 0 when the row was written, -1 when the stored row could not be
        /// loaded or the UPDATE threw, and 1 when the caller's MyTimeStamp differs from the stored
        /// one or the guarded UPDATE touched no row. The caller's object must carry the
        /// UserSaveTaeedId and MyTimeStamp it was loaded with, as GetById supplies them.
        /// </summary>
        public void Update(UserSaveTaeedDATA UserSaveTaeed_DATA, out int NetWorkCode)
        {
            // Starts at 0, so a run that reaches the end without setting it counts as success.
            NetWorkCode = 0;
            // A fresh read of the stored row on its own connection. If GetById fails, it has
            // already shown its own message before returning null here.
            UserSaveTaeedDATA Transaction_DATA_OLD = GetById(UserSaveTaeed_DATA.UserSaveTaeedId);
            if (Transaction_DATA_OLD == null)
            {
                NetWorkCode = -1; // یافت نشد
                return;
            }
            // Walks the stored stamp one element at a time, and the first difference sets code 1
            // and skips the UPDATE. For example, stored {1,2,3} against a caller copy {1,2,4}
            // stops at index 2. GetValue(i).ToString compares byte values as decimal text, which
            // matches exactly when the bytes are equal.
            int size = Transaction_DATA_OLD.MyTimeStamp.GetLength(0);
            for (int i = 0; i < size; i++)
            {
                string sItem1 = UserSaveTaeed_DATA.MyTimeStamp.GetValue(i).ToString();
                string sItem2 = Transaction_DATA_OLD.MyTimeStamp.GetValue(i).ToString();
                if (sItem1 != sItem2)
                {
                    NetWorkCode = 1; //با دیتای شبکه هم خوانی ندارد
                    return;
                }
            }
            // The early check and this update run on separate connections with no shared
            // transaction, so the WHERE clause repeats the stamp test. A change made in between
            // leaves zero rows affected.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // myTimeStamp is not in the SET list; it only filters which row may be
                    // written.
                    theCommand.CommandText =

                    "Update UserSaveTaeed  " +
                     "set ModirId=@ModirId,UserId=@UserId,SaveDate=@SaveDate,SaveTime=@SaveTime, " +
                     " Few1000000=@Few1000000,Few500000=@Few500000,Few100000=@Few100000, " +
                     " Few50000=@Few50000,Few20000=@Few20000,Few10000=@Few10000,Few5000=@Few5000, " +
                     " Few2000=@Few2000,Few1000=@Few1000,Few500=@Few500,  " +
                     " TotalNaghdi=@TotalNaghdi,TotalForoosh=@TotalForoosh,TotalBargashti=@TotalBargashti, " +
                     " TotalSandogh=@TotalSandogh,EndPos=@EndPos,FirstPos=@FirstPos,TotalPos=@TotalPos,  " +
                     " TotalLandevani=@TotalLandevani,Taraz=@Taraz   " +
                     " where UserSaveTaeedId=@UserSaveTaeedId and myTimeStamp=@myTimeStamp ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ModirId", UserSaveTaeed_DATA.ModirId);
                    theCommand.Parameters.AddWithValue("@UserId", UserSaveTaeed_DATA.UserId);
                    theCommand.Parameters.AddWithValue("@SaveDate", UserSaveTaeed_DATA.SaveDate);
                    theCommand.Parameters.AddWithValue("@SaveTime", UserSaveTaeed_DATA.SaveTime);
                    theCommand.Parameters.AddWithValue("@Few1000000", UserSaveTaeed_DATA.Few1000000);
                    theCommand.Parameters.AddWithValue("@Few500000", UserSaveTaeed_DATA.Few500000);
                    theCommand.Parameters.AddWithValue("@Few100000", UserSaveTaeed_DATA.Few100000);
                    theCommand.Parameters.AddWithValue("@Few50000", UserSaveTaeed_DATA.Few50000);
                    theCommand.Parameters.AddWithValue("@Few20000", UserSaveTaeed_DATA.Few20000);
                    theCommand.Parameters.AddWithValue("@Few10000", UserSaveTaeed_DATA.Few10000);
                    theCommand.Parameters.AddWithValue("@Few5000", UserSaveTaeed_DATA.Few5000);
                    theCommand.Parameters.AddWithValue("@Few2000", UserSaveTaeed_DATA.Few2000);
                    theCommand.Parameters.AddWithValue("@Few1000", UserSaveTaeed_DATA.Few1000);
                    theCommand.Parameters.AddWithValue("@Few500", UserSaveTaeed_DATA.Few500);
                    theCommand.Parameters.AddWithValue("@TotalNaghdi", UserSaveTaeed_DATA.TotalNaghdi);
                    theCommand.Parameters.AddWithValue("@TotalForoosh", UserSaveTaeed_DATA.TotalForoosh);
                    theCommand.Parameters.AddWithValue("@TotalBargashti", UserSaveTaeed_DATA.TotalBargashti);
                    theCommand.Parameters.AddWithValue("@TotalSandogh", UserSaveTaeed_DATA.TotalSandogh);
                    theCommand.Parameters.AddWithValue("@EndPos", UserSaveTaeed_DATA.EndPos);
                    theCommand.Parameters.AddWithValue("@FirstPos", UserSaveTaeed_DATA.FirstPos);
                    theCommand.Parameters.AddWithValue("@TotalPos", UserSaveTaeed_DATA.TotalPos);
                    theCommand.Parameters.AddWithValue("@TotalLandevani", UserSaveTaeed_DATA.TotalLandevani);
                    theCommand.Parameters.AddWithValue("@Taraz", UserSaveTaeed_DATA.Taraz);
                    // The key and stamp parameters feed only the WHERE clause.
                    theCommand.Parameters.AddWithValue("@UserSaveTaeedId", UserSaveTaeed_DATA.UserSaveTaeedId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", UserSaveTaeed_DATA.MyTimeStamp);
                    try
                    {
                        theConnection.Open();
                        // Zero rows means the row was changed or removed after the early check,
                        // and this is reported with the same code as a stamp mismatch.
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and reported as -1, the same code used for a row that
                        // could not be loaded.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(
                           ex.Message,
                            "خطا  ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Returns one UserSaveTaeedDTO per row of UserSaveTaeed joined to Users twice, once for
        /// ModirName and once for UserName. Criteria is appended verbatim after the joins, so it
        /// must be empty, which returns all rows, or start with a clause such as WHERE or ORDER BY.
        /// Column names shared by both tables, such as UserId, need a table prefix inside it.
        /// </summary>
        public System.Collections.Generic.IList<UserSaveTaeedDTO> FindDTO(String Criteria)
        {
            System.Collections.Generic.IList<UserSaveTaeedDTO> UserSaveTaeed_DTO_List = new System.Collections.Generic.List<UserSaveTaeedDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The inner join on ModirId drops rows whose ModirId has no Users match. The
                    // left join on UserId keeps rows without a matching user and gives them a NULL
                    // UserName.
                    theCommand.CommandText =
                               "SELECT " +
                               "     dbo.UserSaveTaeed.UserSaveTaeedId, dbo.Users.UserName AS ModirName, Users_1.UserName, " +
                               "     dbo.UserSaveTaeed.SaveDate, dbo.UserSaveTaeed.SaveTime,  " +
                               "    dbo.UserSaveTaeed.TotalNaghdi, dbo.UserSaveTaeed.TotalForoosh, " +
                               "     dbo.UserSaveTaeed.TotalBargashti, dbo.UserSaveTaeed.TotalSandogh, " +
                               "     dbo.UserSaveTaeed.TotalPos, dbo.UserSaveTaeed.TotalLandevani, " +
                               "     dbo.UserSaveTaeed.Taraz " +
                               "  FROM         dbo.UserSaveTaeed INNER JOIN " +
                               "       dbo.Users ON dbo.UserSaveTaeed.ModirId = dbo.Users.UserId LEFT OUTER JOIN " +
                               "     dbo.Users AS Users_1 ON dbo.UserSaveTaeed.UserId = Users_1.UserId " +
                               Criteria;

                    // Nothing is parameterised here, because all filtering comes in through the
                    // Criteria text.
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            #region Getordinals

                            // Ordinals use the aliases from the SELECT list, so ModirName and
                            // UserName must stay spelled as in the query text.
                            int orUserSaveTaeed_Id = theDataReader.GetOrdinal("UserSaveTaeedId");
                            int orModirName = theDataReader.GetOrdinal("ModirName");
                            int orUserName = theDataReader.GetOrdinal("UserName");
                            int orSaveDate = theDataReader.GetOrdinal("SaveDate");
                            int orSaveTime = theDataReader.GetOrdinal("SaveTime");
                            int orTotalNaghdi = theDataReader.GetOrdinal("TotalNaghdi");
                            int orTotalForoosh = theDataReader.GetOrdinal("TotalForoosh");
                            int orTotalBargashti = theDataReader.GetOrdinal("TotalBargashti");
                            int orTotalSandogh = theDataReader.GetOrdinal("TotalSandogh");
                            int orTotalPos = theDataReader.GetOrdinal("TotalPos");
                            int orTotalLandevani = theDataReader.GetOrdinal("TotalLandevani");
                            int orTaraz = theDataReader.GetOrdinal("Taraz");

                            #endregion

                            while (theDataReader.Read())
                            {
                                UserSaveTaeedDTO UserSaveTaeedDTO = new UserSaveTaeedDTO();

                                // NULL columns are skipped, so a row with no matching user keeps
                                // UserName at the DTO's default.
                                if (!theDataReader.IsDBNull(orUserSaveTaeed_Id))
                                {
                                    // The key is read as Int64, the same type GetById, FindDTODown
                                    // and Delete take as their id.
                                    UserSaveTaeedDTO.UserSaveTaeedId = Convert.ToInt64(theDataReader[orUserSaveTaeed_Id]);
                                }
                                if (!theDataReader.IsDBNull(orModirName))
                                {
                                    UserSaveTaeedDTO.ModirName = Convert.ToString(theDataReader[orModirName]);
                                }
                                if (!theDataReader.IsDBNull(orUserName))
                                {
                                    UserSaveTaeedDTO.UserName = Convert.ToString(theDataReader[orUserName]);
                                }
                                if (!theDataReader.IsDBNull(orSaveDate))
                                {
                                    UserSaveTaeedDTO.SaveDate = Convert.ToDateTime(theDataReader[orSaveDate]);
                                }
                                if (!theDataReader.IsDBNull(orSaveTime))
                                {
                                    UserSaveTaeedDTO.SaveTime = Convert.ToString(theDataReader[orSaveTime]);
                                }
                                if (!theDataReader.IsDBNull(orTotalNaghdi))
                                {
                                    UserSaveTaeedDTO.TotalNaghdi = Convert.ToInt32(theDataReader[orTotalNaghdi]);
                                }
                                if (!theDataReader.IsDBNull(orTotalForoosh))
                                {
                                    UserSaveTaeedDTO.TotalForoosh = Convert.ToInt32(theDataReader[orTotalForoosh]);
                                }
                                if (!theDataReader.IsDBNull(orTotalBargashti))
                                {
                                    UserSaveTaeedDTO.TotalBargashti = Convert.ToInt32(theDataReader[orTotalBargashti]);
                                }
                                if (!theDataReader.IsDBNull(orTotalSandogh))
                                {
                                    UserSaveTaeedDTO.TotalSandogh = Convert.ToInt32(theDataReader[orTotalSandogh]);
                                }
                                if (!theDataReader.IsDBNull(orTotalPos))
                                {
                                    UserSaveTaeedDTO.TotalPos = Convert.ToInt32(theDataReader[orTotalPos]);
                                }
                                if (!theDataReader.IsDBNull(orTotalLandevani))
                                {
                                    UserSaveTaeedDTO.TotalLandevani = Convert.ToInt32(theDataReader[orTotalLandevani]);
                                }
                                if (!theDataReader.IsDBNull(orTaraz))
                                {
                                    UserSaveTaeedDTO.Taraz = Convert.ToInt32(theDataReader[orTaraz]);
                                }
                                UserSaveTaeed_DTO_List.Add(UserSaveTaeedDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike GetById, the error is shown and then rethrown, so the caller must
                        // handle it and receives no partial list.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }


            return UserSaveTaeed_DTO_List;
        }


        /// <summary>
        /// Returns the count columns Few1000000 through Few500, plus EndPos and FirstPos, for the
        /// given id. There is one DTO per matching row, and the list is empty when no row matches.
        /// </summary>
        public System.Collections.Generic.IList<UserSaveTaeedDownDTO> FindDTODown(Int64 UserSaveTaeed_Id)
        {
            System.Collections.Generic.IList<UserSaveTaeedDownDTO> UserSaveTaeedDown_DTO_List = new System.Collections.Generic.List<UserSaveTaeedDownDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Only these twelve columns are selected; the totals, Taraz and the stamp are
                    // not part of this DTO.
                    theCommand.CommandText =
                        "SELECT " +
                        "   Few1000000, Few500000, Few100000, Few50000, Few20000, Few10000, Few5000, Few2000, Few1000, Few500, EndPos, FirstPos " +
                        "  FROM         dbo.UserSaveTaeed  where UserSaveTaeedId =@UserSaveTaeedId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserSaveTaeedId ", UserSaveTaeed_Id);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            #region Getordinals

                            // GetOrdinal runs before the first Read, which works because the
                            // reader knows its column layout as soon as it opens, even when no row
                            // comes back.
                            int orFew1000000 = theDataReader.GetOrdinal("Few1000000");
                            int orFew500000 = theDataReader.GetOrdinal("Few500000");
                            int orFew100000 = theDataReader.GetOrdinal("Few100000");
                            int orFew50000 = theDataReader.GetOrdinal("Few50000");
                            int orFew20000 = theDataReader.GetOrdinal("Few20000");
                            int orFew10000 = theDataReader.GetOrdinal("Few10000");
                            int orFew5000 = theDataReader.GetOrdinal("Few5000");
                            int orFew2000 = theDataReader.GetOrdinal("Few2000");
                            int orFew1000 = theDataReader.GetOrdinal("Few1000");
                            int orFew500 = theDataReader.GetOrdinal("Few500");
                            int orEndPos = theDataReader.GetOrdinal("EndPos");
                            int orFirstPos = theDataReader.GetOrdinal("FirstPos");

                            #endregion

                            while (theDataReader.Read())
                            {
                                UserSaveTaeedDownDTO UserSaveTaeedDown_DTO = new UserSaveTaeedDownDTO();

                                // Same NULL rule as GetById: a NULL column leaves the DTO property
                                // at its default.
                                if (!theDataReader.IsDBNull(orFew1000000))
                                {
                                    UserSaveTaeedDown_DTO.Few1000000 = Convert.ToInt32(theDataReader[orFew1000000]);
                                }
                                if (!theDataReader.IsDBNull(orFew500000))
                                {
                                    UserSaveTaeedDown_DTO.Few500000 = Convert.ToInt32(theDataReader[orFew500000]);
                                }
                                if (!theDataReader.IsDBNull(orFew100000))
                                {
                                    UserSaveTaeedDown_DTO.Few100000 = Convert.ToInt32(theDataReader[orFew100000]);
                                }
                                if (!theDataReader.IsDBNull(orFew50000))
                                {
                                    UserSaveTaeedDown_DTO.Few50000 = Convert.ToInt32(theDataReader[orFew50000]);
                                }
                                if (!theDataReader.IsDBNull(orFew20000))
                                {
                                    UserSaveTaeedDown_DTO.Few20000 = Convert.ToInt32(theDataReader[orFew20000]);
                                }
                                if (!theDataReader.IsDBNull(orFew10000))
                                {
                                    UserSaveTaeedDown_DTO.Few10000 = Convert.ToInt32(theDataReader[orFew10000]);
                                }
                                if (!theDataReader.IsDBNull(orFew5000))
                                {
                                    UserSaveTaeedDown_DTO.Few5000 = Convert.ToInt32(theDataReader[orFew5000]);
                                }
                                if (!theDataReader.IsDBNull(orFew2000))
                                {
                                    UserSaveTaeedDown_DTO.Few2000 = Convert.ToInt32(theDataReader[orFew2000]);
                                }
                                if (!theDataReader.IsDBNull(orFew1000))
                                {
                                    UserSaveTaeedDown_DTO.Few1000 = Convert.ToInt32(theDataReader[orFew1000]);
                                }
                                if (!theDataReader.IsDBNull(orFew500))
                                {
                                    UserSaveTaeedDown_DTO.Few500 = Convert.ToInt32(theDataReader[orFew500]);
                                }
                                if (!theDataReader.IsDBNull(orEndPos))
                                {
                                    UserSaveTaeedDown_DTO.EndPos = Convert.ToInt32(theDataReader[orEndPos]);
                                }
                                if (!theDataReader.IsDBNull(orFirstPos))
                                {
                                    UserSaveTaeedDown_DTO.FirstPos = Convert.ToInt32(theDataReader[orFirstPos]);
                                }
                                UserSaveTaeedDown_DTO_List.Add(UserSaveTaeedDown_DTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and then rethrown, as in FindDTO.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }


            return UserSaveTaeedDown_DTO_List;

        }

        /// <summary>
        /// Deletes by key. An id with no row affects nothing and reports nothing. Errors are shown
        /// but not thrown, so the caller gets no signal either way.
        /// </summary>
        public void Delete(Int64 UserSaveTaeed_Id)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The row is removed by key alone, and myTimeStamp is not consulted.
                    theCommand.CommandText = "Delete From UserSaveTaeed where UserSaveTaeedId=@UserSaveTaeedId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserSaveTaeedId", UserSaveTaeed_Id);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(
                            ex.Message,
                               "خطا  ", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }
                }

            }
        }

    }
}
