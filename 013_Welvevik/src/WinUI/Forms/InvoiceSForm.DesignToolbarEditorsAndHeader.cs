/*
 * Configures part of the invoice form's toolbar items and its header editors by setting layout,
 * appearance and event wiring on fields declared elsewhere in the partial class. The button and
 * lookup editors are set up first, with each bar edit item bound to its repository editor and
 * given a numeric Id. The command buttons come next, each with a caption, an optional image and
 * keyboard shortcut, and a click handler. The rest of the method lays out the header as rows of
 * right-anchored labels and editors and hooks their key, value and check events to handlers in the
 * form. It only assigns properties and subscribes events, so it must run after those fields are
 * constructed and before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Design;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using SolriVel;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        private void InitializeToolbarEditorsAndHeader()
        {
            // Images are fetched by string key from the form's embedded resources.
            // ResourceManager.GetObject returns null for a key it cannot find, so a missing key
            // leaves that image unset rather than throwing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSForm));
            // This image option and the four appearance objects that follow exist only to be
            // passed into the single glyph button built for repositoryItemButtonEdit4 further
            // down.
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            // UseTextOptions must be true, otherwise the HAlignment on the next line is ignored
            // and the text keeps the default alignment.
            this.repositoryItemButtonEdit4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // With AutoHeight off, the editor takes its height from the host row instead of its
            // font. This is the usual setting for an editor hosted in a bar or grid, and every
            // repository item in this method uses it.
            this.repositoryItemButtonEdit4.AutoHeight = false;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            // The four appearance objects are passed to the button as its normal, hovered, pressed
            // and disabled appearances. Setting the same RightToLeftFixed value on each keeps the
            // button consistent across those states.
            serializableAppearanceObject13.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject14.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject15.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject16.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            // Arguments in order: a Glyph-kind button with an empty caption, width -1 so the
            // editor sizes it, enabled and visible, isLeft false so it sits on the right, the
            // image options above, no keyboard shortcut, the four state appearances, an empty
            // tooltip, no tag, no super tooltip and the default tooltip anchor.
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            // Each bar edit item from barEditItem5 to barEditItem21 follows the same four-step
            // pattern: caption, bound repository editor, Id and name. Only the editor reference
            // and the Id change between them.
            this.barEditItem5.Caption = "barEditItem5";
            // The repository item is assigned before it is configured. This works because Edit
            // stores a reference to the same object, so the settings applied below still reach
            // this bar item.
            this.barEditItem5.Edit = this.repositoryItemButtonEdit5;
            // Bar item Ids identify items within the bar manager, for example when a saved layout
            // is restored. They must stay unique, so a new item needs an unused number. In this
            // block Id 97 goes to barEditItem5 and rises by one per item up to 113 for
            // barEditItem21.
            this.barEditItem5.Id = 97;
            this.barEditItem5.Name = "barEditItem5";
            this.repositoryItemButtonEdit5.AutoHeight = false;
            // The parameterless EditorButton gives each of these editors one button of the default
            // kind, with no image or custom appearance, unlike the glyph button built for
            // repositoryItemButtonEdit4.
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            this.barEditItem6.Caption = "barEditItem6";
            this.barEditItem6.Edit = this.repositoryItemButtonEdit6;
            this.barEditItem6.Id = 98;
            this.barEditItem6.Name = "barEditItem6";
            this.repositoryItemButtonEdit6.AutoHeight = false;
            this.repositoryItemButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit6.Name = "repositoryItemButtonEdit6";
            // Same pattern again: item 7 gets Id 99 and repositoryItemButtonEdit7. Keep an item,
            // its editor and its Id in step when inserting or removing entries in this run.
            this.barEditItem7.Caption = "barEditItem7";
            this.barEditItem7.Edit = this.repositoryItemButtonEdit7;
            this.barEditItem7.Id = 99;
            this.barEditItem7.Name = "barEditItem7";
            this.repositoryItemButtonEdit7.AutoHeight = false;
            this.repositoryItemButtonEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit7.Name = "repositoryItemButtonEdit7";
            this.barEditItem8.Caption = "barEditItem8";
            this.barEditItem8.Edit = this.repositoryItemButtonEdit8;
            this.barEditItem8.Id = 100;
            this.barEditItem8.Name = "barEditItem8";
            this.repositoryItemButtonEdit8.AutoHeight = false;
            this.repositoryItemButtonEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit8.Name = "repositoryItemButtonEdit8";
            this.barEditItem9.Caption = "barEditItem9";
            this.barEditItem9.Edit = this.repositoryItemButtonEdit9;
            this.barEditItem9.Id = 101;
            this.barEditItem9.Name = "barEditItem9";
            this.repositoryItemButtonEdit9.AutoHeight = false;
            this.repositoryItemButtonEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit9.Name = "repositoryItemButtonEdit9";
            this.barEditItem10.Caption = "barEditItem10";
            this.barEditItem10.Edit = this.repositoryItemButtonEdit10;
            this.barEditItem10.Id = 102;
            this.barEditItem10.Name = "barEditItem10";
            this.repositoryItemButtonEdit10.AutoHeight = false;
            this.repositoryItemButtonEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit10.Name = "repositoryItemButtonEdit10";
            this.barEditItem11.Caption = "barEditItem11";
            this.barEditItem11.Edit = this.repositoryItemButtonEdit11;
            this.barEditItem11.Id = 103;
            this.barEditItem11.Name = "barEditItem11";
            this.repositoryItemButtonEdit11.AutoHeight = false;
            this.repositoryItemButtonEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit11.Name = "repositoryItemButtonEdit11";
            this.barEditItem12.Caption = "barEditItem12";
            this.barEditItem12.Edit = this.repositoryItemButtonEdit12;
            this.barEditItem12.Id = 104;
            this.barEditItem12.Name = "barEditItem12";
            this.repositoryItemButtonEdit12.AutoHeight = false;
            this.repositoryItemButtonEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit12.Name = "repositoryItemButtonEdit12";
            this.barEditItem13.Caption = "barEditItem13";
            this.barEditItem13.Edit = this.repositoryItemButtonEdit13;
            this.barEditItem13.Id = 105;
            this.barEditItem13.Name = "barEditItem13";
            this.repositoryItemButtonEdit13.AutoHeight = false;
            this.repositoryItemButtonEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit13.Name = "repositoryItemButtonEdit13";
            this.barEditItem14.Caption = "barEditItem14";
            this.barEditItem14.Edit = this.repositoryItemButtonEdit14;
            this.barEditItem14.Id = 106;
            this.barEditItem14.Name = "barEditItem14";
            this.repositoryItemButtonEdit14.AutoHeight = false;
            this.repositoryItemButtonEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit14.Name = "repositoryItemButtonEdit14";
            this.barEditItem15.Caption = "barEditItem15";
            this.barEditItem15.Edit = this.repositoryItemButtonEdit15;
            this.barEditItem15.Id = 107;
            this.barEditItem15.Name = "barEditItem15";
            this.repositoryItemButtonEdit15.AutoHeight = false;
            this.repositoryItemButtonEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit15.Name = "repositoryItemButtonEdit15";
            this.barEditItem16.Caption = "barEditItem16";
            this.barEditItem16.Edit = this.repositoryItemButtonEdit16;
            this.barEditItem16.Id = 108;
            this.barEditItem16.Name = "barEditItem16";
            this.repositoryItemButtonEdit16.AutoHeight = false;
            this.repositoryItemButtonEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit16.Name = "repositoryItemButtonEdit16";
            this.barEditItem17.Caption = "barEditItem17";
            this.barEditItem17.Edit = this.repositoryItemButtonEdit17;
            this.barEditItem17.Id = 109;
            this.barEditItem17.Name = "barEditItem17";
            this.repositoryItemButtonEdit17.AutoHeight = false;
            this.repositoryItemButtonEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit17.Name = "repositoryItemButtonEdit17";
            this.barEditItem18.Caption = "barEditItem18";
            this.barEditItem18.Edit = this.repositoryItemButtonEdit18;
            this.barEditItem18.Id = 110;
            this.barEditItem18.Name = "barEditItem18";
            this.repositoryItemButtonEdit18.AutoHeight = false;
            this.repositoryItemButtonEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit18.Name = "repositoryItemButtonEdit18";
            this.barEditItem19.Caption = "barEditItem19";
            this.barEditItem19.Edit = this.repositoryItemButtonEdit19;
            this.barEditItem19.Id = 111;
            this.barEditItem19.Name = "barEditItem19";
            this.repositoryItemButtonEdit19.AutoHeight = false;
            this.repositoryItemButtonEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit19.Name = "repositoryItemButtonEdit19";
            this.barEditItem20.Caption = "barEditItem20";
            this.barEditItem20.Edit = this.repositoryItemButtonEdit20;
            this.barEditItem20.Id = 112;
            this.barEditItem20.Name = "barEditItem20";
            this.repositoryItemButtonEdit20.AutoHeight = false;
            this.repositoryItemButtonEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit20.Name = "repositoryItemButtonEdit20";
            this.barEditItem21.Caption = "barEditItem21";
            this.barEditItem21.Edit = this.repositoryItemButtonEdit21;
            this.barEditItem21.Id = 113;
            this.barEditItem21.Name = "barEditItem21";
            this.repositoryItemButtonEdit21.AutoHeight = false;
            this.repositoryItemButtonEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit21.Name = "repositoryItemButtonEdit21";
            // This bar item hosts a lookup editor rather than a button editor. It is the first
            // item in the method that sets EditWidth, which fixes its width on the bar at 120
            // pixels.
            this.barEditItem_UserForMovaghat.Caption = "نام کاربر";
            this.barEditItem_UserForMovaghat.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem_UserForMovaghat.EditWidth = 120;
            this.barEditItem_UserForMovaghat.Id = 114;
            this.barEditItem_UserForMovaghat.Name = "barEditItem_UserForMovaghat";
            // Appearance sets the font of the closed editor and AppearanceDropDown the font of its
            // popup list. Each also needs UseFont set to true before the 8.25-point Tahoma is
            // applied.
            this.repositoryItemLookUpEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.repositoryItemLookUpEdit1.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // NullText is what the lookup shows while its EditValue is null, so this text stays
            // visible until a value is selected or assigned.
            this.repositoryItemLookUpEdit1.NullText = "[EditValue is null]";
            // No ItemClick handler is attached to this refresh button here, so clicking it has an
            // effect only if a handler is subscribed somewhere else.
            this.barButtonItem_RefreshMovhaghat.Caption = "نوسازی";
            this.barButtonItem_RefreshMovhaghat.Id = 115;
            this.barButtonItem_RefreshMovhaghat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RefreshMovhaghat.ImageOptions.Image")));
            this.barButtonItem_RefreshMovhaghat.Name = "barButtonItem_RefreshMovhaghat";
            this.barButtonItem_EstalamFromBranch.Caption = "استعلام کالا از شعبات";
            this.barButtonItem_EstalamFromBranch.Id = 119;
            this.barButtonItem_EstalamFromBranch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_EstalamFromBranch.ImageOptions.Image")));
            this.barButtonItem_EstalamFromBranch.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_EstalamFromBranch.ImageOptions.LargeImage")));
            // BarShortcut lets the bar manager raise ItemClick for Ctrl+L as if the button had
            // been clicked, so the handler on the next lines serves both the click and the key.
            this.barButtonItem_EstalamFromBranch.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L))));
            this.barButtonItem_EstalamFromBranch.Name = "barButtonItem_EstalamFromBranch";
            this.barButtonItem_EstalamFromBranch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstalamFromBranch_ItemClick);
            this.barEditItem_ProductImage.Caption = "عکس کالا";
            this.barEditItem_ProductImage.Edit = this.repositoryItemImageEdit1;
            // With Enabled false the user cannot interact with the image editor on the bar. Its
            // contents can still be set from code.
            this.barEditItem_ProductImage.Enabled = false;
            this.barEditItem_ProductImage.Id = 125;
            this.barEditItem_ProductImage.Name = "barEditItem_ProductImage";
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // With Squeeze, an image that fits is drawn at its own size. A larger one is shrunk
            // proportionally to fit instead of being cropped or stretched.
            this.repositoryItemImageEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.barEditItem22.Caption = "barEditItem22";
            // This bar item hosts a picture editor configured with the same Squeeze sizing as the
            // product image editor above. It is left enabled.
            this.barEditItem22.Edit = this.repositoryItemPictureEdit1;
            this.barEditItem22.Id = 126;
            this.barEditItem22.Name = "barEditItem22";
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.barButtonItem_RefreshProducts.Caption = "نوسازی کالاها";
            this.barButtonItem_RefreshProducts.Id = 128;
            this.barButtonItem_RefreshProducts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RefreshProducts.ImageOptions.Image")));
            // Ctrl+F5 triggers the same handler as clicking the product refresh button.
            this.barButtonItem_RefreshProducts.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5))));
            this.barButtonItem_RefreshProducts.Name = "barButtonItem_RefreshProducts";
            this.barButtonItem_RefreshProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RefreshProducts_ItemClick);
            this.barButtonItem_UpdateVaznDibalPosScale.Caption = "بروزرسانی وزن";
            this.barButtonItem_UpdateVaznDibalPosScale.Id = 129;
            // This button gets no image, shortcut or click handler in this method.
            this.barButtonItem_UpdateVaznDibalPosScale.Name = "barButtonItem_UpdateVaznDibalPosScale";
            this.barEditItem23.Caption = "barEditItem23";
            this.barEditItem23.Edit = this.repositoryItemGridLookUpEdit1;
            this.barEditItem23.Id = 130;
            this.barEditItem23.Name = "barEditItem23";
            //
            // repositoryItemGridLookUpEdit1
            //
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.NullText = "[EditValue is null]";
            // PopupView is the grid view shown in the lookup's dropdown. The view's own settings
            // follow, and they govern how rows look and behave when the popup opens.
            this.repositoryItemGridLookUpEdit1.PopupView = this.repositoryItemGridLookUpEdit1View;
            //
            // repositoryItemGridLookUpEdit1View
            //
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            // FindNullPrompt is the placeholder shown in the popup's find box while it is empty.
            this.repositoryItemGridLookUpEdit1View.OptionsFind.FindNullPrompt = "Enter text to search...";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            // Hiding the group panel removes the drag-to-group area above the popup grid's
            // columns.
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.barButtonItem_SecondMo.Caption = "barButtonItem12";
            this.barButtonItem_SecondMo.Id = 133;
            this.barButtonItem_SecondMo.Name = "barButtonItem_SecondMo";
            this.barSubItem_RestoreFrom.Caption = "فراخوانی اقلام از ...";
            this.barSubItem_RestoreFrom.Id = 135;
            // Order in LinksPersistInfo is the order of the submenu's entries, so the header item
            // appears above the button that restores from memory. Swapping the two entries swaps
            // them in the menu.
            this.barSubItem_RestoreFrom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem_RestoreFromMemory),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreFromMemory)});
            this.barSubItem_RestoreFrom.Name = "barSubItem_RestoreFrom";
            this.barHeaderItem_RestoreFromMemory.Caption = "حافظه";
            this.barHeaderItem_RestoreFromMemory.Id = 136;
            this.barHeaderItem_RestoreFromMemory.Name = "barHeaderItem_RestoreFromMemory";
            this.barButtonItem_RestoreFromMemory.Caption = "حافظه";
            this.barButtonItem_RestoreFromMemory.Id = 137;
            this.barButtonItem_RestoreFromMemory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreFromMemory.ImageOptions.Image")));
            // Ctrl+V is registered as a bar shortcut for this restore button, so its ItemClick
            // handler runs when the bar manager processes that key combination.
            this.barButtonItem_RestoreFromMemory.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V))));
            this.barButtonItem_RestoreFromMemory.Name = "barButtonItem_RestoreFromMemory";
            this.barButtonItem_RestoreFromMemory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreFromMemory_ItemClick);
            this.barButtonItem_SelectFromProductList.Caption = "انتخاب از لیست کالاها";
            this.barButtonItem_SelectFromProductList.Id = 138;
            this.barButtonItem_SelectFromProductList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromProductList.ImageOptions.Image")));
            this.barButtonItem_SelectFromProductList.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6))));
            this.barButtonItem_SelectFromProductList.Name = "barButtonItem_SelectFromProductList";
            this.barButtonItem_SelectFromProductList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectFromProductList_ItemClick);
            this.barButtonItem_OpenCashDrawer.Caption = "کشوی پول باز شود";
            this.barButtonItem_OpenCashDrawer.Id = 139;
            this.barButtonItem_OpenCashDrawer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_OpenCashDrawer.ImageOptions.Image")));
            // Alt+Z runs the same handler as clicking the cash drawer button.
            this.barButtonItem_OpenCashDrawer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z))));
            this.barButtonItem_OpenCashDrawer.Name = "barButtonItem_OpenCashDrawer";
            this.barButtonItem_OpenCashDrawer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_OpenCashDrawer_ItemClick);
            this.barButtonItem_ChangeComScaleGuageStyle.Caption = "مدیریت سبک نمایشگر ترازو";
            this.barButtonItem_ChangeComScaleGuageStyle.Id = 141;
            this.barButtonItem_ChangeComScaleGuageStyle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ChangeComScaleGuageStyle.ImageOptions.Image")));
            this.barButtonItem_ChangeComScaleGuageStyle.Name = "barButtonItem_ChangeComScaleGuageStyle";
            // This button and the next form a pair: one opens style management for the scale
            // display, the other returns it to its default. Each has its own click handler.
            this.barButtonItem_ChangeComScaleGuageStyle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeComScaleGuageStyle_ItemClick);
            this.barButtonItem_RestoreDefaultComScaleGuageStyle.Caption = "برگشت به پیش فرض سبک نمایشگر ترازو";
            this.barButtonItem_RestoreDefaultComScaleGuageStyle.Id = 142;
            this.barButtonItem_RestoreDefaultComScaleGuageStyle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreDefaultComScaleGuageStyle.ImageOptions.Image")));
            this.barButtonItem_RestoreDefaultComScaleGuageStyle.Name = "barButtonItem_RestoreDefaultComScaleGuageStyle";
            this.barButtonItem_RestoreDefaultComScaleGuageStyle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreDefaultComScaleGuageStyle_ItemClick);
            //
            // textEdit_RFIDMessage
            //
            this.textEdit_RFIDMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The message box sits just left of the RFID box on the same row: 544 + 286 = 830,
            // leaving a 5-pixel gap before the RFID editor at x = 835.
            this.textEdit_RFIDMessage.Location = new System.Drawing.Point(544, 105);
            this.textEdit_RFIDMessage.Name = "textEdit_RFIDMessage";
            // Wellenia_ActivePlusMultiKeys is a property of these editors' own class. In this
            // method it is true only for checkEdit_Peik, checkEdit_BiroonBar and
            // dateEdit_InvoiceDate and false for every other editor.
            this.textEdit_RFIDMessage.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RFIDMessage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_RFIDMessage.Properties.Appearance.Options.UseFont = true;
            // Read-only so the user cannot type here. The box is only shown, and its text is set
            // from code.
            this.textEdit_RFIDMessage.Properties.ReadOnly = true;
            this.textEdit_RFIDMessage.Size = new System.Drawing.Size(286, 20);
            this.textEdit_RFIDMessage.TabIndex = 65;
            //
            // labelControl_RFID
            //
            this.labelControl_RFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_RFID.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_RFID.Appearance.Options.UseFont = true;
            // Labels sit 4 pixels lower than their editors (109 against 105). A 13-pixel label
            // centred on a 20-pixel editor needs an offset of (20 - 13) / 2 = 3.5, rounded to 4.
            // The same offset is used on every header row.
            this.labelControl_RFID.Location = new System.Drawing.Point(976, 109);
            this.labelControl_RFID.Name = "labelControl_RFID";
            this.labelControl_RFID.Size = new System.Drawing.Size(61, 13);
            this.labelControl_RFID.TabIndex = 64;
            this.labelControl_RFID.Text = "کارت تخفیف :";
            //
            // textEdit_RFID
            //
            this.textEdit_RFID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The RFID box starts empty and accepts at most 20 characters, with RightToLeft off so
            // codes are entered left to right even though the form's layout is right-to-left.
            this.textEdit_RFID.EditValue = "";
            // 835 + 135 = 970, so the box ends 6 pixels before its label at x = 976. The customer
            // code, address and RFID boxes all end at x = 970.
            this.textEdit_RFID.Location = new System.Drawing.Point(835, 105);
            this.textEdit_RFID.Name = "textEdit_RFID";
            this.textEdit_RFID.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RFID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_RFID.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RFID.Properties.MaxLength = 20;
            this.textEdit_RFID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_RFID.Size = new System.Drawing.Size(135, 20);
            this.textEdit_RFID.TabIndex = 63;
            // Both KeyDown and KeyPress are handled. For a normal key WinForms raises KeyDown
            // first and KeyPress afterwards, and only for keys that produce a character, so each
            // handler sees different input.
            this.textEdit_RFID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_RFID_KeyDown);
            this.textEdit_RFID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_RFID_KeyPress);
            //
            // simpleButton_Peik
            //
            this.simpleButton_Peik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Peik.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Peik.Appearance.Options.UseFont = true;
            // The 28-pixel button ends at 678 + 28 = 706, leaving a 6-pixel gap before the lookup
            // at x = 712.
            this.simpleButton_Peik.Location = new System.Drawing.Point(678, 80);
            this.simpleButton_Peik.Name = "simpleButton_Peik";
            this.simpleButton_Peik.Size = new System.Drawing.Size(28, 19);
            this.simpleButton_Peik.TabIndex = 62;
            this.simpleButton_Peik.Text = "...";
            this.simpleButton_Peik.Click += new System.EventHandler(this.simpleButton_Peik_Click);
            //
            // lookUpEdit_Peik
            //
            this.lookUpEdit_Peik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Peik.Location = new System.Drawing.Point(712, 79);
            this.lookUpEdit_Peik.Name = "lookUpEdit_Peik";
            this.lookUpEdit_Peik.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Peik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Peik.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Peik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Peik.Properties.NullText = "[EditValue is null]";
            // StartsWith filters the popup rows to those whose display text begins with what has
            // been typed.
            this.lookUpEdit_Peik.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Peik.Size = new System.Drawing.Size(183, 20);
            this.lookUpEdit_Peik.TabIndex = 61;
            // QueryPopUp uses a CancelEventHandler, so the handler can stop the popup from opening
            // by setting Cancel to true.
            this.lookUpEdit_Peik.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Peik_QueryPopUp);
            this.lookUpEdit_Peik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Peik_KeyPress);
            //
            // checkEdit_Peik
            //
            this.checkEdit_Peik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_Peik.Location = new System.Drawing.Point(902, 80);
            this.checkEdit_Peik.Name = "checkEdit_Peik";
            // The two check boxes on this row raise CheckedChanged, which fires on every change of
            // state, including changes made from code.
            this.checkEdit_Peik.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_Peik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_Peik.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Peik.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEdit_Peik.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            // AutoWidth lets the check box size itself to its caption, so the Size given below
            // works only as a starting value.
            this.checkEdit_Peik.Properties.AutoWidth = true;
            this.checkEdit_Peik.Properties.Caption = "پیک";
            this.checkEdit_Peik.Size = new System.Drawing.Size(40, 19);
            this.checkEdit_Peik.TabIndex = 60;
            this.checkEdit_Peik.CheckedChanged += new System.EventHandler(this.checkEdit_Peik_CheckedChanged);
            //
            // checkEdit_BiroonBar
            //
            this.checkEdit_BiroonBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_BiroonBar.Location = new System.Drawing.Point(957, 80);
            this.checkEdit_BiroonBar.Name = "checkEdit_BiroonBar";
            this.checkEdit_BiroonBar.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_BiroonBar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_BiroonBar.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BiroonBar.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEdit_BiroonBar.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.checkEdit_BiroonBar.Properties.AutoWidth = true;
            this.checkEdit_BiroonBar.Properties.Caption = "اوتی ( بیرون بر )";
            this.checkEdit_BiroonBar.Size = new System.Drawing.Size(96, 19);
            this.checkEdit_BiroonBar.TabIndex = 59;
            this.checkEdit_BiroonBar.CheckedChanged += new System.EventHandler(this.checkEdit_BiroonBar_CheckedChanged);
            //
            // textEdit_InvoiceNumber
            //
            this.textEdit_InvoiceNumber.EditValue = "";
            this.textEdit_InvoiceNumber.Location = new System.Drawing.Point(9, 31);
            this.textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            this.textEdit_InvoiceNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
            // Read-only: the number is shown to the user but only changed by code.
            this.textEdit_InvoiceNumber.Properties.ReadOnly = true;
            this.textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_InvoiceNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_InvoiceNumber.TabIndex = 58;
            //
            // labelControl_InvoiceNumber
            //
            this.labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceNumber.Location = new System.Drawing.Point(99, 35);
            this.labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            this.labelControl_InvoiceNumber.Size = new System.Drawing.Size(66, 13);
            this.labelControl_InvoiceNumber.TabIndex = 57;
            this.labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            //
            // labelControl_CustomerMandehTashkhis
            //
            this.labelControl_CustomerMandehTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerMandehTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_CustomerMandehTashkhis.Appearance.Options.UseFont = true;
            // With AutoSizeMode None the label keeps its fixed 46 by 13 size when its text is
            // changed, so a longer text is clipped rather than pushing into the balance editor at
            // x = 588.
            this.labelControl_CustomerMandehTashkhis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_CustomerMandehTashkhis.Location = new System.Drawing.Point(536, 9);
            this.labelControl_CustomerMandehTashkhis.Name = "labelControl_CustomerMandehTashkhis";
            this.labelControl_CustomerMandehTashkhis.Size = new System.Drawing.Size(46, 13);
            this.labelControl_CustomerMandehTashkhis.TabIndex = 55;
            this.labelControl_CustomerMandehTashkhis.Text = "بدهکار";
            //
            // labelControl_CustomerMandeh
            //
            this.labelControl_CustomerMandeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerMandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_CustomerMandeh.Appearance.Options.UseFont = true;
            this.labelControl_CustomerMandeh.Location = new System.Drawing.Point(699, 9);
            this.labelControl_CustomerMandeh.Name = "labelControl_CustomerMandeh";
            this.labelControl_CustomerMandeh.Size = new System.Drawing.Size(30, 13);
            this.labelControl_CustomerMandeh.TabIndex = 54;
            this.labelControl_CustomerMandeh.Text = "مانده :";
            //
            // dateEdit_InvoiceDate
            //
            this.dateEdit_InvoiceDate.EditValue = null;
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(9, 5);
            this.dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            this.dateEdit_InvoiceDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dateEdit_InvoiceDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_InvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // An empty FormatString with FormatType DateTime falls back to the default date format
            // of the current culture, for both display and editing.
            this.dateEdit_InvoiceDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_InvoiceDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_InvoiceDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_InvoiceDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // Sunday is set as the first day of week in the calendar popup, overriding the
            // culture's own choice.
            this.dateEdit_InvoiceDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            // Wellenia_CheckDateOnLeave and Wellenia_CheckEmptyFillDateOnEnter are properties of
            // this editor's own properties class and are both switched on for the invoice date.
            this.dateEdit_InvoiceDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_InvoiceDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_InvoiceDate.Properties.ReadOnly = true;
            this.dateEdit_InvoiceDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_InvoiceDate.TabIndex = 52;
            //
            // textEdit_CustomerMandeh
            //
            this.textEdit_CustomerMandeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The balance starts as the string "0", which the numeric mask below shows as 0 until
            // code supplies the real value.
            this.textEdit_CustomerMandeh.EditValue = "0";
            this.textEdit_CustomerMandeh.Location = new System.Drawing.Point(588, 5);
            this.textEdit_CustomerMandeh.Name = "textEdit_CustomerMandeh";
            this.textEdit_CustomerMandeh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerMandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_CustomerMandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerMandeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_CustomerMandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CustomerMandeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_CustomerMandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CustomerMandeh.Properties.Mask.BeepOnError = true;
            // The N0 numeric mask shows whole numbers with group separators and no decimals. With
            // UseMaskAsDisplayFormat true the mask also drives the display, so for example 1234567
            // appears as 1,234,567 under a culture that uses commas. BeepOnError only matters if
            // the field becomes editable, since ReadOnly is set below.
            this.textEdit_CustomerMandeh.Properties.Mask.EditMask = "N0";
            this.textEdit_CustomerMandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CustomerMandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            // MaxLength caps the text at 13 characters.
            this.textEdit_CustomerMandeh.Properties.MaxLength = 13;
            this.textEdit_CustomerMandeh.Properties.ReadOnly = true;
            this.textEdit_CustomerMandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerMandeh.Size = new System.Drawing.Size(105, 20);
            this.textEdit_CustomerMandeh.TabIndex = 53;
            //
            // labelControl_InvoiceDate
            //
            this.labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(99, 9);
            this.labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            this.labelControl_InvoiceDate.Size = new System.Drawing.Size(57, 13);
            this.labelControl_InvoiceDate.TabIndex = 51;
            this.labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            //
            // simpleButton_CustomerCode
            //
            this.simpleButton_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_CustomerCode.Appearance.Options.UseFont = true;
            // Same spacing as the other header buttons: 836 + 28 = 864, leaving 6 pixels before
            // the customer code box at x = 870.
            this.simpleButton_CustomerCode.Location = new System.Drawing.Point(836, 32);
            this.simpleButton_CustomerCode.Name = "simpleButton_CustomerCode";
            this.simpleButton_CustomerCode.Size = new System.Drawing.Size(28, 19);
            this.simpleButton_CustomerCode.TabIndex = 50;
            this.simpleButton_CustomerCode.Text = "...";
            this.simpleButton_CustomerCode.Click += new System.EventHandler(this.simpleButton_CustomerCode_Click);
            //
            // textEdit_OfficeTel
            //
            this.textEdit_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 689 + 105 = 794, so the phone box ends 8 pixels before its label at x = 802.
            this.textEdit_OfficeTel.Location = new System.Drawing.Point(689, 31);
            this.textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            this.textEdit_OfficeTel.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_OfficeTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeTel.Size = new System.Drawing.Size(105, 20);
            this.textEdit_OfficeTel.TabIndex = 49;
            // The office phone box reacts both to value changes, which also fire when code sets
            // the text, and to key presses. The mobile box on the same row handles only KeyDown.
            this.textEdit_OfficeTel.EditValueChanged += new System.EventHandler(this.textEdit_OfficeTel_EditValueChanged);
            this.textEdit_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeTel_KeyDown);
            //
            // textEdit_OfficeMobile
            //
            this.textEdit_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_OfficeMobile.EditValue = "";
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(544, 31);
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_OfficeMobile.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeMobile.Size = new System.Drawing.Size(98, 20);
            this.textEdit_OfficeMobile.TabIndex = 48;
            this.textEdit_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeMobile_KeyDown);
            //
            // textEdit_Address
            //
            this.textEdit_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Address.Location = new System.Drawing.Point(544, 54);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Address.Properties.Appearance.Options.UseFont = true;
            // The address box spans most of the row: 544 + 426 = 970, lining up with the right
            // edge of the other boxes in the right column.
            this.textEdit_Address.Size = new System.Drawing.Size(426, 20);
            this.textEdit_Address.TabIndex = 47;
            //
            // labelControl_Address
            //
            this.labelControl_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Address.Appearance.Options.UseFont = true;
            this.labelControl_Address.Location = new System.Drawing.Point(976, 58);
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_Address.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Address.TabIndex = 46;
            this.labelControl_Address.Text = "آدرس :";
            //
            // labelControl_OfficeMobile
            //
            this.labelControl_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(648, 35);
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_OfficeMobile.TabIndex = 45;
            this.labelControl_OfficeMobile.Text = "موبایل :";
            //
            // textEdit_CustomerCode
            //
            this.textEdit_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(870, 31);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(100, 20);
            // TabIndex values in the header fall from 65 for the RFID message box to 43 for the
            // customer code label. Tab moves from lower to higher values, so the customer code box
            // (44) comes before the phone boxes (48 and 49) and the address box (47).
            this.textEdit_CustomerCode.TabIndex = 44;
            // Key presses in the customer code box go to textEdit_CustomerCode_KeyDown. The button
            // beside it has its own Click handler, simpleButton_CustomerCode_Click.
            this.textEdit_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_CustomerCode_KeyDown);
            //
            // labelControl_CustomerCode
            //
            this.labelControl_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(976, 35);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(77, 13);
            this.labelControl_CustomerCode.TabIndex = 43;
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            //
            // labelControl_OfficeTel
            //
            this.labelControl_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OfficeTel.Appearance.Options.UseFont = true;
            // This label heads the office phone box, placed to the right of it at x = 802 on the
            // same row.
            this.labelControl_OfficeTel.Location = new System.Drawing.Point(802, 35);
            this.labelControl_OfficeTel.Name = "labelControl_OfficeTel";
        }
    }
}
