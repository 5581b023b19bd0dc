/*
 * Reads and rewrites rows of the dbo.Sarfasl table in SQL Server, mixing Dapper queries with
 * hand-written SqlCommand and SqlDataReader code. Methods without a connectionString argument use
 * the string captured in _ConSTR at construction. Methods that take one use it instead and pass it
 * on to their related lookups. On a miss, lookups return a neutral value: 0, an empty string,
 * empty tuple fields or null. Most catch their own errors and show them in a DevExpress message
 * box rather than throwing, so the return value alone doesn't separate a missing row from a
 * failure. The record loaders fill a SarfaslDATA and then attach linked records through
 * ExpenseCenterDA and GroupsDA, while UpdateSarfaslId replaces a row by deleting and reinserting
 * it in one transaction.
 */
using Dapper;
using Welvevik.MODEL.DATA;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class SarfaslDA
    {
        /// <summary>
        /// Connection string for every method here that doesn't take one as an argument; it is
        /// assigned once, in the constructor, and never changed afterwards.
        /// </summary>
        private string _ConSTR;
        public SarfaslDA()
        {
            // Copies the reference held by SplashForm.ConStr at the moment of construction. If
            // that static is reassigned later, this instance keeps the old value, so a new
            // SarfaslDA is needed to pick up a changed connection string.
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns true only when a row with this id exists and its SarfaslId reads as greater than
        /// zero. It queries through the caller's connectionString, not _ConSTR. A database error is
        /// swallowed, shown only when withMessage is set, and gives false, the same result as a
        /// missing id.
        /// </summary>
        public bool IsValidSarfaslId(string connectionString, int SarfaslId, bool withMessage = false)
        {
            bool result = false;
            int foundId = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    string _Query = " SELECT     ISNULL(SarfaslId,0) AS SarfaslId  FROM  dbo.Sarfasl  WHERE     (SarfaslId = @SarfaslId)";
                    // QuerySingleOrDefault yields default(int), which is 0, when no row matches,
                    // and it throws if more than one row comes back. Example: SarfaslId 15 present
                    // gives foundId 15; 999 absent gives 0.
                    foundId = db.QuerySingleOrDefault<int>(_Query, new { SarfaslId = SarfaslId }, null, null, CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                if (withMessage)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            // foundId is 0 both after a miss and after a caught error, so the test on > 0 covers
            // both; an existing row whose id is 0 or negative also yields false.
            if (foundId > 0) { result = true; };
            return result;

        }

        /// <summary>
        /// Returns SarfaslName of the first row whose SarfaslCode equals Col_Code. It returns an
        /// empty string when there is no match, when the name is NULL, or when any error occurs.
        /// </summary>
        public string GetColNameByCode(String Col_Code)
        {
            String stringName = "";

            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = "select SarfaslName from Sarfasl where SarfaslCode=@SarfaslCode";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@SarfaslCode", Col_Code);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataReader reader = sqlCommand.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. With no matching row,
                                // GetOrdinal still succeeds because the schema is known, but
                                // IsDBNull then throws. The inner catch turns that into an empty
                                // string with no message.
                                reader.Read();

                                var SarfaslName = reader.GetOrdinal("SarfaslName");


                                if (!reader.IsDBNull(SarfaslName))
                                    stringName = reader.GetString(SarfaslName);

                            }
                            catch (Exception)
                            {
                                stringName = "";


                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Failures to open the connection or execute the command are shown to the
                        // user here, and the method still returns the empty string.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }


                }
            }

            return stringName;
        }

        /// <summary>
        /// Same lookup as GetColNameByCode, except that the code searched is Col_Code and
        /// Moien_Code joined end to end.
        /// </summary>
        public string GetMoienNameByCode(String Col_Code, String Moien_Code)
        {
            String stringName = "";

            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = "select SarfaslName from Sarfasl where SarfaslCode=@SarfaslCode";
                    sqlCommand.Parameters.Clear();
                    // Plain concatenation with no separator: Col_Code "1" and Moien_Code "02"
                    // search for SarfaslCode "102". The + operator treats a null part as empty, so
                    // (null, "02") searches for "02".
                    sqlCommand.Parameters.AddWithValue("@SarfaslCode", (Col_Code + Moien_Code));
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataReader reader = sqlCommand.ExecuteReader())
                        {
                            try
                            {
                                // As in GetColNameByCode, a miss makes the column read throw, and
                                // the catch below returns an empty string.
                                reader.Read();

                                var SarfaslName = reader.GetOrdinal("SarfaslName");


                                if (!reader.IsDBNull(SarfaslName))
                                    stringName = reader.GetString(SarfaslName);

                            }
                            catch (Exception)
                            {
                                stringName = "";


                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }


                }
            }

            return stringName;
        }


        /// <summary>
        /// Same lookup with all three parts joined. Only the joined text matters, so
        /// ("1","02","003") and ("10","2","003") both search for "102003".
        /// </summary>
        public string GetTafziliNameByCode(String Col_Code, String Moien_Code ,string Tafzili_Code)
        {
            String stringName = "";

            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = "select SarfaslName from Sarfasl where SarfaslCode=@SarfaslCode";
                    sqlCommand.Parameters.Clear();
                    // A null part contributes nothing to the joined code, exactly as in
                    // GetMoienNameByCode.
                    sqlCommand.Parameters.AddWithValue("@SarfaslCode", (Col_Code + Moien_Code + Tafzili_Code));
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataReader reader = sqlCommand.ExecuteReader())
                        {
                            try
                            {
                                reader.Read();

                                var SarfaslName = reader.GetOrdinal("SarfaslName");


                                if (!reader.IsDBNull(SarfaslName))
                                    stringName = reader.GetString(SarfaslName);

                            }
                            catch (Exception)
                            {
                                stringName = "";


                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }


                }
            }

            return stringName;
        }

        /// <summary>
        /// Returns the SarfaslId of the first row selected by a caller-supplied SQL tail. It
        /// returns 0 when nothing matches, when the id is NULL, or when an error occurs.
        /// </summary>
        public int  FindOneSarfasl(string  Criteria )
        {
            int intRes = 0;
            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = "SELECT     SarfaslId  FROM  dbo.Sarfasl ";
                    // Criteria is appended verbatim after the table name, which ends in a space,
                    // so it must be a complete SQL fragment such as a WHERE clause. An empty
                    // string selects from the whole table. The query has no ORDER BY, so with
                    // several matches the server decides which row comes first.
                    sqlCommand.CommandText += Criteria;
                    sqlCommand.Parameters.Clear();

                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataReader reader = sqlCommand.ExecuteReader())
                        {
                            try
                            {

                                reader.Read();
                                // HasRows reflects whether the result set has any rows at all, so
                                // it guards the column read when Read found nothing and leaves
                                // intRes at 0.
                                if (reader.HasRows)
                                {

                                    var SarfaslId = reader.GetOrdinal("SarfaslId");
                                    // The value passes through ToString and back to int. A value
                                    // that doesn't fit an int throws, and the catch turns that
                                    // into 0.
                                    if (!reader.IsDBNull(SarfaslId))
                                        intRes = System.Convert.ToInt32(reader[SarfaslId].ToString());
                                }
                               
                            }
                            catch (Exception )
                            {
                                intRes = 0;
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }


                }
            }

            return intRes;

        }


        /// <summary>
        /// Returns the stored Mandeh of one row. It returns 0 when the row is missing, when its
        /// Mandeh is NULL, or when the query fails; none of these can be told apart from a stored
        /// zero.
        /// </summary>
        public decimal  GetMandehInTable(int sarfaslId)
        {

            decimal JamMandeh;
            JamMandeh = 0;
            try
            {

                using (IDbConnection db = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {

                    // ISNULL maps a NULL Mandeh to 0, so the single column always converts to
                    // decimal.
                    string _Query = "SELECT  ISNULL(Mandeh,0) AS Mandeh   FROM dbo.Sarfasl where SarfaslId=@SarfaslId";

                    // Query buffers the results, and FirstOrDefault returns default(decimal),
                    // which is 0, for an empty result, so an unknown id doesn't throw.
                    JamMandeh = (decimal)(
                     db.Query<decimal>(_Query, new { SarfaslId = sarfaslId }, null, true, null, CommandType.Text))
                     .FirstOrDefault();



                }




            }
            catch (Exception ex)
            {
                // Errors are always shown here, unlike the methods with a withMessage flag, and 0
                // is returned.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


            }


            return JamMandeh;
        }
        /// <summary>
        /// Returns the three code parts, the full code and the name of one row as a tuple of
        /// strings. A field is an empty string when its column is NULL or was not read, so callers
        /// need no null checks.
        /// </summary>
        public (string Col_Code, string Moien_Code, string Tafzili_Code, string SarfaslCode, string SarfaslName) GetSarfaslCode(int sarfaslId)
        {
            string Col_Code;
            string Moien_Code;
            string Tafzili_Code;
            string SarfaslCode;
            string SarfaslName;
            Col_Code = "";
            Moien_Code = "";
            Tafzili_Code = "";
            SarfaslCode = "";
            SarfaslName = "";
            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand("SELECT    Col_Code, Moien_Code, Tafzili_Code,SarfaslCode, SarfaslName  FROM dbo.Sarfasl  where SarfaslId=@SarfaslId ", sqlConnection))
                {
                    sqlCommand.Parameters.AddWithValue("@SarfaslId", sarfaslId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataReader reader = sqlCommand.ExecuteReader())
                        {


                            // Ordinals are taken before Read. They come from the result schema,
                            // which is available as soon as ExecuteReader returns, even when there
                            // is no row.
                            var Col_CodeOrdinal = reader.GetOrdinal("Col_Code");
                            var Moien_CodeOrdinal = reader.GetOrdinal("Moien_Code");
                            var Tafzili_CodeOrdinal = reader.GetOrdinal("Tafzili_Code");
                            var SarfaslCodeOrdinal = reader.GetOrdinal("SarfaslCode");
                            var SarfaslNameOrdinal = reader.GetOrdinal("SarfaslName");


                            // A miss returns the empty defaults. Returning inside the using blocks
                            // still disposes the reader, the command and the connection.
                            if (!reader.Read()) return (Col_Code, Moien_Code, Tafzili_Code, SarfaslCode, SarfaslName);

                            // Convert.ToString turns a non-string column type into text, so each
                            // field gets text whatever the column type.
                            if (!reader.IsDBNull(Col_CodeOrdinal))
                                Col_Code = (System.Convert.ToString(reader[Col_CodeOrdinal]));
                            if (!reader.IsDBNull(Moien_CodeOrdinal))
                                Moien_Code = (System.Convert.ToString(reader[Moien_CodeOrdinal]));
                            if (!reader.IsDBNull(Tafzili_CodeOrdinal))
                                Tafzili_Code = (System.Convert.ToString(reader[Tafzili_CodeOrdinal]));
                            if (!reader.IsDBNull(SarfaslCodeOrdinal))
                                SarfaslCode = (System.Convert.ToString(reader[SarfaslCodeOrdinal]));
                            if (!reader.IsDBNull(SarfaslNameOrdinal))
                                SarfaslName = (System.Convert.ToString(reader[SarfaslNameOrdinal]));


                        }


                    }
                    catch (Exception ex)
                    {
                        // Fields filled before the error keep their values, so the tuple returned
                        // below may be partly filled.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }

                    return (Col_Code, Moien_Code, Tafzili_Code, SarfaslCode, SarfaslName);
                }
            }
        }

        /// <summary>
        /// Loads one row by id into a SarfaslDATA through Dapper, then attaches its expense center
        /// and group records. Returns null when no row has this id, or when anything throws,
        /// including the related lookups.
        /// </summary>
        public MODEL.DATA.SarfaslDATA GetByIdByDapper(int Sarfasl_Id)
        {
            // This instance is only a placeholder. FirstOrDefault replaces it, with null when no
            // row matches, so the null check below is what detects a miss.
            MODEL.DATA.SarfaslDATA theSarfasl = new MODEL.DATA.SarfaslDATA();
            try
            {

                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    string _Query = "SELECT   SarfaslId, Col_Code, Moien_Code, Tafzili_Code, SarfaslCode,  SarfaslName, Eccense_GroupId, GroupsId, CanDelete, Mandeh, Description,  ExpenseCenterId, myTimeStamp  FROM dbo.Sarfasl where SarfaslId=@SarfaslId ";

                    // Dapper fills the properties whose names match the selected columns; a column
                    // without a matching property is skipped.
                    theSarfasl = (MODEL.DATA.SarfaslDATA)(
                     db.Query<MODEL.DATA.SarfaslDATA>(_Query, new { SarfaslId = Sarfasl_Id }, null, true, null, CommandType.Text))
                     .FirstOrDefault();


                }

                if (theSarfasl != null)
                {
                    // The null-conditional operator leaves a NULL description as null instead of
                    // throwing on Trim.
                    theSarfasl.Description = theSarfasl.Description?.Trim();
                    // Ids of 0 or below are skipped, so no lookup is made and theExpenseCenter
                    // keeps whatever SarfaslDATA gives it by default.
                    if (theSarfasl.ExpenseCenterId > 0)
                    {

                        ExpenseCenterDA theExpenseCenterDA = new ExpenseCenterDA();
                        // The single-argument GetById overload is used, so the linked lookup does
                        // not receive a connection string from this method.
                        theSarfasl.theExpenseCenter = theExpenseCenterDA.GetById(theSarfasl.ExpenseCenterId);


                    }

                    if (theSarfasl.GroupsId > 0)
                    {

                        GroupsDA theGroupsDA = new GroupsDA();
                        theSarfasl.TheGroups = theGroupsDA.GetById(theSarfasl.GroupsId);


                    }


                }





            }
            catch (Exception ex)
            {
                // A failure in the query or in either related lookup discards the partly loaded
                // object. The error is shown and null is returned.
                theSarfasl = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


            }


            return theSarfasl;
        }

       

        /// <summary>
        /// Runs the same query, trim and related-record loading as GetByIdByDapper, with the same
        /// null results. A change made to one is not picked up by the other.
        /// </summary>
        public MODEL.DATA.SarfaslDATA GetSimpleSarfasl(int Sarfasl_Id)
        {
            MODEL.DATA.SarfaslDATA theSarfasl = new MODEL.DATA.SarfaslDATA();
            try
            {

                using (IDbConnection db = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {

                    string _Query = "SELECT   SarfaslId, Col_Code, Moien_Code, Tafzili_Code, SarfaslCode,  SarfaslName, Eccense_GroupId, GroupsId, CanDelete, Mandeh, Description,  ExpenseCenterId, myTimeStamp  FROM dbo.Sarfasl where SarfaslId=@SarfaslId ";

                    theSarfasl = (MODEL.DATA.SarfaslDATA)(
                     db.Query<MODEL.DATA.SarfaslDATA>(_Query, new { SarfaslId = Sarfasl_Id }, null, true, null, CommandType.Text))
                     .FirstOrDefault();


                }

                if (theSarfasl != null)
                {
                    theSarfasl.Description = theSarfasl.Description?.Trim();
                    if (theSarfasl.ExpenseCenterId > 0)
                    {

                        ExpenseCenterDA theExpenseCenterDA = new ExpenseCenterDA();
                        theSarfasl.theExpenseCenter = theExpenseCenterDA.GetById(theSarfasl.ExpenseCenterId);


                    }

                    if (theSarfasl.GroupsId > 0)
                    {

                        GroupsDA theGroupsDA = new GroupsDA();
                        theSarfasl.TheGroups = theGroupsDA.GetById(theSarfasl.GroupsId);


                    }


                }



               

            }
            catch (Exception ex)
            {
                // As in GetByIdByDapper, any failure returns null after a message.
                theSarfasl = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


            }


            return theSarfasl;


        }


        /// <summary>
        /// Loads the row whose SarfaslCode equals Sarfasl_Code, reading each column by hand. It
        /// then attaches linked records using the same connection string and message setting.
        /// Returns null when no row matches or when any step fails.
        /// </summary>
        public SarfaslDATA GetSarfaslByCode(string connectionString, string Sarfasl_Code, bool withMessage)
        {
            MODEL.DATA.SarfaslDATA theSarfasl = new MODEL.DATA.SarfaslDATA();
            using (SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {

                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = "SELECT * FROM  Sarfasl  WHERE (SarfaslCode = @SarfaslCode)";
                    sqlCommand.Parameters.Clear();
                    // A null code is sent as an empty string. It therefore matches a row whose
                    // SarfaslCode is '', where SQL NULL would match nothing.
                    sqlCommand.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Code ?? "");

                    try
                    {
                        sqlConnection.Open();

                        using (SqlDataReader reader = sqlCommand.ExecuteReader())
                        {
                            // Always call Read before accessing data.
                            if (!reader.Read()) return null;
                            // With SELECT *, each column named below must exist in Sarfasl. A
                            // missing one makes GetOrdinal throw IndexOutOfRangeException, which
                            // the catch turns into a null result.
                            var Sarfasl_IdOrdinal = reader.GetOrdinal("SarfaslId");
                            var NameOrdinal = reader.GetOrdinal("SarfaslName");
                            var Eccense_GroupId = reader.GetOrdinal("Eccense_GroupId");
                            var GroupsId = reader.GetOrdinal("GroupsId");
                            var ColCodeOrdinal = reader.GetOrdinal("Col_Code");
                            var MoienCodeOrdinal = reader.GetOrdinal("Moien_Code");
                            var TafziliCodeOrdinal = reader.GetOrdinal("Tafzili_Code");
                            var CanDeleteOrdinal = reader.GetOrdinal("CanDelete");
                            var MandehOrdinal = reader.GetOrdinal("Mandeh");
                            var DescriptionOrdinal = reader.GetOrdinal("Description");
                            var ExpenseCenterIdOrdinal = reader.GetOrdinal("ExpenseCenterId");
                            var myTimeStampOrdinal = reader.GetOrdinal("myTimeStamp");



                            // SarfaslCode is copied from the argument, not read from the row. With
                            // a null argument the query matched '', but the returned object
                            // carries null.
                            theSarfasl.SarfaslCode = Sarfasl_Code;
                            // Each field is set only when its column is non-NULL, so a NULL column
                            // keeps the value a new SarfaslDATA starts with.
                            if (!reader.IsDBNull(Sarfasl_IdOrdinal))
                                theSarfasl.SarfaslId = System.Convert.ToInt32(reader[Sarfasl_IdOrdinal]);

                            if (!reader.IsDBNull(NameOrdinal))
                                theSarfasl.SarfaslName = reader.GetString(NameOrdinal);


                            if (!reader.IsDBNull(Eccense_GroupId))
                                theSarfasl.Eccense_GroupId = System.Convert.ToInt32(reader[Eccense_GroupId].ToString());


                            if (!reader.IsDBNull(GroupsId))
                                theSarfasl.GroupsId = System.Convert.ToInt32(reader[GroupsId].ToString());


                            if (!reader.IsDBNull(ColCodeOrdinal))
                                theSarfasl.Col_Code = reader.GetString(ColCodeOrdinal);

                            if (!reader.IsDBNull(MoienCodeOrdinal))
                                theSarfasl.Moien_Code = reader.GetString(MoienCodeOrdinal);

                            if (!reader.IsDBNull(TafziliCodeOrdinal))
                                theSarfasl.Tafzili_Code = reader.GetString(TafziliCodeOrdinal);

                            // CanDelete goes through text: a bit column yields "True" or "False",
                            // which Convert.ToBoolean parses back.
                            if (!reader.IsDBNull(CanDeleteOrdinal))
                                theSarfasl.CanDelete = System.Convert.ToBoolean(reader[CanDeleteOrdinal].ToString());


                            // Decimal ToString and Convert.ToDecimal both use the current culture,
                            // so the value survives the trip through text.
                            if (!reader.IsDBNull(MandehOrdinal))
                                theSarfasl.Mandeh = System.Convert.ToDecimal(reader[MandehOrdinal].ToString());

                            if (!reader.IsDBNull(DescriptionOrdinal))
                                theSarfasl.Description = (reader.GetString(DescriptionOrdinal)).Trim();
                            if (!reader.IsDBNull(ExpenseCenterIdOrdinal))
                                theSarfasl.ExpenseCenterId = System.Convert.ToInt32(reader[ExpenseCenterIdOrdinal].ToString());
                            // The byte[] cast holds for a binary column such as rowversion. Any
                            // other type throws InvalidCastException and ends in the catch below.
                            if (!reader.IsDBNull(myTimeStampOrdinal))
                                theSarfasl.MyTimeStamp = (byte[])(reader[myTimeStampOrdinal]);

                        }




                    }
                    catch (Exception ex)
                    {
                        // A read failure nulls the object, and that also skips the linked-record
                        // step below. The message appears only when withMessage is set.
                        theSarfasl = null;
                        if (withMessage)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }



                }

            }

            // Linked records are loaded after the reader and connection are disposed, so the
            // nested DA calls open their own connections.
            try
            {
                if (theSarfasl != null)
                {

                    if (theSarfasl.ExpenseCenterId > 0)
                    {

                        ExpenseCenterDA theExpenseCenterDA = new ExpenseCenterDA();
                        // The caller's connection string and withMessage are passed on, so the
                        // linked records come from the same database as the row.
                        theSarfasl.theExpenseCenter = theExpenseCenterDA.GetById(connectionString, theSarfasl.ExpenseCenterId, withMessage);


                    }

                    if (theSarfasl.GroupsId > 0)
                    {

                        GroupsDA theGroupsDA = new GroupsDA();
                        theSarfasl.TheGroups = theGroupsDA.GetById(connectionString, theSarfasl.GroupsId, withMessage);


                    }


                }
            }
            catch (Exception)
            {

                // A failure in either linked lookup returns null with no message from this method,
                // even when withMessage is set.
                theSarfasl = null;
            }


            return theSarfasl;







        }

        /// <summary>
        /// Same as the overload above, except that it uses _ConSTR. For linked records it calls the
        /// single-argument GetById of ExpenseCenterDA and GroupsDA, which take no withMessage flag.
        /// </summary>
        public SarfaslDATA GetSarfaslByCode(string Sarfasl_Code, bool withMessage)
        {
            MODEL.DATA.SarfaslDATA theSarfasl = new MODEL.DATA.SarfaslDATA();
            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {

                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = "SELECT * FROM  Sarfasl  WHERE (SarfaslCode = @SarfaslCode)";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Code ?? "");

                    try
                    {
                        sqlConnection.Open();

                        using (SqlDataReader reader = sqlCommand.ExecuteReader())
                        {
                            // Always call Read before accessing data.
                            if (!reader.Read()) return null;
                            var Sarfasl_IdOrdinal = reader.GetOrdinal("SarfaslId");
                            var NameOrdinal = reader.GetOrdinal("SarfaslName");
                            var Eccense_GroupId = reader.GetOrdinal("Eccense_GroupId");
                            var GroupsId = reader.GetOrdinal("GroupsId");
                            var ColCodeOrdinal = reader.GetOrdinal("Col_Code");
                            var MoienCodeOrdinal = reader.GetOrdinal("Moien_Code");
                            var TafziliCodeOrdinal = reader.GetOrdinal("Tafzili_Code");
                            var CanDeleteOrdinal = reader.GetOrdinal("CanDelete");
                            var MandehOrdinal = reader.GetOrdinal("Mandeh");
                            var DescriptionOrdinal = reader.GetOrdinal("Description");
                            var ExpenseCenterIdOrdinal = reader.GetOrdinal("ExpenseCenterId");
                            var myTimeStampOrdinal = reader.GetOrdinal("myTimeStamp");



                            // As in the overload above, a null argument leaves SarfaslCode null in
                            // the result even though the query matched ''.
                            theSarfasl.SarfaslCode = Sarfasl_Code;
                            if (!reader.IsDBNull(Sarfasl_IdOrdinal))
                                theSarfasl.SarfaslId = System.Convert.ToInt32(reader[Sarfasl_IdOrdinal]);

                            if (!reader.IsDBNull(NameOrdinal))
                                theSarfasl.SarfaslName = reader.GetString(NameOrdinal);


                            if (!reader.IsDBNull(Eccense_GroupId))
                                theSarfasl.Eccense_GroupId = System.Convert.ToInt32(reader[Eccense_GroupId].ToString());


                            if (!reader.IsDBNull(GroupsId))
                                theSarfasl.GroupsId = System.Convert.ToInt32(reader[GroupsId].ToString());


                            if (!reader.IsDBNull(ColCodeOrdinal))
                                theSarfasl.Col_Code = reader.GetString(ColCodeOrdinal);

                            if (!reader.IsDBNull(MoienCodeOrdinal))
                                theSarfasl.Moien_Code = reader.GetString(MoienCodeOrdinal);

                            if (!reader.IsDBNull(TafziliCodeOrdinal))
                                theSarfasl.Tafzili_Code = reader.GetString(TafziliCodeOrdinal);

                            if (!reader.IsDBNull(CanDeleteOrdinal))
                                theSarfasl.CanDelete = System.Convert.ToBoolean(reader[CanDeleteOrdinal].ToString());


                            if (!reader.IsDBNull(MandehOrdinal))
                                theSarfasl.Mandeh = System.Convert.ToDecimal(reader[MandehOrdinal].ToString());

                            if (!reader.IsDBNull(DescriptionOrdinal))
                                theSarfasl.Description = (reader.GetString(DescriptionOrdinal)).Trim();
                            if (!reader.IsDBNull(ExpenseCenterIdOrdinal))
                                theSarfasl.ExpenseCenterId = System.Convert.ToInt32(reader[ExpenseCenterIdOrdinal].ToString());
                            if (!reader.IsDBNull(myTimeStampOrdinal))
                                theSarfasl.MyTimeStamp = (byte[])(reader[myTimeStampOrdinal]);

                        }




                    }
                    catch (Exception ex)
                    {
                        // withMessage governs only read errors here; errors in the linked lookups
                        // below are silent.
                        theSarfasl = null;
                        if (withMessage)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }



                }

            }

            try
            {
                if (theSarfasl != null)
                {

                    if (theSarfasl.ExpenseCenterId > 0)
                    {

                        ExpenseCenterDA theExpenseCenterDA = new ExpenseCenterDA();
                        theSarfasl.theExpenseCenter = theExpenseCenterDA.GetById(theSarfasl.ExpenseCenterId);


                    }

                    if (theSarfasl.GroupsId > 0)
                    {

                        GroupsDA theGroupsDA = new GroupsDA();
                        theSarfasl.TheGroups = theGroupsDA.GetById(theSarfasl.GroupsId);


                    }


                }
            }
            catch (Exception)
            {

                theSarfasl = null;
            }


            return theSarfasl;







        }


        /// <summary>
        /// Same loader on _ConSTR, except that read errors always show a message. Errors in the
        /// linked lookups are still swallowed and give null.
        /// </summary>
        public SarfaslDATA GetSarfaslByCode(string Sarfasl_Code)
        {
            MODEL.DATA.SarfaslDATA theSarfasl = new MODEL.DATA.SarfaslDATA();
            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {

                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = "SELECT * FROM  Sarfasl  WHERE (SarfaslCode = @SarfaslCode)";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@SarfaslCode", Sarfasl_Code ?? "");

                    try
                    {
                        sqlConnection.Open();

                        using (SqlDataReader reader = sqlCommand.ExecuteReader())
                        {
                            // Always call Read before accessing data.
                            if (!reader.Read()) return null;
                            var Sarfasl_IdOrdinal = reader.GetOrdinal("SarfaslId");
                            var NameOrdinal = reader.GetOrdinal("SarfaslName");
                            var Eccense_GroupId = reader.GetOrdinal("Eccense_GroupId");
                            var GroupsId = reader.GetOrdinal("GroupsId");
                            var ColCodeOrdinal = reader.GetOrdinal("Col_Code");
                            var MoienCodeOrdinal = reader.GetOrdinal("Moien_Code");
                            var TafziliCodeOrdinal = reader.GetOrdinal("Tafzili_Code");
                            var CanDeleteOrdinal = reader.GetOrdinal("CanDelete");
                            var MandehOrdinal = reader.GetOrdinal("Mandeh");
                            var DescriptionOrdinal = reader.GetOrdinal("Description");
                            var ExpenseCenterIdOrdinal = reader.GetOrdinal("ExpenseCenterId");
                            var myTimeStampOrdinal = reader.GetOrdinal("myTimeStamp");



                            // The returned code is the argument itself, so null in gives null out
                            // even when a row with '' was found.
                            theSarfasl.SarfaslCode = Sarfasl_Code;
                            if (!reader.IsDBNull(Sarfasl_IdOrdinal))
                                theSarfasl.SarfaslId = System.Convert.ToInt32(reader[Sarfasl_IdOrdinal]);

                            if (!reader.IsDBNull(NameOrdinal))
                                theSarfasl.SarfaslName = reader.GetString(NameOrdinal);


                            if (!reader.IsDBNull(Eccense_GroupId))
                                theSarfasl.Eccense_GroupId = System.Convert.ToInt32(reader[Eccense_GroupId].ToString());


                            if (!reader.IsDBNull(GroupsId))
                                theSarfasl.GroupsId = System.Convert.ToInt32(reader[GroupsId].ToString());


                            if (!reader.IsDBNull(ColCodeOrdinal))
                                theSarfasl.Col_Code = reader.GetString(ColCodeOrdinal);

                            if (!reader.IsDBNull(MoienCodeOrdinal))
                                theSarfasl.Moien_Code = reader.GetString(MoienCodeOrdinal);

                            if (!reader.IsDBNull(TafziliCodeOrdinal))
                                theSarfasl.Tafzili_Code = reader.GetString(TafziliCodeOrdinal);

                            if (!reader.IsDBNull(CanDeleteOrdinal))
                                theSarfasl.CanDelete = System.Convert.ToBoolean(reader[CanDeleteOrdinal].ToString());


                            if (!reader.IsDBNull(MandehOrdinal))
                                theSarfasl.Mandeh = System.Convert.ToDecimal(reader[MandehOrdinal].ToString());

                            if (!reader.IsDBNull(DescriptionOrdinal))
                                theSarfasl.Description = (reader.GetString(DescriptionOrdinal)).Trim();
                            if (!reader.IsDBNull(ExpenseCenterIdOrdinal))
                                theSarfasl.ExpenseCenterId = System.Convert.ToInt32(reader[ExpenseCenterIdOrdinal].ToString());
                            if (!reader.IsDBNull(myTimeStampOrdinal))
                                theSarfasl.MyTimeStamp = (byte[])(reader[myTimeStampOrdinal]);

                        }




                    }
                    catch (Exception ex)
                    {
                        // The message is unconditional here, and null is returned, which also
                        // skips the linked lookups.
                        theSarfasl = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }



                }

            }

            try
            {
                if (theSarfasl != null)
                {

                    if (theSarfasl.ExpenseCenterId > 0)
                    {

                        ExpenseCenterDA theExpenseCenterDA = new ExpenseCenterDA();
                        theSarfasl.theExpenseCenter = theExpenseCenterDA.GetById(theSarfasl.ExpenseCenterId);


                    }

                    if (theSarfasl.GroupsId > 0)
                    {

                        GroupsDA theGroupsDA = new GroupsDA();
                        theSarfasl.TheGroups = theGroupsDA.GetById(theSarfasl.GroupsId);


                    }


                }
            }
            catch (Exception)
            {

                // A linked-lookup failure returns null without any message.
                theSarfasl = null;
            }


            return theSarfasl;







        }

        

        /// <summary>
        /// Replaces row OldSarfaslId with NewSarfasl by deleting the row and inserting the new
        /// values with an explicit SarfaslId, both in one transaction. Returns true only after the
        /// commit. Any failure rolls back, leaves the old row in place and returns false.
        /// </summary>
        public bool UpdateSarfaslId(string connectionString, int OldSarfaslId, MODEL.DATA.SarfaslDATA NewSarfasl,bool withMessage)
        {
            bool hasErr = false;
            using (SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {

                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // The delete runs first so that NewSarfasl can reuse the same id. Example: old
                    // 15 and new 15 deletes row 15 and inserts it again with the new fields. With
                    // old 15 and new 40, if id 40 already exists the insert fails and the rollback
                    // restores row 15.
                    sqlCommand.CommandText = "Delete From dbo.Sarfasl  Where (SarfaslId=@SarfaslId)";

                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@SarfaslId", OldSarfaslId);

                   
                    try
                    {
                        sqlConnection.Open();
                       
                        // The transaction is begun only after Open, since SqlConnection needs an
                        // open connection to start one.
                        using (SqlTransaction MyTran = sqlConnection.BeginTransaction())
                        {


                            // A command run on a connection with a pending local transaction must
                            // be enlisted in it, or ExecuteNonQuery throws
                            // InvalidOperationException. sqlCommand2 is enlisted the same way
                            // below.
                            sqlCommand.Transaction = MyTran;

                            try
                            {
                                sqlCommand.ExecuteNonQuery();

                                using (SqlCommand sqlCommand2= new SqlCommand())
                                {
                                    sqlCommand2.Transaction = MyTran;
                                    sqlCommand2.Connection = sqlConnection;
                                    // IDENTITY_INSERT is switched on within this batch so that an
                                    // explicit SarfaslId is accepted, and switched off at its end.
                                    // myTimeStamp is not in the column list, so its value is left
                                    // to the table definition.
                                    sqlCommand2.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON Insert Into Sarfasl  (SarfaslId,SarfaslName,SarfaslCode,Eccense_GroupId,GroupsId,Col_Code,Moien_Code,Tafzili_Code,CanDelete,Mandeh,ExpenseCenterId,Description)  values  (@SarfaslId,@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description)      SET IDENTITY_INSERT dbo.Sarfasl OFF ";
                                    sqlCommand2.Parameters.Clear();
                                    sqlCommand2.Parameters.AddWithValue("@SarfaslId", NewSarfasl.SarfaslId);
                                    // SarfaslName is passed as is, without the DBNull mapping
                                    // given to the other text fields. A null name therefore fails
                                    // the insert, and the delete is rolled back.
                                    sqlCommand2.Parameters.AddWithValue("@SarfaslName", NewSarfasl.SarfaslName);
                                    sqlCommand2.Parameters.AddWithValue("@SarfaslCode", (object)NewSarfasl.SarfaslCode ?? DBNull.Value);
                                    sqlCommand2.Parameters.AddWithValue("@Eccense_GroupId", NewSarfasl.Eccense_GroupId);
                                    sqlCommand2.Parameters.AddWithValue("@GroupsId", NewSarfasl.GroupsId);
                                    sqlCommand2.Parameters.AddWithValue("@Col_Code", (object)NewSarfasl.Col_Code ?? DBNull.Value);
                                    sqlCommand2.Parameters.AddWithValue("@Moien_Code", (object)NewSarfasl.Moien_Code ?? DBNull.Value);
                                    sqlCommand2.Parameters.AddWithValue("@Tafzili_Code", (object)NewSarfasl.Tafzili_Code ?? DBNull.Value);
                                    sqlCommand2.Parameters.AddWithValue("@CanDelete", NewSarfasl.CanDelete);
                                    // Mandeh is always written as 0, whatever NewSarfasl.Mandeh
                                    // holds.
                                    sqlCommand2.Parameters.AddWithValue("@Mandeh", 0);
                                    sqlCommand2.Parameters.AddWithValue("@ExpenseCenterId", NewSarfasl.ExpenseCenterId);
                                    sqlCommand2.Parameters.AddWithValue("@Description", (object)NewSarfasl.Description ?? DBNull.Value);
                                    sqlCommand2.ExecuteNonQuery();
                                }
                               

                                MyTran.Commit();
                                // hasErr is set to true only here, after the commit. A true return
                                // therefore means the replace succeeded, and false means a
                                // rollback or an earlier failure.
                                hasErr = true;
                             }
                            catch (Exception ex)
                            {
                                // Rollback undoes the delete as well, so a failed insert does not
                                // leave the table without the old row. If Rollback itself throws,
                                // that exception reaches the outer catch.
                                MyTran.Rollback();
                                if (withMessage)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                               
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Reached mainly when Open or BeginTransaction fails, before any change
                        // was made. hasErr stays false.
                        if (withMessage)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }



                }

            }

            return hasErr;

        }

    }



}
