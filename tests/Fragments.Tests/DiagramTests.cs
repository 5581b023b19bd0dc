using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.XtraDiagram;
using Xunit;

namespace Fragments.Tests
{
    public class DiagramTests
    {
        class Shape : DiagramItem
        {
            public Shape() : base(0, 0, 10, 10) { }
        }

        class Frame : DiagramDecoratorBase { }

        static List<string> Record(DiagramContainer container)
        {
            var log = new List<string>();
            container.HeaderChanged += (s, e) => log.Add("header");
            container.PropertiesChanged += (s, e) => log.Add("properties");
            var controller = ((IDiagramItem)container).Controller;
            controller.LayoutChanged += (s, e) => log.Add("layout");
            controller.InteractionAndSelectionCommandsChanged += (s, e) => log.Add("commands");
            return log;
        }

        [Fact]
        public void Container_HoldsItemsAndNotifiesHeaderChanges()
        {
            var container = new DiagramContainer(new RectangleF(0, 0, 200, 100));
            var child = new Shape();
            container.Items.Add(child);
            Assert.Same(container, child.ParentItem);
            var log = Record(container);

            container.Header = "Stock";
            container.Header = "Stock";
            Assert.Equal(new[] { "header", "layout", "properties" }, log);
            Assert.Equal("Stock", ((IDiagramShapeBase)container).ContentBase);
            Assert.Equal(new SizeF(20, 20), container.MinSize);
        }

        [Fact]
        public void Container_Rules()
        {
            var container = new DiagramContainer();
            var log = Record(container);
            container.ItemsCanMove = false;
            container.ItemsCanSnapToOtherItems = false;
            Assert.Equal(new[] { "commands", "properties", "properties" }, log);

            container.Shape = null;
            Assert.Same(StandardContainers.Plain, container.Shape);
            container.Shape = StandardContainers.Classic;
            Assert.Same(StandardContainers.Classic, ((IDiagramShapeBase)container).ShapeBase);

            container.Angle = 45;
            container.CanRotate = true;
            Assert.Equal(0, container.Angle);
            Assert.False(container.CanRotate);
            Assert.Contains("Angle", container.HiddenProperties);

            var outer = new DiagramContainer();
            outer.Appearance.ContentBackground = Color.Red;
            outer.Items.Add(container);
            Assert.Equal(Color.Red, ((IDiagramContainer)container).ContentBackground.Color);
            ((IDiagramContainer)container).HeaderPadding = new ThicknessInfo(1, 2, 3, 4);
            Assert.Equal(new Padding(1, 2, 3, 4), container.HeaderPadding);
            ((IDiagramShapeBase)container).EditorBounds = new System.Windows.Rect(1, 2, 3, 4);
            Assert.Equal(new RectangleF(1, 2, 3, 4), container.EditorBounds);

            var frame = new Frame();
            Assert.Null(frame.Child);
            var a = new Shape();
            var b = new Shape();
            frame.Child = a;
            frame.Child = b;
            Assert.Same(b, frame.Child);
            Assert.Null(a.ParentItem);
        }

        [Fact]
        public void DiagramControl_GivesTheCoreItsCursors()
        {
            using (var control = new DiagramControl())
            {
                IDiagramCursors cursors = ((IDiagramControl)control).Cursors;
                Assert.Same(Cursors.Hand, cursors.Hand.Cursor);
                Assert.Same(DiagramCursors.CreateRectangle, cursors.CreateRectangle.Cursor);
            }
        }
    }
}
