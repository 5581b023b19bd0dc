namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class PazireshListForAmaken_PreviewReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PazireshListForAmaken_PreviewReport));
            this.groupControl_TasviyehType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_TasviyehType = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Customer = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_CheckInTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_CheckInFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_CheckOutTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_ToDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_CheckOutFrom = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TasviyehType)).BeginInit();
            this.groupControl_TasviyehType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_TasviyehType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 454);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(613, 68);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(402, 8);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(187, 51);
            this.simpleButton_AdvancedForm.Visible = false;
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 8);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(187, 51);
            this.simpleButton_Taeed.Visible = false;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(209, 8);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(187, 51);
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(613, 522);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl_Date);
            this.xtraTabPage1.Controls.Add(this.groupControl_TasviyehType);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Customer);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Customer);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(607, 475);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_TasviyehType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_Date, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // panelControl_SelectPrinter
            // 
            this.panelControl_SelectPrinter.Visible = false;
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
            this.checkEdit_DirectPrint.Visible = false;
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
            // groupControl_TasviyehType
            // 
            this.groupControl_TasviyehType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_TasviyehType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_TasviyehType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_TasviyehType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_TasviyehType.Controls.Add(this.radioGroup_TasviyehType);
            this.groupControl_TasviyehType.Location = new System.Drawing.Point(94, 117);
            this.groupControl_TasviyehType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_TasviyehType.Name = "groupControl_TasviyehType";
            this.groupControl_TasviyehType.Size = new System.Drawing.Size(369, 81);
            this.groupControl_TasviyehType.TabIndex = 65;
            this.groupControl_TasviyehType.Text = "اتنخاب وضعیت پذیرش";
            // 
            // radioGroup_TasviyehType
            // 
            this.radioGroup_TasviyehType.Location = new System.Drawing.Point(4, 24);
            this.radioGroup_TasviyehType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_TasviyehType.Name = "radioGroup_TasviyehType";
            this.radioGroup_TasviyehType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_TasviyehType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_TasviyehType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_TasviyehType.Properties.Columns = 2;
            this.radioGroup_TasviyehType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "پذیرشهای تسویه نشده"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "پذیرشهای تسویه شده")});
            this.radioGroup_TasviyehType.Size = new System.Drawing.Size(361, 50);
            this.radioGroup_TasviyehType.TabIndex = 7;
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(94, 379);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(269, 20);
            this.lookUpEdit_Customer.TabIndex = 11;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            this.lookUpEdit_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Customer_KeyPress);
            // 
            // checkEdit_Customer
            // 
            this.checkEdit_Customer.Location = new System.Drawing.Point(380, 379);
            this.checkEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Customer.Name = "checkEdit_Customer";
            this.checkEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Customer.Properties.Caption = "شخص خاص";
            this.checkEdit_Customer.Size = new System.Drawing.Size(80, 19);
            this.checkEdit_Customer.TabIndex = 48;
            this.checkEdit_Customer.CheckedChanged += new System.EventHandler(this.checkEdit_Customer_CheckedChanged);
            // 
            // groupControl_Date
            // 
            this.groupControl_Date.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.Appearance.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Date.Controls.Add(this.dateEdit_CheckInTo);
            this.groupControl_Date.Controls.Add(this.labelControl1);
            this.groupControl_Date.Controls.Add(this.dateEdit_CheckInFrom);
            this.groupControl_Date.Controls.Add(this.dateEdit_CheckOutTo);
            this.groupControl_Date.Controls.Add(this.labelControl_ToDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_CheckOutFrom);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(94, 203);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(369, 163);
            this.groupControl_Date.TabIndex = 66;
            this.groupControl_Date.Text = "محدوه تاریخ";
            // 
            // dateEdit_CheckInTo
            // 
            this.dateEdit_CheckInTo.EditValue = null;
            this.dateEdit_CheckInTo.Location = new System.Drawing.Point(47, 126);
            this.dateEdit_CheckInTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_CheckInTo.Name = "dateEdit_CheckInTo";
            this.dateEdit_CheckInTo.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_CheckInTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_CheckInTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_CheckInTo.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_CheckInTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckInTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckInTo.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_CheckInTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckInTo.Properties.EditFormat.FormatString = "";
            this.dateEdit_CheckInTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckInTo.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_CheckInTo.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_CheckInTo.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_CheckInTo.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_CheckInTo.TabIndex = 54;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(147, 128);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 13);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Text = "و";
            // 
            // dateEdit_CheckInFrom
            // 
            this.dateEdit_CheckInFrom.EditValue = null;
            this.dateEdit_CheckInFrom.Location = new System.Drawing.Point(156, 126);
            this.dateEdit_CheckInFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_CheckInFrom.Name = "dateEdit_CheckInFrom";
            this.dateEdit_CheckInFrom.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_CheckInFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_CheckInFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_CheckInFrom.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_CheckInFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckInFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckInFrom.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_CheckInFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckInFrom.Properties.EditFormat.FormatString = "";
            this.dateEdit_CheckInFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckInFrom.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_CheckInFrom.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_CheckInFrom.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_CheckInFrom.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_CheckInFrom.TabIndex = 52;
            // 
            // dateEdit_CheckOutTo
            // 
            this.dateEdit_CheckOutTo.EditValue = null;
            this.dateEdit_CheckOutTo.Location = new System.Drawing.Point(47, 84);
            this.dateEdit_CheckOutTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_CheckOutTo.Name = "dateEdit_CheckOutTo";
            this.dateEdit_CheckOutTo.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_CheckOutTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_CheckOutTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_CheckOutTo.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_CheckOutTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckOutTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckOutTo.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_CheckOutTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckOutTo.Properties.EditFormat.FormatString = "";
            this.dateEdit_CheckOutTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckOutTo.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_CheckOutTo.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_CheckOutTo.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_CheckOutTo.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_CheckOutTo.TabIndex = 41;
            // 
            // labelControl_ToDate
            // 
            this.labelControl_ToDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ToDate.Appearance.Options.UseFont = true;
            this.labelControl_ToDate.Location = new System.Drawing.Point(147, 87);
            this.labelControl_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ToDate.Name = "labelControl_ToDate";
            this.labelControl_ToDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_ToDate.TabIndex = 40;
            this.labelControl_ToDate.Text = "و";
            // 
            // dateEdit_CheckOutFrom
            // 
            this.dateEdit_CheckOutFrom.EditValue = null;
            this.dateEdit_CheckOutFrom.Location = new System.Drawing.Point(156, 84);
            this.dateEdit_CheckOutFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_CheckOutFrom.Name = "dateEdit_CheckOutFrom";
            this.dateEdit_CheckOutFrom.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_CheckOutFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_CheckOutFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_CheckOutFrom.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_CheckOutFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckOutFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CheckOutFrom.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_CheckOutFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckOutFrom.Properties.EditFormat.FormatString = "";
            this.dateEdit_CheckOutFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CheckOutFrom.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_CheckOutFrom.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_CheckOutFrom.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_CheckOutFrom.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_CheckOutFrom.TabIndex = 39;
            // 
            // radioGroup_Date
            // 
            this.radioGroup_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Date.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تاریخ خروج مابین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تاریخ ورود مابین")});
            this.radioGroup_Date.Size = new System.Drawing.Size(365, 141);
            this.radioGroup_Date.TabIndex = 0;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // PazireshListForAmaken_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 522);
            this.Name = "PazireshListForAmaken_PreviewReport";
            this.Text = "PazireshListForAmaken_PreviewReport";
            this.Load += new System.EventHandler(this.PazireshListForAmaken_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TasviyehType)).EndInit();
            this.groupControl_TasviyehType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_TasviyehType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            this.groupControl_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckInFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CheckOutFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_TasviyehType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_TasviyehType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Customer;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_CheckInTo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit_CheckInFrom;
        private DevExpress.XtraEditors.DateEdit dateEdit_CheckOutTo;
        private DevExpress.XtraEditors.LabelControl labelControl_ToDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_CheckOutFrom;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
    }
}
