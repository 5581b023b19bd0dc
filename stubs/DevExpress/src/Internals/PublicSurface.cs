// Stands in for the DevExpress suite's public WinForms surface: the few public types the fragments
// 003_..012_ need that the suite stand-in did not yet hold when they were brought in (to be joined with it).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.Utils;

    public class BarManager : Component
    {
        public Form Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<Bar> Bars { get; } = new List<Bar>();
        public DefaultBoolean RightToLeft { get; set; }
        public BarItemLink SelectedLink { get; private set; }
        public event HighlightedLinkChangedEventHandler PressedLinkChanged;

        public void SelectLink(BarItemLink link) { SelectedLink = link; }

        /// <summary>A press on a link: the link is told to the PressedLinkChanged handlers.</summary>
        public void PressLink(BarItemLink link)
        {
            PressedLinkChanged?.Invoke(this, new HighlightedLinkChangedEventArgs(link, null));
        }
    }

    public class ItemClickEventArgs : System.EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarItem : Component
    {
        public BarManager Manager { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public Image Glyph { get; set; }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarCheckItem : BarItem
    {
        public bool Checked { get; set; }
        public int GroupIndex { get; set; }
    }

    /// <summary>An item's place in a bar or menu; BeginGroup draws a separator before it.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item, Bar bar, bool beginGroup)
        {
            Item = item;
            Bar = bar;
            BeginGroup = beginGroup;
        }
        public BarItem Item { get; }
        public Bar Bar { get; }
        public bool BeginGroup { get; set; }
    }

    public abstract class BarLinksHolder
    {
        public List<BarItemLink> ItemLinks { get; } = new List<BarItemLink>();

        public BarItemLink AddItem(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, this as Bar, beginGroup);
            ItemLinks.Add(link);
            return link;
        }
    }

    public class Bar : BarLinksHolder
    {
        public Bar() { }
        public Bar(BarManager manager, string text)
        {
            Manager = manager;
            Text = text;
            manager?.Bars.Add(this);
        }
        public BarManager Manager { get; set; }
        public string Text { get; set; }
    }

    public class HighlightedLinkChangedEventArgs : System.EventArgs
    {
        public HighlightedLinkChangedEventArgs(BarItemLink link, BarItemLink prevLink)
        {
            Link = link;
            PrevLink = prevLink;
        }
        public BarItemLink Link { get; }
        public BarItemLink PrevLink { get; }
    }

    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    /// <summary>A window shown below an item when it drops down.</summary>
    public class PopupControl : Component
    {
        public event System.EventHandler BeforePopup;
        protected void RaiseBeforePopup() { BeforePopup?.Invoke(this, System.EventArgs.Empty); }
    }
}

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : Control
    {
        public PdfOutlineViewerSettings OutlineViewerSettings { get; set; } = new PdfOutlineViewerSettings();
    }
}

namespace DevExpress.Utils
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class DXToolboxItemAttribute : ToolboxItemAttribute
    {
        public DXToolboxItemAttribute(bool defaultType) : base(defaultType) { }
    }

    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class ToolboxTabNameAttribute : System.Attribute
    {
        public ToolboxTabNameAttribute(string tabName) { TabName = tabName; }
        public string TabName { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an in-place editor, shared by the cells that use it.</summary>
    public class RepositoryItem : Component
    {
        public bool ReadOnly { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    [System.Flags]
    public enum ObjectState
    {
        Normal = 0,
        Hot = 1,
        Pressed = 2,
        Disabled = 4,
        Selected = 8
    }

    /// <summary>What a painter needs to lay out or draw one element.</summary>
    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache, System.Drawing.Rectangle bounds, ObjectState state)
        {
            Cache = cache;
            Bounds = bounds;
            State = state;
        }
        public GraphicsCache Cache { get; set; }
        public System.Drawing.Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        AppearanceObject appearance = new AppearanceObject();

        public StyleObjectInfoArgs() { }
        public StyleObjectInfoArgs(GraphicsCache cache, System.Drawing.Rectangle bounds, AppearanceObject appearance, ObjectState state) : base(cache, bounds, state)
        {
            if (appearance != null)
                this.appearance = appearance;
        }
        public AppearanceObject Appearance => appearance;
        public virtual void SetAppearance(AppearanceObject appearance) { this.appearance = appearance ?? new AppearanceObject(); }
    }

    public class OpenCloseButtonInfoArgs : StyleObjectInfoArgs
    {
        public OpenCloseButtonInfoArgs(GraphicsCache cache, System.Drawing.Rectangle bounds, bool opened, AppearanceObject appearance, ObjectState state) : base(cache, bounds, appearance, state)
        {
            Opened = opened;
        }
        public bool Opened { get; }
    }

    /// <summary>Lays out and draws one kind of element.</summary>
    public class ObjectPainter
    {
        public virtual System.Drawing.Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return new System.Drawing.Rectangle(e.Bounds.Location, System.Drawing.Size.Empty); }

        public static System.Drawing.Rectangle CalcObjectMinBounds(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e)
        {
            e.Cache = cache;
            return painter.CalcObjectMinBounds(e);
        }
    }

    public enum ImageLayoutMode
    {
        Default,
        MiddleCenter,
        Stretch,
        ZoomInside
    }

    /// <summary>Wraps the Graphics a painter draws on.</summary>
    public class GraphicsCache : System.IDisposable
    {
        public GraphicsCache(System.Drawing.Graphics graphics) { Graphics = graphics; }
        public System.Drawing.Graphics Graphics { get; private set; }
        public void Dispose() { Graphics = null; }
    }
}

