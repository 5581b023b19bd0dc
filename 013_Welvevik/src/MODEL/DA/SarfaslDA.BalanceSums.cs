/*
 * Computes totals over posted Sanad and SanadDetail rows (sums of Bed, of Bes, or of Bed minus
 * Bes) and returns each as a decimal, or as a small list for the grouping and lookup methods. Each
 * method opens its own SqlConnection from _ConSTR and builds fixed SQL. It appends a
 * caller-supplied Criteria fragment, reads the result, and disposes everything before returning.
 * Errors are shown in an XtraMessageBox and the method returns 0 or whatever it has collected so
 * far; SumHazineh also rethrows. SumHazineh and FindKaridHazinehDTO combine their own query with
 * other members of this partial class, so their result depends on those calls too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using SarfaslDTO = Welvevik.MODEL.DTO.SarfaslDTO;
namespace Welvevik.MODEL.DA
{
    public partial class SarfaslDA
    {
        /// <summary>
        /// Returns the absolute balance taken from the first row of a three-level balance query run
        /// against the database named by DbName, counting only StatusId = 1 documents dated up to
        /// _EndMiladiDate. DbName is spliced into every table name, so the query can read another
        /// database on the same server. Returns 0 when there is no row, when the value is NULL, or
        /// on error.
        /// </summary>
        public decimal SumMandehOfSafaslBastanehesab(string DbName,string Criteria, string _EndMiladiDate)
        {
            decimal result = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {


                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The UNION builds one row per account at three levels, each with Bed minus
                    // Bes as sum_mandeh. Type '3' groups by Col, Moien and Tafzili and needs both
                    // lower codes non-empty. Type '2' groups by Col and Moien with an empty
                    // Tafzili. Type '1' groups by Col alone. SarfaslCode is the concatenation of
                    // the codes, so each level joins only to the Sarfasl row with exactly that
                    // code, and the Essence_Groups join drops accounts with no group row. TOP
                    // (100) PERCENT is what lets SQL Server accept ORDER BY inside a derived
                    // table.
                    cmd.CommandText = "SELECT     sum_mandeh From ( SELECT     TOP (100) PERCENT  MandehOfSarfasl.Col_Code, MandehOfSarfasl.Moien_Code, MandehOfSarfasl.Tafzili_Code, MandehOfSarfasl.sum_mandeh " +
                 "  FROM         (SELECT     " + DbName + ".dbo.SanadDetail.Col_Code, " + DbName + ".dbo.SanadDetail.Moien_Code, " + DbName + ".dbo.SanadDetail.Tafzili_Code, '3' AS sarfaslType, " +
                        " SUM(ISNULL(" + DbName + ".dbo.SanadDetail.Bed, 0)) AS sumBed, SUM(ISNULL(" + DbName + ".dbo.SanadDetail.Bes, 0)) AS sumBes, " +
                        "                        SUM(ISNULL(" + DbName + ".dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(" + DbName + ".dbo.SanadDetail.Bes, 0)) AS sum_mandeh, " + DbName + ".dbo.SanadDetail.Col_Code +  " + DbName + ".dbo.SanadDetail.Moien_Code +  " + DbName + ".dbo.SanadDetail.Tafzili_Code AS SarfaslCode" +
                        "   FROM          " + DbName + ".dbo.SanadDetail INNER JOIN" +
                        "                           " + DbName + ".dbo.Sanad ON  " + DbName + ".dbo.SanadDetail.SanadId =  " + DbName + ".dbo.Sanad.SanadId" +
                        "   WHERE     ( " + DbName + ".dbo.SanadDetail.Moien_Code <> '') AND ( " + DbName + ".dbo.SanadDetail.Tafzili_Code <> '') AND ( " + DbName + ".dbo.Sanad.StatusId = 1) AND ( " + DbName + ".dbo.Sanad.SanadDate<=@EndMiladiDate)" +
                        "   GROUP BY  " + DbName + ".dbo.SanadDetail.Col_Code,  " + DbName + ".dbo.SanadDetail.Moien_Code,  " + DbName + ".dbo.SanadDetail.Tafzili_Code" +
                        "   UNION" +
                        "   SELECT     SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0)) " +
                        "                         AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0)) " +
                        "                         AS sum_mandeh, SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode" +
                        "   FROM          " + DbName + ".dbo.SanadDetail AS SanadDetail_1 INNER JOIN" +
                        "                         " + DbName + ".dbo.Sanad AS Sanad_1 ON  SanadDetail_1.SanadId = Sanad_1.SanadId" +
                        "   WHERE     (SanadDetail_1.Moien_Code <> '') AND (Sanad_1.StatusId = 1) AND ( Sanad_1.SanadDate<=@EndMiladiDate) " +
                        "  GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code" +
                        "  UNION" +
                        "  SELECT     SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0)) AS sumBed, " +
                        "                         SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0)) " +
                        "                         AS sum_mandeh, SanadDetail_1.Col_Code AS SarfaslCode" +
                        "  FROM          " + DbName + ".dbo.SanadDetail AS SanadDetail_1 INNER JOIN" +
                        "                         " + DbName + ".dbo.Sanad AS Sanad_2 ON SanadDetail_1.SanadId = Sanad_2.SanadId" +
                        "  WHERE     (Sanad_2.StatusId = 1) AND ( Sanad_2.SanadDate<=@EndMiladiDate) " +
                        "  GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl INNER JOIN " + DbName + ".dbo.Sarfasl AS Sarfasl_1 ON Sarfasl_1.SarfaslCode = MandehOfSarfasl.SarfaslCode INNER JOIN " +
                        "           " + DbName + ".dbo.Essence_Groups ON Sarfasl_1.Eccense_GroupId = " + DbName + ".dbo.Essence_Groups.Eccense_GroupId " +
                        " ORDER BY MandehOfSarfasl.Col_Code, MandehOfSarfasl.Moien_Code, MandehOfSarfasl.Tafzili_Code, MandehOfSarfasl.sarfaslType ) AS T1 ";

                    // Criteria follows the alias T1, so it must be empty or begin with WHERE. It
                    // can use only T1's Col_Code, Moien_Code, Tafzili_Code and sum_mandeh. For
                    // example, " WHERE Col_Code='101' AND Moien_Code=''" picks the type '1' row of
                    // that Col_Code.
                    cmd.CommandText += Criteria;


                    cmd.Parameters.Clear();
                    // A null date is sent as an empty string, not as DBNull, so SQL Server
                    // compares SanadDate against that converted text.
                    cmd.Parameters.AddWithValue("@EndMiladiDate", _EndMiladiDate ?? "");

                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Only the first row is consumed; any further rows matched by Criteria
                            // are ignored.
                            if (reader.Read())
                            {
                                int ordinalSanadId = reader.GetOrdinal("Sum_Mandeh");
                                // The column is aliased sum_mandeh; GetOrdinal falls back to a
                                // case-insensitive match, so "Sum_Mandeh" still finds it. Math.Abs
                                // drops the sign: Bed 500 and Bes 800 give sum_mandeh -300,
                                // returned as 300.
                                if (!reader.IsDBNull(ordinalSanadId))
                                    result = Math.Abs(Convert.ToDecimal(reader[ordinalSanadId].ToString()));

                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        // The exception is swallowed after display, so a failed query and a zero
                        // balance both return 0.
                        XtraMessageBox.Show(ex.Message);
                    }
                  }
             }

            return result;
       }

        /// <summary>
        /// Sums Bed over every Sanad/SanadDetail pair selected by Criteria. The query has no WHERE
        /// and no StatusId filter, so Criteria supplies the whole filter and must begin with WHERE
        /// if it filters at all.
        /// </summary>
        public decimal SumBedOfSafasl(string Criteria)
        {
            decimal result = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {


                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     SUM(dbo.SanadDetail.Bed) AS mandeh " +
                                                 " FROM         dbo.Sanad INNER JOIN " +
                                                   "    dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";

                    // An empty Criteria sums every SanadDetail row that has a Sanad, whatever its
                    // status.
                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {                               
                                // SUM over no rows yields NULL; DBNull.ToString() is an empty
                                // string, so that case leaves result at 0 instead of failing in
                                // Convert.ToDecimal.
                                if (reader["mandeh"].ToString() != "")
                                {
                                    result = Convert.ToDecimal(reader["mandeh"]);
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
            return result;
        }

        /// <summary>
        /// Same as SumBedOfSafasl but sums Bes: no built-in WHERE, Criteria must start with WHERE,
        /// and NULL or error gives 0.
        /// </summary>
        public decimal SumBesOfSafasl(string Criteria)
        {
            decimal result = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {


                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     SUM(dbo.SanadDetail.Bes) AS mandeh " +
                                                 " FROM         dbo.Sanad INNER JOIN " +
                                                   "    dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";

                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                if (reader["mandeh"].ToString() != "")
                                {
                                    result = Convert.ToDecimal(reader["mandeh"]);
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
            return result;
        }

        /// <summary>
        /// Returns Bed minus Bes over posted details matched by Criteria. If the setting
        /// MHazinehSarfaslVasetehId names a Sarfasl row, it then subtracts the absolute balance of
        /// that account.
        /// </summary>
        private decimal SumHazineh(string Criteria)
        {
            decimal result = 0;
              
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The inner join to Sarfasl on all three codes drops detail lines whose code
                    // combination has no Sarfasl row. ISNULL turns an empty set into 0, so no
                    // DBNull check is needed before the conversion.
                    cmd.CommandText = "SELECT  ISNULL(SUM(dbo.SanadDetail.Bed - dbo.SanadDetail.Bes), 0) AS SumBedBes" +
                                                                 " FROM         dbo.Sanad INNER JOIN" +
                                                " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN" +
                                              " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND" +
                                                  "  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code ";
                    // The WHERE already holds the StatusId filter, so Criteria must be empty or
                    // begin with AND.
                    cmd.CommandText += " Where ( dbo.Sanad.StatusId = 1 ) " + Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                result = Convert.ToDecimal(reader["SumBedBes"]);

                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // Unlike the sibling methods this rethrows after showing the message, so
                        // the caller sees the failure and the adjustment below is skipped.
                        throw;
                    }
                }
            }
            // The setting lookup and the balance query below run on their own connections after
            // the first one has been disposed.
            SoftwareSettingDA softSet = new SoftwareSettingDA();
            int id = softSet.GetIdByName("MHazinehSarfaslVasetehId");
            // An id of 0 or less means the setting is not configured, and the raw sum is returned
            // unchanged.
            if (id > 0)
            {
                SarfaslDATA sarfaslVaset = GetByIdByDapper(id);
                // The code values of the loaded row are embedded as quoted literals, so the
                // balance is for exactly that Col/Moien/Tafzili combination.
                decimal vaset = SumMandehOfSafasl(" Where (Col_Code = '" + sarfaslVaset.Col_Code + "') AND (Moien_Code = '" + sarfaslVaset.Moien_Code + "') AND (Tafzili_Code = '" + sarfaslVaset.Tafzili_Code + "')");
                // Only the magnitude is subtracted, whatever sign SumMandehOfSafasl returns. A raw
                // sum of 10,000 with a balance of -2,500 gives 7,500, and so does a balance of
                // +2,500.
                result -= Math.Abs(vaset);
            }
            return result;
        }

        /// <summary>
        /// Mirror of SumHazineh with Bes minus Bed and no adjustment step. Criteria must begin with
        /// AND, an empty match gives 0 through ISNULL, and errors are swallowed so 0 is returned.
        /// </summary>
        private decimal SumDaramad(string Criteria)
        {
            decimal result = 0;
              
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  ISNULL(SUM(dbo.SanadDetail.Bes - dbo.SanadDetail.Bed), 0) AS SumBedBes" +
                                                                 " FROM         dbo.Sanad INNER JOIN" +
                                                " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN" +
                                              " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND" +
                                                  "  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code ";
                    cmd.CommandText += " Where ( dbo.Sanad.StatusId = 1 ) " + Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                result = Convert.ToDecimal(reader["SumBedBes"]);

                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return result;
        }
       /// <summary>
       /// Splits posted accounts into positive and non-positive balances and returns one row per
       /// side, each carrying its total as Mandeh with TypeColumn 1 or 2. Dapper maps the Mandeh
       /// and TypeColumn columns onto TaraznamehHelperDTO by name.
       /// </summary>
       public List<TaraznamehHelperDTO> FindTaraznamehHelper(string Criteria)
       {
           List<TaraznamehHelperDTO> temp = new List<TaraznamehHelperDTO>();
           try
           {
               using (IDbConnection cnn = new SqlConnection(_ConSTR))
               {
                   // The inner query groups by the three codes and labels a group 1 when its Bed
                   // minus Bes is above zero, else 2, so zero balances fall on side 2. Groups of
                   // +300, -100, 0 and +50 give TypeColumn 1 with Mandeh 350 and TypeColumn 2 with
                   // Mandeh -100. Criteria sits between the WHERE and the inner GROUP BY, so it
                   // must begin with AND and contain no GROUP BY or ORDER BY.
                   string sql = "SELECT     ISNULL(SUM(SumBedBes), 0.0) AS Mandeh, TypeColumn  " +
                                      " FROM(SELECT     ISNULL(SUM(dbo.SanadDetail.Bed - dbo.SanadDetail.Bes), 0.0) AS SumBedBes,  " +
                                      "      dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code,  " +
                                      "      CASE WHEN ISNULL(SUM(dbo.SanadDetail.Bed - dbo.SanadDetail.Bes), 0) > 0 THEN 1 ELSE 2 END AS TypeColumn  " +
                                      "      FROM         dbo.Sanad INNER JOIN  " +
                                      "                     dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                                      "                     dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND   " +
                                      "                     dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND  " +
                                      "                     dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code  " +
                                      " WHERE (dbo.Sanad.StatusId = 1) " + Criteria + "      GROUP BY dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code) AS derivedtbl_1  " +
                                      " GROUP BY TypeColumn ";
                   // The result has at most two rows and is empty when nothing matches. The rows
                   // come in no fixed order, because the SQL has no ORDER BY.
                   temp = cnn.Query<TaraznamehHelperDTO>(sql, commandType: CommandType.Text).ToList();
               }
           }
           catch (Exception ex)
           {
               // On failure the list created above is returned empty.
               XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
           }
           return temp;
       }
        /// <summary>
        /// Same query as SumHazineh without the setting-based adjustment: Bed minus Bes of posted
        /// detail lines whose codes match a Sarfasl row. Criteria must begin with AND, and errors
        /// return 0 instead of being rethrown.
        /// </summary>
        public decimal SumBedBesOfSafasl(string Criteria)
        {
            decimal result = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  ISNULL(SUM(dbo.SanadDetail.Bed - dbo.SanadDetail.Bes), 0) AS SumBedBes" +
                                                                 " FROM         dbo.Sanad INNER JOIN" +
                                                " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN" +
                                              " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND" +
                                                  "  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code ";
                    cmd.CommandText += " Where ( dbo.Sanad.StatusId = 1 ) " + Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                result = Convert.ToDecimal(reader["SumBedBes"]);

                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sign-reversed twin of SumBedBesOfSafasl, returning Bes minus Bed under the same rules
        /// for Criteria and errors.
        /// </summary>
        public decimal SumBesBedOfSafasl(string Criteria)
        {
            decimal result = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  ISNULL(SUM(dbo.SanadDetail.Bes - dbo.SanadDetail.Bed), 0) AS SumBesBed" +
                                                                 " FROM         dbo.Sanad INNER JOIN" +
                                                " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN" +
                                              " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND" +
                                                  "  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code ";
                    cmd.CommandText += " Where ( dbo.Sanad.StatusId = 1 ) " + Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                result = Convert.ToDecimal(reader["SumBesBed"]);

                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sums Bed of posted detail lines whose codes match a Sarfasl row and whose Col_Code also
        /// has a Sarfasl row with empty Moien_Code and Tafzili_Code. Each line is counted once per
        /// such Col-level row.
        /// </summary>
        public decimal SumBedOfRooznamehMamoli(bool end_Save,string Criteria)
        {
            decimal result = 0;
              
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Derived table bt exposes document fields such as SanadDate, Comment and
                    // End_Save. It also builds a display SanadNumber: SanadNumber1 12 with
                    // SanadNumber2 3 gives "12/3", and SanadNumber2 0 gives "12". Criteria can
                    // filter on these bt columns or on Sarfasl_1.
                    cmd.CommandText = "SELECT    SUM(bt.Bed) AS Mandeh  FROM         (SELECT     dbo.Sanad.SanadId, CAST((CASE " +
                                               " WHEN sanadnumber2 = 0 " +
                                               " THEN CAST(sanadnumber1 AS varchar(10)) " +
                                               " ELSE CAST(sanadnumber1 AS varchar(10)) + '/' +" +
                                               " CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,   " +
                                               "     dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine, " +
                                               "       dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.Col_Code, " +
                                                  " dbo.Sarfasl.SarfaslName , Sanad.SanadNumber1, Sanad.SanadNumber2 , dbo.Sanad.End_Save ,dbo.Sanad.StatusId " +
                                                 " FROM         dbo.Sanad INNER JOIN  " +
                                               "dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  " +
                                              " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND  " +
                                             " dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND " +
                                             "   dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code) AS bt " +
                                             " INNER JOIN" +
                                             " dbo.Sarfasl AS Sarfasl_1 ON bt.Col_Code = Sarfasl_1.Col_Code " +
                                             " WHERE     (bt.StatusId=1) AND (Sarfasl_1.Moien_Code = '') AND (Sarfasl_1.Tafzili_Code = '') ";
                    // With end_Save true, only documents flagged End_Save = 1 are summed;
                    // otherwise both flag values count.
                    if (end_Save)
                    {
                        cmd.CommandText += "  AND (bt.End_Save = 1) ";
                    }
                    
                    // Appended after the optional End_Save condition, so Criteria must be empty or
                    // begin with AND.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // SUM over no rows gives NULL, whose text is empty, so result
                                // stays 0.
                                if (reader["Mandeh"].ToString()!="")
                                {
                                    result = Convert.ToDecimal(reader["Mandeh"]);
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
            return result;
        }

        /// <summary>
        /// Bes counterpart of SumBedOfRooznamehMamoli with the same joins, End_Save switch and
        /// Criteria rule.
        /// </summary>
        public decimal SumBesOfRooznamehMamoli(bool end_Save, string Criteria)
        {
            decimal result = 0;
              
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT    SUM(bt.Bes) AS Mandeh  FROM         (SELECT     dbo.Sanad.SanadId, CAST((CASE " +
                                               " WHEN sanadnumber2 = 0 " +
                                               " THEN CAST(sanadnumber1 AS varchar(10)) " +
                                               " ELSE CAST(sanadnumber1 AS varchar(10)) + '/' +" +
                                               " CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,   " +
                                               "     dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine, " +
                                               "       dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.Col_Code, " +
                                                  " dbo.Sarfasl.SarfaslName , Sanad.SanadNumber1, Sanad.SanadNumber2 , dbo.Sanad.End_Save,dbo.Sanad.StatusId " +
                                                 " FROM         dbo.Sanad INNER JOIN  " +
                                               "dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  " +
                                              " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND  " +
                                             " dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND " +
                                             "   dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code) AS bt " +
                                             " INNER JOIN" +
                                             " dbo.Sarfasl AS Sarfasl_1 ON bt.Col_Code = Sarfasl_1.Col_Code " +
                                             " WHERE     (bt.StatusId=1) AND(Sarfasl_1.Moien_Code = '') AND (Sarfasl_1.Tafzili_Code = '') ";
                    if (end_Save)
                    {
                        cmd.CommandText += "  AND (bt.End_Save = 1) ";
                    }
                    

                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                if (reader["Mandeh"].ToString() != "")
                                {
                                    result = Convert.ToDecimal(reader["Mandeh"]);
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
            return result;
        }

        /// <summary>
        /// Sums Bed of posted detail lines by joining Sarfasl on Col_Code alone, keeping Sarfasl
        /// rows with an empty Moien_Code. Unlike the Mamoli variant, the line's Moien and Tafzili
        /// codes need no matching Sarfasl row. Each line is counted once per Sarfasl row that
        /// shares its Col_Code and has an empty Moien_Code.
        /// </summary>
        public decimal SumBedOfRooznamehHesabKol(bool end_Save, string Criteria)
        {
            decimal result = 0;
            
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The Tafzili_Code of the joined Sarfasl row is not tested here, only its
                    // Moien_Code.
                    cmd.CommandText = "SELECT     SUM(dbo.SanadDetail.Bed) AS bed " +
                                                 " FROM         dbo.SanadDetail INNER JOIN" +
                                               "  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN" +
                                              "  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId" +
                                              "  WHERE     (dbo.Sanad.StatusId=1) AND (dbo.Sarfasl.Moien_Code = '')";
                    // With end_Save true, only documents with End_Save = 1 are counted; Criteria
                    // follows and must begin with AND.
                    if (end_Save)
                    {
                        cmd.CommandText += "  AND (dbo.sanad.End_Save = 1) ";
                    }
                    
                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                if (reader["bed"].ToString()!="")
                                {
                                    result = Convert.ToDecimal(reader["bed"]);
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
            return result;
        }

        /// <summary>
        /// Bes counterpart of SumBedOfRooznamehHesabKol with the same join on Col_Code, End_Save
        /// switch and Criteria rule.
        /// </summary>
        public decimal SumBesOfRooznamehHesabKol(bool end_Save, string Criteria)
        {
            decimal result = 0;
            
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     SUM(dbo.SanadDetail.Bes) AS bes " +
                                                 " FROM         dbo.SanadDetail INNER JOIN" +
                                               "  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN" +
                                              "  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId" +
                                              "  WHERE    (dbo.Sanad.StatusId=1) AND (dbo.Sarfasl.Moien_Code = '')";
                    if (end_Save)
                    {
                        cmd.CommandText += "  AND (dbo.sanad.End_Save = 1) ";
                    }
                    
                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {

                                if (reader["bes"].ToString()!="")
                                {
                                    result = Convert.ToDecimal(reader["bes"]);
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
            return result;
        }

        /// <summary>
        /// Loads rows of dbo.SarfaslMandeh, which carries the same columns as the three-level union
        /// above, into SarfaslMandehDTO objects. Criteria follows FROM directly, so it may be a
        /// WHERE and/or an ORDER BY clause.
        /// </summary>
        public IList<SarfaslMandehDTO> FindSarfaslMandeh(string Criteria)
        {
            IList<SarfaslMandehDTO> temp = new List<SarfaslMandehDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT does not limit the rows; every row passing Criteria is
                    // returned.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT Col_Code, Moien_Code, Tafzili_Code, sarfaslType, sumBed, sumBes, sum_mandeh, SarfaslCode " +
                                                 " FROM         dbo.SarfaslMandeh";

                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // If a conversion fails partway, the exception is shown and the rows
                            // already added are still returned.
                            while (reader.Read())
                            {
                                SarfaslMandehDTO obj = new SarfaslMandehDTO();
                                obj.Col_Code = Convert.ToString(reader["Col_Code"]);
                                obj.Moien_Code = Convert.ToString(reader["Moien_Code"]);
                                obj.Tafzili_Code =Convert.ToString(reader["Tafzili_Code"]);
                                // The reader indexer matches the sarfaslType column
                                // case-insensitively. Convert.ToChar on a string needs exactly one
                                // character, so a longer or empty value ends the loop through the
                                // catch block.
                                obj.SarfaslType = Convert.ToChar(reader["SarfaslType"]);
                                obj.SumBed = Convert.ToDecimal(reader["SumBed"]);
                                obj.SumBes = Convert.ToDecimal(reader["SumBes"]);
                                // Convert.ToDecimal throws on DBNull, so a NULL sum also stops
                                // reading; the string fields turn DBNull into an empty string
                                // instead.
                                obj.SumMandeh = Convert.ToDecimal(reader["Sum_Mandeh"]);
                                obj.SarfaslCode = Convert.ToString(reader["SarfaslCode"]);
                                temp.Add(obj);
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return temp;
        }

        /// <summary>
        /// Builds a selection list from Moien-level Sarfasl rows under Col_Code '601' or '103'.
        /// Each Moien-level row with Tafzili rows under it is replaced by those rows; one without
        /// them is kept as is. The output keeps the order of the first query.
        /// </summary>
        public IList<InvoiceKharidHazinehDTO> FindKaridHazinehDTO(string Criteria)
        {
            IList<InvoiceKharidHazinehDTO> temp = new List<InvoiceKharidHazinehDTO>();
            IList<InvoiceKharidHazinehDTO> temp1 = new List<InvoiceKharidHazinehDTO>();

              
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // AND binds tighter than OR, so the filter is two branches: Moien-level rows
                    // of '601', or Moien-level rows of '103'.
                    cmd.CommandText = "SELECT     SarfaslId, SarfaslName,SarfaslCode" +
                                        "  FROM         dbo.Sarfasl " +
                                       " WHERE     (Col_Code <> '') AND (Moien_Code <> '') AND (Col_Code = '601')" +
                                       "   AND (Tafzili_Code = '') OR " +
                                       " (Col_Code <> '') AND (Moien_Code <> '') AND (Col_Code = '103') AND " +
                                       " (Tafzili_Code = '')";

                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                InvoiceKharidHazinehDTO obj = new InvoiceKharidHazinehDTO ();
                                obj.SarfaslId = Convert.ToInt32 (reader["SarfaslId"]);
                                obj.SarfaslCode = Convert.ToString(reader["SarfaslCode"]);
                                obj.SarfaslName = Convert.ToString(reader["SarfaslName"]);
                                temp1.Add(obj);
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }


            // Runs even after a failed first query, over whatever rows were read before the
            // failure.
            for (int i = 0; i < temp1.Count; i++)
            {


                // SarfaslCode is split by position: "6010001" gives Col_Code "601" and Moien_Code
                // "0001". A code shorter than seven characters makes Substring throw, and nothing
                // here catches it. The trailing space inside the Moien literal still matches,
                // because SQL Server ignores trailing spaces in = comparisons of strings.
                IList<SarfaslDTO> sarTafsili = FindDTO(" where (dbo.Sarfasl.Col_Code = '" + temp1[i].SarfaslCode.Substring(0, 3) + "') AND (dbo.Sarfasl.Moien_Code = '" + temp1[i].SarfaslCode.Substring(3, 4) + " ') AND (dbo.Sarfasl.Tafzili_Code <> '')");

                // The children replace the parent row, so a parent with Tafzili rows is never
                // offered itself.
                if (sarTafsili.Count>0)
                {
                    for (int j = 0; j < sarTafsili.Count; j++)
                    {
                        InvoiceKharidHazinehDTO obj1 = new InvoiceKharidHazinehDTO();
                        obj1.SarfaslCode = sarTafsili[j].SarfaslCode;
                        obj1.SarfaslId = sarTafsili[j].SarfaslId;
                        obj1.SarfaslName = sarTafsili[j].SarfaslName;
                         temp.Add(obj1);
                    }
                }
                else
                {
                    // The object read from the first query is added itself rather than a copy.
                    temp.Add(temp1[i]);
                }

            }
            

            return temp;
        }
    }
}
