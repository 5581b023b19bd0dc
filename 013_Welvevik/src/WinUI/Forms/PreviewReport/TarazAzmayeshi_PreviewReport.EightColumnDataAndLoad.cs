/*
 * Builds the data for an eight-column trial balance report and drives the form's filter controls.
 * GetTarazAzmayeshi8GridDtos reads the date, level and filter controls and builds one SQL query
 * from them. It fills a typed data set table with the results, then computes the closing balance
 * and turnover columns in C#. Along the way it sets the shared fields HesabName, HesabCode,
 * FromKolCode, ToKolCode and DateRange as side effects. The load handler hides or disables options
 * according to HomePageForm.TAG_CODE, and the date-range handler switches which date editors are
 * usable, which decides the texts the query method reads.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using DevExpress.XtraBars;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.StiUserReport;
using DevExpress.XtraGrid.Views.Grid;


namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class TarazAzmayeshi_PreviewReport : Welvevik.WinUI.Forms.PreviewReport.MyBase_PreviewReport
    {
        /// <summary>
        /// Returns the filled data set, or null after showing the error when the query fails. The
        /// query has two halves. The opening half fills the sumFirst* columns and the period half
        /// fills sumBed, sumBes and sum_mandeh. Each half is a union of three account levels, and
        /// an outer GROUP BY merges the two halves into one row per account code.
        /// </summary>
        stiDataSet.TarazAzmayeshi8_DataSet GetTarazAzmayeshi8GridDtos()
        {
            var result = new stiDataSet.TarazAzmayeshi8_DataSet();
            string strsql1 = "";

            // Reset on every call so values from an earlier call do not remain when the current
            // selection does not set them.
            HesabName = "";
            HesabCode = "";
            FromKolCode = "";
            ToKolCode = "";

            // If neither index is selected, DateRange keeps whatever it held before.
            switch (radioGroup_DateRange.SelectedIndex)
            {
                case 0:
                    DateRange = " منتهی به تاریخ : " + dateEdit_UpDate.Text + " ";
                    break;
                case 1:
                    DateRange = " مابین تاریخهای " + dateEdit_StartDate.Text + " و " + dateEdit_EndDate.Text + " ";
                    break;
            }

            // The date of the document with id 1, as yyyy/MM/dd with invariant digits. In "up to
            // date" mode it marks where the opening half ends and the period half begins.
            string startYear = m_SanadDA.GetSanadDateBySanadId(1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
            // The always-true condition lets every later filter start with AND.
            string strCriteria = " WHERE (1=1) ";
            string strCriteriaFirstA = "";
            string strCriteriaFirstB = "";
            string strCriteriaFirstC = "";
            string strCriteriaSecA = "";
            string strCriteriaSecB = "";
            string strCriteriaSecC = "";

            // This condition is applied to the inner union rows before the outer grouping. Each of
            // those rows carries only one half's balance, and the other half's balance is '0', so
            // the test compares that row's own balance with zero.
            if (checkEdit_DontShowZero.Checked)
            {
                strCriteria += " AND (sumFirst_mandeh - sum_mandeh <> 0) ";
            }



            // The same condition is added to all six subqueries. The six strings differ only in
            // the alias each subquery uses for the Sanad table.
            if (checkEdit_WithoutMovaghat.Checked)
            {
                strCriteriaFirstA += " AND  (dbo.Sanad.End_Save = 1) ";
                strCriteriaFirstB += " AND  (Sanad_1.End_Save = 1) ";
                strCriteriaFirstC += " AND  (Sanad_1.End_Save = 1) ";
                strCriteriaSecA += " AND  (Sanad_2.End_Save = 1) ";
                strCriteriaSecB += " AND  (Sanad_1.End_Save = 1) ";
                strCriteriaSecC += " AND  (Sanad_1.End_Save = 1) ";
            }

            // In mode 0, the opening half takes only documents dated exactly on startYear, and the
            // period half takes those after it up to and including the chosen date. In mode 1, the
            // opening half takes everything before StartDate and the period half takes StartDate
            // through EndDate inclusive. For example, a document dated the day before StartDate
            // lands in the opening columns, and one dated on EndDate lands in the period columns.
            // Shamsi editor texts are converted to Gregorian and formatted yyyy/MM/dd, so they can
            // be compared as strings.
            switch (radioGroup_DateRange.SelectedIndex)
            {
                case 0:
                    strCriteriaFirstA += "AND (dbo.Sanad.SanadDate = '" + startYear + "')";

                    strCriteriaFirstB += "AND (Sanad_1.SanadDate = '" + startYear + "')";
                    strCriteriaFirstC += "AND (Sanad_1.SanadDate = '" + startYear + "')";

                    strCriteriaSecA += "AND (Sanad_2.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Sanad_2.SanadDate > '" + startYear + "')";
                    strCriteriaSecB += "AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Sanad_1.SanadDate > '" + startYear + "')";
                    strCriteriaSecC += "AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Sanad_1.SanadDate > '" + startYear + "')";
                    break;
                case 1:
                    strCriteriaFirstA += "AND (dbo.Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                    strCriteriaFirstB += "AND (Sanad_1.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                    strCriteriaFirstC += "AND (Sanad_1.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                    strCriteriaSecA += "AND (Sanad_2.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Sanad_2.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                    strCriteriaSecB += "AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                    strCriteriaSecC += "AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                    break;
            }


            string kolCodeFrom = "";
            string kolCodeTo = "";
            // Limits which account levels appear, where sarfaslType is 1, 2 or 3 for the three
            // levels built in the query. Index 0 keeps level 1 only, and index 1 keeps levels 1
            // and 2. Indexes 3 and 4 restrict to children of one chosen account. Index 5 keeps a
            // range of level-1 codes. Any other index, including 2 and 6, adds no level filter.
            switch (radioGroup_HesabhayeTaraz.SelectedIndex)
            {
                case 0:
                    strCriteria += " AND (sarfaslType = 1) ";
                    break;
                case 1:
                    strCriteria += " AND (sarfaslType <> 3) ";
                    break;
                case 3:
                    // With no selection, no filter is added and HesabName/HesabCode stay empty.
                    if (lookUpEdit_MoienOfKol.EditValue != null)
                    {
                        // Keeps only level-2 rows whose Col_Code matches the chosen account's.
                        SarfaslDATA SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MoienOfKol.EditValue));
                        strCriteria += " AND (sarfaslType = 2) ";
                        strCriteria += " AND (Col_Code = '" + SarfaslDATA.Col_Code + "') ";
                        HesabName = SarfaslDATA.SarfaslName;
                        HesabCode = SarfaslDATA.SarfaslCode;
                    }
                    break;
                case 4:
                    if (lookUpEdit_TafziliOfMoien.EditValue != null)
                    {
                        // Keeps only level-3 rows whose Col_Code and Moien_Code both match the
                        // chosen account's.
                        SarfaslDATA SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_TafziliOfMoien.EditValue));
                        strCriteria += " AND (sarfaslType = 3) ";
                        strCriteria += " AND (Col_Code = '" + SarfaslDATA.Col_Code + "') AND (Moien_Code = '" + SarfaslDATA.Moien_Code + "') ";

                        HesabName = SarfaslDATA.SarfaslName;
                        HesabCode = SarfaslDATA.SarfaslCode;
                    }
                    break;
                case 5:
                    strCriteria += " AND (sarfaslType = 1) ";
                    // FromKolCode keeps the text as typed, while kolCodeFrom is left-padded with
                    // zeros to three characters. For example, "5" becomes "005" and "12" becomes
                    // "012", while longer or empty texts are unchanged. Padding keeps the string
                    // comparison on Col_Code in numeric order: unpadded, "5" would sort after
                    // "12".
                    kolCodeFrom = Convert.ToString(textEdit_FromKolCode.EditValue);
                    FromKolCode = kolCodeFrom;
                    switch (kolCodeFrom.Length)
                    {
                        case 1:
                            kolCodeFrom = "00" + kolCodeFrom;
                            break;
                        case 2:
                            kolCodeFrom = "0" + kolCodeFrom;
                            break;
                    }
                    // Same padding as the lower bound, for example "7" becomes "007".
                    kolCodeTo = Convert.ToString(textEdit_ToKolCode.EditValue);
                    ToKolCode = kolCodeTo;
                    switch (kolCodeTo.Length)
                    {
                        case 1:
                            kolCodeTo = "00" + kolCodeTo;
                            break;
                        case 2:
                            kolCodeTo = "0" + kolCodeTo;
                            break;
                    }
                    // The bounds are passed as parameters, which are bound just before the query
                    // runs.
                    strCriteria += " AND (Col_Code >= @FromKolCode) AND (Col_Code <= @ToKolCode)";
                    break;
                case 6:
                    break;
            }



            // In each half, level 3 groups by Col_Code, Moien_Code and Tafzili_Code, level 2 by
            // Col_Code and Moien_Code, and level 1 by Col_Code alone. The code is the
            // concatenation of those parts, and each half joins that code to Sarfasl. Only
            // documents with StatusId 1 are counted, and only codes found in Sarfasl appear. The
            // other half's columns are filled with '0', so the outer SUM adds the two halves per
            // code. The four *End columns start as 0.0 and are filled in after loading.
            strsql1 =
            " SELECT     TOP (100) PERCENT SarCode AS SarfaslCode, SarfaslName, "
            + " SUM(sumFirstBed) AS sumBedFirst, SUM(sumFirstBes) AS sumBesFirst, "
            + " SUM(sumFirst_mandeh) AS sumFirst_mandeh, SUM(sumBed) AS sumBed, SUM(sumBes) AS sumBes, "
            + " SUM(sum_mandeh) AS sum_mandeh,  "

            + " 0.0 as GardeshHesabEndBed, 0.0 as GardeshHesabEndBes,0.0 as MandehHesabEndBed "
            + " ,0.0 as MandehHesabEndBes "

            + " FROM         "
            + " (SELECT     TOP (100) PERCENT MandehOfSarfasl.SarfaslCode AS SarCode, dbo.Sarfasl.SarfaslName, MandehOfSarfasl.sarfaslType, "
            + "             MandehOfSarfasl.sumFirstBed, MandehOfSarfasl.sumFirstBes, MandehOfSarfasl.sumFirst_mandeh, '0' AS sumBed, '0' AS sumBes, "
            + "             '0' AS sum_mandeh, MandehOfSarfasl.Col_Code, MandehOfSarfasl.Moien_Code, MandehOfSarfasl.Tafzili_Code "
            + "   FROM         (SELECT     dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, '3' AS sarfaslType,  "
            + "                   SUM(ISNULL(dbo.SanadDetail.Bed, 0)) AS sumFirstBed, SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumFirstBes,  "
            + "                   SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumFirst_mandeh,  "
            + "                   dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code AS SarfaslCode "
            + "                  FROM         dbo.SanadDetail INNER JOIN   "
            + "                                   dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId "
            + "              WHERE   (dbo.Sanad.StatusId= 1) AND  (dbo.SanadDetail.Moien_Code <> '') AND (dbo.SanadDetail.Tafzili_Code <> '')  " + strCriteriaFirstA
            + "            GROUP BY dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code "
            + "              UNION "
            + "             SELECT     SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed,  "
            + "                                   0)) AS sumFirstBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirstBes, SUM(ISNULL(SanadDetail_1.Bed, 0))  "
            + "                                   - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirst_mandeh,  "
            + "                                   SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode "
            + "             FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN "
            + "                                   dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId "
            + "              WHERE    (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '')  " + strCriteriaFirstB
            + "            GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code  "
            + "              UNION  "
            + "              SELECT     SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))  "
            + "                                    AS sumFirstBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirstBes, SUM(ISNULL(SanadDetail_1.Bed, 0))  "
            + "                                    - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirst_mandeh, SanadDetail_1.Col_Code AS SarfaslCode "
            + "             FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN "
            + "                                   dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId "
            + "              WHERE     (Sanad_1.StatusId= 1)  " + strCriteriaFirstC
            + "            GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl INNER JOIN "
            + "            dbo.Sarfasl ON MandehOfSarfasl.SarfaslCode = dbo.Sarfasl.SarfaslCode "
            + "   UNION  "
            + "  SELECT     TOP (100) PERCENT MandehOfSarfasl_1.SarfaslCode AS SarCode, Sarfasl_1.SarfaslName, MandehOfSarfasl_1.sarfaslType, "
            + "            '0' AS sumFirstBed, '0' AS sumFirstBes, '0' AS sumFirst_mandeh, MandehOfSarfasl_1.sumBed, MandehOfSarfasl_1.sumBes,  "
            + "            MandehOfSarfasl_1.sum_mandeh, MandehOfSarfasl_1.Col_Code, MandehOfSarfasl_1.Moien_Code, MandehOfSarfasl_1.Tafzili_Code "
            + "   FROM         (SELECT     SanadDetail_2.Col_Code, SanadDetail_2.Moien_Code, SanadDetail_2.Tafzili_Code, '3' AS sarfaslType,  "
            + "                                    SUM(ISNULL(SanadDetail_2.Bed, 0)) AS sumBed, SUM(ISNULL(SanadDetail_2.Bes, 0)) AS sumBes,  "
            + "                                    SUM(ISNULL(SanadDetail_2.Bed, 0)) - SUM(ISNULL(SanadDetail_2.Bes, 0)) AS sum_mandeh,  "
            + "                                    SanadDetail_2.Col_Code + SanadDetail_2.Moien_Code + SanadDetail_2.Tafzili_Code AS SarfaslCode "
            + "             FROM         dbo.SanadDetail AS SanadDetail_2 INNER JOIN "
            + "                                   dbo.Sanad AS Sanad_2 ON SanadDetail_2.SanadId = Sanad_2.SanadId "
            + "              WHERE    (Sanad_2.StatusId= 1) AND (SanadDetail_2.Moien_Code <> '') AND (SanadDetail_2.Tafzili_Code <> '')  " + strCriteriaSecA
            + "            GROUP BY SanadDetail_2.Col_Code, SanadDetail_2.Moien_Code, SanadDetail_2.Tafzili_Code "
            + "             UNION "
            + "             SELECT     SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed,  "
            + "                                    0)) AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0))  "
            + "                                    - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sum_mandeh,  "
            + "                                    SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode "
            + "             FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN "
            + "                                   dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId "
            + "              WHERE    (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '')   " + strCriteriaSecB
            + "            GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code "
            + "             UNION "
            + "             SELECT     SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))  "
            + "                                    AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0))  "
            + "                                    - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sum_mandeh, SanadDetail_1.Col_Code AS SarfaslCode "
            + "             FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN "
            + "                                   dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId "
            + "              WHERE     (Sanad_1.StatusId= 1) " + strCriteriaSecC
            + "            GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl_1 INNER JOIN "
            + "            dbo.Sarfasl AS Sarfasl_1 ON MandehOfSarfasl_1.SarfaslCode = Sarfasl_1.SarfaslCode) AS Tarzaz_6_8_Sotoni  "

            + " " + strCriteria
            + " GROUP BY SarCode, SarfaslName, sarfaslType, Col_Code, Moien_Code, Tafzili_Code "
            + "  ORDER BY SarfaslCode  ";






            // Both parameters are always added, even when the query text does not use them.
            // Outside index 5 their values are empty strings.
            using (var cn = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (var command = new System.Data.SqlClient.SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = strsql1;
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@FromKolCode", kolCodeFrom ?? "");
                    command.Parameters.AddWithValue("@ToKolCode", kolCodeTo ?? "");
                    try
                    {
                        cn.Open();
                        using (var reader = new System.Data.SqlClient.SqlDataAdapter(command))
                        {
                            reader.SelectCommand = command;
                            // A timeout of 0 lets the command wait with no time limit.
                            reader.SelectCommand.CommandTimeout = 0;
                            // The table name must match the name used by the post-processing loop
                            // below.
                            reader.Fill(result, "جدول سرفصلها");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is shown to the user instead of being thrown, and no data set
                        // is returned.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }



            // The closing balance is sumFirst_mandeh + sum_mandeh. A positive total goes to
            // MandehHesabEndBed, a negative one goes to MandehHesabEndBes as its absolute value,
            // and zero leaves both at 0. For example, an opening balance of 500 and a period
            // balance of -800 total -300, giving Bes 300 and Bed 0.
            int rowIndex = 0;
            for (rowIndex = 0; rowIndex < result.Tables["جدول سرفصلها"].Rows.Count; rowIndex++)
            {
                result.Tables["جدول سرفصلها"].Rows[rowIndex]["MandehHesabEndBed"] = 0;
                result.Tables["جدول سرفصلها"].Rows[rowIndex]["MandehHesabEndBes"] = 0;
                if (Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sumFirst_mandeh"])
                    + Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sum_mandeh"]) > 0)
                {
                    result.Tables["جدول سرفصلها"].Rows[rowIndex]["MandehHesabEndBed"] = Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sumFirst_mandeh"])
                        + Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sum_mandeh"]);
                }
                else if (Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sumFirst_mandeh"])
                    + Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sum_mandeh"]) < 0)
                {
                    result.Tables["جدول سرفصلها"].Rows[rowIndex]["MandehHesabEndBes"] = Math.Abs(Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sumFirst_mandeh"])
                        + Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sum_mandeh"]));
                }

                // Total debit turnover is the opening debit plus the period debit. For example,
                // 1000 + 200 gives 1200. Credit turnover is computed the same way on the next
                // line.
                result.Tables["جدول سرفصلها"].Rows[rowIndex]["GardeshHesabEndBed"] = Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sumBedFirst"])
                        + Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sumBed"]);
                result.Tables["جدول سرفصلها"].Rows[rowIndex]["GardeshHesabEndBes"] = Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sumBesFirst"])
                        + Convert.ToDecimal(result.Tables["جدول سرفصلها"].Rows[rowIndex]["sumBes"]);
            }








            return result;
        }
        /// <summary>
        /// Opens the report designer form matching the selected report type index 0 to 3, passing
        /// that form its matching report name. The form is shown modally and disposed when it
        /// closes. Any other index does nothing.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            switch (radioGroup_TarazType.SelectedIndex)
            {
                case 0:
                    using (var _TarazAzmayeshi2_stiUserReportForm = new TarazAzmayeshi2_stiUserReportForm("TarazAzmayeshi2"))
                        _TarazAzmayeshi2_stiUserReportForm.ShowDialog();
                    break;
                case 1:
                    using (var _TarazAzmayeshi4_stiUserReportForm = new TarazAzmayeshi4_stiUserReportForm("TarazAzmayeshi4"))
                        _TarazAzmayeshi4_stiUserReportForm.ShowDialog();
                    break;
                case 2:
                    using (var _TarazAzmayeshi6_stiUserReportForm = new TarazAzmayeshi6_stiUserReportForm("TarazAzmayeshi6"))
                        _TarazAzmayeshi6_stiUserReportForm.ShowDialog();
                    break;
                case 3:
                    using (var _TarazAzmayeshi8_stiUserReportForm = new TarazAzmayeshi8_stiUserReportForm("TarazAzmayeshi8"))
                        _TarazAzmayeshi8_stiUserReportForm.ShowDialog();
                    break;
            }
        }
        private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {

        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lookUpEdit_TafziliOfMoien_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For TAG_CODE "11" or "21" the four option groups are hidden. For "12" or "22" only the
        /// third and fourth report types are disabled. Any other code leaves the form as designed.
        /// </summary>
        private void TarazAzmayeshi_PreviewReport_Load(object sender, System.EventArgs e)
        {
            switch (HomePageForm.TAG_CODE)
            {
                case "11":
                    groupControl_TarazType.Visible = false;
                    groupControl_HesabhayeTaraz.Visible = false;
                    groupControl_BedCondition.Visible = false;
                    groupControl_BesCondition.Visible = false;
                    break;
                case "12":
                    radioGroup_TarazType.Properties.Items[2].Enabled = false;
                    radioGroup_TarazType.Properties.Items[3].Enabled = false;
                    break;
                case "21":
                    groupControl_TarazType.Visible = false;
                    groupControl_HesabhayeTaraz.Visible = false;
                    groupControl_BedCondition.Visible = false;
                    groupControl_BesCondition.Visible = false;
                    break;
                case "22":
                    radioGroup_TarazType.Properties.Items[2].Enabled = false;
                    radioGroup_TarazType.Properties.Items[3].Enabled = false;
                    break;
            }

            // The match must be past the first character: a "TopMost" found at index 0 does not
            // set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Index 0 enables only the single "up to" date, and index 1 enables only the start and end
        /// dates. Any other index disables all three.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_UpDate.Enabled = radioGroup_DateRange.SelectedIndex == 0;
            dateEdit_StartDate.Enabled = radioGroup_DateRange.SelectedIndex == 1;
            dateEdit_EndDate.Enabled = radioGroup_DateRange.SelectedIndex == 1;
        }

        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
