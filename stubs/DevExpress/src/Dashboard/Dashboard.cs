// Stand-in for the DevExpress WinForms suite: dashboards (data sources, chart and pie items) and a viewer that lists each item's totals.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;

namespace DevExpress.DashboardCommon
{
    public enum SimpleSeriesType { Bar, StackedBar, FullStackedBar, Point, Line, StackedLine, FullStackedLine, StepLine, Spline, Area, StackedArea, FullStackedArea, StepArea, SplineArea, StackedSplineArea, FullStackedSplineArea }
    public enum DimensionSortOrder { None, Ascending, Descending }
    public enum DimensionSortMode { Value, DisplayText, Key, ID }
    public enum SummaryType { Sum, Min, Max, Average, Count, CountDistinct, Median, Mode, StdDev, StdDevp, Var, Varp, Avg = Average }

    public class DataItem { public DataItem() { } public DataItem(string dataMember) { DataMember = dataMember; } public string DataMember { get; set; } public string Name { get; set; } public string UniqueId { get; set; } }
    public class Dimension : DataItem
    {
        public Dimension() { }
        public Dimension(string dataMember) : base(dataMember) { }
        public Dimension(string id, string dataMember) : base(dataMember) { UniqueId = id; }
        public DimensionSortOrder SortOrder { get; set; }
        public DimensionSortMode SortMode { get; set; }
        public Measure SortByMeasure { get; set; }
        public DimensionTopNOptions TopNOptions { get; } = new DimensionTopNOptions();
    }
    public class DimensionTopNOptions { public bool Enabled { get; set; } public int Count { get; set; } = 5; public Measure Measure { get; set; } public bool ShowOthers { get; set; } }
    public class Measure : DataItem
    {
        public Measure() { }
        public Measure(string dataMember) : base(dataMember) { }
        public Measure(string dataMember, SummaryType summaryType) : base(dataMember) { SummaryType = summaryType; }
        public SummaryType SummaryType { get; set; }
    }
    public class SimpleSeries
    {
        public SimpleSeries() { }
        public SimpleSeries(SimpleSeriesType type) { SeriesType = type; }
        public SimpleSeriesType SeriesType { get; set; }
        public Measure Value { get; set; }
        public string Name { get; set; }
    }
    public class ChartPane { public string Name { get; set; } public List<SimpleSeries> Series { get; } = new List<SimpleSeries>(); }
    public class DashboardTitle { public string Text { get; set; } public bool Visible { get; set; } = true; public bool ShowMasterFilterState { get; set; } }
    public class DashboardItemCaption { public string Text { get; set; } public bool Visible { get; set; } = true; }

    public class DashboardObjectDataSource : IDisposable
    {
        public DashboardObjectDataSource() { }
        public DashboardObjectDataSource(string name) { Name = name; }
        public DashboardObjectDataSource(string name, object dataSource) { Name = name; DataSource = dataSource; }
        public string Name { get; set; }
        public string ComponentName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public void Fill() { }
        public void Dispose() { }
    }
    public class DataSourceCollection : List<DashboardObjectDataSource> { }

    public class DashboardItem : IDisposable
    {
        public string Name { get; set; }
        public string ComponentName { get; set; }
        public bool ShowCaption { get; set; } = true;
        public DashboardItemCaption CaptionOptions { get; } = new DashboardItemCaption();
        public DashboardObjectDataSource DataSource { get; set; }
        public string DataMember { get; set; }
        public List<Dimension> Arguments { get; } = new List<Dimension>();
        public List<Dimension> SeriesDimensions { get; } = new List<Dimension>();
        public List<Measure> HiddenMeasures { get; } = new List<Measure>();
        public virtual IEnumerable<Measure> Measures() => HiddenMeasures;
        public void Dispose() { }
    }
    public class ChartDashboardItem : DashboardItem
    {
        public List<ChartPane> Panes { get; } = new List<ChartPane>();
        public bool Rotated { get; set; }
        public override IEnumerable<Measure> Measures() => Panes.SelectMany(p => p.Series).Select(s => s.Value).Where(m => m != null);
    }
    public class PieDashboardItem : DashboardItem
    {
        public List<Measure> Values { get; } = new List<Measure>();
        public override IEnumerable<Measure> Measures() => Values;
    }
    public class DashboardItemCollection : List<DashboardItem> { public void AddRange(params DashboardItem[] items) => base.AddRange(items); }
    public class Dashboard : IDisposable
    {
        public DashboardTitle Title { get; } = new DashboardTitle();
        public DataSourceCollection DataSources { get; } = new DataSourceCollection();
        public DashboardItemCollection Items { get; } = new DashboardItemCollection();
        public void Dispose() { }
    }
}

namespace DevExpress.DashboardCommon
{
    public class DataLoadingEventArgs : EventArgs { public string DataSourceName { get; set; } public string DataSourceComponentName { get; set; } public object Data { get; set; } }
    public delegate void DataLoadingEventHandler(object sender, DataLoadingEventArgs e);
}

namespace DevExpress.DataAccess { public enum DocumentLoadingBehavior { Prompt, LoadAsIs, LoadSafely } }

