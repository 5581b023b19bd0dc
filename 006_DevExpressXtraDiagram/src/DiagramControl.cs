/*
 * Supplies the diagram's platform cursors. Each IDiagramCursors member wraps a WinForms cursor in
 * a new DiagramPlatformCursor every time it is read. Hand uses the standard Cursors.Hand, while
 * the two preview cursors and the rectangle-creation cursor come from DiagramCursors.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils.Commands;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraDiagram {
    public partial class DiagramControl : DiagramControlBase, IDiagramControl, ILayersHost, ICommandAwareControl<DiagramCommandId>, IServiceProvider, IMouseWheelSupport, ISupportInitialize {
        sealed partial class DiagramCursorsImpl : IDiagramCursors {
            /// <summary>
            /// A new wrapper is created on each read, so two reads are separate objects.
            /// </summary>
            DiagramPlatformCursor IDiagramCursors.Hand {
                get { return new DiagramPlatformCursor(Cursors.Hand); }
            }
            DiagramPlatformCursor IDiagramCursors.HandPreview {
                get { return new DiagramPlatformCursor(DiagramCursors.HandPreview); }
            }
            DiagramPlatformCursor IDiagramCursors.HandDragPreview {
                get { return new DiagramPlatformCursor(DiagramCursors.HandDragPreview); }
            }
            DiagramPlatformCursor IDiagramCursors.CreateRectangle {
                get { return new DiagramPlatformCursor(DiagramCursors.CreateRectangle); }
            }
        }
    }
}
