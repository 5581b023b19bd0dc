/*
 * Sets up the salary, employment and identity controls of the personnel form and fills the Mazaya
 * tab page with its child controls. The work is done by InitializeBenefits, which only assigns
 * properties to editor and label fields that must already exist, so it has to run after those
 * fields are created and before the form is first shown. Each label sits just to the right of its
 * editor, and most pairs are anchored to the top and right edges, so the layout reads right to
 * left and keeps its distance from the right edge when the form is resized. The method also
 * subscribes to change and key events on a few editors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.Salary
{
    public partial class PersoneliForm : MySimpleBasedSizableForm
    {
        #region Methods

#pragma warning disable 1591
        /// <summary>
        /// Runs as one straight pass of property assignments, with no branches. Every field it
        /// touches must be non-null when it runs; a missing control throws NullReferenceException
        /// at that line, and none of the settings after it are applied. Call it only once per form
        /// instance, because the += event subscriptions below would otherwise stack up and each
        /// handler would run once per subscription on every change.
        /// </summary>
        private void InitializeBenefits()
        {
            ((System.Windows.Forms.Control)labelControl_WorkType).TabIndex = 142;
            ((System.Windows.Forms.Control)labelControl_WorkType).Text = "نوع کار :";
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamStatus
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // EnterMoveNextControl makes the Enter key move focus forward in tab order, the same
            // way Tab does. This combo has TabIndex 8, so pressing Enter in it moves to TabIndex
            // 9, which in this method is textEdit_MainKhedmatPlace.
            this.comboBoxEdit_EstekhdamStatus.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamStatus).Location = new System.Drawing.Point(521, 204);
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamStatus).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamStatus).Name = "comboBoxEdit_EstekhdamStatus";
            // Wellenia_ActivePlusMultiKeys is set to false on every editor in this method except
            // the two price editors, textEdit_DailyPrice and textEdit_HourlyPrice, where it is
            // true. Keep that split in mind when adding a new editor of either kind.
            this.comboBoxEdit_EstekhdamStatus.Wellenia_ActivePlusMultiKeys = false;
            // AppearanceDropDown controls how the popup list draws, not the edit box itself. The
            // font here is Tahoma 8.25 pt regular, measured in points, with GDI character set 0,
            // matching the other controls in this method.
            this.comboBoxEdit_EstekhdamStatus.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // UseFont must be true for the drop-down Font above to override the default
            // appearance. If it were false, the Font assignment would have no visible effect.
            this.comboBoxEdit_EstekhdamStatus.Properties.AppearanceDropDown.Options.UseFont = true;
            // Gives the editor its single arrow button, which opens the list of items below.
            this.comboBoxEdit_EstekhdamStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The items are plain strings. When the user picks an entry, the editor's value is
            // that string itself, so editing the text of an item changes the value the control
            // reports.
            this.comboBoxEdit_EstekhdamStatus.Properties.Items.AddRange(new object[] { "دائم", "موقت", "پاره وقت", "فصلی"});
            // DisableTextEditor stops the user from typing in the box, so they can only choose
            // from the list. From the keyboard, the value is therefore always one of the four
            // items above, unless code assigns something else.
            this.comboBoxEdit_EstekhdamStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamStatus).Size = new System.Drawing.Size(156, 20);
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamStatus).TabIndex = 8;
            ((System.Windows.Forms.Control)labelControl_EstekhdamStatus).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // Labels use the same Tahoma 8.25 pt font as the editors, so the 13-pixel label height
            // lines up with the 20-pixel editors beside them.
            this.labelControl_EstekhdamStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Without UseFont set to true, the label would ignore the Font assigned on the line
            // above.
            this.labelControl_EstekhdamStatus.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_EstekhdamStatus).Location = new System.Drawing.Point(683, 208);
            ((System.Windows.Forms.Control)labelControl_EstekhdamStatus).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_EstekhdamStatus).Name = "labelControl_EstekhdamStatus";
            ((System.Windows.Forms.Control)labelControl_EstekhdamStatus).Size = new System.Drawing.Size(85, 13);
            ((System.Windows.Forms.Control)labelControl_EstekhdamStatus).TabIndex = 140;
            ((System.Windows.Forms.Control)labelControl_EstekhdamStatus).Text = "وضعیت استخدام :";
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamType).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // This combo has TabIndex 7, and the status combo above has TabIndex 8. Pressing Enter
            // here therefore moves to the status combo, which sits 24 pixels lower (y 180 versus
            // 204), so Enter order matches the visual top-to-bottom order.
            this.comboBoxEdit_EstekhdamType.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamType).Location = new System.Drawing.Point(521, 180);
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamType).Name = "comboBoxEdit_EstekhdamType";
            // Set to false, like every non-price editor in this method.
            this.comboBoxEdit_EstekhdamType.Wellenia_ActivePlusMultiKeys = false;
            // The popup list uses the same font as the status combo's list, so the two combos look
            // alike.
            this.comboBoxEdit_EstekhdamType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the drop-down font take effect.
            this.comboBoxEdit_EstekhdamType.Properties.AppearanceDropDown.Options.UseFont = true;
            // Adds the same single arrow button that the status combo has.
            this.comboBoxEdit_EstekhdamType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Only two fixed string items. The editor's value becomes the chosen string.
            this.comboBoxEdit_EstekhdamType.Properties.Items.AddRange(new object[] { "قراردادی", "پیمانی"});
            // Typing is blocked, so from the keyboard the value can only be one of the two items.
            this.comboBoxEdit_EstekhdamType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamType).Size = new System.Drawing.Size(156, 20);
            ((System.Windows.Forms.Control)comboBoxEdit_EstekhdamType).TabIndex = 7;
            ((System.Windows.Forms.Control)labelControl_EstekhdamType).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The label starts at x 683. The combo at x 521 with width 156 ends at x 677, leaving
            // a 6-pixel gap between them.
            this.labelControl_EstekhdamType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_EstekhdamType.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_EstekhdamType).Location = new System.Drawing.Point(683, 184);
            ((System.Windows.Forms.Control)labelControl_EstekhdamType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_EstekhdamType).Name = "labelControl_EstekhdamType";
            ((System.Windows.Forms.Control)labelControl_EstekhdamType).Size = new System.Drawing.Size(66, 13);
            ((System.Windows.Forms.Control)labelControl_EstekhdamType).TabIndex = 138;
            ((System.Windows.Forms.Control)labelControl_EstekhdamType).Text = "نوع استخدام :";
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolMaliat
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // TabIndex 20 puts this field straight after checkEdit_MashmoolMaliat (19). Enter then
            // moves on to dateEdit_WorkingStartDate (21), which ties the right-hand group of
            // fields to the date group at the top left.
            this.textEdit_ReasonDontMashmoolMaliat.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolMaliat).Location = new System.Drawing.Point(9, 273);
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolMaliat).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolMaliat).Name = "textEdit_ReasonDontMashmoolMaliat";
            // Set to false, like the other free-text fields.
            this.textEdit_ReasonDontMashmoolMaliat.Wellenia_ActivePlusMultiKeys = false;
            // Properties.Appearance sets the font of the edit box itself; combos use
            // AppearanceDropDown instead.
            this.textEdit_ReasonDontMashmoolMaliat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.textEdit_ReasonDontMashmoolMaliat.Properties.Appearance.Options.UseFont = true;
            // Limits input to 50 characters, the same limit used by the other reason field and by
            // the two place fields.
            this.textEdit_ReasonDontMashmoolMaliat.Properties.MaxLength = 50;
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolMaliat).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolMaliat).Size = new System.Drawing.Size(212, 20);
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolMaliat).TabIndex = 20;
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolMaliat).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The label sits at x 227, 6 pixels right of the editor, which starts at x 9 with
            // width 212 and so ends at x 221. Its y of 277 is 4 pixels below the editor's 273.
            // That centres the 13-pixel label on the 20-pixel editor: the editor's midpoint is 283
            // and the label's is 283.5.
            this.labelControl_ReasonDontMashmoolMaliat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_ReasonDontMashmoolMaliat.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolMaliat).Location = new System.Drawing.Point(227, 277);
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolMaliat).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolMaliat).Name = "labelControl_ReasonDontMashmoolMaliat";
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolMaliat).Size = new System.Drawing.Size(126, 13);
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolMaliat).TabIndex = 133;
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolMaliat).Text = "علت مشمول مالیات نبودن :";
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolBimeh
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // TabIndex 18 places this field between checkEdit_MashmoolBimeh (17) and
            // checkEdit_MashmoolMaliat (19). Enter order therefore goes check box, reason, check
            // box, reason, from 17 through 20.
            this.textEdit_ReasonDontMashmoolBimeh.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolBimeh).Location = new System.Drawing.Point(9, 249);
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolBimeh).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolBimeh).Name = "textEdit_ReasonDontMashmoolBimeh";
            // Set to false, like the other text fields.
            this.textEdit_ReasonDontMashmoolBimeh.Wellenia_ActivePlusMultiKeys = false;
            // Same edit-box font as the other reason field.
            this.textEdit_ReasonDontMashmoolBimeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.textEdit_ReasonDontMashmoolBimeh.Properties.Appearance.Options.UseFont = true;
            // Limits input to 50 characters, the same as the other reason field.
            this.textEdit_ReasonDontMashmoolBimeh.Properties.MaxLength = 50;
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolBimeh).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolBimeh).Size = new System.Drawing.Size(212, 20);
            ((System.Windows.Forms.Control)textEdit_ReasonDontMashmoolBimeh).TabIndex = 18;
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolBimeh).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // Placed at (227, 253), 4 pixels lower than the editor's y of 249, following the same
            // centring rule as the other reason label.
            this.labelControl_ReasonDontMashmoolBimeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_ReasonDontMashmoolBimeh.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolBimeh).Location = new System.Drawing.Point(227, 253);
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolBimeh).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolBimeh).Name = "labelControl_ReasonDontMashmoolBimeh";
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolBimeh).Size = new System.Drawing.Size(118, 13);
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolBimeh).TabIndex = 131;
            ((System.Windows.Forms.Control)labelControl_ReasonDontMashmoolBimeh).Text = "علت مشمول بیمه نبودن :";
            // This check box has no Anchor set in this method, so it keeps the default top-left
            // anchoring. It sits at (107, 35), just right of dateEdit_WorkingEndDate, which starts
            // at x 15 with width 86 and so ends at x 101, leaving a 6-pixel gap. Its TabIndex of
            // 22 puts it directly before the end-date editor (23).
            this.checkEdit_HasWorkingEndDate.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)checkEdit_HasWorkingEndDate).Location = new System.Drawing.Point(107, 35);
            ((System.Windows.Forms.Control)checkEdit_HasWorkingEndDate).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)checkEdit_HasWorkingEndDate).Name = "checkEdit_HasWorkingEndDate";
            // Set to false.
            this.checkEdit_HasWorkingEndDate.Wellenia_ActivePlusMultiKeys = false;
            // AutoWidth sizes the check box to fit its caption, so the width of 80 given below is
            // only a starting value.
            this.checkEdit_HasWorkingEndDate.Properties.AutoWidth = true;
            // This caption is the text drawn next to the box. With AutoWidth on, a longer caption
            // widens the control.
            this.checkEdit_HasWorkingEndDate.Properties.Caption = "تاریخ پایان کار";
            ((System.Windows.Forms.Control)checkEdit_HasWorkingEndDate).Size = new System.Drawing.Size(80, 19);
            ((System.Windows.Forms.Control)checkEdit_HasWorkingEndDate).TabIndex = 22;
            // Toggling the box calls checkEdit_HasWorkingEndDate_CheckedChanged. This method never
            // assigns Checked, so nothing during setup fires the handler.
            this.checkEdit_HasWorkingEndDate.CheckedChanged += new EventHandler(checkEdit_HasWorkingEndDate_CheckedChanged);
            ((System.Windows.Forms.Control)textEdit_SalaryAccountOwner
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // TabIndex 13 puts this field after the account-number field (12) and before
            // textEdit_DailyPrice (14), so Enter goes from the account number to this field and
            // then to the daily price.
            this.textEdit_SalaryAccountOwner.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)textEdit_SalaryAccountOwner).Location = new System.Drawing.Point(465, 328);
            ((System.Windows.Forms.Control)textEdit_SalaryAccountOwner).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_SalaryAccountOwner).Name = "textEdit_SalaryAccountOwner";
            // Set to false.
            this.textEdit_SalaryAccountOwner.Wellenia_ActivePlusMultiKeys = false;
            // Applies the edit-box font.
            this.textEdit_SalaryAccountOwner.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.textEdit_SalaryAccountOwner.Properties.Appearance.Options.UseFont = true;
            // Limits input to 61 characters, a little more than the 60 allowed for
            // textEdit_FatherName.
            this.textEdit_SalaryAccountOwner.Properties.MaxLength = 61;
            ((System.Windows.Forms.Control)textEdit_SalaryAccountOwner).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ((System.Windows.Forms.Control)textEdit_SalaryAccountOwner).Size = new System.Drawing.Size(212, 20);
            ((System.Windows.Forms.Control)textEdit_SalaryAccountOwner).TabIndex = 13;
            // This tooltip appears when the pointer rests on the editor. The same text is given to
            // its label further down, so hovering over either control shows it.
            textEdit_SalaryAccountOwner.ToolTip = "با توجه به درخواست کتبی کارمند ، امکان دارد که شماره حساب جهت واریز حقوق ، بنام شخص نباشد";
            ((System.Windows.Forms.Control)labelControl_SalaryAccountOwner).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The label starts at x 683. The editor, at x 465 with width 212, ends at x 677,
            // leaving a 6-pixel gap.
            this.labelControl_SalaryAccountOwner.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_SalaryAccountOwner.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_SalaryAccountOwner).Location = new System.Drawing.Point(683, 332);
            ((System.Windows.Forms.Control)labelControl_SalaryAccountOwner).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_SalaryAccountOwner).Name = "labelControl_SalaryAccountOwner";
            ((System.Windows.Forms.Control)labelControl_SalaryAccountOwner).Size = new System.Drawing.Size(70, 13);
            ((System.Windows.Forms.Control)labelControl_SalaryAccountOwner).TabIndex = 128;
            ((System.Windows.Forms.Control)labelControl_SalaryAccountOwner).Text = "صاحب حساب :";
            // This must match the editor's tooltip text above. If one is changed, change the other
            // so the pair stays consistent.
            labelControl_SalaryAccountOwner.ToolTip = "با توجه به درخواست کتبی کارمند ، امکان دارد که شماره حساب جهت واریز حقوق ، بنام شخص نباشد";
            // A null EditValue makes the date editor start empty instead of showing a date.
            this.dateEdit_WorkingEndDate.EditValue = null;
            // TabIndex 23 is the highest editor tab index assigned in this method. Enter here
            // moves focus to whatever control follows in the parent's tab order.
            this.dateEdit_WorkingEndDate.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)dateEdit_WorkingEndDate).Location = new System.Drawing.Point(15, 34);
            ((System.Windows.Forms.Control)dateEdit_WorkingEndDate).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)dateEdit_WorkingEndDate).Name = "dateEdit_WorkingEndDate";
            // Set to false, like the other date editor.
            this.dateEdit_WorkingEndDate.Wellenia_ActivePlusMultiKeys = false;
            // Applies the edit-box font.
            this.dateEdit_WorkingEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.dateEdit_WorkingEndDate.Properties.Appearance.Options.UseFont = true;
            // Adds the arrow button that opens the calendar popup.
            this.dateEdit_WorkingEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Gives the time part of the calendar popup its own arrow button.
            this.dateEdit_WorkingEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The display and edit formats are set the same way, so the date text does not change
            // when the editor gains or loses focus.
            this.dateEdit_WorkingEndDate.Properties.DisplayFormat.FormatString = "";
            // FormatType DateTime makes the editor format its value as a date and time.
            this.dateEdit_WorkingEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // Same format string as the display format above.
            this.dateEdit_WorkingEndDate.Properties.EditFormat.FormatString = "";
            // Edit formatting also treats the value as a date and time.
            this.dateEdit_WorkingEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The calendar popup starts each week on Sunday, the same as the start-date editor.
            this.dateEdit_WorkingEndDate.Properties.FirstDayOfWeek = DayOfWeek.Sunday;
            // Wellenia_CheckDateOnLeave is turned off for both date editors in this method.
            this.dateEdit_WorkingEndDate.Properties.Wellenia_CheckDateOnLeave = false;
            // Wellenia_CheckEmptyFillDateOnEnter is likewise turned off for both date editors.
            this.dateEdit_WorkingEndDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = false;
            ((System.Windows.Forms.Control)dateEdit_WorkingEndDate).Size = new System.Drawing.Size(86, 20);
            ((System.Windows.Forms.Control)dateEdit_WorkingEndDate).TabIndex = 23;
            ((System.Windows.Forms.Control)labelControl_HourlyPrice).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // This label sits at (227, 205). Its editor starts at x 85 with width 136, so it ends
            // at x 221, leaving the same 6-pixel gap used by the reason fields above it.
            this.labelControl_HourlyPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_HourlyPrice.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_HourlyPrice).Location = new System.Drawing.Point(227, 205);
            ((System.Windows.Forms.Control)labelControl_HourlyPrice).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_HourlyPrice).Name = "labelControl_HourlyPrice";
            ((System.Windows.Forms.Control)labelControl_HourlyPrice).Size = new System.Drawing.Size(97, 13);
            ((System.Windows.Forms.Control)labelControl_HourlyPrice).TabIndex = 124;
            ((System.Windows.Forms.Control)labelControl_HourlyPrice).Text = "مبلغ حقوق ساعتی :";
            ((System.Windows.Forms.Control)textEdit_HourlyPrice
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The editor starts out showing zero. Its value is given as the string "0".
            this.textEdit_HourlyPrice.EditValue = "0";
            // Keeps Enter navigation consistent with the other editors, even though the field is
            // read-only.
            this.textEdit_HourlyPrice.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)textEdit_HourlyPrice).Location = new System.Drawing.Point(85, 201);
            ((System.Windows.Forms.Control)textEdit_HourlyPrice).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_HourlyPrice).Name = "textEdit_HourlyPrice";
            // One of only two editors in this method with this property set to true.
            this.textEdit_HourlyPrice.Wellenia_ActivePlusMultiKeys = true;
            // Applies the edit-box font.
            this.textEdit_HourlyPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.textEdit_HourlyPrice.Properties.Appearance.Options.UseFont = true;
            // N0 formats the number with group separators and no decimal places. For example,
            // 1500000 is shown as 1,500,000 when the current culture uses commas.
            this.textEdit_HourlyPrice.Properties.DisplayFormat.FormatString = "N0";
            // Numeric format type, so N0 is applied as a number format.
            this.textEdit_HourlyPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The edit format matches the display format, so the text looks the same whether or
            // not the field has focus.
            this.textEdit_HourlyPrice.Properties.EditFormat.FormatString = "N0";
            // Numeric format type for editing as well.
            this.textEdit_HourlyPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The editor beeps when a keystroke does not fit the mask.
            this.textEdit_HourlyPrice.Properties.Mask.BeepOnError = true;
            // The N0 mask accepts whole numbers only. A decimal separator or any letter is
            // rejected.
            this.textEdit_HourlyPrice.Properties.Mask.EditMask = "N0";
            // MaskType Numeric makes the editor read EditMask as a number pattern rather than a
            // plain-text pattern.
            this.textEdit_HourlyPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // With this set, the text shown when the field is not focused also follows the N0
            // mask, so both states look the same.
            this.textEdit_HourlyPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            // Limits the text to 13 characters, the same as textEdit_DailyPrice.
            this.textEdit_HourlyPrice.Properties.MaxLength = 13;
            // ReadOnly means the user cannot type a value here. This differs from
            // textEdit_DailyPrice, which is otherwise configured the same way, so this field's
            // value can only change when code sets it.
            this.textEdit_HourlyPrice.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)textEdit_HourlyPrice).RightToLeft = System.Windows.Forms.RightToLeft.No;
            ((System.Windows.Forms.Control)textEdit_HourlyPrice).Size = new System.Drawing.Size(136, 20);
            ((System.Windows.Forms.Control)textEdit_HourlyPrice).TabIndex = 15;
            ((System.Windows.Forms.Control)checkEdit_CartePayaneKhedmat
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // TabIndex 11 puts this check box after textEdit_SubKhedmatPlace (10) and before
            // textEdit_SalaryAccountNumber (12).
            this.checkEdit_CartePayaneKhedmat.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)checkEdit_CartePayaneKhedmat).Location = new System.Drawing.Point(552, 277);
            ((System.Windows.Forms.Control)checkEdit_CartePayaneKhedmat).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)checkEdit_CartePayaneKhedmat).Name = "checkEdit_CartePayaneKhedmat";
            // Set to false, like the other check boxes.
            this.checkEdit_CartePayaneKhedmat.Wellenia_ActivePlusMultiKeys = false;
            // The width follows the caption, so 125 below is only a starting value.
            this.checkEdit_CartePayaneKhedmat.Properties.AutoWidth = true;
            // This caption is the only text shown with the box, because no separate label is set
            // up for it.
            this.checkEdit_CartePayaneKhedmat.Properties.Caption = "دارای کارت پایان خدمت";
            ((System.Windows.Forms.Control)checkEdit_CartePayaneKhedmat).Size = new System.Drawing.Size(125, 19);
            ((System.Windows.Forms.Control)checkEdit_CartePayaneKhedmat).TabIndex = 11;
            ((System.Windows.Forms.Control)checkEdit_MashmoolMaliat
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // Placed at (373, 274). Its reason label, which starts at x 227 with width 126, ends
            // at x 353, so there are 20 pixels between that label and this box. TabIndex 19 places
            // it between the two reason fields.
            this.checkEdit_MashmoolMaliat.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)checkEdit_MashmoolMaliat).Location = new System.Drawing.Point(373, 274);
            ((System.Windows.Forms.Control)checkEdit_MashmoolMaliat).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)checkEdit_MashmoolMaliat).Name = "checkEdit_MashmoolMaliat";
            // Set to false.
            this.checkEdit_MashmoolMaliat.Wellenia_ActivePlusMultiKeys = false;
            // The width follows the caption; 90 is only a starting value.
            this.checkEdit_MashmoolMaliat.Properties.AutoWidth = true;
            // Caption text for the box.
            this.checkEdit_MashmoolMaliat.Properties.Caption = "مشمول مالیات";
            ((System.Windows.Forms.Control)checkEdit_MashmoolMaliat).Size = new System.Drawing.Size(90, 19);
            ((System.Windows.Forms.Control)checkEdit_MashmoolMaliat).TabIndex = 19;
            // Toggling the box calls checkEdit_MashmoolMaliat_CheckedChanged. Checked is never
            // assigned here, so setup does not fire the handler.
            this.checkEdit_MashmoolMaliat.CheckedChanged += new EventHandler(checkEdit_MashmoolMaliat_CheckedChanged);
            ((System.Windows.Forms.Control)checkEdit_MashmoolBimeh
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // Placed at (381, 251) with TabIndex 17, the first of the four-step check-box and
            // reason sequence.
            this.checkEdit_MashmoolBimeh.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)checkEdit_MashmoolBimeh).Location = new System.Drawing.Point(381, 251);
            ((System.Windows.Forms.Control)checkEdit_MashmoolBimeh).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)checkEdit_MashmoolBimeh).Name = "checkEdit_MashmoolBimeh";
            // Set to false.
            this.checkEdit_MashmoolBimeh.Wellenia_ActivePlusMultiKeys = false;
            // The width follows the caption; 82 is only a starting value.
            this.checkEdit_MashmoolBimeh.Properties.AutoWidth = true;
            // Caption text for the box.
            this.checkEdit_MashmoolBimeh.Properties.Caption = "مشمول بیمه";
            ((System.Windows.Forms.Control)checkEdit_MashmoolBimeh).Size = new System.Drawing.Size(82, 19);
            ((System.Windows.Forms.Control)checkEdit_MashmoolBimeh).TabIndex = 17;
            // Toggling the box calls checkEdit_MashmoolBimeh_CheckedChanged. As with the other
            // check boxes, nothing in this method fires it.
            this.checkEdit_MashmoolBimeh.CheckedChanged += new EventHandler(checkEdit_MashmoolBimeh_CheckedChanged);
            ((System.Windows.Forms.Control)labelControl_DailyPrice).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // This label sits at (227, 180), 4 pixels below the editor's y of 176, following the
            // centring rule used throughout.
            this.labelControl_DailyPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_DailyPrice.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_DailyPrice).Location = new System.Drawing.Point(227, 180);
            ((System.Windows.Forms.Control)labelControl_DailyPrice).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_DailyPrice).Name = "labelControl_DailyPrice";
            ((System.Windows.Forms.Control)labelControl_DailyPrice).Size = new System.Drawing.Size(90, 13);
            ((System.Windows.Forms.Control)labelControl_DailyPrice).TabIndex = 119;
            ((System.Windows.Forms.Control)labelControl_DailyPrice).Text = "مبلغ حقوق روزمزد :";
            ((System.Windows.Forms.Control)textEdit_DailyPrice
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The starting value "0" is assigned before the EditValueChanged subscription further
            // down. Because of that order, setting it does not call
            // textEdit_DailyPrice_EditValueChanged. Moving the subscription above this line would
            // make the handler run during setup.
            this.textEdit_DailyPrice.EditValue = "0";
            // TabIndex 14. Enter moves on from here to textEdit_HourlyPrice (15).
            this.textEdit_DailyPrice.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)textEdit_DailyPrice).Location = new System.Drawing.Point(85, 176);
            ((System.Windows.Forms.Control)textEdit_DailyPrice).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_DailyPrice).Name = "textEdit_DailyPrice";
            // Set to true, the same as textEdit_HourlyPrice.
            this.textEdit_DailyPrice.Wellenia_ActivePlusMultiKeys = true;
            // Applies the edit-box font.
            this.textEdit_DailyPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.textEdit_DailyPrice.Properties.Appearance.Options.UseFont = true;
            // N0 display format: a typed value of 3000000 is shown as 3,000,000 when the culture
            // uses commas.
            this.textEdit_DailyPrice.Properties.DisplayFormat.FormatString = "N0";
            // Numeric format type for display.
            this.textEdit_DailyPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Same format as the display format, so the text does not change when focus moves.
            this.textEdit_DailyPrice.Properties.EditFormat.FormatString = "N0";
            // Numeric format type for editing.
            this.textEdit_DailyPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The editor beeps when a keystroke is rejected by the mask.
            this.textEdit_DailyPrice.Properties.Mask.BeepOnError = true;
            // Whole numbers only. Unlike the hourly field, this one is not read-only, so the user
            // types the amount here.
            this.textEdit_DailyPrice.Properties.Mask.EditMask = "N0";
            // Numeric mask type, so N0 is read as a number pattern.
            this.textEdit_DailyPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // The unfocused text follows the mask, the same as in the hourly field.
            this.textEdit_DailyPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            // Limits the text to 13 characters, matching textEdit_HourlyPrice.
            this.textEdit_DailyPrice.Properties.MaxLength = 13;
            ((System.Windows.Forms.Control)textEdit_DailyPrice).RightToLeft = System.Windows.Forms.RightToLeft.No;
            ((System.Windows.Forms.Control)textEdit_DailyPrice).Size = new System.Drawing.Size(136, 20);
            ((System.Windows.Forms.Control)textEdit_DailyPrice).TabIndex = 14;
            // Every change to the value calls textEdit_DailyPrice_EditValueChanged. The next line
            // also routes each character keystroke to textEdit_DailyPrice_KeyPress, which in
            // WinForms runs before the character is handled by the editor. Both are subscribed
            // only after all properties are set.
            this.textEdit_DailyPrice.EditValueChanged += new EventHandler(textEdit_DailyPrice_EditValueChanged);
            ((System.Windows.Forms.Control)textEdit_DailyPrice).KeyPress += new System.Windows.Forms.KeyPressEventHandler(textEdit_DailyPrice_KeyPress);
            // A null EditValue makes the editor start empty. Neither this editor nor its label
            // gets an Anchor in this method, so both keep the default top-left anchoring and the
            // date group stays put as the form widens.
            this.dateEdit_WorkingStartDate.EditValue = null;
            // TabIndex 21. Enter moves from here to checkEdit_HasWorkingEndDate (22) and then to
            // the end-date editor (23).
            this.dateEdit_WorkingStartDate.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)dateEdit_WorkingStartDate).Location = new System.Drawing.Point(15, 9);
            ((System.Windows.Forms.Control)dateEdit_WorkingStartDate).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)dateEdit_WorkingStartDate).Name = "dateEdit_WorkingStartDate";
            // Set to false.
            this.dateEdit_WorkingStartDate.Wellenia_ActivePlusMultiKeys = false;
            // Applies the edit-box font.
            this.dateEdit_WorkingStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.dateEdit_WorkingStartDate.Properties.Appearance.Options.UseFont = true;
            // Adds the arrow button that opens the calendar popup.
            this.dateEdit_WorkingStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Adds an arrow button to the time part of the calendar popup.
            this.dateEdit_WorkingStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The display format is set the same way as the edit format, so the text does not
            // change between focus states.
            this.dateEdit_WorkingStartDate.Properties.DisplayFormat.FormatString = "";
            // The value is formatted as a date and time.
            this.dateEdit_WorkingStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // Same format string as the display format above.
            this.dateEdit_WorkingStartDate.Properties.EditFormat.FormatString = "";
            // Date and time formatting is used while editing too.
            this.dateEdit_WorkingStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The calendar weeks start on Sunday, the same as the end-date editor.
            this.dateEdit_WorkingStartDate.Properties.FirstDayOfWeek = DayOfWeek.Sunday;
            // Turned off, matching the end-date editor.
            this.dateEdit_WorkingStartDate.Properties.Wellenia_CheckDateOnLeave = false;
            // Turned off, matching the end-date editor.
            this.dateEdit_WorkingStartDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = false;
            ((System.Windows.Forms.Control)dateEdit_WorkingStartDate).Size = new System.Drawing.Size(86, 20);
            ((System.Windows.Forms.Control)dateEdit_WorkingStartDate).TabIndex = 21;
            // The label is placed at (107, 13), 4 pixels below the editor's y of 9, and 6 pixels
            // right of the editor's right edge at x 101.
            this.labelControl_WorkingStartDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_WorkingStartDate.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_WorkingStartDate).Location = new System.Drawing.Point(107, 13);
            ((System.Windows.Forms.Control)labelControl_WorkingStartDate).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_WorkingStartDate).Name = "labelControl_WorkingStartDate";
            ((System.Windows.Forms.Control)labelControl_WorkingStartDate).Size = new System.Drawing.Size(74, 13);
            ((System.Windows.Forms.Control)labelControl_WorkingStartDate).TabIndex = 117;
            ((System.Windows.Forms.Control)labelControl_WorkingStartDate).Text = "تاریخ شروع کار :";
            ((System.Windows.Forms.Control)textEdit_SalaryAccountNumber
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The editor starts with an empty string as its value rather than null.
            this.textEdit_SalaryAccountNumber.EditValue = "";
            // TabIndex 12. Enter goes from here to the account-owner field (13).
            this.textEdit_SalaryAccountNumber.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)textEdit_SalaryAccountNumber).Location = new System.Drawing.Point(465, 304);
            ((System.Windows.Forms.Control)textEdit_SalaryAccountNumber).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_SalaryAccountNumber).Name = "textEdit_SalaryAccountNumber";
            // Set to false.
            this.textEdit_SalaryAccountNumber.Wellenia_ActivePlusMultiKeys = false;
            // Applies the edit-box font.
            this.textEdit_SalaryAccountNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.textEdit_SalaryAccountNumber.Properties.Appearance.Options.UseFont = true;
            // Limits input to 30 characters. RightToLeft is turned off for this field, the same as
            // for the numeric and code fields, so text is entered left to right.
            this.textEdit_SalaryAccountNumber.Properties.MaxLength = 30;
            ((System.Windows.Forms.Control)textEdit_SalaryAccountNumber).RightToLeft = System.Windows.Forms.RightToLeft.No;
            ((System.Windows.Forms.Control)textEdit_SalaryAccountNumber).Size = new System.Drawing.Size(212, 20);
            ((System.Windows.Forms.Control)textEdit_SalaryAccountNumber).TabIndex = 12;
            // The same tooltip is given to the label below, so hovering over either control shows
            // it.
            this.textEdit_SalaryAccountNumber.ToolTip = "شماره حساب جهت واریز حقوق";
            ((System.Windows.Forms.Control)labelControl1_SalaryAccountNumber
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The label starts at x 683, 6 pixels right of the editor's right edge at x 677.
            this.labelControl1_SalaryAccountNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl1_SalaryAccountNumber.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl1_SalaryAccountNumber).Location = new System.Drawing.Point(683, 308);
            ((System.Windows.Forms.Control)labelControl1_SalaryAccountNumber).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl1_SalaryAccountNumber).Name = "labelControl1_SalaryAccountNumber";
            ((System.Windows.Forms.Control)labelControl1_SalaryAccountNumber).Size = new System.Drawing.Size(71, 13);
            ((System.Windows.Forms.Control)labelControl1_SalaryAccountNumber).TabIndex = 112;
            ((System.Windows.Forms.Control)labelControl1_SalaryAccountNumber).Text = "شماره حساب :";
            // This must match the editor's tooltip above.
            this.labelControl1_SalaryAccountNumber.ToolTip = "شماره حساب جهت واریز حقوق";
            ((System.Windows.Forms.Control)textEdit_SubKhedmatPlace
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // TabIndex 10. Enter goes from here to checkEdit_CartePayaneKhedmat (11).
            this.textEdit_SubKhedmatPlace.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)textEdit_SubKhedmatPlace).Location = new System.Drawing.Point(521, 253);
            ((System.Windows.Forms.Control)textEdit_SubKhedmatPlace).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_SubKhedmatPlace).Name = "textEdit_SubKhedmatPlace";
            // Set to false.
            this.textEdit_SubKhedmatPlace.Wellenia_ActivePlusMultiKeys = false;
            // Applies the edit-box font.
            this.textEdit_SubKhedmatPlace.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.textEdit_SubKhedmatPlace.Properties.Appearance.Options.UseFont = true;
            // Limits input to 50 characters, the same as the main place field.
            this.textEdit_SubKhedmatPlace.Properties.MaxLength = 50;
            ((System.Windows.Forms.Control)textEdit_SubKhedmatPlace).Size = new System.Drawing.Size(156, 20);
            ((System.Windows.Forms.Control)textEdit_SubKhedmatPlace).TabIndex = 10;
            ((System.Windows.Forms.Control)textEdit_MainKhedmatPlace
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // TabIndex 9, just below the status combo (8) both in tab order and on screen (y 229
            // versus 204).
            this.textEdit_MainKhedmatPlace.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)textEdit_MainKhedmatPlace).Location = new System.Drawing.Point(521, 229);
            ((System.Windows.Forms.Control)textEdit_MainKhedmatPlace).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_MainKhedmatPlace).Name = "textEdit_MainKhedmatPlace";
            // Set to false.
            this.textEdit_MainKhedmatPlace.Wellenia_ActivePlusMultiKeys = false;
            // Applies the edit-box font.
            this.textEdit_MainKhedmatPlace.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.textEdit_MainKhedmatPlace.Properties.Appearance.Options.UseFont = true;
            // Limits input to 50 characters.
            this.textEdit_MainKhedmatPlace.Properties.MaxLength = 50;
            ((System.Windows.Forms.Control)textEdit_MainKhedmatPlace).Size = new System.Drawing.Size(156, 20);
            ((System.Windows.Forms.Control)textEdit_MainKhedmatPlace).TabIndex = 9;
            ((System.Windows.Forms.Control)labelControl_SubKhedmatPlace).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // This label starts at x 681, which leaves 4 pixels after the editor's right edge at x
            // 677, instead of the 6-pixel gap used by the combo labels at x 683.
            this.labelControl_SubKhedmatPlace.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_SubKhedmatPlace.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_SubKhedmatPlace).Location = new System.Drawing.Point(681, 257);
            ((System.Windows.Forms.Control)labelControl_SubKhedmatPlace).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_SubKhedmatPlace).Name = "labelControl_SubKhedmatPlace";
            ((System.Windows.Forms.Control)labelControl_SubKhedmatPlace).Size = new System.Drawing.Size(91, 13);
            ((System.Windows.Forms.Control)labelControl_SubKhedmatPlace).TabIndex = 110;
            ((System.Windows.Forms.Control)labelControl_SubKhedmatPlace).Text = "محل خدمت فرعی :";
            ((System.Windows.Forms.Control)labelControl_MainKhedmatPlace).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // Also at x 681, giving the same 4-pixel gap as the sub-place label, and 4 pixels
            // below the editor's y of 229.
            this.labelControl_MainKhedmatPlace.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_MainKhedmatPlace.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_MainKhedmatPlace).Location = new System.Drawing.Point(681, 233);
            ((System.Windows.Forms.Control)labelControl_MainKhedmatPlace).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_MainKhedmatPlace).Name = "labelControl_MainKhedmatPlace";
            ((System.Windows.Forms.Control)labelControl_MainKhedmatPlace).Size = new System.Drawing.Size(90, 13);
            ((System.Windows.Forms.Control)labelControl_MainKhedmatPlace).TabIndex = 109;
            ((System.Windows.Forms.Control)labelControl_MainKhedmatPlace).Text = "محل خدمت اصلی :";
            ((System.Windows.Forms.Control)labelControl_PersoneliCode).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The label sits at (681, 62), 4 pixels below the editor at y 58.
            this.labelControl_PersoneliCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_PersoneliCode.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_PersoneliCode).Location = new System.Drawing.Point(681, 62);
            ((System.Windows.Forms.Control)labelControl_PersoneliCode).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_PersoneliCode).Name = "labelControl_PersoneliCode";
            ((System.Windows.Forms.Control)labelControl_PersoneliCode).Size = new System.Drawing.Size(78, 13);
            ((System.Windows.Forms.Control)labelControl_PersoneliCode).TabIndex = 101;
            ((System.Windows.Forms.Control)labelControl_PersoneliCode).Text = "شماره پرسنلی :";
            // The same tooltip is set on the editor further down, so hovering over either control
            // shows it.
            this.labelControl_PersoneliCode.ToolTip = "10 رقم";
            ((System.Windows.Forms.Control)textEdit_PersoneliCode
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The editor starts with an empty string as its value rather than null.
            this.textEdit_PersoneliCode.EditValue = "";
            // TabIndex 2. Enter moves on from here to the next editor in the tab sequence.
            this.textEdit_PersoneliCode.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)textEdit_PersoneliCode).Location = new System.Drawing.Point(521, 58);
            ((System.Windows.Forms.Control)textEdit_PersoneliCode).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_PersoneliCode).Name = "textEdit_PersoneliCode";
            // Set to false.
            this.textEdit_PersoneliCode.Wellenia_ActivePlusMultiKeys = false;
            // Applies the edit-box font.
            this.textEdit_PersoneliCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.textEdit_PersoneliCode.Properties.Appearance.Options.UseFont = true;
            // Limits input to 15 characters, the same as textEdit_ShenasnamehNo. RightToLeft is
            // turned off so the characters are entered left to right.
            this.textEdit_PersoneliCode.Properties.MaxLength = 15;
            ((System.Windows.Forms.Control)textEdit_PersoneliCode).RightToLeft = System.Windows.Forms.RightToLeft.No;
            ((System.Windows.Forms.Control)textEdit_PersoneliCode).Size = new System.Drawing.Size(156, 20);
            ((System.Windows.Forms.Control)textEdit_PersoneliCode).TabIndex = 2;
            // This must match the label's tooltip above.
            this.textEdit_PersoneliCode.ToolTip = "10 رقم";
            ((System.Windows.Forms.Control)labelControl_FatherName).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The label sits at (681, 38), 4 pixels below the editor at y 34.
            this.labelControl_FatherName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_FatherName.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_FatherName).Location = new System.Drawing.Point(681, 38);
            ((System.Windows.Forms.Control)labelControl_FatherName).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_FatherName).Name = "labelControl_FatherName";
            ((System.Windows.Forms.Control)labelControl_FatherName).Size = new System.Drawing.Size(36, 13);
            ((System.Windows.Forms.Control)labelControl_FatherName).TabIndex = 100;
            ((System.Windows.Forms.Control)labelControl_FatherName).Text = "نام پدر :";
            ((System.Windows.Forms.Control)textEdit_FatherName
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // TabIndex 1 puts this field between textEdit_ShenasnamehNo (0) and
            // textEdit_PersoneliCode (2).
            this.textEdit_FatherName.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)textEdit_FatherName).Location = new System.Drawing.Point(521, 34);
            ((System.Windows.Forms.Control)textEdit_FatherName).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_FatherName).Name = "textEdit_FatherName";
            // Set to false.
            this.textEdit_FatherName.Wellenia_ActivePlusMultiKeys = false;
            // Applies the edit-box font.
            this.textEdit_FatherName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.textEdit_FatherName.Properties.Appearance.Options.UseFont = true;
            // Limits input to 60 characters. No RightToLeft value is set here, so the field takes
            // the setting inherited from its parent.
            this.textEdit_FatherName.Properties.MaxLength = 60;
            ((System.Windows.Forms.Control)textEdit_FatherName).Size = new System.Drawing.Size(156, 20);
            ((System.Windows.Forms.Control)textEdit_FatherName).TabIndex = 1;
            ((System.Windows.Forms.Control)labelControl_ShenasnamehNo).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The label sits at (681, 13), 4 pixels below the editor at y 9, at the top of the
            // right-hand column.
            this.labelControl_ShenasnamehNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_ShenasnamehNo.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_ShenasnamehNo).Location = new System.Drawing.Point(681, 13);
            ((System.Windows.Forms.Control)labelControl_ShenasnamehNo).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_ShenasnamehNo).Name = "labelControl_ShenasnamehNo";
            ((System.Windows.Forms.Control)labelControl_ShenasnamehNo).Size = new System.Drawing.Size(88, 13);
            ((System.Windows.Forms.Control)labelControl_ShenasnamehNo).TabIndex = 99;
            ((System.Windows.Forms.Control)labelControl_ShenasnamehNo).Text = "شماره شناسنامه :";
            ((System.Windows.Forms.Control)textEdit_ShenasnamehNo
            ).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // The editor starts with an empty string as its value rather than null.
            this.textEdit_ShenasnamehNo.EditValue = "";
            // TabIndex 0 is the lowest tab index in this method, so this is where the Enter chain
            // begins: 0, then 1 (textEdit_FatherName), then 2 (textEdit_PersoneliCode).
            this.textEdit_ShenasnamehNo.EnterMoveNextControl = true;
            ((System.Windows.Forms.Control)textEdit_ShenasnamehNo).Location = new System.Drawing.Point(521, 9);
            ((System.Windows.Forms.Control)textEdit_ShenasnamehNo).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)textEdit_ShenasnamehNo).Name = "textEdit_ShenasnamehNo";
            // Set to false.
            this.textEdit_ShenasnamehNo.Wellenia_ActivePlusMultiKeys = false;
            // Applies the edit-box font.
            this.textEdit_ShenasnamehNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Lets the font above take effect.
            this.textEdit_ShenasnamehNo.Properties.Appearance.Options.UseFont = true;
            // Limits input to 15 characters, the same as textEdit_PersoneliCode.
            this.textEdit_ShenasnamehNo.Properties.MaxLength = 15;
            ((System.Windows.Forms.Control)textEdit_ShenasnamehNo).RightToLeft = System.Windows.Forms.RightToLeft.No;
            ((System.Windows.Forms.Control)textEdit_ShenasnamehNo).Size = new System.Drawing.Size(156, 20);
            ((System.Windows.Forms.Control)textEdit_ShenasnamehNo).TabIndex = 0;
            ((System.Windows.Forms.ScrollableControl)xtraTabPage_Mazaya).AutoScroll = true;
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheSayer3Type);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)comboBoxEdit_HagheSayer3Type);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheSayer2Type);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)comboBoxEdit_HagheSayer2Type);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheSayer1Type);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)comboBoxEdit_HagheSayer1Type);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheBadiAboHavaType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)comboBoxEdit_HagheBadiAboHavaType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HaghePostType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)comboBoxEdit_HaghePostType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheSakhtikarType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)comboBoxEdit_HagheSakhtikarType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheSarparastiType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)comboBoxEdit_HagheSarparastiType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheMasooliyatType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)comboBoxEdit_HagheMasooliyatType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheJazbType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)comboBoxEdit_HagheJazbType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheAyabozahabType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)comboBoxEdit_HagheAyabozahabType);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheAyabozahabValue);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)textEdit_HagheAyabozahabValue);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheBadiAboHava);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)textEdit_HagheBadiAboHava);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)checkEdit_CanMamoriyat);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)checkEdit_CanEzafehKari);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheSayer3);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)textEdit_HagheSayer3Value);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheSayer2);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)textEdit_HagheSayer2Value);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheSayer1);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)textEdit_HagheSayer1Value);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HaghePost);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)textEdit_HaghePostValue);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheSakhtikar);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)textEdit_HagheSakhtikarValue);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheSarparasti);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)textEdit_HagheSarparastiValue);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheMasooliyat);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)textEdit_HagheMasooliyatValue);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)labelControl_HagheJazbValue);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Controls.Add((System.Windows.Forms.Control)textEdit_HagheJazbValue);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Name = "xtraTabPage_Mazaya";
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Size = new System.Drawing.Size(796, 398);
            ((System.Windows.Forms.Control)xtraTabPage_Mazaya).Text = "مزایا";
            ((System.Windows.Forms.Control)labelControl_HagheJazbType).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Right)));
            // This label was added to xtraTabPage_Mazaya's Controls collection above, so its
            // location of (647, 19) is measured from that 796 by 398 page, not from the form. The
            // page has AutoScroll turned on, so it shows scroll bars if its children extend past
            // those bounds. The label starts at x 647 with width 107, so it ends at x 754.
            this.labelControl_HagheJazbType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // Applies the label font.
            this.labelControl_HagheJazbType.Appearance.Options.UseFont = true;
            ((System.Windows.Forms.Control)labelControl_HagheJazbType).Location = new System.Drawing.Point(647, 19);
            ((System.Windows.Forms.Control)labelControl_HagheJazbType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)labelControl_HagheJazbType).Name = "labelControl_HagheJazbType";
            ((System.Windows.Forms.Control)labelControl_HagheJazbType).Size = new System.Drawing.Size(107, 13);
            ((System.Windows.Forms.Control)labelControl_HagheJazbType).TabIndex = 132;
            ((System.Windows.Forms.Control)labelControl_HagheJazbType).Text = "نوع محاسبه حق جذب :";
            ((System.Windows.Forms.Control)comboBoxEdit_HagheJazbType).Location = new System.Drawing.Point(431, 16);
            ((System.Windows.Forms.Control)comboBoxEdit_HagheJazbType).Name = "comboBoxEdit_HagheJazbType";
            // Set to false, like the other combos. Only the location (431, 16) and the name of
            // this combo are set in this method. The combo sits 3 pixels above its label's y of
            // 19.
            this.comboBoxEdit_HagheJazbType.Wellenia_ActivePlusMultiKeys = false;
        }
#pragma warning restore 1591
        #endregion
    }
}