namespace DevExpress.Utils
{
    public static class Guard
    {
        public static void ArgumentNotNull(object argument, string name)
        {
            if (argument == null)
                throw new System.ArgumentNullException(name);
        }
    }
}

namespace DevExpress.XtraMap
{
    using System;
    using System.Collections.Generic;
    using DevExpress.Map.Native;

    public class GeoPoint
    {
        public GeoPoint() { }
        public GeoPoint(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public abstract class MapDisposableObject : IDisposable
    {
        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (IsDisposed)
                return;
            DisposeOverride();
            IsDisposed = true;
        }

        protected virtual void DisposeOverride() { }
    }

    public abstract class MapItem : IClusterable
    {
        public object Information { get; set; }
        public string ToolTipPattern { get; set; }
    }

    public class MapPushpin : MapItem, IClusterItem
    {
        public GeoPoint Location { get; set; }
        public IList<IClusterable> ClusteredItems { get; } = new List<IClusterable>();
    }

    public interface IClusterItemFactory
    {
        MapItem CreateClusterItem(IList<MapItem> objects);
    }

    public enum BingMapKind { Area, Road, Hybrid }

    public interface IBingMapKindProvider
    {
        BingMapKind MapKind { get; }
    }

    public abstract class AddressBase
    {
        public string FormattedAddress { get; set; }
    }

    public class BingAddress : AddressBase
    {
        public string AddressLine { get; set; }
        public string AdminDistrict { get; set; }
        public string CountryRegion { get; set; }
        public string CountryRegionIso2 { get; set; }
        public string District { get; set; }
        public string Locality { get; set; }
        public string Neighborhood { get; set; }
        public string PostalCode { get; set; }
        public string PostalTown { get; set; }
    }

    public class OsmAddress : AddressBase
    {
        public string City { get; set; }
        public string CityDistrict { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
        public string County { get; set; }
        public string CountyDistrict { get; set; }
        public string HouseNumber { get; set; }
        public string Postcode { get; set; }
        public string River { get; set; }
        public string Road { get; set; }
        public string State { get; set; }
        public string StateDistrict { get; set; }
        public string Suburb { get; set; }
        public string Town { get; set; }
        public string Village { get; set; }
    }

    public class SearchBoundingBox
    {
        public SearchBoundingBox(double westLongitude, double northLatitude, double eastLongitude, double southLatitude)
        {
            WestLongitude = westLongitude;
            NorthLatitude = northLatitude;
            EastLongitude = eastLongitude;
            SouthLatitude = southLatitude;
        }
        public double WestLongitude { get; }
        public double NorthLatitude { get; }
        public double EastLongitude { get; }
        public double SouthLatitude { get; }
    }

    public class LocationInformation
    {
        public GeoPoint Location { get; set; }
        public AddressBase Address { get; set; }
        public string DisplayName { get; set; }
        public string EntityType { get; set; }
    }