namespace DevExpress.DashboardWin
{
    using DevExpress.DashboardCommon;
    public class CustomizeDashboardTitleEventArgs : EventArgs { public List<DashboardToolbarItem> Items { get; } = new List<DashboardToolbarItem>(); }
    public delegate void CustomizeDashboardTitleEventHandler(object sender, CustomizeDashboardTitleEventArgs e);
    public class DashboardToolbarItemClickEventArgs : EventArgs { public DashboardToolbarItemClickEventArgs(DashboardToolbarItem item) { Item = item; } public DashboardToolbarItem Item { get; } }
    public class DashboardToolbarItem
    {
        public DashboardToolbarItem() { }
        public DashboardToolbarItem(string caption, Action<DashboardToolbarItemClickEventArgs> click) { Caption = caption; ClickAction = click; }
        public string Caption { get; set; }
        public Action<DashboardToolbarItemClickEventArgs> ClickAction { get; set; }
        public Image SvgImage { get; set; }
        public string Tooltip { get; set; }
    }
    public class DashboardDataSourceOptions { public DevExpress.DataAccess.DocumentLoadingBehavior ObjectDataSourceLoadingBehavior { get; set; } }

    /// <summary>Shows the dashboard's title and, for each item, a table of its arguments with the totals of its measures over the data the code loads in DataLoading.</summary>
    public class DashboardViewer : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private Dashboard dashboard;
        private readonly FlowLayoutPanel titleBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
        public DashboardViewer() { AutoScroll = true; }
        public DashboardViewer(System.ComponentModel.IContainer container) : this() { container?.Add(this); }
        public DashboardDataSourceOptions DataSourceOptions { get; } = new DashboardDataSourceOptions();
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public bool AllowPrintDashboardItems { get; set; }
        public Dashboard Dashboard { get => dashboard; set { dashboard = value; ReloadData(); } }
        public event DataLoadingEventHandler DataLoading;
        public event CustomizeDashboardTitleEventHandler CustomizeDashboardTitle;
        public void ReloadData()
        {
            Controls.Clear();
            if (dashboard == null) return;
            var data = new Dictionary<DashboardObjectDataSource, IList<object>>();
            foreach (var ds in dashboard.DataSources)
            {
                var e = new DataLoadingEventArgs { DataSourceName = ds.Name, DataSourceComponentName = ds.ComponentName, Data = ds.DataSource };
                DataLoading?.Invoke(this, e);
                data[ds] = ListHelper.Rows(e.Data);
            }
            var panels = new List<Control>();
            foreach (var item in dashboard.Items)
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
                var dims = item.Arguments.Concat(item.SeriesDimensions).ToList();
                var measures = item.Measures().ToList();
                foreach (var d in dims) grid.Columns.Add(d.DataMember, d.DataMember);
                foreach (var m in measures) grid.Columns.Add(m.DataMember, m.DataMember);
                var rows = item.DataSource != null && data.TryGetValue(item.DataSource, out var r) ? r : new List<object>();
                var groups = rows.GroupBy(x => string.Join("\u0001", dims.Select(d => Convert.ToString(ListHelper.GetValue(x, d.DataMember)))));
                foreach (var g in groups.OrderBy(g => g.Key))
                {
                    var cells = dims.Select(d => (object)Convert.ToString(ListHelper.GetValue(g.First(), d.DataMember))).Concat(measures.Select(m => Total(g, m))).ToArray();
                    grid.Rows.Add(cells);
                }
                var box = new GroupBox { Text = item.CaptionOptions.Text ?? item.Name ?? item.ComponentName, Dock = DockStyle.Top, Height = 220 };
                box.Controls.Add(grid);
                panels.Add(box);
            }
            panels.Reverse();
            Controls.AddRange(panels.ToArray());
            var ce = new CustomizeDashboardTitleEventArgs();
            CustomizeDashboardTitle?.Invoke(this, ce);
            titleBar.Controls.Clear();
            titleBar.Controls.Add(new Label { Text = dashboard.Title.Text, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
            foreach (var t in ce.Items) { var b = new Button { Text = t.Caption, AutoSize = true }; var k = t; b.Click += (s, e) => k.ClickAction?.Invoke(new DashboardToolbarItemClickEventArgs(k)); titleBar.Controls.Add(b); }
            Controls.Add(titleBar);
        }
        private static object Total(IEnumerable<object> rows, Measure m)
        {
            var vals = rows.Select(x => ListHelper.GetValue(x, m.DataMember)).Where(v => v != null && v != DBNull.Value).ToList();
            switch (m.SummaryType)
            {
                case SummaryType.Count: return vals.Count;
                case SummaryType.CountDistinct: return vals.Distinct().Count();
                case SummaryType.Min: return vals.Count == 0 ? null : vals.Min();
                case SummaryType.Max: return vals.Count == 0 ? null : vals.Max();
                case SummaryType.Average: return vals.Count == 0 ? 0m : vals.Average(v => Convert.ToDecimal(v));
                default: return vals.Sum(v => Convert.ToDecimal(v));
            }
        }
    }
}
