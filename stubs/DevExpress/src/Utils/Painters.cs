// Stand-in for the DevExpress WinForms suite: painter arguments and the base painter the fragments 003_..012_ derive from.

namespace DevExpress.Utils.Drawing
{
    /// <summary>What a painter needs to lay out or draw one element.</summary>
    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache, System.Drawing.Rectangle bounds, ObjectState state)
        {
            Cache = cache;
            Bounds = bounds;
            State = state;
        }
        public GraphicsCache Cache { get; set; }
        public System.Drawing.Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        AppearanceObject appearance = new AppearanceObject();

        public StyleObjectInfoArgs() { }
        public StyleObjectInfoArgs(GraphicsCache cache, System.Drawing.Rectangle bounds, AppearanceObject appearance, ObjectState state) : base(cache, bounds, state)
        {
            if (appearance != null)
                this.appearance = appearance;
        }
        public AppearanceObject Appearance => appearance;
        public virtual void SetAppearance(AppearanceObject appearance) { this.appearance = appearance ?? new AppearanceObject(); }
    }

    public class OpenCloseButtonInfoArgs : StyleObjectInfoArgs
    {
        public OpenCloseButtonInfoArgs(GraphicsCache cache, System.Drawing.Rectangle bounds, bool opened, AppearanceObject appearance, ObjectState state) : base(cache, bounds, appearance, state)
        {
            Opened = opened;
        }
        public bool Opened { get; }
    }

    /// <summary>Lays out and draws one kind of element.</summary>
    public class ObjectPainter
    {
        public virtual System.Drawing.Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return new System.Drawing.Rectangle(e.Bounds.Location, System.Drawing.Size.Empty); }

        public static System.Drawing.Rectangle CalcObjectMinBounds(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e)
        {
            e.Cache = cache;
            return painter.CalcObjectMinBounds(e);
        }
    }
}
