// Stands in for the DevExpress suite's internals: the dashboard SQL generator's formatter base and the
// pivot grid's extra criteria operators, as 003_DevExpressDashboardCommonNative's formatters use them.
namespace DevExpress.PivotGrid.Criteria
{
    public enum FunctionOperatorTypeEx
    {
        ToQuarterDate,
        ToMonthDate,
        ToQuarterStartDate,
        ToHourDate,
        ToMinuteDate,
        ToSecondDate,
        Week
    }

    public enum AggregateEx
    {
        DistinctCount,
        Median,
        Var,
        VarP,
        StdDev,
        StdDevP
    }
}

namespace DevExpress.DashboardCommon.Native
{
    using DevExpress.PivotGrid.Criteria;

    /// <summary>Base of the provider formatters: an operator it cannot put in SQL gives null.</summary>
    public abstract class SqlGeneratorFormatterExBase
    {
        public virtual string FormatFunctionEx(FunctionOperatorTypeEx operatorType, params string[] operands)
        {
            return null;
        }

        public virtual string FormatAggregateEx(AggregateEx aggregateTypeEx, string operand)
        {
            return null;
        }
    }
}
