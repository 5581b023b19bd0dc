// Stands in for the DevExpress suite's internals: the tree map / sunburst core (items, data adapter
// behaviours that group flat rows and walk nested records, the inner sunburst that lays out rings and
// hit-tests them) and the attributes the sunburst classes carry, as 010_DevExpressXtraTreeMap uses them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.TreeMap
{
    public interface IHierarchicalItem
    {
        double Value { get; }
        object Label { get; }
        object Tag { get; }
        IList<IHierarchicalItem> Children { get; }
    }

    public interface ISunburstItem : IHierarchicalItem
    {
    }
}

namespace DevExpress.TreeMap.Native
{
    /// <summary>The adapter side of a flat data binding: it makes the items the behaviour fills in.</summary>
    public interface IFlatDataAdapter
    {
        IList<IHierarchicalItem> Items { get; }
        IHierarchicalItem CreateItem(double value, object labelObject, object tag);
        IHierarchicalItem CreateGroupItem(int groupLevel, object labelObject, object tag);
        void UpdateData();
        IEnumerable<string> Groups { get; }
    }

    public interface IDataSourceProvider
    {
        object DataSource { get; }
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        public event EventHandler Changed;
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class GroupDataMemberCollection : NotifyingCollection<string>
    {
    }

    /// <summary>
    /// Nests rows under one group item per distinct value of each group field, level by level in the
    /// order the values first appear; the rows of the last level become leaf items.
    /// </summary>
    public class GroupController
    {
        readonly IFlatDataAdapter adapter;

        public GroupController(IFlatDataAdapter adapter) { this.adapter = adapter; }

        public void Fill(IList<IHierarchicalItem> target, IList<object> rows, Func<object, string, object> readField, Func<object, IHierarchicalItem> createLeaf)
        {
            FillLevel(target, rows, adapter.Groups.ToList(), 0, readField, createLeaf);
        }

        void FillLevel(IList<IHierarchicalItem> target, IList<object> rows, List<string> groups, int level, Func<object, string, object> readField, Func<object, IHierarchicalItem> createLeaf)
        {
            if (level == groups.Count)
            {
                foreach (object row in rows)
                    target.Add(createLeaf(row));
                return;
            }
            foreach (var group in rows.GroupBy(row => readField(row, groups[level])))
            {
                List<object> groupRows = group.ToList();
                IHierarchicalItem item = adapter.CreateGroupItem(level, group.Key, groupRows);
                target.Add(item);
                FillLevel(item.Children, groupRows, groups, level + 1, readField, createLeaf);
            }
        }
    }

    /// <summary>
    /// The binding state of a flat adapter: reads the rows of DataSource/DataMember and fills the
    /// adapter's items through its group controller whenever a binding setting changes.
    /// </summary>
    public class FlatDataAdapterBehavior<T> where T : class, IHierarchicalItem
    {
        readonly IFlatDataAdapter adapter;
        readonly GroupController groupController;
        object dataSource;
        string dataMember = "", valueDataMember = "", labelDataMember = "";

        public FlatDataAdapterBehavior(IFlatDataAdapter adapter, GroupController groupController)
        {
            this.adapter = adapter;
            this.groupController = groupController;
            GroupDataMembers.Changed += (s, e) => adapter.UpdateData();
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; adapter.UpdateData(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; adapter.UpdateData(); } }
        public string ValueDataMember { get { return valueDataMember; } set { valueDataMember = value ?? ""; adapter.UpdateData(); } }
        public string LabelDataMember { get { return labelDataMember; } set { labelDataMember = value ?? ""; adapter.UpdateData(); } }
        public GroupDataMemberCollection GroupDataMembers { get; } = new GroupDataMemberCollection();