    public enum BingMatchCode { None, Good, Ambiguous, UpHierarchy }
    public enum BingConfidence { High, Medium, Low, Unknown }
    public enum BingTravelMode { Driving, Walking }
    public enum BingRouteOptimization { MinimizeTime, MinimizeDistance }
    public enum DistanceMeasureUnit { Kilometer, Mile }
    public enum BingItineraryWarningType { None, Accident, Congestion, RoadClosures, Construction, Other }
    public enum BingItineraryWarningSeverity { None, LowImpact, Minor, Moderate, Serious }
    public enum BingManeuverType { Unknown, DepartStart, ArriveFinish, KeepStraight, TurnLeft, TurnRight, BearLeft, BearRight, UTurn, EnterRoundabout, ExitRoundabout, Merge, TakeRampLeft, TakeRampRight }

    [Flags]
    public enum BingAvoidRoads { None = 0, Highways = 1, Tolls = 2, MinimizeHighways = 4, MinimizeTolls = 8 }

    public class BingLocationInformation : LocationInformation
    {
        public SearchBoundingBox BoundingBox { get; set; }
        public BingConfidence Confidence { get; set; }
        public BingMatchCode MatchCode { get; set; }
    }

    public class BingHint
    {
        public BingHint(string hintType, string text)
        {
            HintType = hintType;
            Text = text;
        }
        public string HintType { get; }
        public string Text { get; }
    }

    public class BingDetail
    {
        public BingDetail(int compassDegrees, string name, string roadType)
        {
            CompassDegrees = compassDegrees;
            Name = name;
            RoadType = roadType;
        }
        public int CompassDegrees { get; }
        public string Name { get; }
        public string RoadType { get; }
    }

    public class RouteWaypoint
    {
        public RouteWaypoint(string keyword, GeoPoint location)
        {
            Keyword = keyword;
            Location = location;
        }
        public string Keyword { get; }
        public GeoPoint Location { get; }
    }

    public enum RequestResultCode { Success, BadRequest, ServerError, Timeout }

    public abstract class RequestResultBase
    {
        protected RequestResultBase(RequestResultCode resultCode, string faultReason)
        {
            ResultCode = resultCode;
            FaultReason = faultReason;
        }
        public RequestResultCode ResultCode { get; }
        public string FaultReason { get; }
    }

    public class GeocodeRequestResult : RequestResultBase
    {
        public GeocodeRequestResult(RequestResultCode resultCode, string faultReason, LocationInformation[] locations) : base(resultCode, faultReason) { Locations = locations; }
        public LocationInformation[] Locations { get; }
    }

    public class SearchRequestResult : RequestResultBase
    {
        public SearchRequestResult(List<LocationInformation> searchResults, string keyword) : base(RequestResultCode.Success, null)
        {
            SearchResults = searchResults;
            Keyword = keyword;
        }
        public List<LocationInformation> SearchResults { get; }
        public string Keyword { get; }
    }

    public class LocationInformationReceivedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        public LocationInformationReceivedEventArgs(GeocodeRequestResult result, Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { Result = result; }
        public GeocodeRequestResult Result { get; }
    }

    public delegate void LocationInformationReceivedEventHandler(object sender, LocationInformationReceivedEventArgs e);

    public class BingSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        public BingSearchCompletedEventArgs(SearchRequestResult result, Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { RequestResult = result; }
        public SearchRequestResult RequestResult { get; }
    }

    public delegate void SearchCompletedEventHandler(object sender, BingSearchCompletedEventArgs e);

    public class MapWebRequestEventArgs : EventArgs, IWebRequestEventArgs
    {
        public MapWebRequestEventArgs(Uri uri, System.Net.HttpWebRequest webRequest)
        {
            Uri = uri;
            WebRequest = webRequest;
        }
        public Uri Uri { get; }
        public System.Net.HttpWebRequest WebRequest { get; }
    }

    public delegate void MapWebRequestEventHandler(object sender, MapWebRequestEventArgs e);

    public class MapItemAttribute : IMapItemAttribute
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Where SQL geometry is read from; a load error is kept and raised instead of thrown.</summary>
    public class SqlGeometryDataAdapter
    {
        public string ConnectionString { get; set; }
        public string SqlText { get; set; }
        public string SpatialDataMember { get; set; }
        public Exception LastError { get; private set; }
        public event EventHandler<System.IO.ErrorEventArgs> Error;

