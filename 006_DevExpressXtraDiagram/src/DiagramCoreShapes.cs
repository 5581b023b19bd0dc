// Stands in for the DevExpress suite's internals: the diagram core's shape and container interfaces and
// the rectangle conversions, written from DiagramContainer's explicit implementations. They use WPF's
// System.Windows.Rect (WindowsBase), so they are compiled here, beside their only user.
using System.Drawing;
using DevExpress.Diagram.Core;

namespace DevExpress.Diagram.Core {
    public interface IDiagramShapeBase : IDiagramItem {
        string ContentBase { get; }
        ShapeDescriptionBase ShapeBase { get; }
        ShapeGeometry ShapeGeometry { get; set; }
        System.Windows.Rect EditorBounds { get; set; }
    }
    public interface IDiagramContainerBase : IDiagramShapeBase {
        ContainerLayout Layout { get; set; }
    }
    public interface IDiagramContainer : IDiagramContainerBase {
        BrushInfo ContentBackground { get; set; }
        ThicknessInfo HeaderPadding { get; set; }
    }
}

namespace DevExpress.XtraDiagram.Extensions {
    public static class RectangleExtensions {
        public static System.Windows.Rect ToCoreRect(RectangleF rect) {
            return rect.IsEmpty ? System.Windows.Rect.Empty : new System.Windows.Rect(rect.X, rect.Y, rect.Width, rect.Height);
        }
    }
    public static class PlatformRectangleExtensions {
        public static RectangleF ToPlatformRect(System.Windows.Rect rect) {
            return rect.IsEmpty ? RectangleF.Empty : new RectangleF((float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height);
        }
    }
}
