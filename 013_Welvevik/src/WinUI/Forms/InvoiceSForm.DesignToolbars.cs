/*
 * Builds the form's DevExpress toolbar layer in one pass, together with the read-only product
 * picture editor that shares the same bar manager. The method first creates a resource manager and
 * the SuperToolTip parts as locals. It then registers every bar, dock strip, bar item and
 * repository editor with barManager1 and binds the manager to this form. After that it sets up
 * each bar in turn, listing its links, and wires each item's click or check event to a handler on
 * this partial class. Bars, items and editors are all fields of the form, so the registrations
 * must list the same objects that later lines configure and link.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Timers;
using SolriVel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.NetworkInformation;
using System.Data.SqlTypes;
using System.ServiceProcess;
using System.Management;
using System.IO.Compression;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using System.Net.Http;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        private void InitializeToolbars()
        {
            // Images for bar items and tooltip titles come from the form's embedded resources by
            // key. Each GetObject key below must match an entry name in that resource set.
            // ResourceManager.GetObject returns null for a key it does not have, and casting null
            // to Image gives null, so a missing entry shows no image rather than throwing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSForm));
            // The SuperToolTip parts are locals that only live in this method; each one ends up
            // reachable only through the SuperTip of the item it is assigned to. Three of the four
            // tooltips are built as key title, body item, separator, then a second title that
            // holds the longer description. The one for the last-invoice number editor has no key
            // title and starts with its body item.
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            // The default cursor keeps the normal arrow over the picture, which signals that the
            // picture cannot be edited even though it reacts to a double-click.
            this.pictureEdit_ProductPicture.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit_ProductPicture.Location = new System.Drawing.Point(366, 5);
            // Using barManager1 as the MenuManager makes the editor's context menu use the same
            // bar manager, and so the same look and right-to-left setting, as the toolbars below.
            this.pictureEdit_ProductPicture.MenuManager = this.barManager1;
            this.pictureEdit_ProductPicture.Name = "pictureEdit_ProductPicture";
            this.pictureEdit_ProductPicture.Parmida_ActivePlusMultiKeys = false;
            this.pictureEdit_ProductPicture.Properties.Caption.Alignment = System.Drawing.ContentAlignment.TopCenter;
            // The caption text is drawn at the top center of the picture area and can still be
            // seen when no image is loaded.
            this.pictureEdit_ProductPicture.Properties.Caption.Text = "عکس کالا";
            // ReadOnly blocks loading, pasting and deleting an image through the editor's own
            // menu, so the picture changes only when code assigns it.
            this.pictureEdit_ProductPicture.Properties.ReadOnly = true;
            this.pictureEdit_ProductPicture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // Squeeze shrinks an image that is larger than the editor so it fits with its aspect
            // ratio kept, and shows a smaller image at its own size. For example, an image of
            // about 328x224 is scaled down to roughly the 164x112 area, while an 80x60 image stays
            // 80x60.
            this.pictureEdit_ProductPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit_ProductPicture.Size = new System.Drawing.Size(164, 112);
            this.pictureEdit_ProductPicture.TabIndex = 66;
            // The double-click handler's name is not derived from this control's field name, so
            // renaming the field leaves this wiring as it is, while renaming the handler needs
            // this line updated.
            this.pictureEdit_ProductPicture.DoubleClick += new System.EventHandler(this.pictureEdit1_DoubleClick);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            // A bar's dock settings only take effect once the bar is in this collection. The order
            // here is the order of registration. The order on screen comes from the DockRow and
            // DockCol values set on each bar below.
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar_Common,
            this.bar_Save,
            this.bar_LastInvoice,
            this.bar_Setting,
            this.bar_Navigation,
            this.bar_MovaghatInvoice,
            this.bar_SefareshCake});
            // These four dock controls are the strips along the form's edges that docked bars sit
            // in. bar1 uses the bottom strip and every other bar set up in this method uses the
            // top strip; the left and right strips stay empty unless a user drags a bar there.
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            // Binding the manager to this form lets it catch the item shortcuts set below, F6, F9
            // and F11, while the form is active. It also gives the dock controls and bars their
            // host form.
            this.barManager1.Form = this;
            // Every item that appears as a bar link, a popup-menu link or a bar editor host must
            // be registered here. Otherwise it has no manager to draw it or route its clicks. Each
            // item's Id set later must be unique within this collection.
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PreInvoiceToInvoice,
            this.barSubItem1,
            this.barButtonItem_ConvertAndroidInvoiceToInvoice,
            this.barSubItem_EstelamPrice,
            this.barButtonItem_EstelamPriceF,
            this.barButtonItem_EstelamPriceK,
            this.barButtonItem_EstelamPriceFCustomer,
            this.barButtonItem_EstelamPriceKCustomer,
            this.barButtonItem_SelectFromListMenu,
            this.barButtonItem_SelectVaseteh,
            this.barButtonItem_DelOneRow,
            this.barButtonItem_DelAllRow,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem_SoftwareSetting,
            this.barButtonItem_PrintBarcode,
            this.barButtonItem_ChangeSpecificationOfProduct,
            this.barButtonItem_DefineInOtherAnbar,
            this.barButtonItem_Calculator,
            this.barButtonItem_Kardex,
            this.barButtonItem_GetProductCodeFromTextFile,
            this.barButtonItem_GetProductListFromExcellFile,
            this.barSubItem_ReplaceRow,
            this.barButtonItem_GotoFirstRow,
            this.barButtonItem_GotoLastRow,
            this.barButtonItem_GotoCustomRow,
            this.barSubItem3,
            this.barButtonItem21,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barSubItem_ColumnValueChange,
            this.barButtonItem_FewColChange,
            this.barButtonItem_PriceValueChange,
            this.barButtonItem_TakhfifPercentChange,
            this.barButtonItem_TakhfifValueChange,
            this.barButtonItem_ChangeDarsadasiFewCol,
            this.barButtonItem_PrintBarcodeListi,
            this.barButtonItem_GetInvoiceItemFromProductOrder,
            this.barButtonItem_GardeshMazadKasriItem,
            this.barButtonItem_GetProductCodeFromInvoiceTextFile,
            this.barButtonItem_Sabegheh,
            this.barButtonItem_DecreaseFewInvoiceItem,
            this.barButtonItem_LoadFromSefareshChap,
            this.barButtonItem_MoienOfCustomer,
            this.barButtonItem_DelRowComment,
            this.barButtonItem_MoveUp,
            this.barButtonItem_MoveDown,
            this.barButtonItem1,
            this.barStaticItem1,
            this.barStaticItem_UserName,
            this.barStaticItem_Today,
            this.barButtonItem_PrintLastSpeedInvoice,
            this.barButtonItem_LoadInvoice,
            this.barButtonItem4,
            this.barButtonItem_ZakhirehMovaghat,
            this.barButtonItem_ZakhirehForiNoPrint,
            this.barButtonItem10,
            this.barButtonItem_NextInvoice,
            this.barButtonItem_PreviousInvoice,
            this.barButtonItem13,
            this.barEditItem1,
            this.barButtonItem_RePrintInvoice,
            this.barButtonItem_PrintSetting,
            this.barHeaderItem1,
            this.barCheckItem_Print0,
            this.barCheckItem_Print1,
            this.barCheckItem_Print2,
            this.barToggleSwitchItem1,
            this.barCheckItem_Print3,
            this.barCheckItem_Print4,
            this.barCheckItem_Print5,
            this.barCheckItem_Print6,
            this.barStaticItem_LastSpeedInvoiceNumberLable,
            this.barEditItem_LastSpeedInvoiceNumber,
            this.barEditItem_LastSpeedInvoiceTotalPrice,
            this.barButtonItem_Adjustment,
            this.barEditItem2,
            this.barButtonItem_LastInvoice,
            this.barButtonItem_FirstInvoice,
            this.barEditItem_CustomInvoice,
            this.barEditItem_Movaghat20,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem11,
            this.barEditItem3,
            this.barEditItem4,
            this.barEditItem5,
            this.barEditItem6,
            this.barEditItem7,
            this.barEditItem8,
            this.barEditItem9,
            this.barEditItem10,
            this.barEditItem11,
            this.barEditItem12,
            this.barEditItem13,
            this.barEditItem14,
            this.barEditItem15,
            this.barEditItem16,
            this.barEditItem17,
            this.barEditItem18,
            this.barEditItem19,
            this.barEditItem20,
            this.barEditItem21,
            this.barEditItem_UserForMovaghat,
            this.barButtonItem_RefreshMovhaghat,
            this.barButtonItem_ZakhirehFori,
            this.barButtonItem_SefareshCake,
            this.barButtonItem_TahvilCake,
            this.barButtonItem_EstalamFromBranch,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid,
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barEditItem_ProductImage,
            this.barEditItem22,
            this.barButtonItem_Font,
            this.barButtonItem_RefreshProducts,
            this.barButtonItem_UpdateVaznDibalPosScale,
            this.barEditItem23,
            this.barButtonItem_Exit,
            this.barButtonItem_SaveLayout,
            this.barButtonItem_SecondMo,
            this.barToggleSwitchItem_SecondMonitor,
            this.barSubItem_RestoreFrom,
            this.barHeaderItem_RestoreFromMemory,
            this.barButtonItem_RestoreFromMemory,
            this.barButtonItem_SelectFromProductList,
            this.barButtonItem_OpenCashDrawer,
            this.barButtonItem_OpenCashDrawerTop,
            this.barButtonItem_ChangeComScaleGuageStyle,
            this.barButtonItem_RestoreDefaultComScaleGuageStyle});
            // MaxItemId has to stay above every item Id in use. The highest Id set in this method
            // is 140, on the top cash-drawer button, so 143 leaves room. A new item should take a
            // free Id and raise this value if needed. Saved bar layouts refer to items by Id, so
            // changing an existing item's Id separates it from any layout already stored.
            this.barManager1.MaxItemId = 143;
            // Each bar edit item's Edit property must point at a repository item registered here.
            // The last-invoice number editor, the read-only total editor and the custom-invoice
            // editor configured below are all in this list.
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit_CustomInvoice,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3,
            this.repositoryItemButtonEdit4,
            this.repositoryItemButtonEdit5,
            this.repositoryItemButtonEdit6,
            this.repositoryItemButtonEdit7,
            this.repositoryItemButtonEdit8,
            this.repositoryItemButtonEdit9,
            this.repositoryItemButtonEdit10,
            this.repositoryItemButtonEdit11,
            this.repositoryItemButtonEdit12,
            this.repositoryItemButtonEdit13,
            this.repositoryItemButtonEdit14,
            this.repositoryItemButtonEdit15,
            this.repositoryItemButtonEdit16,
            this.repositoryItemButtonEdit17,
            this.repositoryItemButtonEdit18,
            this.repositoryItemButtonEdit19,
            this.repositoryItemButtonEdit20,
            this.repositoryItemButtonEdit21,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemGridLookUpEdit1});
            // Right-to-left mode makes every bar and popup owned by this manager lay out its links
            // starting from the right edge, which matches the right-to-left captions used
            // throughout.
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // Marking bar1 as the manager's status bar gives it the status-bar style on the bottom
            // edge. The dock settings below keep it there.
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "نوار وضعیت";
            // Allowing only the bottom edge stops users from dragging the status bar to the top or
            // the sides, and since the Floating flag is not included, they cannot float it either.
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            // DockCol 0 and DockRow 0 make bar1 the first and only bar in the bottom row.
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            // A second constructor argument of true starts a new group, which draws a separator
            // before that link. bar1 therefore has five groups: the three grid toggles; restore
            // and preview; font together with the three static labels; exit and save layout; and
            // the second-monitor switch by itself.
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Font, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_UserName),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Today),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Exit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SaveLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToggleSwitchItem_SecondMonitor, true)});
            // These flags lock bar1 in place. There is no quick-customization arrow, no close
            // button, no customization and no drag border, so users can rename it but cannot
            // remove it or change its links. DrawSizeGrip adds a resize grip in its corner, and
            // UseWholeRow stretches the bar across the whole bottom row.
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.DrawSizeGrip = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "نوار وضعیت";
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            // Ids 122 to 124 go to the three grid toggles in the order they appear on the bar.
            this.barCheckItem_AutoFilterRow.Id = 122;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            // CheckedChanged runs on every change of Checked, whether from a click or from code
            // that sets the value. So code that sets the check to match the grid's current state
            // also runs this handler.
            this.barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_FindPanel.Id = 123;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            // Same pattern as the auto-filter toggle: the handler runs on each change of Checked,
            // including changes made from code.
            this.barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_GroupPanel.Id = 124;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            // Third grid toggle; its handler follows the same rule as the other two, running
            // whenever Checked changes for any reason.
            this.barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            // Restore and preview have Ids 120 and 121, lower than the toggles even though they
            // come after them on the bar. Link order comes only from LinksPersistInfo and never
            // from Id.
            this.barButtonItem_RestoreToDefault.Id = 120;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            // A plain button raises ItemClick once per click. The restore handler runs from that
            // event and not from any check state.
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Id = 121;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage")));
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            // Wired the same way as the restore button; the Id 121 only has to stay unique and
            // below MaxItemId.
            this.barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.Caption = "فونت جدول";
            // Only a small image is loaded for the font button, unlike the grid toggles and the
            // restore and preview buttons, which also load a large image.
            this.barButtonItem_Font.Id = 127;
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            // The font button starts a new group on bar1. That separator comes from its
            // LinksPersistInfo entry, not from anything set on the item itself.
            this.barButtonItem_Font.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "فروش فوری";
            // A static item has no click handler in this setup and only shows text and an image.
            // Ids 55 to 57 cover the three labels that share bar1's third group.
            this.barStaticItem1.Id = 55;
            this.barStaticItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.Image")));
            // The font is set on each item through ItemAppearance, and UseFont must be true or the
            // font is ignored. The same pair of lines recurs for most items below.
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // CaptionGlyph makes the label draw both its caption and its image. On a toolbar the
            // standard paint style would otherwise show only the image.
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_UserName.Caption = "barStaticItem2";
            this.barStaticItem_UserName.Id = 56;
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            // Same caption-and-image paint style and font as the first label, so the three labels
            // look alike.
            this.barStaticItem_UserName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "barStaticItem2";
            this.barStaticItem_Today.Id = 57;
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem_Today.Name = "barStaticItem_Today";
            // The Today label matches the other two in font and paint style; its text starts with
            // the caption set above.
            this.barStaticItem_Today.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem_Exit
            // 
            this.barButtonItem_Exit.Caption = "خروج";
            // Exit and save layout share a group that starts at Exit. Ids 131 and 132 are set next
            // to each other.
            this.barButtonItem_Exit.Id = 131;
            this.barButtonItem_Exit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Exit.ImageOptions.Image")));
            this.barButtonItem_Exit.Name = "barButtonItem_Exit";
            // The exit button only raises ItemClick. What closing involves is up to the handler.
            this.barButtonItem_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Exit_ItemClick);
            // 
            // barButtonItem_SaveLayout
            // 
            this.barButtonItem_SaveLayout.Caption = "ذخیره فرم";
            this.barButtonItem_SaveLayout.Id = 132;
            this.barButtonItem_SaveLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SaveLayout.ImageOptions.Image")));
            this.barButtonItem_SaveLayout.Name = "barButtonItem_SaveLayout";
            // The save-layout handler runs on click. Bar layouts are keyed by bar names and item
            // Ids, so keeping those stable keeps saved layouts usable.
            this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
            // 
            // barToggleSwitchItem_SecondMonitor
            // 
            this.barToggleSwitchItem_SecondMonitor.Caption = "مانیتور دوم";
            // The second-monitor control is a toggle switch item with Id 134. Like the check
            // items, it reports changes through CheckedChanged rather than ItemClick.
            this.barToggleSwitchItem_SecondMonitor.Id = 134;
            this.barToggleSwitchItem_SecondMonitor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barToggleSwitchItem_SecondMonitor.ImageOptions.Image")));
            this.barToggleSwitchItem_SecondMonitor.Name = "barToggleSwitchItem_SecondMonitor";
            // CheckedChanged also runs when code sets the switch's value, not only when a user
            // flips it.
            this.barToggleSwitchItem_SecondMonitor.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItem_SecondMonitor_CheckedChanged);
            // 
            // bar_Common
            // 
            this.bar_Common.BarName = "نوار ابزار عمومی";
            // The top bars all use DockRow 0 and are ordered by DockCol: bar_Setting 0,
            // bar_Navigation 1, bar_LastInvoice 2, bar_Save 3, bar_SefareshCake 4, bar_Common 5,
            // bar_MovaghatInvoice 6.
            this.bar_Common.DockCol = 5;
            this.bar_Common.DockRow = 0;
            this.bar_Common.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            // FloatLocation is used only when a user floats this bar; while the bar is docked it
            // has no effect.
            this.bar_Common.FloatLocation = new System.Drawing.Point(780, 148);
            this.bar_Common.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Adjustment)});
            // Offset is the bar's requested distance in pixels from the start of its dock row.
            // This bar asks for 1185, and bar_MovaghatInvoice, which comes after it in DockCol,
            // asks for 1180.
            this.bar_Common.Offset = 1185;
            // Only AllowRename is set among the OptionsBar flags, so unlike bar1 this bar keeps
            // its close button and other default bar options.
            this.bar_Common.OptionsBar.AllowRename = true;
            this.bar_Common.Text = "نوار ابزار عمومی";
            // 
            // barButtonItem_Adjustment
            // 
            this.barButtonItem_Adjustment.Caption = "عوامل افزاینده / کاهنده در فاکتور";
            // The adjustment button is the only link on bar_Common and has Id 83.
            this.barButtonItem_Adjustment.Id = 83;
            this.barButtonItem_Adjustment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Adjustment.ImageOptions.Image")));
            this.barButtonItem_Adjustment.Name = "barButtonItem_Adjustment";
            // Clicking the button raises ItemClick, which runs the adjustment handler.
            this.barButtonItem_Adjustment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Adjustment_ItemClick);
            // 
            // bar_Save
            // 
            this.bar_Save.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bar_Save.BarAppearance.Normal.Options.UseFont = true;
            // BarName identifies the bar in saved layouts, while Text is the caption users see and
            // can change through AllowRename. Changing BarName separates the bar from layouts
            // saved under the old name.
            this.bar_Save.BarName = "نوار ابزار ذخیره فاکتور";
            this.bar_Save.DockCol = 3;
            this.bar_Save.DockRow = 0;
            this.bar_Save.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Save.FloatLocation = new System.Drawing.Point(284, 167);
            // The temporary-save link starts a second group, so a separator comes between the
            // no-print save button and the other two save buttons.
            this.bar_Save.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ZakhirehForiNoPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ZakhirehMovaghat, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ZakhirehFori)});
            // Offset 1075 is the requested pixel position in the top row. bar_SefareshCake, which
            // comes after this bar in DockCol, asks for 861.
            this.bar_Save.Offset = 1075;
            this.bar_Save.OptionsBar.AllowRename = true;
            this.bar_Save.Text = "نوار ابزار ذخیره فاکتور";
            // 
            // barButtonItem_ZakhirehForiNoPrint
            // 
            this.barButtonItem_ZakhirehForiNoPrint.Caption = "ذخیره فوری بدون چاپ";
            // Id 63; this button is reached by F6 as well as by a click.
            this.barButtonItem_ZakhirehForiNoPrint.Id = 63;
            this.barButtonItem_ZakhirehForiNoPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ZakhirehForiNoPrint.ImageOptions.Image")));
            this.barButtonItem_ZakhirehForiNoPrint.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_ZakhirehForiNoPrint.ItemAppearance.Normal.Options.UseFont = true;
            // The bar manager catches F6 for the whole form while the form is active and raises
            // this item's ItemClick. The same mechanism applies to F9 and F11 below.
            this.barButtonItem_ZakhirehForiNoPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.barButtonItem_ZakhirehForiNoPrint.Name = "barButtonItem_ZakhirehForiNoPrint";
            // CaptionGlyph makes the save buttons show their captions next to their images on the
            // toolbar.
            this.barButtonItem_ZakhirehForiNoPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // The title item takes one image through Appearance and one through ImageOptions, each
            // from its own resource entry. UseImage turns on the Appearance image. Either entry
            // can be missing, in which case the cast leaves that image null.
            toolTipTitleItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            // The title repeats the key from ItemShortcut as plain text. Changing the shortcut
            // above does not update this text, so the two must be edited together.
            toolTipTitleItem3.Text = "F6";
            // A left indent of 6 moves the body text in under the title line.
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "ذخیره فوری بدون چاپ";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "ذخیره فاکتور بدون چاپ انجام می شود ";
            // Items are shown top to bottom in the order they are added: key title, body,
            // separator, then the description title.
            superToolTip29.Items.Add(toolTipTitleItem3);
            superToolTip29.Items.Add(toolTipItem3);
            superToolTip29.Items.Add(toolTipSeparatorItem3);
            superToolTip29.Items.Add(toolTipTitleItem4);
            // Assigning the SuperTip shows this rich tooltip on hover in place of a plain hint.
            this.barButtonItem_ZakhirehForiNoPrint.SuperTip = superToolTip29;
            // Wired to the no-print save handler. F6 and a click both reach it through this
            // ItemClick.
            this.barButtonItem_ZakhirehForiNoPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ZakhirehForiNoPrint_ItemClick);
            // 
            // barButtonItem_ZakhirehMovaghat
            // 
            this.barButtonItem_ZakhirehMovaghat.Caption = "ذخیره موقت";
            // Id 62 is one below the no-print button's 63, though the two sit in different groups
            // on the bar.
            this.barButtonItem_ZakhirehMovaghat.Id = 62;
            this.barButtonItem_ZakhirehMovaghat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ZakhirehMovaghat.ImageOptions.Image")));
            this.barButtonItem_ZakhirehMovaghat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_ZakhirehMovaghat.ItemAppearance.Normal.Options.UseFont = true;
            // F9 is handled by the same manager-level shortcut path as F6.
            this.barButtonItem_ZakhirehMovaghat.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
            this.barButtonItem_ZakhirehMovaghat.Name = "barButtonItem_ZakhirehMovaghat";
            this.barButtonItem_ZakhirehMovaghat.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // This tooltip uses the resource keys Image2 and Image3, the pair after the F6
            // tooltip's. Each tooltip reads its own pair of keys.
            toolTipTitleItem5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            // The title text has to be kept matching the F9 shortcut by hand.
            toolTipTitleItem5.Text = "F9";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "ذخیره فاکتور بصورت موقت";
            toolTipTitleItem6.LeftIndent = 6;
            // The longer description goes in the second title item, placed after the separator, as
            // in the other save tooltips.
            toolTipTitleItem6.Text = "برای ذخیره فاکتورهای ناقص استفاده میگردد و بعد از فراخوانی مجدد ، می توانید با استفاده از ذخیره فوری ، فاکتور را بصورت کامل ذخیره نمایید";
            superToolTip30.Items.Add(toolTipTitleItem5);
            superToolTip30.Items.Add(toolTipItem5);
            superToolTip30.Items.Add(toolTipSeparatorItem4);
            superToolTip30.Items.Add(toolTipTitleItem6);
            // The tooltip is built in the same order as the F6 one: key title, body, separator,
            // description.
            this.barButtonItem_ZakhirehMovaghat.SuperTip = superToolTip30;
            // Wired to the temporary-save handler, which is reached by F9 or a click.
            this.barButtonItem_ZakhirehMovaghat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ZakhirehMovaghat_ItemClick);
            // 
            // barButtonItem_ZakhirehFori
            // 
            this.barButtonItem_ZakhirehFori.Caption = "ذخیره فوری";
            // Id 116 is far above the other save buttons' Ids. Ids only need to be unique and
            // below MaxItemId.
            this.barButtonItem_ZakhirehFori.Id = 116;
            this.barButtonItem_ZakhirehFori.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ZakhirehFori.ImageOptions.Image")));
            this.barButtonItem_ZakhirehFori.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_ZakhirehFori.ItemAppearance.Normal.Options.UseFont = true;
            // F11 uses the same manager-level shortcut path as F6 and F9.
            this.barButtonItem_ZakhirehFori.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.barButtonItem_ZakhirehFori.Name = "barButtonItem_ZakhirehFori";
            this.barButtonItem_ZakhirehFori.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // This tooltip uses Image4 and Image5, the third pair of tooltip title resource keys.
            toolTipTitleItem7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            toolTipTitleItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            // Keep this text matching the F11 shortcut whenever the shortcut changes.
            toolTipTitleItem7.Text = "F11";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "ذخیره فوری فاکتور";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "با زدن این دکمه ، فاکتور ثبت شده ، به تعدادی که در تنظیمات چاپ فاکتور ، مشخص نموده اید ، چاپ میشود . .";
            superToolTip31.Items.Add(toolTipTitleItem7);
            superToolTip31.Items.Add(toolTipItem7);
            superToolTip31.Items.Add(toolTipSeparatorItem5);
            superToolTip31.Items.Add(toolTipTitleItem8);
            // This tooltip follows the same title, body, separator, description order as the other
            // two save buttons.
            this.barButtonItem_ZakhirehFori.SuperTip = superToolTip31;
            // Wired to the instant-save handler, which is reached by F11 or a click.
            this.barButtonItem_ZakhirehFori.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ZakhirehFori_ItemClick);
            // 
            // bar_LastInvoice
            // 
            this.bar_LastInvoice.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bar_LastInvoice.BarAppearance.Normal.Options.UseFont = true;
            // The bar name is also what saved layouts use to find this bar, so it should stay the
            // same even if the shown Text changes.
            this.bar_LastInvoice.BarName = "آحرین فاکتور ثبتی";
            this.bar_LastInvoice.DockCol = 2;
            this.bar_LastInvoice.DockRow = 0;
            this.bar_LastInvoice.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            // The number editor, the total editor and the print button make up this bar. The first
            // link is flagged to begin a group.
            this.bar_LastInvoice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_LastSpeedInvoiceNumber, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_LastSpeedInvoiceTotalPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintLastSpeedInvoice)});
            // This bar asks to start 509 pixels into the top row, after bar_Navigation's requested
            // 183.
            this.bar_LastInvoice.Offset = 509;
            this.bar_LastInvoice.OptionsBar.AllowRename = true;
            this.bar_LastInvoice.Text = "آحرین فاکتور ثبتی";
            // 
            // barEditItem_LastSpeedInvoiceNumber
            // 
            this.barEditItem_LastSpeedInvoiceNumber.Caption = "شماره آخرین فاکتور ثبتی";
            // The bar item only hosts the editor. Formatting and key handling come from the
            // repository item it points at, so they change in one place for every editor that uses
            // it.
            this.barEditItem_LastSpeedInvoiceNumber.Edit = this.repositoryItemTextEdit_LastSpeedInvoiceNumber;
            // EditWidth fixes the editor at 100 pixels, whatever the length of the value.
            this.barEditItem_LastSpeedInvoiceNumber.EditWidth = 100;
            this.barEditItem_LastSpeedInvoiceNumber.Id = 81;
            this.barEditItem_LastSpeedInvoiceNumber.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barEditItem_LastSpeedInvoiceNumber.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem_LastSpeedInvoiceNumber.Name = "barEditItem_LastSpeedInvoiceNumber";
            // This tooltip has no key title. It begins with the body item, then the separator and
            // the second title.
            toolTipItem9.Text = "شماره آخرین فاکتور ثبتی";
            toolTipTitleItem10.Text = "محل ورود شماره فاکتور خاص";
            superToolTip32.Items.Add(toolTipItem9);
            superToolTip32.Items.Add(toolTipSeparatorItem6);
            superToolTip32.Items.Add(toolTipTitleItem10);
            this.barEditItem_LastSpeedInvoiceNumber.SuperTip = superToolTip32;
            // 
            // repositoryItemTextEdit_LastSpeedInvoiceNumber
            // 
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.AppearanceFocused.Options.UseFont = true;
            // With AutoHeight false the editor does not size its height to the 12-point font, so
            // its height is left to the bar.
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.AutoHeight = false;
            // N0 formats only the displayed value, and only when that value is numeric. It uses
            // group separators and no decimals, so 1234567 shows as 1,234,567 under a culture that
            // groups with commas, while the edit value itself is unchanged.
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // MaxLength limits typed input to ten characters. Ten digits reach 9,999,999,999,
            // which is above Int32.MaxValue of 2,147,483,647.
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.MaxLength = 10;
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.Name = "repositoryItemTextEdit_LastSpeedInvoiceNumber";
            // Key handlers attached to a repository item apply to every editor created from it,
            // not only to this bar edit item.
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_LastSpeedInvoiceNumber_KeyDown);
            this.repositoryItemTextEdit_LastSpeedInvoiceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_LastSpeedInvoiceNumber_KeyPress);
            // 
            // barEditItem_LastSpeedInvoiceTotalPrice
            // 
            this.barEditItem_LastSpeedInvoiceTotalPrice.AutoFillWidthInMenu = DevExpress.Utils.DefaultBoolean.True;
            this.barEditItem_LastSpeedInvoiceTotalPrice.Caption = "مبلغ آخرین فاکتور ثبتی";
            // The total is shown through a repository item that is read-only, so users can see and
            // select the amount but cannot type over it.
            this.barEditItem_LastSpeedInvoiceTotalPrice.Edit = this.repositoryItemTextEdit2;
            // A width of 170 pixels, wider than the number editor's 100, leaves room for larger
            // amounts with group separators.
            this.barEditItem_LastSpeedInvoiceTotalPrice.EditWidth = 170;
            this.barEditItem_LastSpeedInvoiceTotalPrice.Id = 82;
            this.barEditItem_LastSpeedInvoiceTotalPrice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barEditItem_LastSpeedInvoiceTotalPrice.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem_LastSpeedInvoiceTotalPrice.Name = "barEditItem_LastSpeedInvoiceTotalPrice";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTextEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit2.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTextEdit2.AppearanceReadOnly.Options.UseFont = true;
            // Grouped whole numbers with no decimals, so 250000 shows as 250,000 under comma
            // grouping. This only takes effect when the bound value is numeric.
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "N0";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // Being read-only, the editor's value can only be set from code.
            this.repositoryItemTextEdit2.ReadOnly = true;
            // 
            // barButtonItem_PrintLastSpeedInvoice
            // 
            this.barButtonItem_PrintLastSpeedInvoice.Caption = "چاپ آخرین فاکتور ثبتی";
            // The print-last-invoice button has Id 58 and sits after the two editors on this bar.
            this.barButtonItem_PrintLastSpeedInvoice.Id = 58;
            this.barButtonItem_PrintLastSpeedInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintLastSpeedInvoice.ImageOptions.Image")));
            this.barButtonItem_PrintLastSpeedInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_PrintLastSpeedInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PrintLastSpeedInvoice.Name = "barButtonItem_PrintLastSpeedInvoice";
            // The print-last-invoice handler runs from this click.
            this.barButtonItem_PrintLastSpeedInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintLastSpeedInvoice_ItemClick);
            // 
            // bar_Setting
            // 
            this.bar_Setting.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bar_Setting.BarAppearance.Normal.Options.UseFont = true;
            // The bar name is the key saved layouts use for this bar.
            this.bar_Setting.BarName = "تنظیمات چاپ فاکتور";
            this.bar_Setting.DockCol = 0;
            this.bar_Setting.DockRow = 0;
            this.bar_Setting.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_Setting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_OpenCashDrawerTop)});
            // An offset of 6 puts this bar, at DockCol 0, at the start of the top row.
            this.bar_Setting.Offset = 6;
            // Like bar1, this bar has its close button, quick-customization arrow and
            // customization turned off, so its two links stay fixed.
            this.bar_Setting.OptionsBar.AllowQuickCustomization = false;
            this.bar_Setting.OptionsBar.AllowRename = true;
            // OnlyMenu restricts automatic opening of sub-menus on hover to menus, so the
            // printer-settings dropdown on this toolbar opens on click rather than on hover.
            this.bar_Setting.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
            this.bar_Setting.OptionsBar.DisableClose = true;
            this.bar_Setting.OptionsBar.DisableCustomization = true;
            this.bar_Setting.Text = "تنظیمات چاپ فاکتور";
            // 
            // barButtonItem_PrintSetting
            // 
            this.barButtonItem_PrintSetting.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem_PrintSetting.Caption = "تنظیمات چاپگر";
            // The popup assigned here must be owned by barManager1, which is set further down.
            this.barButtonItem_PrintSetting.DropDownControl = this.popupMenu_PrinterSetting;
            this.barButtonItem_PrintSetting.Id = 70;
            this.barButtonItem_PrintSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintSetting.ImageOptions.Image")));
            this.barButtonItem_PrintSetting.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_PrintSetting.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_PrintSetting.Name = "barButtonItem_PrintSetting";
            this.barButtonItem_PrintSetting.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // This handler runs only for clicks on the main part of the button, not when the
            // dropdown arrow opens the popup.
            this.barButtonItem_PrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintSetting_ItemClick);
            // 
            // popupMenu_PrinterSetting
            // 
            this.popupMenu_PrinterSetting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print0),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_Print6)});
            // The popup must belong to barManager1 because the header and check items it links to
            // are registered there. Without it the popup has nothing to draw or route those items
            // through.
            this.popupMenu_PrinterSetting.Manager = this.barManager1;
            this.popupMenu_PrinterSetting.Name = "popupMenu_PrinterSetting";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barHeaderItem1.Appearance.Options.UseFont = true;
            this.barHeaderItem1.Caption = "تعداد چاپ فاکتور";
            // Id 71 comes just before the check items' Ids, which start at 72.
            this.barHeaderItem1.Id = 71;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barCheckItem_Print0
            // 
            this.barCheckItem_Print0.Caption = "0";
            // The check items are captioned with the digits 0 to 6, and each has its own handler.
            // No GroupIndex is set in this method, so the bar manager does not make the checks
            // exclusive of each other on its own.
            this.barCheckItem_Print0.Id = 72;
            this.barCheckItem_Print0.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print0.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print0.Name = "barCheckItem_Print0";
            // Wired to ItemClick, not CheckedChanged, so the handler runs for user clicks. Code
            // that sets Checked does not run it.
            this.barCheckItem_Print0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print0_ItemClick);
            // 
            // barCheckItem_Print1
            // 
            this.barCheckItem_Print1.Caption = "1";
            this.barCheckItem_Print1.Id = 73;
            this.barCheckItem_Print1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print1.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print1.Name = "barCheckItem_Print1";
            // Same ItemClick wiring as Print0; only user clicks reach this handler.
            this.barCheckItem_Print1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print1_ItemClick);
            // 
            // barCheckItem_Print2
            // 
            this.barCheckItem_Print2.Caption = "2";
            this.barCheckItem_Print2.Id = 74;
            this.barCheckItem_Print2.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print2.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print2.Name = "barCheckItem_Print2";
            // Same ItemClick wiring as the other print-count items.
            this.barCheckItem_Print2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print2_ItemClick);
            // 
            // barCheckItem_Print3
            // 
            this.barCheckItem_Print3.Caption = "3";
            // Ids do not need to be consecutive, only unique and below MaxItemId. Print3 takes 76
            // after Print2's 74.
            this.barCheckItem_Print3.Id = 76;
            this.barCheckItem_Print3.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print3.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print3.Name = "barCheckItem_Print3";
            // Same ItemClick wiring as the other print-count items.
            this.barCheckItem_Print3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print3_ItemClick);
            // 
            // barCheckItem_Print4
            // 
            this.barCheckItem_Print4.Caption = "4";
            this.barCheckItem_Print4.Id = 77;
            this.barCheckItem_Print4.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print4.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print4.Name = "barCheckItem_Print4";
            // Same ItemClick wiring as the other print-count items; Id 77 follows Print3's 76.
            this.barCheckItem_Print4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print4_ItemClick);
            // 
            // barCheckItem_Print5
            // 
            this.barCheckItem_Print5.Caption = "5";
            this.barCheckItem_Print5.Id = 78;
            this.barCheckItem_Print5.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print5.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print5.Name = "barCheckItem_Print5";
            // Same ItemClick wiring as the other print-count items.
            this.barCheckItem_Print5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print5_ItemClick);
            // 
            // barCheckItem_Print6
            // 
            this.barCheckItem_Print6.Caption = "6";
            this.barCheckItem_Print6.Id = 79;
            this.barCheckItem_Print6.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barCheckItem_Print6.ItemAppearance.Normal.Options.UseFont = true;
            this.barCheckItem_Print6.Name = "barCheckItem_Print6";
            // The last print-count check item, with Id 79, follows the same ItemClick pattern.
            this.barCheckItem_Print6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_Print6_ItemClick);
            // 
            // barButtonItem_OpenCashDrawerTop
            // 
            this.barButtonItem_OpenCashDrawerTop.Caption = "کشوی پول باز شود";
            // Id 140 is the highest Id set in this method, which is why MaxItemId has to stay
            // above it.
            this.barButtonItem_OpenCashDrawerTop.Id = 140;
            this.barButtonItem_OpenCashDrawerTop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_OpenCashDrawerTop.ImageOptions.Image")));
            this.barButtonItem_OpenCashDrawerTop.Name = "barButtonItem_OpenCashDrawerTop";
            // CaptionGlyph shows this button's caption as well as its image on the settings bar.
            this.barButtonItem_OpenCashDrawerTop.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // This item and barButtonItem_OpenCashDrawer in the Items list are separate items with
            // separate handlers, so each can be placed and changed on its own.
            this.barButtonItem_OpenCashDrawerTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_OpenCashDrawerTop_ItemClick);
            // 
            // bar_Navigation
            // 
            this.bar_Navigation.BarName = "مرورگر فاکتورها";
            this.bar_Navigation.DockCol = 1;
            this.bar_Navigation.DockRow = 0;
            this.bar_Navigation.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            // The links go from last to first, with the custom-number editor in the middle. In
            // right-to-left mode the bar lays them out starting from its right edge.
            this.bar_Navigation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_LastInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_NextInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_CustomInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviousInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FirstInvoice)});
            // This bar asks to start 183 pixels into the top row, after bar_Setting's 6.
            this.bar_Navigation.Offset = 183;
            this.bar_Navigation.OptionsBar.AllowRename = true;
            this.bar_Navigation.Text = "مرورگر فاکتورها";
            // 
            // barButtonItem_LastInvoice
            // 
            this.barButtonItem_LastInvoice.Caption = "انتها";
            // The navigation buttons use Ids 85, 65, 66 and 86, and the custom editor uses 87. The
            // values are not in link order, which does not matter because only uniqueness is
            // required.
            this.barButtonItem_LastInvoice.Id = 85;
            this.barButtonItem_LastInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_LastInvoice.ImageOptions.Image")));
            this.barButtonItem_LastInvoice.Name = "barButtonItem_LastInvoice";
            // Each navigation button runs its own handler on click. None of them has a keyboard
            // shortcut set in this method.
            this.barButtonItem_LastInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_LastInvoice_ItemClick);
            // 
            // barButtonItem_NextInvoice
            // 
            this.barButtonItem_NextInvoice.Caption = "بعدی";
            this.barButtonItem_NextInvoice.Id = 65;
            this.barButtonItem_NextInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_NextInvoice.ImageOptions.Image")));
            this.barButtonItem_NextInvoice.Name = "barButtonItem_NextInvoice";
            // Same click wiring as the other navigation buttons.
            this.barButtonItem_NextInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_NextInvoice_ItemClick);
            // 
            // barEditItem_CustomInvoice
            // 
            this.barEditItem_CustomInvoice.Caption = "شماره فاکتور خاص";
            // The custom-number editor gets its key handling and look from
            // repositoryItemTextEdit_CustomInvoice, so changes there apply to every editor that
            // uses it.
            this.barEditItem_CustomInvoice.Edit = this.repositoryItemTextEdit_CustomInvoice;
            this.barEditItem_CustomInvoice.EditWidth = 100;
            this.barEditItem_CustomInvoice.Id = 87;
            this.barEditItem_CustomInvoice.Name = "barEditItem_CustomInvoice";
            // 
            // repositoryItemTextEdit_CustomInvoice
            // 
            this.repositoryItemTextEdit_CustomInvoice.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.repositoryItemTextEdit_CustomInvoice.Appearance.Options.UseFont = true;
            // UseTextOptions has to be true before the alignment below takes effect. It is set on
            // both the normal and the focused appearance, so the text stays centered while the
            // user types.
            this.repositoryItemTextEdit_CustomInvoice.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit_CustomInvoice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTextEdit_CustomInvoice.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemTextEdit_CustomInvoice.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_CustomInvoice.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemTextEdit_CustomInvoice.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // With AutoHeight false the editor does not size itself to the 12-point font, and the
            // bar decides its height.
            this.repositoryItemTextEdit_CustomInvoice.AutoHeight = false;
            this.repositoryItemTextEdit_CustomInvoice.Name = "repositoryItemTextEdit_CustomInvoice";
            // The key handlers are attached to the repository item, so they run for every editor
            // built from it, in the same way as for the last-invoice number editor.
            this.repositoryItemTextEdit_CustomInvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_CustomInvoice_KeyDown);
            this.repositoryItemTextEdit_CustomInvoice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_CustomInvoice_KeyPress);
            // 
            // barButtonItem_PreviousInvoice
            // 
            this.barButtonItem_PreviousInvoice.Caption = "قبلی";
            this.barButtonItem_PreviousInvoice.Id = 66;
            this.barButtonItem_PreviousInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviousInvoice.ImageOptions.Image")));
            this.barButtonItem_PreviousInvoice.Name = "barButtonItem_PreviousInvoice";
            // Same click wiring as the other navigation buttons.
            this.barButtonItem_PreviousInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviousInvoice_ItemClick);
            // 
            // barButtonItem_FirstInvoice
            // 
            this.barButtonItem_FirstInvoice.Caption = "ابتدا";
            this.barButtonItem_FirstInvoice.Id = 86;
            this.barButtonItem_FirstInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_FirstInvoice.ImageOptions.Image")));
            this.barButtonItem_FirstInvoice.Name = "barButtonItem_FirstInvoice";
            // The first-invoice button has Id 86 and uses the same click wiring.
            this.barButtonItem_FirstInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_FirstInvoice_ItemClick);
            // 
            // bar_MovaghatInvoice
            // 
            this.bar_MovaghatInvoice.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bar_MovaghatInvoice.BarAppearance.Normal.Options.UseFont = true;
            // The bar name is the key saved layouts use for this bar.
            this.bar_MovaghatInvoice.BarName = "فاکتورهای موقت";
            // The bar can be dragged between the top and bottom edges. Left, right and floating
            // are not in the allowed set.
            this.bar_MovaghatInvoice.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)((DevExpress.XtraBars.BarCanDockStyle.Top | DevExpress.XtraBars.BarCanDockStyle.Bottom)));
            this.bar_MovaghatInvoice.DockCol = 6;
            this.bar_MovaghatInvoice.DockRow = 0;
            this.bar_MovaghatInvoice.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_MovaghatInvoice.Offset = 1180;
            // Close, customization and quick customization are turned off, as on bar1 and
            // bar_Setting.
            this.bar_MovaghatInvoice.OptionsBar.AllowQuickCustomization = false;
            this.bar_MovaghatInvoice.OptionsBar.AllowRename = true;
            this.bar_MovaghatInvoice.OptionsBar.DisableClose = true;
            this.bar_MovaghatInvoice.OptionsBar.DisableCustomization = true;
            // MultiLine lets the bar's links wrap onto more than one line instead of being cut off
            // when the row is too narrow.
            this.bar_MovaghatInvoice.OptionsBar.MultiLine = true;
            this.bar_MovaghatInvoice.Text = "فاکتورهای موقت";
            // 
            // bar_SefareshCake
            // 
            this.bar_SefareshCake.BarName = "کیک";
            this.bar_SefareshCake.DockCol = 4;
            this.bar_SefareshCake.DockRow = 0;
            this.bar_SefareshCake.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            // The order and delivery buttons are the bar's two links, and neither starts a group.
            this.bar_SefareshCake.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SefareshCake),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_TahvilCake)});
            // This bar asks to start 861 pixels into the top row.
            this.bar_SefareshCake.Offset = 861;
            this.bar_SefareshCake.Text = "کیک";
            // 
            // barButtonItem_SefareshCake
            // 
            this.barButtonItem_SefareshCake.Caption = "سفارش کیک";
            // Ids 117 and 118 are set on the two cake buttons next to each other, both below
            // MaxItemId 143.
            this.barButtonItem_SefareshCake.Id = 117;
            this.barButtonItem_SefareshCake.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SefareshCake.ImageOptions.Image")));
            this.barButtonItem_SefareshCake.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barButtonItem_SefareshCake.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_SefareshCake.Name = "barButtonItem_SefareshCake";
            // CaptionGlyph shows the caption next to the image on the toolbar, as on the save
            // buttons.
            this.barButtonItem_SefareshCake.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // The order handler runs on click. No shortcut is set for either cake button in this
            // method.
            this.barButtonItem_SefareshCake.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SefareshCake_ItemClick);
            // 
            // barButtonItem_TahvilCake
            // 
            this.barButtonItem_TahvilCake.Caption = "تحویل کیک";
            // The delivery button has Id 118, next to the order button's 117.
            this.barButtonItem_TahvilCake.Id = 118;
            this.barButtonItem_TahvilCake.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_TahvilCake.ImageOptions.Image")));
            this.barButtonItem_TahvilCake.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
        }
    }
}
