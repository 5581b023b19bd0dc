// Stands in for the DevExpress suite's internals: the diagram item model (items, item collections,
// controllers, shape descriptions, appearance), the diagram control's base, cursors and the interfaces
// it implements, as 006_DevExpressXtraDiagram's containers and DiagramControl use them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.XtraDiagram;
using DevExpress.XtraDiagram.Paint;
using DevExpress.XtraDiagram.ViewInfo;

namespace DevExpress.Diagram.Core
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ItemContentPropertyAttribute : Attribute
    {
        public ItemContentPropertyAttribute(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; }
    }

    /// <summary>An item of a diagram, as the diagram core sees it.</summary>
    public interface IDiagramItem
    {
        DiagramItemController Controller { get; }
    }

    public interface IDiagramControl
    {
        IDiagramCursors Cursors { get; }
    }

    public interface ILayersHost
    {
    }

    public interface IDiagramCursors
    {
        DiagramPlatformCursor Hand { get; }
        DiagramPlatformCursor HandPreview { get; }
        DiagramPlatformCursor HandDragPreview { get; }
        DiagramPlatformCursor CreateRectangle { get; }
    }

    public enum DiagramCommandId
    {
        None
    }

    public enum ContainerLayout
    {
        Default,
        Horizontal,
        Vertical
    }

    public enum ContainerDragMode
    {
        ByAnyPoint,
        ByHeader
    }

    public class ShapeDescriptionBase
    {
        public ShapeDescriptionBase(string id) { Id = id; }
        public string Id { get; }
        public override string ToString() { return Id; }
    }

    public class ContainerShapeDescription : ShapeDescriptionBase
    {
        public ContainerShapeDescription(string id) : base(id) { }
    }

    public static class StandardContainers
    {
        public static readonly ContainerShapeDescription Plain = new ContainerShapeDescription("Plain");
        public static readonly ContainerShapeDescription Alternating = new ContainerShapeDescription("Alternating");
        public static readonly ContainerShapeDescription Classic = new ContainerShapeDescription("Classic");
    }

    public class ShapeGeometry
    {
        public ShapeGeometry(string shapeId, SizeF size)
        {
            ShapeId = shapeId;
            Size = size;
        }
        public string ShapeId { get; }
        public SizeF Size { get; }
    }

    /// <summary>A solid brush of the diagram core; null stands for no brush.</summary>
    public class BrushInfo
    {
        public BrushInfo(Color color) { Color = color; }
        public Color Color { get; }
    }

    public struct ThicknessInfo
    {
        public ThicknessInfo(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
        public double Left { get; }
        public double Top { get; }
        public double Right { get; }
        public double Bottom { get; }
    }
}

namespace DevExpress.Diagram.Core.Native
{
    /// <summary>A platform cursor handed to the diagram core.</summary>
    public class DiagramPlatformCursor
    {
        public DiagramPlatformCursor(Cursor cursor) { Cursor = cursor; }
        public Cursor Cursor { get; }
    }

    /// <summary>Keeps an item's rules: minimum sizes, and what follows a change of padding or layout.</summary>
    public class DiagramItemController
    {
        public const double ContainerMinSize = 20;

        public DiagramItemController(IDiagramItem item) { Item = item; }
        public IDiagramItem Item { get; }
        public event EventHandler LayoutChanged;
        public event EventHandler InteractionAndSelectionCommandsChanged;

        public void OnPaddingChanged() { NotifyLayoutChanged(); }
        public void NotifyLayoutChanged() { LayoutChanged?.Invoke(Item, EventArgs.Empty); }
        public void NotifyInteractionAndSelectionCommandsChanged() { InteractionAndSelectionCommandsChanged?.Invoke(Item, EventArgs.Empty); }
    }

    public class DiagramShapeControllerBase : DiagramItemController
    {
        public DiagramShapeControllerBase(IDiagramItem item) : base(item) { }
        public event EventHandler ShapeUpdated;

