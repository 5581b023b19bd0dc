namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class ProductFewBoxKardex_PreviewReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductFewBoxKardex_PreviewReport));
            this.checkEdit_NoShowVaredehSadereh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Customer = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_ToDate = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_Product = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SubGroup = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_MainGroup = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowVaredehSadereh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 311);
            this.panelControl_Bottom.Size = new System.Drawing.Size(618, 84);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(618, 311);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEdit_NoShowVaredehSadereh);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Customer);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Customer);
            this.xtraTabPage1.Controls.Add(this.groupControl_Date);
            this.xtraTabPage1.Controls.Add(this.labelControl_Product);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Anbar);
            this.xtraTabPage1.Controls.Add(this.labelControl_SubGroup);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_MainGroup);
            this.xtraTabPage1.Controls.Add(this.labelControl_MainGroup);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_SubGroup);
            this.xtraTabPage1.Controls.Add(this.labelControl_Anbar);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Product);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(612, 264);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Product, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Anbar, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_SubGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_MainGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_MainGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SubGroup, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Anbar, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Product, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_Date, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_NoShowVaredehSadereh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // checkEdit_NoShowVaredehSadereh
            // 
            this.checkEdit_NoShowVaredehSadereh.Location = new System.Drawing.Point(450, 231);
            this.checkEdit_NoShowVaredehSadereh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_NoShowVaredehSadereh.Name = "checkEdit_NoShowVaredehSadereh";
            this.checkEdit_NoShowVaredehSadereh.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_NoShowVaredehSadereh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_NoShowVaredehSadereh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoShowVaredehSadereh.Properties.AutoWidth = true;
            this.checkEdit_NoShowVaredehSadereh.Properties.Caption = "عدم نمایش منقول از صفحه";
            this.checkEdit_NoShowVaredehSadereh.Size = new System.Drawing.Size(147, 19);
            this.checkEdit_NoShowVaredehSadereh.TabIndex = 84;
            // 
            // checkEdit_Customer
            // 
            this.checkEdit_Customer.Location = new System.Drawing.Point(486, 209);
            this.checkEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Customer.Name = "checkEdit_Customer";
            this.checkEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Customer.Properties.Caption = "طرف حساب خاص";
            this.checkEdit_Customer.Size = new System.Drawing.Size(112, 19);
            this.checkEdit_Customer.TabIndex = 83;
            this.checkEdit_Customer.CheckedChanged += new System.EventHandler(this.checkEdit_Customer_CheckedChanged);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(297, 208);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(183, 20);
            this.lookUpEdit_Customer.TabIndex = 82;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // groupControl_Date
            // 
            this.groupControl_Date.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.Appearance.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Date.Controls.Add(this.dateEdit_FromDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_ToDate);
            this.groupControl_Date.Controls.Add(this.labelControl_ToDate);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(297, 120);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(299, 86);
            this.groupControl_Date.TabIndex = 81;
            this.groupControl_Date.Text = "محدوه تاریخ";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(125, 49);
            this.dateEdit_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_FromDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FromDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_FromDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_FromDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_FromDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_FromDate.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_FromDate.TabIndex = 39;
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(16, 49);
            this.dateEdit_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_ToDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ToDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_ToDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ToDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_ToDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ToDate.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_ToDate.TabIndex = 41;
            // 
            // labelControl_ToDate
            // 
            this.labelControl_ToDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ToDate.Appearance.Options.UseFont = true;
            this.labelControl_ToDate.Location = new System.Drawing.Point(115, 51);
            this.labelControl_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ToDate.Name = "labelControl_ToDate";
            this.labelControl_ToDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_ToDate.TabIndex = 40;
            this.labelControl_ToDate.Text = "و";
            // 
            // radioGroup_Date
            // 
            this.radioGroup_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Date.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_Date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Date.Properties.Columns = 2;
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش کل کاردکس "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش مابین تاریخهای ")});
            this.radioGroup_Date.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.radioGroup_Date.Size = new System.Drawing.Size(295, 64);
            this.radioGroup_Date.TabIndex = 0;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // labelControl_Product
            // 
            this.labelControl_Product.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Product.Appearance.Options.UseFont = true;
            this.labelControl_Product.Location = new System.Drawing.Point(230, 193);
            this.labelControl_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Product.Name = "labelControl_Product";
            this.labelControl_Product.Size = new System.Drawing.Size(38, 13);
            this.labelControl_Product.TabIndex = 80;
            this.labelControl_Product.Text = "نام کالا :";
            // 
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(23, 124);
            this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Anbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Anbar.TabIndex = 73;
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            this.lookUpEdit_Anbar.EditValueChanged += new System.EventHandler(this.lookUpEdit_Anbar_EditValueChanged);
            // 
            // labelControl_SubGroup
            // 
            this.labelControl_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SubGroup.Appearance.Options.UseFont = true;
            this.labelControl_SubGroup.Location = new System.Drawing.Point(230, 172);
            this.labelControl_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SubGroup.Name = "labelControl_SubGroup";
            this.labelControl_SubGroup.Size = new System.Drawing.Size(61, 13);
            this.labelControl_SubGroup.TabIndex = 79;
            this.labelControl_SubGroup.Text = "گروه فرعی  :";
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(23, 146);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_MainGroup.TabIndex = 74;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            // 
            // labelControl_MainGroup
            // 
            this.labelControl_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MainGroup.Appearance.Options.UseFont = true;
            this.labelControl_MainGroup.Location = new System.Drawing.Point(230, 149);
            this.labelControl_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MainGroup.Name = "labelControl_MainGroup";
            this.labelControl_MainGroup.Size = new System.Drawing.Size(57, 13);
            this.labelControl_MainGroup.TabIndex = 78;
            this.labelControl_MainGroup.Text = "گروه اصلی :";
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(23, 169);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_SubGroup.TabIndex = 75;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            this.lookUpEdit_SubGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_SubGroup_EditValueChanged);
            // 
            // labelControl_Anbar
            // 
            this.labelControl_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Anbar.Appearance.Options.UseFont = true;
            this.labelControl_Anbar.Location = new System.Drawing.Point(230, 126);
            this.labelControl_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.labelControl_Anbar.Size = new System.Drawing.Size(24, 13);
            this.labelControl_Anbar.TabIndex = 77;
            this.labelControl_Anbar.Text = "انبار :";
            // 
            // lookUpEdit_Product
            // 
            this.lookUpEdit_Product.Location = new System.Drawing.Point(23, 190);
            this.lookUpEdit_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Product.Name = "lookUpEdit_Product";
            this.lookUpEdit_Product.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Product.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Product.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Product.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Product.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Product.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Product.Size = new System.Drawing.Size(201, 20);
            this.lookUpEdit_Product.TabIndex = 76;
            this.lookUpEdit_Product.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Product_QueryPopUp);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ProductFewBoxKardex_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 395);
            this.Name = "ProductFewBoxKardex_PreviewReport";
            this.Text = "ProductFewBoxKardex_PreviewReport";
            this.Load += new System.EventHandler(this.ProductFewBoxKardex_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowVaredehSadereh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            this.groupControl_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.CheckEdit checkEdit_NoShowVaredehSadereh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Customer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl_ToDate;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.LabelControl labelControl_Product;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Product;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
