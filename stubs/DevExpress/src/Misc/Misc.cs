// Stand-in for the DevExpress WinForms suite: smaller parts the screens declare (svg images, behaviours, toasts, scheduler, map, search box, image slider).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils.Svg { public class SvgImage { public static SvgImage FromFile(string path) => new SvgImage(); public static SvgImage FromStream(System.IO.Stream s) => new SvgImage(); public double Width { get; set; } public double Height { get; set; } } }
namespace DevExpress.Utils.Behaviors { public class BehaviorManager : Component, ISupportInitialize { public void BeginInit() { } public void EndInit() { } public BehaviorManager() { } public BehaviorManager(IContainer c) { c?.Add(this); } public void Attach<T>(Control c, Action<T> setup) { } public void Detach(Control c) { } } }

namespace DevExpress.XtraEditors.Repository
{
    public class SearchButton : DevExpress.XtraEditors.Controls.EditorButton { public SearchButton() : base(DevExpress.XtraEditors.Controls.ButtonPredefines.Search) { } }
    public class ClearButton : DevExpress.XtraEditors.Controls.EditorButton { public ClearButton() : base(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear) { } }
    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public RepositoryItemSearchControl() { Buttons.Clear(); }
        public bool ShowClearButton { get; set; } = true;
        public bool ParmidaSearchArabicSupport { get; set; }
        public int FindDelay { get; set; }
        public override BaseEdit CreateEditor() => new SearchControl();
    }
}
namespace DevExpress.XtraEditors
{
    /// <summary>A search box: its text is applied as the find filter of the Client grid's main view.</summary>
    public class SearchControl : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemSearchControl();
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;
        public bool ParmidaSearchArabicSupport { get => Properties.ParmidaSearchArabicSupport; set => Properties.ParmidaSearchArabicSupport = value; }
        public object Client { get; set; }
        public string NullValuePrompt { get; set; }
        public SearchControl() { EditValueChanged += (s, e) => { if (Client is DevExpress.XtraGrid.GridControl g && g.MainView is DevExpress.XtraGrid.Views.Base.ColumnView v) v.FindFilterText = Text; }; Properties.ButtonClick += (s, e) => { if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear) EditValue = null; }; }
    }
    public class ImageEdit : PopupBaseEdit { protected override RepositoryItem CreateProperties() => new RepositoryItemImageEdit(); public Image Image { get => EditValue as Image; set => EditValue = value; } }
}
namespace DevExpress.XtraEditors.Controls
{
    public enum AutoSlide { None, Forward, Backward }
    public enum ScrollButtonVisibility { Default, Auto, Always, Never }
    /// <summary>Shows one picture of Images at a time; SlideNext and the timer move to the next.</summary>
    public class ImageSlider : PictureBox, ISupportInitialize
    {
        private int index;
        private readonly Timer timer = new Timer();
        public ImageSlider() { SizeMode = PictureBoxSizeMode.Zoom; timer.Tick += (s, e) => SlideNext(); }
        public List<Image> Images { get; } = new List<Image>();
        public int AutoSlideInterval { get => timer.Interval; set => timer.Interval = Math.Max(1, value); }
        public AutoSlide AutoSlide { get => timer.Enabled ? AutoSlide.Forward : AutoSlide.None; set => timer.Enabled = value != AutoSlide.None; }
        public bool AllowLooping { get; set; } = true;
        public int AnimationTime { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode LayoutMode { get; set; }
        public DevExpress.Utils.DefaultBoolean ScrollButtonVisibility { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public void SlideNext() { if (Images.Count == 0) return; index = index + 1 < Images.Count ? index + 1 : (AllowLooping ? 0 : index); Image = Images[index]; }
        public void BeginInit() { }
        public void EndInit() { if (Images.Count > 0 && Image == null) Image = Images[0]; }
    }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    public enum ToastNotificationTemplate { Text01, Text02, Text03, Text04, ImageAndText01, ImageAndText02, ImageAndText03, ImageAndText04, Text = Text02 }
    public enum ToastNotificationSound { Default, NoSound, IM, Mail, Reminder, SMS, Looping_Alarm, Looping_Call }
    public interface IToastNotificationProperties { object ID { get; } string Header { get; } string Body { get; } string Body2 { get; } }
    public class ToastNotification : IToastNotificationProperties
    {
        public ToastNotification() { }
        public ToastNotification(object id, Image image, string header, string body, string body2, ToastNotificationTemplate template) { ID = id; Image = image; Header = header; Body = body; Body2 = body2; Template = template; }
        public object ID { get; set; }
        public Image Image { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public string Body2 { get; set; }
        public ToastNotificationTemplate Template { get; set; }
        public ToastNotificationSound Sound { get; set; }
    }
    public class ToastNotificationEventArgs : EventArgs { public ToastNotificationEventArgs(object id) { NotificationID = id; } public object NotificationID { get; } }
    public class UpdateToastContentEventArgs : EventArgs { public object NotificationID { get; set; } public System.Xml.XmlDocument ToastContent { get; set; } }
    /// <summary>Shows a notification as a short alert window (no Windows toast service here); closing it raises UserCancelled.</summary>
    public class ToastNotificationsManager : Component, ISupportInitialize
    {
        public ToastNotificationsManager() { }
        public void BeginInit() { }
        public void EndInit() { }
        public ToastNotificationsManager(IContainer c) { c?.Add(this); }
        public string ApplicationId { get; set; }
        public List<IToastNotificationProperties> Notifications { get; } = new List<IToastNotificationProperties>();
        public event EventHandler<ToastNotificationEventArgs> UserCancelled;
        public event EventHandler<UpdateToastContentEventArgs> UpdateToastContent;
        public void ShowNotification(object id)
        {
            var n = Notifications.FirstOrDefault(x => Equals(x.ID, id)) ?? Notifications.FirstOrDefault();
            if (n == null) return;
            UpdateToastContent?.Invoke(this, new UpdateToastContentEventArgs { NotificationID = n.ID });
            var alert = new DevExpress.XtraBars.Alerter.AlertControl();
            alert.UserClosed += (s, e) => UserCancelled?.Invoke(this, new ToastNotificationEventArgs(n.ID));
            alert.Show(Form.ActiveForm, n.Header, n.Body + (string.IsNullOrEmpty(n.Body2) ? "" : Environment.NewLine + n.Body2));
        }
        public void ShowNotification(IToastNotificationProperties n) => ShowNotification(n?.ID);
    }
}

namespace DevExpress.XtraScheduler
{
    public class TimeRuler { public string Caption { get; set; } public TimeZoneInfo TimeZone { get; set; } public bool Visible { get; set; } = true; public bool AlwaysShowTimeDesignator { get; set; } public bool ShowMinutes { get; set; } }
    public class SchedulerViewBase { public bool Enabled { get; set; } = true; public List<TimeRuler> TimeRulers { get; } = new List<TimeRuler>(); public string DisplayName { get; set; } public SchedulerViewAppearance Appearance { get; } = new SchedulerViewAppearance(); }
    /// <summary>The look of a scheduler view's elements, one appearance each.</summary>
    public class SchedulerViewAppearance
    {
        public DevExpress.Utils.AppearanceObject AdditionalHeaderCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AllDayArea { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AllDayAreaSeparator { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AlternateAdditionalHeaderCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AlternateHeaderCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AlternateHeaderCaptionLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Appointment { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CellHeaderCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject CellHeaderCaptionLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Dependency { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderCaptionLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject NavigationButton { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject NavigationButtonDisabled { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ResourceHeaderCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject ResourceHeaderCaptionLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject SelectedAllDayArea { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject SelectedDependency { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Selection { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject TimeRuler { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject TimeRulerHourLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject TimeRulerLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject TimeRulerNowArea { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject TimeRulerNowLine { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject TodayCellHeaderCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject TodayCellHeaderCaptionLine { get; } = new DevExpress.Utils.AppearanceObject();
    }
    public class SchedulerViews
    {
        public SchedulerViewBase DayView { get; } = new SchedulerViewBase();
        public SchedulerViewBase WorkWeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase FullWeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase WeekView { get; } = new SchedulerViewBase();
        public SchedulerViewBase MonthView { get; } = new SchedulerViewBase();
        public SchedulerViewBase TimelineView { get; } = new SchedulerViewBase();
        public SchedulerViewBase GanttView { get; } = new SchedulerViewBase();
        public SchedulerViewBase AgendaView { get; } = new SchedulerViewBase();
    }
    public class AppointmentDependencyStorage { public bool AutoReload { get; set; } = true; }
    public class SchedulerDataStorage : Component, ISupportInitialize
    {
        public SchedulerDataStorage() { }
        public SchedulerDataStorage(IContainer c) { c?.Add(this); }
        public AppointmentDependencyStorage AppointmentDependencies { get; } = new AppointmentDependencyStorage();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class SchedulerControl : Panel, ISupportInitialize
    {
        public SchedulerViews Views { get; } = new SchedulerViews();
        public SchedulerDataStorage DataStorage { get; set; }
        public DateTime Start { get; set; } = DateTime.Today;
        public object MenuManager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraMap
{
    public enum BingMapKind { Area, Road, Hybrid, Aerial }
    public class CoordPoint { }
    public class GeoPoint : CoordPoint { public GeoPoint() { } public GeoPoint(double lat, double lon) { Latitude = lat; Longitude = lon; } public double Latitude { get; set; } public double Longitude { get; set; } }
    public class MapDataProviderBase { }
    public class BingMapDataProvider : MapDataProviderBase { public string BingKey { get; set; } public BingMapKind Kind { get; set; } }
    public class BingGeocodeDataProvider : MapDataProviderBase { public string BingKey { get; set; } public int MaxVisibleResultCount { get; set; } public bool ProcessMouseEvents { get; set; } }
    public class LayerBase { public string Name { get; set; } }
    public class ImageLayer : LayerBase { public MapDataProviderBase DataProvider { get; set; } }
    public class InformationLayer : LayerBase { public MapDataProviderBase DataProvider { get; set; } public bool OKCREATED { get; set; } }
    public class MapPrintOptions { public bool PrintMiniMap { get; set; } public bool PrintNavigationPanel { get; set; } public bool PrintOverlays { get; set; } public object SizeMode { get; set; } }
    public class MapControl : Panel, ISupportInitialize
    {
        public LayerCollection Layers { get; } = new LayerCollection();
        public double ZoomLevel { get; set; } = 1;
        public CoordPoint CenterPoint { get; set; }
        public object MiniMap { get; set; }
        public object ImageList { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public MapPrintOptions PrintOptions { get; } = new MapPrintOptions();
        public CoordPoint ScreenPointToCoordPoint(Point p) => new GeoPoint();
        /// <summary> the map as it is drawn on screen, written to the file as a picture </summary>
        public void ExportToPdf(string path)
        {
            using (var bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
