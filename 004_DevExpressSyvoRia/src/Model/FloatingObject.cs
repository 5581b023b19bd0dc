/*
 * Wraps a DrawingObject in an undoable, index-based spreadsheet object that adds geometry caching,
 * rotation rules and connector support. Most size, position and anchor properties forward straight
 * to the wrapped DrawingObject. A ConnectionSitesController created in the constructor becomes
 * that object's parent and handles connector registration and movement. Connection-site points and
 * angles come from a geometry calculated in EMU for the current size and cached until the size
 * changes or a subclass clears it. Moves reported by the drawing object are passed on to
 * connectors, transform changes notify the parent group, and Dispose removes both subscriptions.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.SyvoRia.Utils;
using DevExpress.SyvoRia.Model.History;
using DevExpress.Office;
using DevExpress.Office.History;
using DevExpress.Office.Drawing;
namespace DevExpress.SyvoRia.Model {
	#region FloatingObjectCommonInfo
	/// <summary>
	/// Carries no data: CopyFrom does nothing, every instance equals every other, and all share
	/// hash code 0, so a clone is just a new empty instance.
	/// </summary>
	public class FloatingObjectCommonInfo : ICloneable<FloatingObjectCommonInfo>, ISupportsCopyFrom<FloatingObjectCommonInfo>, ISupportsSizeOf {
		public FloatingObjectCommonInfo Clone() {
			FloatingObjectCommonInfo result = new FloatingObjectCommonInfo();
			result.CopyFrom(this);
			return result;
		}
		public void CopyFrom(FloatingObjectCommonInfo value) {
		}
		public int SizeOf() {
			return DXMarshal.SizeOf(GetType());
		}
		public override bool Equals(object obj) {
			return (obj is FloatingObjectCommonInfo);
		}
		public override int GetHashCode() {
			return 0;
		}
	}
	#endregion
	#region FloatingObjectCommonInfoCache
	/// <summary>
	/// Cache whose default item is a new, empty FloatingObjectCommonInfo.
	/// </summary>
	public class FloatingObjectCommonInfoCache : UniqueItemsCache<FloatingObjectCommonInfo> {
		public FloatingObjectCommonInfoCache(IDocumentModelUnitConverter converter) : base(converter) {
		}
		protected override FloatingObjectCommonInfo CreateDefaultItem(IDocumentModelUnitConverter unitConverter) {
			return new FloatingObjectCommonInfo();
		}
	}
	#endregion
	#region DrawingBase
	/// <summary>
	/// T is the info type kept by the index-based base class. Subclasses supply the drawing type,
	/// whether rotation is allowed, visitor dispatch and the handling of inserted or removed
	/// ranges.
	/// </summary>
	public abstract class FloatingObjectBase<T> : SpreadsheetUndoableIndexBasedObject<T>, ISpreadsheetChildObject, IDrawingObject, IDisposable, ISupportsNoChangeAspect, IBatchUpdateable, IConnectionSiteProvider, ISupportsConnections, ISupportsCopyFrom<ISupportsConnections>, ISupportsAllowedOffsetCalculation, IDrawingRemovedNotifier where T : ICloneable<T>, DevExpress.Office.ISupportsCopyFrom<T>, ISupportsSizeOf {
		#region Fields
		readonly DrawingObject drawingObject;
		float cachedWidth;
		float cachedHeight;
		/// <summary>
		/// Geometry from the last GetCalculatedGeometry call, valid only for cachedWidth by
		/// cachedHeight; null means it must be recomputed.
		/// </summary>
		ModelShapeCustomGeometry cachedGeometry;
		readonly ConnectionSitesController connectionSitesController;
		int id;
		#endregion
		/// <summary>
		/// Guard rejects a null drawingObject. The controller is built before the drawing object
		/// gets it as both floating-container parent and parent, and the event subscriptions made
		/// here are released only by DisposeCore.
		/// </summary>
		protected FloatingObjectBase(DrawingObject drawingObject, IDocumentModelPartWithApplyChanges part)
			: base(part) {
			Guard.ArgumentNotNull(drawingObject, "DrawingObject");
			this.drawingObject = drawingObject;
			this.connectionSitesController = new ConnectionSitesController(this);
			this.drawingObject.FloatingContainerParent = connectionSitesController;
			this.drawingObject.Parent = connectionSitesController;
			SubscribeDrawingObjectEvents();
		}
		#region Properties
		/// <summary>
		/// The order is read from the parent container. Setting the current value returns early, so
		/// no empty history item is recorded. Otherwise the item, holding the new and the current
		/// order, is added to history and executed inside one BeginUpdate/EndUpdate pair.
		/// </summary>
		public int ZOrder {
			get { return DrawingObject.ParentContainer.GetZOrder(this); }
			set {
				if (this.ZOrder == value)
					return;
				this.DocumentModel.BeginUpdate();
				DocumentHistory history = DocumentModel.History;
				SetZOrderHistoryItem item = new SetZOrderHistoryItem(this, value, this.ZOrder);
				history.Add(item);
				item.Execute();
				this.DocumentModel.EndUpdate();
			}
		}
		public IFloatingContainer Container { get { return DrawingObject.Container; } }
		public DrawingObject DrawingObject { get { return drawingObject; } }
		public Worksheet Worksheet { get { return DrawingObject.Worksheet; } }
		public int IndexInCollection { get { return id; } }
		/// <summary>
		/// This property and the ones below it up to ParentGroup hold no state of their own; each
		/// reads and writes the wrapped DrawingObject, so a change made there shows here at once.
		/// </summary>
		public float Height {
			get { return DrawingObject.Height; }
			set {
				DrawingObject.Height = value;
			}
		}
		public float Width {
			get { return DrawingObject.Width; }
			set {
				DrawingObject.Width = value;
			}
		}
		public float CoordinateX {
			get { return DrawingObject.CoordinateX; }
			set {
				DrawingObject.CoordinateX = value;
			}
		}
		public float CoordinateY {
			get { return DrawingObject.CoordinateY; }
			set {
				DrawingObject.CoordinateY = value;
			}
		}
		public virtual bool LocksWithSheet {
			get { return DrawingObject.LocksWithSheet; }
			set {
				DrawingObject.LocksWithSheet = value;
			}
		}
		public virtual bool PrintsWithSheet {
			get { return DrawingObject.PrintsWithSheet; }
			set {
				DrawingObject.PrintsWithSheet = value;
			}
		}
		public AnchorType AnchorType {
			get { return DrawingObject.AnchorType; }
			set {
				DrawingObject.AnchorType = value;
			}
		}
		public AnchorType ResizingBehavior {
			get { return DrawingObject.ResizingBehavior; }
			set {
				DrawingObject.ResizingBehavior = value;
			}
		}
		public AnchorPoint From {
			get { return DrawingObject.From; }
			set {
				DrawingObject.From = value;
			}
		}
		public AnchorPoint To {
			get { return DrawingObject.To; }
			set {
				DrawingObject.To = value;
			}
		}
		public IGraphicFrameInfo GraphicFrameInfo {
			get { return DrawingObject.GraphicFrameInfo; }
		}
		public bool NoChangeAspect {
			get { return DrawingObject.Locks.NoChangeAspect; }
			set {
				DrawingObject.Locks.NoChangeAspect = value;
			}
		}
		public GroupShape ParentGroup { get { return DrawingObject.ParentGroup; } }
		#endregion
		public abstract DrawingObjectType DrawingType { get; }
		public abstract bool CanRotate { get; }
		/// <summary>
		/// Returns the cached geometry when width and height match the previous call. Otherwise it
		/// recomputes from the subclass geometry and adjust list, with both sizes converted from
		/// model units to EMU. The fields start at 0 with no cache, so the first call always
		/// computes. Callers share one instance until the size changes or ClearCachedGeometry runs.
		/// </summary>
		public ModelShapeCustomGeometry GetCalculatedGeometry(float width, float height) {
			if (width != this.cachedWidth || height != this.cachedHeight)
				ClearCachedGeometry();
			if (this.cachedGeometry == null) {
				ModelShapeCustomGeometry floatingObjectGeometry = GetFloatingObjectGeometry();
				ModelShapeGuideList guideList = GetPresetAdjustList();
				double widthEmu = DocumentModel.UnitConverter.ModelUnitsToEmuD(width);
				double heightEmu = DocumentModel.UnitConverter.ModelUnitsToEmuD(height);
				this.cachedGeometry = GeometryCalculator.Calculate(floatingObjectGeometry, widthEmu, heightEmu, guideList);
				this.cachedWidth = width;
				this.cachedHeight = height;
			}
			return this.cachedGeometry;
		}
		/// <summary>
		/// Forces recomputation when the shape data changes but the size does not, such as the
		/// property changes ShouldClearCachedGeometry tests for.
		/// </summary>
		protected void ClearCachedGeometry() {
			this.cachedGeometry = null;
		}
		/// <summary>
		/// Defaults to the rectangle preset; subclasses override this to supply their own outline.
		/// </summary>
		protected virtual ModelShapeCustomGeometry GetFloatingObjectGeometry() {
			return ShapesPresetGeometry.GetCustomGeometryByPreset(ShapePreset.Rect);
		}
		/// <summary>
		/// Null means no adjust values are passed to the calculator.
		/// </summary>
		protected virtual ModelShapeGuideList GetPresetAdjustList() {
			return null;
		}
		/// <summary>
		/// The value is stored as given, without checks, and is read back through
		/// IndexInCollection.
		/// </summary>
		public void SetIndexInCollection(int value) {
			this.id = value;
		}
		/// <summary>
		/// Asks the connection-site controller how far the object may move. Parameters come Y first
		/// and then X, as in every move method here.
		/// </summary>
		protected virtual MoveFloatingObjectResult CalculateAllowedOffset(float offsetY, float offsetX) {
			return connectionSitesController.CalculateAllowedOffset(offsetY, offsetX);
		}
		/// <summary>
		/// Both move methods apply the offsets returned by CalculateAllowedOffset rather than the
		/// requested ones, so the actual move can differ from the one asked for.
		/// </summary>
		public void MoveOnDrag(float angleInDegrees, float offsetY, float offsetX) {
			MoveFloatingObjectResult realOffset = CalculateAllowedOffset(offsetY, offsetX);
			DrawingObject.MoveOnDrag(angleInDegrees, realOffset.RealOffsetY, realOffset.RealOffsetX);
		}
		public void Move(float offsetY, float offsetX) {
			MoveFloatingObjectResult realOffset = CalculateAllowedOffset(offsetY, offsetX);
			DrawingObject.Move(realOffset.RealOffsetY, realOffset.RealOffsetX);
		}
		public void SetIndependentWidth(float width) {
			DrawingObject.SetIndependentWidth(width);
		}
		public void SetIndependentHeight(float height) {
			DrawingObject.SetIndependentHeight(height);
		}
		public void EnlargeWidth(float scale) {
			DrawingObject.EnlargeWidth(scale);
		}
		public void EnlargeHeight(float scale) {
			DrawingObject.EnlargeHeight(scale);
		}
		public void ReduceWidth(float scale) {
			DrawingObject.ReduceWidth(scale);
		}
		public void ReduceHeight(float scale) {
			DrawingObject.ReduceHeight(scale);
		}
		public virtual void Activate() {
		}
		public virtual void Deactivate() {
		}
		public virtual AnchorPointPair GetActualAnchorPoints() {
			return new AnchorPointPair(From, To);
		}
		/// <summary>
		/// Adds angle to the current rotation after reducing it with the C# remainder, which keeps
		/// the sign: 21600005 becomes 5 and -21600005 becomes -5. The sum itself is not reduced
		/// before SetRotation, and nothing happens when CanRotate is false.
		/// </summary>
		public virtual void Rotate(int angle) {
			if (!this.CanRotate)
				return;
			int rotation = angle % 21600000;
			SetRotation(DrawingObject.Transform2D.Rotation + rotation);
		}
		/// <summary>
		/// Hands the absolute value to the container, which applies it to the drawing object; the
		/// call is ignored when CanRotate is false.
		/// </summary>
		public void SetRotation(int newValue) {
			if (!this.CanRotate)
				return;
			Container.SetRotation(DrawingObject, newValue);
		}
		public int GetRotationAngleInModelUnits() {
			return DrawingObject.Transform2D.Rotation;
		}
		public virtual float GetRotationAngleInDegrees() {
			return DrawingObject.Transform2D.GetRotationAngleInDegrees();
		}
		public void CheckRotationAndSwapBox() {
			DrawingObject.CheckRotationAndSwapBox();
		}
		/// <summary>
		/// DisposeCore runs only when disposing is true; subclasses extend cleanup by overriding
		/// DisposeCore.
		/// </summary>
		public virtual void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		protected virtual void Dispose(bool disposing) {
			if (disposing)
				DisposeCore();
		}
		protected virtual void DisposeCore() {
			UnsubscribeDrawingObjectEvents();
		}
		/// <summary>
		/// The parent container carries out the removal, not this object.
		/// </summary>
		public void Delete() {
			DrawingObject.ParentContainer.DeleteFloatingObject(this);
		}
		public abstract void Visit(IDrawingObjectVisitor visitor);
		public abstract void OnRangeInserting(InsertRangeNotificationContext context);
		public abstract void OnRangeRemoving(RemoveRangeNotificationContext context);
		public abstract void CheckUpdateLocked();
		/// <summary>
		/// Moves of the drawing object drive connector updates, and transform changes notify the
		/// parent group. UnsubscribeDrawingObjectEvents must remove exactly these handlers.
		/// </summary>
		void SubscribeDrawingObjectEvents() {
			DrawingObject.DrawingObjectMoved += OnDrawingObjectMoved;
			DrawingObject.Transform2D.PropertyChanged += OnDrawingObjectChanged;
		}
		void UnsubscribeDrawingObjectEvents() {
			DrawingObject.DrawingObjectMoved -= OnDrawingObjectMoved;
			DrawingObject.Transform2D.PropertyChanged -= OnDrawingObjectChanged;
		}
		/// <summary>
		/// Shifts attached connectors by the offset the drawing object actually moved.
		/// </summary>
		protected virtual void OnDrawingObjectMoved(object sender, DrawingObjectMovedEventArgs e) {
			ForceMoveConnectors(e.RealOffsetY, e.RealOffsetX);
		}
	   #region ISpreadsheetChildObject
		/// <summary>
		/// Seen through ISpreadsheetChildObject, the parent is the containing group, or null for an
		/// object that is not in a group.
		/// </summary>
		object ISpreadsheetChildObject.Parent { get { return ParentGroup; } }
		PointF IConnectionSiteProvider.CalculateConnectionSite(int connectionSiteId) {
			return CalculateConnectionSite(connectionSiteId);
		}
		int IConnectionSiteProvider.CalculateConnectionSiteAngle(int connectionSiteId) {
			return CalculateConnectionSiteAngle(connectionSiteId);
		}
		/// <summary>
		/// Returns the site's point in the same coordinates as CoordinateX and CoordinateY, or
		/// PointF.Empty when the id is not below the site count. The site is first rotated about
		/// the shape center, then mirrored across the center for each flip. Each flip turns the
		/// angle into 360 minus itself, so a single flip reverses the direction and two flips
		/// cancel. For example, with rotation 90 and FlipH alone, the point turns by 270 and then x
		/// becomes 2*xC - x.
		/// </summary>
		protected PointF CalculateConnectionSite(int connectionSiteId) {
			ModelShapeCustomGeometry calcGeometry = GetCalculatedGeometry(this.Width, this.Height);
			if (connectionSiteId >= calcGeometry.ConnectionSites.Count)
				return PointF.Empty;
			AdjustablePoint connectionSite = (AdjustablePoint)calcGeometry.ConnectionSites[connectionSiteId];
			Transform2D transform = this.DrawingObject.GetActualTransform2D();
			bool flipH = transform.FlipH;
			bool flipV = transform.FlipV;
			float rotationAngleInDegrees = transform.GetRotationAngleInDegrees() % 360f;
			if (flipH)
				rotationAngleInDegrees = 360f - rotationAngleInDegrees;
			if (flipV)
				rotationAngleInDegrees = 360f - rotationAngleInDegrees;
			rotationAngleInDegrees %= 360f;
			// The site coordinates and the box size are both in EMU, so the center (w/2, h/2) lies
			// in the same space as the site. The result is converted back to model units before
			// the object's position is added.
			double x = connectionSite.X.ValueEMU;
			double y = connectionSite.Y.ValueEMU;
			double w = DocumentModel.UnitConverter.ModelUnitsToEmuD(this.Width);
			double h = DocumentModel.UnitConverter.ModelUnitsToEmuD(this.Height);
			double xC = w / 2d;
			double yC = h / 2d;
			float resultX;
			float resultY;
			if (rotationAngleInDegrees != 0) {
				PointD rotatePoint = AnchorData.RotatePoint(new PointD(x, y), xC, yC, (double)rotationAngleInDegrees);
				x = rotatePoint.X;
				y = rotatePoint.Y;
			}
			if (flipH) {
				double delta = xC - x;
				x = xC + delta;
			}
			if (flipV) {
				double delta = yC - y;
				y = yC + delta;
			}
			resultX = DocumentModel.UnitConverter.EmuToModelUnitsD(x);
			resultY = DocumentModel.UnitConverter.EmuToModelUnitsD(y);
			return new PointF(this.drawingObject.CoordinateX + resultX, this.drawingObject.CoordinateY + resultY);
		}
		/// <summary>
		/// Takes the site angle in degrees, mirrors it for each flip, adds the rounded rotation and
		/// snaps the sum to a multiple of 90 by integer division, reduced modulo 360. Site 90 with
		/// rotation 30 gives (90+30+45)/90*90 = 90, and site 270 with rotation 100 gives 415/90*90
		/// = 360, then 0. An id past the last site gives 0.
		/// </summary>
		internal protected int CalculateConnectionSiteAngle(int connectionSiteId) {
			ModelShapeCustomGeometry calcGeometry = GetCalculatedGeometry(this.Width, this.Height);
			if (connectionSiteId >= calcGeometry.ConnectionSites.Count)
				return 0;
			int angle = (int)DrawingValueConverter.FromPositiveFixedAngle(calcGeometry.ConnectionSites[connectionSiteId].Angle.Value);
			Transform2D transform = this.DrawingObject.GetActualTransform2D();
			angle = CheckAndMakeFlip(angle, transform.FlipH, transform.FlipV);
			int rotationAngle = (int)Math.Round(transform.GetRotationAngleInDegrees() % 360f);
			return (angle + rotationAngle + 45) / 90 * 90 % 360;
		}
		/// <summary>
		/// The horizontal mirror is applied before the vertical one.
		/// </summary>
		int CheckAndMakeFlip(int angle, bool flipH, bool flipV) {
			int result = angle;
			if (flipH)
				result = ConnectionShapeRoutingHelper.FlipH(result);
			if (flipV)
				result = ConnectionShapeRoutingHelper.FlipV(result);
			return result;
		}
		#endregion
		#region ISupportsConnections
		/// <summary>
		/// This id comes from the drawing object's properties; it is the same id passed to
		/// ForceDisconnect when this drawing is removed.
		/// </summary>
		int ISupportsConnections.Id { get { return DrawingObject.Properties.Id; } }
		/// <summary>
		/// These ISupportsConnections members delegate to the controller, which receives connector
		/// registrations by site id.
		/// </summary>
		PointF ISupportsConnections.GetConnectionSitePoint(int connectionSiteId) {
			return connectionSitesController.GetConnectionSitePoint(connectionSiteId);
		}
		void ISupportsCopyFrom<ISupportsConnections>.CopyFrom(ISupportsConnections value) {
		}
		MoveFloatingObjectResult ISupportsAllowedOffsetCalculation.CalculateAllowedOffset(float offsetY, float offsetX) {
			return CalculateAllowedOffset(offsetY, offsetX);
		}
		int ISupportsConnections.GetConnectionSiteAngle(int connectionSiteId) {
			return connectionSitesController.GetConnectionSiteAngle(connectionSiteId);
		}
		void ISupportsConnections.RegisterConnector(int connectionSiteId, IConnector connector) {
			connectionSitesController.RegisterConnector(connectionSiteId, connector);
		}
		void ISupportsConnections.UnregisterConnector(int connectionSiteId, IConnector connector) {
			connectionSitesController.UnregisterConnector(connectionSiteId, connector);
		}
		void ISupportsConnections.ForceMoveConnectors(float offsetY, float offsetX) {
			ForceMoveConnectors(offsetY, offsetX);
		}
		/// <summary>
		/// Reached both through the interface and from OnDrawingObjectMoved, so an override changes
		/// both paths.
		/// </summary>
		protected virtual void ForceMoveConnectors(float offsetY, float offsetX) {
			connectionSitesController.ForceMoveConnectors(offsetY, offsetX);
		}
		/// <summary>
		/// Converts position and size from model units to EMU, the units the calculated geometry
		/// also uses.
		/// </summary>
		RectangleL ISupportsConnections.GetBounds() {
			long x = DocumentModel.UnitConverter.ModelUnitsToEmuF(this.CoordinateX);
			long y = DocumentModel.UnitConverter.ModelUnitsToEmuF(this.CoordinateY);
			long width = DocumentModel.UnitConverter.ModelUnitsToEmuF(this.Width);
			long height = DocumentModel.UnitConverter.ModelUnitsToEmuF(this.Height);
			return new RectangleL(x, y, width, height);
		}
		/// <summary>
		/// On removal, disconnects connectors using this drawing's own id.
		/// </summary>
		void IDrawingRemovedNotifier.OnDrawingRemoved() {
			ForceDisconnect(DrawingObject.Properties.Id);
		}
		protected virtual void ForceDisconnect(int drawingId) {
			connectionSitesController.ForceDisconnect(drawingId);
		}
		void ISupportsConnections.InvalidateConnectors() {
			connectionSitesController.Invalidate();
		}
		void ISupportsConnections.ForceDisconnect(int drawingId) {
			ForceDisconnect(drawingId);
		}
		#endregion
		/// <summary>
		/// Any change to the transform tells the parent group, if there is one, that an inner
		/// drawing changed.
		/// </summary>
		void OnDrawingObjectChanged(object sender, OfficePropertyChangedEventArgs e) {
			if(ParentGroup != null)
				ParentGroup.OnInnerDrawingChanged();
		}
		/// <summary>
		/// True only for shape-type and preset-adjust-list changes, which alter the inputs to the
		/// geometry that GetCalculatedGeometry caches.
		/// </summary>
		protected static bool ShouldClearCachedGeometry(OfficePropertyChangedEventArgs e) {
			return e.PropertyKey == ShapeProperties.ShapeTypePropertyKey ||
				e.PropertyKey == ShapeProperties.PresetAdjustListPropertyKey;
		}
	}
	#endregion
}