        /// <summary>The item's shape changed: its view is built anew and, if asked, its layout too.</summary>
        public void UpdateShape(bool updateLayout)
        {
            ShapeUpdated?.Invoke(Item, EventArgs.Empty);
            if (updateLayout)
                NotifyLayoutChanged();
        }
    }

    public class DiagramContainerController : DiagramShapeControllerBase
    {
        public DiagramContainerController(IDiagramItem item) : base(item) { }

        /// <summary>A container always has a shape: none means the plain one.</summary>
        public ContainerShapeDescription CoerceShape(ContainerShapeDescription shape)
        {
            return shape ?? StandardContainers.Plain;
        }

        public void OnShowHeaderChanged()
        {
            UpdateShape(true);
        }
    }

    public static class IDiagramItemExtensions
    {
        public static DiagramContainerController Controller(IDiagramItem item)
        {
            return (DiagramContainerController)item.Controller;
        }

        public static void NotifyLayoutChanged(this IDiagramItem item)
        {
            item.Controller.NotifyLayoutChanged();
        }

        public static void NotifyInteractionAndSelectionCommandsChanged(this IDiagramItem item)
        {
            item.Controller.NotifyInteractionAndSelectionCommandsChanged();
        }
    }
}

namespace DevExpress.Utils.Commands
{
    public interface ICommandAwareControl<TCommandId> where TCommandId : struct
    {
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public interface IMouseWheelSupport
    {
        void OnMouseWheel(MouseEventArgs e);
    }
}

namespace DevExpress.XtraDiagram.ViewInfo
{
    public class DiagramControlViewInfo
    {
    }
}

namespace DevExpress.XtraDiagram.Paint
{
    public class DiagramAppearanceObject
    {
        public Color ContentBackground { get; set; }

        /// <summary>Own values first, then the parent's where this one has none.</summary>
        public DiagramAppearanceObject Combine(DiagramAppearanceObject parent)
        {
            return new DiagramAppearanceObject { ContentBackground = ContentBackground.IsEmpty && parent != null ? parent.ContentBackground : ContentBackground };
        }
    }

    public interface IDiagramItemView
    {
        DiagramItem Item { get; }
    }

    public interface IDiagramItemDecorator
    {
    }

    public class ContainerDecorator : IDiagramItemDecorator
    {
    }
}

namespace DevExpress.XtraDiagram.Options
{
    public enum AdjustBoundaryBehavior
    {
        None,
        AutoAdjust,
        DisableOutOfBounds
    }
}

namespace DevExpress.XtraDiagram.Utils
{
    public static class ShapeUtils
    {
        class ItemView : IDiagramItemView
        {
            public DiagramItem Item { get; set; }
            public DiagramAppearanceObject Appearance { get; set; }
            public bool ShowHeader { get; set; }
        }

        public static IDiagramItemView CreateView(DiagramItem item, DiagramControlViewInfo viewInfo, DiagramAppearanceObject appearance, bool showHeader)
        {
            return new ItemView { Item = item, Appearance = appearance, ShowHeader = showHeader };
        }
    }
}

namespace DevExpress.XtraDiagram.Extensions
{
    public static class ColorExtensions
    {
        public static BrushInfo ColorToBrush(Color color) { return color.IsEmpty ? null : new BrushInfo(color); }
        public static Color BrushToColor(BrushInfo brush) { return brush == null ? Color.Empty : brush.Color; }
    }

    public static class PaddingExtensions
    {
        public static ThicknessInfo ToThickness(Padding padding) { return new ThicknessInfo(padding.Left, padding.Top, padding.Right, padding.Bottom); }
        public static Padding ToPadding(ThicknessInfo thickness) { return new Padding((int)thickness.Left, (int)thickness.Top, (int)thickness.Right, (int)thickness.Bottom); }
    }
}

namespace DevExpress.XtraDiagram
{
    public class DiagramControlBase : Control
    {
    }

