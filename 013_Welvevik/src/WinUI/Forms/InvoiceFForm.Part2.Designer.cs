using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm
    {
        /// <summary>
        /// The designer's second part, between the commission panel (part one) and the bar items of
        /// part three: the rest of the commission panel, the invoice's bottom panel with its
        /// description, the top panel (number, date, party, contact, user, cost centre), the bar
        /// manager with its status bar, and the events of those controls that the form's code handles.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceFForm));
            lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            lookUpEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
            lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEdit_Vaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            lookUpEdit_Vaseteh.TabIndex = 36;
            lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_Vaseteh_QueryPopUp);
            lookUpEdit_Vaseteh.EditValueChanged += new System.EventHandler(lookUpEdit_Vaseteh_EditValueChanged);
            lookUpEdit_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lookUpEdit_Vaseteh_KeyPress);
            labelControl_VasetehCode.Appearance.Options.UseFont = true;
            labelControl_VasetehCode.Name = "labelControl_VasetehCode";
            labelControl_VasetehCode.TabIndex = 38;
            labelControl_VasetehCode.Text = "کد واسطه :";
            panelControl_BottomInvoice.Controls.Add(labelControl_InvoiceDescription);
            panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            panelControl_BottomInvoice.TabIndex = 4;
            buttonEdit_InvoiceDescription.MenuManager = barManager1;
            buttonEdit_InvoiceDescription.Name = "buttonEdit_InvoiceDescription";
            buttonEdit_InvoiceDescription.Wellenia_ActivePlusMultiKeys = false;
            buttonEdit_InvoiceDescription.Properties.Appearance.Options.UseFont = true;
            buttonEdit_InvoiceDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            buttonEdit_InvoiceDescription.Properties.MaxLength = 500;
            buttonEdit_InvoiceDescription.TabIndex = 197;
            buttonEdit_InvoiceDescription.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEdit_InvoiceDescription_ButtonClick);
            buttonEdit_InvoiceDescription.EditValueChanged += new System.EventHandler(buttonEdit_InvoiceDescription_EditValueChanged);
            dockPanel_TopInvoice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dockPanel_TopInvoice.Appearance.Options.UseFont = true;
            dockPanel_TopInvoice.Controls.Add(dockPanel1_Container);
            dockPanel_TopInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            dockPanel_TopInvoice.ID = new System.Guid("fc2b562a-9572-4b56-9539-e52de8542ece");
            dockPanel_TopInvoice.Location = new System.Drawing.Point(0, 0);
            dockPanel_TopInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dockPanel_TopInvoice.Name = "dockPanel_TopInvoice";
            dockPanel_TopInvoice.Options.AllowDockAsTabbedDocument = false;
            dockPanel_TopInvoice.Options.AllowDockBottom = false;
            dockPanel_TopInvoice.Options.AllowDockFill = false;
            dockPanel_TopInvoice.Options.AllowDockLeft = false;
            dockPanel_TopInvoice.Options.AllowDockRight = false;
            dockPanel_TopInvoice.Options.AllowFloating = false;
            dockPanel_TopInvoice.Options.FloatOnDblClick = false;
            dockPanel_TopInvoice.Options.ShowCloseButton = false;
            dockPanel_TopInvoice.OriginalSize = new System.Drawing.Size(200, 130);
            dockPanel_TopInvoice.Size = new System.Drawing.Size(1009, 130);
            dockPanel_TopInvoice.Text = "مشخصات فوقانی فاکتور";
            dockPanel1_Container.Controls.Add(simpleButton_GetLastInvoiceNumber);
            dockPanel1_Container.Controls.Add(labelControl_InvoiceDate);
            dockPanel1_Container.Controls.Add(dateEdit_InvoiceDate);
            dockPanel1_Container.Controls.Add(labelControl_Customer);
            dockPanel1_Container.Controls.Add(textEdit_CustomerMandeh);
            dockPanel1_Container.Controls.Add(labelControl_FewInvoiceOfCustomerInInvoiceForm);
            dockPanel1_Container.Controls.Add(labelControl_CustomerMandeh);
            dockPanel1_Container.Controls.Add(lookUpEdit_Customer);
            dockPanel1_Container.Controls.Add(simpleButton_CustomerCode);
            dockPanel1_Container.Controls.Add(simpleButton_Customer);
            dockPanel1_Container.Controls.Add(labelControl_CustomerMandehTashkhis);
            dockPanel1_Container.Controls.Add(labelControl_OfficeTel);
            dockPanel1_Container.Controls.Add(textEdit_OfficeTel);
            dockPanel1_Container.Controls.Add(labelControl_User);
            dockPanel1_Container.Controls.Add(textEdit_OfficeMobile);
            dockPanel1_Container.Controls.Add(labelControl_CustomerCode);
            dockPanel1_Container.Controls.Add(textEdit_Address);
            dockPanel1_Container.Controls.Add(textEdit_InvoiceNumber);
            dockPanel1_Container.Controls.Add(labelControl_Address);
            dockPanel1_Container.Controls.Add(textEdit_CustomerCode);
            dockPanel1_Container.Controls.Add(textEdit_User);
            dockPanel1_Container.Controls.Add(lookUpEdit_User);
            dockPanel1_Container.Controls.Add(checkEdit_Mhazineh);
            dockPanel1_Container.Controls.Add(lookUpEdit_Mhazineh);
            dockPanel1_Container.Controls.Add(labelControl_InvoiceNumber);
            dockPanel1_Container.Controls.Add(labelControl_OfficeMobile);
            dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new System.Drawing.Size(1001, 102);
            dockPanel1_Container.TabIndex = 0;
            simpleButton_GetLastInvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_GetLastInvoiceNumber.Appearance.Options.UseFont = true;
            simpleButton_GetLastInvoiceNumber.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_GetLastInvoiceNumber.ImageOptions.Image")));
            simpleButton_GetLastInvoiceNumber.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButton_GetLastInvoiceNumber.Location = new System.Drawing.Point(171, 25);
            simpleButton_GetLastInvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_GetLastInvoiceNumber.Name = "simpleButton_GetLastInvoiceNumber";
            simpleButton_GetLastInvoiceNumber.Size = new System.Drawing.Size(28, 19);
            simpleButton_GetLastInvoiceNumber.TabIndex = 88;
            simpleButton_GetLastInvoiceNumber.ToolTip = "دریافت آخرین شماره فاکتور";
            simpleButton_GetLastInvoiceNumber.Click += new System.EventHandler(simpleButton_GetLastInvoiceNumber_Click);
            labelControl_InvoiceDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_InvoiceDate.Appearance.Options.UseFont = true;
            labelControl_InvoiceDate.Location = new System.Drawing.Point(99, 5);
            labelControl_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            labelControl_InvoiceDate.Size = new System.Drawing.Size(57, 13);
            labelControl_InvoiceDate.TabIndex = 78;
            labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            dateEdit_InvoiceDate.EditValue = null;
            dateEdit_InvoiceDate.Location = new System.Drawing.Point(9, 2);
            dateEdit_InvoiceDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            dateEdit_InvoiceDate.Wellenia_ActivePlusMultiKeys = true;
            dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEdit_InvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dateEdit_InvoiceDate.Properties.Appearance.Options.UseFont = true;
            dateEdit_InvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEdit_InvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_InvoiceDate.Properties.DisplayFormat.FormatString = "";
            dateEdit_InvoiceDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit_InvoiceDate.Properties.EditFormat.FormatString = "";
            dateEdit_InvoiceDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit_InvoiceDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            dateEdit_InvoiceDate.Properties.Wellenia_CheckDateOnLeave = true;
            dateEdit_InvoiceDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            dateEdit_InvoiceDate.Size = new System.Drawing.Size(86, 20);
            dateEdit_InvoiceDate.TabIndex = 79;
            dateEdit_InvoiceDate.EditValueChanged += new System.EventHandler(dateEdit_InvoiceDate_EditValueChanged);
            labelControl_Customer.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_Customer.Appearance.Options.UseFont = true;
            labelControl_Customer.Location = new System.Drawing.Point(907, 9);
            labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Customer.Name = "labelControl_Customer";
            labelControl_Customer.Size = new System.Drawing.Size(79, 13);
            labelControl_Customer.TabIndex = 66;
            labelControl_Customer.Text = "نام طرف حساب :";
            textEdit_CustomerMandeh.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textEdit_CustomerMandeh.EditValue = "0";
            textEdit_CustomerMandeh.Location = new System.Drawing.Point(509, 6);
            textEdit_CustomerMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_CustomerMandeh.Name = "textEdit_CustomerMandeh";
            textEdit_CustomerMandeh.Wellenia_ActivePlusMultiKeys = false;
            textEdit_CustomerMandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_CustomerMandeh.Properties.Appearance.Options.UseFont = true;
            textEdit_CustomerMandeh.Properties.DisplayFormat.FormatString = "N0";
            textEdit_CustomerMandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_CustomerMandeh.Properties.EditFormat.FormatString = "N0";
            textEdit_CustomerMandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_CustomerMandeh.Properties.Mask.BeepOnError = true;
            textEdit_CustomerMandeh.Properties.Mask.EditMask = "N0";
            textEdit_CustomerMandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_CustomerMandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_CustomerMandeh.Properties.MaxLength = 13;
            textEdit_CustomerMandeh.Properties.ReadOnly = true;
            textEdit_CustomerMandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_CustomerMandeh.Size = new System.Drawing.Size(105, 20);
            textEdit_CustomerMandeh.TabIndex = 80;
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Appearance.Options.UseFont = true;
            labelControl_FewInvoiceOfCustomerInInvoiceForm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Location = new System.Drawing.Point(345, 32);
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Name = "labelControl_FewInvoiceOfCustomerInInvoiceForm";
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Size = new System.Drawing.Size(411, 13);
            labelControl_FewInvoiceOfCustomerInInvoiceForm.TabIndex = 87;
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "تعداد فاکتور مشتری";
            labelControl_CustomerMandeh.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelControl_CustomerMandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_CustomerMandeh.Appearance.Options.UseFont = true;
            labelControl_CustomerMandeh.Location = new System.Drawing.Point(618, 9);
            labelControl_CustomerMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_CustomerMandeh.Name = "labelControl_CustomerMandeh";
            labelControl_CustomerMandeh.Size = new System.Drawing.Size(30, 13);
            labelControl_CustomerMandeh.TabIndex = 81;
            labelControl_CustomerMandeh.Text = "مانده :";
            lookUpEdit_Customer.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            lookUpEdit_Customer.Location = new System.Drawing.Point(701, 6);
            lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            lookUpEdit_Customer.Size = new System.Drawing.Size(201, 20);
            lookUpEdit_Customer.TabIndex = 67;
            lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_Customer_QueryPopUp);
            lookUpEdit_Customer.EditValueChanged += new System.EventHandler(lookUpEdit_Customer_EditValueChanged);
            lookUpEdit_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lookUpEdit_Customer_KeyPress);
            simpleButton_CustomerCode.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            simpleButton_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_CustomerCode.Appearance.Options.UseFont = true;
            simpleButton_CustomerCode.Location = new System.Drawing.Point(767, 28);
            simpleButton_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_CustomerCode.Name = "simpleButton_CustomerCode";
            simpleButton_CustomerCode.Size = new System.Drawing.Size(29, 19);
            simpleButton_CustomerCode.TabIndex = 77;
            simpleButton_CustomerCode.Text = "...";
            simpleButton_CustomerCode.Click += new System.EventHandler(simpleButton_CustomerCode_Click);
            simpleButton_Customer.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_Customer.Appearance.Options.UseFont = true;
            simpleButton_Customer.Location = new System.Drawing.Point(666, 6);
            simpleButton_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_Customer.Name = "simpleButton_Customer";
            simpleButton_Customer.Size = new System.Drawing.Size(29, 19);
            simpleButton_Customer.TabIndex = 68;
            simpleButton_Customer.Text = "...";
            simpleButton_Customer.Click += new System.EventHandler(simpleButton_Customer_Click);
            labelControl_CustomerMandehTashkhis.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelControl_CustomerMandehTashkhis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_CustomerMandehTashkhis.Appearance.Options.UseFont = true;
            labelControl_CustomerMandehTashkhis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl_CustomerMandehTashkhis.Location = new System.Drawing.Point(457, 9);
            labelControl_CustomerMandehTashkhis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_CustomerMandehTashkhis.Name = "labelControl_CustomerMandehTashkhis";
            labelControl_CustomerMandehTashkhis.Size = new System.Drawing.Size(47, 13);
            labelControl_CustomerMandehTashkhis.TabIndex = 82;
            labelControl_CustomerMandehTashkhis.Text = "بدهکار";
            labelControl_OfficeTel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelControl_OfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_OfficeTel.Appearance.Options.UseFont = true;
            labelControl_OfficeTel.Location = new System.Drawing.Point(907, 52);
            labelControl_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_OfficeTel.Name = "labelControl_OfficeTel";
            labelControl_OfficeTel.Size = new System.Drawing.Size(28, 13);
            labelControl_OfficeTel.TabIndex = 69;
            labelControl_OfficeTel.Text = "تلفن :";
            textEdit_OfficeTel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textEdit_OfficeTel.Location = new System.Drawing.Point(797, 50);
            textEdit_OfficeTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            textEdit_OfficeTel.Wellenia_ActivePlusMultiKeys = false;
            textEdit_OfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_OfficeTel.Properties.Appearance.Options.UseFont = true;
            textEdit_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_OfficeTel.Size = new System.Drawing.Size(105, 20);
            textEdit_OfficeTel.TabIndex = 76;
            textEdit_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_OfficeTel_KeyDown);
            labelControl_User.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_User.Appearance.Options.UseFont = true;
            labelControl_User.Location = new System.Drawing.Point(99, 48);
            labelControl_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_User.Name = "labelControl_User";
            labelControl_User.Size = new System.Drawing.Size(56, 13);
            labelControl_User.TabIndex = 86;
            labelControl_User.Text = "کاربر فاکتور :";
            textEdit_OfficeMobile.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textEdit_OfficeMobile.EditValue = "";
            textEdit_OfficeMobile.Location = new System.Drawing.Point(651, 50);
            textEdit_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            textEdit_OfficeMobile.Wellenia_ActivePlusMultiKeys = false;
            textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_OfficeMobile.Size = new System.Drawing.Size(97, 20);
            textEdit_OfficeMobile.TabIndex = 75;
            textEdit_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_OfficeMobile_KeyDown);
            labelControl_CustomerCode.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_CustomerCode.Appearance.Options.UseFont = true;
            labelControl_CustomerCode.Location = new System.Drawing.Point(910, 31);
            labelControl_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            labelControl_CustomerCode.Size = new System.Drawing.Size(77, 13);
            labelControl_CustomerCode.TabIndex = 70;
            labelControl_CustomerCode.Text = "کد طرف حساب :";
            textEdit_Address.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textEdit_Address.Location = new System.Drawing.Point(476, 73);
            textEdit_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Address.Name = "textEdit_Address";
            textEdit_Address.Wellenia_ActivePlusMultiKeys = false;
            textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_Address.Properties.Appearance.Options.UseFont = true;
            textEdit_Address.Size = new System.Drawing.Size(426, 20);
            textEdit_Address.TabIndex = 74;
            textEdit_InvoiceNumber.EditValue = "";
            textEdit_InvoiceNumber.Location = new System.Drawing.Point(9, 24);
            textEdit_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            textEdit_InvoiceNumber.Wellenia_ActivePlusMultiKeys = false;
            textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
            textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_InvoiceNumber.Size = new System.Drawing.Size(86, 20);
            textEdit_InvoiceNumber.TabIndex = 85;
            textEdit_InvoiceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textEdit_InvoiceNumber_KeyPress);
            labelControl_Address.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_Address.Appearance.Options.UseFont = true;
            labelControl_Address.Location = new System.Drawing.Point(910, 76);
            labelControl_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Address.Name = "labelControl_Address";
            labelControl_Address.Size = new System.Drawing.Size(32, 13);
            labelControl_Address.TabIndex = 73;
            labelControl_Address.Text = "آدرس :";
            textEdit_CustomerCode.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textEdit_CustomerCode.Location = new System.Drawing.Point(802, 28);
            textEdit_CustomerCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            textEdit_CustomerCode.Wellenia_ActivePlusMultiKeys = false;
            textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_CustomerCode.Size = new System.Drawing.Size(100, 20);
            textEdit_CustomerCode.TabIndex = 71;
            textEdit_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_CustomerCode_KeyDown);
            textEdit_User.EditValue = "";
            textEdit_User.Location = new System.Drawing.Point(9, 46);
            textEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_User.Name = "textEdit_User";
            textEdit_User.Wellenia_ActivePlusMultiKeys = false;
            textEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_User.Properties.Appearance.Options.UseFont = true;
            textEdit_User.Properties.ReadOnly = true;
            textEdit_User.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            textEdit_User.Size = new System.Drawing.Size(86, 20);
            textEdit_User.TabIndex = 83;
            labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
            labelControl_InvoiceNumber.Location = new System.Drawing.Point(99, 28);
            labelControl_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            labelControl_InvoiceNumber.Size = new System.Drawing.Size(66, 13);
            labelControl_InvoiceNumber.TabIndex = 84;
            labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            labelControl_OfficeMobile.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            labelControl_OfficeMobile.Location = new System.Drawing.Point(753, 52);
            labelControl_OfficeMobile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            labelControl_OfficeMobile.TabIndex = 72;
            labelControl_OfficeMobile.Text = "موبایل :";
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barCheckItem_AutoFilterRow,
            barCheckItem_FindPanel,
            barCheckItem_GroupPanel,
            barButtonItem_RestoreToDefault,
            barButtonItem_PreviewGrid,
            barButtonItem_Font,
            barStaticItem1,
            barButtonItem_PreInvoiceToInvoice,
            barSubItem1,
            barButtonItem_ConvertAndroidInvoiceToInvoice,
            barSubItem_EstelamPrice,
            barButtonItem_EstelamPriceF,
            barButtonItem_EstelamPriceK,
            barButtonItem_EstelamPriceFCustomer,
            barButtonItem_EstelamPriceKCustomer,
            barButtonItem_SelectFromListMenu,
            barButtonItem_SelectVaseteh,
            barButtonItem_DelOneRow,
            barButtonItem_DelAllRow,
            barButtonItem5,
            barButtonItem6,
            barButtonItem_SoftwareSetting,
            barButtonItem_PrintBarcode,
            barButtonItem_ChangeSpecificationOfProduct,
            barButtonItem_DefineInOtherAnbar,
            barButtonItem_Calculator,
            barButtonItem_Kardex,
            barButtonItem_GetProductCodeFromTextFile,
            barSubItem_ReplaceRow,
            barButtonItem_GotoFirstRow,
            barButtonItem_GotoLastRow,
            barButtonItem_GotoCustomRow,
            barButtonItem_MoveUp,
            barButtonItem_MoveDown,
            barSubItem3,
            barButtonItem21,
            barButtonItem22,
            barButtonItem23,
            barButtonItem24,
            barButtonItem25,
            barSubItem_ColumnValueChange,
            barButtonItem_FewColChange,
            barButtonItem_PriceValueChange,
            barButtonItem_TakhfifPercentChange,
            barButtonItem_TakhfifValueChange,
            barButtonItem_ChangeDarsadasiFewCol,
            barButtonItem_PrintBarcodeListi,
            barButtonItem_GardeshMazadKasriItem,
            barButtonItem_Sabegheh,
            barButtonItem_DecreaseFewInvoiceItem,
            barButtonItem_LoadFromSefareshChap,
            barButtonItem_MoienOfCustomer,
            barButtonItem_DelRowComment,
            barButtonItem1,
            barSubItem_RestoreFrom,
            barHeaderItem_FromInvoice,
            barButtonItem_RestoreFromInvoiceF,
            barButtonItem_RestoreFromInvoiceY,
            barButtonItem_RestoreFromInvoiceK,
            barButtonItem_RestoreFromInvoiceX,
            barButtonItem_RestoreFromInvoiceZ,
            barButtonItem_RestoreFromInvoiceQ,
            barButtonItem_RestoreFromProductOrder,
            barButtonItem_RestoreFromBranchSefarsh,
            barHeaderItem_RestoreFromFile,
            barButtonItem_RestoreFromTextFile,
            barButtonItem_RestoreFromExcellFile,
            barHeaderItem_Memory,
            barButtonItem_RestoreFromMemory,
            barButtonItem_RefreshProducts,
            barButtonItem2,
            barButtonItem_SelectFromProductList});
            barManager1.MaxItemId = 77;
            barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            barManager1.StatusBar = bar1;
            bar1.BarName = "Custom 2";
            bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_AutoFilterRow), new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_FindPanel), new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_GroupPanel), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreToDefault, true), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PreviewGrid), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Font, true), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Custom 2";
            barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            barCheckItem_AutoFilterRow.Id = 56;
            barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItem_AutoFilterRow_CheckedChanged);
            barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            barCheckItem_FindPanel.Id = 57;
            barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItem_FindPanel_CheckedChanged);
            barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            barCheckItem_GroupPanel.Id = 58;
            barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItem_GroupPanel_CheckedChanged);
            barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            barButtonItem_RestoreToDefault.Id = 59;
            barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_RestoreToDefault_ItemClick);
            barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            barButtonItem_PreviewGrid.Id = 60;
            barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            barButtonItem_PreviewGrid.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.LargeImage")));
            barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_PreviewGrid_ItemClick);
            textEdit_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_OfficeTel_KeyDown);
            dockPanel_TopInvoice.Click += new System.EventHandler(dockPanel_TopInvoice_Click);
            lookUpEdit_User.Location = new System.Drawing.Point(9, 46);
            lookUpEdit_User.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_User.MenuManager = barManager1;
            lookUpEdit_User.Name = "lookUpEdit_User";
            lookUpEdit_User.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lookUpEdit_User.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEdit_User.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            lookUpEdit_User.Size = new System.Drawing.Size(86, 20);
            lookUpEdit_User.TabIndex = 89;
            lookUpEdit_User.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_User_QueryPopUp);
            lookUpEdit_User.EditValueChanged += new System.EventHandler(lookUpEdit_User_EditValueChanged);
            checkEdit_Mhazineh.Location = new System.Drawing.Point(99, 70);
            checkEdit_Mhazineh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_Mhazineh.MenuManager = barManager1;
            checkEdit_Mhazineh.Name = "checkEdit_Mhazineh";
            checkEdit_Mhazineh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            checkEdit_Mhazineh.Properties.Appearance.Options.UseFont = true;
            checkEdit_Mhazineh.Properties.Caption = "مرکز هزینه :";
            checkEdit_Mhazineh.Size = new System.Drawing.Size(90, 19);
            checkEdit_Mhazineh.TabIndex = 90;
            checkEdit_Mhazineh.CheckedChanged += new System.EventHandler(checkEdit_Mhazineh_CheckedChanged);
            lookUpEdit_Mhazineh.Location = new System.Drawing.Point(9, 70);
            lookUpEdit_Mhazineh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_Mhazineh.MenuManager = barManager1;
            lookUpEdit_Mhazineh.Name = "lookUpEdit_Mhazineh";
            lookUpEdit_Mhazineh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lookUpEdit_Mhazineh.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_Mhazineh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEdit_Mhazineh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            lookUpEdit_Mhazineh.Size = new System.Drawing.Size(86, 20);
            lookUpEdit_Mhazineh.TabIndex = 91;
            lookUpEdit_Mhazineh.Visible = false;
            lookUpEdit_Mhazineh.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_Mhazineh_QueryPopUp);
            textEdit_VasetehCode.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_VasetehCode_KeyDown);
            xtraTabControl_Sarbarg.Click += new System.EventHandler(xtraTabControl_Sarbarg_Click);
            barButtonItem_Font.Caption = "فونت";
            barButtonItem_Font.Id = 61;
            barButtonItem_Font.Name = "barButtonItem_Font";
            barButtonItem_Font.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_Font_ItemClick);
        }
    }
}
