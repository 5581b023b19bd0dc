using System;
using System.Globalization;
using System.Threading;
using DevExpress.DashboardCommon.Native;
using DevExpress.PivotGrid.Criteria;
using Xunit;

namespace Fragments.Tests
{
    public class DashboardCommonNativeTests : IDisposable
    {
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }

        static void UseCulture(string name, DayOfWeek firstDay, CalendarWeekRule rule)
        {
            var c = (CultureInfo)new CultureInfo(name).Clone();
            c.DateTimeFormat.FirstDayOfWeek = firstDay;
            c.DateTimeFormat.CalendarWeekRule = rule;
            Thread.CurrentThread.CurrentCulture = c;
            Thread.CurrentThread.CurrentUICulture = c;
        }

        [Fact]
        public void MySql_FormatsDateGroupingAndAggregates()
        {
            var f = new MySqlFormatterEx();
            Assert.Equal("cast( date(d) - interval (day(d) - 1) day as datetime )", f.FormatFunctionEx(FunctionOperatorTypeEx.ToMonthDate, "d"));
            Assert.Equal("quarter(d)", f.FormatFunctionEx(FunctionOperatorTypeEx.ToQuarterDate, "d"));
            Assert.Equal("stddev_pop(x)", f.FormatAggregateEx(AggregateEx.StdDevP, "x"));
            Assert.Null(f.FormatAggregateEx(AggregateEx.Median, "x"));
        }

        [Fact]
        public void Week_FollowsCultureAndUiCulture()
        {
            var my = new MySqlFormatterEx();
            var ase = new AseFormatterEx();
            var db2 = new DB2FormatterEx();

            UseCulture("fa-IR", DayOfWeek.Saturday, CalendarWeekRule.FirstFullWeek);
            Assert.Equal("week(d, 2)", my.FormatFunctionEx(FunctionOperatorTypeEx.Week, "d"));
            Assert.Equal("DATEPART(wk, d)", ase.FormatFunctionEx(FunctionOperatorTypeEx.Week, "d"));
            Assert.Equal("WEEK(d)", db2.FormatFunctionEx(FunctionOperatorTypeEx.Week, "d"));

            UseCulture("fa-IR", DayOfWeek.Saturday, CalendarWeekRule.FirstDay);
            Assert.Equal("if(dayofweek(makedate(year(d), 1)) = 1, week(d, 2), week(d, 0) + 1)", my.FormatFunctionEx(FunctionOperatorTypeEx.Week, "d"));
            Assert.Null(ase.FormatFunctionEx(FunctionOperatorTypeEx.Week, "d"));

            UseCulture("en-US", DayOfWeek.Sunday, CalendarWeekRule.FirstFullWeek);
            Assert.Equal("week(d, 2)", my.FormatFunctionEx(FunctionOperatorTypeEx.Week, "d"));
            Assert.Equal("DATEPART(wk, d)", ase.FormatFunctionEx(FunctionOperatorTypeEx.Week, "d"));

            UseCulture("de-DE", DayOfWeek.Monday, CalendarWeekRule.FirstFourDayWeek);
            Assert.Equal("if(month(d) = 12 and week(d, 3) = 1, week(date_add(d, interval -1 week), 3) + 1, week(d, 3))", my.FormatFunctionEx(FunctionOperatorTypeEx.Week, "d"));
            Assert.Null(db2.FormatFunctionEx(FunctionOperatorTypeEx.Week, "d"));

            UseCulture("en-US", DayOfWeek.Wednesday, CalendarWeekRule.FirstFullWeek);
            Assert.Null(my.FormatFunctionEx(FunctionOperatorTypeEx.Week, "d"));
        }

        [Fact]
        public void AseAndDb2_TruncateDatesInTheirDialects()
        {
            Assert.Equal("DATEADD(hh, DATEDIFF(hh, '01-01-01', d), '01-01-01')", new AseFormatterEx().FormatFunctionEx(FunctionOperatorTypeEx.ToHourDate, "d"));
            Assert.Equal("TRUNC(d, 'Q')", new DB2FormatterEx().FormatFunctionEx(FunctionOperatorTypeEx.ToQuarterStartDate, "d"));
            Assert.Equal("MEDIAN(x)", new DB2FormatterEx().FormatAggregateEx(AggregateEx.Median, "x"));
            Assert.Null(new AseFormatterEx().FormatAggregateEx(AggregateEx.Median, "x"));
        }
    }
}
