/*
 * Runs SQL Server queries and one copy routine for the Sanad tables, showing any error in an
 * XtraMessageBox instead of throwing it. Each read opens its own SqlConnection from _ConSTR and
 * builds a header query over Sanad, Users and Status, or a line query over SanadDetail, Sarfasl
 * and ExpenseCenter. It returns the rows as a DataSet, or maps them row by row into SanadDTO or
 * SanadListDTO lists. Most readers append a caller-built Criteria string to fixed SQL text, so
 * that text must fit where it is glued in. SabtSanadWithoutCheckInOtherDatabase writes a Sanad,
 * its detail lines and its SanadIndex rows into another database inside one transaction, keeping
 * their identity values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;


namespace Welvevik.MODEL.DA
{
    public partial class SanadDA
    {
        #region sp_SanadDTO

        /// <summary>
        /// Returns one table, "SanadDetailDT", built from eight UNION ALL branches grouped by
        /// MergeSanad_Number. mySanadDetailWhereSTR is pasted into every branch right after the
        /// last join condition, so it must be valid there in all eight: empty, a WHERE clause, or
        /// an AND condition that extends the join. myOrderByStr is appended once at the very end,
        /// so it orders the whole union and should start with a space and ORDER BY.
        /// </summary>
        public DataSet FindJustSanadDetailHesabJoz_Edgham(string mySanadDetailWhereSTR, string myOrderByStr)
        {
            // Column names of the result come from the first branch. The "as SanadNumber" alias in
            // the fourth branch is therefore ignored, and that column stays MergeSanad_Number. The
            // constant '0', '1' and '2' columns are string literals.
            DataSet MySanadDetail_DT = new DataSet();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = myCon;
                    sqlcmd.CommandType = System.Data.CommandType.Text;
                    // The branches come in pairs: SarfaslType '1' sums Bed and '2' sums Bes, and
                    // HAVING drops any group whose sum is not above zero. JozType '0' groups by
                    // Col_Code alone and puts the sum in Bed or Bes. JozType '1' to '3' put it in
                    // Joz instead. '1' takes lines with empty Moien_Code and Tafzili_Code and
                    // joins Sarfasl on Col_Code. '2' takes a filled Moien_Code with an empty
                    // Tafzili_Code and joins on Col_Code+Moien_Code. '3' takes both filled and
                    // joins on all three codes. A line with Col_Code "1", Moien_Code "01", empty
                    // Tafzili_Code and Bed 100 adds 100 to a JozType '0' row (Sarfasl "1") and a
                    // JozType '2' row (Sarfasl "101").
                    sqlcmd.CommandText = 
                        "SELECT     TOP (100) PERCENT " +
                        "                    dbo.Sanad.MergeSanad_Number ," +
                        "                    '1' as SarfaslType ,   '0' as JozType, dbo.SanadDetail.Col_Code, '' as Moien_Code  ," +
                        "                    '' as Tafzili_Code, dbo.Sarfasl.SarfaslName, '0' as Joz,  SUM(dbo.SanadDetail.Bed) AS Bed, '0' AS Bes " +
                        "     FROM         dbo.Sanad INNER JOIN " +
                        " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                        "                      dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode  " + mySanadDetailWhereSTR + "  " +
                        " GROUP BY dbo.Sanad.MergeSanad_Number, " +
                        "                        dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName  " +
                        "    HAVING      (SUM(dbo.SanadDetail.Bed) > 0)     UNION  all  " +
                        "  SELECT     TOP (100) PERCENT " +
                        "                    Sanad.MergeSanad_Number," +
                        "                    '2' as SarfaslType ,   '0' as JozType, SanadDetail.Col_Code ,  '' as Moien_Code  , '' as Tafzili_Code, " +
                        "                     Sarfasl.SarfaslName,'0' as Joz, '0' AS Bed, SUM(SanadDetail.Bes) AS Bes " +

                        "     FROM         dbo.Sanad  INNER JOIN " +
                        "                       dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN " +
                        "                       dbo.Sarfasl  ON SanadDetail.Col_Code = Sarfasl.SarfaslCode  " + mySanadDetailWhereSTR + "  " +
                        "  GROUP BY dbo.Sanad.MergeSanad_Number, SanadDetail.Col_Code, Sarfasl.SarfaslName   " +
                        "   HAVING      (SUM(SanadDetail.Bes) > 0)   " +
                        "union all  " +
                        "  SELECT     TOP (100) PERCENT " +
                        "                     dbo.Sanad.MergeSanad_Number ," +
                        "                  '1' as SarfaslType ,   '1' as JozType,  dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code, " +
                        "                  dbo.Sarfasl.SarfaslName,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes  " +
                        "      FROM         dbo.Sanad INNER JOIN " +
                        "                        dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN " +
                        "                      dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode  and " +
                        "                               dbo.SanadDetail.moien_code='' and dbo.SanadDetail.tafzili_code=''   " + mySanadDetailWhereSTR + "  " +
                            "    GROUP BY dbo.Sanad.MergeSanad_Number, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , " +
                        "                   dbo.Sarfasl.SarfaslName    " +
                        "    HAVING      (SUM(dbo.SanadDetail.Bed) > 0)    " +
                         "   UNION all   " +
                        "  SELECT     TOP (100) PERCENT " +
                        "                    Sanad.MergeSanad_Number as SanadNumber," +
                        "                 '2' as SarfaslType ,  '1' as JozType, SanadDetail.Col_Code ,  dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code, " +
                        "                  Sarfasl.SarfaslName,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes  " +
                        "      FROM         dbo.Sanad  INNER JOIN " +
                        "                      dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN " +
                        "                     dbo.Sarfasl  ON SanadDetail.Col_Code= Sarfasl.SarfaslCode and dbo.SanadDetail.moien_code=''" +
                        "                                        and dbo.SanadDetail.tafzili_code=''  " + mySanadDetailWhereSTR + "  " +
                        "  GROUP BY dbo.Sanad.MergeSanad_Number,  SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , " +
                        "                     Sarfasl.SarfaslName    HAVING      (SUM(SanadDetail.Bes) > 0)    " +
                        "union all  " +
                        "  SELECT     TOP (100) PERCENT " +
                        "                   dbo.Sanad.MergeSanad_Number ," +
                        "                  '1' as SarfaslType ,   '2' as JozType,  dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code, " +
                        "                  dbo.Sarfasl.SarfaslName,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes     " +
                        "   FROM         dbo.Sanad INNER JOIN " +
                        "                        dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN " +
                        "                      dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code = dbo.Sarfasl.SarfaslCode  and " +
                        "                               dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code=''  " + mySanadDetailWhereSTR + "  " +
                        " GROUP BY dbo.Sanad.MergeSanad_Number, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , " +
                        "                   dbo.Sarfasl.SarfaslName    " +
                        "    HAVING      (SUM(dbo.SanadDetail.Bed) > 0)    " +
                         "   UNION all   " +
                        "  SELECT     TOP (100) PERCENT " +
                        "                    Sanad.MergeSanad_Number ," +
                        "                 '2' as SarfaslType ,  '2' as JozType, SanadDetail.Col_Code ,  dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code, " +
                        "                  Sarfasl.SarfaslName,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes  " +
                        "      FROM         dbo.Sanad  INNER JOIN " +
                        "                      dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN " +
                        "                     dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code= Sarfasl.SarfaslCode and dbo.SanadDetail.moien_code<>''" +
                        "                                        and dbo.SanadDetail.tafzili_code='' " + mySanadDetailWhereSTR + "  " +
                        "  GROUP BY dbo.Sanad.MergeSanad_Number,  SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , " +
                        "                     Sarfasl.SarfaslName    HAVING      (SUM(SanadDetail.Bes) > 0)    " +
                        "union all  " +
                        "  SELECT     TOP (100) PERCENT " +
                        "                    dbo.Sanad.MergeSanad_Number," +
                        "                   '1' as SarfaslType ,  '3' as JozType, dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  , dbo.SanadDetail.Tafzili_Code, " +
                        "                 dbo.Sarfasl.SarfaslName,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS Bed, '0' AS Bes    " +
                        " FROM         dbo.Sanad INNER JOIN " +
                        "                     dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                        "                    dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode " +
                        "                     and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>'' " + mySanadDetailWhereSTR + "  " +
                        " GROUP BY dbo.Sanad.MergeSanad_Number, " +
                        "                   dbo.SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , dbo.SanadDetail.Tafzili_Code,dbo.Sarfasl.SarfaslName    " +
                        "    HAVING      (SUM(dbo.SanadDetail.Bed) > 0)    " +
                         "   UNION all   " +
                        "  SELECT     TOP (100) PERCENT " +
                        "                    Sanad.MergeSanad_Number ," +
                        "                 '2' as SarfaslType ,   '3' as JozType, SanadDetail.Col_Code , SanadDetail.Moien_Code  ,SanadDetail.Tafzili_Code, " +
                        "                  Sarfasl.SarfaslName,SUM(SanadDetail.Bes)  as Joz, '0' AS Bed,'0' AS Bes     " +
                        " FROM         dbo.Sanad  INNER JOIN " +
                        "                    dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN " +
                        "                  dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code= Sarfasl.SarfaslCode " +
                        "                  and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>''   " + mySanadDetailWhereSTR + "  " +
                        " GROUP BY dbo.Sanad.MergeSanad_Number,  SanadDetail.Col_Code,  SanadDetail.Moien_Code  , " +
                        "                    SanadDetail.Tafzili_Code,Sarfasl.SarfaslName   HAVING      (SUM(SanadDetail.Bes) > 0) " + myOrderByStr;


                    sqlcmd.Parameters.Clear();
                    try
                    {
                        // The connection is opened before Fill, so Fill leaves it open; the using
                        // block closes it.
                        myCon.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(sqlcmd))
                        {
                            sda.SelectCommand = sqlcmd;
                            // A CommandTimeout of zero makes the command wait with no time limit,
                            // so a slow union over many lines is never cut off.
                            sda.SelectCommand.CommandTimeout = 0;
                            // Rows land in a table named "SanadDetailDT" inside the DataSet. If
                            // the query fails, that table may be missing or partly filled.
                            sda.Fill(MySanadDetail_DT, "SanadDetailDT");
                        }
                    }
                    catch (Exception exp)
                    {
                        // Any error, whether from opening the connection or from the SQL, is only
                        // shown to the user. The DataSet is still returned, so callers see no
                        // exception.
                        DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    }

                }
            }
            return MySanadDetail_DT;
        }

        /// <summary>
        /// Reads Sanad headers with user and status names into SanadDTO objects. Criteria filters
        /// or orders them, and the list comes back empty or partial on error.
        /// </summary>
        public IList<SanadDTO> FindDTO(string Criteria)
        {
            IList<SanadDTO> SanadList = new List<SanadDTO>();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = myCon;
                    sqlcmd.CommandType = System.Data.CommandType.Text;
                    // SanadNumber is SanadNumber1 alone when SanadNumber2 is 0, otherwise
                    // "SanadNumber1/SanadNumber2". For example, 125 and 0 give "125", while 125
                    // and 3 give "125/3". SaveFromInvoice and SaveFromAuto become one of two fixed
                    // three-character labels, picked by whether the flag equals 1.
                    sqlcmd.CommandText = "SELECT  dbo.Sanad.SanadId,dbo.Sanad.SanadDate,dbo.Sanad.Comment,dbo.Sanad.End_Save, " +
                    "  dbo.Users.UserName AS UserName , " +
                    "cast((CASE WHEN sanadnumber2 = 0 THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10))    " +
                    " + '/' + cast(sanadnumber2 AS varchar(5)) " +
                    "  END) AS varchar(15)) AS SanadNumber, " +
                    "cast((CASE WHEN savefrominvoice = 1 THEN 'بله' ELSE 'خیر' " +
                    "  END)  AS varchar(3)) AS SaveFromInvoice,  " +
                    "cast((CASE WHEN savefromAuto = 1  THEN 'بله' ELSE 'خیر'  " +
                    "  END) AS varchar(3)) AS SaveFromAuto, dbo.Status.StatusName , ISNULL(dbo.Sanad.AtfNumber,0) AS AtfNumber  " +
                    "FROM         dbo.Sanad INNER JOIN " +
                    "    dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  INNER JOIN " +
                    "    dbo.Status ON dbo.Sanad.Statusid = dbo.Status.statusid";

                    // Criteria is glued directly after "statusid" with no separator, so it must
                    // begin with a space, as in " WHERE ..." or " ORDER BY ...". An empty string
                    // returns every Sanad.
                    sqlcmd.CommandText += Criteria;
                    sqlcmd.Parameters.Clear();
                    try
                    {
                        // ExecuteReader needs an open connection, unlike the adapter-based readers
                        // below.
                        myCon.Open();
                        using (SqlDataReader dr = sqlcmd.ExecuteReader())
                        {
                            try
                            {
                                // One SanadDTO is created per row, in the order the query returns.
                                // If a row fails to convert, the inner catch stops the loop, and
                                // the list keeps the rows read before it.
                                while (dr.Read())
                                {
                                    SanadDTO SanadDTO = new SanadDTO();
                                    SanadDTO.SanadId = Convert.ToInt32(dr["SanadId"]);
                                    // Convert.ToDateTime and Convert.ToBoolean throw on a DBNull
                                    // value. A NULL SanadDate or End_Save therefore ends reading
                                    // at that row, with a message.
                                    SanadDTO.SanadDate = Convert.ToDateTime(dr["SanadDate"]);
                                    // ToString on a DBNull value gives an empty string, so NULL
                                    // text columns become "".
                                    SanadDTO.Comment = dr["Comment"].ToString();
                                    SanadDTO.End_Save = Convert.ToBoolean(dr["End_Save"]);
                                    SanadDTO.SanadNumber = dr["SanadNumber"].ToString();
                                    SanadDTO.SaveFromAuto = dr["SaveFromAuto"].ToString();
                                    SanadDTO.SaveFromInvoice = dr["SaveFromInvoice"].ToString();
                                    SanadDTO.UserName = dr["UserName"].ToString();
                                    SanadDTO.StatusName = dr["StatusName"].ToString();
                                    // The query maps a NULL AtfNumber to 0 with ISNULL, so this
                                    // conversion never sees DBNull.
                                    SanadDTO.AtfNumber = Convert.ToInt32(dr["AtfNumber"]);
                                    SanadList.Add(SanadDTO);
                                }
                            }
                            catch (Exception exp) { XtraMessageBox.Show(exp.Message); }
                        }
                    }
                    catch (Exception exp)
                    {
                        // The outer catch covers errors from opening the connection and from
                        // running the command. The inner one covers errors while reading rows.
                        XtraMessageBox.Show(exp.Message);

                    }
                }
            }
            // The list is never null; callers get an empty list when nothing matched or the query
            // failed.
            return SanadList;
        }

        /// <summary>
        /// Returns a DataSet with two tables: "SanadDT" for headers and "SanadDetailDT" for their
        /// lines. Both are filtered by the same Criteria, so a caller can relate them on SanadId.
        /// </summary>
        public DataSet FindDatasetDTO(string Criteria)
        {
            DataSet MySanad_DT = new DataSet();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = myCon;
                    sqlcmd.CommandType = System.Data.CommandType.Text;
                    // Same header columns as FindDTO, plus the raw SanadNumber1 and SanadNumber2,
                    // SanadTime and the MergeSanad_Number and MergeSanad_Date columns.
                    sqlcmd.CommandText = "SELECT  dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, " +
                    " cast((CASE WHEN sanadnumber2 = 0 " +
                    " THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10))  " +
                    " + '/' + cast(sanadnumber2 AS varchar(5)) " +
                    " END) AS varchar(15)) AS SanadNumber, dbo.Sanad.SanadDate,dbo.Sanad.SanadTime," +
                    "dbo.Sanad.Comment,dbo.Sanad.End_Save, dbo.Users.UserName AS UserName , " +
                    "cast((CASE WHEN savefrominvoice = 1 THEN 'بله' ELSE 'خیر' END)  " +
                    " AS varchar(3)) AS SaveFromInvoice, cast((CASE WHEN savefromAuto = 1  " +
                    " THEN 'بله' ELSE 'خیر' END) AS varchar(3)) AS SaveFromAuto, dbo.Status.StatusName ," +
                    " ISNULL(dbo.Sanad.AtfNumber,0) AS AtfNumber, dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date  " +
                    " FROM         dbo.Sanad INNER JOIN     dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId   " +
                    " INNER JOIN     dbo.Status ON dbo.Sanad.Statusid = dbo.Status.statusid";

                    // The same Criteria is later appended to the line query too. It must therefore
                    // refer only to columns that resolve in both queries, such as dbo.Sanad
                    // columns, and start with a space.
                    sqlcmd.CommandText += Criteria;
                    sqlcmd.Parameters.Clear();
                    try
                    {
                        // The connection opened here stays open for the second command below,
                        // because both commands are inside the same connection block.
                        myCon.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(sqlcmd))
                        {
                            sda.SelectCommand = sqlcmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            // Headers go into "SanadDT". A failure here is shown, and the line
                            // query still runs afterwards.
                            sda.Fill(MySanad_DT, "SanadDT");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);

                    }

                }
                // A second command on the same connection fills the line table of the same
                // DataSet.
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = myCon;
                    sqlcmd.CommandType = System.Data.CommandType.Text;
                    // Each line is joined to Sarfasl on the concatenation
                    // Col_Code+Moien_Code+Tafzili_Code; for example, "1"+"01"+"005" must match
                    // SarfaslCode "101005". Lines with no match are dropped by the inner join.
                    // ExpenseCenter is a left join, so lines without one stay and get an empty
                    // ExpenseCenterName.
                    sqlcmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName,  " +
                    " dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed,  dbo.SanadDetail.Bes, ISNULL(dbo.ExpenseCenter.ExpenseCenterName,'') AS ExpenseCenterName " +
                    "   FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  " +
                     "dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode " +
                    "  LEFT OUTER JOIN  dbo.ExpenseCenter ON dbo.SanadDetail.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId ";

                    // The line query text ends with a space, so Criteria can follow directly. Here
                    // too it must begin with a keyword such as WHERE.
                    sqlcmd.CommandText += Criteria;
                    sqlcmd.Parameters.Clear();
                    try
                    {
                        // No Open call is needed here. If the first Open failed, Fill opens the
                        // closed connection itself and closes it again afterwards.
                        using (SqlDataAdapter sda = new SqlDataAdapter(sqlcmd))
                        {
                            sda.SelectCommand = sqlcmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            // Lines go into "SanadDetailDT" beside "SanadDT" in the same DataSet.
                            sda.Fill(MySanad_DT, "SanadDetailDT");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);

                    }
                }
            }
            // The DataSet holds up to two tables; either may be missing if its query failed.
            return MySanad_DT;
        }

        /// <summary>
        /// Returns only the header table "SanadDT", with the same columns as FindDatasetDTO except
        /// SanadTime, and no line table.
        /// </summary>
        public DataSet FindDataSetTopSanadDTO(string Criteria)
        {
            DataSet MySanad_DT = new DataSet();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = myCon;
                    sqlcmd.CommandType = System.Data.CommandType.Text;
                    // Builds SanadNumber the same way: "125" when SanadNumber2 is 0, "125/3" when
                    // it is 3.
                    sqlcmd.CommandText = "SELECT  dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, " +
                    " cast((CASE WHEN sanadnumber2 = 0 " +
                    " THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10))  " +
                    " + '/' + cast(sanadnumber2 AS varchar(5)) " +
                    " END) AS varchar(15)) AS SanadNumber, dbo.Sanad.SanadDate,dbo.Sanad.Comment,dbo.Sanad.End_Save, " +
                    " dbo.Users.UserName AS UserName , " +
                    "cast((CASE WHEN savefrominvoice = 1 THEN 'بله' ELSE 'خیر' END)  " +
                    " AS varchar(3)) AS SaveFromInvoice, cast((CASE WHEN savefromAuto = 1  " +
                    " THEN 'بله' ELSE 'خیر' END) AS varchar(3)) AS SaveFromAuto, dbo.Status.StatusName " +
                    " , ISNULL(dbo.Sanad.AtfNumber,0) AS AtfNumber , dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date  " +
                    " FROM         dbo.Sanad INNER JOIN     dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId   " +
                    " INNER JOIN     dbo.Status ON dbo.Sanad.Statusid = dbo.Status.statusid";

                    // Criteria is appended after "statusid" with no separator, so it must start
                    // with a space.
                    sqlcmd.CommandText += Criteria;
                    sqlcmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(sqlcmd))
                        {
                            sda.SelectCommand = sqlcmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            // One query fills one table; on error the message is shown and the
                            // DataSet may hold no table.
                            sda.Fill(MySanad_DT, "SanadDT");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);

                    }

                }

            }
            // Callers should check that "SanadDT" exists before reading it.
            return MySanad_DT;
        }

        /// <summary>
        /// Returns the detail lines of one Sanad, chosen by mySanadId, in a table named
        /// "SanadDetailDT". The columns are the same as the line table of FindDatasetDTO.
        /// </summary>
        public DataSet FindDownDTOByDapper(int mySanadId)
        {
            DataSet MySanad_DT = new DataSet();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = myCon;
                    sqlcmd.CommandType = System.Data.CommandType.Text;
                    // The line join and the ExpenseCenter handling match FindDatasetDTO. Here the
                    // filter is a fixed WHERE on SanadId with a parameter rather than appended
                    // text.
                    sqlcmd.CommandText =
                     "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName,  " +
                   " dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed,  dbo.SanadDetail.Bes, ISNULL(dbo.ExpenseCenter.ExpenseCenterName,'') AS ExpenseCenterName " +
                   "   FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  " +
                   "dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode " +
                   "  LEFT OUTER JOIN  dbo.ExpenseCenter ON dbo.SanadDetail.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId " +
                   " Where (dbo.Sanad.SanadId=@SanadId) ";

                    sqlcmd.Parameters.Clear();
                    // The id is sent as a SQL parameter. An id with no Sanad gives an empty table,
                    // not an error.
                    sqlcmd.Parameters.AddWithValue("@SanadId", mySanadId);
                    try
                    {
                        // The connection is never opened explicitly; Fill opens it for the query
                        // and closes it after.
                        using (SqlDataAdapter sda = new SqlDataAdapter(sqlcmd))
                        {
                            sda.SelectCommand = sqlcmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            // A timeout of zero lets the query wait with no time limit.
                            sda.Fill(MySanad_DT, "SanadDetailDT");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);

                    }
                }
            }
            // The DataSet is returned even when Fill failed, with the error shown only as a
            // message.
            return MySanad_DT;
        }

        /// <summary>
        /// برای ادغام سند فقط تاریخ و شماره سند دریافت می شود
        /// </summary>
        public DataSet FindAllSanadDatasetDTO(string Criteria)
        {
            // Fills "SanadDT" with just SanadId, SanadDate and the formatted SanadNumber from
            // dbo.Sanad, with no joins, so every Sanad row that passes Criteria appears.
            DataSet MySanad_DT = new DataSet();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = myCon;
                    sqlcmd.CommandType = System.Data.CommandType.Text;
                    // SanadNumber uses the same rule as the other readers: number1 alone when
                    // number2 is 0, otherwise "number1/number2".
                    sqlcmd.CommandText = "SELECT  dbo.Sanad.SanadId,dbo.Sanad.SanadDate, cast((CASE WHEN sanadnumber2 = 0 " +
                    " THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10))  " +
                    " + '/' + cast(sanadnumber2 AS varchar(5)) " +
                    " END) AS varchar(15)) AS SanadNumber  " +
                    " FROM         dbo.Sanad ";

                    // The base text ends with "dbo.Sanad " and a space. Criteria may follow
                    // directly but may only use columns of dbo.Sanad, since nothing else is
                    // joined.
                    sqlcmd.CommandText += Criteria;
                    sqlcmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(sqlcmd))
                        {
                            sda.SelectCommand = sqlcmd;
                            sda.SelectCommand.CommandTimeout = 0;
                            // A failure leaves the DataSet without the "SanadDT" table, and the
                            // error is shown.
                            sda.Fill(MySanad_DT, "SanadDT");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);

                    }

                }
            }
            // Returns the DataSet in every case; a caller should check for the table before use.
            return MySanad_DT;
        }

        /// <summary>
        /// Reads detail lines into SanadListDTO objects with Sarfasl code and name, comment line,
        /// Bed and Bes. Criteria is appended to the join.
        /// </summary>
        public IList<SanadListDTO> FindListDTO(string Criteria)
        {
            IList<SanadListDTO> SanadList = new List<SanadListDTO>();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = myCon;
                    sqlcmd.CommandType = System.Data.CommandType.Text;
                    // Unlike the other line queries, this one joins Sarfasl on three separate
                    // columns, Col_Code, Moien_Code and Tafzili_Code, not on their concatenation.
                    // Lines whose three codes do not all match one Sarfasl row are left out.
                    sqlcmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed,  dbo.SanadDetail.Bes  " +
                    "  FROM         dbo.Sanad INNER JOIN   dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN   dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND " +
                    "dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND    dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code";

                    // Criteria follows "Tafzili_Code" with no space, so it must start with one,
                    // for example " WHERE dbo.Sanad.SanadId = 5".
                    sqlcmd.CommandText += Criteria;
                    sqlcmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = sqlcmd.ExecuteReader())
                        {
                            try
                            {
                                // Rows are mapped in query order. A conversion error stops the
                                // loop, and the list keeps the rows already added.
                                while (dr.Read())
                                {
                                    SanadListDTO SanadListDTO = new SanadListDTO();
                                    SanadListDTO.SarfaslCode = Convert.ToString(dr["SarfaslCode"]);
                                    SanadListDTO.SarfaslName = Convert.ToString(dr["SarfaslName"]);
                                    SanadListDTO.CommentLine = Convert.ToString(dr["CommentLine"]);
                                    // Convert.ToDecimal throws on DBNull, so a NULL Bed or Bes
                                    // stops reading at that row. Convert.ToString turns DBNull
                                    // into an empty string instead.
                                    SanadListDTO.Bed = Convert.ToDecimal(dr["Bed"]);
                                    SanadListDTO.Bes = Convert.ToDecimal(dr["Bes"]);
                                    SanadList.Add(SanadListDTO);
                                }
                            }
                            catch (Exception exp) { XtraMessageBox.Show(exp.Message); }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Errors from opening the connection or starting the reader are shown
                        // here, and an empty list is returned.
                        XtraMessageBox.Show(exp.Message);

                    }
                }
            }
            // Never null; empty when nothing matched or the query failed.
            return SanadList;
        }

        #endregion


        #region sabt

        /// <summary>
        /// Copies Sanad_Data, its SanadDetails and its SanadIndex rows into the database named by
        /// connectionString, keeping every identity value. It returns true only after the
        /// transaction commits. When withMessage is false, failures are silent and only the false
        /// result reports them.
        /// </summary>
        public bool SabtSanadWithoutCheckInOtherDatabase(string connectionString, SanadDATA Sanad_Data, bool withMessage)
        {
            bool Saved = false;
            // The index rows are read before the target connection opens, by a separate
            // SanadIndexDA call for Sanad_Data.SanadId. The inserts below write them as they are.
            SanadIndexDA da = new SanadIndexDA();
            List<SanadIndexDATA> mySanadIndexList = da.FindAllSanadIndexDATABySanadId(Sanad_Data.SanadId);
            // This connection uses the passed connectionString, not _ConSTR, so all writes go to
            // that database.
            using (SqlConnection myCon = new SqlConnection(connectionString))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = myCon;
                    sqlcmd.CommandType = System.Data.CommandType.Text;
                    // IDENTITY_INSERT lets the explicit SanadId be stored in an identity column.
                    // SQL Server allows it on only one table per session at a time, so each batch
                    // turns it OFF again. Otherwise the later ON for SanadDetail or SanadIndex
                    // would fail on the same connection.
                    sqlcmd.CommandText = "SET IDENTITY_INSERT dbo.Sanad ON " +
                    "Insert INTO dbo.Sanad " +
                        "(SanadId,SanadNumber1,SanadNumber2,SanadDate,Comment,End_Save,SaveFromInvoice,SaveFromAuto,UserId,StatusId, " +
                    "SanadType,SanadTime,VasetehId,AtfNumber)" +
                    "values(@SanadId,@SanadNumber1,@SanadNumber2,@SanadDate,@Comment,@End_Save,@SaveFromInvoice,@SaveFromAuto,@UserId,@StatusId, " +
                    "@SanadType,@SanadTime,@VasetehId,@AtfNumber)  " +
                    "SET IDENTITY_INSERT dbo.Sanad OFF ";
                    sqlcmd.Parameters.Clear();
                    // Every header column is sent as a parameter. AddWithValue takes its SQL type
                    // from the .NET value's type. A null property, rather than DBNull.Value,
                    // leaves its parameter without a value, and the insert then fails and is
                    // rolled back.
                    sqlcmd.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
                    sqlcmd.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    sqlcmd.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    sqlcmd.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    sqlcmd.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    sqlcmd.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    sqlcmd.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    sqlcmd.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    sqlcmd.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    sqlcmd.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    sqlcmd.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    sqlcmd.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    sqlcmd.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    sqlcmd.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        myCon.Open();
                        // One transaction covers the header, all detail lines and all index rows,
                        // so a failure at any step undoes every row written so far.
                        using (SqlTransaction tran = myCon.BeginTransaction())
                        {
                            // The header command must join the transaction before it runs. A
                            // command on a connection with a pending transaction but no
                            // Transaction set is rejected.
                            sqlcmd.Transaction = tran;
                            try
                            {
                                // The header row goes first, before its detail lines and index
                                // rows.
                                sqlcmd.ExecuteNonQuery();
                                // One command per detail line, each inside the same transaction.
                                // An empty SanadDetails list inserts only the header and index
                                // rows.
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    using (SqlCommand sqlcmdSanadDetail = new SqlCommand())
                                    {
                                        // Each new command is given the shared transaction, for
                                        // the same reason as the header command.
                                        sqlcmdSanadDetail.Transaction = tran;
                                        sqlcmdSanadDetail.Connection = myCon;
                                        // The same ON and OFF pair as the header keeps
                                        // IDENTITY_INSERT on for this table only, so SanadDetailId
                                        // keeps its value.
                                        sqlcmdSanadDetail.CommandText = "SET IDENTITY_INSERT dbo.SanadDetail ON " +
                                         "Insert Into dbo.SanadDetail (SanadDetailId,SanadId,Col_Code,Moien_Code,Tafzili_Code,CommentLine," +
                                         "Bed,Bes,TypeLine,ExpenseCenterId) " +
                                         " values (@SanadDetailId,@SanadId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed,@Bes, " +
                                         " @TypeLine, @ExpenseCenterId) " +
                                         " SET IDENTITY_INSERT dbo.SanadDetail OFF ";
                                        sqlcmdSanadDetail.Parameters.Clear();
                                        sqlcmdSanadDetail.Parameters.AddWithValue("@SanadDetailId", Sanad_Data.SanadDetails[i].SanadDetailId);
                                        // Each line writes its own SanadId field, not
                                        // Sanad_Data.SanadId, so the two should match for the line
                                        // to belong to the copied header.
                                        sqlcmdSanadDetail.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadDetails[i].SanadId);
                                        sqlcmdSanadDetail.Parameters.AddWithValue("@Col_Code", Sanad_Data.SanadDetails[i].Col_Code);
                                        sqlcmdSanadDetail.Parameters.AddWithValue("@Moien_Code", Sanad_Data.SanadDetails[i].Moien_Code);
                                        sqlcmdSanadDetail.Parameters.AddWithValue("@Tafzili_Code", Sanad_Data.SanadDetails[i].Tafzili_Code);
                                        sqlcmdSanadDetail.Parameters.AddWithValue("@CommentLine", Sanad_Data.SanadDetails[i].CommentLine);
                                        sqlcmdSanadDetail.Parameters.AddWithValue("@Bed", Sanad_Data.SanadDetails[i].Bed);
                                        sqlcmdSanadDetail.Parameters.AddWithValue("@Bes", Sanad_Data.SanadDetails[i].Bes);
                                        sqlcmdSanadDetail.Parameters.AddWithValue("@TypeLine", Sanad_Data.SanadDetails[i].TypeLine);
                                        sqlcmdSanadDetail.Parameters.AddWithValue("@ExpenseCenterId", Sanad_Data.SanadDetails[i].ExpenseCenterId);
                                        sqlcmdSanadDetail.ExecuteNonQuery();

                                    }
                                }

                                // Copies the SanadIndex rows read earlier. With none, the loop
                                // does nothing and the commit still follows.
                                for (int i = 0; i < mySanadIndexList.Count; i++)
                                {
                                    using (SqlCommand sqlcmdSanadIndex = new SqlCommand())
                                    {
                                        sqlcmdSanadIndex.Transaction = tran;
                                        sqlcmdSanadIndex.Connection = myCon;
                                        // Turns IDENTITY_INSERT on and off for SanadIndex alone,
                                        // keeping SanadIndexId as read.
                                        sqlcmdSanadIndex.CommandText = "SET IDENTITY_INSERT dbo.SanadIndex ON " +
                                         "Insert Into dbo.SanadIndex (SanadIndexId,SanadId,InvoiceId,CheckId) " +
                                         " values (@SanadIndexId,@SanadId, @InvoiceId, @CheckId) " +
                                         " SET IDENTITY_INSERT dbo.SanadIndex OFF ";
                                        sqlcmdSanadIndex.Parameters.Clear();
                                        sqlcmdSanadIndex.Parameters.AddWithValue("@SanadIndexId", mySanadIndexList[i].SanadIndexId);
                                        sqlcmdSanadIndex.Parameters.AddWithValue("@SanadId", mySanadIndexList[i].SanadId);
                                        sqlcmdSanadIndex.Parameters.AddWithValue("@InvoiceId", mySanadIndexList[i].InvoiceId);
                                        sqlcmdSanadIndex.Parameters.AddWithValue("@CheckId", mySanadIndexList[i].CheckId);
                                        sqlcmdSanadIndex.ExecuteNonQuery();
                                    }
                                }
                                // Saved turns true only after Commit succeeds, so true means every
                                // row reached the target database.
                                tran.Commit();
                                Saved = true;
                            }
                            catch (Exception exp)
                            {
                                // Rollback removes the header and any lines or index rows already
                                // inserted in this call. The message appears only when withMessage
                                // is set.
                                tran.Rollback();
                                if (withMessage)
                                    XtraMessageBox.Show(exp.Message);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Reached when the connection cannot be opened, the transaction cannot
                        // start, or the rollback itself fails. Saved stays false.
                        if (withMessage)
                            XtraMessageBox.Show(exp.Message);
                    }
                }
            }

            // False on any failure, true only after a full commit.
            return Saved;
        }
        #endregion

    }
}
