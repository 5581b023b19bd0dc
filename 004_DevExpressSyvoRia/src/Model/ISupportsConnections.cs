// Stands in for the DevExpress suite's internals: the contract of a drawing that connectors attach to,
// written from FloatingObjectBase's explicit implementation. It names this library's RectangleL, so it
// is compiled here rather than in stubs/DevExpress.
using System.Drawing;

namespace DevExpress.SyvoRia.Model {
	public interface ISupportsConnections {
		int Id { get; }
		PointF GetConnectionSitePoint(int connectionSiteId);
		int GetConnectionSiteAngle(int connectionSiteId);
		void RegisterConnector(int connectionSiteId, IConnector connector);
		void UnregisterConnector(int connectionSiteId, IConnector connector);
		void ForceMoveConnectors(float offsetY, float offsetX);
		RectangleL GetBounds();
		void InvalidateConnectors();
		void ForceDisconnect(int drawingId);
	}
}
