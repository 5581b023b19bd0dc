/*
 * Lays out and wires part of the customer form: a set of check boxes and two selection combos, a
 * bank-account tab with four header buttons over a read-only grid, and a tab of extra fields with
 * lookups, reserve boxes and a signature picture. InitializeBankAndOtherTabs creates none of the
 * controls it configures. It only sets properties on controls that already exist as fields of this
 * partial class, and hooks their events to handler methods on the same form. Those fields must
 * therefore be constructed before it runs. It must also run only once, because every call adds the
 * same handlers, header buttons, editor buttons and combo items again.
 */
namespace Welvevik.WinUI.Forms
{
    public partial class CustomersForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Every statement dereferences a form field, so calling this before those fields are
        /// assigned throws NullReferenceException at the first one, lookUpEdit_Vaseteh.
        /// Subscriptions use +=, so a second call would make each handler fire twice per event. The
        /// AddRange calls would also append duplicate header buttons, editor buttons and combo
        /// items.
        /// </summary>
        private void InitializeBankAndOtherTabs()
        {
            // Resource lookups below use CustomersForm's type to find the form's embedded
            // resources. The keys passed to GetObject must match stored entries, or the lookup
            // returns null.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomersForm));
            // These are four image-option holders, one per custom header button on
            // groupControl_BankAccount. Their images are loaded further down, and each holder goes
            // to exactly one GroupBoxButton, in the same first-to-fourth order.
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            // Only the change handler of lookUpEdit_Vaseteh is hooked here. It runs whenever that
            // editor's EditValue changes, including changes made from code.
            this.lookUpEdit_Vaseteh.EditValueChanged += new System.EventHandler(this.lookUpEdit_Vaseteh_EditValueChanged);
            // The starting value is the string "0", not a number, so code that reads EditValue
            // before the user edits gets a string. MaxLength 5 allows at most five characters, for
            // example "12.50".
            this.textEdit_SahmVaseteh.EditValue = "0";
            // At x 356 with width 36, the box ends at 392, leaving a 7-pixel gap before
            // labelControl_SahmVaseteh at x 399. Moving one of them means moving the other to keep
            // that spacing.
            this.textEdit_SahmVaseteh.Location = new System.Drawing.Point(356, 21);
            // Padding(1, 2, 1, 2) is left, top, right, bottom. Every control in this method uses
            // the same margins, which only affect layout containers that honor Margin.
            this.textEdit_SahmVaseteh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            // MenuManager ties the editor's context menu to barManager1, so that menu is handled
            // and drawn by the form's bar manager.
            this.textEdit_SahmVaseteh.MenuManager = this.barManager1;
            this.textEdit_SahmVaseteh.Name = "textEdit_SahmVaseteh";
            // Parmida_ActivePlusMultiKeys is set to false on every text, check, lookup, combo,
            // button-edit and picture editor laid out in this method.
            this.textEdit_SahmVaseteh.Parmida_ActivePlusMultiKeys = false;
            // The last Font argument is the GDI character set. This method uses 0 on some controls
            // and 178 on others, so copying a font line from one control to another copies that
            // choice too.
            this.textEdit_SahmVaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SahmVaseteh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SahmVaseteh.Properties.MaxLength = 5;
            // RightToLeft.No keeps entry in this box left-to-right. The mobile and remote-order
            // boxes make the same choice, while the Reserve boxes use Yes.
            this.textEdit_SahmVaseteh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SahmVaseteh.Size = new System.Drawing.Size(36, 20);
            this.textEdit_SahmVaseteh.TabIndex = 45;
            // Three handlers share this box. KeyPress runs on each keystroke. Validating runs when
            // focus leaves and can set e.Cancel to keep focus here. Validated runs only when
            // Validating did not cancel.
            this.textEdit_SahmVaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SahmVaseteh_KeyPress);
            this.textEdit_SahmVaseteh.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_SahmVaseteh_Validating);
            this.textEdit_SahmVaseteh.Validated += new System.EventHandler(this.textEdit_SahmVaseteh_Validated);
            // 
            // labelControl_SahmVaseteh
            // 
            this.labelControl_SahmVaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SahmVaseteh.Appearance.Options.UseFont = true;
            // The label spans x 399 to 472, and checkEdit_Vaseteh starts at 499. Its y of 24 is
            // three pixels below the editor's 21, which lines up the 13-pixel text with the middle
            // of the 20-pixel box.
            this.labelControl_SahmVaseteh.Location = new System.Drawing.Point(399, 24);
            this.labelControl_SahmVaseteh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SahmVaseteh.Name = "labelControl_SahmVaseteh";
            this.labelControl_SahmVaseteh.Size = new System.Drawing.Size(73, 13);
            this.labelControl_SahmVaseteh.TabIndex = 44;
            this.labelControl_SahmVaseteh.Text = "درصد پورسانت :";
            // 
            // checkEdit_Vaseteh
            // 
            this.checkEdit_Vaseteh.Location = new System.Drawing.Point(499, 22);
            this.checkEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_Vaseteh.MenuManager = this.barManager1;
            this.checkEdit_Vaseteh.Name = "checkEdit_Vaseteh";
            this.checkEdit_Vaseteh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            // AutoWidth lets the check box size itself to its caption, so the 55-pixel width set
            // below is only a starting value.
            this.checkEdit_Vaseteh.Properties.AutoWidth = true;
            this.checkEdit_Vaseteh.Properties.Caption = "واسطه";
            this.checkEdit_Vaseteh.Size = new System.Drawing.Size(55, 19);
            this.checkEdit_Vaseteh.TabIndex = 0;
            // Toggling the check box runs checkEdit_Vaseteh_CheckedChanged, which is raised for
            // changes made by code as well as by a click.
            this.checkEdit_Vaseteh.CheckedChanged += new System.EventHandler(this.checkEdit_Vaseteh_CheckedChanged);
            // 
            // labelControl_VasetehGroupTXT
            // 
            this.labelControl_VasetehGroupTXT.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_VasetehGroupTXT.Appearance.Options.UseFont = true;
            // lookUpEdit_VasetehGroup spans x 86 to 206, and this label starts at 213. That is the
            // same 7-pixel gap used between textEdit_SahmVaseteh and its label.
            this.labelControl_VasetehGroupTXT.Location = new System.Drawing.Point(213, 24);
            this.labelControl_VasetehGroupTXT.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_VasetehGroupTXT.Name = "labelControl_VasetehGroupTXT";
            this.labelControl_VasetehGroupTXT.Size = new System.Drawing.Size(63, 13);
            this.labelControl_VasetehGroupTXT.TabIndex = 43;
            this.labelControl_VasetehGroupTXT.Text = "گروه واسطه :";
            // 
            // lookUpEdit_VasetehGroup
            // 
            this.lookUpEdit_VasetehGroup.Location = new System.Drawing.Point(86, 21);
            this.lookUpEdit_VasetehGroup.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_VasetehGroup.MenuManager = this.barManager1;
            this.lookUpEdit_VasetehGroup.Name = "lookUpEdit_VasetehGroup";
            this.lookUpEdit_VasetehGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_VasetehGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_VasetehGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_VasetehGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_VasetehGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            // The Combo predefined button gives the lookup its drop-down arrow. AddRange appends,
            // so the button list must start empty for the editor to show a single arrow.
            this.lookUpEdit_VasetehGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // NullText is what the lookup displays while its EditValue is null, that is, while no
            // group is chosen.
            this.lookUpEdit_VasetehGroup.Properties.NullText = "[مقدار ویرایشی تهی است]";
            // Contains filtering matches typed text anywhere in a popup row, not only at its
            // start. For example, typing "ab" keeps a row whose text holds "ab" in the middle.
            this.lookUpEdit_VasetehGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_VasetehGroup.Size = new System.Drawing.Size(120, 20);
            this.lookUpEdit_VasetehGroup.TabIndex = 42;
            // QueryPopUp is raised before the drop-down opens. Its handler gets a CancelEventArgs,
            // and setting Cancel there keeps the popup closed.
            this.lookUpEdit_VasetehGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_VasetehGroup_QueryPopUp);
            // 
            // comboBoxEdit_ForoshandehType
            // 
            this.comboBoxEdit_ForoshandehType.Location = new System.Drawing.Point(270, 28);
            this.comboBoxEdit_ForoshandehType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.comboBoxEdit_ForoshandehType.MenuManager = this.barManager1;
            this.comboBoxEdit_ForoshandehType.Name = "comboBoxEdit_ForoshandehType";
            this.comboBoxEdit_ForoshandehType.Parmida_ActivePlusMultiKeys = false;
            // Only the drop-down list gets the Tahoma font here. The combo's edit area keeps
            // whatever appearance it inherits.
            this.comboBoxEdit_ForoshandehType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ForoshandehType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_ForoshandehType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Items are stored as plain strings, so SelectedIndex follows this order: the first
            // entry is index 0 and the second is index 1.
            this.comboBoxEdit_ForoshandehType.Properties.Items.AddRange(new object[] {
            "عادی",
            "طرف معامله خارجی"});
            // DisableTextEditor blocks typing in the box, so the value can only be one of the
            // listed items or no selection.
            this.comboBoxEdit_ForoshandehType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ForoshandehType.Size = new System.Drawing.Size(129, 20);
            this.comboBoxEdit_ForoshandehType.TabIndex = 8;
            // 
            // comboBoxEdit_KharidarType
            // 
            this.comboBoxEdit_KharidarType.Location = new System.Drawing.Point(270, 4);
            this.comboBoxEdit_KharidarType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.comboBoxEdit_KharidarType.MenuManager = this.barManager1;
            this.comboBoxEdit_KharidarType.Name = "comboBoxEdit_KharidarType";
            this.comboBoxEdit_KharidarType.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_KharidarType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_KharidarType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_KharidarType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // This list has five string items, so the last is index 4. Inserting or reordering
            // entries shifts the index that every later item reports through SelectedIndex.
            this.comboBoxEdit_KharidarType.Properties.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی",
            "مشارکت مدنی",
            "اتباع غیر ایرانی",
            "مصرف کننده نهایی"});
            this.comboBoxEdit_KharidarType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_KharidarType.Size = new System.Drawing.Size(129, 20);
            this.comboBoxEdit_KharidarType.TabIndex = 7;
            // Of the two type combos, only this one has a SelectedIndexChanged handler. The
            // handler also runs when SelectedIndex is changed from code.
            this.comboBoxEdit_KharidarType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_KharidarType_SelectedIndexChanged);
            // 
            // labelControl_ForoshandehType
            // 
            this.labelControl_ForoshandehType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ForoshandehType.Appearance.Options.UseFont = true;
            this.labelControl_ForoshandehType.Location = new System.Drawing.Point(405, 32);
            this.labelControl_ForoshandehType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ForoshandehType.Name = "labelControl_ForoshandehType";
            this.labelControl_ForoshandehType.Size = new System.Drawing.Size(66, 13);
            this.labelControl_ForoshandehType.TabIndex = 6;
            this.labelControl_ForoshandehType.Text = "نوع فروشنده :";
            // 
            // labelControl_KharidarType
            // 
            this.labelControl_KharidarType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_KharidarType.Appearance.Options.UseFont = true;
            this.labelControl_KharidarType.Location = new System.Drawing.Point(405, 8);
            this.labelControl_KharidarType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_KharidarType.Name = "labelControl_KharidarType";
            this.labelControl_KharidarType.Size = new System.Drawing.Size(53, 13);
            this.labelControl_KharidarType.TabIndex = 5;
            this.labelControl_KharidarType.Text = "نوع خریدار :";
            // 
            // checkEdit_Foroosh
            // 
            this.checkEdit_Foroosh.Location = new System.Drawing.Point(498, 28);
            this.checkEdit_Foroosh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_Foroosh.MenuManager = this.barManager1;
            this.checkEdit_Foroosh.Name = "checkEdit_Foroosh";
            this.checkEdit_Foroosh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Foroosh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_Foroosh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Foroosh.Properties.AutoWidth = true;
            this.checkEdit_Foroosh.Properties.Caption = "فروشنده";
            this.checkEdit_Foroosh.Size = new System.Drawing.Size(63, 19);
            this.checkEdit_Foroosh.TabIndex = 3;
            // 
            // checkEdit_Personel
            // 
            this.checkEdit_Personel.Location = new System.Drawing.Point(509, 52);
            this.checkEdit_Personel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_Personel.MenuManager = this.barManager1;
            this.checkEdit_Personel.Name = "checkEdit_Personel";
            this.checkEdit_Personel.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Personel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_Personel.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Personel.Properties.AutoWidth = true;
            this.checkEdit_Personel.Properties.Caption = "کارمند";
            this.checkEdit_Personel.Size = new System.Drawing.Size(50, 19);
            this.checkEdit_Personel.TabIndex = 2;
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(514, 79);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_IsActive.MenuManager = this.barManager1;
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 1;
            // 
            // checkEdit_Kharid
            // 
            this.checkEdit_Kharid.Location = new System.Drawing.Point(509, 4);
            this.checkEdit_Kharid.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_Kharid.MenuManager = this.barManager1;
            this.checkEdit_Kharid.Name = "checkEdit_Kharid";
            this.checkEdit_Kharid.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Kharid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_Kharid.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Kharid.Properties.AutoWidth = true;
            this.checkEdit_Kharid.Properties.Caption = "خریدار";
            this.checkEdit_Kharid.Size = new System.Drawing.Size(50, 19);
            this.checkEdit_Kharid.TabIndex = 0;
            // 
            // xtraTabPage_Banki
            // 
            this.xtraTabPage_Banki.AutoScroll = true;
            // The page's only child is groupControl_BankAccount, which holds the grid. Both are
            // docked to fill, so the grid resizes with the tab page.
            this.xtraTabPage_Banki.Controls.Add(this.groupControl_BankAccount);
            this.xtraTabPage_Banki.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.xtraTabPage_Banki.Name = "xtraTabPage_Banki";
            // ShowCloseButton False keeps the page's header from offering a close button.
            this.xtraTabPage_Banki.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabPage_Banki.Size = new System.Drawing.Size(576, 404);
            this.xtraTabPage_Banki.Text = "مشخصات بانکی";
            // 
            // groupControl_BankAccount
            // 
            this.groupControl_BankAccount.Controls.Add(this.gridControl_BankAccount);
            // Each key loads one image from the form's resources. The cast throws
            // InvalidCastException if a stored entry is not an Image. A missing key leaves Image
            // null, so that header button shows no icon.
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            // Four push buttons are appended to the group header in this order. Apart from the
            // caption and the image, their constructor arguments are identical, so caption and
            // image are the only things set here that tell them apart.
            this.groupControl_BankAccount.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            // Dock Fill overrides the Location and Size below: the group takes the whole tab page,
            // 576 by 404 from (0, 0).
            this.groupControl_BankAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_BankAccount.Location = new System.Drawing.Point(0, 0);
            this.groupControl_BankAccount.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_BankAccount.Name = "groupControl_BankAccount";
            this.groupControl_BankAccount.Size = new System.Drawing.Size(576, 404);
            this.groupControl_BankAccount.TabIndex = 1;
            // A click on any of the four header buttons goes to
            // groupControl_BankAccount_CustomButtonClick, which receives the clicked button in its
            // event arguments.
            this.groupControl_BankAccount.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_BankAccount_CustomButtonClick);
            // 
            // gridControl_BankAccount
            // 
            this.gridControl_BankAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_BankAccount.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            // The navigator's format string has two placeholders: {0} for the current record and
            // {1} for the total. On the third of ten rows it shows the numbers 3 and 10 in this
            // text.
            this.gridControl_BankAccount.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl_BankAccount.Location = new System.Drawing.Point(2, 45);
            // MainView here, ViewCollection below and the view's GridControl property all refer to
            // the same pair, linking the control and its only view in both directions.
            this.gridControl_BankAccount.MainView = this.gridView_BankAccount;
            this.gridControl_BankAccount.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gridControl_BankAccount.MenuManager = this.barManager1;
            this.gridControl_BankAccount.Name = "gridControl_BankAccount";
            this.gridControl_BankAccount.Size = new System.Drawing.Size(572, 357);
            this.gridControl_BankAccount.TabIndex = 0;
            this.gridControl_BankAccount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BankAccount});
            // 
            // gridView_BankAccount
            // 
            this.gridView_BankAccount.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_BankAccount.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_BankAccount.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_BankAccount.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_BankAccount.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_BankAccount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_BankAccount.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_BankAccount.Appearance.Row.Options.UseFont = true;
            this.gridView_BankAccount.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_BankAccount.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_BankAccount.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_BankAccount.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_BankAccount.DetailHeight = 284;
            this.gridView_BankAccount.GridControl = this.gridControl_BankAccount;
            this.gridView_BankAccount.Name = "gridView_BankAccount";
            // Together, Editable false and ReadOnly true stop any cell from being edited in the
            // grid itself, so the bank-account rows cannot change through in-place editing.
            this.gridView_BankAccount.OptionsBehavior.Editable = false;
            this.gridView_BankAccount.OptionsBehavior.ReadOnly = true;
            this.gridView_BankAccount.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            // These three flags make a saved and restored layout include all view options,
            // appearance settings and conditional-formatting rules. Rules a user adds through the
            // formatting menu item enabled below therefore survive a layout save and reload.
            this.gridView_BankAccount.OptionsLayout.StoreAllOptions = true;
            this.gridView_BankAccount.OptionsLayout.StoreAppearance = true;
            this.gridView_BankAccount.OptionsLayout.StoreFormatRules = true;
            this.gridView_BankAccount.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_BankAccount.OptionsView.RowAutoHeight = true;
            this.gridView_BankAccount.OptionsView.ShowFooter = true;
            // Grouped columns stay visible as ordinary columns, while the group panel is hidden.
            // Users cannot group by dragging a header into the panel, but grouping set from code
            // or from column menus still shows.
            this.gridView_BankAccount.OptionsView.ShowGroupedColumns = true;
            this.gridView_BankAccount.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_BankAccount.OptionsView.ShowGroupPanel = false;
            this.gridView_BankAccount.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            // ShowViewCaption turns on the caption strip whose text comes from ViewCaption below.
            this.gridView_BankAccount.OptionsView.ShowViewCaption = true;
            // RowHeight 24 is the base data-row height. With RowAutoHeight on, a row whose content
            // needs more room can grow past it.
            this.gridView_BankAccount.RowHeight = 24;
            this.gridView_BankAccount.ViewCaption = "لیست حسابهای بانکی";
            // 
            // xtraTabPage_Sayer
            // 
            this.xtraTabPage_Sayer.AutoScroll = true;
            // The order of these Controls.Add calls sets z-order: the first control added is
            // frontmost. This only matters where controls overlap.
            this.xtraTabPage_Sayer.Controls.Add(this.labelControl_DigitalSignature);
            this.xtraTabPage_Sayer.Controls.Add(this.pictureEdit_DigitalSignature);
            this.xtraTabPage_Sayer.Controls.Add(this.buttonEdit_Description);
            this.xtraTabPage_Sayer.Controls.Add(this.simpleButton_Masir);
            this.xtraTabPage_Sayer.Controls.Add(this.labelControl61);
            this.xtraTabPage_Sayer.Controls.Add(this.textEdit_Reserve4);
            this.xtraTabPage_Sayer.Controls.Add(this.labelControl62);
            this.xtraTabPage_Sayer.Controls.Add(this.textEdit_Reserve3);
            this.xtraTabPage_Sayer.Controls.Add(this.checkEdit_ShowRemoteOrderRamz);
            this.xtraTabPage_Sayer.Controls.Add(this.textEdit_RemoteOrderRamz);
            this.xtraTabPage_Sayer.Controls.Add(this.labelControl57);
            this.xtraTabPage_Sayer.Controls.Add(this.textEdit_Reserve2);
            this.xtraTabPage_Sayer.Controls.Add(this.labelControl58);
            this.xtraTabPage_Sayer.Controls.Add(this.textEdit_Reserve1);
            this.xtraTabPage_Sayer.Controls.Add(this.labelControl59);
            this.xtraTabPage_Sayer.Controls.Add(this.textEdit_Mobile3);
            this.xtraTabPage_Sayer.Controls.Add(this.labelControl60);
            this.xtraTabPage_Sayer.Controls.Add(this.textEdit_Mobile2);
            this.xtraTabPage_Sayer.Controls.Add(this.lookUpEdit_Masir);
            this.xtraTabPage_Sayer.Controls.Add(this.labelControl_Masir);
            this.xtraTabPage_Sayer.Controls.Add(this.groupControl_Pakhsh);
            this.xtraTabPage_Sayer.Controls.Add(this.labelControl_RemoteOrderRamz);
            this.xtraTabPage_Sayer.Controls.Add(this.labelControl_Description);
            this.xtraTabPage_Sayer.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.xtraTabPage_Sayer.Name = "xtraTabPage_Sayer";
            this.xtraTabPage_Sayer.Size = new System.Drawing.Size(576, 404);
            this.xtraTabPage_Sayer.Text = "سایر مشخصات";
            // 
            // labelControl_DigitalSignature
            // 
            this.labelControl_DigitalSignature.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_DigitalSignature.Appearance.Options.UseFont = true;
            this.labelControl_DigitalSignature.Location = new System.Drawing.Point(454, 251);
            this.labelControl_DigitalSignature.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_DigitalSignature.Name = "labelControl_DigitalSignature";
            this.labelControl_DigitalSignature.Size = new System.Drawing.Size(74, 13);
            this.labelControl_DigitalSignature.TabIndex = 198;
            this.labelControl_DigitalSignature.Text = "امضای دیجیتال :";
            // 
            // pictureEdit_DigitalSignature
            // 
            this.pictureEdit_DigitalSignature.Cursor = System.Windows.Forms.Cursors.Default;
            // The picture spans x 305 to 439 and y 247 to 390, inside the 404-pixel-high tab page.
            // Its label starts at x 454, to the right.
            this.pictureEdit_DigitalSignature.Location = new System.Drawing.Point(305, 247);
            this.pictureEdit_DigitalSignature.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.pictureEdit_DigitalSignature.MenuManager = this.barManager1;
            this.pictureEdit_DigitalSignature.Name = "pictureEdit_DigitalSignature";
            this.pictureEdit_DigitalSignature.Parmida_ActivePlusMultiKeys = false;
            this.pictureEdit_DigitalSignature.Properties.Caption.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.pictureEdit_DigitalSignature.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // StretchVertical scales the image to fit the box height, so a tall image is shrunk to
            // the 143-pixel height.
            this.pictureEdit_DigitalSignature.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pictureEdit_DigitalSignature.Size = new System.Drawing.Size(134, 143);
            this.pictureEdit_DigitalSignature.TabIndex = 197;
            // 
            // buttonEdit_Description
            // 
            this.buttonEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit_Description.Location = new System.Drawing.Point(6, 11);
            this.buttonEdit_Description.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.buttonEdit_Description.MenuManager = this.barManager1;
            this.buttonEdit_Description.Name = "buttonEdit_Description";
            this.buttonEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.buttonEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit_Description.Properties.Appearance.Options.UseFont = true;
            // A default EditorButton is added, and clicking it raises ButtonClick, handled by
            // buttonEdit_Description_ButtonClick. Typed text is capped at 500 characters.
            this.buttonEdit_Description.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_Description.Properties.MaxLength = 500;
            this.buttonEdit_Description.Size = new System.Drawing.Size(493, 20);
            this.buttonEdit_Description.TabIndex = 196;
            this.buttonEdit_Description.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_Description_ButtonClick);
            // 
            // simpleButton_Masir
            // 
            this.simpleButton_Masir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Masir.Appearance.Options.UseFont = true;
            // This 19 by 18 button spans x 341 to 360, just left of lookUpEdit_Masir at x 366, on
            // the same row near y 172. Clicks go to simpleButton_Masir_Click.
            this.simpleButton_Masir.Location = new System.Drawing.Point(341, 174);
            this.simpleButton_Masir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_Masir.Name = "simpleButton_Masir";
            this.simpleButton_Masir.Size = new System.Drawing.Size(19, 18);
            this.simpleButton_Masir.TabIndex = 78;
            this.simpleButton_Masir.Text = "...";
            this.simpleButton_Masir.Click += new System.EventHandler(this.simpleButton_Masir_Click);
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl61.Appearance.Options.UseFont = true;
            this.labelControl61.Location = new System.Drawing.Point(190, 248);
            this.labelControl61.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(73, 13);
            this.labelControl61.TabIndex = 67;
            this.labelControl61.Text = "فیلد اختیاری 4 :";
            // 
            // textEdit_Reserve4
            // 
            this.textEdit_Reserve4.Location = new System.Drawing.Point(74, 244);
            this.textEdit_Reserve4.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Reserve4.MenuManager = this.barManager1;
            this.textEdit_Reserve4.Name = "textEdit_Reserve4";
            this.textEdit_Reserve4.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Reserve4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Reserve4.Properties.Appearance.Options.UseFont = true;
            // All four Reserve boxes take at most 50 characters and are set right-to-left.
            this.textEdit_Reserve4.Properties.MaxLength = 50;
            this.textEdit_Reserve4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Reserve4.Size = new System.Drawing.Size(110, 20);
            this.textEdit_Reserve4.TabIndex = 66;
            // 
            // labelControl62
            // 
            this.labelControl62.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl62.Appearance.Options.UseFont = true;
            this.labelControl62.Location = new System.Drawing.Point(190, 224);
            this.labelControl62.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(73, 13);
            this.labelControl62.TabIndex = 65;
            this.labelControl62.Text = "فیلد اختیاری 3 :";
            // 
            // textEdit_Reserve3
            // 
            this.textEdit_Reserve3.Location = new System.Drawing.Point(74, 220);
            this.textEdit_Reserve3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Reserve3.MenuManager = this.barManager1;
            this.textEdit_Reserve3.Name = "textEdit_Reserve3";
            this.textEdit_Reserve3.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Reserve3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Reserve3.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Reserve3.Properties.MaxLength = 50;
            this.textEdit_Reserve3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Reserve3.Size = new System.Drawing.Size(110, 20);
            this.textEdit_Reserve3.TabIndex = 64;
            // 
            // checkEdit_ShowRemoteOrderRamz
            // 
            this.checkEdit_ShowRemoteOrderRamz.Location = new System.Drawing.Point(201, 38);
            this.checkEdit_ShowRemoteOrderRamz.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_ShowRemoteOrderRamz.MenuManager = this.barManager1;
            this.checkEdit_ShowRemoteOrderRamz.Name = "checkEdit_ShowRemoteOrderRamz";
            this.checkEdit_ShowRemoteOrderRamz.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowRemoteOrderRamz.Properties.AutoWidth = true;
            this.checkEdit_ShowRemoteOrderRamz.Properties.Caption = "نمایش رمز";
            this.checkEdit_ShowRemoteOrderRamz.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_ShowRemoteOrderRamz.TabIndex = 63;
            this.checkEdit_ShowRemoteOrderRamz.Visible = false;
            // Toggling runs checkEdit_ShowRemoteOrderRamz_CheckedChanged. While the check box is
            // hidden, its value can only change from code.
            this.checkEdit_ShowRemoteOrderRamz.CheckedChanged += new System.EventHandler(this.checkEdit_ShowRemoteOrderRamz_CheckedChanged);
            // 
            // textEdit_RemoteOrderRamz
            // 
            this.textEdit_RemoteOrderRamz.Location = new System.Drawing.Point(294, 37);
            this.textEdit_RemoteOrderRamz.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_RemoteOrderRamz.MenuManager = this.barManager1;
            this.textEdit_RemoteOrderRamz.Name = "textEdit_RemoteOrderRamz";
            this.textEdit_RemoteOrderRamz.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_RemoteOrderRamz.Properties.MaxLength = 20;
            // PasswordChar '*' masks each typed character. MaxLength 20 caps the entry, and
            // left-to-right entry keeps the masked characters in typing order.
            this.textEdit_RemoteOrderRamz.Properties.PasswordChar = '*';
            this.textEdit_RemoteOrderRamz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_RemoteOrderRamz.Size = new System.Drawing.Size(146, 20);
            this.textEdit_RemoteOrderRamz.TabIndex = 62;
            this.textEdit_RemoteOrderRamz.Visible = false;
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl57.Appearance.Options.UseFont = true;
            this.labelControl57.Location = new System.Drawing.Point(190, 199);
            this.labelControl57.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(73, 13);
            this.labelControl57.TabIndex = 60;
            this.labelControl57.Text = "فیلد اختیاری 2 :";
            // 
            // textEdit_Reserve2
            // 
            this.textEdit_Reserve2.Location = new System.Drawing.Point(74, 195);
            this.textEdit_Reserve2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Reserve2.MenuManager = this.barManager1;
            this.textEdit_Reserve2.Name = "textEdit_Reserve2";
            this.textEdit_Reserve2.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Reserve2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Reserve2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Reserve2.Properties.MaxLength = 50;
            this.textEdit_Reserve2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Reserve2.Size = new System.Drawing.Size(110, 20);
            this.textEdit_Reserve2.TabIndex = 59;
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl58.Appearance.Options.UseFont = true;
            this.labelControl58.Location = new System.Drawing.Point(190, 176);
            this.labelControl58.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(73, 13);
            this.labelControl58.TabIndex = 58;
            this.labelControl58.Text = "فیلد اختیاری 1 :";
            // 
            // textEdit_Reserve1
            // 
            this.textEdit_Reserve1.Location = new System.Drawing.Point(74, 172);
            this.textEdit_Reserve1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Reserve1.MenuManager = this.barManager1;
            this.textEdit_Reserve1.Name = "textEdit_Reserve1";
            this.textEdit_Reserve1.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Reserve1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Reserve1.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Reserve1.Properties.MaxLength = 50;
            this.textEdit_Reserve1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Reserve1.Size = new System.Drawing.Size(110, 20);
            this.textEdit_Reserve1.TabIndex = 57;
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl59.Appearance.Options.UseFont = true;
            this.labelControl59.Location = new System.Drawing.Point(481, 224);
            this.labelControl59.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(44, 13);
            this.labelControl59.TabIndex = 56;
            this.labelControl59.Text = "موبایل 3 :";
            // 
            // textEdit_Mobile3
            // 
            this.textEdit_Mobile3.Location = new System.Drawing.Point(366, 220);
            this.textEdit_Mobile3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Mobile3.MenuManager = this.barManager1;
            this.textEdit_Mobile3.Name = "textEdit_Mobile3";
            this.textEdit_Mobile3.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Mobile3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Mobile3.Properties.Appearance.Options.UseFont = true;
            // The mobile boxes are capped at 20 characters and run left-to-right, unlike the
            // right-to-left Reserve boxes in the left column.
            this.textEdit_Mobile3.Properties.MaxLength = 20;
            this.textEdit_Mobile3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Mobile3.Size = new System.Drawing.Size(110, 20);
            this.textEdit_Mobile3.TabIndex = 55;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl60.Appearance.Options.UseFont = true;
            this.labelControl60.Location = new System.Drawing.Point(481, 199);
            this.labelControl60.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(44, 13);
            this.labelControl60.TabIndex = 54;
            this.labelControl60.Text = "موبایل 2 :";
            // 
            // textEdit_Mobile2
            // 
            this.textEdit_Mobile2.Location = new System.Drawing.Point(366, 195);
            this.textEdit_Mobile2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Mobile2.MenuManager = this.barManager1;
            this.textEdit_Mobile2.Name = "textEdit_Mobile2";
            this.textEdit_Mobile2.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Mobile2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Mobile2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Mobile2.Properties.MaxLength = 20;
            this.textEdit_Mobile2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Mobile2.Size = new System.Drawing.Size(110, 20);
            this.textEdit_Mobile2.TabIndex = 53;
            // 
            // lookUpEdit_Masir
            // 
            this.lookUpEdit_Masir.Location = new System.Drawing.Point(366, 172);
            this.lookUpEdit_Masir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_Masir.MenuManager = this.barManager1;
            this.lookUpEdit_Masir.Name = "lookUpEdit_Masir";
            this.lookUpEdit_Masir.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Masir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Masir.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Masir.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Masir.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Masir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // As with lookUpEdit_VasetehGroup, NullText shows while nothing is selected, and
            // Contains filtering matches typed text anywhere in a popup row.
            this.lookUpEdit_Masir.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_Masir.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Masir.Size = new System.Drawing.Size(110, 20);
            this.lookUpEdit_Masir.TabIndex = 52;
            // Opening this lookup's drop-down first raises QueryPopUp, whose handler can set
            // Cancel to keep the popup closed.
            this.lookUpEdit_Masir.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Masir_QueryPopUp);
            // 
            // labelControl_Masir
            // 
            this.labelControl_Masir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Masir.Appearance.Options.UseFont = true;
            this.labelControl_Masir.Location = new System.Drawing.Point(481, 176);
            this.labelControl_Masir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Masir.Name = "labelControl_Masir";
            this.labelControl_Masir.Size = new System.Drawing.Size(34, 13);
            this.labelControl_Masir.TabIndex = 51;
            this.labelControl_Masir.Text = "مسیر :";
            // 
            // groupControl_Pakhsh
            // 
            this.groupControl_Pakhsh.AppearanceCaption.Options.UseTextOptions = true;
            // The group header caption is drawn centered; UseTextOptions must be true for this
            // alignment to apply.
            this.groupControl_Pakhsh.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Within the group, the small "..." buttons are added before the lookups and labels,
            // which puts those buttons at the front of the group's z-order.
            this.groupControl_Pakhsh.Controls.Add(this.simpleButton_CustomerWorkType);
            this.groupControl_Pakhsh.Controls.Add(this.simpleButton_CustomerWork);
            this.groupControl_Pakhsh.Controls.Add(this.simpleButton_PakhshCenter);
            this.groupControl_Pakhsh.Controls.Add(this.simpleButton_RegionPakhsh);
            this.groupControl_Pakhsh.Controls.Add(this.simpleButton_PakhshZone);
            this.groupControl_Pakhsh.Controls.Add(this.simpleButton_CustomerGroup);
            this.groupControl_Pakhsh.Controls.Add(this.lookUpEdit_PakhshZone);
            this.groupControl_Pakhsh.Controls.Add(this.labelControl50);
            this.groupControl_Pakhsh.Controls.Add(this.lookUpEdit_RegionPakhsh);
            this.groupControl_Pakhsh.Controls.Add(this.labelControl49);
            this.groupControl_Pakhsh.Controls.Add(this.lookUpEdit_PakhshCenter);
            this.groupControl_Pakhsh.Controls.Add(this.labelControl48);
            this.groupControl_Pakhsh.Controls.Add(this.lookUpEdit_CustomerWork);
            this.groupControl_Pakhsh.Controls.Add(this.labelControl47);
            this.groupControl_Pakhsh.Controls.Add(this.lookUpEdit_CustomerWorkType);
            this.groupControl_Pakhsh.Controls.Add(this.labelControl46);
            this.groupControl_Pakhsh.Controls.Add(this.lookUpEdit_CustomerGroup);
            this.groupControl_Pakhsh.Controls.Add(this.labelControl45);
            // The group spans x 5 to 571 and y 68 to 167. That places it between the remote-order
            // row near y 37 and the Masir row starting at y 172.
            this.groupControl_Pakhsh.Location = new System.Drawing.Point(5, 68);
            this.groupControl_Pakhsh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_Pakhsh.Name = "groupControl_Pakhsh";
            this.groupControl_Pakhsh.Size = new System.Drawing.Size(566, 99);
            this.groupControl_Pakhsh.TabIndex = 50;
            this.groupControl_Pakhsh.Text = "مشخصات پخش مویرگی   ";
            // 
            // simpleButton_CustomerWorkType
            // 
            this.simpleButton_CustomerWorkType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CustomerWorkType.Appearance.Options.UseFont = true;
            // This button spans x 299 to 318 and is 16 pixels high, two pixels shorter than
            // simpleButton_Masir on the tab page.
            this.simpleButton_CustomerWorkType.Location = new System.Drawing.Point(299, 47);
            this.simpleButton_CustomerWorkType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_CustomerWorkType.Name = "simpleButton_CustomerWorkType";
            this.simpleButton_CustomerWorkType.Size = new System.Drawing.Size(19, 16);
            this.simpleButton_CustomerWorkType.TabIndex = 77;
            this.simpleButton_CustomerWorkType.Text = "...";
            // Clicks on this button go to simpleButton_CustomerWorkType_Click.
            this.simpleButton_CustomerWorkType.Click += new System.EventHandler(this.simpleButton_CustomerWorkType_Click);
            // 
            // simpleButton_CustomerWork
            // 
            this.simpleButton_CustomerWork.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // UseFont must be true for the Appearance.Font assigned just before it to take effect.
            // Every font assignment in this method is paired with such a flag in the same way.
            this.simpleButton_CustomerWork.Appearance.Options.UseFont = true;
        }
    }
}
