/*
 * Defines an abstract container that holds at most one child, stored as the first entry of the
 * inherited item collection.
 */
using System.ComponentModel;
using System.Linq;
using System.Drawing;
namespace DevExpress.XtraDiagram {
    public abstract class DiagramDecoratorBase : BaseDiagramContainer {
        public DiagramDecoratorBase()
            : base() {
            }
        public DiagramDecoratorBase(RectangleF bounds) : this(bounds.X, bounds.Y, bounds.Width, bounds.Height) { }
        public DiagramDecoratorBase(float x, float y, float width, float height)
            : base(x, y, width, height) {
            }
        [DefaultValue(null)]
        public DiagramItem Child {
            get { return InternalItems.FirstOrDefault(); }
            // Clears the collection before adding, so an assignment replaces any existing child.
            // Assigning null leaves the collection empty, and Child then returns null.
            set {
                InternalItems.Clear();
                if(value != null)
                    InternalItems.Add(value);
            }
        }   
    }
}