        /// <summary>The group fields as one string, separated by ';'.</summary>
        public string GroupDataMembersSerializable
        {
            get { return string.Join(";", GroupDataMembers); }
            set
            {
                GroupDataMembers.Clear();
                foreach (string member in (value ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    GroupDataMembers.Add(member);
            }
        }

        public void UpdateData()
        {
            adapter.Items.Clear();
            if (dataSource == null)
                return;
            IList list = ListBindingHelper.GetList(dataSource, dataMember) as IList;
            if (list == null)
                return;
            groupController.Fill(adapter.Items, list.Cast<object>().ToList(), ReadField,
                row => adapter.CreateItem(ToDouble(ReadField(row, valueDataMember)), ReadField(row, labelDataMember), row));
        }

        public void Assign(FlatDataAdapterBehavior<T> other)
        {
            dataSource = other.dataSource;
            dataMember = other.dataMember;
            valueDataMember = other.valueDataMember;
            labelDataMember = other.labelDataMember;
            GroupDataMembersSerializable = other.GroupDataMembersSerializable;
        }

        internal static object ReadField(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            object value = property?.GetValue(row);
            return value is DBNull ? null : value;
        }

        internal static double ToDouble(object value)
        {
            return value == null ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }
    }
}

namespace DevExpress.XtraTreeMap.ToolboxIcons
{
    public class ToolboxIconsRoot
    {
    }
}

namespace DevExpress.XtraTreeMap.Native
{
    public static class SRCategoryNames
    {
        public const string Appearance = "Appearance";
        public const string Behavior = "Behavior";
        public const string Data = "Data";
    }

    public static class TreeMapAssemblyInfo
    {
        public const string SRAssemblyTreeMapDesign = "DevExpressXtraTreeMap.Design";
    }

    public static class SerializationUtils
    {
        public static System.Reflection.Assembly ExecutingAssembly => typeof(SunburstItem).Assembly;
        public const string PublicNamespace = "DevExpress.XtraTreeMap";
    }

    [AttributeUsage(AttributeTargets.All)]
    public class DevExpressXtraTreeMapLocalizedDescriptionAttribute : DescriptionAttribute
    {
        public DevExpressXtraTreeMapLocalizedDescriptionAttribute(string key) : base(key) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class NonTestablePropertyAttribute : Attribute
    {
    }

    /// <summary>Fills a hierarchical adapter's items from nested records, one mapping per record type.</summary>
    public class SunburstHierarchicalDataAdapterBehavior
    {
        readonly SunburstDataAdapterBase adapter;
        readonly NotifyingCollection<SunburstHierarchicalDataMapping> mappings = new NotifyingCollection<SunburstHierarchicalDataMapping>();
        object dataSource;

        public SunburstHierarchicalDataAdapterBehavior(SunburstDataAdapterBase adapter)
        {
            this.adapter = adapter;
            mappings.Changed += (s, e) => UpdateData();
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; UpdateData(); } }
        public IList<SunburstHierarchicalDataMapping> Mappings => mappings;
        public bool ShouldSerializeMappings() { return mappings.Count > 0; }
        public void ResetMappings() { mappings.Clear(); }

        public void Assign(SunburstHierarchicalDataAdapterBehavior other)
        {
            dataSource = other.dataSource;
            mappings.Clear();
            foreach (SunburstHierarchicalDataMapping mapping in other.mappings)
                mappings.Add(mapping);
        }

        void UpdateData()
        {
            adapter.InnerItems.Clear();
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, null) as IList;
            if (list != null)
                Fill(adapter.InnerItems, list);
        }

        void Fill(IList<IHierarchicalItem> target, IEnumerable records)
        {
            foreach (object record in records)
            {
                SunburstHierarchicalDataMapping mapping = mappings.FirstOrDefault(m => m.Type == null || m.Type.IsInstanceOfType(record));
                if (mapping == null)
                    continue;
                object label = FlatDataAdapterBehavior<SunburstItem>.ReadField(record, mapping.LabelDataMember);
                var children = FlatDataAdapterBehavior<SunburstItem>.ReadField(record, mapping.ChildrenDataMember) as IEnumerable;
                var item = new SunburstItem(FlatDataAdapterBehavior<SunburstItem>.ToDouble(FlatDataAdapterBehavior<SunburstItem>.ReadField(record, mapping.ValueDataMember)), label, record, children != null ? label : null);
                if (children != null && !(children is string))
                    Fill(item.Children, children);
                target.Add(item);
            }
        }
    }

