/*
 * Builds a SQL query string from the form's radio groups, check boxes, date editors and lookups,
 * then opens TarazAzmayeshi_previewReportResultForm with that query. The click handler picks one
 * of two query shapes by radioGroup_TarazType. Indexes 0 and 1 sum Bed and Bes of SanadDetail rows
 * at three code levels over one date window. Indexes 2 and 3 compute the same sums twice, for a
 * first window and a second window, and merge them into one row per account. Filters are gathered
 * as text fragments and spliced into the query, while the shared fields HesabCode, HesabName,
 * FromKolCode, ToKolCode and DateRange are reset or filled on the way and passed to the result
 * form. The two QueryPopUp handlers rebuild and relabel the lookup columns each time a popup
 * opens.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.PreviewReportResult;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class TarazAzmayeshi_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Each click rebuilds the query from the current control states. Nothing from an earlier
        /// click is reused, except DateRange when the date radio group is at neither index 0 nor 1.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        { 
            string strQeury = "";
            // Reset the account and Kol-range fields so values from a previous click are not
            // passed on when the current filter does not set them. Only HesabhayeTaraz indexes 3,
            // 4 and 5 fill them again.
            HesabName = "";
            HesabCode = "";

            FromKolCode = "";
            ToKolCode = "";

            // DateRange is only the caption text handed to the result form; the SQL date filters
            // are built separately below from the same editors. With any index other than 0 or 1
            // it keeps its previous value.
            switch (radioGroup_DateRange.SelectedIndex)
            {
                case 0:
                    DateRange = " منتهی به تاریخ : " + dateEdit_UpDate.Text+" ";
                    break;

                case 1:
                    DateRange = " مابین تاریخهای " + dateEdit_StartDate.Text + " و " +(dateEdit_EndDate.Text) +" ";
                    break;

            }

            // Indexes 0 and 1 share one query and indexes 2 and 3 share another; the chosen index
            // and its item description go to the result form. Any other index, including no
            // selection, builds nothing and opens nothing.
            switch (radioGroup_TarazType.SelectedIndex)
            {
                //تراز آزمایشی
                case 0:
                case 1:

                    #region Temp string

                    // MovaghatQuery is the outer WHERE on the MandehOfSarfasl derived table.
                    // Starting it with (1=1) lets every later filter be appended with a leading
                    // AND, whether or not an earlier one was added. The three _WhereQueryInSanad
                    // strings are extra conditions for the three level subqueries. They are kept
                    // apart because each subquery names the Sanad table as dbo.Sanad or Sanad_1.
                    string MovaghatQuery = " WHERE (1=1) ";
                    string _WhereQueryInSanad1 = "";
                    string _WhereQueryInSanad2 = "";
                    string _WhereQueryInSanad3 = "";

                    #endregion

                    #region Bed And Bes

                    // Index 1 keeps rows whose sumBed is greater than the entered value, 2 less
                    // than, 3 equal; index 0 adds nothing. Rows with sumBed = 0 always pass
                    // because of the OR, so with "greater than 1000" a row with sumBed 0 is still
                    // listed. Convert.ToDecimal turns the editor value into a number before it is
                    // written into the text.
                    switch (radioGroup_BedCondition.SelectedIndex)
                    {
                        case 1:
                            MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.sumBed >" + Convert.ToDecimal(textEdit_BedConditionValue.EditValue) + " OR MandehOfSarfasl.sumBed = 0 ) ";
                            break;
                        case 2:
                            MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.sumBed <" + Convert.ToDecimal(textEdit_BedConditionValue.EditValue) + " OR MandehOfSarfasl.sumBed = 0 ) ";
                            break;
                        case 3:
                            MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.sumBed =" + Convert.ToDecimal(textEdit_BedConditionValue.EditValue) + " OR MandehOfSarfasl.sumBed = 0 ) ";
                            break;
                    }

                    // Same scheme as the Bed condition, applied to sumBes with its own editor
                    // value; both conditions can be active at once and are joined with AND.
                    switch (radioGroup_BesCondition.SelectedIndex)
                    {
                        case 1:
                            MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.sumBes >" + Convert.ToDecimal(textEdit_BesConditionValue.EditValue) + " OR MandehOfSarfasl.sumBes = 0 ) ";
                            break;
                        case 2:
                            MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.sumBes <" + Convert.ToDecimal(textEdit_BesConditionValue.EditValue) + " OR MandehOfSarfasl.sumBes = 0 ) ";
                            break;
                        case 3:
                            MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.sumBes =" + Convert.ToDecimal(textEdit_BesConditionValue.EditValue) + " OR MandehOfSarfasl.sumBes = 0 ) ";
                            break;
                    }

                    // sum_mandeh is sumBed minus sumBes, so this hides rows whose sums balance:
                    // Bed 700 and Bes 700 give 0 and are dropped, while Bed 500 and Bes 200 give
                    // 300 and stay.
                    if (checkEdit_DontShowZero.Checked == true)
                    {
                        MovaghatQuery = MovaghatQuery + @" AND (MandehOfSarfasl.sum_mandeh  <> 0 )";
                    }

                    #endregion

                    #region End_Save

                    // Limits all three level subqueries to Sanad rows with End_Save = 1, so every
                    // level is summed from the same set of documents.
                    if (checkEdit_WithoutMovaghat.Checked == true)
                    {
                        _WhereQueryInSanad1 = _WhereQueryInSanad1 + @" AND  (dbo.Sanad.End_Save = 1) ";
                        _WhereQueryInSanad2 = _WhereQueryInSanad2 + @" AND  (Sanad_1.End_Save = 1) ";
                        _WhereQueryInSanad3 = _WhereQueryInSanad3 + @" AND  (Sanad_1.End_Save = 1) ";

                    }

                    #endregion

                    #region End_Date

                    // ShamsiToMiladi turns the editor text into a DateTime, and the invariant
                    // culture writes it as yyyy/MM/dd with Latin digits and '/' whatever the
                    // thread culture is. Index 0 takes every document up to and including the end
                    // date; index 1 takes start to end, both ends inclusive. Any other index
                    // leaves the dates unrestricted.
                    switch (radioGroup_DateRange.SelectedIndex)
                    {
                        case 0:

                            _WhereQueryInSanad1 = _WhereQueryInSanad1 + "AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad2 = _WhereQueryInSanad2 + "AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad3 = _WhereQueryInSanad3 + "AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";

                            break;

                        case 1:

                            _WhereQueryInSanad1 = _WhereQueryInSanad1 + "AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') AND (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad2 = _WhereQueryInSanad2 + "AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad3 = _WhereQueryInSanad3 + "AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            break;


                    }

                    #endregion

                    #region HesabhayeTaraz

                    // Chooses which rows of the combined result are kept. Index 0 keeps only
                    // level-1 rows (sarfaslType 1), and index 1 keeps levels 1 and 2. Index 3
                    // keeps level-2 rows under one Col_Code, index 4 keeps level-3 rows under one
                    // Col_Code and Moien_Code, and index 5 keeps level-1 rows within a Col_Code
                    // range. Index 2, 6 and any other add no filter, so every level is listed.
                    switch (radioGroup_HesabhayeTaraz.SelectedIndex)
                    {
                        case 0:
                            MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.sarfaslType = 1) ";
                            break;

                        case 1:
                            MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.sarfaslType <> 3) ";
                            break;

                        case 3:
                            // With no lookup selection this case adds no filter, and HesabName and
                            // HesabCode stay empty. Otherwise the lookup value is passed as an id
                            // to GetByIdByDapper; the record supplies the Col_Code to filter on
                            // and the name and code handed to the result form.
                            if (lookUpEdit_MoienOfKol.EditValue != null)
                            {
                                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MoienOfKol.EditValue));
                                MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.sarfaslType = 2) ";
                                MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.Col_Code = '" + _SarfaslDATA.Col_Code + "') ";

                                HesabName = _SarfaslDATA.SarfaslName;
                                HesabCode= _SarfaslDATA.SarfaslCode;


                            }
                            break;

                        case 4:
                            if (lookUpEdit_TafziliOfMoien.EditValue != null)
                            {
                                // Both the Col_Code and the Moien_Code of the loaded record must
                                // match, so only level-3 rows under that single level-2 code
                                // remain.
                                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_TafziliOfMoien.EditValue));
                                MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.sarfaslType = 3) ";
                                MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.Col_Code = '" + _SarfaslDATA.Col_Code + "') AND (MandehOfSarfasl.Moien_Code = '" + _SarfaslDATA.Moien_Code + "') ";

                                HesabName = _SarfaslDATA.SarfaslName;
                                HesabCode = _SarfaslDATA.SarfaslCode;

                            }
                            break;

                        case 5:
                            // The range below narrows this to level-1 rows whose Col_Code lies
                            // between the two bounds.
                            MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.sarfaslType = 1) ";

                            // FromKolCode keeps the text as typed for the result form, while
                            // strFromKolCode is left-padded to three characters because Col_Code
                            // is compared as a string, where '5' sorts after '100' but '005' sorts
                            // before it. For example, '5' becomes '005' and '12' becomes '012'.
                            // Empty text and text of three or more characters are used unchanged.
                            string strFromKolCode = Convert.ToString(textEdit_FromKolCode.EditValue);
                            FromKolCode = strFromKolCode;
                            switch(strFromKolCode.Length)
                            {
                                case 1:
                                    strFromKolCode = "00" + strFromKolCode;
                                    break;
                                case 2:
                                    strFromKolCode = "0" + strFromKolCode;
                                    break;
                            }
                            
                            // Same padding for the upper bound. The range is inclusive at both
                            // ends: entries 1 and 20 become Col_Code >= '001' AND Col_Code <=
                            // '020'.
                            string strToKolCode= Convert.ToString(textEdit_ToKolCode.EditValue);
                            ToKolCode = strToKolCode;

                            switch (strToKolCode.Length)
                            {
                                case 1:
                                    strToKolCode = "00" + strToKolCode;
                                    break;
                                case 2:
                                    strToKolCode = "0" + strToKolCode;
                                    break;
                            }

                            // Single quotes in the typed bounds are doubled so each bound stays
                            // inside its SQL string literal.
                            MovaghatQuery = MovaghatQuery + " AND (MandehOfSarfasl.Col_Code >= '" + strFromKolCode.Replace("'", "''") + "') AND (MandehOfSarfasl.Col_Code <= '" + strToKolCode.Replace("'", "''") + "')";
                            break;

                        case 6:
                                                   
                            break;

                        default:
                            break;

                    }
                    #endregion

                    // The derived table MandehOfSarfasl unions three grouped sums over SanadDetail
                    // joined to Sanad, limited to StatusId = 1. Level 3 groups by Col, Moien and
                    // Tafzili code and needs both of the latter non-empty. Level 2 groups by Col
                    // and Moien code, and level 1 by Col code alone. Each level builds SarfaslCode
                    // by concatenating its codes; the inner join to Sarfasl on that code supplies
                    // the name and drops sums whose code has no Sarfasl row. Ordering by code then
                    // type places '01' before '0101'.
                    strQeury = " SELECT  TOP (100) PERCENT MandehOfSarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, MandehOfSarfasl.sarfaslType, MandehOfSarfasl.sumBed, "+
                    " MandehOfSarfasl.sumBes, MandehOfSarfasl.sum_mandeh, MandehOfSarfasl.Col_Code, MandehOfSarfasl.Moien_Code, " +
                    " MandehOfSarfasl.Tafzili_Code " +
                    " FROM  " +
                    " (SELECT     dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, '3' AS sarfaslType, " +
                    " SUM(ISNULL(dbo.SanadDetail.Bed, 0)) AS sumBed, SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumBes, " +
                    " SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sum_mandeh, " +
                    " dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code AS SarfaslCode " +
                    " FROM         dbo.SanadDetail INNER JOIN " +
                    " dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId " +
                    " WHERE  (dbo.Sanad.StatusId= 1) AND (dbo.SanadDetail.Moien_Code <> '') AND (dbo.SanadDetail.Tafzili_Code <> '') " + _WhereQueryInSanad1 +" "+
                    " GROUP BY dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code " +
                    " UNION " +
                    " SELECT SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))  " +
                    " AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))  " +
                    " AS sum_mandeh, SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode " +
                    " FROM   dbo.SanadDetail AS SanadDetail_1 INNER JOIN " +
                    " dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId " +
                    " WHERE (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '') " + _WhereQueryInSanad2 + " " +
                    " GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code " +
                    " UNION " +
                    " SELECT SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0)) AS sumBed,  " +
                    "  SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))  " +
                    " AS sum_mandeh, SanadDetail_1.Col_Code AS SarfaslCode " +
                    " FROM  dbo.SanadDetail AS SanadDetail_1 INNER JOIN " +
                    " dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId " +
                    " WHERE (Sanad_1.StatusId = 1) " + _WhereQueryInSanad3 + " " +                    
                    " GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl INNER JOIN " +
                    " dbo.Sarfasl ON MandehOfSarfasl.SarfaslCode = dbo.Sarfasl.SarfaslCode " +
                    "" + MovaghatQuery + " " +
                    "  ORDER BY MandehOfSarfasl.SarfaslCode, MandehOfSarfasl.sarfaslType ";

                    // Both item descriptions are read with SelectedIndex, so
                    // radioGroup_HesabhayeTaraz needs a selection at this point. The form receives
                    // the query text, the two captions, the WithKol and WithMoien check states,
                    // and the account, range and date texts set above.
                    TarazAzmayeshi_previewReportResultForm TarazAzmayeshi_previewReportResultForm = new TarazAzmayeshi_previewReportResultForm(radioGroup_TarazType.SelectedIndex,
                        radioGroup_TarazType.Properties.Items[radioGroup_TarazType.SelectedIndex].Description,
                        radioGroup_HesabhayeTaraz.SelectedIndex,
                        radioGroup_HesabhayeTaraz.Properties.Items[radioGroup_HesabhayeTaraz.SelectedIndex].Description,
                        strQeury,
                        checkEdit_WithKol.Checked, checkEdit_WithMoien.Checked,HesabCode,HesabName,FromKolCode,ToKolCode,DateRange);

                    // The form that is active at the moment of the click becomes the MDI parent.
                    // Show opens the result non-modally, so each click adds another result window.
                    TarazAzmayeshi_previewReportResultForm.MdiParent = ActiveForm;
                    TarazAzmayeshi_previewReportResultForm.Show();


                    break;
                //تراز افتتاحیه و اختتامیه 
                case 2:
                case 3:

                    // Date of the Sanad whose id is 1. It is the boundary between the first and
                    // second windows in the index-0 date filters below.
                    DateTime FirstYear_EndDate = m_SanadDA.GetSanadDateBySanadId(1);

                    #region Temp string

                    // These variables were declared in the case 0/1 section, and a switch's
                    // sections share one scope, so they are reassigned here instead of declared
                    // again. Strings 1 to 3 limit the first half of the query (the sumFirst
                    // columns) and strings 4 to 6 limit the second half (sumBed, sumBes,
                    // sum_mandeh). Each string matches the alias its subquery uses: dbo.Sanad,
                    // Sanad_1 or Sanad_2.
                    MovaghatQuery = " WHERE (1=1) ";
                    _WhereQueryInSanad1 = "";
                    _WhereQueryInSanad2 = "";
                    _WhereQueryInSanad3 = "";
                    string _WhereQueryInSanad4 = "";
                    string _WhereQueryInSanad5 = "";
                    string _WhereQueryInSanad6 = "";

                    #endregion

                    #region Bed And Bes

                    // This WHERE applies to rows of the derived table before the final GROUP BY.
                    // Each of those rows fills either the sumFirst columns or the other sums, with
                    // '0' in the rest, so the test is made per half-row. For example, a first-half
                    // row with sumFirst_mandeh 600 and sum_mandeh 0 passes.
                    if (checkEdit_DontShowZero.Checked == true)
                    {
                        MovaghatQuery = MovaghatQuery + @" AND (sumFirst_mandeh - sum_mandeh <> 0) ";
                    }

                    #endregion

                    #region End_Save

                    // End_Save = 1 goes into all six subqueries, so both halves count documents
                    // under the same rule.
                    if (checkEdit_WithoutMovaghat.Checked == true)
                    {
                        _WhereQueryInSanad1 = _WhereQueryInSanad1 + @" AND  (dbo.Sanad.End_Save = 1) ";
                        _WhereQueryInSanad2 = _WhereQueryInSanad2 + @" AND  (Sanad_1.End_Save = 1) ";
                        _WhereQueryInSanad3 = _WhereQueryInSanad3 + @" AND  (Sanad_1.End_Save = 1) ";
                        _WhereQueryInSanad4 = _WhereQueryInSanad4 + @" AND  (Sanad_2.End_Save = 1) ";
                        _WhereQueryInSanad5 = _WhereQueryInSanad5 + @" AND  (Sanad_1.End_Save = 1) ";
                        _WhereQueryInSanad6 = _WhereQueryInSanad6 + @" AND  (Sanad_1.End_Save = 1) ";
                    }

                    #endregion

                    #region End_Date

                    // Index 0: the first half takes only documents dated exactly
                    // FirstYear_EndDate, and the second half takes those after it up to the end
                    // date. Index 1: the first half takes every document before the start date,
                    // and the second half takes the start to end dates inclusive. Any other index
                    // gives neither half a date limit, so each document is counted in both halves.
                    switch (radioGroup_DateRange.SelectedIndex)
                    {
                        case 0:

                            _WhereQueryInSanad1 = _WhereQueryInSanad1 + "AND (dbo.Sanad.SanadDate = '" + FirstYear_EndDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad2 = _WhereQueryInSanad2 + "AND (Sanad_1.SanadDate = '" + FirstYear_EndDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad3 = _WhereQueryInSanad3 + "AND (Sanad_1.SanadDate = '" + FirstYear_EndDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";

                            // The strict > keeps documents dated FirstYear_EndDate out of the
                            // second half, so they are counted only once, in the first half.
                            _WhereQueryInSanad4 = _WhereQueryInSanad4 + "AND (Sanad_2.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') AND (Sanad_2.SanadDate > '" + FirstYear_EndDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad5 = _WhereQueryInSanad5 + "AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') AND (Sanad_1.SanadDate > '" + FirstYear_EndDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad6 = _WhereQueryInSanad6 + "AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture)+"') AND (Sanad_1.SanadDate > '"+FirstYear_EndDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture)+"')";


                            break;

                        case 1:

                            // Strictly before the start date, so a document dated on the start
                            // date counts only in the second half.
                            _WhereQueryInSanad1 = _WhereQueryInSanad1 + "AND (dbo.Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad2 = _WhereQueryInSanad2 + "AND (Sanad_1.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad3 = _WhereQueryInSanad3 + "AND (Sanad_1.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";

                            _WhereQueryInSanad4 = _WhereQueryInSanad4 + "AND (Sanad_2.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') AND (Sanad_2.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad5 = _WhereQueryInSanad5 + "AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "')";
                            _WhereQueryInSanad6 = _WhereQueryInSanad6 + "AND (Sanad_1.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_StartDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') AND (Sanad_1.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_EndDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture)+"')";
                            break;

                    }

                    #endregion

                    #region HesabhayeTaraz

                    // Same choices as in the first query. The columns carry no table prefix
                    // because MovaghatQuery is here the WHERE of the outer derived table
                    // Tarzaz_6_8_Sotoni.
                    switch (radioGroup_HesabhayeTaraz.SelectedIndex)
                    {
                        case 0:
                            MovaghatQuery = MovaghatQuery + " AND (sarfaslType = 1) ";
                            break;

                        case 1:
                            MovaghatQuery = MovaghatQuery + " AND (sarfaslType <> 3) ";
                            break;

                        case 3:
                            // As in the first query, no lookup selection means no filter and empty
                            // HesabName and HesabCode.
                            if (lookUpEdit_MoienOfKol.EditValue != null)
                            {
                                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MoienOfKol.EditValue));
                                MovaghatQuery = MovaghatQuery + " AND (sarfaslType = 2) ";
                                MovaghatQuery = MovaghatQuery + " AND (Col_Code = '" + _SarfaslDATA.Col_Code + "') ";

                                HesabName = _SarfaslDATA.SarfaslName;
                                HesabCode = _SarfaslDATA.SarfaslCode;

                            }
                            break;

                        case 4:
                            if (lookUpEdit_TafziliOfMoien.EditValue != null)
                            {
                                // The loaded record's Col_Code and Moien_Code both have to match,
                                // keeping only level-3 rows under that level-2 code.
                                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_TafziliOfMoien.EditValue));
                                MovaghatQuery = MovaghatQuery + " AND (sarfaslType = 3) ";
                                MovaghatQuery = MovaghatQuery + " AND (Col_Code = '" + _SarfaslDATA.Col_Code + "') AND (Moien_Code = '" + _SarfaslDATA.Moien_Code + "') ";

                                HesabName = _SarfaslDATA.SarfaslName;
                                HesabCode = _SarfaslDATA.SarfaslCode;


                            }
                            break;

                        case 5:
                            MovaghatQuery = MovaghatQuery + " AND (sarfaslType = 1) ";

                            // Padded to three characters for the same string comparison as in the
                            // first query; FromKolCode and ToKolCode keep the typed text for the
                            // result form.
                            string strFromKolCode = Convert.ToString(textEdit_FromKolCode.EditValue);
                            FromKolCode = strFromKolCode;
                            switch (strFromKolCode.Length)
                            {
                                case 1:
                                    strFromKolCode = "00" + strFromKolCode;
                                    break;
                                case 2:
                                    strFromKolCode = "0" + strFromKolCode;
                                    break;
                            }

                            string strToKolCode = Convert.ToString(textEdit_ToKolCode.EditValue);
                            ToKolCode = strToKolCode;
                            switch (strToKolCode.Length)
                            {
                                case 1:
                                    strToKolCode = "00" + strToKolCode;
                                    break;
                                case 2:
                                    strToKolCode = "0" + strToKolCode;
                                    break;
                            }


                            MovaghatQuery = MovaghatQuery + " AND (Col_Code >= '" + strFromKolCode.Replace("'", "''") + "') AND (Col_Code <= '" + strToKolCode.Replace("'", "''") + "')";
                            break;

                        case 6:

                            break;

                        default:
                            break;

                    }
                    #endregion

                    // Each half repeats the three-level union of the first query. The first half,
                    // limited by strings 1 to 3, puts its sums in sumFirstBed, sumFirstBes and
                    // sumFirst_mandeh with '0' in the other three. The second half, limited by
                    // strings 4 to 6, does the reverse. The outer GROUP BY adds the halves into
                    // one row per account: first-half Bed 1000 and Bes 400 plus second-half Bed
                    // 200 and Bes 500 give sumFirst_mandeh 600 and sum_mandeh -300 on one row.
                    // ORDER BY uses the SarfaslCode alias of SarCode.
                    strQeury = " SELECT     TOP (100) PERCENT SarCode AS SarfaslCode, SarfaslName, sarfaslType, SUM(sumFirstBed) AS sumBedFirst, SUM(sumFirstBes) AS sumBesFirst,  " +
                        "         SUM(sumFirst_mandeh) AS sumFirst_mandeh, SUM(sumBed) AS sumBed, SUM(sumBes) AS sumBes, SUM(sum_mandeh) AS sum_mandeh,  " +
                        "         Col_Code, Moien_Code, Tafzili_Code  " +
                        "  FROM         (SELECT     TOP (100) PERCENT MandehOfSarfasl.SarfaslCode AS SarCode, dbo.Sarfasl.SarfaslName, MandehOfSarfasl.sarfaslType,   " +
                        "                            MandehOfSarfasl.sumFirstBed, MandehOfSarfasl.sumFirstBes, MandehOfSarfasl.sumFirst_mandeh, '0' AS sumBed, '0' AS sumBes,   " +
                        "                            '0' AS sum_mandeh, MandehOfSarfasl.Col_Code, MandehOfSarfasl.Moien_Code, MandehOfSarfasl.Tafzili_Code  " +
                        "  FROM         (SELECT     dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, '3' AS sarfaslType,  " +
                        "                                    SUM(ISNULL(dbo.SanadDetail.Bed, 0)) AS sumFirstBed, SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumFirstBes,  " +
                        "                                    SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0)) AS sumFirst_mandeh,  " +
                        "                                    dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code + dbo.SanadDetail.Tafzili_Code AS SarfaslCode  " +
                        "                 FROM         dbo.SanadDetail INNER JOIN  " +
                        "                                    dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId  " +
                        "              WHERE   (dbo.Sanad.StatusId= 1) AND  (dbo.SanadDetail.Moien_Code <> '') AND (dbo.SanadDetail.Tafzili_Code <> '') "+_WhereQueryInSanad1+"" +
                        "              GROUP BY dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code  " +
                        "              UNION  " +
                        "              SELECT     SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed,  " +
                        "                                    0)) AS sumFirstBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirstBes, SUM(ISNULL(SanadDetail_1.Bed, 0))  " +
                        "                                    - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirst_mandeh,  " +
                        "                                    SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode  " +
                        "              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN  " +
                        "                                    dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId  " +
                        "              WHERE    (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '') " +_WhereQueryInSanad2+""+
                        "              GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code   " +
                        "              UNION  " +
                        "              SELECT     SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))  " +
                        "                                    AS sumFirstBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirstBes, SUM(ISNULL(SanadDetail_1.Bed, 0))  " +
                        "                                    - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumFirst_mandeh, SanadDetail_1.Col_Code AS SarfaslCode  " +
                        "              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN  " +
                        "                                    dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId  " +
                        "              WHERE     (Sanad_1.StatusId= 1) "+_WhereQueryInSanad3+""+
                        "              GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl INNER JOIN  " +
                        "           dbo.Sarfasl ON MandehOfSarfasl.SarfaslCode = dbo.Sarfasl.SarfaslCode   " +
                        "  UNION   SELECT     TOP (100) PERCENT MandehOfSarfasl_1.SarfaslCode AS SarCode, Sarfasl_1.SarfaslName, MandehOfSarfasl_1.sarfaslType,   " +
                        "            '0' AS sumFirstBed, '0' AS sumFirstBes, '0' AS sumFirst_mandeh, MandehOfSarfasl_1.sumBed, MandehOfSarfasl_1.sumBes,   " +
                        "            MandehOfSarfasl_1.sum_mandeh, MandehOfSarfasl_1.Col_Code, MandehOfSarfasl_1.Moien_Code, MandehOfSarfasl_1.Tafzili_Code  " +
                        "  FROM         (SELECT     SanadDetail_2.Col_Code, SanadDetail_2.Moien_Code, SanadDetail_2.Tafzili_Code, '3' AS sarfaslType,  " +
                        "                                    SUM(ISNULL(SanadDetail_2.Bed, 0)) AS sumBed, SUM(ISNULL(SanadDetail_2.Bes, 0)) AS sumBes,  " +
                        "                                    SUM(ISNULL(SanadDetail_2.Bed, 0)) - SUM(ISNULL(SanadDetail_2.Bes, 0)) AS sum_mandeh,  " +
                        "                                    SanadDetail_2.Col_Code + SanadDetail_2.Moien_Code + SanadDetail_2.Tafzili_Code AS SarfaslCode  " +
                        "              FROM         dbo.SanadDetail AS SanadDetail_2 INNER JOIN  " +
                        "                                    dbo.Sanad AS Sanad_2 ON SanadDetail_2.SanadId = Sanad_2.SanadId  " +
                        "              WHERE    (Sanad_2.StatusId= 1) AND (SanadDetail_2.Moien_Code <> '') AND (SanadDetail_2.Tafzili_Code <> '') "+_WhereQueryInSanad4+""+
                        "              GROUP BY SanadDetail_2.Col_Code, SanadDetail_2.Moien_Code, SanadDetail_2.Tafzili_Code  " +
                        "              UNION  " +
                        "              SELECT     SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed,  " +
                        "                                    0)) AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0))  " +
                        "                                    - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sum_mandeh,  " +
                        "                                    SanadDetail_1.Col_Code + SanadDetail_1.Moien_Code AS SarfaslCode  " +
                        "              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN  " +
                        "                                    dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId  " +
                        "              WHERE    (Sanad_1.StatusId= 1) AND (SanadDetail_1.Moien_Code <> '')  "+_WhereQueryInSanad5+""+
                        "              GROUP BY SanadDetail_1.Col_Code, SanadDetail_1.Moien_Code  " +
                        "              UNION  " +
                        "              SELECT     SanadDetail_1.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(SanadDetail_1.Bed, 0))  " +
                        "                                    AS sumBed, SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sumBes, SUM(ISNULL(SanadDetail_1.Bed, 0))  " +
                        "                                    - SUM(ISNULL(SanadDetail_1.Bes, 0)) AS sum_mandeh, SanadDetail_1.Col_Code AS SarfaslCode  " +
                        "              FROM         dbo.SanadDetail AS SanadDetail_1 INNER JOIN  " +
                        "                                    dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId  " +
                        "              WHERE     (Sanad_1.StatusId= 1) "+_WhereQueryInSanad6+""+
                        "              GROUP BY SanadDetail_1.Col_Code) AS MandehOfSarfasl_1 INNER JOIN  " +
                        "           dbo.Sarfasl AS Sarfasl_1 ON MandehOfSarfasl_1.SarfaslCode = Sarfasl_1.SarfaslCode) AS Tarzaz_6_8_Sotoni  "+""+MovaghatQuery+" " +
                        " GROUP BY SarCode, SarfaslName, sarfaslType, Col_Code, Moien_Code, Tafzili_Code   " +
                        " ORDER BY SarfaslCode  ";


                    // Built with the same argument list as the form for indexes 0 and 1; only the
                    // query text and the TarazType index and caption differ.
                    TarazAzmayeshi_previewReportResultForm TarazAzmayeshi_previewReportResultForm2 = new TarazAzmayeshi_previewReportResultForm(radioGroup_TarazType.SelectedIndex,
                        radioGroup_TarazType.Properties.Items[radioGroup_TarazType.SelectedIndex].Description,
                        radioGroup_HesabhayeTaraz.SelectedIndex,
                        radioGroup_HesabhayeTaraz.Properties.Items[radioGroup_HesabhayeTaraz.SelectedIndex].Description,
                        strQeury,
                        checkEdit_WithKol.Checked, checkEdit_WithMoien.Checked,HesabCode,HesabName,FromKolCode,ToKolCode,DateRange);


                    // Same MDI parent and non-modal display as for the first query.
                    TarazAzmayeshi_previewReportResultForm2.MdiParent = ActiveForm;
                    TarazAzmayeshi_previewReportResultForm2.Show();


                    break;

                default:
                    break;

            }

        }

        #region LookUpEdit_MoienOfKol   

        /// <summary>
        /// Runs each time the popup is about to open. PopulateColumns rebuilds the columns from the
        /// current data source, which undoes earlier settings, so the hiding and captions are
        /// applied again after it. The Count check skips the relabelling when no columns were
        /// produced. Otherwise, columns named SarfaslId, SarfaslCode and SarfaslName are expected.
        /// </summary>
        private void lookUpEdit_MoienOfKol_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The as-cast yields null when the handler is attached to something other than a
            // LookUpEdit, and then nothing is changed.
            LookUpEdit editor = sender as LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                if (editor.Properties.Columns.Count > 0)
                {

                    // The id column is hidden, so the dropdown lists only the code and name
                    // columns.
                    editor.Properties.Columns["SarfaslId"].Visible = false;
                    editor.Properties.Columns["SarfaslCode"].Caption = "کد حساب";
                    editor.Properties.Columns["SarfaslName"].Caption = "نام حساب";
                }
            }
        }

        private void lookUpEdit_MoienOfKol_EditValueChanged(object sender, EventArgs e)
        {
         
        }

        #endregion


        /// <summary>
        /// Same column setup as lookUpEdit_MoienOfKol_QueryPopUp, for the lookup that
        /// HesabhayeTaraz index 4 reads in the click handler.
        /// </summary>
        private void lookUpEdit_TafziliOfMoien_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                if (editor.Properties.Columns.Count > 0)
                {

                    // Hides the id column and sets the same two captions as the other lookup, so
                    // both dropdowns show code and name alike.
                    editor.Properties.Columns["SarfaslId"].Visible = false;
                    editor.Properties.Columns["SarfaslCode"].Caption = "کد حساب";
                    editor.Properties.Columns["SarfaslName"].Caption = "نام حساب";
                }
            }
        }


    }
}
