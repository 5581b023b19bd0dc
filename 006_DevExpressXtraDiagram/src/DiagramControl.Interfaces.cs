// Stands in for the DevExpress suite's internals: the part of DiagramControl that the first commit does
// not hold (DiagramControl.cs has only its cursors), written from the interfaces that part declares.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram {
    public partial class DiagramControl {
        readonly IDiagramCursors cursors = new DiagramCursorsImpl();
        int initCount;
        /// <summary>The cursors the diagram core shows while the user pans or draws.</summary>
        IDiagramCursors IDiagramControl.Cursors { get { return cursors; } }
        public bool IsInitializing { get { return initCount > 0; } }
        object IServiceProvider.GetService(Type serviceType) {
            return GetService(serviceType);
        }
        void ISupportInitialize.BeginInit() {
            initCount++;
        }
        void ISupportInitialize.EndInit() {
            if(initCount > 0) initCount--;
        }
        void DevExpress.XtraEditors.Drawing.IMouseWheelSupport.OnMouseWheel(MouseEventArgs e) {
            OnMouseWheel(e);
        }
    }
}