        public void ReportError(Exception exception)
        {
            LastError = exception;
            Error?.Invoke(this, new System.IO.ErrorEventArgs(exception));
        }
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public static class DefaultBooleanExtensions
    {
        /// <summary>True or False as they are; Default as the given default.</summary>
        public static bool ToBoolean(this DefaultBoolean value, bool defaultValue)
        {
            return value == DefaultBoolean.Default ? defaultValue : value == DefaultBoolean.True;
        }
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum Locations
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public bool RightToLeft { get; set; }

        public void Assign(TextOptions options)
        {
            HAlignment = options.HAlignment;
            RightToLeft = options.RightToLeft;
        }
    }

    /// <summary>Colors, font and text options of one painted element; empty values mean not set.</summary>
    public class AppearanceObject
    {
        public System.Drawing.Color BackColor { get; set; }
        public System.Drawing.Color BackColor2 { get; set; }
        public System.Drawing.Color ForeColor { get; set; }
        public System.Drawing.Color BorderColor { get; set; }
        public System.Drawing.Font Font { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public HorzAlignment HAlignment => TextOptions.HAlignment;

        public void Assign(AppearanceObject source)
        {
            BackColor = source.BackColor;
            BackColor2 = source.BackColor2;
            ForeColor = source.ForeColor;
            BorderColor = source.BorderColor;
            Font = source.Font;
            TextOptions.Assign(source.TextOptions);
        }
    }