    public enum DiagramCategory
    {
        Appearance,
        Behavior,
        Content,
        Layout,
        Events
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Event)]
    public class DiagramCategoryAttribute : CategoryAttribute
    {
        public DiagramCategoryAttribute(DiagramCategory category) : base(category.ToString()) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class DevExpressXtraDiagramLocalizedDescriptionAttribute : DescriptionAttribute
    {
        public DevExpressXtraDiagramLocalizedDescriptionAttribute(string key) : base(key) { }
    }

    public static class DiagramCursors
    {
        public static Cursor HandPreview => Cursors.Hand;
        public static Cursor HandDragPreview => Cursors.SizeAll;
        public static Cursor CreateRectangle => Cursors.Cross;
    }

    /// <summary>The items an item holds; each added item gets the owner as its parent.</summary>
    public class DiagramItemCollection : Collection<DiagramItem>
    {
        public DiagramItemCollection(DiagramItem owner) { Owner = owner; }
        public DiagramItem Owner { get; }

        protected override void InsertItem(int index, DiagramItem item)
        {
            base.InsertItem(index, item);
            item.ParentItem = Owner;
        }

        protected override void SetItem(int index, DiagramItem item)
        {
            this[index].ParentItem = null;
            base.SetItem(index, item);
            item.ParentItem = Owner;
        }

        protected override void RemoveItem(int index)
        {
            this[index].ParentItem = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (DiagramItem item in this)
                item.ParentItem = null;
            base.ClearItems();
        }
    }

    /// <summary>
    /// A diagram item: bounds, appearance (own values over the parent's), an event list, a controller
    /// made by the derived item, and the change notification the item raises after a property changes.
    /// </summary>
    public abstract class DiagramItem : Component, IDiagramItem
    {
        DiagramItemController controller;
        static readonly IList<DiagramItem> NoItems = new DiagramItem[0];

        protected DiagramItem(float x, float y, float width, float height)
        {
            Bounds = new RectangleF(x, y, width, height);
            Appearance = new DiagramAppearanceObject();
        }

        public RectangleF Bounds { get; set; }
        public DiagramItem ParentItem { get; internal set; }
        public DiagramAppearanceObject Appearance { get; }
        public virtual bool? CanRotate { get; set; }
        public virtual float Angle { get; set; }
        public event EventHandler PropertiesChanged;

        protected virtual SizeF DefaultMinSize => SizeF.Empty;
        public SizeF MinSize => DefaultMinSize;

        protected internal virtual IList<DiagramItem> NestedItems => NoItems;

        protected internal DiagramItemController Controller => controller ?? (controller = CreateItemController());
        DiagramItemController IDiagramItem.Controller => Controller;

        protected virtual DiagramItemController CreateItemController() { return new DiagramItemController(this); }
        protected virtual DiagramItemCollection CreateDiagramItemCollection() { return new DiagramItemCollection(this); }

        public DiagramAppearanceObject GetActualAppearance()
        {
            return Appearance.Combine(ParentItem?.GetActualAppearance());
        }

        protected void OnPropertiesChanged()
        {
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Called once the control has set up the appearance the item paints with.</summary>
        internal virtual void OnPaintAppearanceInitialized() { }

        public IDiagramItemView GetView(DiagramControlViewInfo viewInfo) { return CreateView(viewInfo, GetActualAppearance()); }
        protected virtual IDiagramItemView CreateView(DiagramControlViewInfo viewInfo, DiagramAppearanceObject appearance) { return null; }
        public IDiagramItemDecorator GetDecorator() { return CreateDecorator(); }
        protected virtual IDiagramItemDecorator CreateDecorator() { return null; }

        /// <summary>Properties the property grid leaves out for this item.</summary>
        internal virtual IEnumerable<string> GetHiddenProperties() { return new string[0]; }
        public IEnumerable<string> HiddenProperties => GetHiddenProperties();
    }
}
