/*
 * Sets up the payment side of InvoiceSForm. It configures numeric editors, action buttons, a check
 * box and a lookup, places them in a fixed grid in the Root group of layoutControl_Mali, and
 * configures a panel docked at the bottom. InitializePaymentLayout assigns each control's format,
 * size, style and tab order, and connects its events to handler methods in other parts of the
 * partial class, so what the user types passes from these editors to those handlers. Most amount
 * editors use the same "N0" format and numeric mask with a 13-character limit. Each control sits
 * 12 pixels right of and below the layout item that holds it, and every field used here must
 * already exist before the method runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm
    {
        /// <summary>
        /// Runs as one straight list of assignments with no branching or checks. Every field it
        /// touches must already be non-null when it is called, or the first access throws
        /// NullReferenceException. This includes the editors, layout items, barManager1,
        /// layoutControl_Mali and Root. Handlers are attached with +=, so a second call would
        /// attach each one again, and every such event would then run its handler twice.
        /// </summary>
        private void InitializePaymentLayout()
        {
            // The manager is keyed to the InvoiceSForm type, so GetObject reads entries from that
            // form's embedded resources. It has to be created before the button image assignments
            // further down. If a key is not found, ResourceManager returns null, and casting that
            // null to Image or SvgImage gives a button with no picture instead of an exception.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSForm));
            // "N0" means a whole number with group separators and no decimals, formatted with the
            // current culture. The display and edit formats agree, so 1234567 appears as 1,234,567
            // under comma grouping whether or not the field has focus.
            textEdit_Afzoodeh.Properties.DisplayFormat.FormatString = "N0";
            textEdit_Afzoodeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Afzoodeh.Properties.EditFormat.FormatString = "N0";
            textEdit_Afzoodeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The numeric "N0" mask refuses keystrokes that would not form a whole number, and
            // BeepOnError sounds a beep for each refused key. With UseMaskAsDisplayFormat the
            // unfocused text also follows the mask, so the look does not change when focus leaves.
            // MaxLength 13 limits how many characters the user can enter.
            textEdit_Afzoodeh.Properties.Mask.BeepOnError = true;
            textEdit_Afzoodeh.Properties.Mask.EditMask = "N0";
            textEdit_Afzoodeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_Afzoodeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_Afzoodeh.Properties.MaxLength = 13;
            // RightToLeft defaults to Inherit. Setting No keeps the digits left-to-right even if
            // the form or layout control is set to right-to-left. All the amount editors in this
            // method do the same.
            this.textEdit_Afzoodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // The width 119 fits layoutControlItem5. Its width of 193, minus 65 for the label, 5
            // for the label-to-control gap and 4 for item padding, gives 119. StyleController
            // takes appearance from layoutControl_Mali unless the editor's own Appearance options
            // override it.
            this.textEdit_Afzoodeh.Size = new System.Drawing.Size(119, 20);
            this.textEdit_Afzoodeh.StyleController = this.layoutControl_Mali;
            this.textEdit_Afzoodeh.TabIndex = 7;
            // EditValueChanged fires after the value has changed. KeyPress fires for each typed
            // character before the mask accepts or rejects it, so the handler sees keys the mask
            // would later refuse.
            this.textEdit_Afzoodeh.EditValueChanged += new System.EventHandler(this.textEdit_Afzoodeh_EditValueChanged);
            this.textEdit_Afzoodeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Afzoodeh_KeyPress);
            // 
            // textEdit_DiscountDarsad
            // 
            this.textEdit_DiscountDarsad.EditValue = "0";
            // textEdit_DiscountDarsad starts with the string "0" as its value, so it never appears
            // empty. Its location (205, 90) is layoutControlItem6 at (193, 78) plus the 12-pixel
            // offset, which puts it to the right of textEdit_Discount on the same row.
            this.textEdit_DiscountDarsad.Location = new System.Drawing.Point(205, 90);
            this.textEdit_DiscountDarsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // barManager1 supplies the editor's context menu. Every editor in this method that
            // sets MenuManager points to this same bar manager.
            this.textEdit_DiscountDarsad.MenuManager = this.barManager1;
            this.textEdit_DiscountDarsad.Name = "textEdit_DiscountDarsad";
            // Parmida_ActivePlusMultiKeys is false here. Within this method it is true only on
            // textEdit_Discount, textEdit_Naghd, textEdit_Nesiyeh and textEdit_Pos.
            this.textEdit_DiscountDarsad.Parmida_ActivePlusMultiKeys = false;
            // This editor has no mask or numeric format, only MaxLength 5. Any characters within
            // that length reach its KeyPress, EditValueChanged and Validating handlers unfiltered,
            // so those handlers must cope with non-numeric text.
            this.textEdit_DiscountDarsad.Properties.MaxLength = 5;
            this.textEdit_DiscountDarsad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DiscountDarsad.Size = new System.Drawing.Size(55, 20);
            this.textEdit_DiscountDarsad.StyleController = this.layoutControl_Mali;
            // TabIndex 10 comes right after textEdit_Discount's 9, so Tab moves from that amount
            // to this field on the same row before going on to textEdit_GerdShodeh at 11.
            this.textEdit_DiscountDarsad.TabIndex = 10;
            this.textEdit_DiscountDarsad.EditValueChanged += new System.EventHandler(this.textEdit_DiscountDarsad_EditValueChanged);
            this.textEdit_DiscountDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_DiscountDarsad_KeyPress);
            // Validating runs when focus tries to leave the field. Because it is a
            // CancelEventHandler, setting e.Cancel to true in the handler keeps focus in the
            // editor. Validated runs only after Validating has not cancelled. The full sequence is
            // KeyPress while typing, EditValueChanged on each change, then Validating and
            // Validated when leaving.
            this.textEdit_DiscountDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_DiscountDarsad_Validating);
            this.textEdit_DiscountDarsad.Validated += new System.EventHandler(this.textEdit_DiscountDarsad_Validated);
            // 
            // checkEdit_UseBon
            // 
            this.checkEdit_UseBon.Location = new System.Drawing.Point(190, 330);
            // The check box is at (190, 330), 12 pixels inside layoutControlItem_UseBon at (178,
            // 318). Setting AutoHeight to false lets the 38-pixel height below take effect,
            // matching the 38-pixel button beside it. It gets no event handler in this method.
            this.checkEdit_UseBon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_UseBon.MenuManager = this.barManager1;
            this.checkEdit_UseBon.Name = "checkEdit_UseBon";
            this.checkEdit_UseBon.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UseBon.Properties.AutoHeight = false;
            this.checkEdit_UseBon.Properties.Caption = "دریافت بُن";
            this.checkEdit_UseBon.Size = new System.Drawing.Size(73, 38);
            this.checkEdit_UseBon.StyleController = this.layoutControl_Mali;
            this.checkEdit_UseBon.TabIndex = 29;
            // 
            // lookUpEdit_CartBank
            // 
            this.lookUpEdit_CartBank.Location = new System.Drawing.Point(12, 372);
            // lookUpEdit_CartBank is at (12, 372), inside layoutControlItem22 at (0, 360). Its
            // width of 139 is the item's 143 minus 4 for padding, since the item shows no label.
            // The Combo button opens its drop-down list. This method does not set its data source
            // or columns.
            this.lookUpEdit_CartBank.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_CartBank.MenuManager = this.barManager1;
            this.lookUpEdit_CartBank.Name = "lookUpEdit_CartBank";
            this.lookUpEdit_CartBank.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_CartBank.Properties.AutoHeight = false;
            this.lookUpEdit_CartBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CartBank.Size = new System.Drawing.Size(139, 38);
            this.lookUpEdit_CartBank.StyleController = this.layoutControl_Mali;
            this.lookUpEdit_CartBank.TabIndex = 17;
            // QueryPopUp fires before the drop-down opens. Its handler receives CancelEventArgs,
            // and setting Cancel to true stops the list from opening.
            this.lookUpEdit_CartBank.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CartBank_QueryPopUp);

            // 
            // textEdit_Discount
            // 
            this.textEdit_Discount.EditValue = "0";
            // textEdit_Discount repeats the "N0" numeric setup of textEdit_Afzoodeh. It is at (12,
            // 90), inside layoutControlItem7 at (0, 78). Its width of 120 is 193 minus 64 for the
            // label, 5 for the gap and 4 for padding. The label here is one pixel narrower than
            // the 65 used on the other rows.
            this.textEdit_Discount.Location = new System.Drawing.Point(12, 90);
            this.textEdit_Discount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Discount.MenuManager = this.barManager1;
            this.textEdit_Discount.Name = "textEdit_Discount";
            // With the flag set to true, this is one of four editors here that enable
            // Parmida_ActivePlusMultiKeys. The other three are the editors at TabIndex 14, 15 and
            // 16.
            this.textEdit_Discount.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Discount.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Discount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Discount.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Discount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Discount.Properties.Mask.BeepOnError = true;
            this.textEdit_Discount.Properties.Mask.EditMask = "N0";
            this.textEdit_Discount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Discount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Discount.Properties.MaxLength = 13;
            this.textEdit_Discount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Discount.Size = new System.Drawing.Size(120, 20);
            this.textEdit_Discount.StyleController = this.layoutControl_Mali;
            this.textEdit_Discount.TabIndex = 9;
            // textEdit_Discount and textEdit_DiscountDarsad each have their own EditValueChanged
            // handler. If those handlers set each other's value, each change raises the other
            // event as well, because EditValueChanged also fires for changes made by code.
            this.textEdit_Discount.EditValueChanged += new System.EventHandler(this.textEdit_Discount_EditValueChanged);
            this.textEdit_Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Discount_KeyPress);
            // 
            // simpleButton_EnteghlVajhBon
            // 
            this.simpleButton_EnteghlVajhBon.AutoWidthInLayoutControl = true;
            // AutoWidthInLayoutControl lets the layout size the button's width from its content.
            // The SVG image comes from the resource entry named in the key string, which must stay
            // identical to the entry name in the form's resources.
            this.simpleButton_EnteghlVajhBon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_EnteghlVajhBon.ImageOptions.SvgImage")));
            this.simpleButton_EnteghlVajhBon.Location = new System.Drawing.Point(267, 330);
            this.simpleButton_EnteghlVajhBon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghlVajhBon.Name = "simpleButton_EnteghlVajhBon";
            // The button is 40 by 38 inside layoutControlItem_PardakhteBon, which is 44 by 42.
            // That leaves 2 pixels of padding on each side, and its location (267, 330) is the
            // item's (255, 318) plus 12.
            this.simpleButton_EnteghlVajhBon.Size = new System.Drawing.Size(40, 38);
            this.simpleButton_EnteghlVajhBon.StyleController = this.layoutControl_Mali;
            this.simpleButton_EnteghlVajhBon.TabIndex = 30;
            // The tooltip appears on hover. This method gives the button a tooltip but connects no
            // Click handler to it.
            this.simpleButton_EnteghlVajhBon.ToolTip = "پرداخت بُن به مقدار جمع تخفیف سطری";
            // 
            // textEdit_GerdShodeh
            // 
            this.textEdit_GerdShodeh.EditValue = "0";
            // textEdit_GerdShodeh is at (12, 114), inside layoutControlItem_GerdShodeh at (0,
            // 102). Its width of 133 is 207 minus 65 for the label, 5 for the gap and 4 for
            // padding.
            this.textEdit_GerdShodeh.Location = new System.Drawing.Point(12, 114);
            this.textEdit_GerdShodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GerdShodeh.MenuManager = this.barManager1;
            this.textEdit_GerdShodeh.Name = "textEdit_GerdShodeh";
            this.textEdit_GerdShodeh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GerdShodeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_GerdShodeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GerdShodeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_GerdShodeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GerdShodeh.Properties.Mask.BeepOnError = true;
            this.textEdit_GerdShodeh.Properties.Mask.EditMask = "N0";
            this.textEdit_GerdShodeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_GerdShodeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_GerdShodeh.Properties.MaxLength = 13;
            // ReadOnly stops the user from typing here, so the shown value changes only when code
            // sets EditValue. The mask still controls how that value is displayed. No handlers are
            // connected to this editor.
            this.textEdit_GerdShodeh.Properties.ReadOnly = true;
            this.textEdit_GerdShodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GerdShodeh.Size = new System.Drawing.Size(133, 20);
            this.textEdit_GerdShodeh.StyleController = this.layoutControl_Mali;
            this.textEdit_GerdShodeh.TabIndex = 11;
            // 
            // textEdit_GhabelePardakht
            // 
            this.textEdit_GhabelePardakht.EditValue = "0";
            // textEdit_GhabelePardakht is drawn larger than the other fields: white bold 12-point
            // Tahoma on black, 190 by 38, inside layoutControlItem10 at (0, 144). Its width of 190
            // is 255 minus 56 for the label, 5 for the gap and 4 for padding.
            this.textEdit_GhabelePardakht.Location = new System.Drawing.Point(12, 156);
            this.textEdit_GhabelePardakht.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GhabelePardakht.MenuManager = this.barManager1;
            this.textEdit_GhabelePardakht.Name = "textEdit_GhabelePardakht";
            this.textEdit_GhabelePardakht.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GhabelePardakht.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.textEdit_GhabelePardakht.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_GhabelePardakht.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            // Each Use* flag must be true for the matching Appearance value to override what the
            // StyleController supplies. Without UseBackColor, for example, the black background
            // would be ignored.
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseTextOptions = true;
            // AutoHeight false allows the 38-pixel height below. With AutoHeight on, the editor
            // would size itself from its font instead.
            this.textEdit_GhabelePardakht.Properties.AutoHeight = false;
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.BeepOnError = true;
            this.textEdit_GhabelePardakht.Properties.Mask.EditMask = "N0";
            this.textEdit_GhabelePardakht.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.UseMaskAsDisplayFormat = true;
            // The field is read-only, yet EditValueChanged is still connected. That event fires
            // for values set by code too, so this handler runs whenever other code writes this
            // total.
            this.textEdit_GhabelePardakht.Properties.ReadOnly = true;
            this.textEdit_GhabelePardakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GhabelePardakht.Size = new System.Drawing.Size(190, 38);
            this.textEdit_GhabelePardakht.StyleController = this.layoutControl_Mali;
            this.textEdit_GhabelePardakht.TabIndex = 13;
            this.textEdit_GhabelePardakht.EditValueChanged += new System.EventHandler(this.textEdit_GhabelePardakht_EditValueChanged);
            // 
            // simpleButton_EnteghalToNaghd
            // 
            this.simpleButton_EnteghalToNaghd.AutoWidthInLayoutControl = true;
            // The button sits at (267, 198), inside layoutControlItem12 at (255, 186). Its Click
            // handler is named simpleButton_EnteghalVajheNaghd_Click, which does not match the
            // button's own name. This line is the only link between the two, so renaming either
            // side must keep it in step.
            this.simpleButton_EnteghalToNaghd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_EnteghalToNaghd.ImageOptions.SvgImage")));
            this.simpleButton_EnteghalToNaghd.Location = new System.Drawing.Point(267, 198);
            this.simpleButton_EnteghalToNaghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalToNaghd.Name = "simpleButton_EnteghalToNaghd";
            this.simpleButton_EnteghalToNaghd.Size = new System.Drawing.Size(40, 38);
            this.simpleButton_EnteghalToNaghd.StyleController = this.layoutControl_Mali;
            this.simpleButton_EnteghalToNaghd.TabIndex = 34;
            // A tooltip only shows text; it binds no key. The Ctrl+N it mentions works only if
            // some key handler checks for that combination.
            this.simpleButton_EnteghalToNaghd.ToolTip = "انتقال وجه Ctrl+N";
            this.simpleButton_EnteghalToNaghd.Click += new System.EventHandler(this.simpleButton_EnteghalVajheNaghd_Click);
            // 
            // textEdit_Naghd
            // 
            this.textEdit_Naghd.EditValue = "0";
            // The y position of 216 is derived from layoutControlItem13 at y 186. Adding 12 for
            // padding, 13 for the label above (TextLocation Top) and 5 for the gap gives 216.
            // Because the label sits on top, it takes no width, so the editor's width is 211 minus
            // 4, which is 207.
            this.textEdit_Naghd.Location = new System.Drawing.Point(12, 216);
            this.textEdit_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Naghd.MenuManager = this.barManager1;
            this.textEdit_Naghd.Name = "textEdit_Naghd";
            this.textEdit_Naghd.Parmida_ActivePlusMultiKeys = true;
            // Regular 9.75-point Tahoma, with UseFont set and AutoHeight off, keeps the editor at
            // 22 pixels tall. The item height of 44 is 4 for padding, 13 for the label, 5 for the
            // gap and 22 for the editor.
            this.textEdit_Naghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Naghd.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Naghd.Properties.AutoHeight = false;
            this.textEdit_Naghd.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Naghd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Naghd.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Naghd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Naghd.Properties.Mask.BeepOnError = true;
            this.textEdit_Naghd.Properties.Mask.EditMask = "N0";
            this.textEdit_Naghd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Naghd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Naghd.Properties.MaxLength = 13;
            this.textEdit_Naghd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Naghd.Size = new System.Drawing.Size(207, 22);
            this.textEdit_Naghd.StyleController = this.layoutControl_Mali;
            this.textEdit_Naghd.TabIndex = 14;
            // KeyDown fires before KeyPress. It also sees keys that produce no character, such as
            // Enter, arrow keys and modifier combinations, which KeyPress never receives.
            this.textEdit_Naghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Naghd_KeyDown);
            this.textEdit_Naghd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Naghd_KeyPress);
            // 
            // textEdit_Nesiyeh
            // 
            this.textEdit_Nesiyeh.EditValue = "0";
            // textEdit_Nesiyeh repeats textEdit_Naghd's setup one row lower. Its y of 260 is
            // layoutControlItem15's 230, plus 12 for padding, 13 for the label and 5 for the gap.
            this.textEdit_Nesiyeh.Location = new System.Drawing.Point(12, 260);
            this.textEdit_Nesiyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Nesiyeh.MenuManager = this.barManager1;
            this.textEdit_Nesiyeh.Name = "textEdit_Nesiyeh";
            this.textEdit_Nesiyeh.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Nesiyeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Nesiyeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Nesiyeh.Properties.AutoHeight = false;
            this.textEdit_Nesiyeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Nesiyeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Nesiyeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Nesiyeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Nesiyeh.Properties.Mask.BeepOnError = true;
            this.textEdit_Nesiyeh.Properties.Mask.EditMask = "N0";
            this.textEdit_Nesiyeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Nesiyeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Nesiyeh.Properties.MaxLength = 13;
            this.textEdit_Nesiyeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Nesiyeh.Size = new System.Drawing.Size(207, 22);
            this.textEdit_Nesiyeh.StyleController = this.layoutControl_Mali;
            this.textEdit_Nesiyeh.TabIndex = 15;
            // Only KeyPress is connected here. Unlike textEdit_Naghd, this editor has no KeyDown
            // handler, so non-character keys get no special handling in it.
            this.textEdit_Nesiyeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Nesiyeh_KeyPress);
            // 
            // textEdit_Pos
            // 
            this.textEdit_Pos.EditValue = "0";
            // textEdit_Pos follows the same pattern for the row at 274. Adding 12, 13 and 5 gives
            // 304, and the width and height match the two editors above.
            this.textEdit_Pos.Location = new System.Drawing.Point(12, 304);
            this.textEdit_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Pos.MenuManager = this.barManager1;
            this.textEdit_Pos.Name = "textEdit_Pos";
            this.textEdit_Pos.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Pos.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Pos.Properties.AutoHeight = false;
            this.textEdit_Pos.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Pos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Pos.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Pos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Pos.Properties.Mask.BeepOnError = true;
            this.textEdit_Pos.Properties.Mask.EditMask = "N0";
            this.textEdit_Pos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Pos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Pos.Properties.MaxLength = 13;
            this.textEdit_Pos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Pos.Size = new System.Drawing.Size(207, 22);
            this.textEdit_Pos.StyleController = this.layoutControl_Mali;
            this.textEdit_Pos.TabIndex = 16;
            // TabIndex 14, 15 and 16 on the three editors at rows 186, 230 and 274 make Tab move
            // straight down through them.
            this.textEdit_Pos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Pos_KeyPress);
            // 
            // simpleButton_DiscountCode
            // 
            this.simpleButton_DiscountCode.AutoWidthInLayoutControl = true;
            // Unlike the icon buttons above, this one uses a raster Image rather than an SvgImage,
            // and it shows a text caption next to the picture. Its width of 88 is 92, the width of
            // layoutControlItem_DiscountCode, minus 4.
            this.simpleButton_DiscountCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DiscountCode.ImageOptions.Image")));
            this.simpleButton_DiscountCode.Location = new System.Drawing.Point(219, 114);
            this.simpleButton_DiscountCode.Name = "simpleButton_DiscountCode";
            this.simpleButton_DiscountCode.Size = new System.Drawing.Size(88, 38);
            this.simpleButton_DiscountCode.StyleController = this.layoutControl_Mali;
            this.simpleButton_DiscountCode.TabIndex = 46;
            this.simpleButton_DiscountCode.Text = "کد تخفیف";
            // This button's Click is connected to a handler defined in another part of the class.
            // The button shares row 102 with textEdit_GerdShodeh.
            this.simpleButton_DiscountCode.Click += new System.EventHandler(this.simpleButton_DiscountCode_Click);
            // 
            // simpleButton_Brgashti
            // 
            this.simpleButton_Brgashti.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Brgashti.ImageOptions.Image")));
            // simpleButton_Brgashti is at (155, 456), which is layoutControlItem9 at (143, 444)
            // plus 12. Its width of 152 is the item's 156 minus 4.
            this.simpleButton_Brgashti.Location = new System.Drawing.Point(155, 456);
            this.simpleButton_Brgashti.Name = "simpleButton_Brgashti";
            this.simpleButton_Brgashti.Size = new System.Drawing.Size(152, 38);
            this.simpleButton_Brgashti.StyleController = this.layoutControl_Mali;
            this.simpleButton_Brgashti.TabIndex = 47;
            this.simpleButton_Brgashti.Text = "برگشتی";
            this.simpleButton_Brgashti.Click += new System.EventHandler(this.simpleButton_Brgashti_Click);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.simpleButton1;
            // layoutControlItem18 holds simpleButton1. A TextSize of (0, 0) together with
            // TextVisible set to false reserves no label space.
            this.layoutControlItem18.Location = new System.Drawing.Point(186, 162);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(80, 42);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem18.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            // Hiding the group border draws no frame around Root. EnableIndentsWithoutBorders
            // keeps the inner indent anyway, and this matches the 12-pixel offset between every
            // layout item and its control.
            this.Root.GroupBordersVisible = false;
            // An item appears only if it is in Root's Items. Its place comes from its Location,
            // not from its position in this array. Rows tile across 299 pixels, for example at y
            // 30: layoutControlItem3 spans 0 to 193, layoutControlItem2 spans 193 to 288, and
            // emptySpaceItem4 spans 288 to 299.
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem_GerdShodeh,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem_PardakhteBon,
            this.layoutControlItem_UseBon,
            this.layoutControlItem_Bon,
            this.layoutControlItem22,
            this.layoutControlItem25,
            this.layoutControlItem24,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem_TahvilCake,
            this.layoutControlItem_SefareshCake,
            this.layoutControlItem30,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem32,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem31,
            this.layoutControlItem8,
            this.emptySpaceItem8,
            this.layoutControlItem23,
            this.layoutControlItem_DiscountCode,
            this.layoutControlItem9});
            this.Root.Name = "Root";
            // The width of 319 is the 299-pixel rows plus 20. The height of 742 is the bottom of
            // layoutControlItem30 (612 plus 110, which is 722) plus 20. Making any row taller
            // means moving every Location below it down and growing this size by the same amount.
            this.Root.Size = new System.Drawing.Size(319, 742);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_TotalPrice;
            // textEdit_TotalPrice gets a 260-pixel first row, 30 pixels tall. emptySpaceItem2
            // fills the rest of the row from 260 to 299.
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(260, 30);
            this.layoutControlItem1.Text = " جمع ناخالص :";
            // AutoSize sizes each label to its own text instead of lining labels up across the
            // group. That is why these items record different TextSize widths: 65, 64, 56, 31 and
            // 18.
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_ServiceDarsad;
            // The percentage editors take a 95-pixel column starting at x 193 on the rows at y 30,
            // 54 and 78. The amount editors hold 0 to 193 on the same rows.
            this.layoutControlItem2.Location = new System.Drawing.Point(193, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(95, 24);
            this.layoutControlItem2.Text = "درصد :";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_Service;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem3.Text = "حق سرویس :";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem3.TextToControlDistance = 5;

            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            // The empty space is 39 pixels wide because 299 minus 260 is 39. AllowHotTrack false
            // stops it from highlighting under the mouse.
            this.emptySpaceItem2.Location = new System.Drawing.Point(260, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(39, 30);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_AfzoodehDarsad;
            this.layoutControlItem4.Location = new System.Drawing.Point(193, 54);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(95, 24);
            this.layoutControlItem4.Text = "درصد :";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit_Afzoodeh;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem5.Text = "ارزش افزوده  :";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_DiscountDarsad;
            this.layoutControlItem6.Location = new System.Drawing.Point(193, 78);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(95, 24);
            this.layoutControlItem6.Text = "درصد :";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_Discount;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(193, 24);
            // The leading spaces in this caption are part of the label text and push its visible
            // words over within the label area.
            this.layoutControlItem7.Text = "         تخفیف :";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(64, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem_GerdShodeh
            // 
            this.layoutControlItem_GerdShodeh.Control = this.textEdit_GerdShodeh;
            // This item is 42 pixels tall even though its editor is 20, because
            // layoutControlItem_DiscountCode shares row 102 and holds a 38-pixel button. Together
            // the two items span 207 plus 92, which is 299.
            this.layoutControlItem_GerdShodeh.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem_GerdShodeh.Name = "layoutControlItem_GerdShodeh";
            this.layoutControlItem_GerdShodeh.Size = new System.Drawing.Size(207, 42);
            this.layoutControlItem_GerdShodeh.Text = "      گرد شده :";
            this.layoutControlItem_GerdShodeh.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_GerdShodeh.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem_GerdShodeh.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit_GhabelePardakht;
            // On row 144, layoutControlItem10 spans 0 to 255 and layoutControlItem31 spans 255 to
            // 299.
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(255, 42);
            this.layoutControlItem10.Text = "جمع خالص :";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(56, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.simpleButton_EnteghalToNaghd;
            // The rows at y 186, 230 and 274 share one pattern. The editor item spans 0 to 211, a
            // simpleButton_Mandeh* item spans 211 to 255, and a transfer button item spans 255 to
            // 299, each 44 pixels tall.
            this.layoutControlItem12.Location = new System.Drawing.Point(255, 186);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(44, 44);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit_Naghd;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(211, 44);
            this.layoutControlItem13.Text = "       نقد  : ";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            // Placing the label on top makes the item taller instead of wider. This gives the
            // 44-pixel height worked out for textEdit_Naghd.
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.simpleButton_EnteghalVajheNesiyeh;
            this.layoutControlItem14.Location = new System.Drawing.Point(255, 230);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(44, 44);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit_Nesiyeh;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 230);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(211, 44);
            this.layoutControlItem15.Text = "      نسیه :";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.simpleButton_EnteghalToCart;
            this.layoutControlItem16.Location = new System.Drawing.Point(255, 274);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(44, 44);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.textEdit_Pos;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 274);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(211, 44);
            this.layoutControlItem17.Text = "      کارت  :";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(49, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem_PardakhteBon
            // 
            this.layoutControlItem_PardakhteBon.Control = this.simpleButton_EnteghlVajhBon;
            // Row 318 holds layoutControlItem_Bon from 0 to 178, the check box item from 178 to
            // 255, and this button item from 255 to 299.
            this.layoutControlItem_PardakhteBon.Location = new System.Drawing.Point(255, 318);
            this.layoutControlItem_PardakhteBon.Name = "layoutControlItem_PardakhteBon";
            this.layoutControlItem_PardakhteBon.Size = new System.Drawing.Size(44, 42);
            this.layoutControlItem_PardakhteBon.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_PardakhteBon.TextVisible = false;
            // 
            // layoutControlItem_UseBon
            // 
            this.layoutControlItem_UseBon.Control = this.checkEdit_UseBon;
            this.layoutControlItem_UseBon.Location = new System.Drawing.Point(178, 318);
            this.layoutControlItem_UseBon.Name = "layoutControlItem_UseBon";
            this.layoutControlItem_UseBon.Size = new System.Drawing.Size(77, 42);
            this.layoutControlItem_UseBon.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_UseBon.TextVisible = false;
            // 
            // layoutControlItem_Bon
            // 
            this.layoutControlItem_Bon.Control = this.textEdit_Bon;
            this.layoutControlItem_Bon.Location = new System.Drawing.Point(0, 318);
            this.layoutControlItem_Bon.Name = "layoutControlItem_Bon";
            this.layoutControlItem_Bon.Size = new System.Drawing.Size(178, 42);
            this.layoutControlItem_Bon.Text = "بُن :";
            this.layoutControlItem_Bon.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_Bon.TextLocation = DevExpress.Utils.Locations.Top;
            // An 18-pixel label above a 42-pixel item leaves less room for textEdit_Bon than the
            // 44-pixel payment rows above give their editors.
            this.layoutControlItem_Bon.TextSize = new System.Drawing.Size(18, 13);
            this.layoutControlItem_Bon.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lookUpEdit_CartBank;
            // Row 360 holds the bank lookup from 0 to 143, the simpleButton_SendToPos item from
            // 143 to 280, and emptySpaceItem8 from 280 to 299.
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(143, 42);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.simpleButton_ZakhirehFori;
            // The rows from 402 to 570 are 42 pixels apart and split into a left column from 0 to
            // 143 and a right column from 143 to 299.
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 402);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(143, 42);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.simpleButton_ZakhirehMovaghat;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 444);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(143, 42);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.simpleButton_DellOneRow;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 486);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(143, 42);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.simpleButton_DellAllRow;
            this.layoutControlItem27.Location = new System.Drawing.Point(143, 486);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(156, 42);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.simpleButton_PlusFewChange;
            this.layoutControlItem28.Location = new System.Drawing.Point(143, 528);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(156, 42);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.simpleButton_LessFewChange;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 528);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(143, 42);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem_TahvilCake
            // 
            this.layoutControlItem_TahvilCake.Control = this.simpleButton_TahvilCake;
            this.layoutControlItem_TahvilCake.Location = new System.Drawing.Point(143, 570);
            this.layoutControlItem_TahvilCake.Name = "layoutControlItem_TahvilCake";
            this.layoutControlItem_TahvilCake.Size = new System.Drawing.Size(156, 42);
            this.layoutControlItem_TahvilCake.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_TahvilCake.TextVisible = false;
            // 
            // layoutControlItem_SefareshCake
            // 
            this.layoutControlItem_SefareshCake.Control = this.simpleButton_SefareshCake;
            this.layoutControlItem_SefareshCake.Location = new System.Drawing.Point(0, 570);
            this.layoutControlItem_SefareshCake.Name = "layoutControlItem_SefareshCake";
            this.layoutControlItem_SefareshCake.Size = new System.Drawing.Size(143, 42);
            this.layoutControlItem_SefareshCake.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SefareshCake.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.simpleButton_Calculatore;
            // The calculator button item takes the full 299 width and 110 pixels of height, ending
            // at 722. That is the bottom of the grid.
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 612);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(299, 110);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.simpleButton_MandehToNaghd;
            this.layoutControlItem19.Location = new System.Drawing.Point(211, 186);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(44, 44);
            // CustomSize, with TextSize (0, 0) and a distance of 0, reserves no label space
            // explicitly. layoutControlItem20 and layoutControlItem32 reach the same result
            // through TextVisible false alone.
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.simpleButton_MandehToNesiyeh;
            this.layoutControlItem20.Location = new System.Drawing.Point(211, 230);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(44, 44);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.simpleButton_MandehToCart;
            this.layoutControlItem32.Location = new System.Drawing.Point(211, 274);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(44, 44);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            // emptySpaceItem4, emptySpaceItem5 and emptySpaceItem6 are each 11 pixels wide. They
            // complete the rows at 30, 54 and 78, since 193 plus 95 plus 11 is 299.
            this.emptySpaceItem4.Location = new System.Drawing.Point(288, 30);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(11, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(288, 54);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(11, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(288, 78);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(11, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.simpleButton_NahveyeLandevan;
            this.layoutControlItem31.Location = new System.Drawing.Point(255, 144);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(44, 42);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.simpleButton_ZakhirehForiNoPrint;
            this.layoutControlItem8.Location = new System.Drawing.Point(143, 402);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(156, 42);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            // This 19-pixel gap completes row 360, since 143 plus 137 plus 19 is 299.
            this.emptySpaceItem8.Location = new System.Drawing.Point(280, 360);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(19, 42);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.simpleButton_SendToPos;
            this.layoutControlItem23.Location = new System.Drawing.Point(143, 360);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(137, 42);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem_DiscountCode
            // 
            this.layoutControlItem_DiscountCode.Control = this.simpleButton_DiscountCode;
            this.layoutControlItem_DiscountCode.Location = new System.Drawing.Point(207, 102);
            this.layoutControlItem_DiscountCode.Name = "layoutControlItem_DiscountCode";
            this.layoutControlItem_DiscountCode.Size = new System.Drawing.Size(92, 42);
            this.layoutControlItem_DiscountCode.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_DiscountCode.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.simpleButton_Brgashti;
            // On row 444, layoutControlItem9 spans 143 to 299 and layoutControlItem24 spans 0 to
            // 143.
            this.layoutControlItem9.Location = new System.Drawing.Point(143, 444);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(156, 42);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // dockPanel_PosScaleTozinSadr
            // 
            this.dockPanel_PosScaleTozinSadr.Controls.Add(this.controlContainer3);
            // The panel holds controlContainer3 and is docked to the bottom edge. Its ID gives it
            // a fixed identity for saving and restoring dock layouts, so changing it breaks the
            // match with any saved layout. AllowDockFill false prevents docking it as a fill
            // panel, and ShowCloseButton false removes the close button.
            this.dockPanel_PosScaleTozinSadr.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel_PosScaleTozinSadr.ID = new System.Guid("509f226d-96cc-4102-a920-f1bbad3bc0be");
            this.dockPanel_PosScaleTozinSadr.Location = new System.Drawing.Point(328, 717);
            this.dockPanel_PosScaleTozinSadr.Name = "dockPanel_PosScaleTozinSadr";
            this.dockPanel_PosScaleTozinSadr.Options.AllowDockFill = false;
            this.dockPanel_PosScaleTozinSadr.Options.ShowCloseButton = false;
        }
    }

}
