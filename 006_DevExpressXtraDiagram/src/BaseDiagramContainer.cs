/*
 * Defines an abstract diagram item that owns a collection of child items. Every constructor chains
 * to the four-float one, which creates that collection once, and the sealed NestedItems override
 * hands the same collection to the base item as its nested items.
 */
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraDiagram {
    public abstract class BaseDiagramContainer : DiagramItem {
        public BaseDiagramContainer()
            : this(0f, 0f, 0f, 0f) {}
        public BaseDiagramContainer(RectangleF bounds) : this(bounds.X, bounds.Y, bounds.Width, bounds.Height) { }
        public BaseDiagramContainer(float x, float y, float width, float height)
            : base(x, y, width, height) {
            InternalItems = CreateDiagramItemCollection();
        }
        
        protected DiagramItemCollection InternalItems { get; private set; }
        protected internal sealed override IList<DiagramItem> NestedItems { get { return InternalItems; } }
    }
}
