/*
 * Implements a diagram container item with an optional header, a container shape, header padding
 * and a set of flags that govern what its child items may do. Each property setter returns early
 * on an unchanged value, stores the new value, runs any notification that property needs (shape
 * update, padding, header event, layout or command change), and finishes with OnPropertiesChanged.
 * Explicit interface members convert between the WinForms types (Color, Padding, RectangleF) and
 * the core diagram types (BrushInfo, ThicknessInfo, System.Windows.Rect). The item controller is
 * created through CreateContainerController, and the Controller property casts it back to
 * DiagramContainerController.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.XtraDiagram.ViewInfo;
using DevExpress.Diagram.Core.Native;
using DevExpress.XtraDiagram.Paint;
using DevExpress.XtraDiagram.Extensions;
using DevExpress.XtraDiagram.Utils;
using System.ComponentModel.Design.Serialization;

namespace DevExpress.XtraDiagram {
    [DevExpress.Diagram.Core.ItemContentProperty("Header")]
    public class DiagramContainer : DiagramContainerBase, IDiagramContainer
    {
        /// <summary>
        /// Key for HeaderChanged handlers in the component's Events list. It is static, so every
        /// container shares this one key object, and handlers are looked up by its identity.
        /// </summary>
        static readonly object HeaderChangedEvent = new object();

        string _Header;
        bool _ShowHeader;
        ContainerDragMode _DragMode;
        ShapeGeometry _ShapeGeometry;
        RectangleF _EditorBounds;
        /// <summary>
        /// Starts as the plain container shape. ShouldSerializeShape compares against the same
        /// value, so a container left at its default writes no Shape.
        /// </summary>
        ContainerShapeDescription _Shape = StandardContainers.Plain;
        /// <summary>
        /// Zero on all four sides, which matches the "0,0,0,0" DefaultValue on HeaderPadding.
        /// </summary>
        Padding _HeaderPadding = new Padding(0, 0, 0, 0);
        /// <summary>
        /// This flag and the item flags below start as true, which matches their DefaultValue(true)
        /// attributes. The designer only writes values that differ from the DefaultValue, so the
        /// initial value and the attribute have to change together.
        /// </summary>
        bool _CanAddItems = true;
        bool _ItemsCanAttachConnectorBeginPoint = true;
        bool _ItemsCanAttachConnectorEndPoint = true;
        bool _ItemsCanSelect = true;
        bool _ItemsCanEdit = true;
        bool _ItemsCanMove = true;
        bool _ItemsCanResize = true;
        bool _ItemsCanRotate = true;
        bool _ItemsCanSnapToOtherItems = true;
        bool _ItemsCanSnapToThisItem = true;
        bool _ItemsCanChangeParent = true;
        bool _ItemsCanCopyWithoutParent = true;
        bool _ItemsCanDeleteWithoutParent = true;
        bool _ClipItemsToBounds = true;

        /// <summary>
        /// Chains to the four-float constructor with an empty rectangle at the origin.
        /// </summary>
        public DiagramContainer()
            : this(0f, 0f, 0f, 0f) {
        }
        public DiagramContainer(RectangleF bounds) : this(bounds.X, bounds.Y, bounds.Width, bounds.Height) { }
        public DiagramContainer(float x, float y, float width, float height)
            : base(x, y, width, height) {
        }

        /// <summary>
        /// Uses the controller's container minimum for both width and height, converted to float,
        /// so the default minimum size is square.
        /// </summary>
        protected override SizeF DefaultMinSize {
            get { return new SizeF((float)DiagramItemController.ContainerMinSize, (float)DiagramItemController.ContainerMinSize); }
        }
        /// <summary>
        /// Hidden from the property grid but serialized by content. Designer code therefore adds
        /// children to the existing collection instead of assigning a new one. The member is
        /// declared new so it can carry these attributes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new virtual DiagramItemCollection Items { get { return base.Items; } }

        /// <summary>
        /// Sealed so that subclasses choose the controller by overriding CreateContainerController.
        /// The object returned there is the one the Controller property below casts.
        /// </summary>
        protected sealed override DiagramItemController CreateItemController() {
            return CreateContainerController();
        }
        protected virtual DiagramContainerController CreateContainerController() {
            return new DiagramContainerController(this);
        }
        /// <summary>
        /// Uses an as cast, so it yields null when the base controller is not a
        /// DiagramContainerController.
        /// </summary>
        protected internal new DiagramContainerController Controller {
            get { return base.Controller as DiagramContainerController; }
        }
        /// <summary>
        /// Once the paint appearance is ready, the layout is flagged as changed so it is computed
        /// again with that appearance.
        /// </summary>
        internal override void OnPaintAppearanceInitialized() {
            base.OnPaintAppearanceInitialized();
            this.NotifyLayoutChanged();
        }
        /// <summary>
        /// Passes ShowHeader, so the view is built with or without a header depending on the flag
        /// at creation time.
        /// </summary>
        protected override IDiagramItemView CreateView(DiagramControlViewInfo viewInfo, DiagramAppearanceObject appearance) {
            return ShapeUtils.CreateView(this, viewInfo, appearance, ShowHeader);
        }
        protected override IDiagramItemDecorator CreateDecorator() {
            return new ContainerDecorator();
        }
        /// <summary>
        /// The ShouldSerializeX and ResetX names follow the pattern that the designer and property
        /// grid look up by reflection for a property named ContentBackground.
        /// </summary>
        protected virtual bool ShouldSerializeContentBackground() {
            // Uses the local appearance, so only an explicitly set content background is serialized.
            return Appearance.ContentBackground != Color.Empty;
        }
        /// <summary>
        /// Color.Empty means no local value, so ShouldSerializeContentBackground returns false
        /// afterwards.
        /// </summary>
        protected virtual void ResetContentBackground() {
            Appearance.ContentBackground = Color.Empty;
        }

        /// <summary>
        /// The Header text serves as the shape's content for core code, in line with the
        /// ItemContentProperty("Header") attribute on the class.
        /// </summary>
        string IDiagramShapeBase.ContentBase { get { return Header; } }
        ShapeDescriptionBase IDiagramShapeBase.ShapeBase { get { return Shape; } }
        ShapeGeometry IDiagramShapeBase.ShapeGeometry {
            get { return ShapeGeometry; }
            set { ShapeGeometry = value; }
        }
        /// <summary>
        /// Converts between RectangleF and System.Windows.Rect. The setter goes through the
        /// protected EditorBounds setter, so core code can write the value through this interface
        /// while outside callers of the class cannot.
        /// </summary>
        System.Windows.Rect IDiagramShapeBase.EditorBounds {
            get { return RectangleExtensions.ToCoreRect(EditorBounds); }
            set { EditorBounds = PlatformRectangleExtensions.ToPlatformRect(value); }
        }
        /// <summary>
        /// The getter reads GetActualAppearance, but the setter writes the item's own Appearance. A
        /// value read back can therefore come from the actual appearance even when no local color
        /// is stored.
        /// </summary>
        BrushInfo IDiagramContainer.ContentBackground {
            get { return ColorExtensions.ColorToBrush(GetActualAppearance().ContentBackground); }
            set { Appearance.ContentBackground = ColorExtensions.BrushToColor(value); }
        }
        /// <summary>
        /// Converts Padding to ThicknessInfo and back. The setter goes through HeaderPadding, so
        /// its unchanged check and padding notification still apply.
        /// </summary>
        ThicknessInfo IDiagramContainer.HeaderPadding {
            get { return PaddingExtensions.ToThickness(HeaderPadding); }
            set { HeaderPadding = PaddingExtensions.ToPadding(value); }
        }
        /// <summary>
        /// Exposes the internal Layout property through the core interface. Writes go through
        /// Layout's change check and its layout notification.
        /// </summary>
        ContainerLayout IDiagramContainerBase.Layout {
            get { return Layout; }
            set { Layout = value; }
        }

        [DiagramCategory(DiagramCategory.Appearance)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerShape")]
        public virtual ContainerShapeDescription Shape {
            get { return _Shape; }
            // The controller coerces the value first, and the equality check runs against the
            // coerced shape. An assignment that coerces to the current shape is therefore ignored.
            // Otherwise the shape is stored, UpdateShape(true) runs on the controller, and then
            // OnPropertiesChanged.
            set {
                var shape = IDiagramItemExtensions.Controller((IDiagramContainer)this).CoerceShape(value);
                if(_Shape == shape) return;
                this._Shape = shape;
                ((DiagramShapeControllerBase)IDiagramItemExtensions.Controller((IDiagramContainer)this)).UpdateShape(true);
                OnPropertiesChanged();
            }
        }
        /// <summary>
        /// Only a shape other than plain is written, because plain is the field's starting value.
        /// </summary>
        protected virtual bool ShouldSerializeShape() {
            return Shape != StandardContainers.Plain;
        }
        protected virtual void ResetShape() {
            Shape = StandardContainers.Plain;
        }

        [DefaultValue(null)]
        [DiagramCategory(DiagramCategory.Content)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerHeader")]
        public virtual string Header {
            get { return _Header; }
            // String comparison is by value, so assigning equal text or null over null does
            // nothing. The order is: store the value, raise HeaderChanged, flag the layout, then
            // OnPropertiesChanged. Handlers therefore already see the new Header.
            set {
                if(_Header == value) return;
                string prevValue = _Header;
                this._Header = value;
                RaiseHeaderChanged(prevValue, _Header);
                this.NotifyLayoutChanged();
                OnPropertiesChanged();
            }
        }
        /// <summary>
        /// Fetches the combined delegate stored under HeaderChangedEvent, where null means there
        /// are no subscribers. Handlers receive EventArgs.Empty and read the new text from Header.
        /// </summary>
        protected virtual void RaiseHeaderChanged(string prevValue, string newValue) {
            EventHandler handler = (EventHandler)Events[HeaderChangedEvent];
            if(handler != null)
                handler(this, EventArgs.Empty);
        }
        [DiagramCategory(DiagramCategory.Events)]
        public event EventHandler HeaderChanged {
            add { Events.AddHandler(HeaderChangedEvent, value); }
            remove { Events.RemoveHandler(HeaderChangedEvent, value); }
        }

        [DefaultValue(typeof(Padding), "0,0,0,0")]
        [DiagramCategory(DiagramCategory.Layout)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerHeaderPadding")]
        public virtual Padding HeaderPadding {
            get { return _HeaderPadding; }
            // Padding is a struct compared by value. The controller's padding handler runs before
            // OnPropertiesChanged.
            set {
                if(_HeaderPadding == value) return;
                this._HeaderPadding = value;
                ((DiagramItemController)Controller).OnPaddingChanged();
                OnPropertiesChanged();
            }
        }
        [DefaultValue(false)]
        [DiagramCategory(DiagramCategory.Content)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerShowHeader")]
        public virtual bool ShowHeader {
            get { return _ShowHeader; }
            // The controller reacts to the new flag before OnPropertiesChanged runs. The view's
            // header choice is made in CreateView.
            set {
                if(_ShowHeader == value) return;
                this._ShowHeader = value;
                Controller.OnShowHeaderChanged();
                OnPropertiesChanged();
            }
        }
        [DefaultValue(default(ContainerDragMode))]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerDragMode")]
        public virtual ContainerDragMode DragMode {
            get { return _DragMode; }
            // Only stores the value and calls OnPropertiesChanged. No controller or command
            // notification runs here.
            set {
                if(_DragMode == value) return;
                this._DragMode = value;
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerCanAddItems")]
        public virtual bool CanAddItems {
            get { return _CanAddItems; }
            set {
                if(_CanAddItems == value) return;
                this._CanAddItems = value;
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanAttachConnectorBeginPoint")]
        public virtual bool ItemsCanAttachConnectorBeginPoint {
            get { return _ItemsCanAttachConnectorBeginPoint; }
            set {
                if(_ItemsCanAttachConnectorBeginPoint == value) return;
                this._ItemsCanAttachConnectorBeginPoint = value;
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanAttachConnectorEndPoint")]
        public virtual bool ItemsCanAttachConnectorEndPoint {
            get { return _ItemsCanAttachConnectorEndPoint; }
            set {
                if(_ItemsCanAttachConnectorEndPoint == value) return;
                this._ItemsCanAttachConnectorEndPoint = value;
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanSelect")]
        public virtual bool ItemsCanSelect {
            get { return _ItemsCanSelect; }
            // Selecting, editing, snapping and connector attachment only call OnPropertiesChanged,
            // with no command notification.
            set {
                if(_ItemsCanSelect == value) return;
                this._ItemsCanSelect = value;
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanEdit")]
        public virtual bool ItemsCanEdit {
            get { return _ItemsCanEdit; }
            set {
                if(_ItemsCanEdit == value) return;
                this._ItemsCanEdit = value;
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanMove")]
        public virtual bool ItemsCanMove {
            get { return _ItemsCanMove; }
            // Besides OnPropertiesChanged, this setter notifies interaction and selection
            // commands. ItemsCanResize, ItemsCanRotate, ItemsCanChangeParent,
            // ItemsCanCopyWithoutParent and ItemsCanDeleteWithoutParent do the same.
            set {
                if(_ItemsCanMove == value) return;
                this._ItemsCanMove = value;
                this.NotifyInteractionAndSelectionCommandsChanged();
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanResize")]
        public virtual bool ItemsCanResize {
            get { return _ItemsCanResize; }
            set {
                if(_ItemsCanResize == value) return;
                this._ItemsCanResize = value;
                this.NotifyInteractionAndSelectionCommandsChanged();
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanRotate")]
        public virtual bool ItemsCanRotate {
            get { return _ItemsCanRotate; }
            set {
                if(_ItemsCanRotate == value) return;
                this._ItemsCanRotate = value;
                this.NotifyInteractionAndSelectionCommandsChanged();
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanSnapToOtherItems")]
        public virtual bool ItemsCanSnapToOtherItems {
            get { return _ItemsCanSnapToOtherItems; }
            set {
                if(_ItemsCanSnapToOtherItems == value) return;
                this._ItemsCanSnapToOtherItems = value;
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanSnapToThisItem")]
        public virtual bool ItemsCanSnapToThisItem {
            get { return _ItemsCanSnapToThisItem; }
            set {
                if(_ItemsCanSnapToThisItem == value) return;
                this._ItemsCanSnapToThisItem = value;
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanChangeParent")]
        public virtual bool ItemsCanChangeParent {
            get { return _ItemsCanChangeParent; }
            set {
                if(_ItemsCanChangeParent == value) return;
                this._ItemsCanChangeParent = value;
                this.NotifyInteractionAndSelectionCommandsChanged();
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanCopyWithoutParent")]
        public virtual bool ItemsCanCopyWithoutParent {
            get { return _ItemsCanCopyWithoutParent; }
            set {
                if(_ItemsCanCopyWithoutParent == value) return;
                this._ItemsCanCopyWithoutParent = value;
                this.NotifyInteractionAndSelectionCommandsChanged();
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Behavior)]
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerItemsCanDeleteWithoutParent")]
        public virtual bool ItemsCanDeleteWithoutParent {
            get { return _ItemsCanDeleteWithoutParent; }
            set {
                if(_ItemsCanDeleteWithoutParent == value) return;
                this._ItemsCanDeleteWithoutParent = value;
                this.NotifyInteractionAndSelectionCommandsChanged();
                OnPropertiesChanged();
            }
        }
        [DefaultValue(true)]
        [DiagramCategory(DiagramCategory.Appearance)]
        public virtual bool ClipItemsToBounds {
            get { return _ClipItemsToBounds; }
            // A plain flag. The setter stores it and calls OnPropertiesChanged, with no layout or
            // view notification.
            set {
                if(_ClipItemsToBounds == value) return;
                this._ClipItemsToBounds = value;
                OnPropertiesChanged();
            }
        }
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerShapeGeometry")]
        [Browsable(false)]
        public virtual ShapeGeometry ShapeGeometry {
            get { return _ShapeGeometry; }
            // The setter is protected and raises no change notification. It only skips equal
            // values and stores the geometry, which is normally written through
            // IDiagramShapeBase.ShapeGeometry.
            protected set {
                if(_ShapeGeometry == value) return;
                this._ShapeGeometry = value;
            }
        }
        [DevExpressXtraDiagramLocalizedDescription("DiagramContainerEditorBounds")]
        [Browsable(false)]
        public virtual RectangleF EditorBounds {
            get { return _EditorBounds; }
            // RectangleF is compared by value. Like ShapeGeometry, the bounds are stored without
            // OnPropertiesChanged.
            protected set {
                if(_EditorBounds == value) return;
                this._EditorBounds = value;
            }
        }
    }
}
