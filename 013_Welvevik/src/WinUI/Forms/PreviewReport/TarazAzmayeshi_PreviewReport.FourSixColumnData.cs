/*
 * Builds the data sets for two account balance previews from the Sanad and SanadDetail tables. The
 * four-column one holds summed Bed and Bes with their net balance split into two columns; the
 * six-column one pairs figures from before the period with figures inside it and adds their
 * totals. Each method reads the form's radio groups, check boxes and editors, turns them into SQL
 * fragments and parameters, runs one text query against SplashForm.ConStr and fills the table
 * named in its Fill call. Both roll detail lines up to three code levels (Col_Code, Col_Code plus
 * Moien_Code, all three codes) with UNION and join them to Sarfasl by the concatenated code. Along
 * the way they reset and set the form's DateRange, HesabName, HesabCode, FromKolCode and ToKolCode
 * fields, and on a database error they return null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class TarazAzmayeshi_PreviewReport : MyBase_PreviewReport
    {
        #region Get DTO

        /// <summary>
        /// Returns one row per code level with lines in the date window: summed Bed, summed Bes and
        /// their difference sum_mandeh, which is then split into MandehBed or MandehBes. Only lines
        /// whose Sanad has StatusId 1 are counted. UI filters are applied in two places: inside
        /// each UNION branch before grouping, and on the grouped rows after the join.
        /// </summary>
        private TarazAzmayeshi4_DataSet GetTarazAzmayeshi4GridDtos()
        {
            TarazAzmayeshi4_DataSet ret = new TarazAzmayeshi4_DataSet();
            string dynamicQuery;
            // Cleared first so that a scope that does not set them leaves no values from an
            // earlier run. That covers any index other than 3, 4 or 5, or an empty lookup.
            HesabName = "";
            HesabCode = "";
            FromKolCode = "";
            ToKolCode = "";

            // Builds only the caption from the raw editor text; the SQL date filter is built
            // further down from the same selection. Any index other than 0 or 1 leaves DateRange
            // as it was.
            switch (radioGroup_DateRange.SelectedIndex)
            {
                case 0:
                    DateRange = " منتهی به تاریخ : " + dateEdit_UpDate.Text + " ";
                    break;
                case 1:
                    DateRange = " مابین تاریخهای " + dateEdit_StartDate.Text + " و " + dateEdit_EndDate.Text + " ";
                    break;
            }

            // (1=1) lets every later condition be appended with a leading AND, whether or not
            // another came before it.
            string CommandWhere = " WHERE (1=1) ";
            // These three go into the three UNION branches and filter detail lines before summing.
            // CommandWhere filters the grouped rows after the join to Sarfasl.
            string CommandWhere1 = "";
            string CommandWhere2 = "";
            string CommandWhere3 = "";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Index 0 adds nothing; 1, 2 and 3 compare sumBed with the entered value using >, < or
            // =. The OR keeps rows whose sumBed is 0. With index 1 and value 500, rows with sumBed
            // 800 or 0 pass and one with 300 is dropped. A null EditValue converts to 0.
            switch (radioGroup_BedCondition.SelectedIndex)
            {
                case 1:
                    CommandWhere += @" AND (MandehOfSarfasl.sumBed >" + Convert.ToDecimal(textEdit_BedConditionValue.EditValue) + @" OR MandehOfSarfasl.sumBed = 0 ) ";
                    break;
                case 2:
                    CommandWhere += @" AND (MandehOfSarfasl.sumBed <" + Convert.ToDecimal(textEdit_BedConditionValue.EditValue) + @" OR MandehOfSarfasl.sumBed = 0 ) ";
                    break;
                case 3:
                    CommandWhere += @" AND (MandehOfSarfasl.sumBed =" + Convert.ToDecimal(textEdit_BedConditionValue.EditValue) + @" OR MandehOfSarfasl.sumBed = 0 ) ";
                    break;
            }

            // Same rule for sumBes: the chosen comparison applies, but rows with a zero sumBes are
            // kept.
            switch (radioGroup_BesCondition.SelectedIndex)
            {
                case 1:
                    CommandWhere += @" AND (MandehOfSarfasl.sumBes >" + Convert.ToDecimal(textEdit_BesConditionValue.EditValue) + @" OR MandehOfSarfasl.sumBes = 0 ) ";
                    break;
                case 2:
                    CommandWhere += @" AND (MandehOfSarfasl.sumBes <" + Convert.ToDecimal(textEdit_BesConditionValue.EditValue) + @" OR MandehOfSarfasl.sumBes = 0 ) ";
                    break;
                case 3:
                    CommandWhere += @" AND (MandehOfSarfasl.sumBes =" + Convert.ToDecimal(textEdit_BesConditionValue.EditValue) + @" OR MandehOfSarfasl.sumBes = 0 ) ";
                    break;
            }

            // Drops rows whose Bed and Bes sums cancel out. This runs per grouped row, so a
            // level-1 row can disappear while its level-2 or level-3 rows remain, and the reverse.
            if (checkEdit_DontShowZero.Checked == true)
            {
                CommandWhere += @" AND (MandehOfSarfasl.sum_mandeh  <> 0 )";
            }

            // Each branch gets the End_Save = 1 test under its own alias: dbo.Sanad in the first
            // branch, Sanad_1 in the other two. The three strings must stay in step, or the levels
            // would be summed over different documents.
            if (checkEdit_WithoutMovaghat.Checked == true)
            {
                CommandWhere1 += @" AND  (dbo.Sanad.End_Save = 1) ";
                CommandWhere2 += @" AND  (Sanad_1.End_Save = 1) ";
                CommandWhere3 += @" AND  (Sanad_1.End_Save = 1) ";
            }

            // Index 0 counts everything up to and including dateEdit_UpDate. Index 1 counts the
            // inclusive range from dateEdit_StartDate to dateEdit_EndDate. The same bounds go into
            // all three branches.
            switch (radioGroup_DateRange.SelectedIndex)
            {
                case 0:
                    // ShamsiToMiladi turns the editor text into a DateTime. Formatting with the
                    // invariant culture writes Gregorian yyyy/MM/dd digits whatever the machine's
                    // culture is, so the SQL literal keeps one form.
                    CommandWhere1 += @"AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere2 += @"AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere3 += @"AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    break;
                case 1:
                    CommandWhere1 += @"AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + @"') AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere2 += @"AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + @"') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere3 += @"AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + @"') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    break;
            }

            // Limits which code levels appear, using the '1', '2' or '3' literal that each UNION
            // branch tags its rows with. Index 2 and index 6 add no filter, so all three levels
            // are listed.
            switch (radioGroup_HesabhayeTaraz.SelectedIndex)
            {
                // Only the Col_Code-only rows.
                case 0:
                    CommandWhere += @" AND (MandehOfSarfasl.sarfaslType = 1) ";
                    break;
                // Keeps levels 1 and 2 and drops only the three-code rows.
                case 1:
                    CommandWhere += @" AND (MandehOfSarfasl.sarfaslType <> 3) ";
                    break;
                // Lists the level-2 rows under the Col_Code of the account picked in
                // lookUpEdit_MoienOfKol. If nothing is picked, no scope filter is added at all.
                case 3:
                    if (lookUpEdit_MoienOfKol.EditValue != null)
                    {
                        // The lookup's EditValue is used as the Sarfasl id and loaded through
                        // m_SarfaslDA. Its name and code are then recorded in HesabName and
                        // HesabCode.
                        SarfaslDATA data = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MoienOfKol.EditValue));
                        CommandWhere += @" AND (MandehOfSarfasl.sarfaslType = 2) ";
                        CommandWhere += @" AND (MandehOfSarfasl.Col_Code = @ColCode) ";
                        // The code is sent as a SqlParameter, not as text. A null code becomes an
                        // empty string, so the parameter always has a value.
                        parameters.Add(new SqlParameter("@ColCode", data.Col_Code ?? ""));
                        HesabName = data.SarfaslName;
                        HesabCode = data.SarfaslCode;
                    }
                    break;
                // Keeps level-3 rows whose Col_Code and Moien_Code both match the account picked
                // in lookUpEdit_TafziliOfMoien. Again, no filter is added when nothing is picked.
                case 4:
                    if (lookUpEdit_TafziliOfMoien.EditValue != null)
                    {
                        SarfaslDATA data = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_TafziliOfMoien.EditValue));
                        CommandWhere += @" AND (MandehOfSarfasl.sarfaslType = 3) ";
                        CommandWhere += @" AND (MandehOfSarfasl.Col_Code = @ColCode)" +
                            " AND (MandehOfSarfasl.Moien_Code = @MoienCode) ";
                        parameters.Add(new SqlParameter("@ColCode", data.Col_Code ?? ""));
                        parameters.Add(new SqlParameter("@MoienCode", data.Moien_Code ?? ""));
                        HesabName = data.SarfaslName;
                        HesabCode = data.SarfaslCode;
                    }
                    break;
                // Keeps level-1 rows whose Col_Code falls in the typed range.
                case 5:
                    {
                        CommandWhere += @" AND (MandehOfSarfasl.sarfaslType = 1) ";


                        // FromKolCode and ToKolCode keep the text as typed, before padding. An
                        // empty editor gives an empty string, which is not padded.
                        string txtFrom = Convert.ToString(textEdit_FromKolCode.EditValue);
                        FromKolCode = txtFrom;
                        // Pads to three characters because the bounds are compared with Col_Code
                        // as strings: '5' becomes '005' and '12' becomes '012'. For
                        // three-character codes, the range '005' to '012' then matches the same
                        // codes as 5 to 12. Text of any other length is used unchanged.
                        switch (txtFrom.Length)
                        {
                            case 1:
                                txtFrom = "00" + txtFrom;
                                break;
                            case 2:
                                txtFrom = "0" + txtFrom;
                                break;
                        }
                        string txtTo = Convert.ToString(textEdit_ToKolCode.EditValue);
                        ToKolCode = txtTo;
                        switch (txtTo.Length)
                        {
                            case 1:
                                txtTo = "00" + txtTo;
                                break;
                            case 2:
                                txtTo = "0" + txtTo;
                                break;
                        }
                        // Both bounds are inclusive.
                        CommandWhere += @" AND (MandehOfSarfasl.Col_Code >= @FromKolCode) AND (MandehOfSarfasl.Col_Code <= @ToKolCode)";
                        parameters.Add(new SqlParameter("@FromKolCode", txtFrom));
                        parameters.Add(new SqlParameter("@ToKolCode", txtTo));
                    }
                    break;
                // No scope filter for this index.
                case 6:
                    break;

            }

            // The derived table MandehOfSarfasl stacks the three grouped levels with UNION. Each
            // row carries sumBed, sumBes, sum_mandeh (sumBed minus sumBes) and a SarfaslCode made
            // by concatenating its codes. The INNER JOIN drops any combination with no matching
            // Sarfasl row. MandehBed and MandehBes come back as 0.0 placeholders. Sorting by code
            // puts a parent code before the longer codes that start with it.
            dynamicQuery = @" SELECT  TOP (100) PERCENT MandehOfSarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName,  MandehOfSarfasl.sumBed,  MandehOfSarfasl.sumBes , MandehOfSarfasl.sum_mandeh,0.0 as MandehBed, 0.0 as MandehBes  FROM   (SELECT     dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, '3' AS sarfaslType,  SUM(ISNULL(dbo.SanadDetail.Bed, 0)) AS sumBed, SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumBes,  SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sum_mandeh,  dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code AS SarfaslCode  FROM   dbo.SanadDetail INNER JOIN  dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId  WHERE  (dbo.Sanad.StatusId= 1) AND (dbo.SanadDetail.Moien_Code <> '') AND (dbo.SanadDetail.Tafzili_Code <> '') " + CommandWhere1 + " GROUP BY dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code  UNION   SELECT SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))  AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))  AS sum_mandeh, SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode  FROM   dbo.SanadDetail AS SanadDetail_1 INNER JOIN  dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId  WHERE (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '') " + CommandWhere2 + " GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code  UNION   SELECT SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0)) AS sumBed,   SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))  AS sum_mandeh, SanadDetail_1.Col_Code AS SarfaslCode  FROM  dbo.SanadDetail AS SanadDetail_1 INNER JOIN  dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId  WHERE (Sanad_1.StatusId = 1) "
              + CommandWhere3 + " GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl INNER JOIN "
              + " dbo.Sarfasl ON MandehOfSarfasl.SarfaslCode = dbo.Sarfasl.SarfaslCode " + CommandWhere +
              @" ORDER BY MandehOfSarfasl.SarfaslCode, MandehOfSarfasl.sarfaslType ";

            // A new connection is opened on each call. The using blocks dispose it and the
            // command, including on the error path.
            using (SqlConnection thisConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand thisCommand = new SqlCommand())
                {
                    thisCommand.Connection = thisConnection;
                    thisCommand.CommandType = System.Data.CommandType.Text;
                    thisCommand.CommandText = dynamicQuery;

                    thisCommand.Parameters.Clear();
                    // The collected parameters must be attached before the adapter runs; otherwise
                    // @ColCode and the others would be undeclared in the query text.
                    thisCommand.Parameters.AddRange(parameters.ToArray());


                    try
                    {
                        thisConnection.Open();
                        using (SqlDataAdapter thisAdapter = new SqlDataAdapter(thisCommand))
                        {
                            thisAdapter.SelectCommand = thisCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            thisAdapter.SelectCommand.CommandTimeout = 0;

                            // The loop below relies on this table name and on its sum_mandeh,
                            // MandehBed and MandehBes columns.
                            thisAdapter.Fill(ret, "جدول سرفصلها");

                        }
                    }
                    catch (Exception ex)
                    {
                        // On a database error, the message is shown and no data set is returned.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }


            // Turns each row's net balance into two display columns. Both start at 0, and at most
            // one is set, only when sum_mandeh is not zero.
            for (int j = 0; j < ret.Tables["جدول سرفصلها"].Rows.Count; j++)
            {
                ret.Tables["جدول سرفصلها"].Rows[j]["MandehBed"] = 0;
                ret.Tables["جدول سرفصلها"].Rows[j]["MandehBes"] = 0;

                // A sum_mandeh of 250 gives MandehBed 250 and MandehBes 0. A value of -80 gives
                // MandehBed 0 and MandehBes 80. A value of 0 leaves both at 0.
                if (Convert.ToDecimal(ret.Tables["جدول سرفصلها"].Rows[j]["sum_mandeh"]) > 0)
                {
                    ret.Tables["جدول سرفصلها"].Rows[j]["MandehBed"] = Convert.ToDecimal(ret.Tables["جدول سرفصلها"].Rows[j]["sum_mandeh"]);
                }
                else if (Convert.ToDecimal(ret.Tables["جدول سرفصلها"].Rows[j]["sum_mandeh"]) < 0)
                {
                    ret.Tables["جدول سرفصلها"].Rows[j]["MandehBes"] = Math.Abs(Convert.ToDecimal(ret.Tables["جدول سرفصلها"].Rows[j]["sum_mandeh"]));
                }

            }

            // Reached only when the query succeeded.
            return ret;
        }

        /// <summary>
        /// Returns one row per code that pairs figures before the period (sumBedFirst, sumBesFirst,
        /// sumFirst_mandeh) with figures inside it (sumBed, sumBes, sum_mandeh), then fills the two
        /// GardeshHesabEnd columns. Unlike the four-column method, it has no Bed or Bes value
        /// conditions.
        /// </summary>
        private TarazAzmayeshi6_DataSet GetTarazAzmayeshi6GridDtos()
        {
            TarazAzmayeshi6_DataSet ret = new TarazAzmayeshi6_DataSet();
            string dynamicQuery;
            HesabName = "";
            HesabCode = "";
            FromKolCode = "";
            ToKolCode = "";
            switch (radioGroup_DateRange.SelectedIndex)
            {
                case 0:
                    DateRange = " منتهی به تاریخ : " + dateEdit_UpDate.Text + " ";
                    break;
                case 1:
                    DateRange = " مابین تاریخهای " + dateEdit_StartDate.Text + " و " + dateEdit_EndDate.Text + " ";
                    break;
            }

            // Date of the Sanad with id 1, fetched before any SQL is built. With date option 0 it
            // decides which documents count in the First columns and where the period starts.
            DateTime SanadDateBySanadId1 = m_SanadDA.GetSanadDateBySanadId(1);
            // CommandWhere1 to 3 filter the three branches that produce the First sums, and
            // CommandWhere4 to 6 the three that produce the period sums. CommandWhere filters the
            // combined rows before the final GROUP BY.
            string CommandWhere = " WHERE (1=1) ";
            string CommandWhere1 = "";
            string CommandWhere2 = "";
            string CommandWhere3 = "";
            string CommandWhere4 = "";
            string CommandWhere5 = "";
            string CommandWhere6 = "";
            List<SqlParameter> parameters = new List<SqlParameter>();

            // Applied to the ungrouped rows of the two halves, where one side of the subtraction
            // is always the '0' placeholder. A First row passes when sumFirst_mandeh is not 0, and
            // a period row when sum_mandeh is not 0. Each half is filtered on its own before the
            // halves are summed.
            if (checkEdit_DontShowZero.Checked == true)
            {
                CommandWhere += @" AND (sumFirst_mandeh - sum_mandeh <> 0) ";
            }

            // The aliases differ (dbo.Sanad, Sanad_1, Sanad_2), so each string names the alias
            // used in its own branch.
            if (checkEdit_WithoutMovaghat.Checked == true)
            {
                CommandWhere1 += @" AND  (dbo.Sanad.End_Save = 1) ";
                CommandWhere2 += @" AND  (Sanad_1.End_Save = 1) ";
                CommandWhere3 += @" AND  (Sanad_1.End_Save = 1) ";
                CommandWhere4 += @" AND  (Sanad_2.End_Save = 1) ";
                CommandWhere5 += @" AND  (Sanad_1.End_Save = 1) ";
                CommandWhere6 += @" AND  (Sanad_1.End_Save = 1) ";
            }

            // Sets the two windows. With index 0, First covers documents dated exactly on
            // SanadDateBySanadId1, and the period runs from after that date up to dateEdit_UpDate.
            // With index 1, First covers everything before dateEdit_StartDate, and the period runs
            // from StartDate to EndDate inclusive.
            switch (radioGroup_DateRange.SelectedIndex)
            {
                case 0:
                    // Equality for First and a strict > for the period mean a document dated on
                    // that day counts only in First, and a later one up to the chosen day only in
                    // the period.
                    CommandWhere1 += @"AND (dbo.Sanad.SanadDate = '" + SanadDateBySanadId1.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere2 += @"AND (Sanad_1.SanadDate = '" + SanadDateBySanadId1.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere3 += @"AND (Sanad_1.SanadDate = '" + SanadDateBySanadId1.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere4 += @"AND (Sanad_2.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + @"') AND (Sanad_2.SanadDate > '" + SanadDateBySanadId1.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere5 += @"AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + @"') AND (Sanad_1.SanadDate > '" + SanadDateBySanadId1.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere6 += @"AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + @"') AND (Sanad_1.SanadDate > '" + SanadDateBySanadId1.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";

                    break;
                case 1:
                    // The strict < here and the >= in CommandWhere4 to 6 meet at StartDate without
                    // overlap, so no document lands in both halves.
                    CommandWhere1 += @"AND (dbo.Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere2 += @"AND (Sanad_1.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere3 += @"AND (Sanad_1.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere4 += @"AND (Sanad_2.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + @"') AND (Sanad_2.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere5 += @"AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + @"') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                    CommandWhere6 += @"AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + @"') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";

                    break;
            }

            // Same scopes as the four-column method, but written against unqualified columns of
            // the outer derived table Tarzaz_6_8_Sotoni. That table still carries sarfaslType,
            // Col_Code and Moien_Code.
            switch (radioGroup_HesabhayeTaraz.SelectedIndex)
            {
                case 0:
                    CommandWhere += @" AND (sarfaslType = 1) ";
                    break;
                case 1:
                    CommandWhere += @" AND (sarfaslType <> 3) ";
                    break;
                case 3:
                    if (lookUpEdit_MoienOfKol.EditValue != null)
                    {
                        SarfaslDATA data = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MoienOfKol.EditValue));
                        CommandWhere += @" AND (sarfaslType = 2) ";
                        CommandWhere += @" AND (Col_Code = @ColCode) ";
                        parameters.Add(new SqlParameter("@ColCode", data.Col_Code ?? ""));
                        HesabName = data.SarfaslName;
                        HesabCode = data.SarfaslCode;
                    }
                    break;
                case 4:
                    if (lookUpEdit_TafziliOfMoien.EditValue != null)
                    {
                        SarfaslDATA data = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_TafziliOfMoien.EditValue));
                        CommandWhere += @" AND (sarfaslType = 3) ";
                        CommandWhere += @" AND (Col_Code = @ColCode)" +
                            " AND (Moien_Code = @MoienCode) ";
                        parameters.Add(new SqlParameter("@ColCode", data.Col_Code ?? ""));
                        parameters.Add(new SqlParameter("@MoienCode", data.Moien_Code ?? ""));
                        HesabName = data.SarfaslName;
                        HesabCode = data.SarfaslCode;
                    }
                    break;
                case 5:
                    {
                        CommandWhere += @" AND (sarfaslType = 1) ";


                        // Same three-character padding and inclusive text range as in the
                        // four-column method. FromKolCode and ToKolCode keep the unpadded text.
                        string txtFrom = Convert.ToString(textEdit_FromKolCode.EditValue);
                        FromKolCode = txtFrom;
                        switch (txtFrom.Length)
                        {
                            case 1:
                                txtFrom = "00" + txtFrom;
                                break;
                            case 2:
                                txtFrom = "0" + txtFrom;
                                break;
                        }
                        string txtTo = Convert.ToString(textEdit_ToKolCode.EditValue);
                        ToKolCode = txtTo;
                        switch (txtTo.Length)
                        {
                            case 1:
                                txtTo = "00" + txtTo;
                                break;
                            case 2:
                                txtTo = "0" + txtTo;
                                break;
                        }
                        CommandWhere += @" AND (Col_Code >= @FromKolCode) AND (Col_Code <= @ToKolCode)";
                        parameters.Add(new SqlParameter("@FromKolCode", txtFrom));
                        parameters.Add(new SqlParameter("@ToKolCode", txtTo));
                    }
                    break;
                case 6:
                    break;

            }

            // Two halves are joined by UNION. The first stacks the three code levels over the
            // First window and puts '0' in the period columns; the second does the reverse over
            // the period window. Each half is joined to Sarfasl. The outer query filters these
            // rows, then groups by code, name, type and code parts and sums them. A code present
            // in both halves becomes one row with both sets of figures; a code in one half gets
            // zeros for the other.
            dynamicQuery = @" SELECT     TOP (100) PERCENT SarCode AS SarfaslCode, SarfaslName,  SUM(sumFirstBed) AS sumBedFirst, SUM(sumFirstBes) AS sumBesFirst,  SUM(sumFirst_mandeh) AS sumFirst_mandeh, SUM(sumBed) AS sumBed, SUM(sumBes) AS sumBes, SUM(sum_mandeh) AS sum_mandeh, 0.0 as GardeshHesabEndBed ,0.0 as GardeshHesabEndBes  FROM         (SELECT     TOP (100) PERCENT MandehOfSarfasl.SarfaslCode AS SarCode, dbo.Sarfasl.SarfaslName, MandehOfSarfasl.sarfaslType,             MandehOfSarfasl.sumFirstBed, MandehOfSarfasl.sumFirstBes, MandehOfSarfasl.sumFirst_mandeh, '0' AS sumBed, '0' AS sumBes,             '0' AS sum_mandeh, MandehOfSarfasl.Col_Code, MandehOfSarfasl.Moien_Code, MandehOfSarfasl.Tafzili_Code   FROM         (SELECT     dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, '3' AS sarfaslType,                   SUM(ISNULL(dbo.SanadDetail.Bed, 0)) AS sumFirstBed, SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumFirstBes,                   SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumFirst_mandeh,                   dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code AS SarfaslCode                  FROM         dbo.SanadDetail INNER JOIN                                    dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId              WHERE   (dbo.Sanad.StatusId= 1) AND  (dbo.SanadDetail.Moien_Code <> '') AND (dbo.SanadDetail.Tafzili_Code <> '')  " + CommandWhere1 + @"            GROUP BY dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code              UNION              SELECT     SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed,                                     0)) AS sumFirstBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirstBes, SUM(ISNULL(SanadDetail_1.Bed, 0))                                     - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirst_mandeh,                                     SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN                                    dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId              WHERE    (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '')  " + CommandWhere2 + @"            GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code               UNION              SELECT     SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))                                     AS sumFirstBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirstBes, SUM(ISNULL(SanadDetail_1.Bed, 0))                                     - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirst_mandeh, SanadDetail_1.Col_Code AS SarfaslCode              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN                                    dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId              WHERE     (Sanad_1.StatusId= 1)  " + CommandWhere3 + @"            GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl INNER JOIN            dbo.Sarfasl ON MandehOfSarfasl.SarfaslCode = dbo.Sarfasl.SarfaslCode   UNION   SELECT     TOP (100) PERCENT MandehOfSarfasl_1.SarfaslCode AS SarCode, Sarfasl_1.SarfaslName, MandehOfSarfasl_1.sarfaslType,             '0' AS sumFirstBed, '0' AS sumFirstBes, '0' AS sumFirst_mandeh, MandehOfSarfasl_1.sumBed, MandehOfSarfasl_1.sumBes,             MandehOfSarfasl_1.sum_mandeh, MandehOfSarfasl_1.Col_Code, MandehOfSarfasl_1.Moien_Code, MandehOfSarfasl_1.Tafzili_Code   FROM         (SELECT     SanadDetail_2.Col_Code, SanadDetail_2.Moien_Code, SanadDetail_2.Tafzili_Code, '3' AS sarfaslType,                                     SUM(ISNULL(SanadDetail_2.Bed, 0)) AS sumBed, SUM(ISNULL(SanadDetail_2.Bes, 0)) AS sumBes,                                     SUM(ISNULL(SanadDetail_2.Bed, 0)) - SUM(ISNULL(SanadDetail_2.Bes, 0)) AS sum_mandeh,                                     SanadDetail_2.Col_Code + SanadDetail_2.Moien_Code + SanadDetail_2.Tafzili_Code AS SarfaslCode              FROM         dbo.SanadDetail AS SanadDetail_2 INNER JOIN                                    dbo.Sanad AS Sanad_2 ON SanadDetail_2.SanadId = Sanad_2.SanadId              WHERE    (Sanad_2.StatusId= 1) AND (SanadDetail_2.Moien_Code <> '') AND (SanadDetail_2.Tafzili_Code <> '')  " + CommandWhere4 + @"            GROUP BY SanadDetail_2.Col_Code, SanadDetail_2.Moien_Code, SanadDetail_2.Tafzili_Code              UNION              SELECT     SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed,                                     0)) AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0))                                     - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sum_mandeh,                                     SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN                                    dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId              WHERE    (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '')   " + CommandWhere5 + @"            GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code              UNION              SELECT     SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))                                     AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0))                                     - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sum_mandeh, SanadDetail_1.Col_Code AS SarfaslCode              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN                                    dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId              WHERE     (Sanad_1.StatusId= 1) " + CommandWhere6 + @"            GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl_1 INNER JOIN            dbo.Sarfasl AS Sarfasl_1 ON MandehOfSarfasl_1.SarfaslCode = Sarfasl_1.SarfaslCode) AS Tarzaz_6_8_Sotoni  " + CommandWhere + @" GROUP BY SarCode, SarfaslName, sarfaslType, Col_Code, Moien_Code, Tafzili_Code   ORDER BY SarfaslCode  ";

            using (SqlConnection thisConnection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand thisCommand = new SqlCommand())
                {
                    thisCommand.Connection = thisConnection;
                    thisCommand.CommandType = System.Data.CommandType.Text;
                    thisCommand.CommandText = dynamicQuery;

                    thisCommand.Parameters.Clear();
                    thisCommand.Parameters.AddRange(parameters.ToArray());


                    try
                    {
                        thisConnection.Open();
                        using (SqlDataAdapter thisAdapter = new SqlDataAdapter(thisCommand))
                        {
                            thisAdapter.SelectCommand = thisCommand;
                            // No time limit, as in the four-column query.
                            thisAdapter.SelectCommand.CommandTimeout = 0;

                            // The loop below reads sumBedFirst, sumBed, sumBesFirst and sumBes
                            // from this table and writes the two GardeshHesabEnd columns.
                            thisAdapter.Fill(ret, "جدول سرفصلها");

                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            // Adds the First and period figures on each side: sumBedFirst 1000 and sumBed 400 give
            // GardeshHesabEndBed 1400. No netting is done here, so the Bed and Bes totals stay
            // separate.
            for (int j = 0; j < ret.Tables["جدول سرفصلها"].Rows.Count; j++)
            {
                ret.Tables["جدول سرفصلها"].Rows[j]["GardeshHesabEndBed"] = Convert.ToDecimal(ret.Tables["جدول سرفصلها"].Rows[j]["sumBedFirst"]) + Convert.ToDecimal(ret.Tables["جدول سرفصلها"].Rows[j]["sumBed"]);
                ret.Tables["جدول سرفصلها"].Rows[j]["GardeshHesabEndBes"] = Convert.ToDecimal(ret.Tables["جدول سرفصلها"].Rows[j]["sumBesFirst"]) + Convert.ToDecimal(ret.Tables["جدول سرفصلها"].Rows[j]["sumBes"]);
            }
            // A query error already returned null above, so a non-null result holds the filled
            // table.
            return ret;
        }

        #endregion Get DTO
    }
}
