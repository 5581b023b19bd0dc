// Stand-in for the DevExpress WinForms suite: DevExpress.Data (sort/summary kinds, reading rows of a bound data source, filter criteria).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None, Avg = Average }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public static class DataController { public const int InvalidRow = -2147483648; }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum SummaryMode { AllRows, Selection, Mixed }

    /// <summary>Reads rows and fields of the data sources the controls are bound to (DataTable, DataView, lists).</summary>
    public static class ListHelper
    {
        public static IList<object> Rows(object source)
        {
            var list = new List<object>();
            if (source == null) return list;
            if (source is DataSet ds) source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataTable t) source = t.DefaultView;
            if (source is IListSource ls) source = ls.GetList();
            if (source is IEnumerable e) foreach (var o in e) list.Add(o);
            return list;
        }

        public static object GetValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            try
            {
                if (row is DataRowView rv) return rv.Row.Table.Columns.Contains(member) ? rv[member] : null;
                if (row is DataRow r) return r.Table.Columns.Contains(member) ? r[member] : null;
            }
            catch (Exception e) when (e is RowNotInTableException || e is DeletedRowInaccessibleException) { return null; }
            if (row is IDictionary d) return d.Contains(member) ? d[member] : null;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }

        public static void SetValue(object row, string member, object value)
        {
            if (row is DataRowView rv) { var c = rv.Row.Table.Columns[member]; if (c != null) rv[member] = ToColumn(value, c.DataType); return; }
            if (row is DataRow r) { var c = r.Table.Columns[member]; if (c != null) r[member] = ToColumn(value, c.DataType); return; }
            if (row is IDictionary d) { d[member] = value; return; }
            var p = row == null ? null : TypeDescriptor.GetProperties(row).Find(member, true);
            if (p != null && !p.IsReadOnly) p.SetValue(row, ToType(value, p.PropertyType));
        }

        private static object ToColumn(object value, Type type) => value == null || value == DBNull.Value || (value is string s && s.Length == 0 && type != typeof(string)) ? DBNull.Value : ToType(value, type);

        public static object ToType(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var u = Nullable.GetUnderlyingType(type) ?? type;
            if (u.IsInstanceOfType(value)) return value;
            if (u.IsEnum) return Enum.ToObject(u, value);
            try { return Convert.ChangeType(value, u); } catch (Exception) { return value; }
        }

        public static IList<string> Fields(object source)
        {
            var names = new List<string>();
            if (source is DataSet ds) source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataView dv) source = dv.Table;
            if (source is DataTable t) { foreach (DataColumn c in t.Columns) names.Add(c.ColumnName); return names; }
            var props = ItemProperties(source);
            // a property holding a list (not text, nor an image's bytes) is no field of the row
            if (props != null) foreach (PropertyDescriptor p in props) if (p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[]) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType)) names.Add(p.Name);
            return names;
        }

        /// <summary>The properties of a list's rows (none for a table).</summary>
        private static PropertyDescriptorCollection ItemProperties(object source)
        {
            if (source is ITypedList tl) return tl.GetItemProperties(null);
            if (source is IListSource ls && ls.GetList() is ITypedList tl2) return tl2.GetItemProperties(null);
            if (source == null) return null;
            var it = source.GetType().IsArray ? source.GetType().GetElementType() : Array.Find(source.GetType().GetInterfaces(), i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
            if (it != null && it != typeof(object)) return TypeDescriptor.GetProperties(it);
            var rows = Rows(source);
            return rows.Count > 0 ? TypeDescriptor.GetProperties(rows[0]) : null;
        }

        /// <summary>A field's caption: the [Display(Name = ...)] its row class gives it, else its name.</summary>
        public static string Caption(object source, string field) =>
            (ItemProperties(source)?.Find(field, false)?.Attributes[typeof(System.ComponentModel.DataAnnotations.DisplayAttribute)] as System.ComponentModel.DataAnnotations.DisplayAttribute)?.GetName() ?? field;

        /// <summary>Key comparison that lets 5 (int) match 5 (long or decimal) as the lookups' values do.</summary>
        public static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            if (IsNumber(a) && b is string sb && decimal.TryParse(sb, out var db)) return Convert.ToDecimal(a) == db;
            if (IsNumber(b) && a is string sa && decimal.TryParse(sa, out var da)) return Convert.ToDecimal(b) == da;
            return false;
        }

        public static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter as the code writes it; kept as its text.</summary>
    public class CriteriaOperator
    {
        public CriteriaOperator() { }
        protected CriteriaOperator(string text) { Text = text; }
        public string Text { get; protected set; }
        public static CriteriaOperator Parse(string criteria, params object[] parameters) => criteria == null ? null : new CriteriaOperator(criteria);
        public static string ToString(CriteriaOperator c) => c?.Text;
        public override string ToString() => Text;
        public static CriteriaOperator And(params CriteriaOperator[] ops) => new GroupOperator(GroupOperatorType.And, ops);
        public static CriteriaOperator Or(params CriteriaOperator[] ops) => new GroupOperator(GroupOperatorType.Or, ops);
    }
    public enum GroupOperatorType { And, Or }
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : base(string.Join(type == GroupOperatorType.And ? " And " : " Or ", Array.ConvertAll(Array.FindAll(operands, o => !ReferenceEquals(o, null)), o => "(" + o.Text + ")"))) { }
    }
    public class OperandProperty : CriteriaOperator { public OperandProperty(string name) : base("[" + name + "]") { PropertyName = name; } public string PropertyName { get; } }
    public class OperandValue : CriteriaOperator { public OperandValue(object value) : base(value is string ? "'" + value + "'" : Convert.ToString(value)) { Value = value; } public object Value { get; } }
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string property, object value) : this(property, value, BinaryOperatorType.Equal) { }
        public BinaryOperator(string property, object value, BinaryOperatorType type) : base("[" + property + "] " + Sign(type) + " " + new OperandValue(value).Text) { }
        private static string Sign(BinaryOperatorType t) => t == BinaryOperatorType.Equal ? "=" : t == BinaryOperatorType.NotEqual ? "<>" : t == BinaryOperatorType.Greater ? ">" : t == BinaryOperatorType.Less ? "<" : t == BinaryOperatorType.LessOrEqual ? "<=" : t == BinaryOperatorType.GreaterOrEqual ? ">=" : "Like";
    }
    public class InOperator : CriteriaOperator { public InOperator(string property, IEnumerable values) : base("[" + property + "] In (" + string.Join(",", JoinValues(values)) + ")") { } private static IEnumerable<string> JoinValues(IEnumerable v) { foreach (var o in v) yield return new OperandValue(o).Text; } }
    public class FunctionOperator : CriteriaOperator { public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) : base(type + "(" + string.Join(",", Array.ConvertAll(operands, o => o?.Text)) + ")") { } }
    public enum FunctionOperatorType { Contains, StartsWith, EndsWith, IsNullOrEmpty, Upper, Lower }
    public class ContainsOperator : CriteriaOperator { public ContainsOperator(string property, CriteriaOperator condition) : base("[" + property + "][" + condition?.Text + "]") { } }
}

namespace DevExpress.Data.Linq
{
    /// <summary>A server-mode source over a query: keeps the query and its key.</summary>
    public class LinqServerModeSource : Component, IListSource
    {
        public string KeyExpression { get; set; }
        public System.Linq.IQueryable QueryableSource { get; set; }
        public bool ContainsListCollection => false;
        public IList GetList() { var l = new ArrayList(); if (QueryableSource != null) foreach (var o in QueryableSource) l.Add(o); return l; }
        public void Reload() { }
    }
}
namespace DevExpress.Data.Linq.Helpers { public static class CriteriaToExpressionConverter { } }
namespace DevExpress.Data.Async.Helpers { public class ReadonlyThreadSafeProxyForObjectFromAnotherThread { public object OriginalRow { get; set; } } }
