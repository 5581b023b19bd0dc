/*
 * Turns extended pivot-grid date functions and aggregates into SQL text for three database
 * dialects by filling each operand's SQL into a template formatted with the invariant culture.
 * Each override handles the cases its dialect supports in a switch and hands every other case to
 * the base class. Week numbering is read from the thread's current culture and UI culture at call
 * time, so the same operand can give different SQL, or none, depending on the calling thread.
 * Function templates use only operands[0].
 */
using System;
using System.Globalization;

namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Fills Ase templates; cases not listed here, and Week when no culture test matches, are
	/// delegated to the base formatter.
	/// </summary>
	internal class AseFormatterEx : SqlGeneratorFormatterExBase {
		public override string FormatFunctionEx(PivotGrid.Criteria.FunctionOperatorTypeEx operatorType, params string[] operands) {
			switch(operatorType) {
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToQuarterDate:
					return string.Format(CultureInfo.InvariantCulture, "DATEPART(quarter, {0})", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToMonthDate:
					// Truncation pattern: DATEDIFF counts whole months from the fixed base date,
					// and DATEADD adds them back, dropping the day and time; 2023-05-17 10:30
					// becomes 2023-05-01 00:00. The hour and minute cases below use the same
					// pattern with another unit.
					return string.Format(CultureInfo.InvariantCulture, "DATEADD(mm, DATEDIFF(mm, '01-01-01', {0}), '01-01-01')", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToQuarterStartDate:
					return string.Format(CultureInfo.InvariantCulture, "DATEADD(qq, DATEDIFF(qq, '01-01-01', {0}), '01-01-01')", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToHourDate:
					return string.Format(CultureInfo.InvariantCulture, "DATEADD(hh, DATEDIFF(hh, '01-01-01', {0}), '01-01-01')", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToMinuteDate:
					return string.Format(CultureInfo.InvariantCulture, "DATEADD(mi, DATEDIFF(mi, '01-01-01', {0}), '01-01-01')", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToSecondDate:
					// Truncates to the minute with the pattern above, then adds back the seconds
					// part read from the operand cast to DATETIME.
					return string.Format(CultureInfo.InvariantCulture, "DATEADD(ss, DATEPART(ss, CAST({0} AS DATETIME)), DATEADD(mi, DATEDIFF(mi, '01-01-01', {0}), '01-01-01'))", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.Week: {
					// DATEPART(wk) is emitted only in two cases: a UI culture whose name starts
					// with "fa" with Saturday first and FirstFullWeek, or a current culture with
					// Sunday first and FirstFullWeek. The first test reads CurrentUICulture and
					// the second CurrentCulture.
					if(CultureInfo.CurrentUICulture.Name.StartsWith("fa") && CultureInfo.CurrentUICulture.DateTimeFormat.FirstDayOfWeek == DayOfWeek.Saturday && CultureInfo.CurrentUICulture.DateTimeFormat.CalendarWeekRule == CalendarWeekRule.FirstFullWeek)
						return string.Format(CultureInfo.InvariantCulture, "DATEPART(wk, {0})", operands[0]);
					if(CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek == DayOfWeek.Sunday && CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule == CalendarWeekRule.FirstFullWeek)
						return string.Format(CultureInfo.InvariantCulture, "DATEPART(wk, {0})", operands[0]);
					// Falls out of the switch to the base call, so other week conventions get the
					// base SQL.
					break;
				}
			}
			return base.FormatFunctionEx(operatorType, operands);
		}
		/// <summary>
		/// Only DistinctCount has an Ase-specific form; every other aggregate comes from the base.
		/// </summary>
		public override string FormatAggregateEx(PivotGrid.Criteria.AggregateEx aggregateTypeEx, string operand) {
			switch(aggregateTypeEx) {
				case PivotGrid.Criteria.AggregateEx.DistinctCount:
					return string.Format(CultureInfo.InvariantCulture, "Count(distinct {0})", operand);
			}
			return base.FormatAggregateEx(aggregateTypeEx, operand);
		}
	}
	internal class DB2FormatterEx : SqlGeneratorFormatterExBase {
		public override string FormatFunctionEx(PivotGrid.Criteria.FunctionOperatorTypeEx operatorType, params string[] operands) {
			switch(operatorType) {
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToQuarterDate:
					return string.Format(CultureInfo.InvariantCulture, "QUARTER({0})", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToMonthDate:
					// TRUNC with a format element cuts the value to the start of the month; the
					// following cases change only the element.
					return string.Format(CultureInfo.InvariantCulture, "TRUNC({0}, 'MM')", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToQuarterStartDate:
					return string.Format(CultureInfo.InvariantCulture, "TRUNC({0}, 'Q')", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToHourDate:
					return string.Format(CultureInfo.InvariantCulture, "TRUNC({0}, 'HH24')", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToMinuteDate:
					return string.Format(CultureInfo.InvariantCulture, "TRUNC({0}, 'MI')", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToSecondDate:
					return string.Format(CultureInfo.InvariantCulture, "TRUNC({0}, 'SS')", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.Week: {
					// Same culture tests as the Ase formatter, emitting WEEK() instead of
					// DATEPART(wk).
					if(CultureInfo.CurrentUICulture.Name.StartsWith("fa") && CultureInfo.CurrentUICulture.DateTimeFormat.FirstDayOfWeek == DayOfWeek.Saturday && CultureInfo.CurrentUICulture.DateTimeFormat.CalendarWeekRule == CalendarWeekRule.FirstFullWeek)
						return string.Format(CultureInfo.InvariantCulture, "WEEK({0})", operands[0]);
					if(CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek == DayOfWeek.Sunday && CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule == CalendarWeekRule.FirstFullWeek)
						return string.Format(CultureInfo.InvariantCulture, "WEEK({0})", operands[0]);
					break;
				}
			}
			return base.FormatFunctionEx(operatorType, operands);
		}
		public override string FormatAggregateEx(PivotGrid.Criteria.AggregateEx aggregateTypeEx, string operand) {
			switch(aggregateTypeEx) {
				case PivotGrid.Criteria.AggregateEx.DistinctCount:
					return string.Format(CultureInfo.InvariantCulture, "Count(distinct {0})", operand);
				// Median maps straight to MEDIAN here, unlike the other two formatters, which
				// leave it to the base.
				case PivotGrid.Criteria.AggregateEx.Median:
					return string.Format(CultureInfo.InvariantCulture, "MEDIAN({0})", operand);
			}
			return base.FormatAggregateEx(aggregateTypeEx, operand);
		}
	}
	internal class MySqlFormatterEx : SqlGeneratorFormatterExBase {
		public override string FormatFunctionEx(PivotGrid.Criteria.FunctionOperatorTypeEx operatorType, params string[] operands) {
			switch(operatorType) {
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToQuarterDate:
					return string.Format(CultureInfo.InvariantCulture, "quarter({0})", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToMonthDate:
					// Subtracting day-1 days reaches the first of the month, and the cast turns
					// the date back into a datetime at midnight: 2023-05-17 minus 16 days gives
					// 2023-05-01.
					return string.Format(CultureInfo.InvariantCulture, "cast( date({0}) - interval (day({0}) - 1) day as datetime )", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToQuarterStartDate:
					// Also steps back (month-1)%3 months to the quarter's first month: for May,
					// (5-1)%3 = 1, so 2023-05-17 becomes 2023-05-01, then 2023-04-01.
					return string.Format(CultureInfo.InvariantCulture, "cast( date({0}) - interval (day({0}) - 1) day - interval ((month({0}) - 1) % 3) month as datetime )", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToHourDate:
					// date() drops the time part, then the hour part is added back, leaving
					// minutes and seconds at zero.
					return string.Format(CultureInfo.InvariantCulture, "date({0}) + interval hour({0}) hour", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToMinuteDate:
					return string.Format(CultureInfo.InvariantCulture, "date({0}) + interval hour({0}) hour + interval minute({0}) minute", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.ToSecondDate:
					return string.Format(CultureInfo.InvariantCulture, "date({0}) + interval hour({0}) hour + interval minute({0}) minute + interval second({0}) second", operands[0]);
				case PivotGrid.Criteria.FunctionOperatorTypeEx.Week: {
					// The first day comes from the current culture unless the UI culture name
					// starts with "fa", which forces Saturday.
					DayOfWeek firstDay = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
					if(CultureInfo.CurrentUICulture.Name.StartsWith("fa"))
						firstDay = DayOfWeek.Saturday;
					// Only Saturday, Sunday and Monday can be expressed; any other first day
					// returns null without calling the base.
					if(firstDay != DayOfWeek.Saturday && firstDay != DayOfWeek.Sunday && firstDay != DayOfWeek.Monday)
						return null;
					CalendarWeekRule calendarWeekRule = CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule;
					// Week mode 2 is picked for Sunday and 7 for any other allowed day, so a
					// Saturday from the current culture gets mode 7.
					string firstFullWeekString = string.Format(CultureInfo.InvariantCulture, "week({0}, {1})", operands[0], firstDay == DayOfWeek.Sunday ? 2 : 7);
					// For an "fa" UI culture the rule comes from the UI culture, and since
					// firstDay is always Saturday here the mode is always 2.
					if(CultureInfo.CurrentUICulture.Name.StartsWith("fa")) {
						calendarWeekRule = CultureInfo.CurrentUICulture.DateTimeFormat.CalendarWeekRule;
						firstFullWeekString = string.Format(CultureInfo.InvariantCulture, "week({0}, {1})", operands[0], firstDay == DayOfWeek.Saturday ? 2 : 7);
					}
					// All three rule branches build on firstFullWeekString: FirstFullWeek returns
					// it as is, and FirstDay uses it when January 1 falls on the first weekday.
					switch(calendarWeekRule) {
						case CalendarWeekRule.FirstFullWeek:
							return firstFullWeekString;
						case CalendarWeekRule.FirstFourDayWeek: {
							// Mode 6 is used for Sunday and 3 otherwise, with the same "fa"
							// override as above.
							char firstFourDayWeekMode = firstDay == DayOfWeek.Sunday ? '6' : '3';
							if(CultureInfo.CurrentUICulture.Name.StartsWith("fa"))
								firstFourDayWeekMode = firstDay == DayOfWeek.Saturday ? '6' : '3';
							string literal1 = string.Format(CultureInfo.InvariantCulture, "week({0}, {1})", operands[0], firstFourDayWeekMode);
							string literal2 = string.Format(CultureInfo.InvariantCulture, "week(date_add({0}, interval -1 week), {1})", operands[0], firstFourDayWeekMode);
							// A December date whose week() is 1 is renumbered as the week of the
							// date one week earlier plus one; if that earlier date is in week 52,
							// the result is 53.
							return string.Format(CultureInfo.InvariantCulture, "if(month({0}) = 12 and {1} = 1, {2} + 1, {1})", operands[0], literal1, literal2);
						}
						case CalendarWeekRule.FirstDay: {
							// makedate(year, 1) gives January 1 of the operand's year, whose
							// weekday picks the branch below.
							string forSunday = string.Format(CultureInfo.InvariantCulture, "makedate(year({0}), 1)", operands[0]);
							// Modes 0 and 5 number the days before the year's first full week as
							// week 0.
							string other = string.Format(CultureInfo.InvariantCulture, "week({0}, {1})", operands[0], firstDay == DayOfWeek.Sunday ? 0 : 5);
							if(CultureInfo.CurrentUICulture.Name.StartsWith("fa")) {
								forSunday = string.Format(CultureInfo.InvariantCulture, "makedate(year({0}), 1)", operands[0]);
								other = string.Format(CultureInfo.InvariantCulture, "week({0}, {1})", operands[0], firstDay == DayOfWeek.Saturday ? 0 : 5);
								return string.Format(CultureInfo.InvariantCulture, "if(dayofweek({0}) = {1}, {2}, {3} + 1)", forSunday, firstDay == DayOfWeek.Saturday ? 1 : 2, firstFullWeekString, other);
							}
							// When January 1 is the first weekday (dayofweek 1 for Sunday, 2
							// otherwise), the full-week number is used; else the mode 0/5 number
							// plus one, so the partial first week becomes week 1.
							return string.Format(CultureInfo.InvariantCulture, "if(dayofweek({0}) = {1}, {2}, {3} + 1)", forSunday, firstDay == DayOfWeek.Sunday ? 1 : 2, firstFullWeekString, other);
						}
					}
					// A rule not matched by the cases above gives null.
					return null;
				}
			}
			return base.FormatFunctionEx(operatorType, operands);
		}
		/// <summary>
		/// Var and StdDev map to the sample forms and VarP and StdDevP to the population forms.
		/// </summary>
		public override string FormatAggregateEx(PivotGrid.Criteria.AggregateEx aggregateTypeEx, string operand) {
			switch(aggregateTypeEx) {
				case PivotGrid.Criteria.AggregateEx.Var:
					return string.Format(CultureInfo.InvariantCulture, "var_samp({0})", operand);
				case PivotGrid.Criteria.AggregateEx.VarP:
					return string.Format(CultureInfo.InvariantCulture, "var_pop({0})", operand);
				case PivotGrid.Criteria.AggregateEx.StdDev:
					return string.Format(CultureInfo.InvariantCulture, "stddev_samp({0})", operand);
				case PivotGrid.Criteria.AggregateEx.StdDevP:
					return string.Format(CultureInfo.InvariantCulture, "stddev_pop({0})", operand);
				case PivotGrid.Criteria.AggregateEx.DistinctCount:
					return string.Format(CultureInfo.InvariantCulture, "Count(distinct {0})", operand);
			}
			return base.FormatAggregateEx(aggregateTypeEx, operand);
		}
	}
}
