/*
 * Sums debit, credit and balance figures for one Sarfasl code over the selected months of one
 * Shamsi year, filling the SarfaslTajmieeGroupedByMonthInDaysDT table of a typed dataset. For each
 * selected month, a root row totals the whole month. Child rows follow it, and each totals one
 * slice of _DayOffset days. Every range is built as Shamsi date strings, checked with
 * CommonDA.ShamsiDateIsTrue, converted with ShamsiToMiladi, and summed from
 * dbo.SarfaslMandehWithDate over a connection of its own. Query errors are shown in a message box
 * rather than thrown, so rows are still added with whatever values were read.
 */
using System;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;


namespace Welvevik.MODEL.DA
{
    public partial class SarfaslDA
    {


        /// <summary>
        /// Takes the account code, the Shamsi year as a number, a twelve-slot month selector and
        /// the slice length in days. It returns a new dataset whose table holds each selected
        /// month's root row followed by that month's slice rows. _SelectedMonth needs at least 12
        /// entries, because slots 0 through 11 are read unconditionally. A _DayOffset of zero
        /// throws DivideByZeroException at a loop-count division. That division sits outside every
        /// try block, so the exception reaches the caller. A _DayOffset of -1 gives 31 / -1 + 1 =
        /// -30 passes, so no slice rows are added.
        /// </summary>
        public SarfaslTajmieeGroupedByMonthInDays_DataSet SarfaslTajmieeGroupedByMonthInDaysList(string SarfaslCode, int myYaer, IList<int> _SelectedMonth, int _DayOffset)
        {
            // A single CommonDA instance is shared by every date check and every Shamsi-to-Miladi
            // conversion below, for all twelve months and all their slices.
            CommonDA _CommonDA = new CommonDA();
            // The dataset starts empty and rows are only ever appended. In the table, months
            // therefore appear in ascending order, and each root row sits directly before its own
            // slices. If no month is selected, the table stays empty.
            SarfaslTajmieeGroupedByMonthInDays_DataSet myDs = new SarfaslTajmieeGroupedByMonthInDays_DataSet();
            // m is the Shamsi month number. It is also the 1-based index into _SelectedMonth and
            // the MonthIndex value that ties slice rows to their root row.
            for (int m = 1; m <= 12; m++)
            {
                // _SelectedMonth is positional: slot m-1 must hold exactly m for month m to be
                // reported. For example, {1, 0, 3, 0, ...} reports months 1 and 3. A list starting
                // {3, 1, 2, ...} reports none of months 1 to 3, because no value matches its slot.
                if (m == _SelectedMonth[m - 1])
                {
                    // These strings are re-created for each selected month. _StartDate and _ToDate
                    // hold Shamsi dates as year/MM/dd text, and their last two characters are
                    // always the day; the slice arithmetic below depends on that. Their year-only
                    // starting values are overwritten before any use.
                    string _Fillter = "";
                    string _StartDate = myYaer.ToString();
                    string _ToDate = myYaer.ToString();
                    string _SanadDateFillter = "";

                    // The root row covers the whole month. MonthIndex lets a consumer group the
                    // following Root=false slice rows under this Root=true row.
                    DataRow myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                    myDr["MonthIndex"] = m;
                    myDr["Root"] = true;
                    // Sets the root row's Title to the Persian name of month m, followed by a
                    // trailing space. m is always between 1 and 12 here, so exactly one case
                    // matches.
                    switch (m)
                    {
                        case 1:
                            myDr["Title"] = "فروردین ";
                            break;
                        case 2:
                            myDr["Title"] = "اردیبهشت ";
                            break;
                        case 3:
                            myDr["Title"] = "خرداد ";
                            break;
                        case 4:
                            myDr["Title"] = "تیر ";
                            break;
                        case 5:
                            myDr["Title"] = "مرداد ";
                            break;
                        case 6:
                            myDr["Title"] = "شهریور ";
                            break;
                        case 7:
                            myDr["Title"] = "مهر ";
                            break;
                        case 8:
                            myDr["Title"] = "آبان ";
                            break;
                        case 9:
                            myDr["Title"] = "آذر ";
                            break;
                        case 10:
                            myDr["Title"] = "دی ";
                            break;
                        case 11:
                            myDr["Title"] = "بهمن ";
                            break;
                        case 12:
                            myDr["Title"] = "اسفند ";
                            break;
                    }

                    // Chooses the whole-month range for the root row. Months 1 to 6 end on day 31,
                    // and months 7 to 11 end on day 30. Month 12 is tested for day 30 and falls
                    // back to 29. Apart from month 12, these end days are fixed here and are not
                    // walked back the way slice ends are.
                    switch (m)
                    {
                        case 1:
                            _StartDate = myYaer + "/01/01";
                            _ToDate = myYaer + "/01/31";
                            // Both bounds are inclusive: SanadDate must fall on or after the
                            // converted first day and on or before the converted last day. For
                            // myYaer = Y, the Shamsi strings are Y/01/01 and Y/01/31.
                            // ShamsiToMiladi converts them, and they enter the SQL text as quoted
                            // yyyy/MM/dd literals. The account code travels separately as a
                            // parameter.
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 2:
                            _StartDate = myYaer + "/02/01";
                            // Same 31-day range as month 1, with only the month digits changed.
                            // The month is written with a leading zero, so every date keeps the
                            // fixed year/MM/dd shape.
                            _ToDate = myYaer + "/02/31";
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 3:
                            _StartDate = myYaer + "/03/01";
                            _ToDate = myYaer + "/03/31";
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 4:
                            _StartDate = myYaer + "/04/01";
                            _ToDate = myYaer + "/04/31";
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 5:
                            _StartDate = myYaer + "/05/01";
                            _ToDate = myYaer + "/05/31";
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 6:
                            _StartDate = myYaer + "/06/01";
                            _ToDate = myYaer + "/06/31";
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 7:
                            _StartDate = myYaer + "/07/01";
                            // From month 7 onward the end day drops to 30. This matches the
                            // numerator of 30 that sizes the slice loops for months 7 to 11
                            // further down.
                            _ToDate = myYaer + "/07/30";
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 8:
                            _StartDate = myYaer + "/08/01";
                            _ToDate = myYaer + "/08/30";
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 9:
                            _StartDate = myYaer + "/09/01";
                            _ToDate = myYaer + "/09/30";
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 10:
                            _StartDate = myYaer + "/10/01";
                            _ToDate = myYaer + "/10/30";
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 11:
                            _StartDate = myYaer + "/11/01";
                            _ToDate = myYaer + "/11/30";
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                        case 12:
                            _StartDate = myYaer + "/12/01";
                            _ToDate = myYaer + "/12/30";
                            // Month 12 is the only month whose length is tested at run time. If
                            // ShamsiDateIsTrue rejects day 30 of this year, the root range ends on
                            // day 29 instead. The slice section repeats the same test to size
                            // month 12's loop.
                            if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                            {
                                _ToDate = myYaer + "/12/29";
                            }
                            _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                            break;
                    }



                    // The filter is rebuilt from scratch for each range, so no clause from an
                    // earlier month or slice carries over. @SarfaslCode is the only parameter; the
                    // date bounds are inline literals.
                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                    // Each aggregate gets its own connection, opened and disposed here. The using
                    // blocks close the connection even when the catch below swallows an error, so
                    // a failed query does not leave a connection open for the next one.
                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand myCmd = new SqlCommand())
                        {
                            myCmd.Connection = myConnection;
                            myCmd.CommandType = CommandType.Text;
                            // Without GROUP BY, this aggregate returns exactly one row even when
                            // no view rows match. ISNULL turns the NULL SUM of an empty set into
                            // 0, so a month with no postings yields 0, 0, 0 instead of DBNull. TOP
                            // (100) PERCENT keeps that single row.
                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                            myCmd.Parameters.Clear();
                            // A null SarfaslCode is sent as an empty string. The query still runs
                            // and matches only rows whose code is empty.
                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                            // Only opening, executing and reading sit inside the try. The date
                            // arithmetic and the CommonDA calls above are outside it, so their
                            // exceptions propagate out of the method.
                            try
                            {
                                myConnection.Open();
                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                {
                                    // Read moves to the single row that the ungrouped aggregate
                                    // always returns, which is what makes the column reads below
                                    // valid.
                                    myReader.Read();
                                    // The SQL alias is sumBed, but the reader asks for SumBed.
                                    // SqlDataReader's name lookup falls back to a case-insensitive
                                    // match, so the column is still found; the same holds for
                                    // SumBes. Because of ISNULL above, Convert.ToDecimal always
                                    // receives a number here.
                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                }
                            }
                            catch (Exception _Error)
                            {
                                // On any failure, the message is shown to the user and execution
                                // continues. The root row is still added below. Bed, Bes and
                                // Mandeh keep whatever they held after NewRow or after the last
                                // assignment that succeeded.
                                XtraMessageBox.Show(_Error.Message);
                            }
                        }
                    }
                    // The root row is appended before any slice row of its month. From here on,
                    // myDr is reused for each new slice row.
                    myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                    // Slice section. Each case starts at day 01 and repeats four steps: build a
                    // range of _DayOffset days, clamp its end to the month's last valid day, sum
                    // it, and advance past it. The cases differ only in the month digits and the
                    // loop-count numerator: 31 for months 1 to 6, 30 for months 7 to 11, and 30 or
                    // 29 for month 12.
                    switch (m)
                    {
                        case 1:
                            // The pass count is the month length divided by _DayOffset, plus one.
                            // With _DayOffset = 7, 31 / 7 = 4, and adding 1 gives 5 passes. The
                            // slices are 01-07, 08-14, 15-21, 22-28 and 29-31. For every positive
                            // d, (31 / d + 1) * d exceeds 31, so the passes always reach day 31.
                            int myLoopCount = 31 / _DayOffset;
                            // The extra pass covers the partial slice at the month's end. When d
                            // divides 31 evenly, as with d = 31, the extra pass starts on day 32.
                            // That start fails the validity check and leaves the loop through the
                            // break below, without adding a row.
                            myLoopCount = myLoopCount + 1;
                            _StartDate = myYaer + "/01/01";

                            for (int i = 0; i < myLoopCount; i++)
                            {
                                // A fresh row for every slice. Root=false and the shared
                                // MonthIndex attach it to the root row added above.
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                // The slice end day is start day + _DayOffset - 1, so each slice
                                // spans _DayOffset days inclusive. With _DayOffset = 10, the first
                                // pass starts on day 01 and ends on day 10. The next pass starts
                                // on day 11 and ends on day 20. The start day is read from the
                                // last two characters of _StartDate.
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                // Pads single-digit days to two characters, so day 7 becomes 07.
                                // This keeps the year/MM/dd shape and keeps the last-two-character
                                // reads correct.
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                // The end date is built from the year, the fixed month text and
                                // the computed day. Before the clamp below, that day can lie past
                                // the month's end, such as day 35.
                                _ToDate = myYaer + "/01/" + myTmpDay;

                                // An invalid start day means earlier slices already cover the
                                // whole month. The else branch then ends the slice loop for this
                                // month.
                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {

                                    // If the computed end day does not exist, it is walked back
                                    // one day at a time until ShamsiDateIsTrue accepts it. With
                                    // _DayOffset = 7, month 1's fifth slice ends at 35, which
                                    // steps down through 34, 33 and 32 to 31. The start day was
                                    // just accepted and, for a positive offset, is not later than
                                    // the end, so the walk stops no lower than the start day.
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            // Each step reads the current end day from the last
                                            // two characters, subtracts one, and writes the result
                                            // back zero-padded. Only the day part of _ToDate
                                            // changes.
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            // mflag is the only way out of this walk. It is set as
                                            // soon as a valid end date is found.
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }

                                    // Same inclusive bounds as the root query, but over this slice
                                    // only. Each slice starts on the day after the previous
                                    // slice's clamped end, so the slices of one month never
                                    // overlap.
                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";


                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    // Each slice gets its own connection and command, just like
                                    // the root query. With _DayOffset = 7 and all twelve months
                                    // selected, the method runs 12 root queries plus 60 slice
                                    // queries.
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            // A newly created command has no parameters yet, so
                                            // this Clear leaves the collection as it is before the
                                            // single code parameter is added.
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    // Fills the slice row with the slice's sums. If the
                                                    // query fails, these columns stay unset, but the row
                                                    // is still titled and added.
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // This break leaves only the for loop. The case's own break
                                    // after the loop then leaves the switch.
                                    break;
                                }
                                // The slice title holds the clamped start and end Shamsi strings.
                                // The last slice therefore shows the real last day, such as 31
                                // rather than 35.
                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;
                                // The slice row is added even if its query failed, so every slice
                                // visited yields exactly one row.
                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                // The next start day is this slice's clamped end day plus one.
                                // After a slice ending on 14, the next starts on 15. After one
                                // ending on 31, the next start is 32, which the following pass
                                // rejects.
                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                // Only the two day characters are replaced, so the year and month
                                // carry over unchanged from _ToDate.
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }
                            break;
                        case 2:
                            // Month 2 repeats month 1's slicing with a numerator of 31. With
                            // _DayOffset = 15, 31 / 15 = 2, and adding 1 gives 3 passes: 01-15,
                            // 16-30, and 31-45 clamped to 31.
                            int myLoopCount2 = 31 / _DayOffset;
                            myLoopCount2 = myLoopCount2 + 1;
                            _StartDate = myYaer + "/02/01";

                            for (int i = 0; i < myLoopCount2; i++)
                            {
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _ToDate = myYaer + "/02/" + myTmpDay;

                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {
                                    // For month 2 with _DayOffset = 15, the third pass's end day
                                    // of 45 takes fourteen decrements, each checked by
                                    // ShamsiDateIsTrue, before it settles on 31.
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }

                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                    
                                }
                                else
                                {
                                    break;
                                }
                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;

                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                // With _DayOffset = 15, the start after the 16-30 slice becomes
                                // 31. That start passes the check on the third pass, producing a
                                // one-day slice.
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }

                            break;
                        case 3:
                            // With _DayOffset = 31, 31 / 31 + 1 gives 2 passes. The first slice,
                            // 01-31, equals the root range. The second starts on day 32, is
                            // rejected, and adds nothing, so month 3 gets a single slice row.
                            int myLoopCount3 = 31 / _DayOffset;
                            myLoopCount3 = myLoopCount3 + 1;
                            _StartDate = myYaer + "/03/01";

                            for (int i = 0; i < myLoopCount3; i++)
                            {
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _ToDate = myYaer + "/03/" + myTmpDay;

                                // On month 3's second pass with _DayOffset = 31, _StartDate is
                                // year/03/32. This check fails, so no query runs for that pass.
                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }

                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }

                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;

                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }
                            break;
                        case 4:
                            // With _DayOffset = 1, month 4 gets 32 passes. The first 31 are
                            // single-day slices whose end day equals their start day, so no
                            // walk-back is needed. The 32nd pass starts on day 32 and is rejected.
                            int myLoopCount4 = 31 / _DayOffset;
                            myLoopCount4 = myLoopCount4 + 1;
                            _StartDate = myYaer + "/04/01";

                            for (int i = 0; i < myLoopCount4; i++)
                            {
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _ToDate = myYaer + "/04/" + myTmpDay;

                                // With _DayOffset = 1, one aggregate query runs per day of month
                                // 4, each over its own connection.
                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }

                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;

                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }


                            break;
                        case 5:
                            // A _DayOffset larger than the month, such as 40, gives 31 / 40 = 0,
                            // plus 1, so one pass. That pass's end day of 40 is walked back to 31,
                            // so the lone slice covers the whole month.
                            int myLoopCount5 = 31 / _DayOffset;
                            myLoopCount5 = myLoopCount5 + 1;
                            _StartDate = myYaer + "/05/01";

                            for (int i = 0; i < myLoopCount5; i++)
                            {
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _ToDate = myYaer + "/05/" + myTmpDay;

                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {
                                    // With _DayOffset = 40, the walk below runs nine steps, from
                                    // 40 down to 31.
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }
                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;

                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }
                            break;
                        case 6:
                            // With _DayOffset = 10, month 6 gets 31 / 10 + 1 = 4 passes: 01-10,
                            // 11-20, 21-30, and 31-40 clamped to 31. The last slice covers a
                            // single day.
                            int myLoopCount6 = 31 / _DayOffset;
                            myLoopCount6 = myLoopCount6 + 1;
                            _StartDate = myYaer + "/06/01";

                            for (int i = 0; i < myLoopCount6; i++)
                            {
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _ToDate = myYaer + "/06/" + myTmpDay;

                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }

                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                                // For month 6's last slice with _DayOffset = 10, both dates in the
                                // title end in 31.
                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;

                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }
                            break;
                        case 7:
                            // From month 7 onward the numerator is 30. With _DayOffset = 10, 30 /
                            // 10 + 1 gives 4 passes. The slices are 01-10, 11-20 and 21-30. The
                            // fourth pass starts on 31 and is rejected, so month 7 gets three
                            // slice rows.
                            int myLoopCount7 = 30 / _DayOffset;
                            myLoopCount7 = myLoopCount7 + 1;
                            _StartDate = myYaer + "/07/01";

                            for (int i = 0; i < myLoopCount7; i++)
                            {
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _ToDate = myYaer + "/07/" + myTmpDay;

                                // For a 30-day range, _StartDate reaches day 31 exactly when the
                                // previous slice ended on 30. This check then ends the loop early.
                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }

                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;

                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }

                            break;
                        case 8:
                            // With _DayOffset = 7 in month 8, 30 / 7 + 1 gives 5 passes. The fifth
                            // slice starts on 29, and its end day of 35 is walked back to 30.
                            int myLoopCount8 = 30 / _DayOffset;
                            myLoopCount8 = myLoopCount8 + 1;
                            _StartDate = myYaer + "/08/01";

                            for (int i = 0; i < myLoopCount8; i++)
                            {
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _ToDate = myYaer + "/08/" + myTmpDay;

                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {
                                    // With month 8's fifth slice at _DayOffset = 7, the walk goes
                                    // from 35 down to 30. The first accepted value is 30.
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }

                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;

                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }
                            break;
                        case 9:
                            // With _DayOffset = 4, 30 / 4 = 7, and adding 1 gives 8 passes. The
                            // slices run from 01-04 through 25-28, and the eighth covers 29-32
                            // clamped to 30.
                            int myLoopCount9 = 30 / _DayOffset;
                            myLoopCount9 = myLoopCount9 + 1;
                            _StartDate = myYaer + "/09/01";

                            for (int i = 0; i < myLoopCount9; i++)
                            {
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _ToDate = myYaer + "/09/" + myTmpDay;

                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }

                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;

                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                // With _DayOffset = 4 in month 9, the starts go 01, 05, 09 and so
                                // on up to 29. Each is the previous clamped end plus one,
                                // zero-padded where needed.
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }
                            break;
                        case 10:
                            // With _DayOffset = 6, 30 / 6 + 1 gives 6 passes. Five full slices end
                            // exactly on day 30. The sixth pass starts on 31, is rejected, and
                            // adds nothing.
                            int myLoopCount10 = 30 / _DayOffset;
                            myLoopCount10 = myLoopCount10 + 1;
                            _StartDate = myYaer + "/10/01";

                            for (int i = 0; i < myLoopCount10; i++)
                            {
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _ToDate = myYaer + "/10/" + myTmpDay;

                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {
                                    // For month 10 with _DayOffset = 6, every end day (06, 12, 18,
                                    // 24, 30) is valid, so this walk never runs.
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }

                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;

                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }
                            break;
                        case 11:
                            // With _DayOffset = 30, 30 / 30 + 1 gives 2 passes. The first slice,
                            // 01-30, matches the root range. The second starts on 31 and is
                            // rejected.
                            int myLoopCount11 = 30 / _DayOffset;
                            myLoopCount11 = myLoopCount11 + 1;
                            _StartDate = myYaer + "/11/01";

                            for (int i = 0; i < myLoopCount11; i++)
                            {
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _ToDate = myYaer + "/11/" + myTmpDay;

                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }

                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;

                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }
                            break;
                        case 12:

                            // Zero is only a starting value. Both branches below overwrite it
                            // before the increment.
                            int myLoopCount12 = 0;
                            // Month 12's numerator uses the same day-30 test as its root range: 30
                            // if ShamsiDateIsTrue accepts day 30 of this year, otherwise 29. With
                            // _DayOffset = 10 and day 30 rejected, 29 / 10 + 1 gives 3 passes:
                            // 01-10, 11-20, and 21-30 walked back to 29.
                            if (_CommonDA.ShamsiDateIsTrue(myYaer + "/12/30"))
                            {
                                myLoopCount12 = 30 / _DayOffset;
                            }
                            else
                            {
                                myLoopCount12 = 29 / _DayOffset;
                            }
                            
                            myLoopCount12 = myLoopCount12 + 1;
                            _StartDate = myYaer + "/12/01";

                            for (int i = 0; i < myLoopCount12; i++)
                            {
                                myDr = myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                myDr["MonthIndex"] = m;
                                myDr["Root"] = false;
                                int myDay = Convert.ToInt32(_StartDate.Substring(_StartDate.Length - 2)) + _DayOffset - 1;
                                string myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                _ToDate = myYaer + "/12/" + myTmpDay;

                                if (_CommonDA.ShamsiDateIsTrue(_StartDate))
                                {
                                    // In a year where day 30 of month 12 is accepted, the same
                                    // third slice keeps its end day of 30 and skips this walk. The
                                    // month's last slice therefore depends on the year.
                                    if (!_CommonDA.ShamsiDateIsTrue(_ToDate))
                                    {
                                        bool mflag = false;
                                        while (!mflag)
                                        {
                                            myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2)) - 1;
                                            myTmpDay = myDay.ToString();
                                            if (myTmpDay.Length == 1)
                                            {
                                                myTmpDay = "0" + myTmpDay;
                                            }
                                            _ToDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                                            if (_CommonDA.ShamsiDateIsTrue(_ToDate))
                                            {
                                                mflag = true;

                                            }
                                        }

                                    }

                                    _SanadDateFillter = " AND (SanadDate >= '" + _CommonDA.ShamsiToMiladi(_StartDate).ToString("yyyy/MM/dd") + "') AND (SanadDate <= '" + _CommonDA.ShamsiToMiladi(_ToDate).ToString("yyyy/MM/dd") + "')";

                                    _Fillter = " WHERE (SarfaslCode = @SarfaslCode)" + _SanadDateFillter + "";
                                    using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                                    {
                                        using (SqlCommand myCmd = new SqlCommand())
                                        {
                                            myCmd.Connection = myConnection;
                                            myCmd.CommandType = CommandType.Text;
                                            myCmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh "
                                                                  + " FROM         dbo.SarfaslMandehWithDate " + _Fillter;
                                            myCmd.Parameters.Clear();
                                            myCmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                            try
                                            {
                                                myConnection.Open();
                                                using (SqlDataReader myReader = myCmd.ExecuteReader())
                                                {
                                                    myReader.Read();
                                                    myDr["Bed"] = Convert.ToDecimal(myReader["SumBed"]);
                                                    myDr["Bes"] = Convert.ToDecimal(myReader["SumBes"]);
                                                    myDr["Mandeh"] = Convert.ToDecimal(myReader["SumMandeh"]);
                                                }
                                            }
                                            catch (Exception _Error)
                                            {
                                                XtraMessageBox.Show(_Error.Message);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    break;
                                }
                                // For month 12 with day 30 rejected and _DayOffset = 10, the last
                                // title ends in 29, matching the root range's fallback end day.
                                myDr["Title"] = "از " + _StartDate + " تا " + _ToDate;

                                myDs.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(myDr);

                                myDay = Convert.ToInt32(_ToDate.Substring(_ToDate.Length - 2));
                                myDay = myDay + 1;
                                myTmpDay = myDay.ToString();
                                if (myTmpDay.Length == 1)
                                {
                                    myTmpDay = "0" + myTmpDay;
                                }
                                // After month 12's last valid day, the next start is 30 or 31,
                                // depending on the year. Either is rejected if a further pass
                                // remains.
                                _StartDate = _ToDate.Substring(0, _ToDate.Length - 2) + myTmpDay;
                            }

                            break;
                    }


                }
            }
            // The dataset is returned after all twelve month numbers have been considered. It
            // holds rows only for the selected months, and nothing in this method keeps a
            // reference to it.
            return myDs;

        }
    }
}