    /// <summary>Appearance of an element in each of its states.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public SvgImage(string name) { Name = name; }
        public string Name { get; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum SettingsCompatibilityMode
    {
        v16,
        v17,
        v18,
        Latest
    }

    public static class WindowsFormsSettings
    {
        public static SettingsCompatibilityMode DefaultSettingsCompatibilityMode { get; set; } = SettingsCompatibilityMode.Latest;
        static bool? useAdvancedFilterEditorControl;
        public static void SetUseAdvancedFilterEditorControl(bool value) { useAdvancedFilterEditorControl = value; }

        /// <summary>Unless set, the advanced filter editor is used from v18 on.</summary>
        public static bool GetUseAdvancedFilterEditorControl()
        {
            return useAdvancedFilterEditorControl ?? DefaultSettingsCompatibilityMode >= SettingsCompatibilityMode.v18;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum DockingViewStyle
    {
        Classic,
        Light
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraBars.Ribbon.Gallery;

    public class RibbonBarManager : BarManager
    {
    }

    public class RibbonControl : Control
    {
        public RibbonBarManager Manager { get; } = new RibbonBarManager();
    }

    public class PopupMenuAppearance
    {
        public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject();
        public StateAppearances AppearanceMenu { get; } = new StateAppearances();
    }

    public class PopupMenuBase : PopupControl
    {
        public RibbonControl Ribbon { get; set; }
        public PopupMenuAppearance MenuAppearance { get; } = new PopupMenuAppearance();
    }

    public enum ShowScrollBar
    {
        Auto,
        Show,
        Hide
    }

    public class GalleryItemImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();
        public StateAppearances AppearanceCaption { get; } = new StateAppearances();
        public StateAppearances AppearanceDescription { get; } = new StateAppearances();
    }

    public class GalleryItemGroup
    {
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
        public GalleryItemGroupCaptionAlignment CaptionAlignment { get; set; }
    }

    public class InDropDownGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public ImageLayoutMode ItemImageLayout { get; set; }
        public Locations ItemImageLocation { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public bool ShowGroupCaption { get; set; }
        public bool ShowItemText { get; set; }
        public bool DrawImageBackground { get; set; }
        public ShowScrollBar ShowScrollBar { get; set; }
        public DefaultBoolean ScaleImages { get; set; }
        public Size ImageSize { get; set; }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    /// <summary>A drop-down holding one gallery; clicking an item raises GalleryItemClick.</summary>
    public class GalleryDropDown : PopupMenuBase
    {
        public InDropDownGallery Gallery { get; } = new InDropDownGallery();
        public event GalleryItemClickEventHandler GalleryItemClick;

        public void ShowPopup() { RaiseBeforePopup(); }
        public void PerformItemClick(GalleryItem item) { GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item)); }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum GalleryItemGroupCaptionAlignment
    {
        Left,
        Center,
        Right
    }
}

namespace DevExpress.Utils
{
    public static class AppearanceHelper
    {
        /// <summary>Each value of the target is the first one set along the list (an empty colour, no font or Default alignment is unset).</summary>
        public static void Combine(AppearanceObject target, AppearanceObject[] list)
        {
            foreach (AppearanceObject a in list)
            {
                if (a == null)
                    continue;
                if (target.BackColor.IsEmpty) target.BackColor = a.BackColor;
                if (target.BackColor2.IsEmpty) target.BackColor2 = a.BackColor2;
                if (target.ForeColor.IsEmpty) target.ForeColor = a.ForeColor;
                if (target.BorderColor.IsEmpty) target.BorderColor = a.BorderColor;
                if (target.Font == null) target.Font = a.Font;
                if (target.TextOptions.HAlignment == HorzAlignment.Default) target.TextOptions.HAlignment = a.TextOptions.HAlignment;
                target.TextOptions.RightToLeft |= a.TextOptions.RightToLeft;
            }
        }
    }

    public static class ScaleUtils
    {
        /// <summary>A length in pixels at 96 dpi, scaled to the screen's dpi.</summary>
        public static int ScaleValue(int value)
        {
            return (int)System.Math.Round(value * DpiScale);
        }

        public static float DpiScale { get; set; } = 1f;
    }
}

namespace DevExpress.XtraEditors
{
    public enum CalendarType
    {
        Gregorian,
        Persian
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemColorPickEdit : RepositoryItem
    {
    }

    /// <summary>Settings of a date editor; DataTypeCalendarMe and WelleniaCalendarType (this project's own) pick the calendar it shows and stores.</summary>
    public class RepositoryItemDateEdit : RepositoryItem
    {
        public CalendarType DataTypeCalendarMe { get; set; }
        public CalendarType WelleniaCalendarType { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType
    {
        None,
        Default,
        Information,
        Warning,
        Critical
    }

    public class ErrorInfo
    {
        public ErrorInfo() : this(null, ErrorType.None) { }
        public ErrorInfo(string errorText, ErrorType errorType)
        {
            ErrorText = errorText;
            ErrorType = errorType;
        }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }

    public class DXErrorProvider : Component
    {
        /// <summary>The system icon that stands for an error type (none for None).</summary>
        public static System.Drawing.Image GetErrorIconInternal(ErrorType errorType)
        {
            switch (errorType)
            {
                case ErrorType.None: return null;
                case ErrorType.Information: return System.Drawing.SystemIcons.Information.ToBitmap();
                case ErrorType.Warning: return System.Drawing.SystemIcons.Warning.ToBitmap();
                default: return System.Drawing.SystemIcons.Error.ToBitmap();
            }
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;

    /// <summary>An in-place editor's layout for one cell: its item, value, bounds, appearance and error icon.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
        public Point MousePosition { get; private set; }
        public MouseButtons MouseButtons { get; private set; }
        public bool IsReady { get; private set; }
        public string ErrorIconText { get; set; }
        public bool ShowErrorIcon { get; set; }
        public Image ErrorIcon { get; set; }
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
        public AppearanceObject PaintAppearance { get; set; } = new AppearanceObject();

        public void CalcViewInfo(Graphics g) { CalcViewInfo(g, MouseButtons.None, Point.Empty, Bounds); }

        public virtual void CalcViewInfo(Graphics g, MouseButtons buttons, Point mousePosition, Rectangle bounds)
        {
            Bounds = bounds;
            MouseButtons = buttons;
            MousePosition = mousePosition;
            IsReady = true;
        }

        public virtual void ResetCachedData() { IsReady = false; }
    }

    public class PopupBaseEditViewInfo : BaseEditViewInfo
    {
        public PopupBaseEditViewInfo(RepositoryItem item) : base(item) { }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A report parameter; MyType is this project's own flag on it.</summary>
    public class Parameter : Component
    {
        public string Name { get; set; }
        public System.Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool MyType { get; set; }
    }
}

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat
    {
        Undefined,
        Xlsx,
        Xls,
        Xlsm,
        Csv,
        Text
    }
}

namespace DevExpress.Utils
{
    public static class DXColor
    {
        public static readonly System.Drawing.Color Black = System.Drawing.Color.Black;
        public static readonly System.Drawing.Color White = System.Drawing.Color.White;
        public static readonly System.Drawing.Color Empty = System.Drawing.Color.Empty;
    }
}
