// Stands in for the DevExpress suite's public WinForms surface: the few public types the fragments
// 003_..012_ need that the suite stand-in did not yet hold when they were brought in (to be joined with it).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component
    {
        public Form Form { get; set; }
    }

    public class ItemClickEventArgs : System.EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public BarManager Manager { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarCheckItem : BarItem
    {
        public bool Checked { get; set; }
        public int GroupIndex { get; set; }
    }
}

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : Control
    {
        public PdfOutlineViewerSettings OutlineViewerSettings { get; set; } = new PdfOutlineViewerSettings();
    }
}

namespace DevExpress.Utils
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class DXToolboxItemAttribute : ToolboxItemAttribute
    {
        public DXToolboxItemAttribute(bool defaultType) : base(defaultType) { }
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class ToolboxTabNameAttribute : System.Attribute
    {
        public ToolboxTabNameAttribute(string tabName) { TabName = tabName; }
        public string TabName { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an in-place editor, shared by the cells that use it.</summary>
    public class RepositoryItem : Component
    {
        public bool ReadOnly { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Wraps the Graphics a painter draws on.</summary>
    public class GraphicsCache : System.IDisposable
    {
        public GraphicsCache(System.Drawing.Graphics graphics) { Graphics = graphics; }
        public System.Drawing.Graphics Graphics { get; private set; }
        public void Dispose() { Graphics = null; }
    }
}