    public class InnerHierarchicalControlBase
    {
        public InnerHierarchicalControlBase(HierarchicalChartControlBase owner) { Owner = owner; }
        public HierarchicalChartControlBase Owner { get; }
        public ISunburstColorizer Colorizer { get; set; }
        public Padding Padding { get; private set; }
        public bool ShouldSerializeColorizer() { return Colorizer != null; }
        public void ResetColorizer() { Colorizer = null; }

        public void SetPadding(Padding padding, bool invalidate)
        {
            Padding = padding;
            if (invalidate)
                Owner.Invalidate();
        }
    }

    /// <summary>
    /// Lays the adapter's items out as rings around a hole: each level is one ring and each item takes
    /// the share of its parent's sweep that its value has of its siblings' total.
    /// </summary>
    public class InnerSunburst : InnerHierarchicalControlBase
    {
        public InnerSunburst(HierarchicalChartControlBase owner) : base(owner) { }

        public bool ShowCenterLabel { get; set; } = true;
        public SunburstHighlightMode HighlightMode { get; set; } = SunburstHighlightMode.PathFromRoot;
        public int HoleRadiusPercent { get; set; } = 20;
        public double StartAngle { get; set; }
        public SunburstSweepDirection SweepDirection { get; set; } = SunburstSweepDirection.Clockwise;
        public string LeafTextPattern { get; set; } = "{L}";
        public string ToolTipLeafPattern { get; set; } = "{L}: {V}";
        public SunburstItemStyle ItemStyle { get; } = new SunburstItemStyle();
        public SunburstCenterLabel CenterLabel { get; } = new SunburstCenterLabel();
        public ISunburstDataAdapter DataAdapter { get; set; }

        IList<IHierarchicalItem> Roots => DataAdapter?.Items ?? new List<IHierarchicalItem>();

        public SunburstHitInfo CalcHitInfo(Point point)
        {
            Rectangle bounds = Owner.ClientRectangle;
            bounds = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top, bounds.Width - Padding.Horizontal, bounds.Height - Padding.Vertical);
            double outer = Math.Min(bounds.Width, bounds.Height) / 2.0;
            double hole = outer * HoleRadiusPercent / 100.0;
            double dx = point.X - (bounds.X + bounds.Width / 2.0), dy = point.Y - (bounds.Y + bounds.Height / 2.0);
            double distance = Math.Sqrt(dx * dx + dy * dy);
            int depth = Depth(Roots);
            if (distance > outer || depth == 0)
                return new SunburstHitInfo(null, false);
            if (distance < hole)
                return new SunburstHitInfo(null, ShowCenterLabel);
            int level = Math.Min(depth - 1, (int)((distance - hole) / ((outer - hole) / depth)));
            double angle = Math.Atan2(dy, dx) * 180 / Math.PI;
            double sweep = SweepDirection == SunburstSweepDirection.Clockwise ? angle - StartAngle : StartAngle - angle;
            sweep = ((sweep % 360) + 360) % 360;
            return new SunburstHitInfo(Find(Roots, 0, 360, sweep, level), false);
        }

        static ISunburstItem Find(IList<IHierarchicalItem> items, double from, double span, double sweep, int level)
        {
            double total = items.Sum(i => i.Value);
            if (total <= 0)
                return null;
            foreach (IHierarchicalItem item in items)
            {
                double itemSpan = span * item.Value / total;
                if (sweep >= from && sweep < from + itemSpan)
                    return level == 0 ? item as ISunburstItem : Find(item.Children, from, itemSpan, sweep, level - 1);
                from += itemSpan;
            }
            return null;
        }

        static int Depth(IList<IHierarchicalItem> items)
        {
            return items.Count == 0 ? 0 : 1 + items.Max(i => Depth(i.Children));
        }

