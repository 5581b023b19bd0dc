/*
 * Sets up the six lookup editors with their labels and '...' buttons, the RFID tab with its
 * read-only grid and four header buttons, a dozen bar manager items, and the form's own size,
 * scaling, child order and Load and FormClosed handlers. Each control receives position, size,
 * font, tab index and name, and its events are bound to handler methods of the same partial class,
 * so user actions on these controls flow into those handlers. Every field it touches must already
 * hold a constructed object, because the first property set on a null field throws. Its closing
 * EndInit, ResumeLayout and PerformLayout calls pair with BeginInit and SuspendLayout on the same
 * objects, so property setting for those controls is expected to be finished by the time they run.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
namespace Welvevik.WinUI.Forms
{
    public partial class CustomersForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Runs as one straight sequence with no branching: set properties, attach handlers, then
        /// end initialization. Calling it a second time on the same form would attach every +=
        /// handler again, so each click, popup query, load or close would invoke its handler twice;
        /// it should therefore run once per form instance. The ComponentResourceManager it creates
        /// is local and is only read for images.
        /// </summary>
        private void InitializeDistributionAndRfid()
        {
            // Resources are looked up by the type CustomersForm, so the image keys used below must
            // exist among the resources compiled for that class. ResourceManager.GetObject returns
            // null for an unknown key, and the cast to Image then gives a null image rather than
            // an exception.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomersForm));
            // Four image holders for the RFID group's header buttons. Each gets its Image from
            // resources further down, before the buttons that take them are created, so in this
            // order no button is built around an unfilled holder.
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            // First of the five compact '...' buttons. Unlike the other four it sets no
            // Appearance.Font here, so it draws with the font it inherits from its parent or skin
            // rather than the explicit Tahoma 8.25 its siblings use.
            this.simpleButton_CustomerWork.Location = new System.Drawing.Point(299, 70);
            this.simpleButton_CustomerWork.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_CustomerWork.Name = "simpleButton_CustomerWork";
            // All five '...' buttons are 19 by 16 pixels. Each top edge sits one pixel below its
            // lookup's top (70 against 69 here, 25 against 24 and 47 against 46 elsewhere); the
            // lookup is 20 high, so the button spans 70 to 86 beside an editor spanning 69 to 89,
            // one pixel clear above and three below.
            this.simpleButton_CustomerWork.Size = new System.Drawing.Size(19, 16);
            this.simpleButton_CustomerWork.TabIndex = 76;
            this.simpleButton_CustomerWork.Text = "...";
            this.simpleButton_CustomerWork.Click += new System.EventHandler(this.simpleButton_CustomerWork_Click);
            // 
            // simpleButton_PakhshCenter
            // 
            this.simpleButton_PakhshCenter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // DevExpress appearance objects apply Font only when Options.UseFont is true; clearing
            // this flag would make the button ignore the Tahoma font set just above and fall back
            // to the font it would otherwise inherit.
            this.simpleButton_PakhshCenter.Appearance.Options.UseFont = true;
            // Left column: buttons at x=44 end at 44+19=63, and the lookups of that column start
            // at x=69, leaving a 6-pixel gap. Moving a button or its lookup needs the other moved
            // too to keep that spacing.
            this.simpleButton_PakhshCenter.Location = new System.Drawing.Point(44, 25);
            this.simpleButton_PakhshCenter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_PakhshCenter.Name = "simpleButton_PakhshCenter";
            this.simpleButton_PakhshCenter.Size = new System.Drawing.Size(19, 16);
            // TabIndex orders focus among controls that share a parent. Where these controls share
            // one, the buttons (72 to 76) come after every lookup (54 to 64), so Tab walks all six
            // lookups first and then the buttons in the order CustomerGroup 72, PakhshZone 73,
            // RegionPakhsh 74, PakhshCenter 75, CustomerWork 76.
            this.simpleButton_PakhshCenter.TabIndex = 75;
            this.simpleButton_PakhshCenter.Text = "...";
            // The Click handler is bound by method name to the form, so renaming
            // simpleButton_PakhshCenter_Click means changing this line too, or the form no longer
            // compiles.
            this.simpleButton_PakhshCenter.Click += new System.EventHandler(this.simpleButton_PakhshCenter_Click);
            // 
            // simpleButton_RegionPakhsh
            // 
            this.simpleButton_RegionPakhsh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RegionPakhsh.Appearance.Options.UseFont = true;
            // Buttons sit at y=25, 47 and 70 and lookups at 24, 46 and 69, a row step of 22 then
            // 23 pixels; a further row would continue at about y=92 to keep the same rhythm.
            this.simpleButton_RegionPakhsh.Location = new System.Drawing.Point(44, 47);
            this.simpleButton_RegionPakhsh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_RegionPakhsh.Name = "simpleButton_RegionPakhsh";
            this.simpleButton_RegionPakhsh.Size = new System.Drawing.Size(19, 16);
            this.simpleButton_RegionPakhsh.TabIndex = 74;
            this.simpleButton_RegionPakhsh.Text = "...";
            this.simpleButton_RegionPakhsh.Click += new System.EventHandler(this.simpleButton_RegionPakhsh_Click);
            // 
            // simpleButton_PakhshZone
            // 
            this.simpleButton_PakhshZone.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PakhshZone.Appearance.Options.UseFont = true;
            this.simpleButton_PakhshZone.Location = new System.Drawing.Point(44, 70);
            this.simpleButton_PakhshZone.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_PakhshZone.Name = "simpleButton_PakhshZone";
            this.simpleButton_PakhshZone.Size = new System.Drawing.Size(19, 16);
            this.simpleButton_PakhshZone.TabIndex = 73;
            this.simpleButton_PakhshZone.Text = "...";
            this.simpleButton_PakhshZone.Click += new System.EventHandler(this.simpleButton_PakhshZone_Click);
            // 
            // simpleButton_CustomerGroup
            // 
            this.simpleButton_CustomerGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CustomerGroup.Appearance.Options.UseFont = true;
            this.simpleButton_CustomerGroup.Location = new System.Drawing.Point(299, 25);
            this.simpleButton_CustomerGroup.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_CustomerGroup.Name = "simpleButton_CustomerGroup";
            this.simpleButton_CustomerGroup.Size = new System.Drawing.Size(19, 16);
            this.simpleButton_CustomerGroup.TabIndex = 72;
            this.simpleButton_CustomerGroup.Text = "...";
            this.simpleButton_CustomerGroup.Click += new System.EventHandler(this.simpleButton_CustomerGroup_Click);
            // 
            // lookUpEdit_PakhshZone
            // 
            this.lookUpEdit_PakhshZone.Location = new System.Drawing.Point(69, 69);
            this.lookUpEdit_PakhshZone.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            // MenuManager links the editor's context menu to barManager1, so the menu it pops up
            // is handled and drawn by the same bar manager as the form's bars.
            this.lookUpEdit_PakhshZone.MenuManager = this.barManager1;
            this.lookUpEdit_PakhshZone.Name = "lookUpEdit_PakhshZone";
            this.lookUpEdit_PakhshZone.Wellenia_ActivePlusMultiKeys = false;
            // The edit box text uses GDI character set 178 while the drop-down list below uses 0;
            // the two parts of one editor are styled separately, so changing the font of one
            // leaves the other as it is.
            this.lookUpEdit_PakhshZone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_PakhshZone.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_PakhshZone.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_PakhshZone.Properties.AppearanceDropDown.Options.UseFont = true;
            // A single predefined Combo button gives the editor its drop-down arrow; opening the
            // list this way raises the QueryPopUp event wired below before the list appears.
            this.lookUpEdit_PakhshZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // NullText is what the editor shows while its EditValue is null or DBNull, so a record
            // with no value for this field displays this bracketed placeholder rather than a blank
            // box. All six lookups here use the same text.
            this.lookUpEdit_PakhshZone.Properties.NullText = "[مقدار ویرایشی تهی است]";
            // Contains filtering matches typed text anywhere in the popup's display values: typing
            // 'ab' keeps a row shown as 'cab' as well as 'abc', whereas a starts-with filter would
            // keep only the second.
            this.lookUpEdit_PakhshZone.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_PakhshZone.Size = new System.Drawing.Size(110, 20);
            // Lookups take the even TabIndex values 54 to 64 and their labels the odd values just
            // below. Ordered by these numbers the lookups run down the right column (CustomerGroup
            // 54, CustomerWorkType 56, CustomerWork 58) and then down the left column
            // (PakhshCenter 60, RegionPakhsh 62, PakhshZone 64).
            this.lookUpEdit_PakhshZone.TabIndex = 64;
            // QueryPopUp is a CancelEventHandler raised before the drop-down opens; the handler
            // can set e.Cancel to true to keep the list closed, and it is the last point at which
            // the list's data source can change before the user sees it. Each lookup has its own
            // handler.
            this.lookUpEdit_PakhshZone.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_PakhshZone_QueryPopUp);
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl50.Appearance.Options.UseFont = true;
            // Left-column labels sit at x=184. This label's top is 3 pixels below the editor's top
            // (72 against 69); being 13 high against the editor's 20, it spans 72 to 85 inside the
            // editor's 69 to 89, so label and box line up.
            this.labelControl50.Location = new System.Drawing.Point(184, 72);
            this.labelControl50.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(30, 13);
            this.labelControl50.TabIndex = 63;
            this.labelControl50.Text = "ناحیه :";
            // 
            // lookUpEdit_RegionPakhsh
            // 
            this.lookUpEdit_RegionPakhsh.Location = new System.Drawing.Point(69, 46);
            this.lookUpEdit_RegionPakhsh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_RegionPakhsh.MenuManager = this.barManager1;
            this.lookUpEdit_RegionPakhsh.Name = "lookUpEdit_RegionPakhsh";
            this.lookUpEdit_RegionPakhsh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_RegionPakhsh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_RegionPakhsh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_RegionPakhsh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_RegionPakhsh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_RegionPakhsh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_RegionPakhsh.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_RegionPakhsh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_RegionPakhsh.Size = new System.Drawing.Size(110, 20);
            this.lookUpEdit_RegionPakhsh.TabIndex = 62;
            this.lookUpEdit_RegionPakhsh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_RegionPakhsh_QueryPopUp);
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl49.Appearance.Options.UseFont = true;
            this.labelControl49.Location = new System.Drawing.Point(184, 49);
            this.labelControl49.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(37, 13);
            this.labelControl49.TabIndex = 61;
            this.labelControl49.Text = "منطقه :";
            // 
            // lookUpEdit_PakhshCenter
            // 
            this.lookUpEdit_PakhshCenter.Location = new System.Drawing.Point(69, 24);
            this.lookUpEdit_PakhshCenter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_PakhshCenter.MenuManager = this.barManager1;
            this.lookUpEdit_PakhshCenter.Name = "lookUpEdit_PakhshCenter";
            this.lookUpEdit_PakhshCenter.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_PakhshCenter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_PakhshCenter.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_PakhshCenter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_PakhshCenter.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_PakhshCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_PakhshCenter.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_PakhshCenter.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_PakhshCenter.Size = new System.Drawing.Size(110, 20);
            this.lookUpEdit_PakhshCenter.TabIndex = 60;
            this.lookUpEdit_PakhshCenter.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_PakhshCenter_QueryPopUp);
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl48.Appearance.Options.UseFont = true;
            this.labelControl48.Location = new System.Drawing.Point(184, 27);
            this.labelControl48.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(55, 13);
            this.labelControl48.TabIndex = 59;
            this.labelControl48.Text = "مرکز پخش :";
            // 
            // lookUpEdit_CustomerWork
            // 
            this.lookUpEdit_CustomerWork.Location = new System.Drawing.Point(324, 69);
            this.lookUpEdit_CustomerWork.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_CustomerWork.MenuManager = this.barManager1;
            this.lookUpEdit_CustomerWork.Name = "lookUpEdit_CustomerWork";
            this.lookUpEdit_CustomerWork.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_CustomerWork.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_CustomerWork.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CustomerWork.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CustomerWork.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CustomerWork.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CustomerWork.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_CustomerWork.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_CustomerWork.Size = new System.Drawing.Size(110, 20);
            this.lookUpEdit_CustomerWork.TabIndex = 58;
            this.lookUpEdit_CustomerWork.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CustomerWork_QueryPopUp);
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl47.Appearance.Options.UseFont = true;
            // Right-column labels share x=439; their stored widths (54, 56 and 67 pixels) follow
            // caption length while the left edge stays fixed, so a longer caption extends to the
            // right rather than moving the editor.
            this.labelControl47.Location = new System.Drawing.Point(439, 72);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(54, 13);
            this.labelControl47.TabIndex = 57;
            this.labelControl47.Text = "نام فعالیت :";
            // 
            // lookUpEdit_CustomerWorkType
            // 
            this.lookUpEdit_CustomerWorkType.Location = new System.Drawing.Point(324, 46);
            this.lookUpEdit_CustomerWorkType.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_CustomerWorkType.MenuManager = this.barManager1;
            this.lookUpEdit_CustomerWorkType.Name = "lookUpEdit_CustomerWorkType";
            this.lookUpEdit_CustomerWorkType.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_CustomerWorkType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_CustomerWorkType.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CustomerWorkType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CustomerWorkType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CustomerWorkType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CustomerWorkType.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_CustomerWorkType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_CustomerWorkType.Size = new System.Drawing.Size(110, 20);
            this.lookUpEdit_CustomerWorkType.TabIndex = 56;
            this.lookUpEdit_CustomerWorkType.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CustomerWorkType_QueryPopUp);
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl46.Appearance.Options.UseFont = true;
            this.labelControl46.Location = new System.Drawing.Point(439, 49);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(56, 13);
            this.labelControl46.TabIndex = 55;
            this.labelControl46.Text = "نوع فعالیت :";
            // 
            // lookUpEdit_CustomerGroup
            // 
            this.lookUpEdit_CustomerGroup.Location = new System.Drawing.Point(324, 24);
            this.lookUpEdit_CustomerGroup.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_CustomerGroup.MenuManager = this.barManager1;
            this.lookUpEdit_CustomerGroup.Name = "lookUpEdit_CustomerGroup";
            this.lookUpEdit_CustomerGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_CustomerGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_CustomerGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_CustomerGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_CustomerGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_CustomerGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CustomerGroup.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_CustomerGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_CustomerGroup.Size = new System.Drawing.Size(110, 20);
            this.lookUpEdit_CustomerGroup.TabIndex = 54;
            this.lookUpEdit_CustomerGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CustomerGroup_QueryPopUp);
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl45.Appearance.Options.UseFont = true;
            this.labelControl45.Location = new System.Drawing.Point(439, 27);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(67, 13);
            this.labelControl45.TabIndex = 53;
            this.labelControl45.Text = "گروه مشتری :";
            // 
            // labelControl_RemoteOrderRamz
            // 
            this.labelControl_RemoteOrderRamz.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_RemoteOrderRamz.Appearance.Options.UseFont = true;
            this.labelControl_RemoteOrderRamz.Location = new System.Drawing.Point(445, 41);
            this.labelControl_RemoteOrderRamz.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_RemoteOrderRamz.Name = "labelControl_RemoteOrderRamz";
            this.labelControl_RemoteOrderRamz.Size = new System.Drawing.Size(102, 13);
            this.labelControl_RemoteOrderRamz.TabIndex = 49;
            this.labelControl_RemoteOrderRamz.Text = "رمز سفارش اینترنتی :";
            // Starts invisible, so the label appears only when code sets Visible to true at run
            // time.
            this.labelControl_RemoteOrderRamz.Visible = false;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            // Caption label at (513, 14) with TabIndex 48, numbered below the lookup block that
            // starts at 53.
            this.labelControl_Description.Location = new System.Drawing.Point(513, 14);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 48;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // xtraTabPage_RFID
            // 
            this.xtraTabPage_RFID.AutoScroll = true;
            // Adding the group makes the tab page its parent, so the group's Dock Fill below is
            // measured against this page.
            this.xtraTabPage_RFID.Controls.Add(this.groupControl_RFID);
            this.xtraTabPage_RFID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.xtraTabPage_RFID.Name = "xtraTabPage_RFID";
            this.xtraTabPage_RFID.Size = new System.Drawing.Size(576, 404);
            this.xtraTabPage_RFID.Text = "کارت تخفیف";
            // 
            // groupControl_RFID
            // 
            this.groupControl_RFID.Controls.Add(this.gridControl_RFID);
            // The resource keys are string literals, so renaming an entry in the resources without
            // changing these strings leaves GetObject returning null and the matching button
            // without an image.
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            buttonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions6.Image")));
            buttonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions7.Image")));
            buttonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions8.Image")));
            // Four push-style header buttons captioned New, Edit, Delete and Preview, each using
            // one of the image holders filled above. All four report through the single
            // CustomButtonClick event wired below, so the handler has to tell them apart from the
            // event arguments; if it does so by caption or position, changing a caption or the
            // array order changes which action runs.
            this.groupControl_RFID.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            // Dock Fill makes the stored Location (0,0) and Size (576,404) a snapshot only; at run
            // time the group takes the page's whole client area whatever these values say.
            this.groupControl_RFID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_RFID.Location = new System.Drawing.Point(0, 0);
            this.groupControl_RFID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_RFID.Name = "groupControl_RFID";
            this.groupControl_RFID.Size = new System.Drawing.Size(576, 404);
            this.groupControl_RFID.TabIndex = 2;
            // One handler serves every header button of this group.
            this.groupControl_RFID.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_RFID_CustomButtonClick);
            // 
            // gridControl_RFID
            // 
            this.gridControl_RFID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_RFID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            // Text format for the embedded navigator, shown only if the navigator is enabled; the
            // grid puts the focused record number in {0} and the record count in {1}, so with the
            // third of ten rows focused the text carries 3 and 10.
            this.gridControl_RFID.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl_RFID.Location = new System.Drawing.Point(2, 45);
            // MainView picks the view the grid displays; the same view is also added to
            // ViewCollection below and its GridControl points back here, and these three links
            // together make gridView_RFID the grid's working view.
            this.gridControl_RFID.MainView = this.gridView_RFID;
            this.gridControl_RFID.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.gridControl_RFID.MenuManager = this.barManager1;
            this.gridControl_RFID.Name = "gridControl_RFID";
            this.gridControl_RFID.Size = new System.Drawing.Size(572, 357);
            this.gridControl_RFID.TabIndex = 0;
            this.gridControl_RFID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_RFID});
            // 
            // gridView_RFID
            // 
            this.gridView_RFID.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_RFID.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_RFID.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_RFID.Appearance.HeaderPanel.Options.UseFont = true;
            // HAlignment takes effect only because UseTextOptions is set; without that flag the
            // header text keeps the skin's default alignment instead of being centred.
            this.gridView_RFID.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_RFID.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_RFID.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_RFID.Appearance.Row.Options.UseFont = true;
            this.gridView_RFID.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_RFID.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_RFID.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_RFID.Appearance.ViewCaption.Options.UseFont = true;
            // DetailHeight is the height in pixels given to a detail view when a master row
            // expands; it matters only if the grid has detail levels.
            this.gridView_RFID.DetailHeight = 284;
            this.gridView_RFID.GridControl = this.gridControl_RFID;
            this.gridView_RFID.Name = "gridView_RFID";
            // With Editable false and ReadOnly true, cells can neither be opened for editing nor
            // changed by the user, so every change to the RFID rows has to come from code.
            this.gridView_RFID.OptionsBehavior.Editable = false;
            this.gridView_RFID.OptionsBehavior.ReadOnly = true;
            // Placeholder shown in the find panel's search box while it is empty.
            this.gridView_RFID.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            // These three flags make a saved view layout include all options, appearance settings
            // and conditional format rules, so restoring a saved layout brings back user-made
            // formatting as well as column setup.
            this.gridView_RFID.OptionsLayout.StoreAllOptions = true;
            this.gridView_RFID.OptionsLayout.StoreAppearance = true;
            this.gridView_RFID.OptionsLayout.StoreFormatRules = true;
            // Adds the conditional formatting item to the column menu so users can create format
            // rules; with StoreFormatRules set above, those rules travel with any saved layout.
            this.gridView_RFID.OptionsMenu.ShowConditionalFormattingItem = true;
            // RowAutoHeight lets a row grow taller to show wrapped or multi-line cell content
            // instead of clipping it.
            this.gridView_RFID.OptionsView.RowAutoHeight = true;
            // ShowFooter reserves the footer row in which column summaries are drawn; it stays
            // empty unless columns define summaries.
            this.gridView_RFID.OptionsView.ShowFooter = true;
            // ShowGroupedColumns keeps a grouped column visible among the data columns, and with
            // the group panel hidden and expand buttons off, users get no drag-to-group area and
            // no buttons to collapse group rows.
            this.gridView_RFID.OptionsView.ShowGroupedColumns = true;
            this.gridView_RFID.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_RFID.OptionsView.ShowGroupPanel = false;
            // ShowViewCaption draws a caption bar above the column headers, styled by the
            // ViewCaption appearance set above.
            this.gridView_RFID.OptionsView.ShowViewCaption = true;
            this.gridView_RFID.RowHeight = 24;
            // CustomColumnDisplayText changes only the text drawn in cells; the underlying values
            // stay as they are, so sorting and filtering, which by default work on values, can
            // order or match rows differently from what the displayed text suggests.
            this.gridView_RFID.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_RFID_CustomColumnDisplayText);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 7;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 10;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 11;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 446);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(753, 19);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 5;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 6;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 8;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 9;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barHeaderItem1.Appearance.Options.UseFont = true;
            this.barHeaderItem1.Caption = "barHeaderItem1";
            this.barHeaderItem1.Id = 12;
            this.barHeaderItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barHeaderItem1.ImageOptions.Image")));
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 13;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "barButtonItem9";
            this.barButtonItem9.Id = 14;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 15;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // CustomersForm
            // 
            this.Appearance.Options.UseFont = true;
            // With AutoScaleMode.Font the form compares the current font's average character size
            // with 5 by 13 and scales its children by the ratio: a font measuring 6 by 15 scales
            // widths by 6/5=1.2 and heights by 15/13≈1.15, turning the 110-pixel lookups into
            // 132-pixel ones.
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // ClientSize is the form's inner area; the tab pages set up above are 576 wide, 10
            // pixels narrower than this.
            this.ClientSize = new System.Drawing.Size(586, 585);
            // xtraTabControl1 becomes a direct child of the form; the tab pages set up above,
            // including xtraTabPage_RFID, show only through it.
            this.Controls.Add(this.xtraTabControl1);
            this.Margin = new System.Windows.Forms.Padding(1, 4, 1, 4);
            this.Name = "CustomersForm";
            this.Text = "CustomersForm";
            // Load fires once before the form is first shown and FormClosed after it has closed;
            // both handlers are attached once for each call of this method.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomersForm_FormClosed);
            this.Load += new System.EventHandler(this.CustomersForm_Load);
            // Each SetChildIndex(…, 0) moves a control to the front of the z-order, so after both
            // calls xtraTabControl1 is at index 0 and panelControl_Bottom at 1. WinForms docks
            // from the back of the z-order forward, so if both are docked, panelControl_Bottom
            // claims its edge first and the tab control gets what is left; swapping the two calls
            // reverses that.
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            // EndInit ends the batch initialization of panelControl_Bottom, letting it apply
            // settings held back while properties were being set; ResumeLayout(false) re-enables
            // layout without running it, leaving the actual pass to the PerformLayout calls.
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            // The tab control resumes before its pages, and pages whose children were placed by
            // absolute position get PerformLayout so those children are laid out at once.
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Main.ResumeLayout(false);
            this.xtraTabPage_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasBirthDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BirthDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UseBedBesCode)).EndInit();
            // Each container is ended and resumed first, and then its child editors' Properties
            // objects are ended, following the nesting of the form's control tree.
            this.panelControl_UseBedBesCode.ResumeLayout(false);
            this.panelControl_UseBedBesCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BesCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BedCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Bestankari)).EndInit();
            this.groupControl_Bestankari.ResumeLayout(false);
            this.groupControl_Bestankari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TafziliCodeBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MoienCodeBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MoienBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Bedehkari)).EndInit();
            this.groupControl_Bedehkari.ResumeLayout(false);
            this.groupControl_Bedehkari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TafziliCodeBed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MoienCodeBed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MoienBed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Picture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ConnectCustMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ConnectCustTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ConnectCustName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_State.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_WebSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FaxNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ContactDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ContactDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Job.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CodePosti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EconomicCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AliasName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            this.xtraTabPage_Mali.ResumeLayout(false);
            this.xtraTabPage_Mali.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Mali)).EndInit();
            this.groupControl_Mali.ResumeLayout(false);
            this.groupControl_Mali.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HaddeEtebar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MohlatTasviyeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoNesieh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_FactOutOfEtebar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SMS)).EndInit();
            this.groupControl_SMS.ResumeLayout(false);
            this.groupControl_SMS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SMSTankYou.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SmsToMobileJanebi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Sms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_FirstBedBes.Properties)).EndInit();
            this.xtraTabPage_CustomerType.ResumeLayout(false);
            this.xtraTabPage_CustomerType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Melliayat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ShakhsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PriceByLastKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ForoshType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InBlackList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Borj)).EndInit();
            this.panelControl_Borj.ResumeLayout(false);
            this.panelControl_Borj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MalekTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsMalek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsSaken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Malek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Vaseteh)).EndInit();
            this.groupControl_Vaseteh.ResumeLayout(false);
            this.groupControl_Vaseteh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehPorsant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SahmVaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ForoshandehType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_KharidarType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Foroosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Personel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Kharid.Properties)).EndInit();
            this.xtraTabPage_Banki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BankAccount)).EndInit();
            this.groupControl_BankAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BankAccount)).EndInit();
            this.xtraTabPage_Sayer.ResumeLayout(false);
            this.xtraTabPage_Sayer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_DigitalSignature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Reserve4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Reserve3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowRemoteOrderRamz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RemoteOrderRamz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Reserve2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Reserve1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mobile3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mobile2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Masir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Pakhsh)).EndInit();
            // groupControl_Pakhsh is ended and resumed, then the Properties of the six lookups set
            // up earlier are ended; each editor's Properties object is its own ISupportInitialize,
            // separate from the editor, so it needs its own EndInit.
            this.groupControl_Pakhsh.ResumeLayout(false);
            this.groupControl_Pakhsh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PakhshZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_RegionPakhsh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PakhshCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerWorkType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CustomerGroup.Properties)).EndInit();
            // The RFID page, its group, grid and view are ended after the other tabs; the grid and
            // its view each implement ISupportInitialize, so the view options set above take
            // effect together when its EndInit runs.
            this.xtraTabPage_RFID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_RFID)).EndInit();
            this.groupControl_RFID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_RFID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RFID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            // The form-level ResumeLayout(false) followed by PerformLayout runs one layout pass
            // over the form's direct children, applying the z-order and docking set above in a
            // single step instead of after each property change.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
