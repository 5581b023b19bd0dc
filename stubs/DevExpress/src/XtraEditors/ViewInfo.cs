// Stand-in for the DevExpress WinForms suite: an in-place editor's view info (layout of one cell), as the vertical grid fragment (011) uses it.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.ViewInfo
{
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;

    /// <summary>An in-place editor's layout for one cell: its item, value, bounds, appearance and error icon.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
        public Point MousePosition { get; private set; }
        public MouseButtons MouseButtons { get; private set; }
        public bool IsReady { get; private set; }
        public string ErrorIconText { get; set; }
        public bool ShowErrorIcon { get; set; }
        public Image ErrorIcon { get; set; }
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
        public AppearanceObject PaintAppearance { get; set; } = new AppearanceObject();

        public void CalcViewInfo(Graphics g) { CalcViewInfo(g, MouseButtons.None, Point.Empty, Bounds); }

        public virtual void CalcViewInfo(Graphics g, MouseButtons buttons, Point mousePosition, Rectangle bounds)
        {
            Bounds = bounds;
            MouseButtons = buttons;
            MousePosition = mousePosition;
            IsReady = true;
        }

        public virtual void ResetCachedData() { IsReady = false; }
    }

    public class PopupBaseEditViewInfo : BaseEditViewInfo
    {
        public PopupBaseEditViewInfo(RepositoryItem item) : base(item) { }
    }
}
