// Stands in for the DevExpress suite's internals: the spreadsheet's floating-object base and its
// geometry, connection-site and undo contracts, declared from what 004_DevExpressSyvoRia's
// FloatingObjectBase derives from or calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Office;
using DevExpress.Office.History;

namespace DevExpress.SyvoRia.Model
{
    public struct PointD
    {
        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }
        public double X { get; }
        public double Y { get; }
    }

    public static class AnchorData
    {
        /// <summary>Turns a point about a centre by an angle in degrees (clockwise on screen).</summary>
        public static PointD RotatePoint(PointD point, double centerX, double centerY, double angleInDegrees)
        {
            double a = angleInDegrees * Math.PI / 180;
            double dx = point.X - centerX, dy = point.Y - centerY;
            return new PointD(centerX + dx * Math.Cos(a) - dy * Math.Sin(a), centerY + dx * Math.Sin(a) + dy * Math.Cos(a));
        }
    }

    public static class DrawingValueConverter
    {
        /// <summary>A positive fixed angle (60000ths of a degree) in degrees.</summary>
        public static double FromPositiveFixedAngle(int value) { return value / 60000.0; }
    }

    public static class ConnectionShapeRoutingHelper
    {
        /// <summary>The direction a connection leaves in once the shape is mirrored left to right.</summary>
        public static int FlipH(int angle) { return (540 - angle) % 360; }
        /// <summary>The direction once the shape is mirrored top to bottom.</summary>
        public static int FlipV(int angle) { return (360 - angle) % 360; }
    }

    public class AdjustableCoordinate
    {
        public AdjustableCoordinate(double valueEmu) { ValueEMU = valueEmu; }
        public double ValueEMU { get; }
    }

    public class AdjustableAngle
    {
        public AdjustableAngle(int value) { Value = value; }
        public int Value { get; }
    }

    public class AdjustablePoint
    {
        public AdjustablePoint(AdjustableCoordinate x, AdjustableCoordinate y)
        {
            X = x;
            Y = y;
        }
        public AdjustableCoordinate X { get; }
        public AdjustableCoordinate Y { get; }
    }

    /// <summary>A point where a connector can attach, and the direction it leaves in.</summary>
    public class ModelShapeConnection : AdjustablePoint
    {
        public ModelShapeConnection(AdjustableCoordinate x, AdjustableCoordinate y, AdjustableAngle angle) : base(x, y) { Angle = angle; }
        public AdjustableAngle Angle { get; }
    }

    public class ModelShapeCustomGeometry
    {
        public List<ModelShapeConnection> ConnectionSites { get; } = new List<ModelShapeConnection>();
    }

    public class ModelShapeGuideList : List<object> { }

    public enum ShapePreset { Rect, Ellipse, RoundRect }

    public static class ShapesPresetGeometry
    {
        /// <summary>A rectangle's four connection sites (top, left, bottom, right) in a 0..1 box.</summary>
        public static ModelShapeCustomGeometry GetCustomGeometryByPreset(ShapePreset preset)
        {
            if (preset != ShapePreset.Rect)
                throw SpreadsheetEngine.Missing();
            var geometry = new ModelShapeCustomGeometry();
            geometry.ConnectionSites.Add(new ModelShapeConnection(new AdjustableCoordinate(0.5), new AdjustableCoordinate(0), new AdjustableAngle(270 * 60000)));
            geometry.ConnectionSites.Add(new ModelShapeConnection(new AdjustableCoordinate(0), new AdjustableCoordinate(0.5), new AdjustableAngle(180 * 60000)));
            geometry.ConnectionSites.Add(new ModelShapeConnection(new AdjustableCoordinate(0.5), new AdjustableCoordinate(1), new AdjustableAngle(90 * 60000)));
            geometry.ConnectionSites.Add(new ModelShapeConnection(new AdjustableCoordinate(1), new AdjustableCoordinate(0.5), new AdjustableAngle(0)));
            return geometry;
        }
    }

    public static class GeometryCalculator
    {
        /// <summary>A geometry laid out in a box of the given size (EMUs): each point scaled from the 0..1 box.</summary>
        public static ModelShapeCustomGeometry Calculate(ModelShapeCustomGeometry geometry, double widthEmu, double heightEmu, ModelShapeGuideList guides)
        {
            var result = new ModelShapeCustomGeometry();
            foreach (ModelShapeConnection site in geometry.ConnectionSites)
                result.ConnectionSites.Add(new ModelShapeConnection(new AdjustableCoordinate(site.X.ValueEMU * widthEmu), new AdjustableCoordinate(site.Y.ValueEMU * heightEmu), site.Angle));
            return result;
        }
    }

    public enum DrawingObjectType { Picture, Shape, Chart, GroupShape, ConnectionShape }

    public interface IDrawingObjectVisitor { }
    public class InsertRangeNotificationContext { }
    public class RemoveRangeNotificationContext { }
    public interface IConnector { }

    public interface ISpreadsheetChildObject
    {
        object Parent { get; }
    }

    public interface ISupportsNoChangeAspect
    {
        bool NoChangeAspect { get; set; }
    }

    public interface IConnectionSiteProvider
    {
        PointF CalculateConnectionSite(int connectionSiteId);
        int CalculateConnectionSiteAngle(int connectionSiteId);
    }

    public class MoveFloatingObjectResult
    {
        public MoveFloatingObjectResult(float realOffsetY, float realOffsetX)
        {
            RealOffsetY = realOffsetY;
            RealOffsetX = realOffsetX;
        }
        public float RealOffsetY { get; }
        public float RealOffsetX { get; }
    }

    public interface ISupportsAllowedOffsetCalculation
    {
        MoveFloatingObjectResult CalculateAllowedOffset(float offsetY, float offsetX);
    }

    public interface IDrawingRemovedNotifier
    {
        void OnDrawingRemoved();
    }

    /// <summary>The connectors attached to a drawing's connection sites.</summary>
    public class ConnectionSitesController
    {
        readonly IConnectionSiteProvider owner;
        readonly Dictionary<int, List<IConnector>> connectors = new Dictionary<int, List<IConnector>>();

        public ConnectionSitesController(IConnectionSiteProvider owner) { this.owner = owner; }
        public int InvalidateCount { get; private set; }

        /// <summary>A drawing may move freely; the offsets are the ones asked for.</summary>
        public MoveFloatingObjectResult CalculateAllowedOffset(float offsetY, float offsetX) { return new MoveFloatingObjectResult(offsetY, offsetX); }
        public PointF GetConnectionSitePoint(int connectionSiteId) { return owner.CalculateConnectionSite(connectionSiteId); }
        public int GetConnectionSiteAngle(int connectionSiteId) { return owner.CalculateConnectionSiteAngle(connectionSiteId); }

        public void RegisterConnector(int connectionSiteId, IConnector connector)
        {
            List<IConnector> list;
            if (!connectors.TryGetValue(connectionSiteId, out list))
                connectors[connectionSiteId] = list = new List<IConnector>();
            list.Add(connector);
        }

        public void UnregisterConnector(int connectionSiteId, IConnector connector)
        {
            List<IConnector> list;
            if (connectors.TryGetValue(connectionSiteId, out list))
                list.Remove(connector);
        }

        public IEnumerable<IConnector> GetConnectors(int connectionSiteId)
        {
            List<IConnector> list;
            return connectors.TryGetValue(connectionSiteId, out list) ? list : new List<IConnector>();
        }

        public void ForceMoveConnectors(float offsetY, float offsetX) { InvalidateCount++; }
        public void ForceDisconnect(int drawingId) { connectors.Clear(); }
        public void Invalidate() { InvalidateCount++; }
    }

    /// <summary>An object of a sheet whose properties live in a shared table and change through the history.</summary>
    public abstract class SpreadsheetUndoableIndexBasedObject<T> : IBatchUpdateable
    {
        int updateCount;
        protected SpreadsheetUndoableIndexBasedObject(IDocumentModelPartWithApplyChanges part) { Part = part; }
        public IDocumentModelPartWithApplyChanges Part { get; }
        public DocumentModel DocumentModel => (Part as Worksheet)?.Workbook ?? Part as DocumentModel;
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; }
        public bool IsUpdateLocked => updateCount > 0;
    }

    public class FloatingObjectCommonInfoBase { }
}

namespace DevExpress.SyvoRia.Model.History
{
    /// <summary>Changes a drawing's place in the drawing order.</summary>
    public class SetZOrderHistoryItem : HistoryItem
    {
        readonly object floatingObject;
        readonly int newValue, oldValue;
        public SetZOrderHistoryItem(object floatingObject, int newValue, int oldValue)
        {
            this.floatingObject = floatingObject;
            this.newValue = newValue;
            this.oldValue = oldValue;
        }
        protected override void RedoCore() { throw SpreadsheetEngine.Missing(); }
        protected override void UndoCore() { throw SpreadsheetEngine.Missing(); }
    }
}
