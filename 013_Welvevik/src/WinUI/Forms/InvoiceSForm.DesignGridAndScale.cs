/*
 * Lays out and wires the invoice form's scale panels, the description editor, the product-code
 * lookup popup, the main invoice line grid and the caller-id strip. Each block sets one control's
 * nesting, position, size, appearance and event handlers. Every statement dereferences a field
 * through this, so all of these controls must already be constructed before InitializeGridAndScale
 * runs. Nesting is built with Controls.Add, Gauges.AddRange and BackgroundLayers.AddRange, and the
 * sizes are chosen so each child fits its container's client area. The method only assigns
 * properties and attaches handlers; the behaviour behind each event is in handler methods declared
 * on the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolriVel;
using System.IO.Ports;
using System.Timers;
using System.Runtime.InteropServices;


using Welvevik.WinUI.Forms;


using DevEx = DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Each DevExpress option set here takes effect when the control is shown. Calling this
        /// before the controls exist throws NullReferenceException on the first field access, and
        /// calling it twice attaches every event handler a second time, so each click or key press
        /// would run its handler twice.
        /// </summary>
        private void InitializeGridAndScale()
        {
            // Loads the images for the tare button, the popup confirm button, the caller-id
            // buttons and the tooltip title icons, looked up by string keys from the resources
            // compiled for InvoiceSForm. ResourceManager.GetObject returns null for an unknown
            // key, so a renamed resource leaves the cast image null and the control shows no
            // picture rather than throwing.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSForm));
            // These five tooltip parts exist only to be assembled into superToolTip5 further down,
            // which is then attached to the AND/OR radio group. They are locals, so nothing else
            // on the form can reach them after this method returns.
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            // 
            // dockPanel_PosScaleTozinSadr
            // 
            this.dockPanel_PosScaleTozinSadr.Options.ShowMaximizeButton = false;
            // OriginalSize holds the size the panel returns to when it is restored. Size is the
            // current docked size, 760 wide to match the form's central column.
            this.dockPanel_PosScaleTozinSadr.OriginalSize = new System.Drawing.Size(200, 118);
            // The container inside sits at (4, 24) and is 752 by 90. That leaves 4 pixels on the
            // left and right (4 + 752 + 4 = 760) and a 24-pixel caption strip above it (24 + 90 +
            // 4 = 118), so the outer height must change together with controlContainer3 or the
            // gauge gets clipped.
            this.dockPanel_PosScaleTozinSadr.Size = new System.Drawing.Size(760, 118);
            this.dockPanel_PosScaleTozinSadr.Text = "اطلاعات ترازوی توزین صدر";
            // 
            // controlContainer3
            // 
            this.controlContainer3.Controls.Add(this.labelControl_MessageFromTozinSadrScale);
            // The tare button goes at x = 279, just to the right of the gauge control, which spans
            // x = 8 to 8 + 265 = 273, so the two do not overlap.
            this.controlContainer3.Controls.Add(this.simpleButton_TARE_TozinSadrPosScale);
            this.controlContainer3.Controls.Add(this.gaugeControl_WeigthFromTozinSadr);
            // (4, 24) places the container below the dock panel's caption bar. The same offset is
            // used for controlContainer4 so both scale panels line up.
            this.controlContainer3.Location = new System.Drawing.Point(4, 24);
            this.controlContainer3.Name = "controlContainer3";
            this.controlContainer3.Size = new System.Drawing.Size(752, 90);
            this.controlContainer3.TabIndex = 0;
            // 
            // labelControl_MessageFromTozinSadrScale
            // 
            this.labelControl_MessageFromTozinSadrScale.Appearance.BackColor = System.Drawing.Color.Yellow;
            // UseBackColor must be true or the yellow BackColor above is ignored and the label
            // keeps the skin's background.
            this.labelControl_MessageFromTozinSadrScale.Appearance.Options.UseBackColor = true;
            this.labelControl_MessageFromTozinSadrScale.Location = new System.Drawing.Point(287, 50);
            this.labelControl_MessageFromTozinSadrScale.Name = "labelControl_MessageFromTozinSadrScale";
            // The width is zero, so nothing is visible until text is assigned at run time. The
            // yellow background then marks it as a message area under the tare button, at y = 50,
            // below the button's bottom edge at 3 + 36 = 39.
            this.labelControl_MessageFromTozinSadrScale.Size = new System.Drawing.Size(0, 13);
            this.labelControl_MessageFromTozinSadrScale.TabIndex = 52;
            // 
            // simpleButton_TARE_TozinSadrPosScale
            // 
            this.simpleButton_TARE_TozinSadrPosScale.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_TARE_TozinSadrPosScale.ImageOptions.Image")));
            // The button is 125 by 36 and sits in the free space to the right of the gauge. The
            // message label below it starts at x = 287, inside the button's horizontal span.
            this.simpleButton_TARE_TozinSadrPosScale.Location = new System.Drawing.Point(279, 3);
            this.simpleButton_TARE_TozinSadrPosScale.Name = "simpleButton_TARE_TozinSadrPosScale";
            this.simpleButton_TARE_TozinSadrPosScale.Size = new System.Drawing.Size(125, 36);
            this.simpleButton_TARE_TozinSadrPosScale.TabIndex = 51;
            this.simpleButton_TARE_TozinSadrPosScale.Text = "پاره سنگ";
            // Pressing the tare button runs simpleButton_TARE_TozinSadrPosScale_Click. This is the
            // only event wired for this scale panel here; the gauge itself gets no mouse handler,
            // unlike the serial-port gauge below.
            this.simpleButton_TARE_TozinSadrPosScale.Click += new System.EventHandler(this.simpleButton_TARE_TozinSadrPosScale_Click);
            // 
            // gaugeControl_WeigthFromTozinSadr
            // 
            this.gaugeControl_WeigthFromTozinSadr.AutoLayout = false;
            // The control hosts exactly one digital gauge. The gauge's drawing properties are
            // configured in the following block, and the order does not matter because both
            // objects already exist.
            this.gaugeControl_WeigthFromTozinSadr.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGauge_TozinSadrScaleValue});
            this.gaugeControl_WeigthFromTozinSadr.Location = new System.Drawing.Point(8, 3);
            this.gaugeControl_WeigthFromTozinSadr.Name = "gaugeControl_WeigthFromTozinSadr";
            this.gaugeControl_WeigthFromTozinSadr.Size = new System.Drawing.Size(265, 81);
            this.gaugeControl_WeigthFromTozinSadr.TabIndex = 50;
            // 
            // digitalGauge_TozinSadrScaleValue
            // 
            this.digitalGauge_TozinSadrScaleValue.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#00FFFFFF");
            this.digitalGauge_TozinSadrScaleValue.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:WhiteSmoke");
            this.digitalGauge_TozinSadrScaleValue.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent_ScaleValue});
            // The gauge rectangle (30, 6) to (220, 75) lies inside the 265 by 81 host control,
            // leaving about 30 pixels of margin on the left and 45 on the right.
            this.digitalGauge_TozinSadrScaleValue.Bounds = new System.Drawing.Rectangle(30, 6, 190, 69);
            // Five digit cells limit how many digits can be shown. The initial text "00,000" has
            // five digits plus a separator, and the separator does not use a digit cell of its
            // own.
            this.digitalGauge_TozinSadrScaleValue.DigitCount = 5;
            this.digitalGauge_TozinSadrScaleValue.Name = "digitalGauge_TozinSadrScaleValue";
            // Right-to-left rendering fills digits from the right, so shorter readings stay
            // right-aligned in the five cells.
            this.digitalGauge_TozinSadrScaleValue.RightToLeft = true;
            // This is the placeholder reading shown before any weight value is written to the
            // gauge's Text.
            this.digitalGauge_TozinSadrScaleValue.Text = "00,000";
            // 
            // digitalBackgroundLayerComponent_ScaleValue
            // 
            this.digitalBackgroundLayerComponent_ScaleValue.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent_ScaleValue.Name = "digitalBackgroundLayerComponent6";
            this.digitalBackgroundLayerComponent_ScaleValue.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style7;
            this.digitalBackgroundLayerComponent_ScaleValue.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            // A ZOrder of 1000 keeps this layer behind the digit layer, so the segments draw on
            // top of the shape.
            this.digitalBackgroundLayerComponent_ScaleValue.ZOrder = 1000;
            // 
            // dockPanel_ComScale
            // 
            this.dockPanel_ComScale.Controls.Add(this.controlContainer4);
            // Docked to the bottom edge, this panel stacks with the other bottom-docked parts of
            // the form's central column.
            this.dockPanel_ComScale.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            // The fixed Guid identifies this dock panel when the dock manager saves and restores a
            // layout. Changing it would stop a saved layout from matching this panel.
            this.dockPanel_ComScale.ID = new System.Guid("2d37d70f-8d1f-4a68-a026-934e9b7df6d6");
            this.dockPanel_ComScale.Location = new System.Drawing.Point(328, 601);
            this.dockPanel_ComScale.Name = "dockPanel_ComScale";
            // With fill docking, close and maximize all disabled, the user cannot remove the panel
            // or let it take over the form. It can only stay as a strip along an edge.
            this.dockPanel_ComScale.Options.AllowDockFill = false;
            this.dockPanel_ComScale.Options.ShowCloseButton = false;
            this.dockPanel_ComScale.Options.ShowMaximizeButton = false;
            // As with the other scale panel, 760 wide and 116 tall gives 24 pixels of caption plus
            // the 88-pixel container plus 4 pixels of border (24 + 88 + 4 = 116).
            this.dockPanel_ComScale.OriginalSize = new System.Drawing.Size(200, 116);
            this.dockPanel_ComScale.Size = new System.Drawing.Size(760, 116);
            this.dockPanel_ComScale.Text = "ترازوی پورت سریال ( COM )";
            // 
            // controlContainer4
            // 
            this.controlContainer4.Controls.Add(this.labelControl3);
            // This panel holds only a label and a gauge. It has no tare button, so labelControl3
            // can sit lower, at y = 62, instead of y = 50.
            this.controlContainer4.Controls.Add(this.gaugeControl_WeigthFromComScale);
            // The container offset (4, 24) is the same as controlContainer3's, so the two scale
            // panels render with identical insets.
            this.controlContainer4.Location = new System.Drawing.Point(4, 24);
            this.controlContainer4.Name = "controlContainer4";
            this.controlContainer4.Size = new System.Drawing.Size(752, 88);
            this.controlContainer4.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Location = new System.Drawing.Point(287, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0, 13);
            this.labelControl3.TabIndex = 54;
            // 
            // gaugeControl_WeigthFromComScale
            // 
            this.gaugeControl_WeigthFromComScale.AutoLayout = false;
            this.gaugeControl_WeigthFromComScale.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGauge_ComScaleValue});
            this.gaugeControl_WeigthFromComScale.Location = new System.Drawing.Point(8, 3);
            this.gaugeControl_WeigthFromComScale.Name = "gaugeControl_WeigthFromComScale";
            // ShowToolTips is enabled only on this gauge control, so it can show tooltips while
            // the other scale's gauge control cannot.
            this.gaugeControl_WeigthFromComScale.ShowToolTips = true;
            this.gaugeControl_WeigthFromComScale.Size = new System.Drawing.Size(265, 81);
            this.gaugeControl_WeigthFromComScale.TabIndex = 53;
            // A mouse press on this gauge host runs gaugeContro_WeigthFromComScale_MouseDown. This
            // is the only interaction attached to the serial-port scale display.
            this.gaugeControl_WeigthFromComScale.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContro_WeigthFromComScale_MouseDown);
            // 
            // digitalGauge_ComScaleValue
            // 
            this.digitalGauge_ComScaleValue.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#00FFFFFF");
            this.digitalGauge_ComScaleValue.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:WhiteSmoke");
            this.digitalGauge_ComScaleValue.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent_ComScaleValue});
            // The bounds are two pixels wider than the other gauge's (192 vs 190) and start one
            // pixel further right. The digit count, brushes and right-to-left setting are
            // otherwise the same, so both readings look alike.
            this.digitalGauge_ComScaleValue.Bounds = new System.Drawing.Rectangle(31, 6, 192, 69);
            this.digitalGauge_ComScaleValue.DigitCount = 5;
            this.digitalGauge_ComScaleValue.Name = "digitalGauge_ComScaleValue";
            this.digitalGauge_ComScaleValue.RightToLeft = true;
            this.digitalGauge_ComScaleValue.Text = "00,000";
            // 
            // digitalBackgroundLayerComponent_ComScaleValue
            // 
            this.digitalBackgroundLayerComponent_ComScaleValue.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(259.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent_ComScaleValue.Name = "digitalBackgroundLayerComponent6";
            this.digitalBackgroundLayerComponent_ComScaleValue.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style7;
            this.digitalBackgroundLayerComponent_ComScaleValue.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent_ComScaleValue.ZOrder = 1000;
            // 
            // panelControl_BottomInvoice
            // 
            this.panelControl_BottomInvoice.Controls.Add(this.buttonEdit_InvoiceDescription);
            this.panelControl_BottomInvoice.Controls.Add(this.labelControl_InvoiceDescription);
            // Bottom docking puts this strip directly above the bottom dock panels. The main
            // grid's Fill docking then takes whatever height is left between the top panels and
            // this strip.
            this.panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_BottomInvoice.Location = new System.Drawing.Point(328, 556);
            this.panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            // The strip is 32 pixels tall and starts at y = 556. That equals the main grid's top
            // (126) plus its height (430), which shows the fill grid ending exactly where this
            // strip begins.
            this.panelControl_BottomInvoice.Size = new System.Drawing.Size(760, 32);
            this.panelControl_BottomInvoice.TabIndex = 5;
            // 
            // buttonEdit_InvoiceDescription
            // 
            this.buttonEdit_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored to Top, Left and Right, the editor keeps its left margin of 12 and
            // stretches as the panel widens. Its right edge stays next to the label at x = 689 (12
            // + 671 = 683, leaving a 6-pixel gap).
            this.buttonEdit_InvoiceDescription.Location = new System.Drawing.Point(12, 6);
            this.buttonEdit_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // Sharing barManager1 gives the editor's context menu the same manager as the rest of
            // the form's menus.
            this.buttonEdit_InvoiceDescription.MenuManager = this.barManager1;
            this.buttonEdit_InvoiceDescription.Name = "buttonEdit_InvoiceDescription";
            this.buttonEdit_InvoiceDescription.Parmida_ActivePlusMultiKeys = false;
            this.buttonEdit_InvoiceDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            // A single default EditorButton is added. Any press of it raises ButtonClick; the
            // button's kind and index are not checked at this point.
            this.buttonEdit_InvoiceDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // MaxLength caps typed input at 500 characters. Text assigned in code is not truncated
            // by this setting.
            this.buttonEdit_InvoiceDescription.Properties.MaxLength = 500;
            this.buttonEdit_InvoiceDescription.Size = new System.Drawing.Size(671, 20);
            this.buttonEdit_InvoiceDescription.TabIndex = 199;
            // ButtonClick fires only for the editor's button, not for typing. Text changes are
            // reported separately through EditValueChanged below.
            this.buttonEdit_InvoiceDescription.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_InvoiceDescription_ButtonClick);
            // EditValueChanged fires on every edit of the description, including each keystroke,
            // so its handler runs many times while the user types.
            this.buttonEdit_InvoiceDescription.EditValueChanged += new System.EventHandler(this.buttonEdit_InvoiceDescription_EditValueChanged);
            // 
            // labelControl_InvoiceDescription
            // 
            this.labelControl_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_InvoiceDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_InvoiceDescription.Appearance.Options.UseFont = true;
            // The label is anchored to Top and Right, so it stays pinned to the right edge while
            // the editor to its left stretches. With x = 689 and width 47 it ends at 736, inside
            // the 760-wide strip.
            this.labelControl_InvoiceDescription.Location = new System.Drawing.Point(689, 10);
            this.labelControl_InvoiceDescription.Name = "labelControl_InvoiceDescription";
            this.labelControl_InvoiceDescription.Size = new System.Drawing.Size(47, 13);
            this.labelControl_InvoiceDescription.TabIndex = 12;
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            // 
            // popupContainerControl_ProductCode
            // 
            this.popupContainerControl_ProductCode.Controls.Add(this.gridControl_PopupContainerEdit_ProductCode);
            // The popup stacks three children: panelControl2 docked to the top (height 64),
            // panelControl1 docked to the bottom (height 49), and the grid filling the rest. That
            // gives 64 + 140 + 49 = 253, the popup's height.
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl2);
            this.popupContainerControl_ProductCode.Controls.Add(this.panelControl1);
            // The location only matters at design time. A PopupContainerControl is normally shown
            // inside a popup editor's dropdown, not at this fixed point.
            this.popupContainerControl_ProductCode.Location = new System.Drawing.Point(347, 246);
            this.popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            this.popupContainerControl_ProductCode.Size = new System.Drawing.Size(606, 253);
            this.popupContainerControl_ProductCode.TabIndex = 40;
            // The Resize handler lets the popup's content react when the dropdown is resized.
            // Child docking alone handles only the grid's own fill.
            this.popupContainerControl_ProductCode.Resize += new System.EventHandler(this.popupContainerControl_ProductCode_Resize);
            // 
            // gridControl_PopupContainerEdit_ProductCode
            // 
            this.gridControl_PopupContainerEdit_ProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PopupContainerEdit_ProductCode.Location = new System.Drawing.Point(0, 64);
            // The grid shows gridView_PopupContainerEdit_ProductCode, which is also the only view
            // in its ViewCollection.
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridControl_PopupContainerEdit_ProductCode.MenuManager = this.barManager1;
            this.gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            // Right-to-left puts the first column and the row indicator on the right, matching the
            // right-anchored search labels above the grid.
            this.gridControl_PopupContainerEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControl_PopupContainerEdit_ProductCode.Size = new System.Drawing.Size(606, 140);
            this.gridControl_PopupContainerEdit_ProductCode.TabIndex = 1;
            // Registering the view in ViewCollection as well as in MainView keeps the grid and
            // view paired for layout saving and designer serialization.
            this.gridControl_PopupContainerEdit_ProductCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PopupContainerEdit_ProductCode});
            // Key presses reach both the grid control handler here and the view handler wired
            // below. When a key is handled depends on which of the two gets it first for the
            // focused element.
            this.gridControl_PopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_PopupContainerEdit_ProductCode_KeyDown);
            // 
            // gridView_PopupContainerEdit_ProductCode
            // 
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.DetailTip.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupButton.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.GroupRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseFont = true;
            // UseTextOptions must be true for the centered HAlignment on the next line to apply to
            // column headers.
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.Row.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView_PopupContainerEdit_ProductCode.Appearance.ViewCaption.Options.UseFont = true;
            // FixedLineWidth sets the thickness of the separator between fixed (pinned) columns
            // and scrolling columns.
            this.gridView_PopupContainerEdit_ProductCode.FixedLineWidth = 3;
            this.gridView_PopupContainerEdit_ProductCode.GridControl = this.gridControl_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.Name = "gridView_PopupContainerEdit_ProductCode";
            // Editable false together with ReadOnly true makes the lookup grid view-only. Rows are
            // chosen through double-click, key handling or the confirm button rather than edited
            // in place.
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.Editable = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsBehavior.ReadOnly = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsCustomization.AllowRowSizing = true;
            // These StoreAllOptions and StoreAppearance flags make a saved layout of this view
            // include column options and appearance, not just widths and order. Restoring a layout
            // can therefore override the fonts set above.
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsLayout.StoreAppearance = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintDetails = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintFilterInfo = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsPrint.PrintPreview = true;
            // Turning off focused-cell appearance makes the focused row highlight as a whole row,
            // with no separate cell highlight.
            this.gridView_PopupContainerEdit_ProductCode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            // RowAutoHeight lets rows grow to fit multi-line cell content, while RowHeight below
            // sets the base row height.
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.RowAutoHeight = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowFooter = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupedColumns = true;
            // The group panel is hidden, so the user cannot group by dragging headers. Grouping
            // set in code would still show group rows with the always-visible group footers above.
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanel = false;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView_PopupContainerEdit_ProductCode.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            // Rows are 30 pixels high here against 32 in the main invoice grid, so the lookup list
            // is slightly denser.
            this.gridView_PopupContainerEdit_ProductCode.RowHeight = 30;
            // The row indicator is custom drawn by
            // gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator, the usual place to
            // paint row numbers in the indicator column.
            this.gridView_PopupContainerEdit_ProductCode.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator);
            // Display text per cell goes through
            // gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText, so what the user
            // sees can differ from the stored cell value.
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText);
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_PopupContainerEdit_ProductCode_KeyDown);
            // Double-click on the view offers a second way to pick a row besides the confirm
            // button's Click handler.
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += new System.EventHandler(this.gridView_PopupContainerEdit_ProductCode_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.radioGroup_InnerSearchTypeInPartialName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductName);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductName);
            this.panelControl2.Controls.Add(this.textEdit_ProductCodeInpopupContainerControlProductCode);
            this.panelControl2.Controls.Add(this.labelControl_ProductCodeInpopupContainerControlProductCode);
            // Docking to the top gives the search fields a fixed 64-pixel band above the lookup
            // grid.
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            // The height of 64 fits two rows of inputs, at y = 17 and y = 40, each 20 pixels tall,
            // with the radio group at y = 33 beside the name row.
            this.panelControl2.Size = new System.Drawing.Size(606, 64);
            this.panelControl2.TabIndex = 15;
            // 
            // radioGroup_InnerSearchTypeInPartialName
            // 
            this.radioGroup_InnerSearchTypeInPartialName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored Top and Right, the radio group moves with the right edge when the popup
            // widens, keeping its place relative to the search fields.
            this.radioGroup_InnerSearchTypeInPartialName.Location = new System.Drawing.Point(65, 33);
            this.radioGroup_InnerSearchTypeInPartialName.MenuManager = this.barManager1;
            this.radioGroup_InnerSearchTypeInPartialName.Name = "radioGroup_InnerSearchTypeInPartialName";
            this.radioGroup_InnerSearchTypeInPartialName.Parmida_ActivePlusMultiKeys = false;
            // Two columns put AND and OR side by side in the 126-pixel width.
            this.radioGroup_InnerSearchTypeInPartialName.Properties.Columns = 2;
            // Both items have a null value, so EditValue cannot tell them apart. The selection is
            // carried by SelectedIndex, 0 for AND and 1 for OR, and the SelectedIndexChanged
            // handler is the hook for it.
            this.radioGroup_InnerSearchTypeInPartialName.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "AND"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "OR")});
            this.radioGroup_InnerSearchTypeInPartialName.Size = new System.Drawing.Size(126, 26);
            // The tooltip parts render in the order they are added to superToolTip5 below: title
            // with icon, body text, separator, then a second title. The 6-pixel LeftIndent values
            // shift the body and second title inward.
            toolTipTitleItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            toolTipTitleItem5.Text = "نکته :";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "اگر میخواهید تمام کلمات با هم باشند گزینه AND را انتخاب نمایید\r\nو در غیر اینصورت گ" +
    "زینه OR را انتخاب نمایید .";
            toolTipTitleItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image7")));
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "راهنمایی";
            // Item order in Items decides display order, so the separator falls between the
            // explanatory text and the second title.
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem7);
            superToolTip5.Items.Add(toolTipSeparatorItem3);
            superToolTip5.Items.Add(toolTipTitleItem6);
            // Assigning the assembled SuperTip makes the multi-part tooltip appear when hovering
            // over the radio group.
            this.radioGroup_InnerSearchTypeInPartialName.SuperTip = superToolTip5;
            this.radioGroup_InnerSearchTypeInPartialName.TabIndex = 24;
            // Changing between AND and OR raises
            // radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged, which lets the name
            // search be re-run under the new rule.
            this.radioGroup_InnerSearchTypeInPartialName.SelectedIndexChanged += new System.EventHandler(this.radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(208, 20);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "Ctrl+C";
            this.labelControl2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(208, 43);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Ctrl+N";
            this.labelControl1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductName
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(246, 40);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Name = "textEdit_ProductCodeInpopupContainerControlProductName";
            this.textEdit_ProductCodeInpopupContainerControlProductName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_ProductCodeInpopupContainerControlProductName.Properties.Appearance.Options.UseFont = true;
            // Right-to-left is turned off so typed product names run left to right in this box,
            // unlike the right-to-left grid below it.
            this.textEdit_ProductCodeInpopupContainerControlProductName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductName.Size = new System.Drawing.Size(209, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductName.TabIndex = 16;
            // Key presses in the product-name box go to
            // textEdit_ProductCodeInpopupContainerControlProductName_KeyDown, the hook for
            // starting a search from the keyboard.
            this.textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductName_KeyDown);
            // 
            // labelControl_ProductCodeInpopupContainerControlProductName
            // 
            this.labelControl_ProductCodeInpopupContainerControlProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductName.Location = new System.Drawing.Point(461, 43);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Name = "labelControl_ProductCodeInpopupContainerControlProductName";
            this.labelControl_ProductCodeInpopupContainerControlProductName.Size = new System.Drawing.Size(90, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductName.TabIndex = 17;
            this.labelControl_ProductCodeInpopupContainerControlProductName.Text = "قسمتی از نام کالا :";
            this.labelControl_ProductCodeInpopupContainerControlProductName.ToolTip = "قابلیت جستجوی چند کلمه ای وجود دارد";
            this.labelControl_ProductCodeInpopupContainerControlProductName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // textEdit_ProductCodeInpopupContainerControlProductCode
            // 
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(247, 17);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties.Appearance.Options.UseFont = true;
            // Right-to-left is also off for the code box, so codes are entered left to right.
            this.textEdit_ProductCodeInpopupContainerControlProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(208, 20);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.TabIndex = 0;
            // TabIndex 0 makes the code box first in tab order within panelControl2, and its
            // KeyDown handler is the keyboard hook for searching by code.
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown);
            // 
            // labelControl_ProductCodeInpopupContainerControlProductCode
            // 
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Location = new System.Drawing.Point(461, 20);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Size = new System.Drawing.Size(88, 13);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.TabIndex = 12;
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            // Docked to the bottom, this 49-pixel band holds only the confirm button, so its
            // Location (0, 204) follows from 253 − 49.
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 204);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(606, 49);
            this.panelControl1.TabIndex = 14;
            // 
            // simpleButton_PopupContainerEdit_ProductCode_Taeed
            // 
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Appearance.Options.UseFont = true;
            // DialogResult OK marks the button as the accepting button when the popup is closed
            // through it. Its Click handler is wired as well, so both paths apply.
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PopupContainerEdit_ProductCode_Taeed.ImageOptions.Image")));
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Location = new System.Drawing.Point(4, 6);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Size = new System.Drawing.Size(146, 39);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.TabIndex = 2;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            // The Click handler runs the explicit confirm logic. The F3 shown in the button text
            // is not bound here, so that shortcut must come from a key handler.
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += new System.EventHandler(this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // The embedded navigator margin only affects the navigator bar if it is shown; this
            // code does not enable it.
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // (328, 126) places the main grid right of a left-docked area 328 pixels wide and
            // below the caller-id panel, which starts at y = 66 and is 60 tall (66 + 60 = 126).
            this.gridControl1.Location = new System.Drawing.Point(328, 126);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl1.Name = "gridControl1";
            // repositoryItemTimeEdit1 is registered in the grid's repository so it can be assigned
            // to columns or returned per cell. It is not bound to any column in this code.
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1});
            // The 760 by 430 size is what Fill docking leaves between the caller-id panel and the
            // bottom description strip.
            this.gridControl1.Size = new System.Drawing.Size(760, 430);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // DataSourceChanged fires whenever a new data source is assigned to the grid, which is
            // the point where column setup for the invoice lines can be redone.
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.gridControl1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            // DetailHeight sets the height used for detail (master-detail) areas of this view.
            this.gridView1.DetailHeight = 283;
            this.gridView1.FixedLineWidth = 3;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            // AutoFocusNewRow moves focus to a row as soon as it is added, so entry can continue
            // on the new line without clicking.
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            // With EnterMoveNextColumn, pressing Enter moves to the next column in the same row
            // instead of the next row, which fits entering one invoice line field by field.
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            // Even and odd row appearances are enabled, giving alternating row shading. The colors
            // come from the skin because no even or odd appearance is set here.
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            // A new-item row at the bottom lets the user start a new invoice line by typing into
            // the empty row under the existing ones.
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // Editor buttons show only in the focused row, so other rows display plain values.
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            // A row height of 32 matches the repository time editor's AutoHeight = false, which
            // lets that editor stretch to the row height instead of using its natural height.
            this.gridView1.RowHeight = 32;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // Cell painting goes through gridView1_CustomDrawCell, and footer summary cells
            // through gridView1_CustomDrawFooterCell. Both can change what is drawn without
            // changing the data.
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            // CustomRowCellEditForEditing lets the editor used for in-place editing be chosen per
            // cell, which can differ from the editor used for display.
            this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            // CustomColumnSort supplies the comparison for custom-sorted columns, and EndSorting
            // fires after any sort finishes. Order-dependent work can run there once the rows are
            // in their new order.
            this.gridView1.EndSorting += new System.EventHandler(this.gridView1_EndSorting);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            // CellValueChanged fires after a cell's new value is committed to the row. ValidateRow
            // fires when the user leaves a modified row, so it can reject the row before the
            // change is accepted.
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // Custom sorting and custom display text both involve the same columns. When a column
            // sorts by a custom comparison, sorting follows that comparison, not the formatted
            // text.
            this.gridView1.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView1_CustomColumnSort);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            // A Combo-style button is the dropdown arrow that opens the time editor's popup.
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // panelControl_CallerId
            // 
            this.panelControl_CallerId.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl_CallerId.Controls.Add(this.simpleButton_CallerIdCancel);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_CallerIdAccept);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line8);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line7);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line6);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line5);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line4);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line3);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line2);
            this.panelControl_CallerId.Controls.Add(this.textEdit_CustomerCallerId);
            this.panelControl_CallerId.Controls.Add(this.simpleButton_Line1);
            // Top docking stacks this 60-pixel panel above the main grid, and it begins at y = 66
            // under whatever is docked above it.
            this.panelControl_CallerId.Dock = System.Windows.Forms.DockStyle.Top;
            // The Accept and Cancel buttons sit at y = 27 with height 29, ending at y = 56, inside
            // the 60-pixel panel.
            this.panelControl_CallerId.Location = new System.Drawing.Point(328, 66);
            this.panelControl_CallerId.Name = "panelControl_CallerId";
            this.panelControl_CallerId.Size = new System.Drawing.Size(760, 60);
            this.panelControl_CallerId.TabIndex = 7;
            // 
            // simpleButton_CallerIdCancel
            // 
            this.simpleButton_CallerIdCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_CallerIdCancel.Appearance.Options.UseFont = true;
            this.simpleButton_CallerIdCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CallerIdCancel.ImageOptions.Image")));
            // Cancel is placed to the right of Accept (x = 470 vs 346), and both are 117 by 29.
            this.simpleButton_CallerIdCancel.Location = new System.Drawing.Point(470, 27);
            this.simpleButton_CallerIdCancel.Name = "simpleButton_CallerIdCancel";
            this.simpleButton_CallerIdCancel.Size = new System.Drawing.Size(117, 29);
            this.simpleButton_CallerIdCancel.TabIndex = 53;
            this.simpleButton_CallerIdCancel.Text = "انصراف";
            this.simpleButton_CallerIdCancel.Click += new System.EventHandler(this.simpleButton_CallerIdCancel_Click);
            // 
            // simpleButton_CallerIdAccept
            // 
            this.simpleButton_CallerIdAccept.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CallerIdAccept.ImageOptions.Image")));
            // Accept runs simpleButton_CallerIdAccept_Click, and Cancel runs
            // simpleButton_CallerIdCancel_Click.
            this.simpleButton_CallerIdAccept.Location = new System.Drawing.Point(346, 27);
            this.simpleButton_CallerIdAccept.Name = "simpleButton_CallerIdAccept";
            this.simpleButton_CallerIdAccept.Size = new System.Drawing.Size(117, 29);
            this.simpleButton_CallerIdAccept.TabIndex = 51;
            this.simpleButton_CallerIdAccept.Text = "پذیرش";
            this.simpleButton_CallerIdAccept.Click += new System.EventHandler(this.simpleButton_CallerIdAccept_Click);
            // 
            // simpleButton_Line8
            // 
            this.simpleButton_Line8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Line8.Appearance.Options.UseFont = true;
            // The line buttons are 34 wide and spaced about 40 to 41 pixels apart (L5 at 172, L6
            // at 213, L7 at 254, L8 at 294), leaving a 6 to 7 pixel gap between them.
            this.simpleButton_Line8.Location = new System.Drawing.Point(294, 5);
            // UseDefaultLookAndFeel false is needed for the Flat style to take effect. Without it
            // the button follows the application skin and ignores the style set here.
            this.simpleButton_Line8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line8.Name = "simpleButton_Line8";
            // The line buttons are 49 pixels tall, from y = 5 to y = 54, which spans nearly the
            // whole 60-pixel panel, unlike the shorter Accept and Cancel buttons.
            this.simpleButton_Line8.Size = new System.Drawing.Size(34, 49);
            this.simpleButton_Line8.TabIndex = 50;
            this.simpleButton_Line8.Text = "L8";
            // Each line button has its own Click handler (simpleButton_Line8_Click for L8, and so
            // on), so choosing a line does not depend on reading the button's text.
            this.simpleButton_Line8.Click += new System.EventHandler(this.simpleButton_Line8_Click);
            // 
            // simpleButton_Line7
            // 
            this.simpleButton_Line7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Line7.Appearance.Options.UseFont = true;
            this.simpleButton_Line7.Location = new System.Drawing.Point(254, 5);
            this.simpleButton_Line7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line7.Name = "simpleButton_Line7";
            this.simpleButton_Line7.Size = new System.Drawing.Size(34, 49);
            this.simpleButton_Line7.TabIndex = 49;
            this.simpleButton_Line7.Text = "L7";
            this.simpleButton_Line7.Click += new System.EventHandler(this.simpleButton_Line7_Click);
            // 
            // simpleButton_Line6
            // 
            this.simpleButton_Line6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Line6.Appearance.Options.UseFont = true;
            this.simpleButton_Line6.Location = new System.Drawing.Point(213, 5);
            this.simpleButton_Line6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButton_Line6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Line6.Name = "simpleButton_Line6";
            this.simpleButton_Line6.Size = new System.Drawing.Size(34, 49);
            this.simpleButton_Line6.TabIndex = 48;
            this.simpleButton_Line6.Text = "L6";
            this.simpleButton_Line6.Click += new System.EventHandler(this.simpleButton_Line6_Click);
            // 
            // simpleButton_Line5
            // 
            this.simpleButton_Line5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Line5.Appearance.Options.UseFont = true;
            // L5 follows the same 41-pixel step as the others (213 − 41 = 172) and uses the same
            // font settings as L6 to L8.
            this.simpleButton_Line5.Location = new System.Drawing.Point(172, 5);
        }
    }
}
