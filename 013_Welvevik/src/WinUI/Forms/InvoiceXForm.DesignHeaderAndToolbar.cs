/*
 * Sets up the invoice form's header area, bottom description strip and bar manager in a single
 * method, InitializeHeaderAndToolbar. The method creates no controls: it only assigns layout,
 * appearance and behaviour properties and attaches event handlers on controls already held in the
 * form's fields. It parents customer editors and labels to dockPanel1_Container and configures a
 * left-hand column with the date, invoice number and user fields. It then gives
 * panelControl_BottomInvoice a description editor that stretches with the panel, and builds
 * barManager1 with bar1 as a bottom status bar, a long list of menu items with Ids and keyboard
 * shortcuts, and one price submenu. Images come from a ComponentResourceManager keyed on
 * InvoiceXForm. Every event is routed to a method of the form itself, so the form's control fields
 * are the only state involved.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Every member access below dereferences a form field, so each of those fields must
        /// already hold a constructed control, bar or manager when this runs; a field that is still
        /// null throws NullReferenceException at its first use. Run this after the fields are
        /// created and before the form is displayed.
        /// </summary>
        void InitializeHeaderAndToolbar()
        {

            #region Copy

            // The manager finds resources by the form's type, so each GetObject key below, such as
            // "barCheckItem_FindPanel.ImageOptions.Image", must exist among the resources embedded
            // for InvoiceXForm. If a control is renamed but its key is not, GetObject returns null
            // and the cast yields a null image instead of throwing, so the item quietly loses its
            // icon.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceXForm));
            // Controls.Add appends to the container's collection, and in WinForms index 0 is the
            // top of the z-order. simpleButton_Customer, added first, therefore paints above any
            // later sibling whose bounds overlap it, and reordering these Add calls changes which
            // control appears in front.
            this.dockPanel1_Container.Controls.Add(this.simpleButton_Customer);
            this.dockPanel1_Container.Controls.Add(this.labelControl_User);
            this.dockPanel1_Container.Controls.Add(this.labelControl_OfficeTel);
            this.dockPanel1_Container.Controls.Add(this.textEdit_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerCode);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceNumber);
            this.dockPanel1_Container.Controls.Add(this.textEdit_CustomerCode);
            this.dockPanel1_Container.Controls.Add(this.textEdit_User);
            this.dockPanel1_Container.Controls.Add(this.labelControl_OfficeMobile);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerMandehTashkhis);
            this.dockPanel1_Container.Controls.Add(this.labelControl_Address);
            this.dockPanel1_Container.Controls.Add(this.labelControl_CustomerMandeh);
            this.dockPanel1_Container.Controls.Add(this.textEdit_Address);
            this.dockPanel1_Container.Controls.Add(this.textEdit_OfficeMobile);
            this.dockPanel1_Container.Controls.Add(this.textEdit_CustomerMandeh);
            this.dockPanel1_Container.Controls.Add(this.textEdit_OfficeTel);
            this.dockPanel1_Container.Controls.Add(this.labelControl_InvoiceDate);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_CustomerCode);
            // Location is relative to the dock panel that owns this container, and the 1109 by 104
            // size is the base from which every Top|Right anchor below keeps its distance to the
            // right edge.
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            // The Padding(3, 2, 3, 2) margin repeated on nearly every control means 3 px left and
            // right and 2 px top and bottom. Margin is only read by layout engines and designer
            // snapping, so it does not shift a control that is placed by an absolute Location.
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1109, 104);
            // TabIndex 0 only orders this container against its own siblings. The TabIndex values
            // on the editors inside it are compared only with each other.
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton_GetLastInvoiceNumber
            // 
            this.simpleButton_GetLastInvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // Options.UseFont must be true for the Tahoma 8.25 font above to replace the skin's
            // default font. The same pair of lines recurs on most controls here, and setting only
            // the font without the flag would have no visible effect.
            this.simpleButton_GetLastInvoiceNumber.Appearance.Options.UseFont = true;
            // The button has no Text, so with the image placed MiddleCenter it shows only that
            // resource image, centred in its 28 by 19 bounds.
            this.simpleButton_GetLastInvoiceNumber.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_GetLastInvoiceNumber.ImageOptions.Image")));
            this.simpleButton_GetLastInvoiceNumber.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_GetLastInvoiceNumber.Location = new System.Drawing.Point(163, 33);
            this.simpleButton_GetLastInvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_GetLastInvoiceNumber.Name = "simpleButton_GetLastInvoiceNumber";
            this.simpleButton_GetLastInvoiceNumber.Size = new System.Drawing.Size(28, 19);
            this.simpleButton_GetLastInvoiceNumber.TabIndex = 62;
            // The tooltip is the only text hint this button carries, because it has no caption.
            this.simpleButton_GetLastInvoiceNumber.ToolTip = "دریافت آخرین شماره فاکتور";
            // The handler is subscribed after all the other properties are set, and its method
            // must match System.EventHandler, that is (object sender, EventArgs e).
            this.simpleButton_GetLastInvoiceNumber.Click += new System.EventHandler(this.simpleButton_GetLastInvoiceNumber_Click);
            // 
            // dateEdit_InvoiceDate
            // 
            this.dateEdit_InvoiceDate.EditValue = null;
            // No Anchor is set, so the default Top|Left applies. The date editor stays pinned to
            // the left edge while the Top|Right customer fields shift as the width changes.
            this.dateEdit_InvoiceDate.Location = new System.Drawing.Point(3, 11);
            this.dateEdit_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            // Parmida_ActivePlusMultiKeys belongs to this editor type rather than to the stock
            // DevExpress editors. It is true here and false on every other editor configured in
            // this method.
            this.dateEdit_InvoiceDate.Parmida_ActivePlusMultiKeys = true;
            // The editor starts with EditValue null. With AllowNullInput set to False, the user
            // cannot reset it to null from the keyboard after a date has been chosen; only code
            // can do that.
            this.dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dateEdit_InvoiceDate.Properties.Appearance.Options.UseFont = true;
            // The Combo button is the drop-down arrow that opens the calendar popup. AddRange
            // appends it to the editor's button collection.
            this.dateEdit_InvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // This second Combo button sits on the time part of the calendar popup, separate from
            // the main editor's button added just above.
            this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_InvoiceDate.Properties.DisplayFormat.FormatString = "";
            // FormatType DateTime makes the display text format the value as a date and time. The
            // matching EditFormat setting below governs the text shown while the user is editing.
            this.dateEdit_InvoiceDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_InvoiceDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_InvoiceDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // Sunday becomes the first column of each week row in the calendar popup, so changing
            // it moves every weekday one or more columns over.
            this.dateEdit_InvoiceDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            // Parmida_CheckDateOnLeave and Parmida_CheckEmptyFillDateOnEnter are set on this
            // editor's Properties only; no other editor in this method sets them.
            this.dateEdit_InvoiceDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_InvoiceDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            // At 86 by 20 and x=3, this editor lines up with textEdit_InvoiceNumber (y=32) and
            // textEdit_User (y=54), which have the same size. With the date at y=11, the rows are
            // 21 to 22 px apart, and their labels start at x=93, which is 3 + 86 + 4.
            this.dateEdit_InvoiceDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_InvoiceDate.TabIndex = 52;
            // The subscription comes after EditValue is set to null, so that initial assignment
            // cannot reach dateEdit_InvoiceDate_EditValueChanged. Moving this line above the
            // assignment would let the handler run while the form is still half configured.
            this.dateEdit_InvoiceDate.EditValueChanged += new System.EventHandler(this.dateEdit_InvoiceDate_EditValueChanged);
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            // The label spans x 987 to 1066. lookUpEdit_Customer spans 780 to 981, so the label
            // sits 6 px to the right of the editor it describes.
            this.labelControl_Customer.Location = new System.Drawing.Point(987, 13);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(79, 13);
            this.labelControl_Customer.TabIndex = 39;
            this.labelControl_Customer.Text = "نام طرف حساب :";
            // 
            // labelControl_FewInvoiceOfCustomerInInvoiceForm
            // 
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Appearance.Options.UseFont = true;
            // With LabelAutoSizeMode.Horizontal, the label's width is recomputed from its Text, so
            // the 402 px width set below changes whenever the text is replaced.
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Location = new System.Drawing.Point(433, 36);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Name = "labelControl_FewInvoiceOfCustomerInInvoiceForm";
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Size = new System.Drawing.Size(402, 13);
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.TabIndex = 61;
            this.labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "تعداد فاکتور مشتری";
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The editor spans x 780 to 981, and simpleButton_Customer (746 to 775) sits 5 px to
            // its left.
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(780, 11);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            // This editor has its own Parmida_ActivePlusMultiKeys flag and, unlike the date
            // editor, leaves it false.
            this.lookUpEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // NullText is only what the editor draws while EditValue is null. It never becomes the
            // value, so code reading EditValue still sees null.
            this.lookUpEdit_Customer.Properties.NullText = "[مقدار ویرایشی تهی است]";
            // In Contains mode, typing "12" keeps every popup row whose text holds "12" anywhere,
            // not only rows that start with it.
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Customer.TabIndex = 40;
            // QueryPopUp uses CancelEventHandler, so lookUpEdit_Customer_QueryPopUp can set
            // e.Cancel to true to keep the drop-down from opening.
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            this.lookUpEdit_Customer.EditValueChanged += new System.EventHandler(this.lookUpEdit_Customer_EditValueChanged);
            // The short name KeyPressEventHandler resolves through the using System.Windows.Forms
            // directive at the top. It is the same type as the fully qualified handlers used
            // elsewhere.
            this.lookUpEdit_Customer.KeyPress += new KeyPressEventHandler(this.lookUpEdit_Customer_KeyPress);
            // 
            // simpleButton_Customer
            // 
            this.simpleButton_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Customer.Appearance.Options.UseFont = true;
            // The button spans x 746 to 775, just left of the lookup editor. Because both use the
            // Top|Right anchor, they move together.
            this.simpleButton_Customer.Location = new System.Drawing.Point(746, 11);
            this.simpleButton_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.simpleButton_Customer.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_Customer.TabIndex = 41;
            // The "..." caption is the button's only content, since no image is assigned to it.
            this.simpleButton_Customer.Text = "...";
            this.simpleButton_Customer.Click += new System.EventHandler(this.simpleButton_Customer_Click);
            // 
            // labelControl_User
            // 
            this.labelControl_User.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_User.Appearance.Options.UseFont = true;
            // Without an Anchor this label keeps Top|Left and stays in the left-hand column at
            // x=93, beside textEdit_User at y=54.
            this.labelControl_User.Location = new System.Drawing.Point(93, 56);
            this.labelControl_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_User.Name = "labelControl_User";
            this.labelControl_User.Size = new System.Drawing.Size(56, 13);
            this.labelControl_User.TabIndex = 59;
            this.labelControl_User.Text = "کاربر فاکتور :";
            // 
            // labelControl_OfficeTel
            // 
            this.labelControl_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OfficeTel.Appearance.Options.UseFont = true;
            // Anchored Top|Right at x=987 with width 28 in a 1109 px container, this label keeps
            // 1109 - 987 - 28 = 94 px to the right edge. If the container widens by 100 px, it
            // moves to x=1087.
            this.labelControl_OfficeTel.Location = new System.Drawing.Point(987, 56);
            this.labelControl_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeTel.Name = "labelControl_OfficeTel";
            this.labelControl_OfficeTel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_OfficeTel.TabIndex = 42;
            this.labelControl_OfficeTel.Text = "تلفن :";
            // 
            // textEdit_InvoiceNumber
            // 
            this.textEdit_InvoiceNumber.EditValue = "";
            this.textEdit_InvoiceNumber.Location = new System.Drawing.Point(3, 32);
            this.textEdit_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            this.textEdit_InvoiceNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
            // RightToLeft.No keeps the typed characters in left-to-right order. The user field
            // below sets RightToLeft.Yes instead.
            this.textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_InvoiceNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_InvoiceNumber.TabIndex = 58;
            // KeyPress delivers characters, so the handler can drop one by setting e.Handled.
            // Non-character keys such as arrows do not raise KeyPress; they only reach KeyDown,
            // the event the customer code and phone editors subscribe to.
            this.textEdit_InvoiceNumber.KeyPress += new KeyPressEventHandler(this.textEdit_InvoiceNumber_KeyPress);
            // 
            // labelControl_CustomerCode
            // 
            this.labelControl_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            // This label sits at x=990, 3 px further right than the labels at 987, and both keep
            // their gaps through the shared Top|Right anchor.
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(990, 35);
            this.labelControl_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(77, 13);
            this.labelControl_CustomerCode.TabIndex = 43;
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            // 
            // labelControl_InvoiceNumber
            // 
            this.labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceNumber.Location = new System.Drawing.Point(93, 36);
            this.labelControl_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            this.labelControl_InvoiceNumber.Size = new System.Drawing.Size(66, 13);
            this.labelControl_InvoiceNumber.TabIndex = 57;
            this.labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            // 
            // textEdit_CustomerCode
            // 
            this.textEdit_CustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The editor spans x 882 to 982, and simpleButton_CustomerCode (847 to 876) sits 6 px
            // to its left.
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(882, 32);
            this.textEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(100, 20);
            this.textEdit_CustomerCode.TabIndex = 44;
            // KeyDown provides KeyEventArgs with KeyCode and modifier state, and it fires for
            // Enter, function keys and arrows as well as for character keys.
            this.textEdit_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_CustomerCode_KeyDown);
            // 
            // textEdit_User
            // 
            this.textEdit_User.EditValue = "";
            // y=54 places this editor in the third row of the left-hand column, under the date
            // (y=11) and the invoice number (y=32).
            this.textEdit_User.Location = new System.Drawing.Point(3, 54);
            this.textEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_User.Name = "textEdit_User";
            this.textEdit_User.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_User.Properties.Appearance.Options.UseFont = true;
            // Read-only still lets the user focus the field and select its text, but the shown
            // value can only change through code.
            this.textEdit_User.Properties.ReadOnly = true;
            // Unlike the numeric and phone fields, this editor uses RightToLeft.Yes, so its text
            // is aligned and flows from the right.
            this.textEdit_User.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_User.Size = new System.Drawing.Size(86, 20);
            this.textEdit_User.TabIndex = 56;
            // 
            // labelControl_OfficeMobile
            // 
            this.labelControl_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            // The label spans x 833 to 868. The mobile editor ends at 828 on its left, and the
            // telephone editor starts at 876 on its right.
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(833, 56);
            this.labelControl_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_OfficeMobile.TabIndex = 45;
            this.labelControl_OfficeMobile.Text = "موبایل :";
            // 
            // labelControl_CustomerMandehTashkhis
            // 
            this.labelControl_CustomerMandehTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerMandehTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_CustomerMandehTashkhis.Appearance.Options.UseFont = true;
            // Horizontal auto-size applies here as well, so this label widens or narrows to fit
            // the text assigned to it.
            this.labelControl_CustomerMandehTashkhis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl_CustomerMandehTashkhis.Location = new System.Drawing.Point(537, 13);
            this.labelControl_CustomerMandehTashkhis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerMandehTashkhis.Name = "labelControl_CustomerMandehTashkhis";
            this.labelControl_CustomerMandehTashkhis.Size = new System.Drawing.Size(47, 13);
            this.labelControl_CustomerMandehTashkhis.TabIndex = 55;
            this.labelControl_CustomerMandehTashkhis.Text = "بدهکار";
            // 
            // labelControl_Address
            // 
            this.labelControl_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Address.Appearance.Options.UseFont = true;
            // The address label sits at y=80, on the fourth row, with its editor at y=77.
            this.labelControl_Address.Location = new System.Drawing.Point(990, 80);
            this.labelControl_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_Address.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Address.TabIndex = 46;
            this.labelControl_Address.Text = "آدرس :";
            // 
            // labelControl_CustomerMandeh
            // 
            this.labelControl_CustomerMandeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerMandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_CustomerMandeh.Appearance.Options.UseFont = true;
            this.labelControl_CustomerMandeh.Location = new System.Drawing.Point(698, 13);
            this.labelControl_CustomerMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerMandeh.Name = "labelControl_CustomerMandeh";
            this.labelControl_CustomerMandeh.Size = new System.Drawing.Size(30, 13);
            this.labelControl_CustomerMandeh.TabIndex = 54;
            this.labelControl_CustomerMandeh.Text = "مانده :";
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The editor spans x 556 to 982, so its right edge lines up with textEdit_CustomerCode
            // (882 + 100 = 982), just left of the labels at 987 and 990.
            this.textEdit_Address.Location = new System.Drawing.Point(556, 77);
            this.textEdit_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_Address.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Address.Size = new System.Drawing.Size(426, 20);
            this.textEdit_Address.TabIndex = 47;
            // 
            // textEdit_OfficeMobile
            // 
            this.textEdit_OfficeMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // Like the other editors that start at "", this one gives an empty string rather than
            // null until it is filled.
            this.textEdit_OfficeMobile.EditValue = "";
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(731, 54);
            this.textEdit_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_OfficeMobile.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeMobile.Size = new System.Drawing.Size(97, 20);
            this.textEdit_OfficeMobile.TabIndex = 48;
            // KeyDown rather than KeyPress is wired here, so the handler sees key codes and
            // modifiers, not characters.
            this.textEdit_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeMobile_KeyDown);
            // 
            // textEdit_CustomerMandeh
            // 
            this.textEdit_CustomerMandeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The value starts as the string "0", so the field shows zero before any other value
            // is assigned from code.
            this.textEdit_CustomerMandeh.EditValue = "0";
            this.textEdit_CustomerMandeh.Location = new System.Drawing.Point(589, 11);
            this.textEdit_CustomerMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerMandeh.Name = "textEdit_CustomerMandeh";
            this.textEdit_CustomerMandeh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerMandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_CustomerMandeh.Properties.Appearance.Options.UseFont = true;
            // N0 formats with the current culture's group separator and no decimal places. Under
            // an English culture, 1234567.8 displays as "1,234,568".
            this.textEdit_CustomerMandeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_CustomerMandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CustomerMandeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_CustomerMandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // BeepOnError makes the editor beep when a typed key is rejected by the numeric mask.
            this.textEdit_CustomerMandeh.Properties.Mask.BeepOnError = true;
            // The numeric N0 mask accepts only digits that fit that pattern. Because
            // UseMaskAsDisplayFormat is true, the mask also controls how the value is shown, and
            // the DisplayFormat above uses the same N0 pattern.
            this.textEdit_CustomerMandeh.Properties.Mask.EditMask = "N0";
            this.textEdit_CustomerMandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CustomerMandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            // MaxLength caps the number of characters that can be entered at 13.
            this.textEdit_CustomerMandeh.Properties.MaxLength = 13;
            // Being read-only, the field's value changes only when code assigns it; the user can
            // still focus it and copy it.
            this.textEdit_CustomerMandeh.Properties.ReadOnly = true;
            // RightToLeft.No keeps the digits and group separators in left-to-right order.
            this.textEdit_CustomerMandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerMandeh.Size = new System.Drawing.Size(105, 20);
            // TabIndex 53 places this field between the date editor (52) and textEdit_User (56) in
            // tab order among siblings, even though it sits in the middle of the container at
            // x=589.
            this.textEdit_CustomerMandeh.TabIndex = 53;
            // 
            // textEdit_OfficeTel
            // 
            this.textEdit_OfficeTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The editor spans x 876 to 981, ending about where textEdit_CustomerCode and
            // textEdit_Address end, at 982.
            this.textEdit_OfficeTel.Location = new System.Drawing.Point(876, 54);
            this.textEdit_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            this.textEdit_OfficeTel.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_OfficeTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeTel.Size = new System.Drawing.Size(105, 20);
            this.textEdit_OfficeTel.TabIndex = 49;
            this.textEdit_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeTel_KeyDown);
            // 
            // labelControl_InvoiceDate
            // 
            this.labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            // The date label sits at x=93, y=13, beside dateEdit_InvoiceDate (x=3, y=11), with the
            // same 4 px gap as the other left-column labels.
            this.labelControl_InvoiceDate.Location = new System.Drawing.Point(93, 13);
            this.labelControl_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            // At 29 by 19 and the Text "...", this button matches simpleButton_Customer in size
            // and style.
            this.simpleButton_CustomerCode.Location = new System.Drawing.Point(847, 32);
            this.simpleButton_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CustomerCode.Name = "simpleButton_CustomerCode";
            this.simpleButton_CustomerCode.Size = new System.Drawing.Size(29, 19);
            this.simpleButton_CustomerCode.TabIndex = 50;
            // The caption "..." is the button's only content; its Click goes to
            // simpleButton_CustomerCode_Click.
            this.simpleButton_CustomerCode.Text = "...";
            this.simpleButton_CustomerCode.Click += new System.EventHandler(this.simpleButton_CustomerCode_Click);
            // 
            // panelControl_BottomInvoice
            // 
            this.panelControl_BottomInvoice.Controls.Add(this.buttonEdit_InvoiceDescription);
            this.panelControl_BottomInvoice.Controls.Add(this.labelControl_InvoiceDescription);
            // Docking to the bottom makes the layout stretch the panel across the full width of
            // its parent and pin it to the bottom edge. Only the 34 px height below is kept; the
            // layout recalculates the Location and width.
            this.panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_BottomInvoice.Location = new System.Drawing.Point(0, 487);
            this.panelControl_BottomInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            // The 1117 width is the docked width at design size. The height of 34 is what the
            // docking layout keeps.
            this.panelControl_BottomInvoice.Size = new System.Drawing.Size(1117, 34);
            this.panelControl_BottomInvoice.TabIndex = 7;
            // 
            // buttonEdit_InvoiceDescription
            // 
            this.buttonEdit_InvoiceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // With Left and Right both anchored, the left gap of 12 px and the right gap of 1117 -
            // 12 - 1042 = 63 px are both preserved. The editor therefore grows by exactly the
            // amount the panel widens.
            this.buttonEdit_InvoiceDescription.Location = new System.Drawing.Point(12, 7);
            this.buttonEdit_InvoiceDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // Pointing MenuManager at barManager1 makes the editor's context menu use the bar
            // manager's menus and style.
            this.buttonEdit_InvoiceDescription.MenuManager = this.barManager1;
            this.buttonEdit_InvoiceDescription.Name = "buttonEdit_InvoiceDescription";
            this.buttonEdit_InvoiceDescription.Parmida_ActivePlusMultiKeys = false;
            this.buttonEdit_InvoiceDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            // One default EditorButton is added. Pressing it raises ButtonClick, which is wired
            // below and is separate from typing in the text area.
            this.buttonEdit_InvoiceDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // The description is limited to 500 characters of input.
            this.buttonEdit_InvoiceDescription.Properties.MaxLength = 500;
            this.buttonEdit_InvoiceDescription.Size = new System.Drawing.Size(1042, 20);
            // TabIndex 197 is compared only with the other children of panelControl_BottomInvoice.
            this.buttonEdit_InvoiceDescription.TabIndex = 197;
            this.buttonEdit_InvoiceDescription.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_InvoiceDescription_ButtonClick);
            // EditValueChanged fires as the description value changes, while ButtonClick fires
            // only when the editor button is pressed.
            this.buttonEdit_InvoiceDescription.EditValueChanged += new System.EventHandler(this.buttonEdit_InvoiceDescription_EditValueChanged);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            // The four dock controls are the areas where bars can dock. Each one also points back
            // to barManager1 through its own Manager property, set further below.
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            // Assigning Form attaches the manager to this form, which is what lets it place the
            // dock controls and process the item shortcuts while the form is active.
            this.barManager1.Form = this;
            // Items lists the items the manager owns. The links in bar1 and in
            // barSubItem_EstelamPrice refer to items in this list, and the first twelve entries
            // carry Ids 0 to 11 in this same order.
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
            this.barButtonItem_GardeshMazadKasriItem,
            this.barButtonItem_Sabegheh,
            this.barButtonItem_DecreaseFewInvoiceItem,
            this.barButtonItem_MoienOfCustomer,
            this.barButtonItem_DelRowComment,
            this.barButtonItem_MoveUp,
            this.barButtonItem_MoveDown,
            this.barButtonItem1,
            this.barStaticItem1,
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid,
            this.barSubItem_RestoreFrom,
            this.barHeaderItem_FromInvoice,
            this.barButtonItem_RestoreFromInvoiceF,
            this.barButtonItem_RestoreFromInvoiceY,
            this.barButtonItem_RestoreFromInvoiceK,
            this.barButtonItem_RestoreFromInvoiceX,
            this.barButtonItem_RestoreFromInvoiceZ,
            this.barButtonItem_RestoreFromInvoiceQ,
            this.barButtonItem_RestoreFromProductOrder,
            this.barButtonItem_RestoreFromTextFile,
            this.barButtonItem_RestoreFromExcellFile,
            this.barHeaderItem_RestoreFromFile,
            this.barButtonItem_Font,
            this.barButtonItem_RefreshProducts,
            this.barHeaderItem_Memory,
            this.barButtonItem_RestoreFromMemory,
            this.barButtonItem_SelectFromProductList});
            // MaxItemId must stay above every item's Id so that a newly created item gets an
            // unused number. The Ids assigned in this method range from 0 to 72.
            this.barManager1.MaxItemId = 77;
            // RightToLeft True mirrors the bars and their menus, so item order runs from the
            // right.
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // Setting StatusBar to bar1 makes the manager treat that bar as the form's status bar,
            // consistent with its bottom-only docking below.
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            // Limiting CanDockStyle to Bottom stops the user from dragging the bar to another
            // edge.
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            // Column 0 and row 0 make this the first bar in the bottom dock.
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            // Links appear in array order, and the true second argument starts a new group with a
            // separator. The bar therefore reads AutoFilterRow, FindPanel, GroupPanel |
            // RestoreToDefault, PreviewGrid | Font, barStaticItem1.
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Font, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            // Turning off quick customization removes the drop-down arrow that lets the user add
            // or hide links on this bar.
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            // With no drag border, the bar shows no grip, which fits its fixed bottom position.
            this.bar1.OptionsBar.DrawDragBorder = false;
            // UseWholeRow stretches the bar across the full width of the bottom dock instead of
            // sizing it to its links.
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            // Id 56 falls in the 55 to 60 block used by bar1's items, below MaxItemId 77.
            this.barCheckItem_AutoFilterRow.Id = 56;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            // LargeImage is used where the item is shown with large icons, and Image is used
            // elsewhere.
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            // CheckedChanged uses ItemClickEventHandler, so the handler receives
            // ItemClickEventArgs and must match that signature rather than EventHandler.
            this.barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            // Id 57 sits between the two neighbouring check items and must stay unique across the
            // manager's Items.
            this.barCheckItem_FindPanel.Id = 57;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            // The handler runs each time this check item's state toggles.
            this.barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            // Id 58 completes the run of three check items linked first on bar1.
            this.barCheckItem_GroupPanel.Id = 58;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            // The third check item gets its own handler, so each toggle is handled separately.
            this.barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            // Id 59. On bar1 this item starts a new group, so a separator is drawn before it.
            this.barButtonItem_RestoreToDefault.Id = 59;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            // ItemClick fires when the button is pressed or its link is activated.
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            // Id 60 is the last of the consecutive Ids 55 to 60.
            this.barButtonItem_PreviewGrid.Id = 60;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage")));
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.Caption = "فونت جدول";
            // Id 72 is the highest Id assigned in this method, still below MaxItemId 77.
            this.barButtonItem_Font.Id = 72;
            // Only Image is set, with no LargeImage, unlike the check items above.
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            // On bar1 this button also begins a group, so a separator is drawn before it.
            this.barButtonItem_Font.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Font_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "فاکتور برگشت از خرید";
            // Id 55 is the lowest Id among bar1's links, although the link is placed last on the
            // bar.
            this.barStaticItem1.Id = 55;
            this.barStaticItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.ImageOptions.Image")));
            // The static item uses its own Normal appearance font, with UseFont set so the font
            // actually applies.
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // CaptionGlyph draws both the image and the caption text instead of only one of them.
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // Its height is 0 because no bar is docked at the top.
            this.barDockControlTop.Size = new System.Drawing.Size(1137, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // The bottom area starts at y=599 and is 43 px tall, the height that bar1 occupies, so
            // the form's client height is 599 + 43 = 642.
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 599);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // Its width of 1137 is the full client width, the same as the top dock.
            this.barDockControlBottom.Size = new System.Drawing.Size(1137, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // The left and right areas are 0 px wide and 599 px tall, so they end exactly where
            // the 43 px bottom dock begins.
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 599);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // Placed at x=1137 with zero width, the right dock sits on the right edge of the 1137
            // px client area.
            this.barDockControlRight.Location = new System.Drawing.Point(1137, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 599);
            // 
            // barButtonItem_PreInvoiceToInvoice
            // 
            this.barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            // Id 0 is the first entry in the manager's Items list.
            this.barButtonItem_PreInvoiceToInvoice.Id = 0;
            this.barButtonItem_PreInvoiceToInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreInvoiceToInvoice.ImageOptions.Image")));
            // The manager handles Ctrl+P while the form is active and treats it as activating this
            // item.
            this.barButtonItem_PreInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonItem_PreInvoiceToInvoice.Name = "barButtonItem_PreInvoiceToInvoice";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            // Id 1. The caption is the same as the item's name, and no links are added to it in
            // this method.
            this.barSubItem1.Id = 1;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem_ConvertAndroidInvoiceToInvoice
            // 
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Caption = "تبدیل سفارش بازاریاب به فاکتور فروش";
            // Id 2, the third entry in Items.
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Id = 2;
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ConvertAndroidInvoiceToInvoice.ImageOptions.Image")));
            // Ctrl+A is bound to this item through the manager.
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Name = "barButtonItem_ConvertAndroidInvoiceToInvoice";
            // 
            // barSubItem_EstelamPrice
            // 
            this.barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            this.barSubItem_EstelamPrice.Id = 3;
            this.barSubItem_EstelamPrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_EstelamPrice.ImageOptions.Image")));
            // These four links make up the submenu in the order shown, and each linked item also
            // appears in barManager1's Items list.
            this.barSubItem_EstelamPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceK),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceFCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EstelamPriceKCustomer)});
            this.barSubItem_EstelamPrice.Name = "barSubItem_EstelamPrice";
            // 
            // barButtonItem_EstelamPriceF
            // 
            this.barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            // Id 4, the first of the four items grouped under the price submenu.
            this.barButtonItem_EstelamPriceF.Id = 4;
            // Keys values are flags, so Control|F differs from Control|Shift|F, and the two
            // shortcuts can trigger different items.
            this.barButtonItem_EstelamPriceF.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            this.barButtonItem_EstelamPriceF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceF_ItemClick);
            // 
            // barButtonItem_EstelamPriceK
            // 
            this.barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            this.barButtonItem_EstelamPriceK.Id = 5;
            // Ctrl+K is bound here; adding Shift gives the separate Ctrl+Shift+K item below.
            this.barButtonItem_EstelamPriceK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            this.barButtonItem_EstelamPriceK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceK_ItemClick);
            // 
            // barButtonItem_EstelamPriceFCustomer
            // 
            this.barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceFCustomer.Id = 6;
            // Combining Control, Shift and F produces a key value distinct from the Ctrl+F item
            // above.
            this.barButtonItem_EstelamPriceFCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F));
            this.barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            this.barButtonItem_EstelamPriceFCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceFCustomer_ItemClick);
            // 
            // barButtonItem_EstelamPriceKCustomer
            // 
            this.barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceKCustomer.Id = 7;
            // Ctrl+Shift+K completes the pairs: F and K, each with and without Shift.
            this.barButtonItem_EstelamPriceKCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.K));
            this.barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            this.barButtonItem_EstelamPriceKCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EstelamPriceKCustomer_ItemClick);
            // 
            // barButtonItem_SelectFromListMenu
            // 
            this.barButtonItem_SelectFromListMenu.Caption = "انتخاب کالا از لیست";
            this.barButtonItem_SelectFromListMenu.Id = 8;
            this.barButtonItem_SelectFromListMenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectFromListMenu.ImageOptions.Image")));
            // Shift+F5 is bound to this item, and its ItemClick goes to
            // barButtonItem_SelectFromListMenu_ItemClick.
            this.barButtonItem_SelectFromListMenu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5));
            this.barButtonItem_SelectFromListMenu.Name = "barButtonItem_SelectFromListMenu";
            this.barButtonItem_SelectFromListMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectFromListMenu_ItemClick);
            // 
            // barButtonItem_SelectVaseteh
            // 
            this.barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            this.barButtonItem_SelectVaseteh.Id = 9;
            this.barButtonItem_SelectVaseteh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectVaseteh.ImageOptions.Image")));
            // Ctrl+F9 is bound to this item.
            this.barButtonItem_SelectVaseteh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.barButtonItem_SelectVaseteh.Name = "barButtonItem_SelectVaseteh";
            this.barButtonItem_SelectVaseteh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectVaseteh_ItemClick);
            // 
            // barButtonItem_DelOneRow
            // 
            this.barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DelOneRow.Id = 10;
            this.barButtonItem_DelOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image")));
            // F4 alone, with no modifier, is the shortcut for this item.
            this.barButtonItem_DelOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            this.barButtonItem_DelOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelOneRow_ItemClick);
            // 
            // barButtonItem_DelAllRow
            // 
            this.barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            // Id 11 closes the run of Ids 0 to 11 that follows the order of the first twelve
            // entries in Items.
            this.barButtonItem_DelAllRow.Id = 11;
            #endregion
        }

        #endregion
    }
}
