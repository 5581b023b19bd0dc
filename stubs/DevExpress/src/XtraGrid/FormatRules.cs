// Stand-in for the DevExpress WinForms suite: conditional formatting rules, kept as plain settings.
using DevExpress.Utils;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition, DevExpress.XtraGrid.Columns.GridColumn column, object tag, object value1) { Condition = condition; Column = column; Tag = tag; Value1 = value1; }
        public FormatConditionEnum Condition { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public object Tag { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public bool Enabled { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
namespace DevExpress.XtraEditors
{
    public class WaitAnimationOptions { }
}
