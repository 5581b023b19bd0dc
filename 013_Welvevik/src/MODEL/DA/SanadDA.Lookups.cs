/*
 * Runs read-only lookups over accounting documents: Sanad rows with their SanadDetail lines,
 * SanadIndex links, users, Sarfasl accounts and checks. Results come back as DataSets, typed
 * datasets, DTO lists or single values. Each method opens its own SqlConnection from _ConSTR and
 * runs one or two text queries, and the connection closes when its using block ends; two methods
 * fill a second table on the same connection. Several methods paste a caller-built Criteria string
 * straight into the SQL, so the caller must begin it with the keyword (WHERE or AND) that fits
 * where it lands. Errors are caught and shown in an XtraMessageBox, and the method then returns
 * its default or partly filled result instead of throwing.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class SanadDA
    {
        /// <summary>
        /// Returns a table named "Sanad" holding the distinct SanadId values of documents whose
        /// VasetehId matches a Customer row. DISTINCT is needed because the left join to SanadIndex
        /// repeats a document once per index row. Criteria is appended right after that join, with
        /// no WHERE yet, so a filter must start with WHERE and may test Sanad, Customer or
        /// SanadIndex columns. On error the message is shown and an empty DataSet is returned.
        /// </summary>
        public DataSet FindSanadIdListOfPakhshVasetehLandevani(string Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText  = " SELECT   DISTINCT   dbo.Sanad.SanadId  ";
                    cmd.CommandText += " FROM         dbo.Sanad INNER JOIN  dbo.Customer ON dbo.Sanad.VasetehId = dbo.Customer.CustomerId ";
                    cmd.CommandText += " LEFT OUTER JOIN dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId " + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            // A CommandTimeout of 0 removes the client-side time limit, so a broad
                            // search is never cut off while the server works.
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(ds, "Sanad");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Builds one DTO per SanadDetail line joined to its Sanad. Each DTO carries the document
        /// number and date, the line comment, the three account code parts and the Bed and Bes
        /// amounts. Criteria follows the join with no WHERE, so it must start with WHERE, for
        /// example a LIKE test on CommentLine. It may also end with ORDER BY.
        /// </summary>
        public IList<SearchSanadByCommentLineDTO> SearchSanadByCommentLineDTO(string Criteria)
        {
            IList<SearchSanadByCommentLineDTO> sanadList = new List<SearchSanadByCommentLineDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // SanadNumber is built in SQL. With SanadNumber1 = 125 and SanadNumber2 = 0 it
                    // reads "125"; with SanadNumber2 = 2 it reads "125/2". The varchar(15) cast
                    // limits the combined text.
                    cmd.CommandText = "SELECT     dbo.Sanad.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))     + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Sanad.SanadDate, dbo.SanadDetail.CommentLine,      dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes     FROM         dbo.Sanad INNER JOIN     dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";
                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                while (dr.Read())
                                {
                                    SearchSanadByCommentLineDTO sanadItem = new SearchSanadByCommentLineDTO();

                                    sanadItem.SanadId = Convert.ToInt32(dr["SanadId"]);
                                    sanadItem.SanadNumber = dr["SanadNumber"].ToString();
                                    sanadItem.SanadDate = Convert.ToDateTime(dr["SanadDate"]);
                                    sanadItem.CommentLine = dr["CommentLine"].ToString();
                                    sanadItem.Col_Code = dr["Col_Code"].ToString();
                                    sanadItem.Moien_Code = dr["Moien_Code"].ToString();
                                    sanadItem.Tafzili_Code = dr["Tafzili_Code"].ToString();
                                    // Convert.ToDecimal and Convert.ToDateTime throw on DBNull, so
                                    // a NULL Bed, Bes or SanadDate ends the loop through the
                                    // rethrow below.
                                    sanadItem.Bed = Convert.ToDecimal(dr["Bed"]);
                                    sanadItem.Bes = Convert.ToDecimal(dr["Bes"]);
                                    sanadList.Add(sanadItem);
                                }

                            }
                            catch (Exception)
                            {
                                // The rethrow passes the error to the outer catch, which shows it.
                                // Rows already added stay in the returned list, so a failure
                                // partway through yields a partial result.
                                throw;
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return sanadList;
        }

        /// <summary>
        /// Fills SanadListi_DataSet with one row per document line. Each row is enriched with the
        /// name of the Sarfasl row for its full code, the Sarfasl row for Col_Code alone and the
        /// Sarfasl row for Col_Code plus Moien_Code. The innermost query joins each line to Sarfasl
        /// on Col_Code + Moien_Code + Tafzili_Code. A line with no matching SarfaslCode, or whose
        /// Sanad has no Users row, is dropped. ExpenseCenterName becomes '' when the line has no
        /// expense center.
        /// </summary>
        public SanadListi_DataSet SearchSanadByCommentLineDatasetDTO(string Criteria, string orderBy)
        {
            SanadListi_DataSet ds = new SanadListi_DataSet();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The middle layer inner-joins HesabCol where Moien_Code = '', so every line
                    // needs a Col-only Sarfasl row. The outer layer left-joins HesabMoien on
                    // Col_Code + Moien_Code with an empty Tafzili_Code, so HesabMoienSarfaslId and
                    // HesabMoienName are NULL when that row is missing. Example: codes "1", "02"
                    // and "003" match SarfaslCode "102003" for the line. HesabCol is the row with
                    // Col_Code "1" and Moien_Code '', and HesabMoien the row with "1" + "02" and
                    // Tafzili_Code ''.
                    cmd.CommandText  = "SELECT     derivedtbl_2.SanadId, derivedtbl_2.SanadNumber1, derivedtbl_2.SanadNumber2, derivedtbl_2.SanadNumber, derivedtbl_2.SanadDate, derivedtbl_2.Comment, derivedtbl_2.HesabColSarfaslId, " +
                                             "             derivedtbl_2.Col_Code, derivedtbl_2.HesabColName, HesabMoien.SarfaslId AS HesabMoienSarfaslId, derivedtbl_2.Moien_Code, HesabMoien.SarfaslName AS HesabMoienName,  " +
                                             "             derivedtbl_2.SarfaslId, derivedtbl_2.Tafzili_Code, derivedtbl_2.SarfaslCode, derivedtbl_2.SarfaslName, derivedtbl_2.CommentLine, derivedtbl_2.Bed, derivedtbl_2.Bes,  " +
                                             "             derivedtbl_2.ExpenseCenterName, derivedtbl_2.UserName " +
                                             "FROM         (SELECT     derivedtbl_1.SanadId, derivedtbl_1.SanadNumber1, derivedtbl_1.SanadNumber2, derivedtbl_1.SanadNumber, derivedtbl_1.SanadDate, derivedtbl_1.Comment, derivedtbl_1.Col_Code, " +
                                             "                                      derivedtbl_1.Moien_Code, derivedtbl_1.Tafzili_Code, derivedtbl_1.SarfaslId, derivedtbl_1.SarfaslCode, derivedtbl_1.SarfaslName, derivedtbl_1.CommentLine, derivedtbl_1.Bed,  " +
                                             "                                      derivedtbl_1.Bes, derivedtbl_1.ExpenseCenterName, derivedtbl_1.UserName, HesabCol.SarfaslName AS HesabColName, HesabCol.SarfaslId AS HesabColSarfaslId " +
                                             "                FROM         (SELECT     dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) " +
                                             "                                                             ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Sanad.SanadDate, dbo.Sanad.Comment, " +
                                             "                                                             dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, dbo.Sarfasl.SarfaslId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, " +
                                             "                                                             dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, ISNULL(dbo.ExpenseCenter.ExpenseCenterName, '') AS ExpenseCenterName, " +
                                             "                                                             dbo.Users.UserName " +
                                             "                                       FROM         dbo.Sanad INNER JOIN " +
                                             "                                                             dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                                             "                                                             dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId INNER JOIN " +
                                             "                                                             dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode LEFT OUTER JOIN " +
                                             "                                                             dbo.ExpenseCenter ON dbo.SanadDetail.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId) AS derivedtbl_1 INNER JOIN " +
                                             "                                     dbo.Sarfasl AS HesabCol ON derivedtbl_1.Col_Code = HesabCol.Col_Code AND HesabCol.Moien_Code = '') AS derivedtbl_2 LEFT OUTER JOIN " +
                                             "             dbo.Sarfasl AS HesabMoien ON derivedtbl_2.Col_Code + derivedtbl_2.Moien_Code = HesabMoien.Col_Code + HesabMoien.Moien_Code AND HesabMoien.Moien_Code <> '' AND " +
                                             "             HesabMoien.Tafzili_Code = '' ";
                    // Criteria lands directly after the ON condition of the last LEFT OUTER JOIN,
                    // so it must start with WHERE. Text starting with AND would become part of the
                    // HesabMoien match instead of filtering rows. orderBy follows it, must carry
                    // its own ORDER BY keyword, and can only use the column names in the top
                    // SELECT list.
                    cmd.CommandText += Criteria;
                    cmd.CommandText += orderBy;

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            // The table name given to Fill must match a table in the typed
                            // dataset, so the rows land in that table and not in a newly added
                            // untyped one.
                            sda.Fill(ds, "اطلاعات سند");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Builds a DataSet with two tables about merged documents, meaning Sanad rows with
        /// MergeSanad_Number &gt; 0. "MergeSanadSanadDT" lists each distinct merge number with its
        /// date. "MergeSanadDetailDT" sums Bed and Bes per merge number and Col_Code. Criteria
        /// follows the built-in MergeSanad_Number test in all three query parts, so it must start
        /// with AND, for example " AND (dbo.Sanad.MergeSanad_Number = 3)". In the second query
        /// SanadDetail and Sarfasl are joined too, so columns sharing a name with them need the
        /// dbo.Sanad prefix.
        /// </summary>
        public DataSet FindMergeSanadDatasetDTO(string Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT DISTINCT TOP (100) PERCENT  MergeSanad_Number, MergeSanad_Date" +
                                               "  FROM         dbo.Sanad" +
                                               "  WHERE     (MergeSanad_Number > 0) " + Criteria;


                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(ds, "MergeSanadSanadDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }


                // This command reuses the connection the first block opened. If that Open had
                // failed, SqlDataAdapter.Fill opens the closed connection itself and closes it
                // again afterwards.
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // Two grouped halves are joined by UNION ALL. The first sums only lines with
                    // Bed > 0 and the second only lines with Bes > 0. Both group by merge number,
                    // date, Col_Code and the name of the Sarfasl row with empty Moien_Code and
                    // Tafzili_Code. Example: merge 3 has lines Bed 500 and Bed 200 on Col "1" and
                    // Bes 700 on Col "2". That gives rows (3, "1", Bed 700, Bes 0) and (3, "2",
                    // Bed 0, Bes 700), sorted by merge number and then by summed Bes.
                    cmd.CommandText = "SELECT     dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code,dbo.Sarfasl.SarfaslName, ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes " +
                                      "     FROM         dbo.Sanad INNER JOIN " +
                                      "                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                                      "                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code " +
                                      "     WHERE   (MergeSanad_Number > 0)  " + Criteria + "   AND (dbo.SanadDetail.Bed > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '') " +
                                      "     GROUP BY dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName " +
                                      "     union all" +
                                      "     SELECT     dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code,dbo.Sarfasl.SarfaslName, ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, " +
                                      "                      ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes " +
                                      "      FROM         dbo.Sanad INNER JOIN " +
                                      "                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                                      "                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code " +
                                      "     WHERE    (MergeSanad_Number > 0)  " + Criteria + "   AND (dbo.SanadDetail.Bes > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '') " +
                                      "     GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date,dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName " +
                                      "     order by MergeSanad_Number ,bes ";

                    cmd.Parameters.Clear();
                    try
                    {

                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(ds, "MergeSanadDetailDT");
                        }
                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Returns the SanadDate of the given document. When no row matches, the date is NULL, or
        /// the query fails, the result is DateTime.Now as taken at the start of the call, so a
        /// missing document yields the current time.
        /// </summary>
        public DateTime GetSanadDateBySanadId(int SanadId)
        {
            DateTime Result = DateTime.Now;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select SanadDate from Sanad where SanadId=@SanadId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadId", SanadId);

                    try
                    {
                        conn.Open();


                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            bool hasRow = dr.Read();

                            // GetOrdinal reads the result schema, so it works even when Read found
                            // no row. The hasRow test then keeps the empty case from reading data.
                            int col = dr.GetOrdinal("SanadDate");

                            if (hasRow && !dr.IsDBNull(col))
                            { Result = Convert.ToDateTime(dr[col]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Returns the number of Sanad rows with a non-null SanadId. It returns 0 when the query
        /// fails.
        /// </summary>
        public int RetCountOfSanad()
        {
            int Result = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText  = "SELECT     ISNULL(COUNT(SanadId), 0) AS CountOfSanad ";
                    cmd.CommandText += " FROM         dbo.Sanad ";


                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();


                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // COUNT without GROUP BY always yields exactly one row, so this Read
                            // finds it whenever the query succeeds.
                            dr.Read();

                            int col = dr.GetOrdinal("CountOfSanad");

                            if (!dr.IsDBNull(col))
                            { Result = Convert.ToInt32(dr[col]); }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return Result;
        }

        public AutoMaliResid_DataSet FindResidAutoMaliSanadDataSet(int mySanadId)
        {
            AutoMaliResid_DataSet ds = new AutoMaliResid_DataSet();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText  = "SELECT  dbo.Sanad.SanadId,dbo.Sanad.SanadDate,dbo.Sanad.SanadTime,dbo.Sanad.Comment, dbo.Users.UserName AS UserName ," +
                                      " cast((CASE WHEN sanadnumber2 = 0 THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10))   + '/' + cast(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber " +
                                      " FROM         dbo.Sanad INNER JOIN" +
                                      "     dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId " +
                                      "    WHERE     (dbo.Sanad.SanadId = @SanadId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadId", mySanadId);
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(ds, "اطلاعات سند"); 
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                // Runs on the connection the header query opened. Fill opens and closes the
                // connection itself if that earlier Open had failed.
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Returns only SanadIndex rows with CheckId > 0 whose Check row and Banks row
                    // both exist. A missing owner name or mobile comes back as '' rather than
                    // NULL.
                    cmd.CommandText = " SELECT    dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].AccountNumber, " +
                                      " dbo.[Check].CheckNumber, dbo.[Check].SarresidDate, dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].CheckId, dbo.[Check].ShenasehSayyad, " +
                                      " ISNULL(dbo.[Check].SahebCheckName,'') AS SahebCheckName, ISNULL(dbo.[Check].SahebCheckMobile,'') AS SahebCheckMobile " +
                                      " FROM         dbo.Sanad INNER JOIN   dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId " +
                                      " INNER JOIN    dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN " +
                                      "  dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId  " +
                                      " WHERE     (dbo.Sanad.SanadId = @SanadId) AND (dbo.SanadIndex.CheckId > 0) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadId", mySanadId);
                    try
                    {

                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            // This second Fill adds to the same typed dataset, so the returned
                            // object holds both tables when both queries succeed.
                            sda.Fill(ds, "جدول چک");
                        }
                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Returns the highest SanadId by reading only the first row of a descending sort. It
        /// returns 0 when the table is empty or the query fails.
        /// </summary>
        public int GetLastSanadId()
        {
            int Result = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  SanadId  FROM    dbo.Sanad  ORDER BY SanadId DESC ";

                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();

                            // On an empty result Read returns false and HasRows is false, so the
                            // column is never read and Result stays 0.
                            if (dr.HasRows)
                            {
                                Result = Convert.ToInt32(dr["SanadId"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Returns true when at least one Sanad row has this id. Returns false when none does, or
        /// when the query fails, in which case the error is also shown.
        /// </summary>
        public bool SanadIsValid(int SanadId)
        {
            bool IsExistSanad = false;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     SanadId  " +
                                      " FROM  dbo.Sanad  WHERE     (SanadId = @SanadId)";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadId", SanadId);
                    try
                    {
                        conn.Open();


                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();

                            if (dr.HasRows)
                            {
                                IsExistSanad = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        IsExistSanad = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }

                // The return sits inside the connection's using block, and the connection is still
                // disposed as the method leaves.
                return IsExistSanad;
            }
        }
        /// <summary>
        /// Runs the same existence test on MergeSanad_Number: true when any document carries the
        /// given number. Passing 0 returns true whenever some document stores 0 in that column.
        /// </summary>
        public bool MergeSanad_NumberIsValid(int MergeSanad_Number)
        {
            bool IsExistMergeSanad_Number = false;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     MergeSanad_Number  " +
                                      " FROM  dbo.Sanad  WHERE     (MergeSanad_Number = @MergeSanad_Number)";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MergeSanad_Number", MergeSanad_Number);
                    try
                    {
                        conn.Open();


                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();

                            if (dr.HasRows)
                            {
                                IsExistMergeSanad_Number = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        IsExistMergeSanad_Number = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }

                return IsExistMergeSanad_Number;
            }
        }
        /// <summary>
        /// Returns SanadTime as text, or "" when no row matches or the query fails.
        /// Convert.ToString turns a DBNull value into "" as well.
        /// </summary>
        public String GetSanadTimeBySanadId(int SanadId)
        {
            string Result = "";

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  SanadTime  FROM    dbo.Sanad  Where (SanadId=@SanadId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SanadId", SanadId);
                    try
                    {
                        conn.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();

                            if (dr.HasRows)
                            {
                                Result = Convert.ToString(dr["SanadTime"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Result;


        }

        /// <summary>
        /// Finds the latest document line posted to the customer's account in a Sanad of SanadType
        /// 4 or 6. It returns that document's id, date and time, the line's Bes amount and the user
        /// name. The account codes come from CustomerDA.GetCustomerHesabdariCode. That lookup runs
        /// outside the try, so its exceptions reach the caller without a message box.
        /// </summary>
        public LastLandevaniFromCustomerDATA GetLastLandevaniFromCustomer(int CustomerId)
        {
            CustomerDA CustomerDA = new CustomerDA();
            LastLandevaniFromCustomerDATA LastLandevaniFromCustomer = new LastLandevaniFromCustomerDATA();

            CustomerHesabdariCodeDATA CustomerHesabdariCode = CustomerDA.GetCustomerHesabdariCode(CustomerId);

            string Col_Code = CustomerHesabdariCode.Col_Code_Bed;
            string Moien_Code = CustomerHesabdariCode.Moien_Code_Bed;
            string Tafzili_Code = CustomerHesabdariCode.Tafzili_Code_Bed;

            // Only Col_Code is tested. If Col_Code_Bed is "", all three parts are taken from the
            // Bes set, so the three codes always come from one set. Example: Col_Code_Bed "" and
            // Col_Code_Bes "2" make the query search Col_Code "2" with the Bes Moien and Tafzili
            // codes.
            if (Col_Code == "")
            {
                Col_Code = CustomerHesabdariCode.Col_Code_Bes;
                Moien_Code = CustomerHesabdariCode.Moien_Code_Bes;
                Tafzili_Code = CustomerHesabdariCode.Tafzili_Code_Bes;
            }

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string CommandText = "SELECT  TOP (1) PERCENT dbo.Sanad.SanadId AS LastLandevaniSanadId, dbo.Sanad.SanadDate AS LastLandevaniSanadDate, dbo.Sanad.SanadTime AS LastLandevaniSanadTime, " +
                                       " dbo.SanadDetail.Bes AS LastLandevaniPrice, dbo.Users.UserName AS LastLandevaniUserName " +
                                       " FROM         dbo.Sanad INNER JOIN " +
                                       " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                                       " dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId " +
                                       " WHERE (dbo.SanadDetail.Col_Code = @Col_Code) AND (dbo.SanadDetail.Moien_Code = @Moien_Code)" +
                                       " AND (dbo.SanadDetail.Tafzili_Code = @Tafzili_Code) AND(dbo.Sanad.SanadType = 4 OR dbo.Sanad.SanadType = 6) " +
                                       " ORDER BY LastLandevaniSanadDate DESC ";

                    // Dapper binds the anonymous object's properties to @Col_Code, @Moien_Code and
                    // @Tafzili_Code and maps the aliased columns to same-named properties.
                    // FirstOrDefault takes a row with the latest SanadDate and replaces the
                    // pre-built instance. When nothing matches, the type's default is returned;
                    // the empty pre-built object comes back only when the query throws.
                    LastLandevaniFromCustomer = cnn.Query<LastLandevaniFromCustomerDATA>(CommandText, new { Col_Code, Moien_Code, Tafzili_Code }).FirstOrDefault();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return LastLandevaniFromCustomer;

        }

        /// <summary>
        /// Lists SanadIndex links whose non-zero CheckId has no row in the Check table, with the
        /// document's id, date and comment. A document appears once per such link. Criteria follows
        /// the built-in conditions and must start with AND.
        /// </summary>
        public List<CheckDeletedListInSanadDTO> FindCheckDeletedListInSanad(string Criteria)
        {
            List<CheckDeletedListInSanadDTO> CheckDeletedListInSanadList = new List<CheckDeletedListInSanadDTO>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string CommandText = "SELECT dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.SanadIndex.CheckId, dbo.Sanad.Comment " +
                                          "   FROM dbo.Sanad INNER JOIN " +
                                          "    dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId " +
                                          "   WHERE (dbo.SanadIndex.CheckId NOT IN " +
                                          "        (SELECT     CheckId " +
                                          "         FROM          dbo.[Check])) " +
                                          "    AND (ISNULL(dbo.SanadIndex.CheckId, 0) <> 0) " + Criteria;

                    // Dapper maps SanadId, SanadDate, CheckId and Comment to same-named DTO
                    // properties. On failure the list stays empty.
                    CheckDeletedListInSanadList = cnn.Query<CheckDeletedListInSanadDTO>(CommandText).ToList();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return CheckDeletedListInSanadList;

        }
    }
}
