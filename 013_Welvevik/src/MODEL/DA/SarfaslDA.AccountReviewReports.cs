/*
 * Reads ledger accounts and their balances from SQL Server for reports. Each method opens its own
 * connection, builds a SQL string by appending caller-supplied WHERE/ORDER fragments to a fixed
 * query, and returns DTO lists or filled report DataSets. Row-level balances are turned into an
 * absolute amount plus a side marker: 'بد' when Bed exceeds Bes, 'بس' when Bes exceeds Bed, '---'
 * when they are equal. The two document-line readers then replace those per-line values with a
 * running balance. Failures are shown in a DevExpress message box and whatever was collected so
 * far is returned.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace Welvevik.MODEL.DA
{
    public partial class SarfaslDA
    {
        #region Methods

        #region FindSarfaslForKhadamatDTO

        /// <summary>
        /// Returns leaf-level accounts in three passes. First it reads top-level rows (empty
        /// Moien_Code and Tafzili_Code, Eccense_GroupId 2, five Col_Codes excluded). Then each row
        /// is replaced by its Moien-level rows through FindDTO, or kept if it has none. Then each
        /// of those is replaced by its Tafzili-level rows, or kept. Criteria is appended after the
        /// fixed conditions, so it must be empty or begin with AND/OR.
        /// </summary>
        public IList<SarfaslForKhadamatDTO> FindSarfaslForKhadamatDTO(string Criteria)
        {
            IList<SarfaslForKhadamatDTO> lst = new List<SarfaslForKhadamatDTO>();
            IList<SarfaslForKhadamatDTO> lstIsParent = new List<SarfaslForKhadamatDTO>();
            IList<SarfaslForKhadamatDTO> lstChild = new List<SarfaslForKhadamatDTO>();


            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The five Col_Code exclusions and Eccense_GroupId = 2 are fixed in the SQL.
                    // Callers can only narrow this set further through Criteria.
                    cmd.CommandText = "SELECT     SarfaslId, SarfaslName,SarfaslCode  FROM         dbo.Sarfasl  WHERE     (Eccense_GroupId = 2) AND (Col_Code <> '403')  AND (Col_Code <> '602') AND (Col_Code <> '802') AND  (Col_Code <> '803') AND (Col_Code <> '901')  AND (Moien_Code = '') AND (Tafzili_Code = '') ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var SarfaslForKhadamatDTO = new SarfaslForKhadamatDTO();
                                SarfaslForKhadamatDTO.SarfaslId = Convert.ToInt32(reader["SarfaslId"]);
                                SarfaslForKhadamatDTO.SarfaslCode = Convert.ToString(reader["SarfaslCode"]);
                                SarfaslForKhadamatDTO.SarfaslName = Convert.ToString(reader["SarfaslName"]);

                                lst.Add(SarfaslForKhadamatDTO);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // On a query error the message is shown and the rows read so far still go
                        // through the expansion passes below.
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }

            // Top-level rows that share the same first three code characters each add the same
            // Moien-level rows, so the result can hold duplicates.
            for (int i = 0; i < lst.Count; i++)
            {
                // The first three characters are used as Col_Code. A SarfaslCode shorter than
                // three characters throws here, outside the try block.
                string s_Col_Code = lst[i].SarfaslCode.Substring(0, 3);
                // Single quotes are doubled so the code embeds as a SQL string literal. The filter
                // selects Moien-level rows: same Col_Code, non-empty Moien_Code, empty
                // Tafzili_Code.
                IList<SarfaslDTO> __lst = FindDTO(" where (dbo.Sarfasl.Col_Code = '" + s_Col_Code.Replace("'", "''") + "') AND (dbo.Sarfasl.Moien_Code <> '') AND (dbo.Sarfasl.Tafzili_Code = '')");

                if (__lst.Count > 0)
                {

                    for (int ibs = 0; ibs < __lst.Count; ibs++)
                    {
                        var SarfaslForKhadamatDTO = new SarfaslForKhadamatDTO();
                        SarfaslForKhadamatDTO.SarfaslCode = __lst[ibs].SarfaslCode;
                        SarfaslForKhadamatDTO.SarfaslId = __lst[ibs].SarfaslId;
                        SarfaslForKhadamatDTO.SarfaslName = __lst[ibs].SarfaslName;

                        lstIsParent.Add(SarfaslForKhadamatDTO);
                    }

                }
                else
                {
                    // An account with no Moien children is carried forward unchanged, so it can
                    // still reach the result as a leaf.
                    lstIsParent.Add(lst[i]);

                }

            }
            // Second pass: the same replace-or-keep step, one level deeper, producing the returned
            // list.
            for (int i = 0; i < lstIsParent.Count; i++)

            {
                string s_Col_Code = lstIsParent[i].SarfaslCode.Substring(0, 3);
                string s_Moien_Code = "";
                // A bare three-character code keeps Moien_Code empty. Longer codes are split as
                // three Col characters plus four Moien characters, e.g. "1010001" gives "101" and
                // "0001". A code of four to six characters throws in Substring.
                if (lstIsParent[i].SarfaslCode.Length > 3)
                {
                    s_Moien_Code = lstIsParent[i].SarfaslCode.Substring(3, 4);
                }
                // This asks for Tafzili-level rows under the Col_Code/Moien_Code pair (non-empty
                // Tafzili_Code).
                IList<SarfaslDTO> __lst = FindDTO(" where (dbo.Sarfasl.Col_Code = '" + s_Col_Code.Replace("'", "''") + "') AND (dbo.Sarfasl.Moien_Code = '" + s_Moien_Code.Replace("'", "''") + " ') AND (dbo.Sarfasl.Tafzili_Code <> '')");

                if (__lst.Count > 0)
                {

                    for (int ibs = 0; ibs < __lst.Count; ibs++)
                    {
                        var SarfaslForKhadamatDTO = new SarfaslForKhadamatDTO();
                        SarfaslForKhadamatDTO.SarfaslCode = __lst[ibs].SarfaslCode;
                        SarfaslForKhadamatDTO.SarfaslId = __lst[ibs].SarfaslId;
                        SarfaslForKhadamatDTO.SarfaslName = __lst[ibs].SarfaslName;

                        lstChild.Add(SarfaslForKhadamatDTO);
                    }

                }
                else
                {
                    // A row with no Tafzili rows is itself a leaf and goes into the result as is.
                    lstChild.Add(lstIsParent[i]);

                }

            }
            return lstChild;
        }

        #endregion

        #region IsSarfaslUsedByKhadamat

        /// <summary>
        /// Reports whether any Product row points at a Sarfasl through SarfaslIdForKhadamat, with
        /// Criteria appended to the join. This overload uses the given connection string rather
        /// than _ConSTR. On any error it returns true, treating the account as in use, and shows
        /// the message only when withMessage is set.
        /// </summary>
        public bool IsSarfaslUsedByKhadamat(string connectionString, string Criteria, bool withMessage)
        {
            bool IsSarfaslUsedByKhadamat = false;

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Sarfasl.SarfaslId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.Col_Code, dbo.Sarfasl.Moien_Code, dbo.Sarfasl.Tafzili_Code,        dbo.Sarfasl.SarfaslName  FROM         dbo.Product INNER JOIN        dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // HasRows reflects whether the result set has any row at all,
                            // independent of this Read call. The answer is therefore true as soon
                            // as one matching Product exists.
                            reader.Read();
                            if (reader.HasRows)
                            {
                                IsSarfaslUsedByKhadamat = true;

                            }
                            else
                            {
                                IsSarfaslUsedByKhadamat = false;
                            }


                        }

                    }
                    catch (Exception ex)
                    {
                        // Failure is reported as "used". Callers that guard deletion on this
                        // result will refuse rather than proceed when the check cannot run.
                        IsSarfaslUsedByKhadamat = true;
                        if (withMessage)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }

                    }
                }
            }
            return IsSarfaslUsedByKhadamat;
        }
        /// <summary>
        /// Same check against _ConSTR, but an error always shows a message and leaves the result
        /// false.
        /// </summary>
        public bool IsSarfaslUsedByKhadamat(string Criteria)
        {
            bool IsSarfaslUsedByKhadamat = false;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Sarfasl.SarfaslId, dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.Col_Code, dbo.Sarfasl.Moien_Code, dbo.Sarfasl.Tafzili_Code,        dbo.Sarfasl.SarfaslName  FROM         dbo.Product INNER JOIN        dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            reader.Read();
                            if (reader.HasRows)
                            {
                                IsSarfaslUsedByKhadamat = true;

                            }
                            else
                            {
                                IsSarfaslUsedByKhadamat = false;
                            }


                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return IsSarfaslUsedByKhadamat;
        }

        #endregion

        #region KholaseDaftarList

        /// <summary>
        /// Builds the per-account balance summary from SarfaslMandeh joined to Sarfasl by
        /// SarfaslCode, ordered by code. Criteria sits between the join and ORDER BY, so it must be
        /// empty or a WHERE clause.
        /// </summary>
        public IList<KholaseVazeiyateDaftariDTO> KholaseDaftarList(string Criteria)
        {
            IList<KholaseVazeiyateDaftariDTO> lst = new List<KholaseVazeiyateDaftariDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;

                    cmd.CommandType = CommandType.Text;

                    #region Command Text

                    // Mandeh is the absolute value of sum_mandeh, with NULL treated as 0. The side
                    // marker comes from the sign of sumBed - sumBes. For sumBed 300, sumBes 500,
                    // sum_mandeh -200, this gives Mandeh 200 with the Bes-side marker.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.SarfaslMandeh.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SarfaslMandeh.sumBed, dbo.SarfaslMandeh.sumBes, " +
                    @" CAST(CASE WHEN isnull(dbo.SarfaslMandeh.sum_mandeh, 0) < 0
                                 THEN (- 1) * isnull(dbo.SarfaslMandeh.sum_mandeh, 0)
                            ELSE isnull(dbo.SarfaslMandeh.sum_mandeh, 0) END AS decimal) AS Mandeh, 
                 CAST(CASE WHEN isnull(dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes , 0)< 0 THEN 'بس'
                           WHEN isnull(dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes , 0) > 0 THEN 'بد'
                           ELSE '---' END AS varchar(5)) AS Tashkhis " +
                    @" FROM         dbo.SarfaslMandeh INNER JOIN 
                                      dbo.Sarfasl ON dbo.SarfaslMandeh.SarfaslCode = dbo.Sarfasl.SarfaslCode " + Criteria +
                    @" ORDER BY dbo.SarfaslMandeh.SarfaslCode ";

                    #endregion

                    cmd.Parameters.Clear();





                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {

                                var KholaseVazeiyateDaftariDTO = new KholaseVazeiyateDaftariDTO();


                                KholaseVazeiyateDaftariDTO.SarfaslCode = Convert.ToString(reader["SarfaslCode"]);
                                KholaseVazeiyateDaftariDTO.SarfaslName = Convert.ToString(reader["SarfaslName"]);
                                // The SQL aliases are lower-case sumBed/sumBes. SqlDataReader
                                // falls back to a case-insensitive name match, so "SumBed" still
                                // resolves. A NULL sumBed or sumBes would make Convert.ToDecimal
                                // throw and end the loop in the catch.
                                KholaseVazeiyateDaftariDTO.SumBed = Convert.ToDecimal(reader["SumBed"]);
                                KholaseVazeiyateDaftariDTO.SumBes = Convert.ToDecimal(reader["SumBes"]);
                                KholaseVazeiyateDaftariDTO.SumMandeh = Convert.ToDecimal(reader["Mandeh"]);
                                KholaseVazeiyateDaftariDTO.Tashkhis = Convert.ToString(reader["Tashkhis"]);

                                lst.Add(KholaseVazeiyateDaftariDTO);



                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows added before the error are still returned.
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }

            return lst;
        }

        #endregion

        #region MororeHesabhaColList

        /// <summary>
        /// Aggregates SarfaslMandehWithDate per account (code and name) into total Bed, total Bes
        /// and the absolute net balance. WhereSTR goes before GROUP BY and OrderSTR after it, so
        /// they must be empty or start with WHERE and ORDER BY respectively.
        /// </summary>
        public IList<MororeHesabhaDTO> MororeHesabHaColList(string WhereSTR, string OrderSTR)
        {
            IList<MororeHesabhaDTO> lst = new List<MororeHesabhaDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;

                    cmd.CommandType = CommandType.Text;


                    #region Command Text

                    // ABS drops the sign of the net balance. This list carries no side marker,
                    // which is why Tashkhis is left empty below.
                    cmd.CommandText = "SELECT    TOP (100) PERCENT SarfaslCode, SarfaslName,  SUM(sumBed) AS sumBed, SUM(sumBes) AS sumBes, ABS(SUM(sum_mandeh))  AS SumMandeh "+
                    @" FROM         dbo.SarfaslMandehWithDate " + WhereSTR+" GROUP BY SarfaslCode, SarfaslName " + OrderSTR;


                    #endregion

                    cmd.Parameters.Clear();





                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {

                                var MororeHesabhaDTO = new MororeHesabhaDTO();


                                MororeHesabhaDTO.SarfaslCode = Convert.ToString(reader["SarfaslCode"]);
                                MororeHesabhaDTO.SarfaslName = Convert.ToString(reader["SarfaslName"]);
                                MororeHesabhaDTO.SumBed = Convert.ToDecimal(reader["SumBed"]);
                                MororeHesabhaDTO.SumBes = Convert.ToDecimal(reader["SumBes"]);
                                MororeHesabhaDTO.SumMandeh = Convert.ToDecimal(reader["SumMandeh"]);
                                // The query returns no marker or code-part columns, so these
                                // fields are filled with empty strings rather than left null.
                                MororeHesabhaDTO.Tashkhis = "";
                                MororeHesabhaDTO.Col_Code = "";
                                MororeHesabhaDTO.Moien_Code = "";
                                MororeHesabhaDTO.Tafzili_Code = "";
                                
                                lst.Add(MororeHesabhaDTO);



                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }

            return lst;
        }
        /// <summary>
        /// The same per-account aggregation as MororeHesabHaColList, returned as the report's typed
        /// DataSet. This version also groups by SarfaslId and includes the side marker. The same
        /// placement rules apply to WhereSTR and OrderBySTR.
        /// </summary>
        public Welvevik.WinUI.Forms.stiDataSet.MororeHesabHa_DataSet MororeHesabHaColDataSetDtos(string WhereSTR, string OrderBySTR)
        {
            Welvevik.WinUI.Forms.stiDataSet.MororeHesabHa_DataSet ds = new Welvevik.WinUI.Forms.stiDataSet.MororeHesabHa_DataSet();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;

                    cmd.CommandType = CommandType.Text;


                    #region Command Text

                    // The marker follows the sign of SUM(sum_mandeh): positive gives 'بد',
                    // negative 'بس', zero '---'. Only the amount passes through ABS.
                    cmd.CommandText = "SELECT    TOP (100) PERCENT SarfaslId, SarfaslCode, SarfaslName,  SUM(sumBed) AS SumBed, SUM(sumBes) AS SumBes, ABS(SUM(sum_mandeh))  AS SumMandeh, "+
         @" Case When SUM(sum_mandeh)>0 then 'بد' When SUM(sum_mandeh)<0 then 'بس' else '---' End AS Tashkhis "+ 
                     @" FROM         dbo.SarfaslMandehWithDate " + WhereSTR + " GROUP BY SarfaslId,SarfaslCode, SarfaslName " + OrderBySTR;


                    #endregion

                    cmd.Parameters.Clear();





                    try
                    {
                        conn.Open();
                        // The connection is opened beforehand, so Fill uses it as is.
                        // CommandTimeout 0 removes the time limit for long aggregations.
                        using (var sqlaptr = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {

                            sqlaptr.SelectCommand = cmd;
                            sqlaptr.SelectCommand.CommandTimeout = 0;
                            // Rows go into the table with this name. The report binds to it, so
                            // the name must match the typed DataSet.
                            sqlaptr.Fill(ds, "اطلاعات حسابها");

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
        #endregion

        #region

        /// <summary>
        /// Per-account balances like KholaseDaftarList, but also with Col_Code, Moien_Code and
        /// Tafzili_Code. Rows are mapped by Dapper through column-name-to-property matching.
        /// Criteria is appended after the join with no ORDER BY, so row order comes from Criteria
        /// or the server.
        /// </summary>
        public List<MororeHesabhaDTO> MororeHesabHaList(string Criteria)
        {
            List<MororeHesabhaDTO> lst = new List<MororeHesabhaDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The aliases SumMandeh and Tashkhis, along with the column names, must match
                    // MororeHesabhaDTO property names for Dapper to fill them. Columns without a
                    // matching property are ignored.
                    string sQuery = "SELECT     TOP (100) PERCENT dbo.SarfaslMandeh.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SarfaslMandeh.sumBed, dbo.SarfaslMandeh.sumBes, " +
                    @" CAST(CASE WHEN isnull(dbo.SarfaslMandeh.sum_mandeh, 0) < 0
                                 THEN (- 1) * isnull(dbo.SarfaslMandeh.sum_mandeh, 0)
                            ELSE isnull(dbo.SarfaslMandeh.sum_mandeh, 0) END AS decimal) AS SumMandeh, 
                 CAST(CASE WHEN isnull(dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes , 0)< 0 THEN 'بس'
                           WHEN isnull(dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes , 0) > 0 THEN 'بد'
                           ELSE '---' END AS varchar(5)) AS Tashkhis, dbo.SarfaslMandeh.Col_Code, 
                 dbo.SarfaslMandeh.Moien_Code, dbo.SarfaslMandeh.Tafzili_Code " +
                    @" FROM         dbo.SarfaslMandeh INNER JOIN 
                                      dbo.Sarfasl ON dbo.SarfaslMandeh.SarfaslCode = dbo.Sarfasl.SarfaslCode " + Criteria;


                    // If Query throws, lst keeps its initial empty list, so a failure returns an
                    // empty result.
                    lst = db.Query<MororeHesabhaDTO>(sQuery).ToList();

                }

            }
            catch (Exception exp)
            {
                // Unlike the other methods, this error box has a caption, an OK button and the
                // Hand icon.
                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return lst;
        }

        #endregion

        #region 

        /// <summary>
        /// Lists document lines (Sanad joined to SanadDetail) in date and number order, then turns
        /// the per-line balance into a running balance. Criteria must be empty or a WHERE clause,
        /// since ORDER BY follows it.
        /// </summary>
        public IList<MororeHesabhaRizDTO> MororeHesabHaRizList(string Criteria)
        {
            IList<MororeHesabhaRizDTO> lst = new List<MororeHesabhaRizDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;

                    cmd.CommandType = CommandType.Text;


                    #region Command Text

                    // SanadNumber shows sanadnumber1 alone when sanadnumber2 is 0, otherwise
                    // "number1/number2". Mandeh and Tashkhis here are only the line's own Bed -
                    // Bes; the loop below accumulates them.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadDate, dbo.Sanad.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 " +
                    @" AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 " +
                    @" AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Sanad.Comment,  " +
                    @" dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.CommentLine,  " +
                    @" CAST(CASE WHEN dbo.SanadDetail.Bed - dbo.SanadDetail.Bes < 0 THEN (- 1) * " +
                    @" (dbo.SanadDetail.Bed - dbo.SanadDetail.Bes) ELSE dbo.SanadDetail.Bed - " +
                    @" dbo.SanadDetail.Bes END AS decimal) AS Mandeh,CAST(CASE WHEN dbo.SanadDetail.Bed " +
                    @" - dbo.SanadDetail.Bes < 0 THEN 'بس' WHEN dbo.SanadDetail.Bed - " +
                    @" dbo.SanadDetail.Bes > 0 THEN 'بد' ELSE '---' " +
                    @" END AS varchar(5)) AS Tashkhis " +
                    @" FROM         dbo.Sanad INNER JOIN " +
                    @" dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId " + Criteria +
                    @" ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2";


                    #endregion

                    cmd.Parameters.Clear();





                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {

                                var MororeHesabhaRizDTO = new MororeHesabhaRizDTO();

                                MororeHesabhaRizDTO.SanadDate = Convert.ToDateTime(reader["SanadDate"]);
                                MororeHesabhaRizDTO.SanadId = Convert.ToInt32(reader["SanadId"]);
                                MororeHesabhaRizDTO.SanadNumber = Convert.ToString(reader["SanadNumber"]);
                                MororeHesabhaRizDTO.Comment = Convert.ToString(reader["Comment"]);
                                MororeHesabhaRizDTO.Bed = Convert.ToDecimal(reader["Bed"]);
                                MororeHesabhaRizDTO.Bes = Convert.ToDecimal(reader["Bes"]);
                                MororeHesabhaRizDTO.Mandeh = Convert.ToDecimal(reader["Mandeh"]);
                                MororeHesabhaRizDTO.CommentLine = Convert.ToString(reader["CommentLine"]);
                                MororeHesabhaRizDTO.Tashkhis = Convert.ToString(reader["Tashkhis"]);


                                lst.Add(MororeHesabhaRizDTO);



                            }
                        }

                        // The first row keeps its own line balance as the starting point. With
                        // zero or one row there is nothing to accumulate.
                        if (lst.Count > 1)
                        {
                            decimal mandeh = 0;
                            for (int i = 1; i < lst.Count; i++)
                            {
                                // The previous row's stored Mandeh is unsigned, so its sign is
                                // rebuilt from its marker. A Bed-side balance counts as positive;
                                // anything else counts as negative, and '---' only occurs with
                                // Mandeh 0, so the result is the same.
                                if (lst[i - 1].Tashkhis == "بد")
                                {
                                    mandeh = lst[i - 1].Mandeh + lst[i].Bed - lst[i].Bes;
                                }
                                else
                                {
                                    // Worked example: rows (Bed 100, Bes 0), (0, 150), (20, 0).
                                    // Row 0 keeps 100 Bed-side. Row 1 gives 100 + 0 - 150 = -50,
                                    // so 50 Bes-side. Row 2 gives -50 + 20 - 0 = -30, so 30
                                    // Bes-side.
                                    mandeh = -1 * lst[i - 1].Mandeh + lst[i].Bed - lst[i].Bes;
                                }


                                // The absolute value and the marker are written back into the same
                                // row. The next iteration reads them as its previous balance, so
                                // the rows must stay in query order.
                                lst[i].Mandeh = Math.Abs(mandeh);

                                if (mandeh > 0)
                                {
                                    lst[i].Tashkhis = "بد";
                                }
                                else if (mandeh < 0)
                                {
                                    lst[i].Tashkhis = "بس";
                                }
                                else
                                {
                                    lst[i].Tashkhis = "---";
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

            return lst;
        }
        /// <summary>
        /// The same document-line query and running balance as MororeHesabHaRizList, applied to the
        /// rows of a typed report DataSet instead of DTOs.
        /// </summary>
        public Welvevik.WinUI.Forms.stiDataSet.MororeHesabHaRiz_DataSet MororeHesabHaRizListDaraSetDtos(string Criteria)
        {
            Welvevik.WinUI.Forms.stiDataSet.MororeHesabHaRiz_DataSet ds = new Welvevik.WinUI.Forms.stiDataSet.MororeHesabHaRiz_DataSet();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;

                    cmd.CommandType = CommandType.Text;
                                       
                    #region Command Text

                    // The column order differs from the DTO version, but the SQL filter and ORDER
                    // BY are identical. The running balance below depends on that ordering.
                    cmd.CommandText = 
                  @"SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 " +
                @" AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 " +
                @" AS varchar(5)) END) AS varchar(15)) AS SanadNumber,dbo.Sanad.SanadDate ,dbo.SanadDetail.CommentLine, dbo.Sanad.Comment,  " +
                @" dbo.SanadDetail.Bed, dbo.SanadDetail.Bes,  " +
                @" CAST(CASE WHEN dbo.SanadDetail.Bed - dbo.SanadDetail.Bes < 0 THEN (- 1) * " +
                @" (dbo.SanadDetail.Bed - dbo.SanadDetail.Bes) ELSE dbo.SanadDetail.Bed - " +
                @" dbo.SanadDetail.Bes END AS decimal) AS Mandeh,CAST(CASE WHEN dbo.SanadDetail.Bed " +
                @" - dbo.SanadDetail.Bes < 0 THEN 'بس' WHEN dbo.SanadDetail.Bed - " +
                @" dbo.SanadDetail.Bes > 0 THEN 'بد' ELSE '---' " +
                @" END AS varchar(5)) AS Tashkhis " +
                @" FROM         dbo.Sanad INNER JOIN " +
                @" dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId " + Criteria +
                @" ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2";


                    #endregion

                    cmd.Parameters.Clear();





                    try
                    {
                        conn.Open();
                        using (var sqlaptr = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {

                            sqlaptr.SelectCommand = cmd;
                            sqlaptr.SelectCommand.CommandTimeout = 0;
                            // The table name used here is the one the balance loop looks up below.
                            sqlaptr.Fill(ds, "اطلاعات اسناد");

                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

                    }
                }
            }

            #region

            // The running balance is computed after the connection is disposed. It runs only when
            // the table has more than one row; the first row keeps its line balance.
            if (ds.Tables.Count > 0 && ds.Tables["اطلاعات اسناد"].Rows.Count > 1)
            {
                decimal mandeh = 0;

                for (int i = 1; i < ds.Tables["اطلاعات اسناد"].Rows.Count; i++)
                {
                    // Same sign reconstruction as the DTO version: the previous row's marker
                    // decides whether its unsigned Mandeh is added or subtracted.
                    if (Convert.ToString(ds.Tables["اطلاعات اسناد"].Rows[i - 1]["Tashkhis"]) == "بد")
                    {
                        mandeh = Convert.ToDecimal(ds.Tables["اطلاعات اسناد"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(ds.Tables["اطلاعات اسناد"].Rows[i]["Bed"]) - Convert.ToDecimal(ds.Tables["اطلاعات اسناد"].Rows[i]["Bes"]);
                    }
                    else
                    {
                        mandeh = -1 * Convert.ToDecimal(ds.Tables["اطلاعات اسناد"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(ds.Tables["اطلاعات اسناد"].Rows[i]["Bed"]) - Convert.ToDecimal(ds.Tables["اطلاعات اسناد"].Rows[i]["Bes"]);
                    }


                    // Writing the absolute value and the marker back makes each row the base for
                    // the next. The example traced in MororeHesabHaRizList gives the same 100, 50,
                    // 30 here.
                    ds.Tables["اطلاعات اسناد"].Rows[i]["Mandeh"] = Math.Abs(mandeh);

                    if (mandeh > 0)
                    {
                        ds.Tables["اطلاعات اسناد"].Rows[i]["Tashkhis"] = "بد";
                    }
                    else if (mandeh < 0)
                    {
                        ds.Tables["اطلاعات اسناد"].Rows[i]["Tashkhis"] = "بس";
                    }
                    else
                    {
                        ds.Tables["اطلاعات اسناد"].Rows[i]["Tashkhis"] = "---";
                    }

                }
            }
            #endregion


            return ds;

        }
        #endregion
        #endregion
    }
}
