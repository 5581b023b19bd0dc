/*
 * Adds a public child Items collection, a container layout, a snap-scope flag and a bounds-adjust
 * behavior on top of the base container. It also turns rotation off: CanRotate always reads false
 * and Angle always reads 0, and their setters discard the value. Both names are added to the
 * hidden-property list. The other setters skip unchanged values, store the new one, and call
 * OnPropertiesChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using DevExpress.Diagram.Core;
using DevExpress.XtraDiagram.Options;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.XtraDiagram {
    public abstract class DiagramContainerBase : BaseDiagramContainer {
        public DiagramContainerBase()
            : base() {
        }
        public DiagramContainerBase(RectangleF bounds) : this(bounds.X, bounds.Y, bounds.Width, bounds.Height) { }
        public DiagramContainerBase(float x, float y, float width, float height)
            : base(x, y, width, height) {
        }
        /// <summary>
        /// This is the same InternalItems collection the base class exposes as NestedItems, so
        /// items added here become nested items.
        /// </summary>
        [Browsable(false)]
        public DiagramItemCollection Items { get { return InternalItems; } }
        ContainerLayout _Layout;
        [DefaultValue(ContainerLayout.Default)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [Browsable(false)]
        internal virtual ContainerLayout Layout {
            get { return _Layout; }
            // Also flags the layout as changed before OnPropertiesChanged. The property is
            // internal, so outside code reaches it through the IDiagramContainerBase interface.
            set {
                if(_Layout == value) return;
                this._Layout = value;
                this.NotifyLayoutChanged();
                OnPropertiesChanged();
            }
        }
        bool _IsSnapScope;
        [DefaultValue(false)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerBaseIsSnapScope")]
        public virtual bool IsSnapScope {
            get { return _IsSnapScope; }
            set {
                if(_IsSnapScope == value) return;
                this._IsSnapScope = value;
                OnPropertiesChanged();
            }
        }
        /// <summary>
        /// Starts at AutoAdjust, which matches its DefaultValue attribute.
        /// </summary>
        AdjustBoundaryBehavior _AdjustBoundsBehavior = AdjustBoundaryBehavior.AutoAdjust;
        [DefaultValue(AdjustBoundaryBehavior.AutoAdjust)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerBaseAdjustBoundsBehavior")]

        public virtual AdjustBoundaryBehavior AdjustBoundsBehavior {
            get { return _AdjustBoundsBehavior; }
            set {
                if(_AdjustBoundsBehavior == value) return;
                this._AdjustBoundsBehavior = value;
                OnPropertiesChanged();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override bool? CanRotate {
            get { return false; }
            // The empty setter drops every assignment, so the getter's false always holds.
            set {  }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override float Angle {
            get { return 0; }
            set { }
        }
        internal override IEnumerable<string> GetHiddenProperties() {
            // Appends to the base list rather than replacing it, so properties the base already
            // hides stay hidden.
            return base.GetHiddenProperties().Concat(new[] { "CanRotate", "Angle" });
        }
    }
}
