/*
 * Configures the account-editing controls of UserForm and builds the permission tree shown on the
 * first tab page. The account controls are a name box, two password boxes masked with '*', several
 * flag check editors, a group of invoice and price options, and a lookup that lists other users.
 * Controls are nested as panelControl_LeftTop, then xtraTabControl_SatheDastresi, then
 * xtraTabPage_SatheDastresi, then treeList_User, with docking making each one fill its parent.
 * Tree rows are appended in unbound mode. Each row gets two cell texts, the Id of an earlier row
 * as its parent, and a string tag, so the order of the appends fixes every parent link. Several
 * editors are wired here to the form's event handlers.
 */
#region Using

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class UserForm : MySimpleBasedSizableForm
    {
        #region Windows Fiorms Designer Generated Code - DO NOT TOUCH
        /// <summary>
        /// Only assigns properties, adds child controls, hooks events and appends tree rows. It has
        /// no branching, so everything it sets is fixed at design time. Calling it again would run
        /// every AppendNode again and add a second copy of each row, because nothing clears
        /// treeList_User first.
        /// </summary>
        private void InitializeAccountFieldsAndPermissionTree()
        {
            // UseFont set to true makes the editor draw with its own Appearance.Font instead of
            // the look-and-feel default. The same Font and UseFont pair repeats for every editor
            // below, and clearing the flag would make the assigned Tahoma 8.25 font be ignored.
            this.checkEdit_EditPriceInFK.Properties.Appearance.Options.UseFont = true;
            // With AutoWidth on, the check editor fits its width to its caption. The 182 in the
            // Size below is the width matching this caption at Tahoma 8.25, so changing the
            // caption or font changes the drawn width.
            this.checkEdit_EditPriceInFK.Properties.AutoWidth = true;
            this.checkEdit_EditPriceInFK.Properties.Caption = "اصلاح قیمت در فاکتور خرید و فروش";
            this.checkEdit_EditPriceInFK.Size = new System.Drawing.Size(182, 19);
            // Among controls that share a parent, focus moves in ascending TabIndex order. Here
            // that runs CanCharge 61, CanDiscount 62, NotSaleChangeInProductForm 63, CanOldDate
            // 64, and then this editor at 65.
            this.checkEdit_EditPriceInFK.TabIndex = 65;
            // 
            // checkEdit_CanCharge
            // 
            this.checkEdit_CanCharge.Location = new System.Drawing.Point(25, 300);
            // CanCharge and CanDiscount share the row at Y 300, at X 25 and X 167. CanCharge ends
            // at 25 + 125 = 150, well before CanDiscount starts, and CanDiscount ends at 167 + 131
            // = 298, so the two boxes never overlap.
            this.checkEdit_CanCharge.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CanCharge.Name = "checkEdit_CanCharge";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_CanCharge)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_CanCharge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CanCharge.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CanCharge.Properties.AutoWidth = true;
            this.checkEdit_CanCharge.Properties.Caption = "اعمال اضافات در فاکتور";
            this.checkEdit_CanCharge.Size = new System.Drawing.Size(125, 19);
            // Tab index 61 makes this the first of the invoice and price options reached by Tab.
            // The account fields below take tab indexes 46 to 58 and are reached before it.
            this.checkEdit_CanCharge.TabIndex = 61;
            // 
            // checkEdit_CanOldDate
            // 
            this.checkEdit_CanOldDate.Location = new System.Drawing.Point(97, 262);
            this.checkEdit_CanOldDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CanOldDate.Name = "checkEdit_CanOldDate";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_CanOldDate)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_CanOldDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CanOldDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CanOldDate.Properties.AutoWidth = true;
            this.checkEdit_CanOldDate.Properties.Caption = "امکان ثبت سند به تاریخ قبل از روز جاری";
            this.checkEdit_CanOldDate.Size = new System.Drawing.Size(200, 19);
            this.checkEdit_CanOldDate.TabIndex = 64;
            // Starts hidden even though it has a location and tab index. Because a control with
            // Visible false cannot take focus, Tab goes straight from index 63 to index 65 while
            // it stays hidden.
            this.checkEdit_CanOldDate.Visible = false;
            // 
            // checkEdit_CanDiscount
            // 
            this.checkEdit_CanDiscount.Location = new System.Drawing.Point(167, 300);
            this.checkEdit_CanDiscount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_CanDiscount.Name = "checkEdit_CanDiscount";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_CanDiscount)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_CanDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CanDiscount.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CanDiscount.Properties.AutoWidth = true;
            this.checkEdit_CanDiscount.Properties.Caption = "اعمال کسورات در فاکتور";
            this.checkEdit_CanDiscount.Size = new System.Drawing.Size(131, 19);
            this.checkEdit_CanDiscount.TabIndex = 62;
            // 
            // checkEdit_NotSaleChangeInProductForm
            // 
            this.checkEdit_NotSaleChangeInProductForm.Location = new System.Drawing.Point(84, 281);
            // The option rows sit 19 pixels apart, matching the 19-pixel height of each check
            // editor. CanOldDate is at Y 262, this editor at 262 + 19 = 281, and the CanCharge and
            // CanDiscount row at 281 + 19 = 300, so the rows touch without overlapping.
            this.checkEdit_NotSaleChangeInProductForm.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_NotSaleChangeInProductForm.Name = "checkEdit_NotSaleChangeInProductForm";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_NotSaleChangeInProductForm)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_NotSaleChangeInProductForm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NotSaleChangeInProductForm.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NotSaleChangeInProductForm.Properties.AutoWidth = true;
            this.checkEdit_NotSaleChangeInProductForm.Properties.Caption = "عدم تغییر قیمت فروش در فرم معرفی کالا";
            this.checkEdit_NotSaleChangeInProductForm.Size = new System.Drawing.Size(213, 19);
            this.checkEdit_NotSaleChangeInProductForm.TabIndex = 63;
            // 
            // labelControl_RestoreSettingFromUser
            // 
            this.labelControl_RestoreSettingFromUser.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RestoreSettingFromUser.Appearance.Options.UseFont = true;
            // The label sits 3 pixels lower than the lookup beside it so their centres line up.
            // The label's centre is 162 + 13 / 2 = 168.5 and the editor's centre is 159 + 20 / 2 =
            // 169.
            this.labelControl_RestoreSettingFromUser.Location = new System.Drawing.Point(140, 162);
            this.labelControl_RestoreSettingFromUser.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_RestoreSettingFromUser.Name = "labelControl_RestoreSettingFromUser";
            this.labelControl_RestoreSettingFromUser.Size = new System.Drawing.Size(133, 13);
            this.labelControl_RestoreSettingFromUser.TabIndex = 197;
            this.labelControl_RestoreSettingFromUser.Text = "بازیابی تنظیمات از کاربر دیگر :";
            // 
            // lookUpEdit_RestoreSettingFromUser
            // 
            this.lookUpEdit_RestoreSettingFromUser.Location = new System.Drawing.Point(5, 159);
            this.lookUpEdit_RestoreSettingFromUser.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_RestoreSettingFromUser.Name = "lookUpEdit_RestoreSettingFromUser";
            ((DevExpress.XtraEditors.BaseEdit)(this.lookUpEdit_RestoreSettingFromUser)).Parmida_ActivePlusMultiKeys = false;
            // The lookup keeps three separate appearances: the edit box, the open list, and the
            // list's column header. Each one gets its own Font and UseFont pair, so setting only
            // the first would leave the drop-down drawn in the default font.
            this.lookUpEdit_RestoreSettingFromUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_RestoreSettingFromUser.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_RestoreSettingFromUser.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_RestoreSettingFromUser.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_RestoreSettingFromUser.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_RestoreSettingFromUser.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            // UseTextOptions must be true for the HAlignment on the next line to take effect. This
            // follows the same rule as UseFont, and the result is centred column headers in the
            // open list.
            this.lookUpEdit_RestoreSettingFromUser.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.lookUpEdit_RestoreSettingFromUser.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The single Combo-style editor button is the drop-down arrow that the user clicks to
            // open the list of rows.
            this.lookUpEdit_RestoreSettingFromUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Each row in the open list is drawn 30 pixels tall, half again the editor's own
            // 20-pixel height.
            this.lookUpEdit_RestoreSettingFromUser.Properties.DropDownItemHeight = 30;
            this.lookUpEdit_RestoreSettingFromUser.Size = new System.Drawing.Size(128, 20);
            this.lookUpEdit_RestoreSettingFromUser.TabIndex = 196;
            // QueryPopUp uses a CancelEventHandler, so the handler receives CancelEventArgs.
            // Setting Cancel to true stops the list from opening, which lets the handler decide or
            // refill the list each time before any row is shown.
            this.lookUpEdit_RestoreSettingFromUser.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_RestoreSettingFromUser_QueryPopUp);
            // EditValueChanged is raised after the selected value changes. This includes a pick
            // from the list and code that assigns EditValue, so the handler runs in both cases.
            this.lookUpEdit_RestoreSettingFromUser.EditValueChanged += new System.EventHandler(this.lookUpEdit_RestoreSettingFromUser_EditValueChanged);
            // 
            // simpleButton_TaeenDastresi
            // 
            this.simpleButton_TaeenDastresi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_TaeenDastresi.Appearance.Options.UseFont = true;
            // The button covers Y 122 to 122 + 32 = 154, which leaves a 5-pixel gap above the
            // lookup row at Y 159. Moving either control needs the other checked for overlap.
            this.simpleButton_TaeenDastresi.Location = new System.Drawing.Point(5, 122);
            this.simpleButton_TaeenDastresi.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_TaeenDastresi.Name = "simpleButton_TaeenDastresi";
            this.simpleButton_TaeenDastresi.Size = new System.Drawing.Size(149, 32);
            this.simpleButton_TaeenDastresi.TabIndex = 58;
            this.simpleButton_TaeenDastresi.Text = "گزینه های بیشتر    >>";
            // Click is the only event wired for this button here, so pressing it or activating it
            // from the keyboard both go through simpleButton_TaeenDastresi_Click.
            this.simpleButton_TaeenDastresi.Click += new System.EventHandler(this.simpleButton_TaeenDastresi_Click);
            // 
            // checkEdit_ShowRamz
            // 
            this.checkEdit_ShowRamz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // With Anchor set to Top and Right, these check editors keep their distance from the
            // parent's top and right edges when it is resized. The name and password boxes get no
            // Anchor here and so keep the default top-left anchoring.
            this.checkEdit_ShowRamz.Location = new System.Drawing.Point(101, 80);
            this.checkEdit_ShowRamz.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_ShowRamz.Name = "checkEdit_ShowRamz";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_ShowRamz)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowRamz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowRamz.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowRamz.Properties.AutoWidth = true;
            this.checkEdit_ShowRamz.Properties.Caption = "نمایش رمز";
            this.checkEdit_ShowRamz.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_ShowRamz.TabIndex = 57;
            // CheckedChanged is raised on every change of Checked, whether by a click or by code.
            // Any code that sets Checked on this editor therefore also runs
            // checkEdit_ShowRamz_CheckedChanged.
            this.checkEdit_ShowRamz.CheckedChanged += new System.EventHandler(this.checkEdit_ShowRamz_CheckedChanged);
            // 
            // checkEdit_Supervisor
            // 
            this.checkEdit_Supervisor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_Supervisor.Location = new System.Drawing.Point(56, 102);
            this.checkEdit_Supervisor.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_Supervisor.Name = "checkEdit_Supervisor";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_Supervisor)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Supervisor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Supervisor.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Supervisor.Properties.AutoWidth = true;
            this.checkEdit_Supervisor.Properties.Caption = "این کاربر در برنامه اختیار تام دارد  ( Supervisor )";
            this.checkEdit_Supervisor.Size = new System.Drawing.Size(235, 19);
            this.checkEdit_Supervisor.TabIndex = 56;
            // Like ShowRamz and UserMiani, this editor has a CheckedChanged handler.
            // checkEdit_IsActive and checkEdit_Hidden get no event wiring in this method, so
            // toggling them runs no handler from here.
            this.checkEdit_Supervisor.CheckedChanged += new System.EventHandler(this.checkEdit_Supervisor_CheckedChanged);
            // 
            // checkEdit_UserMiani
            // 
            this.checkEdit_UserMiani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // UserMiani sits at X 220 and Y 120, beside the Supervisor editor on the row above.
            // Its right edge is 220 + 72 = 292, in line with the other right-anchored editors.
            this.checkEdit_UserMiani.Location = new System.Drawing.Point(220, 120);
            this.checkEdit_UserMiani.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_UserMiani.Name = "checkEdit_UserMiani";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_UserMiani)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UserMiani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UserMiani.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UserMiani.Properties.AutoWidth = true;
            this.checkEdit_UserMiani.Properties.Caption = "مدیر میانی";
            this.checkEdit_UserMiani.Size = new System.Drawing.Size(72, 19);
            this.checkEdit_UserMiani.TabIndex = 55;
            this.checkEdit_UserMiani.CheckedChanged += new System.EventHandler(this.checkEdit_UserMiani_CheckedChanged);
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // IsActive is at Y 139, the lowest of the four right-anchored flag editors. Its width
            // of 43 puts its right edge at 248 + 43 = 291.
            this.checkEdit_IsActive.Location = new System.Drawing.Point(248, 139);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_IsActive)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 54;
            // 
            // checkEdit_Hidden
            // 
            this.checkEdit_Hidden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The right-anchored editors share a right edge near X 291. Hidden ends at 216 + 75 =
            // 291, Supervisor at 56 + 235 = 291 and IsActive at 248 + 43 = 291, so they line up
            // beside the labels.
            this.checkEdit_Hidden.Location = new System.Drawing.Point(216, 80);
            this.checkEdit_Hidden.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_Hidden.Name = "checkEdit_Hidden";
            ((DevExpress.XtraEditors.BaseEdit)(this.checkEdit_Hidden)).Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Hidden.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Hidden.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Hidden.Properties.AutoWidth = true;
            this.checkEdit_Hidden.Properties.Caption = "کاربر مخفی";
            this.checkEdit_Hidden.Size = new System.Drawing.Size(75, 19);
            // Tab index 52 puts this editor right after the second password box at 51. IsActive at
            // 54, UserMiani at 55, Supervisor at 56 and ShowRamz at 57 follow it.
            this.checkEdit_Hidden.TabIndex = 52;
            // 
            // textEdit_Pass2
            // 
            this.textEdit_Pass2.Location = new System.Drawing.Point(4, 56);
            this.textEdit_Pass2.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Pass2.Name = "textEdit_Pass2";
            ((DevExpress.XtraEditors.BaseEdit)(this.textEdit_Pass2)).Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Pass2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Pass2.Properties.Appearance.Options.UseFont = true;
            // Both password boxes cap input at 20 characters, so any value that fits one fits the
            // other and the two can be compared in full.
            this.textEdit_Pass2.Properties.MaxLength = 20;
            // PasswordChar only changes how the text is drawn: every character shows as '*'. Text
            // and EditValue still hold the characters that were typed.
            this.textEdit_Pass2.Properties.PasswordChar = '*';
            // Password entry stays left-to-right, while textEdit_UserName below is set to
            // right-to-left. Only the name box follows the layout direction of the labels.
            this.textEdit_Pass2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Pass2.Size = new System.Drawing.Size(164, 20);
            this.textEdit_Pass2.TabIndex = 51;
            // 
            // labelControl_Pass2
            // 
            this.labelControl_Pass2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Pass2.Appearance.Options.UseFont = true;
            // Labels sit at X 174, just past the input boxes, which start at X 4 and are 164 wide,
            // so they end at 168 and leave a 6-pixel gap. Each label is 2 to 3 pixels below its
            // box to centre its 13-pixel height against the box's 20 pixels.
            this.labelControl_Pass2.Location = new System.Drawing.Point(174, 59);
            this.labelControl_Pass2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Pass2.Name = "labelControl_Pass2";
            this.labelControl_Pass2.Size = new System.Drawing.Size(94, 13);
            this.labelControl_Pass2.TabIndex = 50;
            this.labelControl_Pass2.Text = "ورود مجدد رمز عبور :";
            // 
            // textEdit_Pass1
            // 
            this.textEdit_Pass1.Location = new System.Drawing.Point(4, 32);
            this.textEdit_Pass1.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Pass1.Name = "textEdit_Pass1";
            ((DevExpress.XtraEditors.BaseEdit)(this.textEdit_Pass1)).Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Pass1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Pass1.Properties.Appearance.Options.UseFont = true;
            // Same 20-character cap and asterisk mask as textEdit_Pass2. Pass1 is at Y 32 and
            // Pass2 at Y 56, 24 pixels apart, which is the 20-pixel box height plus a 4-pixel gap.
            this.textEdit_Pass1.Properties.MaxLength = 20;
            this.textEdit_Pass1.Properties.PasswordChar = '*';
            this.textEdit_Pass1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Pass1.Size = new System.Drawing.Size(164, 20);
            // Tab index 49 sits between the name box at 47 and the second password box at 51. The
            // labels in between, at 48 and 50, cannot take focus, so Tab goes name, first
            // password, second password.
            this.textEdit_Pass1.TabIndex = 49;
            // 
            // labelControl_Pass1
            // 
            this.labelControl_Pass1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Pass1.Appearance.Options.UseFont = true;
            this.labelControl_Pass1.Location = new System.Drawing.Point(174, 35);
            this.labelControl_Pass1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Pass1.Name = "labelControl_Pass1";
            this.labelControl_Pass1.Size = new System.Drawing.Size(52, 13);
            this.labelControl_Pass1.TabIndex = 48;
            this.labelControl_Pass1.Text = "کلمه عبور :";
            // 
            // textEdit_UserName
            // 
            this.textEdit_UserName.Location = new System.Drawing.Point(4, 9);
            this.textEdit_UserName.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_UserName.Name = "textEdit_UserName";
            ((DevExpress.XtraEditors.BaseEdit)(this.textEdit_UserName)).Parmida_ActivePlusMultiKeys = false;
            this.textEdit_UserName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_UserName.Properties.Appearance.Options.UseFont = true;
            // The user name allows up to 30 characters, 10 more than either password box.
            this.textEdit_UserName.Properties.MaxLength = 30;
            this.textEdit_UserName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_UserName.Size = new System.Drawing.Size(164, 20);
            this.textEdit_UserName.TabIndex = 47;
            // 
            // labelControl_UserName
            // 
            this.labelControl_UserName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_UserName.Appearance.Options.UseFont = true;
            this.labelControl_UserName.Location = new System.Drawing.Point(174, 11);
            this.labelControl_UserName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_UserName.Name = "labelControl_UserName";
            this.labelControl_UserName.Size = new System.Drawing.Size(43, 13);
            this.labelControl_UserName.TabIndex = 46;
            this.labelControl_UserName.Text = "نام کاربر :";
            // 
            // panelControl_LeftTop
            // 
            this.panelControl_LeftTop.Controls.Add(this.xtraTabControl_SatheDastresi);
            // Dock Fill makes the panel take the whole client area of its parent at run time. The
            // 513 by 498 size is only the designer-time size, and docking replaces it.
            this.panelControl_LeftTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_LeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelControl_LeftTop.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl_LeftTop.Name = "panelControl_LeftTop";
            this.panelControl_LeftTop.Size = new System.Drawing.Size(513, 498);
            this.panelControl_LeftTop.TabIndex = 3;
            // 
            // xtraTabControl_SatheDastresi
            // 
            this.xtraTabControl_SatheDastresi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_SatheDastresi.Appearance.Options.UseFont = true;
            this.xtraTabControl_SatheDastresi.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_SatheDastresi.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_SatheDastresi.AppearancePage.Header.Options.UseTextOptions = true;
            // The active tab header uses Tahoma 11.25 while the other headers use 8.25, so the
            // selected page's header text is drawn larger. UseFont on the following line is what
            // turns that font on.
            this.xtraTabControl_SatheDastresi.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_SatheDastresi.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_SatheDastresi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_SatheDastresi.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            // The tab control also docks Fill inside the panel, so its size is 513 - 4 by 498 - 4,
            // which gives 509 by 494. It sits at (2, 2) because the panel's 2-pixel border on each
            // side is left uncovered.
            this.xtraTabControl_SatheDastresi.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl_SatheDastresi.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabControl_SatheDastresi.Name = "xtraTabControl_SatheDastresi";
            // The selected page is assigned before the pages are added below. It is the first page
            // in that list, so the control opens on the page that holds treeList_User.
            this.xtraTabControl_SatheDastresi.SelectedTabPage = this.xtraTabPage_SatheDastresi;
            this.xtraTabControl_SatheDastresi.Size = new System.Drawing.Size(509, 494);
            this.xtraTabControl_SatheDastresi.TabIndex = 0;
            // The order of the array sets the order of the four pages. Of these pages, only
            // xtraTabPage_SatheDastresi gets a child control added in this method.
            this.xtraTabControl_SatheDastresi.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_SatheDastresi,
            this.xtraTabPage_AutoMali,
            this.xtraTabPage_Other1,
            this.xtraTabPage_Other2});
            // The handler receives TabPageChangedEventArgs, which carries both the page being left
            // and the page being shown. It runs after the selection has already moved.
            this.xtraTabControl_SatheDastresi.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage_SatheDastresi
            // 
            this.xtraTabPage_SatheDastresi.Controls.Add(this.treeList_User);
            this.xtraTabPage_SatheDastresi.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage_SatheDastresi.Name = "xtraTabPage_SatheDastresi";
            this.xtraTabPage_SatheDastresi.Size = new System.Drawing.Size(475, 488);
            this.xtraTabPage_SatheDastresi.Text = "سطح دسترسی فرمها";
            // 
            // treeList_User
            // 
            this.treeList_User.Appearance.Caption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeList_User.Appearance.Caption.Options.UseFont = true;
            // As with fonts, UseTextOptions must be on before the HAlignment that follows applies.
            // Caption and header text are centred, while the row appearance below turns text
            // options on without setting an alignment here.
            this.treeList_User.Appearance.Caption.Options.UseTextOptions = true;
            this.treeList_User.Appearance.Caption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeList_User.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeList_User.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeList_User.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.treeList_User.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeList_User.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeList_User.Appearance.Row.Options.UseFont = true;
            this.treeList_User.Appearance.Row.Options.UseTextOptions = true;
            this.treeList_User.Caption = "لیست گزینه های منوی نرم افزار";
            // Columns are added in this order, and each AppendNode array is matched to them by
            // position. Element 0 goes to treeListColumn1 and element 1 to treeListColumn2, so
            // swapping the columns here would swap every row's two cells.
            this.treeList_User.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeList_User.Cursor = System.Windows.Forms.Cursors.Default;
            // Sets the screen rectangle of the column customization window: its top-left corner at
            // (273, 497), 250 pixels wide and 200 pixels tall.
            this.treeList_User.CustomizationFormBounds = new System.Drawing.Rectangle(273, 497, 250, 200);
            this.treeList_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_User.Location = new System.Drawing.Point(0, 0);
            this.treeList_User.Margin = new System.Windows.Forms.Padding(2);
            this.treeList_User.MinWidth = 19;
            this.treeList_User.Name = "treeList_User";
            // Starts unbound loading, so the tree does not redraw or recalculate after each
            // AppendNode below. Updates stay suspended until EndUnboundLoad is called on this tree
            // list.
            this.treeList_User.BeginUnboundLoad();
            // In unbound mode, nodes get Ids counting up from 0 in the order they are appended,
            // and the second argument names the parent by that Id. -1 makes a root, so this node
            // is Id 0. The third argument is stored as the node's Tag.
            this.treeList_User.AppendNode(new object[] {
            "اطلاعات اول دوره",
            "دسترسی به اطلاعات اول دوره"}, -1, "FirstDoreh");
            // This node becomes Id 1 under Id 0. The next append, Id 2, names 1 as its parent, and
            // the three after it, Ids 3 to 5, name 2. Inserting or removing an append anywhere
            // shifts every later Id by one and breaks the parent numbers that point past it.
            this.treeList_User.AppendNode(new object[] {
            "سرفصلهای حسابداری",
            "دسترسی به منوی سرفصلهای حسابداری اول دوره"}, 0, "SarfaslHesabdariFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت سرفصل حسابداری جدید"}, 1, "NewSarfaslHesabdariFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "حساب کل",
            "دسترسی به ثبت حساب کل"}, 2, "NewColSarfaslHesabdariFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "حساب معین",
            "دسترسی به ثبت حساب معین"}, 2, "NewMoienSarfaslHesabdariFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "حساب تفضیلی",
            "دسترسی به ثبت حساب تفضیلی"}, 2, "NewTafziliSarfaslHesabdariFirstDoreh");
            // A parent does not have to be the row just before. This node is Id 6 and returns to
            // parent 1 after the three children of Id 2, so it becomes a sibling of Id 2.
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح سرفصل حسابداری"}, 1, "EditSarfaslHesabdariFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف سرفصل حسابداری"}, 1, "DeleteSarfaslHesabdariFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش سرفصل حسابداری"}, 1, "PrintSarfaslHesabdariFirstDoreh");
            // Id 9, a second child of the root Id 0. The five appends that follow, Ids 10 to 14,
            // all name 9 as their parent.
            this.treeList_User.AppendNode(new object[] {
            "طرف حساب",
            "دسترسی به لیست طرف حساب"}, 0, "CustomerFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت طرف حساب جدید"}, 9, "NewCustomerFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح طرف حساب"}, 9, "EditCustomerFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف طرف حساب"}, 9, "DeleteCustomerFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش طرف حساب"}, 9, "PrintCustomerFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "سایر",
            "دسترسی به منوی سایر طرف حساب"}, 9, "SayerCustomerFirstDoreh");
            // Id 15 names parent 14, which is the SayerCustomerFirstDoreh node appended just
            // before it. It is therefore a grandchild of Id 9.
            this.treeList_User.AppendNode(new object[] {
            "نمایش دفتر معین",
            "دسترسی به نمایش دفتر معین طرف حساب"}, 14, "MoienCustomerFirstDoreh");
            // Id 16. Its first child, Id 17, in turn holds Ids 18 and 19, and Ids 20 to 23 return
            // to parent 16.
            this.treeList_User.AppendNode(new object[] {
            "کالا و کارهای خدماتی",
            "دسترسی به لیست کالا و کارهای خدماتی"}, 0, "ProductFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به منوی جدید کالا و کارهای خدماتی"}, 16, "NewProductFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "کالا",
            "دسترسی به ثبت کالای جدید"}, 17, "NewProduct1FirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "کارهای خدماتی",
            "دسترسی به ثبت کار خدماتی جدید"}, 17, "NewProduct2FirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح کالا و کار خدماتی"}, 16, "EditProductFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف کالا و کار خدماتی تعریف شده"}, 16, "DeleteProductFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش کالا و کارهای خدماتی"}, 16, "PrintProductFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "سایر",
            "دسترسی به منوی سایر کالا و کارهای خدماتی"}, 16, "SayerProductFirstDoreh");
            // Ids 24 and 25 both name parent 23, the SayerProductFirstDoreh node appended at Id
            // 23.
            this.treeList_User.AppendNode(new object[] {
            "معرفی در سایر انبارها",
            "دسترسی به تعریف کالا در انبارهای تعریف شده دیگر"}, 23, "OtherAnbarProductFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "چاپ بارکد",
            "دسترسی به چاپ بارکد"}, 23, "PrintBarcodeProductFirstDoreh");
            // Id 26. Ids 27 to 29 are its children, and the next node, Id 30, goes back to parent
            // 0.
            this.treeList_User.AppendNode(new object[] {
            "افتتاح حسابهای بانکی",
            "دسترسی به لیست حسابهای بانکی"}, 0, "BankAccountFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت حساب بانکی جدید"}, 26, "NewBankAccountFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح حساب بانکی تعریف شده"}, 26, "EditBankAccountFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف حساب بانکی تعریف شده"}, 26, "DeleteBankAccountFirstDoreh");
            // Id 30 has no children: the next append becomes Id 31 with parent 0 and is itself the
            // parent of Ids 32 to 35.
            this.treeList_User.AppendNode(new object[] {
            "موجودی بانکها و صندوقها",
            "دسترسی به لیست موجودی بانکها و صندوقها"}, 0, "MojodiBankSandoghFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "چکهای گرفته شده سال قبل",
            "دسترسی به لیست چکهای گرفته شده سال قبل"}, 0, "OldYearCheckInFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت چک گرفته شده سال قبل"}, 31, "NewOldYearCheckInFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح چک گرفته شده سال قبل"}, 31, "EditOldYearCheckInFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف چک گرفته شده سال قبل"}, 31, "DeleteOldYearCheckInFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش چکهای گرفته شده سال قبل"}, 31, "PrintOldYearCheckInFirstDoreh");
            // Id 36. Ids 37 to 40 name it as their parent.
            this.treeList_User.AppendNode(new object[] {
            "چکهای داده شده سال قبل",
            "دسترسی به لیست چکهای داده شده سال قبل"}, 0, "OldYearCheckOutFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت چک داده شده سال قبل"}, 36, "NewOldYearCheckOutFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح چک داده شده سال قبل"}, 36, "EditOldYearCheckOutFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف چک داده شده سال قبل"}, 36, "DeleteOldYearCheckOutFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش چکهای داده شده سال قبل"}, 36, "PrintOldYearCheckOutFirstDoreh");
            // Id 41, still under root 0. Ids 42 to 45 are its children.
            this.treeList_User.AppendNode(new object[] {
            "فرمول تولید یا تجزیه",
            "دسترسی به لیست فرمول تولید یا تجزیه"}, 0, "TolidFormula");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت فرمول تولید یا تجزیه"}, 41, "NewTolidFormula");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح فرمول تولید یا تجزیه"}, 41, "EditTolidFormula");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف فرمول تولید یا تجزیه"}, 41, "DeleteTolidFormula");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش فرمول تولید یا تجزیه"}, 41, "PrintTolidFormula");
            // Id 46. Its three children take Ids 47 to 49.
            this.treeList_User.AppendNode(new object[] {
            "عوامل افزاینده / کاهنده فاکتور",
            "دسترسی به لیست عوامل افزاینده / کاهنده فاکتور"}, 0, "AdjustmentFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت عوامل افزاینده / کاهنده فاکتور"}, 46, "NewAdjustmentFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح عوامل افزاینده / کاهنده فاکتور"}, 46, "EditAdjustmentFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسارسی به حذف عوامل افزاینده / کاهنده فاکتور"}, 46, "DeleteAdjustmentFirstDoreh");
            // Id 50. Ids 51 to 53 are its children.
            this.treeList_User.AppendNode(new object[] {
            "آشپزخانه",
            "دسترسی به لیست آشپزخانه ها"}, 0, "KitchenFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت آشپزخانه جدید"}, 50, "NewKitchenFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح آشپزخانه تعریف شده"}, 50, "EditKitchenFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف آشپزخانه تعریف شده"}, 50, "DeleteKitchenFirstDoreh");
            // Ids 54 to 59 are six leaves appended straight under root 0. This closes the first
            // root's subtree at Id 59.
            this.treeList_User.AppendNode(new object[] {
            "تنظیمات نرم افزار",
            "دسترسی به تنظیمات نرم افزار"}, 0, "SoftwareSettingFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "ورود اطلاعات طرف حساب از فایل اکسل",
            "دسترسی به ورود اطلاعات طرف حساب از فایل اکسل"}, 0, "ImportPakhshCustomerFromExcelFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "ورود اطلاعات کالا از فایل اکسل",
            "دسترسی به ورود اطلاعات کالا از فایل اکسل"}, 0, "ImportPakhshCustomerFromExcelFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "انتهای عملیات اول دوره",
            "دسترسی به منوی انتهای عملیات اول دوره"}, 0, "EndDorehFirstDoreh");
            this.treeList_User.AppendNode(new object[] {
            "تهیه و بازیابی کپی پشتیبان",
            "دسترسی به تهیه و بازیابی کپی پشتیبان"}, 0, "GetBackup");
            this.treeList_User.AppendNode(new object[] {
            "خروج از نرم افزار",
            "دسترسی به خروج از نرم افزار"}, 0, "ExitSoftwareFirstDoreh");
            // Second root, Id 60, because 60 nodes, Ids 0 to 59, were appended before it. Every
            // parent number from here up to 123 refers to nodes in this subtree.
            this.treeList_User.AppendNode(new object[] {
            "پرونده",
            "دسترسی به منوی پرونده"}, -1, "Parvandeh");
            // Id 61. Ids 62 to 66 are its children, and Id 66 has eight children of its own, Ids
            // 67 to 74.
            this.treeList_User.AppendNode(new object[] {
            "طرف حساب",
            "دسترسی به لیست طرف حسابها"}, 60, "Customer");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت طرف حساب جدید"}, 61, "NewCustomer");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح طرف حساب"}, 61, "EditCustomer");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف طرف حساب"}, 61, "DeleteCustomer");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش طرف حساب"}, 61, "PrintCustomer");
            this.treeList_User.AppendNode(new object[] {
            "سایر",
            "دسترسی به منوی سایر طرف حساب"}, 61, "SayerCustomer");
            this.treeList_User.AppendNode(new object[] {
            "نمایش دفتر معین",
            "دسترسی به نمایش دفتر معین"}, 66, "MoienCustomer");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح مبلغ بدهکاری اول دوره",
            "دسترسی به اصلاح مبلغ بدهکاری اول دوره"}, 66, "EditFirstDorehCustomer");
            this.treeList_User.AppendNode(new object[] {
            "گزارش مشتریان راکد",
            "دسترسی به گزارش مشتریان راکد"}, 66, "RakedCustomer");
            this.treeList_User.AppendNode(new object[] {
            "گزارش مشتریان غیر راکد",
            "دسترسی به گزارش مشتریان غیر راکد"}, 66, "NoRakedCustomer");
            this.treeList_User.AppendNode(new object[] {
            "پیوست طرف حساب",
            "دسترسی به پیوست طرف حساب"}, 66, "CustomerAttachment");
            this.treeList_User.AppendNode(new object[] {
            "ارسال پیامک تکی",
            "دسترسی به ارسال پیامک تکی"}, 66, "SingleSMS");
            this.treeList_User.AppendNode(new object[] {
            "ارسال گروهی پیامک",
            "دسترسی به ارسال گروهی پیامک"}, 66, "GroupSMS");
            this.treeList_User.AppendNode(new object[] {
            "ارسال پیامک از فایل متنی",
            "دسترسی به ارسال پیامک از فایل متنی"}, 66, "SMSFromTXTFile");
            // Id 75 under 60. Ids 76 to 79 are its children, and Id 79 holds Ids 80 and 81.
            this.treeList_User.AppendNode(new object[] {
            "حساب های بانکی",
            "دسترسی به لیست حسابهای بانکی"}, 60, "BankAccount");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت حساب بانکی جدید"}, 75, "NewBankAccount");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به ثبت حساب بانکی جدید"}, 75, "EditBankAccount");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به ثبت حساب بانکی جدید"}, 75, "DeleteBankAccount");
            this.treeList_User.AppendNode(new object[] {
            "سایر",
            "دسترسی به ثبت حساب بانکی جدید"}, 75, "SayerBankAccount");
            this.treeList_User.AppendNode(new object[] {
            "نمایش ریز عملکرد ",
            "دسترسی به نمایش ریز عملکرد "}, 79, "RizAmalkardeBank");
            this.treeList_User.AppendNode(new object[] {
            "معرفی دسته چک",
            "دسترسی به معرفی دسته چک"}, 79, "CheckNumbers");
            // Id 82. Ids 83 to 85 are its children, and Id 86 next is a leaf directly under 60.
            this.treeList_User.AppendNode(new object[] {
            "عوامل کاهنده / افزاینده فاکتور",
            "دسترسی به لیست عوامل کاهنده / افزاینده فاکتور"}, 60, "Adjustment");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت عوامل کاهنده / افزاینده فاکتور"}, 82, "NewAdjustment");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح عوامل کاهنده / افزاینده فاکتور"}, 82, "EditAdjustment");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف عوامل کاهنده / افزاینده فاکتور"}, 82, "DeleteAdjustment");
            this.treeList_User.AppendNode(new object[] {
            "رأس چک",
            "دسترسی به رأس چک"}, 60, "RaasCheck");
            // Id 87. Ids 88 to 92 are its children, and Id 92 holds two reports, Ids 93 and 94.
            this.treeList_User.AppendNode(new object[] {
            "مرکز هزینه",
            "دسترسی به مرکز هزینه"}, 60, "MHazineh");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت مرکز هزینه"}, 87, "NewMHazineh");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح مرکز هزینه"}, 87, "EditMHazineh");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف مرکز هزینه"}, 87, "DeleteMHazineh");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش مرکز هزینه"}, 87, "PrintMHazineh");
            this.treeList_User.AppendNode(new object[] {
            "سایر",
            "دسترسی به سایر مرکز هزینه"}, 87, "SayerMHazineh");
            this.treeList_User.AppendNode(new object[] {
            "گزارش مواد و مصالح برای مدیر پیمان ",
            "دسترسی به گزارش مواد و مصالح برای مدیر پیمان"}, 92, "MavadReportMHazineh");
            this.treeList_User.AppendNode(new object[] {
            "گزارش کلی برای مدیر پیمان",
            "دسترسی به گزارش کلی برای مدیر پیمان"}, 92, "KolliReportMHazineh");
            // Id 95, a leaf under 60. Id 96 follows with children 97 to 99.
            this.treeList_User.AppendNode(new object[] {
            "آمار هفتگی خرید ، فروش و چک",
            "دسترسی به آمار هفتگی خرید ، فروش و چک"}, 60, "Sabtevaghaye");
            this.treeList_User.AppendNode(new object[] {
            "آشپزخانه",
            "دسترسی به لیست آشپزخانه"}, 60, "Kitchen");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت آشپزخانه جدید"}, 96, "NewKitchen");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح آشپزخانه تعریف شده"}, 96, "EditKitchen");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف آشپزخانه تعریف شده"}, 96, "DeleteKitchen");
            // Id 100. Ids 101 to 104 are its children, and Id 104 holds Id 105.
            this.treeList_User.AppendNode(new object[] {
            "مدیریت اتاق",
            "دسترسی به مدیریت اتاق"}, 60, "RoomHotel");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت اتاق"}, 100, "NewRoom");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح اتاق"}, 100, "EditRoom");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف اتاق"}, 100, "DeleteRoom");
            this.treeList_User.AppendNode(new object[] {
            "سایر",
            "دسترسی به منوی سایر"}, 100, "SayerRoom");
            this.treeList_User.AppendNode(new object[] {
            "تغییر وضعیت اتاق",
            "دسترسی به تغییر وضعیت اتاق"}, 104, "ChangeStatusRoom");
            // Id 106. Ids 107 to 110 are its children, and Id 110 holds Ids 111 and 112.
            this.treeList_User.AppendNode(new object[] {
            "پذیرش هتل",
            "دسترسی به پذیرش هتل"}, 60, "PazireshHotel");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت پذیرش هتل"}, 106, "NewPazireshHotel");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح پذیرش هتل"}, 106, "EditPazireshHotel");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف پذیرش هتل"}, 106, "DeletePazireshHotel");
            this.treeList_User.AppendNode(new object[] {
            "سایر",
            "دسترسی به منوی سایر"}, 106, "SayerPazireshHotel");
            this.treeList_User.AppendNode(new object[] {
            "تسویه اتاق",
            "دسترسی به تسویه اتاق"}, 110, "TasviyehRoom");
            this.treeList_User.AppendNode(new object[] {
            "گزارش لیست مسافران",
            "دسترسی به گزارش لیست مسافران"}, 110, "ListeAmaken");
            // Id 113. Ids 114 to 116 are its children.
            this.treeList_User.AppendNode(new object[] {
            "مکانهای سرو غذا",
            "دسترسی به لیست مکانهای سرو غذا"}, 60, "Location");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت مکان سرو غذای جدید"}, 113, "NewLocation");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح مکان سرو غذا"}, 113, "EditLocation");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف مکان سرو غذا"}, 113, "DeleteLocation");
            // Ids 117 and 118 are leaves under 60. Id 119 follows and holds Ids 120 to 122.
            this.treeList_User.AppendNode(new object[] {
            "ورود اطلاعات کالا و طرف حساب از فایل اکسل",
            "دسترسی به ورود اطلاعات کالا و طرف حساب از فایل اکسل"}, 60, "ImportPakhshCustomerFromExcel");
            this.treeList_User.AppendNode(new object[] {
            "تهیه و بازیابی کپی پشتیبان",
            "دسترسی به تهیه و بازیابی کپی پشتیبان"}, 60, "GetBackup");
            this.treeList_User.AppendNode(new object[] {
            "پیام متحرک",
            "دسترسی به لیست پیام متحرک"}, 60, "Messages");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت پیام متحرک جدید"}, 119, "NewMessages");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح پیام متحرک"}, 119, "EditMessages");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف پیام متحرک"}, 119, "DeleteMessages");
            // Id 123, the last node of the second root's subtree.
            this.treeList_User.AppendNode(new object[] {
            "خروج از نرم افزار",
            "دسترسی به خروج از نرم افزار"}, 60, "ExitSoftware");
            // Third root, Id 124. Its direct children are Ids 125, 140, 141, 146, 151, 158 and
            // 188, and everything appended from here on belongs to this subtree.
            this.treeList_User.AppendNode(new object[] {
            "عملیات مرتبط به کالا",
            "دسترسی به منوی عملیات مرتبط به کالا"}, -1, "Product");
            this.treeList_User.AppendNode(new object[] {
            "کالا و کارهای خدماتی",
            "دسترسی به لیست کالا و کارهای خدماتی"}, 124, "Product1");
            // Id 126 under 125. It holds Ids 127 and 128, after which Ids 129 to 132 return to
            // parent 125.
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت کالا و کارهای خدماتی"}, 125, "NewProduct");
            this.treeList_User.AppendNode(new object[] {
            "کالا",
            "دسترسی به ثبت کالا"}, 126, "NewProduct1");
            this.treeList_User.AppendNode(new object[] {
            "کارهای خدماتی",
            "دسترسی به ثبت کار خدماتی"}, 126, "NewProduct2");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح کالا و کارهای خدماتی"}, 125, "EditProduct");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف کالا و کارهای خدماتی"}, 125, "DeleteProduct");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش کالا و کارهای خدماتی"}, 125, "PrintProduct");
            this.treeList_User.AppendNode(new object[] {
            "سایر",
            "دسترسی به منوی سایر کالا و کارهای خدماتی"}, 125, "SayerProduct");
            // Ids 133 to 139 all name parent 132, the SayerProduct node. That gives it seven
            // children, the most of any node in this group.
            this.treeList_User.AppendNode(new object[] {
            "معرفی در سایر انبارها",
            "دسترسی به معرفی در سایر انبارها"}, 132, "OtherAnbar");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح موجودی و فی اول دوره کالا",
            "دسترسی به اصلاح موجودی و فی اول دوره کالا"}, 132, "EditFirstDorehProduct");
            this.treeList_User.AppendNode(new object[] {
            "نمایش کاردکس کالا",
            "دسترسی به نمایش کاردکس کالا"}, 132, "ShowProductKardex");
            this.treeList_User.AppendNode(new object[] {
            "چاپ بارکد",
            "دسترسی به چاپ بارکد"}, 132, "PrintBarcode");
            this.treeList_User.AppendNode(new object[] {
            "معرفی و یا اصلاح کالا در حافظه ترازوی دیبال",
            "دسترسی به معرفی و یا اصلاح کالا در حافظه ترازوی دیبال"}, 132, "UpdateDibal");
            this.treeList_User.AppendNode(new object[] {
            "تغییر گروه اصلی و فرعی یک کالا",
            "دسترسی به تغییر گروه اصلی و فرعی یک کالا"}, 132, "ChangeOneMainSubGroup");
            this.treeList_User.AppendNode(new object[] {
            "تغییر گروه اصلی و فرعی چند کالا",
            "دسترسی به تغییر گروه اصلی و فرعی چند کالا"}, 132, "ChangeMultiMainSubGroup");
            // Id 140 gets null as its second value, so its treeListColumn2 cell is empty and only
            // the first column shows text for this row.
            this.treeList_User.AppendNode(new object[] {
            "اصلاح لیستی کالا",
            null}, 124, "ProductEditListMenu");
            // Id 141. Ids 142 to 145 are its children.
            this.treeList_User.AppendNode(new object[] {
            "انبارگردانی",
            "دسترسی به لیست انبارگردانی"}, 124, "AnbarGardani");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت انبارگردانی جدید"}, 141, "NewAnbarGardani");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح انبارگردانی"}, 141, "EditAnbarGardani");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف انبارگردانی"}, 141, "DeleteAnbarGardani");
            this.treeList_User.AppendNode(new object[] {
            "تایید عملیات انبارگردانی",
            "دسترسی به تایید انبارگردانی"}, 141, "TaeedAnbarGardani");
            // Id 146. Ids 147 to 150 are its children.
            this.treeList_User.AppendNode(new object[] {
            "حواله بین انبارها",
            "دسترسی به لیست حواله ها"}, 124, "Havaleh");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به ثبت حواله جدید"}, 146, "NewHavaleh");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح حواله ثبت شده"}, 146, "EditHavaleh");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف حواله ثبت شده"}, 146, "DeleteHavaleh");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش حواله"}, 146, "PrintHavaleh");
            this.treeList_User.AppendNode(new object[] {
            "حواله های مرکز هزینه",
            "دسترسی به لیست حواله های مرکز هزینه"}, 124, "MHazinehHavaleh");
            // Id 152 under 151. It holds Ids 153 and 154, and Ids 155 to 157 return to parent 151.
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به منوی ثبت حواله های مرکز هزینه"}, 151, "NewMHazinehHavaleh");
            this.treeList_User.AppendNode(new object[] {
            "ثبت حواله ورود به مرکز هزینه",
            "دسترسی به ثبت حواله ورود به مرکز هزینه"}, 152, "NewInMHazinehHavaleh");
            this.treeList_User.AppendNode(new object[] {
            "ثبت حواله خروج از مرکز هزینه",
            "دسترسی به ثبت حواله خروج از مرکز هزینه"}, 152, "NewOutMHazinehHavaleh");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به اصلاح ثبت حواله مرکز هزینه"}, 151, "EditMHazinehHavaleh");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف ثبت حواله مرکز هزینه"}, 151, "DeleteMHazinehHavaleh");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش ثبت حواله مرکز هزینه"}, 151, "PrintMHazinehHavaleh");
            // Id 158, the largest subtree of the third root. Its children are 159, which holds 160
            // to 165, then 166, which holds 167 to 171, then 172 and 173, and then 174.
            this.treeList_User.AppendNode(new object[] {
            "فاکتور خرید ، فروش ، برگشتی و ضایعات و مصرفی",
            "دسترسی به لیست فاکتور"}, 124, "FKXYZInvoice");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به منوی جدید فاکتور"}, 158, "NewInvoice");
            this.treeList_User.AppendNode(new object[] {
            "فروش",
            "دسترسی به ثبت فاکتور فروش"}, 159, "NewFInvoice");
            this.treeList_User.AppendNode(new object[] {
            "خرید",
            "دسترسی به ثبت فاکتور خرید"}, 159, "NewKInvoice");
            this.treeList_User.AppendNode(new object[] {
            "برگشت از فروش",
            "دسترسی به ثبت فاکتور برگشت از فروش"}, 159, "NewYInvoice");
            this.treeList_User.AppendNode(new object[] {
            "برگشت از خرید",
            "دسترسی به ثبت فاکتور برگشت از خرید"}, 159, "NewXInvoice");
            this.treeList_User.AppendNode(new object[] {
            "ضایعات",
            "دسترسی به ثبت فاکتور ضایعات"}, 159, "NewZInvoice");
            this.treeList_User.AppendNode(new object[] {
            "مصرفی",
            "دسترسی به ثبت فاکتور مصرفی"}, 159, "NewQInvoice");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به منوی اصلاح فاکتور"}, 158, "EditInvoice");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح نام طرف حساب",
            "دسترسی به اصلاح نام طرف حساب"}, 166, "EditNameInvoice");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح کلی فاکتور",
            "دسترسی به اصلاح کلی فاکتور"}, 166, "EditKolliInvoice");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش یک فاکتور",
            "دسترسی به پیش نمایش یک فاکتور"}, 166, "PrintOneInvoice");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش رسید فاکتور",
            "دسترسی به پیش نمایش رسید فاکتور"}, 166, "PrintResidInvoice");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش سند فاکتور",
            "دسترسی به پیش نمایش سند فاکتور"}, 166, "PrintSanadInvoice");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به حذف فاکتور"}, 158, "DeleteInvoice");
            this.treeList_User.AppendNode(new object[] {
            "پیش نمایش",
            "دسترسی به پیش نمایش فاکتور"}, 158, "PrintInvoice");
            // Id 174. Its children are 175 to 180 and 187, and 180 has its own children, 181 to
            // 185.
            this.treeList_User.AppendNode(new object[] {
            "سایر",
            "دسترسی به منوی سایر فاکتور"}, 158, "SayerInvoice");
            this.treeList_User.AppendNode(new object[] {
            "گزارش فاکتور بصورت ستونی",
            "دسترسی به گزارش فاکتور بصورت ستونی"}, 174, "SotooniInvoice");
            this.treeList_User.AppendNode(new object[] {
            "فاکتور اشخاص",
            "دسترسی به فاکتور اشخاص"}, 174, "AshkhasInvoice");
            this.treeList_User.AppendNode(new object[] {
            "تسویه فاکتور",
            "دسترسی به تسویه فاکتور"}, 174, "TasviyehInvoices");
            this.treeList_User.AppendNode(new object[] {
            "تسویه فاکتور خاص",
            "دسترسی به تسویه فاکتور خاص"}, 174, "TasviyehOneInvoice");
            this.treeList_User.AppendNode(new object[] {
            "خروج از تسویه فاکتور خاص",
            "دسترسی به خروج از تسویه فاکتور خاص"}, 174, "UndoTasviyehOneInvoice");
            this.treeList_User.AppendNode(new object[] {
            "تخصیص فاکتور به راننده",
            "دسترسی به تخصیص فاکتور به راننده"}, 174, "DriverInvoice");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به منوی جدید"}, 180, "NewDriverInvoice");
            this.treeList_User.AppendNode(new object[] {
            "اصلاح",
            "دسترسی به منوی اصلاح "}, 180, "EditDriverInvoice");
            this.treeList_User.AppendNode(new object[] {
            "حذف",
            "دسترسی به منوی حذف "}, 180, "DeleteDriverInvoice");
            this.treeList_User.AppendNode(new object[] {
            "چاپ حواله تجمعی انبار",
            "دسترسی به چاپ حواله تجمعی انبار"}, 180, "PrintDriverInvoice");
            this.treeList_User.AppendNode(new object[] {
            "سایر",
            "دسترسی به منوی سایر"}, 180, "SayerDriverInvoice");
            // Id 186 under 185 is the deepest node in the tree. Its chain is 124, 158, 174, 180,
            // 185, 186, six levels counting the root.
            this.treeList_User.AppendNode(new object[] {
            "چاپ لیست فاکتورهای راننده",
            "دسترسی به چاپ لیست فاکتورهای راننده"}, 185, "Sayer1DriverInvoice");
            // Id 187 names 174 again, so it is a sibling of 180 and not part of that node's
            // subtree.
            this.treeList_User.AppendNode(new object[] {
            "تغییر ساعت فاکتور",
            "دسترسی به تغییر ساعت فاکتور"}, 174, "ChangeClockOfInvoice");
            // Id 188, the last direct child of root 124. Its child 189 holds the final two nodes.
            this.treeList_User.AppendNode(new object[] {
            "پیش فاکتور و امانی",
            "دسترسی به لیست فاکتورهای امانی و پیش فاکتور"}, 124, "ABPInvoice");
            this.treeList_User.AppendNode(new object[] {
            "جدید",
            "دسترسی به منوی ثبت پیش فاکتور و امانی"}, 188, "ABPSodoor");
            // Ids 190 and 191 are the last nodes appended. An append added after them would get Id
            // 192 and leave every existing Id unchanged, while any append inserted earlier shifts
            // all later Ids.
            this.treeList_User.AppendNode(new object[] {
            "ثبت فاکتور امانی پرداختی",
            "دسترسی به ثبت فاکتور امانی پرداختی"}, 189, "AInvoice");
            this.treeList_User.AppendNode(new object[] {
            "ثبت فاکتور امانی دریافتی",
            "دسترسی به ثبت فاکتور امانی دریافتی"}, 189, "BInvoice");
        }
        #endregion
    }
}
