/*
 * Drives a ribbon command whose drop-down is a single-column gallery of values. The constructor
 * builds and wires the gallery, Init asks the subclass to fill it through FillItems, and clicking
 * an item executes the command with that item's Tag as argument. Checked state mirrors the report:
 * UpdateBarItemValueFromReport reads a value via GetReportValue and checks the item whose Tag
 * equals it. Captions and images switch to right-to-left for right-to-left ribbons or for UI
 * cultures beginning with "fa".
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraReports.Native;
using DevExpress.Utils.Svg;
using DevExpress.XtraReports.UI;
using System.Globalization;
using DevExpress.XtraPrinting.Native;
using System;
using System.Drawing;

namespace DevExpress.XtraReports.UserDesigner.Native {
	abstract class GallerySubItemLogic : CommandBarItemLogicBase {
		#region Fields
		/// <summary>
		/// Owned by this object: created here, attached to the command bar item in the constructor,
		/// and disposed in Dispose.
		/// </summary>
		GalleryDropDown galleryDropDown = new GalleryDropDown();
		#endregion

		#region Properties
		protected abstract void FillItems();
		protected GalleryDropDown GalleryDropDown { get { return galleryDropDown; } }
		protected InDropDownGallery Gallery { get { return galleryDropDown.Gallery; } }
		protected CommandBarItem CommandBarItem { get { return (CommandBarItem)BarItem; } }
		protected override ReportCommand Command { get { return CommandBarItem.Command; } }
		protected override bool UseSelectionChangedLogic { get { return false; } }
		protected override bool UseComponentChangedLogic { get { return false; } }
		protected abstract int RowCount { get; }
		#endregion

		public GallerySubItemLogic(CommandBarItem commandBarItem, RibbonControl ribbon)
			: base(commandBarItem) {
			galleryDropDown.Ribbon = ribbon;
			galleryDropDown.BeforePopup += OnBeforePopup;
			galleryDropDown.GalleryItemClick += OnGalleryItemClick;
			// All items live in this one group, and the other members index Groups[0], relying on
			// it existing.
			Gallery.Groups.Add(new GalleryItemGroup());
			Gallery.ItemImageLayout = ImageLayoutMode.MiddleCenter;
			Gallery.ItemImageLocation = Locations.Left;
			if (System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith("fa")) {
				Gallery.ItemImageLocation = Locations.Right;
				galleryDropDown.MenuAppearance.HeaderItemAppearance.TextOptions.RightToLeft = true;
				galleryDropDown.MenuAppearance.AppearanceMenu.Normal.TextOptions.RightToLeft = true;
			}
			Gallery.ColumnCount = 1;
			Gallery.ShowGroupCaption = false;
			Gallery.ShowItemText = true;
			Gallery.DrawImageBackground = false;
			// RowCount and ImageSize are read here, during base construction, before any derived
			// constructor body has run.
			Gallery.RowCount = RowCount;
			Gallery.ShowScrollBar = ShowScrollBar.Hide;
			Gallery.ScaleImages = DefaultBoolean.True;
			Gallery.ImageSize = ImageSize;
			commandBarItem.DropDownControl = galleryDropDown;

		}
		protected virtual Size ImageSize { get { return new Size(32, 32); } }
		protected virtual void OnBeforePopup(object sender, EventArgs e) {
		}
		/// <summary>
		/// Prefix for the per-value SVG lookup; by default it is the command name, which
		/// GetSubItemSvgImage combines with value.ToString().
		/// </summary>
		protected virtual string SubItemImagePrefix { get { return Command.ToString(); } }
		void OnGalleryItemClick(object sender, GalleryItemClickEventArgs e) {
			ExecCommand(e.Item.Tag);
		}
		public override void Init() {
			FillItems();
		}
		/// <summary>
		/// With the base GetReportValue returning null, every item ends up unchecked.
		/// </summary>
		protected void UpdateBarItemValueFromReport() {
			object value = GetReportValue(DesignPanel.Report);
			if(value != null)
				SetBarItemValue(value);
			else
				ResetBarItemValue();
		}
		protected virtual object GetReportValue(XtraReport report) {
			return null;
		}
		protected SvgImage GetSubItemSvgImage(object value) {
			return DesignerItemHelper.GetSubItemSvgImage(SubItemImagePrefix, value.ToString());
		}
		protected void AddEnumValueGallerySubItem(Enum enumValue) {
			AddGallerySubItem(enumValue, DisplayTypeNameHelper.GetDisplayTypeName(enumValue));
		}
		protected void AddGallerySubItem(object value, string caption) {
			AddGallerySubItem(value, caption, GetSubItemSvgImage(value));
		}
		protected void AddGallerySubItem(object value, string caption, SvgImage svgImage) {
			var item = new GalleryItem() {
				Caption = caption,
				Tag = value,
				ImageOptions = { SvgImage = svgImage, SvgImageSize = ImageSize }
			};
			var popupMenuBase = CommandBarItem.DropDownControl as PopupMenuBase;
			if ((popupMenuBase?.Ribbon?.Manager?.RightToLeft == DefaultBoolean.True) ||
				System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith("fa"))
			{
				item.AppearanceCaption.Disabled.TextOptions.RightToLeft = item.AppearanceCaption.Pressed.TextOptions.RightToLeft =
					item.AppearanceCaption.Hovered.TextOptions.RightToLeft = item.AppearanceCaption.Normal.TextOptions.RightToLeft = true;
				item.AppearanceDescription.Disabled.TextOptions.RightToLeft = item.AppearanceDescription.Pressed.TextOptions.RightToLeft =
					item.AppearanceDescription.Hovered.TextOptions.RightToLeft = item.AppearanceDescription.Normal.TextOptions.RightToLeft = true;
			}
			AddGallerySubItem(item);
		}
		protected void AddGallerySubItem(GalleryItem item) {
			var popupMenuBase = CommandBarItem.DropDownControl as PopupMenuBase;
			if ((popupMenuBase?.Ribbon?.Manager?.RightToLeft == DefaultBoolean.True) ||
				System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith("fa"))
			{
				// Right-aligns the group caption under the same right-to-left test used when items
				// are created.
				Gallery.Groups[0].CaptionAlignment = GalleryItemGroupCaptionAlignment.Right;
			}
			Gallery.Groups[0].Items.Add(item);
		}
		protected override void SetBarItemValue(object value) {
			foreach(GalleryItem item in Gallery.Groups[0].Items) {
				// Exactly the items whose Tag equals the value become checked, so a value with no
				// matching item unchecks them all.
				item.Checked = object.Equals(item.Tag, value);
			}
		}
		protected override void ResetBarItemValue() {
			foreach(object item in Gallery.Groups[0].Items) {
				((GalleryItem)item).Checked = false;
			}
		}
		/// <summary>
		/// Searches the whole bar manager, not just this gallery, and returns the first item that
		/// carries the command, or null.
		/// </summary>
		protected BarItem GetItemByCommand(ReportCommand command) {
			foreach(BarItem item in BarItem.Manager.Items) {
				if(item is ISupportReportCommand && ((ISupportReportCommand)item).Command == command)
					return item;
			}
			return null;
		}
		public override void Dispose() {
			// The null check lets Dispose run more than once; handlers are detached before the
			// drop-down is disposed.
			if(galleryDropDown != null) {
				galleryDropDown.BeforePopup -= OnBeforePopup;
				galleryDropDown.GalleryItemClick -= OnGalleryItemClick;
				galleryDropDown.Dispose();
				galleryDropDown = null;
			}
			base.Dispose();
		}
	}
}
