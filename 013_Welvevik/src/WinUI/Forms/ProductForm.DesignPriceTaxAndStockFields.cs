/*
 * Lays out and wires the price, percent, stock, unit-of-measure, code, colour/size and picture
 * controls of the partial ProductForm class. It sets each control's position, size, font, limits
 * and tooltip, then attaches its handlers. The resource manager created first is read only by the
 * three small icon picture edits. Most editors get their starting EditValue before any handler is
 * attached, so the starting values do not reach the change handlers. The TabIndex values 8 to 22
 * set the keyboard path down the price column and then the percent column. Every control field
 * used here must already exist when this runs, or the first property access throws
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using SolriVel;
using Kiccc.Ing.PcPos;
using PcPosClassLibrary;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Imaging;
using System.Linq.Expressions;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Sets properties only and creates no controls. It must run after the control fields and
        /// barManager1 have been assigned. It should also run before the form is shown, because
        /// every handler subscription here adds another delegate and a second call would make each
        /// handler fire twice.
        /// </summary>
        private void InitializePriceTaxAndStockFields()
        {
        // The manager is bound to the ProductForm type, so GetObject looks names up in this form's
        // own resource set. The key strings passed to it below must match entries there exactly,
        // or the icon picture edits receive no image.
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductForm));
            // 
            // labelControl_Shenaseh
            // 
            this.labelControl_Shenaseh.TabIndex = 75;
            this.labelControl_Shenaseh.Text = "شناسه کالا / خدمات :";
            // 
            // simpleButton_ProductColor
            // 
            this.simpleButton_ProductColor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // DevExpress applies Appearance.Font only when Options.UseFont is true. Every label,
            // button and editor in this method sets this pair together, so removing the flag alone
            // would silently bring back the skin's default font.
            this.simpleButton_ProductColor.Appearance.Options.UseFont = true;
            // The button sits just left of the colour lookup on the same row: 312 + 26 = 338, and
            // the lookup starts at 346, leaving an 8-pixel gap. The label begins at 515, right
            // after the lookup ends at 346 + 166 = 512.
            this.simpleButton_ProductColor.Location = new System.Drawing.Point(312, 271);
            this.simpleButton_ProductColor.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_ProductColor.Name = "simpleButton_ProductColor";
            this.simpleButton_ProductColor.Size = new System.Drawing.Size(26, 19);
            this.simpleButton_ProductColor.TabIndex = 74;
            this.simpleButton_ProductColor.Text = "...";
            // The colour button, its label and its lookup all start hidden. They form one row, so
            // code that shows one of them should show all three, or the row appears half drawn.
            this.simpleButton_ProductColor.Visible = false;
            // The Click handler is attached while the button is hidden. A hidden button cannot be
            // clicked, so this handler only runs once the button has been made visible.
            this.simpleButton_ProductColor.Click += new System.EventHandler(this.simpleButton_ProductColor_Click);
            // 
            // labelControl_ProductColor
            // 
            this.labelControl_ProductColor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductColor.Appearance.Options.UseFont = true;
            this.labelControl_ProductColor.Location = new System.Drawing.Point(515, 274);
            this.labelControl_ProductColor.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ProductColor.Name = "labelControl_ProductColor";
            this.labelControl_ProductColor.Size = new System.Drawing.Size(25, 13);
            this.labelControl_ProductColor.TabIndex = 73;
            this.labelControl_ProductColor.Text = "رنگ :";
            this.labelControl_ProductColor.Visible = false;
            // 
            // lookUpEdit_ProductColor
            // 
            this.lookUpEdit_ProductColor.Location = new System.Drawing.Point(346, 271);
            this.lookUpEdit_ProductColor.Margin = new System.Windows.Forms.Padding(2);
            // Pointing MenuManager at barManager1 makes the editor's context menu use the bar
            // manager's menu style. The same assignment is repeated on every editor below.
            this.lookUpEdit_ProductColor.MenuManager = this.barManager1;
            this.lookUpEdit_ProductColor.Name = "lookUpEdit_ProductColor";
            // This custom flag is false on this editor and on most others in this method. It is
            // true only on the sale, last-purchase and average-purchase price boxes.
            this.lookUpEdit_ProductColor.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ProductColor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ProductColor.Properties.Appearance.Options.UseFont = true;
            // A single Combo button is added, which is the drop-down arrow that opens the lookup's
            // popup list.
            this.lookUpEdit_ProductColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // With Contains filtering, typed text matches anywhere in a row's display text. For
            // example, typing "ed" keeps a row shown as "Red" as well as one starting with "ed".
            this.lookUpEdit_ProductColor.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_ProductColor.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_ProductColor.TabIndex = 72;
            // The lookup starts hidden together with its label and its "..." button.
            this.lookUpEdit_ProductColor.Visible = false;
            // Only KeyPress is hooked on this lookup. It has no EditValueChanged or Validating
            // handler here, unlike the base unit lookup.
            this.lookUpEdit_ProductColor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_ProductColor_KeyPress);
            // 
            // simpleButton_ProductSize
            // 
            this.simpleButton_ProductSize.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ProductSize.Appearance.Options.UseFont = true;
            // The size row sits 26 pixels above the colour row (y 245 against 271) and repeats
            // that row's layout: button at 312, lookup at 346, label at 515.
            this.simpleButton_ProductSize.Location = new System.Drawing.Point(312, 245);
            this.simpleButton_ProductSize.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_ProductSize.Name = "simpleButton_ProductSize";
            this.simpleButton_ProductSize.Size = new System.Drawing.Size(26, 19);
            this.simpleButton_ProductSize.TabIndex = 71;
            this.simpleButton_ProductSize.Text = "...";
            // It starts hidden like the colour controls. The size button, label and lookup form
            // one row and should be shown together.
            this.simpleButton_ProductSize.Visible = false;
            this.simpleButton_ProductSize.Click += new System.EventHandler(this.simpleButton_ProductSize_Click);
            // 
            // labelControl_ProductSize
            // 
            this.labelControl_ProductSize.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductSize.Appearance.Options.UseFont = true;
            this.labelControl_ProductSize.Location = new System.Drawing.Point(515, 248);
            this.labelControl_ProductSize.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ProductSize.Name = "labelControl_ProductSize";
            this.labelControl_ProductSize.Size = new System.Drawing.Size(29, 13);
            this.labelControl_ProductSize.TabIndex = 70;
            this.labelControl_ProductSize.Text = "سایز :";
            this.labelControl_ProductSize.Visible = false;
            // 
            // lookUpEdit_ProductSize
            // 
            this.lookUpEdit_ProductSize.Location = new System.Drawing.Point(346, 245);
            this.lookUpEdit_ProductSize.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_ProductSize.MenuManager = this.barManager1;
            this.lookUpEdit_ProductSize.Name = "lookUpEdit_ProductSize";
            this.lookUpEdit_ProductSize.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ProductSize.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ProductSize.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ProductSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ProductSize.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_ProductSize.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_ProductSize.TabIndex = 69;
            this.lookUpEdit_ProductSize.Visible = false;
            this.lookUpEdit_ProductSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_ProductSize_KeyPress);
            // 
            // pictureEdit_ProductAutoCodeSetting
            // 
            this.pictureEdit_ProductAutoCodeSetting.Cursor = System.Windows.Forms.Cursors.Default;
            // The icon is loaded from the form resources before EditValueChanged is subscribed
            // further down. Loading the image therefore does not run
            // pictureEdit_ProductAutoCodeSetting_EditValueChanged.
            this.pictureEdit_ProductAutoCodeSetting.EditValue = ((object)(resources.GetObject("pictureEdit_ProductAutoCodeSetting.EditValue")));
            this.pictureEdit_ProductAutoCodeSetting.Location = new System.Drawing.Point(286, 28);
            this.pictureEdit_ProductAutoCodeSetting.Margin = new System.Windows.Forms.Padding(2);
            this.pictureEdit_ProductAutoCodeSetting.MenuManager = this.barManager1;
            this.pictureEdit_ProductAutoCodeSetting.Name = "pictureEdit_ProductAutoCodeSetting";
            this.pictureEdit_ProductAutoCodeSetting.Wellenia_ActivePlusMultiKeys = false;
            this.pictureEdit_ProductAutoCodeSetting.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // With ShowMenu off, right-click gives no load, paste or clear menu. The 28 by 19
            // picture then behaves like a clickable icon rather than an image editor.
            this.pictureEdit_ProductAutoCodeSetting.Properties.ShowMenu = false;
            // Stretch scales the stored image to exactly 28 by 19 pixels without keeping its
            // aspect ratio.
            this.pictureEdit_ProductAutoCodeSetting.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit_ProductAutoCodeSetting.Size = new System.Drawing.Size(28, 19);
            this.pictureEdit_ProductAutoCodeSetting.TabIndex = 67;
            this.pictureEdit_ProductAutoCodeSetting.ToolTip = "تنظیمات تولید کد اتوماتیک کالا";
            // Both EditValueChanged and Click are attached. A click fires only the Click handler,
            // while replacing the picture by code fires EditValueChanged.
            this.pictureEdit_ProductAutoCodeSetting.EditValueChanged += new System.EventHandler(this.pictureEdit_ProductAutoCodeSetting_EditValueChanged);
            this.pictureEdit_ProductAutoCodeSetting.Click += new System.EventHandler(this.pictureEdit_ProductAutoCodeSetting_Click);
            // 
            // textEdit_DarsadOfKharid
            // 
            this.textEdit_DarsadOfKharid.EditValue = "0";
            this.textEdit_DarsadOfKharid.Location = new System.Drawing.Point(467, 110);
            this.textEdit_DarsadOfKharid.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_DarsadOfKharid.MenuManager = this.barManager1;
            this.textEdit_DarsadOfKharid.Name = "textEdit_DarsadOfKharid";
            this.textEdit_DarsadOfKharid.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DarsadOfKharid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DarsadOfKharid.Properties.Appearance.Options.UseFont = true;
            // Five characters bound what can be typed: "100" or "12.50" fits, but "100.00" (six
            // characters) is cut off at entry.
            this.textEdit_DarsadOfKharid.Properties.MaxLength = 5;
            // Key presses are handled twice here, once through Properties.KeyPress and once
            // through the control's own KeyPress further down. Both delegates see each key, so a
            // change to filtering has to account for both.
            this.textEdit_DarsadOfKharid.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_DarsadOfKharid_Properties_KeyPress);
            // RightToLeft.No keeps the numeric text reading left to right, whatever direction the
            // form uses.
            this.textEdit_DarsadOfKharid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DarsadOfKharid.Size = new System.Drawing.Size(44, 20);
            // TabIndex 12 sits between the read-only cost box (11) and the sale price (13). The
            // radio group beside it has 63, so Tab jumps from this box straight to the sale price.
            this.textEdit_DarsadOfKharid.TabIndex = 12;
            this.textEdit_DarsadOfKharid.EditValueChanged += new System.EventHandler(this.textEdit_DarsadOfKharid_EditValueChanged);
            this.textEdit_DarsadOfKharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_DarsadOfKharid_KeyDown);
            this.textEdit_DarsadOfKharid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_DarsadOfKharid_KeyPress);
            // Validating receives a CancelEventArgs. If the handler sets e.Cancel, focus stays in
            // the box and Validated does not run, so code in the Validated handler only sees input
            // that passed validation.
            this.textEdit_DarsadOfKharid.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_DarsadOfKharid_Validating);
            this.textEdit_DarsadOfKharid.Validated += new System.EventHandler(this.textEdit_DarsadOfKharid_Validated);
            // 
            // pictureEdit_ForoshToKharid
            // 
            this.pictureEdit_ForoshToKharid.Cursor = System.Windows.Forms.Cursors.Default;
            // The arrow icon comes from the form resources. It is 17 by 16 pixels, covers x 355 to
            // 372, and lies within the radio group's horizontal span of 312 to 461 on the same
            // row.
            this.pictureEdit_ForoshToKharid.EditValue = ((object)(resources.GetObject("pictureEdit_ForoshToKharid.EditValue")));
            this.pictureEdit_ForoshToKharid.Location = new System.Drawing.Point(355, 111);
            this.pictureEdit_ForoshToKharid.Margin = new System.Windows.Forms.Padding(2);
            this.pictureEdit_ForoshToKharid.MenuManager = this.barManager1;
            this.pictureEdit_ForoshToKharid.Name = "pictureEdit_ForoshToKharid";
            this.pictureEdit_ForoshToKharid.Wellenia_ActivePlusMultiKeys = false;
            this.pictureEdit_ForoshToKharid.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_ForoshToKharid.Properties.ShowMenu = false;
            // Stretch with ShowMenu off, as on the other icon, so the image fills its small box
            // and offers no right-click menu.
            this.pictureEdit_ForoshToKharid.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit_ForoshToKharid.Size = new System.Drawing.Size(17, 16);
            this.pictureEdit_ForoshToKharid.TabIndex = 65;
            this.pictureEdit_ForoshToKharid.ToolTip = "محاسبه قیمت خرید بر حسب درصدی از قیمت فروش";
            // 
            // pictureEdit_KharidToForosh
            // 
            this.pictureEdit_KharidToForosh.Cursor = System.Windows.Forms.Cursors.Default;
            // The second arrow icon covers x 424 to 441. It also falls inside the radio group's
            // area, 69 pixels to the right of the first icon.
            this.pictureEdit_KharidToForosh.EditValue = ((object)(resources.GetObject("pictureEdit_KharidToForosh.EditValue")));
            this.pictureEdit_KharidToForosh.Location = new System.Drawing.Point(424, 111);
            this.pictureEdit_KharidToForosh.Margin = new System.Windows.Forms.Padding(2);
            this.pictureEdit_KharidToForosh.MenuManager = this.barManager1;
            this.pictureEdit_KharidToForosh.Name = "pictureEdit_KharidToForosh";
            this.pictureEdit_KharidToForosh.Wellenia_ActivePlusMultiKeys = false;
            this.pictureEdit_KharidToForosh.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_KharidToForosh.Properties.ShowMenu = false;
            this.pictureEdit_KharidToForosh.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit_KharidToForosh.Size = new System.Drawing.Size(17, 16);
            // TabIndex 64 and 65 on the two icons put them far after the main editors in Tab
            // order.
            this.pictureEdit_KharidToForosh.TabIndex = 64;
            this.pictureEdit_KharidToForosh.ToolTip = "محاسبه قیمت فروش بر حسب درصدی از قیمت خرید";
            // 
            // radioGroup_DarsadOfKharid
            // 
            this.radioGroup_DarsadOfKharid.Location = new System.Drawing.Point(312, 110);
            this.radioGroup_DarsadOfKharid.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_DarsadOfKharid.MenuManager = this.barManager1;
            this.radioGroup_DarsadOfKharid.Name = "radioGroup_DarsadOfKharid";
            this.radioGroup_DarsadOfKharid.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_DarsadOfKharid.Properties.Appearance.Options.UseTextOptions = true;
            // Two columns put the two items side by side across the 149-pixel width.
            this.radioGroup_DarsadOfKharid.Properties.Columns = 2;
            // Both items are created here with no value and no description, so this block alone
            // gives the user no text to choose between.
            this.radioGroup_DarsadOfKharid.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.radioGroup_DarsadOfKharid.Size = new System.Drawing.Size(149, 20);
            // TabIndex 63 keeps the radio group out of the 8 to 22 sequence, so Tab reaches it
            // only after the main fields.
            this.radioGroup_DarsadOfKharid.TabIndex = 63;
            // 
            // simpleButton_PhiTamamShodehAfterMaliatAvarez
            // 
            this.simpleButton_PhiTamamShodehAfterMaliatAvarez.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PhiTamamShodehAfterMaliatAvarez.Appearance.Options.UseFont = true;
            // The button is placed at 312 to 338, just left of the read-only cost box that starts
            // at 346 on nearly the same row (y 89 against 90).
            this.simpleButton_PhiTamamShodehAfterMaliatAvarez.Location = new System.Drawing.Point(312, 89);
            this.simpleButton_PhiTamamShodehAfterMaliatAvarez.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_PhiTamamShodehAfterMaliatAvarez.Name = "simpleButton_PhiTamamShodehAfterMaliatAvarez";
            this.simpleButton_PhiTamamShodehAfterMaliatAvarez.Size = new System.Drawing.Size(26, 19);
            this.simpleButton_PhiTamamShodehAfterMaliatAvarez.TabIndex = 62;
            this.simpleButton_PhiTamamShodehAfterMaliatAvarez.Text = "...";
            this.simpleButton_PhiTamamShodehAfterMaliatAvarez.ToolTip = "محاسبه میانگین قیمت تمام شده در یک بازه تاریخی";
            // Click is the only handler on this button. Because the cost box beside it is
            // read-only, the box can only be filled by code and not by typing.
            this.simpleButton_PhiTamamShodehAfterMaliatAvarez.Click += new System.EventHandler(this.simpleButton_PhiTamamShodehAfterMaliatAvarez_Click);
            // 
            // simpleButton_BaseUOM
            // 
            this.simpleButton_BaseUOM.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BaseUOM.Appearance.Options.UseFont = true;
            // The base unit button lines up with its lookup on the same row (y 201): 312 + 26 =
            // 338, and the lookup starts at 346.
            this.simpleButton_BaseUOM.Location = new System.Drawing.Point(312, 201);
            this.simpleButton_BaseUOM.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_BaseUOM.Name = "simpleButton_BaseUOM";
            this.simpleButton_BaseUOM.Size = new System.Drawing.Size(26, 19);
            // TabIndex 60 places the button well after the base unit lookup (16) in Tab order.
            this.simpleButton_BaseUOM.TabIndex = 60;
            this.simpleButton_BaseUOM.Text = "...";
            this.simpleButton_BaseUOM.Click += new System.EventHandler(this.simpleButton_BaseUOM_Click);
            // 
            // simpleButton_ProductCode
            // 
            this.simpleButton_ProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ProductCode.Appearance.Options.UseFont = true;
            // This button sits 4 pixels further right than the other "..." buttons (316 instead of
            // 312). It ends at 342, 4 pixels before the code box at 346, leaving room for the
            // 28-pixel settings icon at 286 to 314.
            this.simpleButton_ProductCode.Location = new System.Drawing.Point(316, 28);
            this.simpleButton_ProductCode.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_ProductCode.Name = "simpleButton_ProductCode";
            this.simpleButton_ProductCode.Size = new System.Drawing.Size(26, 19);
            this.simpleButton_ProductCode.TabIndex = 59;
            this.simpleButton_ProductCode.Text = "...";
            this.simpleButton_ProductCode.ToolTip = "تولید کد اتوماتیک";
            // Click is wired on the button, while the settings icon beside it has its own Click
            // handler. Two separate handlers serve the code row.
            this.simpleButton_ProductCode.Click += new System.EventHandler(this.simpleButton_ProductCode_Click);
            // 
            // simpleButton_CalcPercentDiscount
            // 
            this.simpleButton_CalcPercentDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CalcPercentDiscount.Appearance.Options.UseFont = true;
            // At x 192 with width 26 the button ends at 218, the same right edge as the 210-pixel
            // picture that starts at 8. It sits on the row of the line-discount box (y 215).
            this.simpleButton_CalcPercentDiscount.Location = new System.Drawing.Point(192, 216);
            this.simpleButton_CalcPercentDiscount.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_CalcPercentDiscount.Name = "simpleButton_CalcPercentDiscount";
            this.simpleButton_CalcPercentDiscount.Size = new System.Drawing.Size(26, 19);
            // TabIndex 17 comes right before the line-discount box (18), so Tab reaches the button
            // before the percentage it works with.
            this.simpleButton_CalcPercentDiscount.TabIndex = 17;
            this.simpleButton_CalcPercentDiscount.Text = "...";
            this.simpleButton_CalcPercentDiscount.ToolTip = "محاسبه درصد تخفیف  Ctrl+D";
            this.simpleButton_CalcPercentDiscount.Click += new System.EventHandler(this.simpleButton_CalcPercentDiscount_Click);
            // 
            // textEdit_Avarez
            // 
            this.textEdit_Avarez.EditValue = "0";
            this.textEdit_Avarez.Location = new System.Drawing.Point(8, 297);
            this.textEdit_Avarez.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Avarez.MenuManager = this.barManager1;
            this.textEdit_Avarez.Name = "textEdit_Avarez";
            this.textEdit_Avarez.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Avarez.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Avarez.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Avarez.Properties.MaxLength = 5;
            // Kept left to right like every other numeric box in this method.
            this.textEdit_Avarez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Avarez.Size = new System.Drawing.Size(44, 20);
            // Duty is TabIndex 22, the last in the 8 to 22 chain, after the tax box at 21.
            this.textEdit_Avarez.TabIndex = 22;
            // TextChanged fires on every change to the text, typed or assigned by code. A handler
            // here that writes back to this box's text would run again.
            this.textEdit_Avarez.TextChanged += new System.EventHandler(this.textEdit_Avarez_TextChanged);
            this.textEdit_Avarez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Avarez_KeyPress);
            // Validating can cancel with e.Cancel and keep focus here. Validated only runs after a
            // successful check.
            this.textEdit_Avarez.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Avarez_Validating);
            this.textEdit_Avarez.Validated += new System.EventHandler(this.textEdit_Avarez_Validated);
            // 
            // textEdit_Maliat
            // 
            this.textEdit_Maliat.EditValue = "0";
            // The tax row is at y 272, 25 pixels above the duty row at 297. The check box at y 283
            // sits between the two rows in the middle column.
            this.textEdit_Maliat.Location = new System.Drawing.Point(8, 272);
            this.textEdit_Maliat.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Maliat.MenuManager = this.barManager1;
            this.textEdit_Maliat.Name = "textEdit_Maliat";
            this.textEdit_Maliat.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Maliat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Maliat.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Maliat.Properties.MaxLength = 5;
            this.textEdit_Maliat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Maliat.Size = new System.Drawing.Size(44, 20);
            // TabIndex 21 follows the check box (20), so Tab visits the include check box before
            // the tax percent.
            this.textEdit_Maliat.TabIndex = 21;
            this.textEdit_Maliat.TextChanged += new System.EventHandler(this.textEdit_Maliat_TextChanged);
            this.textEdit_Maliat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Maliat_KeyPress);
            this.textEdit_Maliat.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Maliat_Validating);
            // Tax follows the same four-handler pattern as duty: TextChanged, KeyPress, Validating
            // and Validated.
            this.textEdit_Maliat.Validated += new System.EventHandler(this.textEdit_Maliat_Validated);
            // 
            // textEdit_SahmVaseteh
            // 
            this.textEdit_SahmVaseteh.EditValue = "0";
            // The intermediary share row is at y 238, between the discount row (215) and the tax
            // row (272).
            this.textEdit_SahmVaseteh.Location = new System.Drawing.Point(8, 238);
            this.textEdit_SahmVaseteh.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_SahmVaseteh.MenuManager = this.barManager1;
            this.textEdit_SahmVaseteh.Name = "textEdit_SahmVaseteh";
            this.textEdit_SahmVaseteh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SahmVaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SahmVaseteh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SahmVaseteh.Properties.MaxLength = 5;
            this.textEdit_SahmVaseteh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SahmVaseteh.Size = new System.Drawing.Size(44, 20);
            // TabIndex 19 follows the discount box (18) and comes before the check box (20).
            this.textEdit_SahmVaseteh.TabIndex = 19;
            this.textEdit_SahmVaseteh.TextChanged += new System.EventHandler(this.textEdit_SahmVaseteh_TextChanged);
            this.textEdit_SahmVaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SahmVaseteh_KeyPress);
            this.textEdit_SahmVaseteh.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_SahmVaseteh_Validating);
            this.textEdit_SahmVaseteh.Validated += new System.EventHandler(this.textEdit_SahmVaseteh_Validated);
            // 
            // textEdit_PercentDiscount
            // 
            this.textEdit_PercentDiscount.EditValue = "0";
            // The line-discount percent row is at y 215. It is the first percent box in Tab order
            // after its "..." button.
            this.textEdit_PercentDiscount.Location = new System.Drawing.Point(8, 215);
            this.textEdit_PercentDiscount.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_PercentDiscount.MenuManager = this.barManager1;
            this.textEdit_PercentDiscount.Name = "textEdit_PercentDiscount";
            this.textEdit_PercentDiscount.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PercentDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PercentDiscount.Properties.Appearance.Options.UseFont = true;
            // The same five-character limit as the other percent boxes, for example "25.5".
            this.textEdit_PercentDiscount.Properties.MaxLength = 5;
            this.textEdit_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PercentDiscount.Size = new System.Drawing.Size(44, 20);
            this.textEdit_PercentDiscount.TabIndex = 18;
            this.textEdit_PercentDiscount.TextChanged += new System.EventHandler(this.textEdit_PercentDiscount_TextChanged);
            this.textEdit_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PercentDiscount_KeyPress);
            this.textEdit_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_PercentDiscount_Validating);
            // Validated runs only when Validating did not set e.Cancel.
            this.textEdit_PercentDiscount.Validated += new System.EventHandler(this.textEdit_PercentDiscount_Validated);
            // 
            // checkEdit_Include_MaliatAvarez
            // 
            this.checkEdit_Include_MaliatAvarez.Location = new System.Drawing.Point(152, 283);
            this.checkEdit_Include_MaliatAvarez.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_Include_MaliatAvarez.MenuManager = this.barManager1;
            this.checkEdit_Include_MaliatAvarez.Name = "checkEdit_Include_MaliatAvarez";
            this.checkEdit_Include_MaliatAvarez.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Include_MaliatAvarez.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Include_MaliatAvarez.Properties.Appearance.Options.UseFont = true;
            // AutoWidth sizes the control to its caption, so the 124-pixel width set below can be
            // replaced by the caption-driven width.
            this.checkEdit_Include_MaliatAvarez.Properties.AutoWidth = true;
            this.checkEdit_Include_MaliatAvarez.Properties.Caption = "شامل مالیات و عوارض";
            this.checkEdit_Include_MaliatAvarez.Size = new System.Drawing.Size(124, 19);
            // Without a CheckedChanged handler here, toggling the box changes nothing immediately.
            // Its state is only seen by code that reads it.
            this.checkEdit_Include_MaliatAvarez.TabIndex = 20;
            // 
            // labelControl_Avarez
            // 
            this.labelControl_Avarez.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Avarez.Appearance.Options.UseFont = true;
            // The labels sit right of their 44-pixel boxes: 8 + 44 = 52, and the label starts at
            // 56. The tax label starts at 59 because its text is narrower.
            this.labelControl_Avarez.Location = new System.Drawing.Point(56, 301);
            this.labelControl_Avarez.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Avarez.Name = "labelControl_Avarez";
            this.labelControl_Avarez.Size = new System.Drawing.Size(66, 13);
            // Label TabIndex values in the 50s stay outside the editor sequence.
            this.labelControl_Avarez.TabIndex = 53;
            this.labelControl_Avarez.Text = "درصد عوارض :";
            // 
            // labelControl_Maliat
            // 
            this.labelControl_Maliat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Maliat.Appearance.Options.UseFont = true;
            this.labelControl_Maliat.Location = new System.Drawing.Point(59, 276);
            this.labelControl_Maliat.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Maliat.Name = "labelControl_Maliat";
            this.labelControl_Maliat.Size = new System.Drawing.Size(62, 13);
            this.labelControl_Maliat.TabIndex = 52;
            this.labelControl_Maliat.Text = "درصد مالیات :";
            // 
            // labelControl_SahmVaseteh
            // 
            this.labelControl_SahmVaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SahmVaseteh.Appearance.Options.UseFont = true;
            this.labelControl_SahmVaseteh.Location = new System.Drawing.Point(56, 242);
            this.labelControl_SahmVaseteh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SahmVaseteh.Name = "labelControl_SahmVaseteh";
            this.labelControl_SahmVaseteh.Size = new System.Drawing.Size(95, 13);
            this.labelControl_SahmVaseteh.TabIndex = 51;
            this.labelControl_SahmVaseteh.Text = "درصد سهم واسطه :";
            // 
            // labelControl_PercentDiscount
            // 
            this.labelControl_PercentDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PercentDiscount.Appearance.Options.UseFont = true;
            this.labelControl_PercentDiscount.Location = new System.Drawing.Point(56, 219);
            this.labelControl_PercentDiscount.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PercentDiscount.Name = "labelControl_PercentDiscount";
            this.labelControl_PercentDiscount.Size = new System.Drawing.Size(101, 13);
            this.labelControl_PercentDiscount.TabIndex = 50;
            this.labelControl_PercentDiscount.Text = "درصد تخفیف سطری :";
            // 
            // textEdit_ProductFanniCode
            // 
            this.textEdit_ProductFanniCode.Location = new System.Drawing.Point(313, 223);
            this.textEdit_ProductFanniCode.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_ProductFanniCode.MenuManager = this.barManager1;
            this.textEdit_ProductFanniCode.Name = "textEdit_ProductFanniCode";
            this.textEdit_ProductFanniCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductFanniCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductFanniCode.Properties.Appearance.Options.UseFont = true;
            // Thirty characters bound the technical code, whereas the product code allows 50.
            this.textEdit_ProductFanniCode.Properties.MaxLength = 30;
            this.textEdit_ProductFanniCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductFanniCode.Size = new System.Drawing.Size(198, 20);
            this.textEdit_ProductFanniCode.TabIndex = 49;
            // EditValueChanged is the only handler. There is no key filtering or validation on
            // this box.
            this.textEdit_ProductFanniCode.EditValueChanged += new System.EventHandler(this.textEdit_ProductFanniCode_EditValueChanged);
            // 
            // labelControl_ProductFanniCode
            // 
            this.labelControl_ProductFanniCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductFanniCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductFanniCode.Location = new System.Drawing.Point(515, 225);
            this.labelControl_ProductFanniCode.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ProductFanniCode.Name = "labelControl_ProductFanniCode";
            this.labelControl_ProductFanniCode.Size = new System.Drawing.Size(59, 13);
            this.labelControl_ProductFanniCode.TabIndex = 45;
            this.labelControl_ProductFanniCode.Text = "کد فنی کالا :";
            // This label carries its own tooltip, shown on hover over the label text.
            this.labelControl_ProductFanniCode.ToolTip = "شناسه کالا";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            // The picture occupies 8 to 218 horizontally and 50 to 210 vertically, above the "..."
            // discount button at y 216.
            this.pictureEdit1.Location = new System.Drawing.Point(8, 50);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureEdit1.MenuManager = this.barManager1;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Wellenia_ActivePlusMultiKeys = false;
            // The caption is drawn centred at the top of the picture area.
            this.pictureEdit1.Properties.Caption.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.pictureEdit1.Properties.Caption.Text = "عکس کالا";
            // Unlike the icon picture edits, ShowMenu is left at its default here, so the
            // right-click menu for loading or clearing an image stays available.
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // Squeeze shrinks a larger image to fit 210 by 160 while keeping its proportions, and
            // leaves a smaller image at its own size.
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(210, 160);
            this.pictureEdit1.TabIndex = 43;
            // Only DoubleClick is hooked, so a single click does nothing extra.
            this.pictureEdit1.DoubleClick += new System.EventHandler(this.pictureEdit1_DoubleClick);
            // 
            // lookUpEdit_BaseUOM
            // 
            this.lookUpEdit_BaseUOM.Location = new System.Drawing.Point(346, 201);
            this.lookUpEdit_BaseUOM.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_BaseUOM.MenuManager = this.barManager1;
            this.lookUpEdit_BaseUOM.Name = "lookUpEdit_BaseUOM";
            this.lookUpEdit_BaseUOM.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_BaseUOM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_BaseUOM.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_BaseUOM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_BaseUOM.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_BaseUOM.Size = new System.Drawing.Size(166, 20);
            // TabIndex 16 follows the read-only stock box (15), so Tab reaches the base unit
            // lookup after the stock rows.
            this.lookUpEdit_BaseUOM.TabIndex = 16;
            // QueryPopUp receives a CancelEventArgs. Setting Cancel in the handler stops the list
            // from opening, for example when the lookup has nothing to offer yet.
            this.lookUpEdit_BaseUOM.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_BaseUOM_QueryPopUp);
            // EditValueChanged fires when the selected unit changes, whether the user picks it or
            // code assigns it.
            this.lookUpEdit_BaseUOM.EditValueChanged += new System.EventHandler(this.lookUpEdit_BaseUOM_EditValueChanged);
            this.lookUpEdit_BaseUOM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_BaseUOM_KeyPress);
            // Validating on the lookup can hold focus with e.Cancel until an acceptable unit is
            // chosen.
            this.lookUpEdit_BaseUOM.Validating += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_BaseUOM_Validating);
            // 
            // labelControl_BaseUOM
            // 
            this.labelControl_BaseUOM.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BaseUOM.Appearance.Options.UseFont = true;
            this.labelControl_BaseUOM.Location = new System.Drawing.Point(515, 204);
            this.labelControl_BaseUOM.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_BaseUOM.Name = "labelControl_BaseUOM";
            this.labelControl_BaseUOM.Size = new System.Drawing.Size(67, 13);
            this.labelControl_BaseUOM.TabIndex = 21;
            this.labelControl_BaseUOM.Text = "واحد سنجش :";
            // 
            // labelControl_SalePrice
            // 
            this.labelControl_SalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalePrice.Appearance.Options.UseFont = true;
            // The sale price label sits at y 136, two pixels below the top of its box at y 134, to
            // line up with the text baseline.
            this.labelControl_SalePrice.Location = new System.Drawing.Point(515, 136);
            this.labelControl_SalePrice.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SalePrice.Name = "labelControl_SalePrice";
            this.labelControl_SalePrice.Size = new System.Drawing.Size(104, 13);
            this.labelControl_SalePrice.TabIndex = 20;
            this.labelControl_SalePrice.Text = "قیمت فروش روی کالا :";
            // 
            // textEdit_ExistWithFori
            // 
            this.textEdit_ExistWithFori.EditValue = "0";
            // Read-only with no handlers, so the value can only come from code. The editor keeps
            // TabIndex 15 and can still take focus, because ReadOnly, unlike Enabled = false, does
            // not remove it from the Tab order.
            this.textEdit_ExistWithFori.Location = new System.Drawing.Point(313, 180);
            this.textEdit_ExistWithFori.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_ExistWithFori.MenuManager = this.barManager1;
            this.textEdit_ExistWithFori.Name = "textEdit_ExistWithFori";
            this.textEdit_ExistWithFori.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ExistWithFori.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ExistWithFori.Properties.Appearance.Options.UseFont = true;
            // Thirteen characters is the common limit for the price and stock boxes.
            this.textEdit_ExistWithFori.Properties.MaxLength = 13;
            this.textEdit_ExistWithFori.Properties.ReadOnly = true;
            this.textEdit_ExistWithFori.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ExistWithFori.Size = new System.Drawing.Size(198, 20);
            this.textEdit_ExistWithFori.TabIndex = 15;
            // 
            // textEdit_Exist
            // 
            this.textEdit_Exist.EditValue = "0";
            // The editable stock box is at y 158, directly above the read-only one at y 180.
            this.textEdit_Exist.Location = new System.Drawing.Point(313, 158);
            this.textEdit_Exist.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Exist.MenuManager = this.barManager1;
            this.textEdit_Exist.Name = "textEdit_Exist";
            this.textEdit_Exist.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Exist.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Exist.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Exist.Properties.MaxLength = 13;
            this.textEdit_Exist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Exist.Size = new System.Drawing.Size(198, 20);
            this.textEdit_Exist.TabIndex = 14;
            // EditValueChanged, KeyDown, KeyPress, Validating and Validated are all attached. This
            // is the fullest handler set in the stock rows.
            this.textEdit_Exist.EditValueChanged += new System.EventHandler(this.textEdit_Exist_EditValueChanged);
            this.textEdit_Exist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Exist_KeyDown);
            this.textEdit_Exist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Exist_KeyPress);
            // A Validating cancel keeps focus in the stock box and suppresses Validated.
            this.textEdit_Exist.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Exist_Validating);
            this.textEdit_Exist.Validated += new System.EventHandler(this.textEdit_Exist_Validated);
            // 
            // textEdit_SalePrice
            // 
            this.textEdit_SalePrice.EditValue = "0";
            this.textEdit_SalePrice.Location = new System.Drawing.Point(313, 134);
            this.textEdit_SalePrice.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_SalePrice.MenuManager = this.barManager1;
            this.textEdit_SalePrice.Name = "textEdit_SalePrice";
            // This custom flag is true here, as it is on the two purchase price boxes and on no
            // other editor in this method.
            this.textEdit_SalePrice.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_SalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalePrice.Properties.Appearance.Options.UseFont = true;
            // Display and edit formats both use "N0", so the number shows the same while focused
            // and unfocused.
            this.textEdit_SalePrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SalePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SalePrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SalePrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SalePrice.Properties.Mask.BeepOnError = true;
            // The numeric mask "N0" allows whole numbers only and groups thousands. For example,
            // 1234567 displays as 1,234,567 with the current culture's separator, and a typed
            // decimal point is rejected with a beep.
            this.textEdit_SalePrice.Properties.Mask.EditMask = "N0";
            this.textEdit_SalePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // UseMaskAsDisplayFormat makes the unfocused text follow the mask's format as well.
            this.textEdit_SalePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SalePrice.Properties.MaxLength = 13;
            this.textEdit_SalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalePrice.Size = new System.Drawing.Size(198, 20);
            this.textEdit_SalePrice.TabIndex = 13;
            // Only EditValueChanged, KeyDown and KeyPress are attached. This box has no Validating
            // or Validated handler, unlike the two purchase price boxes.
            this.textEdit_SalePrice.EditValueChanged += new System.EventHandler(this.textEdit_SalePrice_EditValueChanged);
            this.textEdit_SalePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_SalePrice_KeyDown);
            this.textEdit_SalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SalePrice_KeyPress);
            // 
            // labelControl_Exist
            // 
            this.labelControl_Exist.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Exist.Appearance.Options.UseFont = true;
            // The stock label is at y 161, beside the stock box at y 158.
            this.labelControl_Exist.Location = new System.Drawing.Point(515, 161);
            this.labelControl_Exist.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Exist.Name = "labelControl_Exist";
            this.labelControl_Exist.Size = new System.Drawing.Size(100, 13);
            this.labelControl_Exist.TabIndex = 14;
            this.labelControl_Exist.Text = "موجودی در انبار فوق :";
            // 
            // labelControl_ExistWithFori
            // 
            this.labelControl_ExistWithFori.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ExistWithFori.Appearance.Options.UseFont = true;
            // This label is at y 182 beside the read-only stock box. Its 153-pixel width is the
            // widest label in this column.
            this.labelControl_ExistWithFori.Location = new System.Drawing.Point(515, 182);
            this.labelControl_ExistWithFori.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ExistWithFori.Name = "labelControl_ExistWithFori";
            this.labelControl_ExistWithFori.Size = new System.Drawing.Size(153, 13);
            this.labelControl_ExistWithFori.TabIndex = 13;
            this.labelControl_ExistWithFori.Text = "موجودی با احتساب فروش فوری :";
            // 
            // textEdit_PhiTamamShodehAfterMaliatAvarez
            // 
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.Location = new System.Drawing.Point(346, 90);
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.MenuManager = this.barManager1;
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.Name = "textEdit_PhiTamamShodehAfterMaliatAvarez";
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.Properties.MaxLength = 13;
            // ReadOnly with no handlers, so its text is set only by code.
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.Properties.ReadOnly = true;
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.Size = new System.Drawing.Size(166, 20);
            this.textEdit_PhiTamamShodehAfterMaliatAvarez.TabIndex = 11;
            // 
            // textEdit_LastPurcachsePrice
            // 
            this.textEdit_LastPurcachsePrice.EditValue = "0";
            // The last purchase price row is at y 70, between the average price (49) and the cost
            // row (90).
            this.textEdit_LastPurcachsePrice.Location = new System.Drawing.Point(313, 70);
            this.textEdit_LastPurcachsePrice.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_LastPurcachsePrice.MenuManager = this.barManager1;
            this.textEdit_LastPurcachsePrice.Name = "textEdit_LastPurcachsePrice";
            this.textEdit_LastPurcachsePrice.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_LastPurcachsePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_LastPurcachsePrice.Properties.Appearance.Options.UseFont = true;
            // Unlike the sale price, there is no numeric mask here. MaxLength alone bounds the
            // typed text at 13 characters.
            this.textEdit_LastPurcachsePrice.Properties.MaxLength = 13;
            this.textEdit_LastPurcachsePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_LastPurcachsePrice.Size = new System.Drawing.Size(198, 20);
            this.textEdit_LastPurcachsePrice.TabIndex = 10;
            // TextChanged is used here, not EditValueChanged, so the handler runs on each change
            // to the text, including changes made by code.
            this.textEdit_LastPurcachsePrice.TextChanged += new System.EventHandler(this.textEdit_LastPurcachsePrice_TextChanged);
            this.textEdit_LastPurcachsePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_LastPurcachsePrice_KeyDown);
            this.textEdit_LastPurcachsePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_LastPurcachsePrice_KeyPress);
            // The Validating and Validated pair gives this box the check-then-commit flow that the
            // sale price box does not have.
            this.textEdit_LastPurcachsePrice.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_LastPurcachsePrice_Validating);
            this.textEdit_LastPurcachsePrice.Validated += new System.EventHandler(this.textEdit_LastPurcachsePrice_Validated);
            // 
            // textEdit_AvePurcachsePrice
            // 
            this.textEdit_AvePurcachsePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The average purchase price is the top box of the price column at y 49, and TabIndex
            // 9 is the first after the product code.
            this.textEdit_AvePurcachsePrice.Location = new System.Drawing.Point(313, 49);
            this.textEdit_AvePurcachsePrice.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_AvePurcachsePrice.MenuManager = this.barManager1;
            this.textEdit_AvePurcachsePrice.Name = "textEdit_AvePurcachsePrice";
            this.textEdit_AvePurcachsePrice.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_AvePurcachsePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_AvePurcachsePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AvePurcachsePrice.Properties.MaxLength = 13;
            this.textEdit_AvePurcachsePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AvePurcachsePrice.Size = new System.Drawing.Size(198, 20);
            this.textEdit_AvePurcachsePrice.TabIndex = 9;
            // The same five handlers as the last purchase price box are attached: TextChanged,
            // KeyDown, KeyPress, Validating and Validated.
            this.textEdit_AvePurcachsePrice.TextChanged += new System.EventHandler(this.textEdit_AvePurcachsePrice_TextChanged);
            this.textEdit_AvePurcachsePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_AvePurcachsePrice_KeyDown);
            this.textEdit_AvePurcachsePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_AvePurcachsePrice_KeyPress);
            this.textEdit_AvePurcachsePrice.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_AvePurcachsePrice_Validating);
            this.textEdit_AvePurcachsePrice.Validated += new System.EventHandler(this.textEdit_AvePurcachsePrice_Validated);
            // 
            // textEdit_ProductCode
            // 
            this.textEdit_ProductCode.EditValue = "";
            // The product code box is at x 346 with width 166, ending at 512, level with the
            // lookups rather than the wider price boxes.
            this.textEdit_ProductCode.Location = new System.Drawing.Point(346, 27);
            this.textEdit_ProductCode.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_ProductCode.MenuManager = this.barManager1;
            this.textEdit_ProductCode.Name = "textEdit_ProductCode";
            this.textEdit_ProductCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductCode.Properties.Appearance.Options.UseFont = true;
            // Fifty characters is the longest limit in this method.
            this.textEdit_ProductCode.Properties.MaxLength = 50;
            this.textEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCode.Size = new System.Drawing.Size(166, 20);
            // TabIndex 8 starts the keyboard sequence of this block.
            this.textEdit_ProductCode.TabIndex = 8;
            // KeyDown is the only handler on the code box.
            this.textEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCode_KeyDown);
            // 
            // textEdit_ProductName
            // 
            this.textEdit_ProductName.Location = new System.Drawing.Point(10, 6);
            this.textEdit_ProductName.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_ProductName.MenuManager = this.barManager1;
        }
    }
}