        public List<ISunburstItem> GetItemPath(ISunburstItem item)
        {
            var path = new List<ISunburstItem>();
            return FindPath(Roots, item, path) ? path : new List<ISunburstItem>();
        }

        static bool FindPath(IList<IHierarchicalItem> items, ISunburstItem target, List<ISunburstItem> path)
        {
            foreach (IHierarchicalItem item in items)
            {
                path.Add((ISunburstItem)item);
                if (item == target || FindPath(item.Children, target, path))
                    return true;
                path.RemoveAt(path.Count - 1);
            }
            return false;
        }
    }
}

namespace DevExpress.XtraTreeMap
{
    public enum SunburstHighlightMode
    {
        None,
        Single,
        PathFromRoot
    }

    public enum SunburstSweepDirection
    {
        Clockwise,
        Counterclockwise
    }

    public interface ISunburstColorizer
    {
        Color GetItemColor(ISunburstItem item);
    }

    public interface ISunburstDataAdapter
    {
        IList<IHierarchicalItem> Items { get; }
    }

    public class SunburstItemStyle
    {
        public Color FillColor { get; set; }
        public Color BorderColor { get; set; }
        public bool ShouldSerialize() { return !FillColor.IsEmpty || !BorderColor.IsEmpty; }
    }

    public class SunburstCenterLabel
    {
        public string TextPattern { get; set; }
    }

    public class SunburstHitInfo
    {
        public SunburstHitInfo(ISunburstItem item, bool inCenterLabel)
        {
            SunburstItem = item;
            InCenterLabel = inCenterLabel;
        }
        public ISunburstItem SunburstItem { get; }
        public bool InSunburstItem => SunburstItem != null;
        public bool InCenterLabel { get; }
    }

    public class SunburstItemCollection : Collection<IHierarchicalItem>
    {
    }

    /// <summary>One ring segment. A group's value is the sum of its children's values.</summary>
    public class SunburstItem : ISunburstItem
    {
        double value;

        public SunburstItem() { }

        public SunburstItem(double value, object label, object tag, object groupLabel)
        {
            this.value = value;
            Label = label;
            Tag = tag;
            GroupLabel = groupLabel;
        }

        public double Value { get { return Children.Count > 0 ? Children.Sum(c => c.Value) : value; } set { this.value = value; } }
        public object Label { get; set; }
        public object Tag { get; set; }
        public object GroupLabel { get; set; }
        public SunburstItemCollection Children { get; } = new SunburstItemCollection();
        IList<IHierarchicalItem> IHierarchicalItem.Children => Children;
    }

    public class SunburstHierarchicalDataMapping
    {
        public Type Type { get; set; }
        public string LabelDataMember { get; set; }
        public string ValueDataMember { get; set; }
        public string ChildrenDataMember { get; set; }
    }

    public abstract class SunburstElement
    {
        protected abstract SunburstElement CreateObject();
        public virtual void Assign(SunburstElement obj) { }

        public SunburstElement Clone()
        {
            SunburstElement copy = CreateObject();
            copy.Assign(this);
            return copy;
        }
    }

    public abstract class SunburstDataAdapterBase : SunburstElement, ISunburstDataAdapter
    {
        protected internal IList<IHierarchicalItem> InnerItems { get; } = new SunburstItemCollection();
        public IList<IHierarchicalItem> Items => InnerItems;
    }

    /// <summary>A control that owns an inner layout object made by the derived control.</summary>
    public abstract class HierarchicalChartControlBase : Control
    {
        protected HierarchicalChartControlBase()
        {
            InnerHierarchicalControl = CreateInnerHierarchicalControl();
        }

        protected internal InnerHierarchicalControlBase InnerHierarchicalControl { get; }
        protected abstract InnerHierarchicalControlBase CreateInnerHierarchicalControl();
    }

    public class TreeMapFlatDataAdapter
    {
        /// <summary>Offers the bound list's column names for a data member property.</summary>
        public class MapColumnNameConverter : StringConverter
        {
        }
    }
}
