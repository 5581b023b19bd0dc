namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class TarazAzmayeshi_PreviewReport : Welvevik.WinUI.Forms.PreviewReport.MyBase_PreviewReport
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarazAzmayeshi_PreviewReport));
            this.radioGroup_TarazType = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_TarazType = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_DateRange = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_UpDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_DateRange = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_HesabhayeTaraz = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_And = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ToKolCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FromKolCode = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_TafziliOfMoien = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_MoienOfKol = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_WithMoien = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_WithKol = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup_HesabhayeTaraz = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_BedCondition = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_BedConditionValue = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_BedCondition = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_BesCondition = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_BesConditionValue = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_BesCondition = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_DontShowZero = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_WithoutMovaghat = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_TarazAzmayeshi2 = new Stimulsoft.Report.StiReport();
            this.tarazAzmayeshi2_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi2_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول حسابهای تراز 2 ستونه", this.tarazAzmayeshi2_DataSet1);
            this.stiReport_TarazAzmayeshi4 = new Stimulsoft.Report.StiReport();
            this.tarazAzmayeshi4_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi4_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول حسابهای تراز 4 ستونه", this.tarazAzmayeshi4_DataSet1);
            this.stiReport_TarazAzmayeshi6 = new Stimulsoft.Report.StiReport();
            this.tarazAzmayeshi6_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi6_DataSet();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول حسابهای تراز 6 ستونه", this.tarazAzmayeshi6_DataSet1);
            this.stiReport_TarazAzmayeshi8 = new Stimulsoft.Report.StiReport();
            this.tarazAzmayeshi8_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.TarazAzmayeshi8_DataSet();
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جدول حسابهای تراز 8 ستونه", this.tarazAzmayeshi8_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_TarazType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TarazType)).BeginInit();
            this.groupControl_TarazType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DateRange)).BeginInit();
            this.groupControl_DateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_HesabhayeTaraz)).BeginInit();
            this.groupControl_HesabhayeTaraz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ToKolCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FromKolCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_TafziliOfMoien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MoienOfKol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithMoien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithKol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_HesabhayeTaraz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BedCondition)).BeginInit();
            this.groupControl_BedCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BedConditionValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BedCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BesCondition)).BeginInit();
            this.groupControl_BesCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BesConditionValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BesCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithoutMovaghat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarazAzmayeshi2_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarazAzmayeshi4_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarazAzmayeshi6_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarazAzmayeshi8_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 455);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(946, 68);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(404, 3);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(18, 3);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(211, 3);
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(946, 455);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEdit_DontShowZero);
            this.xtraTabPage1.Controls.Add(this.checkEdit_WithoutMovaghat);
            this.xtraTabPage1.Controls.Add(this.groupControl_BesCondition);
            this.xtraTabPage1.Controls.Add(this.groupControl_TarazType);
            this.xtraTabPage1.Controls.Add(this.groupControl_BedCondition);
            this.xtraTabPage1.Controls.Add(this.groupControl_DateRange);
            this.xtraTabPage1.Controls.Add(this.groupControl_HesabhayeTaraz);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(940, 408);
            this.xtraTabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage1_Paint);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_HesabhayeTaraz, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_DateRange, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_BedCondition, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_TarazType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_BesCondition, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_WithoutMovaghat, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DontShowZero, 0);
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
            this.panelControl_SelectPrinter.Location = new System.Drawing.Point(345, 28);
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
            this.checkEdit_DirectPrint.Location = new System.Drawing.Point(808, 3);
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
            // radioGroup_TarazType
            // 
            this.radioGroup_TarazType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_TarazType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_TarazType.Name = "radioGroup_TarazType";
            this.radioGroup_TarazType.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_TarazType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_TarazType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_TarazType.Properties.Columns = 4;
            this.radioGroup_TarazType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "دو ستونی", true, ((object)(0))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "چهار ستونی", true, ((object)(1))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "شش ستونی", true, ((object)(2))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "هشت ستونی", true, ((object)(3)))});
            this.radioGroup_TarazType.Size = new System.Drawing.Size(456, 37);
            this.radioGroup_TarazType.TabIndex = 2;
            this.radioGroup_TarazType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_TarazType_SelectedIndexChanged);
            // 
            // groupControl_TarazType
            // 
            this.groupControl_TarazType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_TarazType.Appearance.Options.UseFont = true;
            this.groupControl_TarazType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_TarazType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_TarazType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_TarazType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_TarazType.Controls.Add(this.radioGroup_TarazType);
            this.groupControl_TarazType.Location = new System.Drawing.Point(472, 118);
            this.groupControl_TarazType.Name = "groupControl_TarazType";
            this.groupControl_TarazType.Size = new System.Drawing.Size(460, 59);
            this.groupControl_TarazType.TabIndex = 3;
            this.groupControl_TarazType.Text = "نوع تراز";
            // 
            // groupControl_DateRange
            // 
            this.groupControl_DateRange.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_DateRange.Appearance.Options.UseFont = true;
            this.groupControl_DateRange.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_DateRange.AppearanceCaption.Options.UseFont = true;
            this.groupControl_DateRange.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_DateRange.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_DateRange.Controls.Add(this.dateEdit_UpDate);
            this.groupControl_DateRange.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_DateRange.Controls.Add(this.dateEdit_EndDate);
            this.groupControl_DateRange.Controls.Add(this.dateEdit_StartDate);
            this.groupControl_DateRange.Controls.Add(this.radioGroup_DateRange);
            this.groupControl_DateRange.Location = new System.Drawing.Point(475, 181);
            this.groupControl_DateRange.Name = "groupControl_DateRange";
            this.groupControl_DateRange.Size = new System.Drawing.Size(457, 86);
            this.groupControl_DateRange.TabIndex = 4;
            this.groupControl_DateRange.Text = "بازه زمانی تراز";
            // 
            // dateEdit_UpDate
            // 
            this.dateEdit_UpDate.EditValue = null;
            this.dateEdit_UpDate.Location = new System.Drawing.Point(194, 31);
            this.dateEdit_UpDate.Name = "dateEdit_UpDate";
            this.dateEdit_UpDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_UpDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_UpDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_UpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_UpDate.Properties.Parmida_CheckDateOnLeave = false;
            this.dateEdit_UpDate.Properties.Parmida_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_UpDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_UpDate.TabIndex = 42;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(174, 61);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 41;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_EndDate
            // 
            this.dateEdit_EndDate.EditValue = null;
            this.dateEdit_EndDate.Location = new System.Drawing.Point(75, 59);
            this.dateEdit_EndDate.Name = "dateEdit_EndDate";
            this.dateEdit_EndDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_EndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_EndDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EndDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_EndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_EndDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_EndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_EndDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_EndDate.Properties.Parmida_CheckDateOnLeave = false;
            this.dateEdit_EndDate.Properties.Parmida_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_EndDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_EndDate.TabIndex = 40;
            // 
            // dateEdit_StartDate
            // 
            this.dateEdit_StartDate.EditValue = null;
            this.dateEdit_StartDate.Location = new System.Drawing.Point(194, 59);
            this.dateEdit_StartDate.Name = "dateEdit_StartDate";
            this.dateEdit_StartDate.Parmida_ActivePlusMultiKeys = false;
            this.dateEdit_StartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_StartDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_StartDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_StartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_StartDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_StartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_StartDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_StartDate.Properties.Parmida_CheckDateOnLeave = false;
            this.dateEdit_StartDate.Properties.Parmida_CheckEmptyFillDateOnEnter = false;
            this.dateEdit_StartDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_StartDate.TabIndex = 39;
            // 
            // radioGroup_DateRange
            // 
            this.radioGroup_DateRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_DateRange.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_DateRange.Name = "radioGroup_DateRange";
            this.radioGroup_DateRange.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_DateRange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_DateRange.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_DateRange.Properties.Columns = 1;
            this.radioGroup_DateRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش تراز منتهی به تاریخ", true, ((object)(0))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش تراز مابین تاریخهای", true, ((object)(1)))});
            this.radioGroup_DateRange.Size = new System.Drawing.Size(453, 64);
            this.radioGroup_DateRange.TabIndex = 3;
            this.radioGroup_DateRange.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // groupControl_HesabhayeTaraz
            // 
            this.groupControl_HesabhayeTaraz.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_HesabhayeTaraz.Appearance.Options.UseFont = true;
            this.groupControl_HesabhayeTaraz.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_HesabhayeTaraz.AppearanceCaption.Options.UseFont = true;
            this.groupControl_HesabhayeTaraz.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_HesabhayeTaraz.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_HesabhayeTaraz.Controls.Add(this.labelControl_And);
            this.groupControl_HesabhayeTaraz.Controls.Add(this.textEdit_ToKolCode);
            this.groupControl_HesabhayeTaraz.Controls.Add(this.textEdit_FromKolCode);
            this.groupControl_HesabhayeTaraz.Controls.Add(this.lookUpEdit_TafziliOfMoien);
            this.groupControl_HesabhayeTaraz.Controls.Add(this.lookUpEdit_MoienOfKol);
            this.groupControl_HesabhayeTaraz.Controls.Add(this.checkEdit_WithMoien);
            this.groupControl_HesabhayeTaraz.Controls.Add(this.checkEdit_WithKol);
            this.groupControl_HesabhayeTaraz.Controls.Add(this.radioGroup_HesabhayeTaraz);
            this.groupControl_HesabhayeTaraz.Location = new System.Drawing.Point(11, 118);
            this.groupControl_HesabhayeTaraz.Name = "groupControl_HesabhayeTaraz";
            this.groupControl_HesabhayeTaraz.Size = new System.Drawing.Size(455, 194);
            this.groupControl_HesabhayeTaraz.TabIndex = 4;
            this.groupControl_HesabhayeTaraz.Text = "حسابهای تراز";
            // 
            // labelControl_And
            // 
            this.labelControl_And.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_And.Appearance.Options.UseFont = true;
            this.labelControl_And.Location = new System.Drawing.Point(135, 144);
            this.labelControl_And.Name = "labelControl_And";
            this.labelControl_And.Size = new System.Drawing.Size(5, 13);
            this.labelControl_And.TabIndex = 210;
            this.labelControl_And.Text = "و";
            // 
            // textEdit_ToKolCode
            // 
            this.textEdit_ToKolCode.EditValue = "0";
            this.textEdit_ToKolCode.Location = new System.Drawing.Point(42, 142);
            this.textEdit_ToKolCode.Name = "textEdit_ToKolCode";
            this.textEdit_ToKolCode.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_ToKolCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ToKolCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ToKolCode.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_ToKolCode.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ToKolCode.Properties.EditFormat.FormatString = "N0";
            this.textEdit_ToKolCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ToKolCode.Properties.Mask.BeepOnError = true;
            this.textEdit_ToKolCode.Properties.Mask.EditMask = "N0";
            this.textEdit_ToKolCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_ToKolCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_ToKolCode.Properties.MaxLength = 13;
            this.textEdit_ToKolCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ToKolCode.Size = new System.Drawing.Size(86, 20);
            this.textEdit_ToKolCode.TabIndex = 209;
            // 
            // textEdit_FromKolCode
            // 
            this.textEdit_FromKolCode.EditValue = "0";
            this.textEdit_FromKolCode.Location = new System.Drawing.Point(145, 142);
            this.textEdit_FromKolCode.Name = "textEdit_FromKolCode";
            this.textEdit_FromKolCode.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_FromKolCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FromKolCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FromKolCode.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_FromKolCode.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FromKolCode.Properties.EditFormat.FormatString = "N0";
            this.textEdit_FromKolCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FromKolCode.Properties.Mask.BeepOnError = true;
            this.textEdit_FromKolCode.Properties.Mask.EditMask = "N0";
            this.textEdit_FromKolCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_FromKolCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_FromKolCode.Properties.MaxLength = 13;
            this.textEdit_FromKolCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FromKolCode.Size = new System.Drawing.Size(86, 20);
            this.textEdit_FromKolCode.TabIndex = 208;
            // 
            // lookUpEdit_TafziliOfMoien
            // 
            this.lookUpEdit_TafziliOfMoien.Location = new System.Drawing.Point(61, 120);
            this.lookUpEdit_TafziliOfMoien.Name = "lookUpEdit_TafziliOfMoien";
            this.lookUpEdit_TafziliOfMoien.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_TafziliOfMoien.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_TafziliOfMoien.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_TafziliOfMoien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_TafziliOfMoien.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_TafziliOfMoien.Size = new System.Drawing.Size(170, 20);
            this.lookUpEdit_TafziliOfMoien.TabIndex = 7;
            this.lookUpEdit_TafziliOfMoien.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_TafziliOfMoien_QueryPopUp);
            this.lookUpEdit_TafziliOfMoien.EditValueChanged += new System.EventHandler(this.lookUpEdit_TafziliOfMoien_EditValueChanged);
            // 
            // lookUpEdit_MoienOfKol
            // 
            this.lookUpEdit_MoienOfKol.Location = new System.Drawing.Point(61, 96);
            this.lookUpEdit_MoienOfKol.Name = "lookUpEdit_MoienOfKol";
            this.lookUpEdit_MoienOfKol.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MoienOfKol.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MoienOfKol.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MoienOfKol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MoienOfKol.Properties.NullText = "مقداری تعیین نشده است";
            this.lookUpEdit_MoienOfKol.Size = new System.Drawing.Size(170, 20);
            this.lookUpEdit_MoienOfKol.TabIndex = 6;
            this.lookUpEdit_MoienOfKol.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MoienOfKol_QueryPopUp);
            this.lookUpEdit_MoienOfKol.EditValueChanged += new System.EventHandler(this.lookUpEdit_MoienOfKol_EditValueChanged);
            // 
            // checkEdit_WithMoien
            // 
            this.checkEdit_WithMoien.Location = new System.Drawing.Point(88, 73);
            this.checkEdit_WithMoien.Name = "checkEdit_WithMoien";
            this.checkEdit_WithMoien.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_WithMoien.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_WithMoien.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WithMoien.Properties.Caption = "نمایش با حسابهای معین";
            this.checkEdit_WithMoien.Size = new System.Drawing.Size(142, 19);
            this.checkEdit_WithMoien.TabIndex = 5;
            // 
            // checkEdit_WithKol
            // 
            this.checkEdit_WithKol.Location = new System.Drawing.Point(88, 53);
            this.checkEdit_WithKol.Name = "checkEdit_WithKol";
            this.checkEdit_WithKol.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_WithKol.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_WithKol.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WithKol.Properties.Caption = "نمایش با حسابهای کل";
            this.checkEdit_WithKol.Size = new System.Drawing.Size(142, 19);
            this.checkEdit_WithKol.TabIndex = 4;
            // 
            // radioGroup_HesabhayeTaraz
            // 
            this.radioGroup_HesabhayeTaraz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_HesabhayeTaraz.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_HesabhayeTaraz.Name = "radioGroup_HesabhayeTaraz";
            this.radioGroup_HesabhayeTaraz.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_HesabhayeTaraz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_HesabhayeTaraz.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_HesabhayeTaraz.Properties.Columns = 1;
            this.radioGroup_HesabhayeTaraz.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تراز حسابهای کل", true, ((object)(0))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تراز حسابهای معین", true, ((object)(1))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تراز حسابهای تفضیلی", true, ((object)(2))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تراز معینهای یک حساب کل", true, ((object)(3))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تراز تفضیلی های یک حساب معین", true, ((object)(4))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش تراز مابین کدهای کل", true, ((object)(5))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "تراز تفضیلی تحلیلی", true, ((object)(6)))});
            this.radioGroup_HesabhayeTaraz.Size = new System.Drawing.Size(451, 172);
            this.radioGroup_HesabhayeTaraz.TabIndex = 3;
            this.radioGroup_HesabhayeTaraz.SelectedIndexChanged += new System.EventHandler(this.radioGroup_HesabhayeTaraz_SelectedIndexChanged);
            // 
            // groupControl_BedCondition
            // 
            this.groupControl_BedCondition.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_BedCondition.Appearance.Options.UseFont = true;
            this.groupControl_BedCondition.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_BedCondition.AppearanceCaption.Options.UseFont = true;
            this.groupControl_BedCondition.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_BedCondition.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_BedCondition.Controls.Add(this.textEdit_BedConditionValue);
            this.groupControl_BedCondition.Controls.Add(this.radioGroup_BedCondition);
            this.groupControl_BedCondition.Location = new System.Drawing.Point(710, 275);
            this.groupControl_BedCondition.Name = "groupControl_BedCondition";
            this.groupControl_BedCondition.Size = new System.Drawing.Size(222, 127);
            this.groupControl_BedCondition.TabIndex = 4;
            this.groupControl_BedCondition.Text = "بر اساس شرط مبلغ بدهکاری";
            // 
            // textEdit_BedConditionValue
            // 
            this.textEdit_BedConditionValue.EditValue = "0";
            this.textEdit_BedConditionValue.Location = new System.Drawing.Point(14, 68);
            this.textEdit_BedConditionValue.Name = "textEdit_BedConditionValue";
            this.textEdit_BedConditionValue.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_BedConditionValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_BedConditionValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BedConditionValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_BedConditionValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BedConditionValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_BedConditionValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BedConditionValue.Properties.Mask.BeepOnError = true;
            this.textEdit_BedConditionValue.Properties.Mask.EditMask = "N0";
            this.textEdit_BedConditionValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_BedConditionValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_BedConditionValue.Properties.MaxLength = 13;
            this.textEdit_BedConditionValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BedConditionValue.Size = new System.Drawing.Size(123, 20);
            this.textEdit_BedConditionValue.TabIndex = 209;
            // 
            // radioGroup_BedCondition
            // 
            this.radioGroup_BedCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_BedCondition.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_BedCondition.Name = "radioGroup_BedCondition";
            this.radioGroup_BedCondition.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_BedCondition.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_BedCondition.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_BedCondition.Properties.Columns = 1;
            this.radioGroup_BedCondition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش بصورت کلی", true, ((object)(0))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بزرگتر از", true, ((object)(1))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کوچکتر از", true, ((object)(2))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی", true, ((object)(3)))});
            this.radioGroup_BedCondition.Size = new System.Drawing.Size(218, 105);
            this.radioGroup_BedCondition.TabIndex = 3;
            this.radioGroup_BedCondition.SelectedIndexChanged += new System.EventHandler(this.radioGroup_BedCondition_SelectedIndexChanged);
            // 
            // groupControl_BesCondition
            // 
            this.groupControl_BesCondition.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_BesCondition.Appearance.Options.UseFont = true;
            this.groupControl_BesCondition.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_BesCondition.AppearanceCaption.Options.UseFont = true;
            this.groupControl_BesCondition.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_BesCondition.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_BesCondition.Controls.Add(this.textEdit_BesConditionValue);
            this.groupControl_BesCondition.Controls.Add(this.radioGroup_BesCondition);
            this.groupControl_BesCondition.Location = new System.Drawing.Point(474, 279);
            this.groupControl_BesCondition.Name = "groupControl_BesCondition";
            this.groupControl_BesCondition.Size = new System.Drawing.Size(222, 127);
            this.groupControl_BesCondition.TabIndex = 210;
            this.groupControl_BesCondition.Text = "بر اساس شرط مبلغ بستانکاری";
            // 
            // textEdit_BesConditionValue
            // 
            this.textEdit_BesConditionValue.EditValue = "0";
            this.textEdit_BesConditionValue.Location = new System.Drawing.Point(14, 68);
            this.textEdit_BesConditionValue.Name = "textEdit_BesConditionValue";
            this.textEdit_BesConditionValue.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_BesConditionValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_BesConditionValue.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BesConditionValue.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_BesConditionValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BesConditionValue.Properties.EditFormat.FormatString = "N0";
            this.textEdit_BesConditionValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_BesConditionValue.Properties.Mask.BeepOnError = true;
            this.textEdit_BesConditionValue.Properties.Mask.EditMask = "N0";
            this.textEdit_BesConditionValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_BesConditionValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_BesConditionValue.Properties.MaxLength = 13;
            this.textEdit_BesConditionValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_BesConditionValue.Size = new System.Drawing.Size(123, 20);
            this.textEdit_BesConditionValue.TabIndex = 209;
            // 
            // radioGroup_BesCondition
            // 
            this.radioGroup_BesCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_BesCondition.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_BesCondition.Name = "radioGroup_BesCondition";
            this.radioGroup_BesCondition.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_BesCondition.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_BesCondition.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_BesCondition.Properties.Columns = 1;
            this.radioGroup_BesCondition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش بصورت کلی", true, ((object)(0))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بزرگتر از", true, ((object)(1))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کوچکتر از", true, ((object)(2))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی", true, ((object)(3)))});
            this.radioGroup_BesCondition.Size = new System.Drawing.Size(218, 105);
            this.radioGroup_BesCondition.TabIndex = 3;
            this.radioGroup_BesCondition.SelectedIndexChanged += new System.EventHandler(this.radioGroup_BesCondition_SelectedIndexChanged);
            // 
            // checkEdit_DontShowZero
            // 
            this.checkEdit_DontShowZero.Location = new System.Drawing.Point(232, 382);
            this.checkEdit_DontShowZero.Name = "checkEdit_DontShowZero";
            this.checkEdit_DontShowZero.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_DontShowZero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_DontShowZero.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_DontShowZero.Properties.Caption = "عدم نمایش سرفصلهایی که مانده صفر دارند";
            this.checkEdit_DontShowZero.Size = new System.Drawing.Size(232, 19);
            this.checkEdit_DontShowZero.TabIndex = 212;
            // 
            // checkEdit_WithoutMovaghat
            // 
            this.checkEdit_WithoutMovaghat.Location = new System.Drawing.Point(278, 361);
            this.checkEdit_WithoutMovaghat.Name = "checkEdit_WithoutMovaghat";
            this.checkEdit_WithoutMovaghat.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_WithoutMovaghat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_WithoutMovaghat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WithoutMovaghat.Properties.Caption = "نمایش تراز بدون سندهای موقت";
            this.checkEdit_WithoutMovaghat.Size = new System.Drawing.Size(186, 19);
            this.checkEdit_WithoutMovaghat.TabIndex = 211;
            // 
            // stiReport_TarazAzmayeshi2
            // 
            this.stiReport_TarazAzmayeshi2.CookieContainer = null;
            this.stiReport_TarazAzmayeshi2.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_TarazAzmayeshi2.Key = "3e45db6481314f74a6bdc8ea0f548e11";
            this.stiReport_TarazAzmayeshi2.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_TarazAzmayeshi2.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_TarazAzmayeshi2.ReportAlias = "Report";
            this.stiReport_TarazAzmayeshi2.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_TarazAzmayeshi2.ReportGuid = "97f5d8d53502450d83274275ee4ff2b7";
            this.stiReport_TarazAzmayeshi2.ReportName = "Report";
            this.stiReport_TarazAzmayeshi2.ReportSource = resources.GetString("stiReport_TarazAzmayeshi2.ReportSource");
            this.stiReport_TarazAzmayeshi2.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_TarazAzmayeshi2.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_TarazAzmayeshi2.StoreImagesInResources = true;
            this.stiReport_TarazAzmayeshi2.UseProgressInThread = false;
            // 
            // tarazAzmayeshi2_DataSet1
            // 
            this.tarazAzmayeshi2_DataSet1.DataSetName = "جدول حسابهای تراز 2 ستونه";
            this.tarazAzmayeshi2_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.tarazAzmayeshi2_DataSet1;
            this.stiReportDataSource1.Name = "جدول حسابهای تراز 2 ستونه";
            // 
            // stiReport_TarazAzmayeshi4
            // 
            this.stiReport_TarazAzmayeshi4.CookieContainer = null;
            this.stiReport_TarazAzmayeshi4.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_TarazAzmayeshi4.Key = "46598a6811824011b374bd4fffdca0cc";
            this.stiReport_TarazAzmayeshi4.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_TarazAzmayeshi4.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_TarazAzmayeshi4.ReportAlias = "Report";
            this.stiReport_TarazAzmayeshi4.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_TarazAzmayeshi4.ReportGuid = "53f4f562be62433096664ee1c4be46e4";
            this.stiReport_TarazAzmayeshi4.ReportName = "Report";
            this.stiReport_TarazAzmayeshi4.ReportSource = resources.GetString("stiReport_TarazAzmayeshi4.ReportSource");
            this.stiReport_TarazAzmayeshi4.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_TarazAzmayeshi4.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_TarazAzmayeshi4.StoreImagesInResources = true;
            this.stiReport_TarazAzmayeshi4.UseProgressInThread = false;
            // 
            // tarazAzmayeshi4_DataSet1
            // 
            this.tarazAzmayeshi4_DataSet1.DataSetName = "جدول حسابهای تراز 4 ستونه";
            this.tarazAzmayeshi4_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.tarazAzmayeshi4_DataSet1;
            this.stiReportDataSource2.Name = "جدول حسابهای تراز 4 ستونه";
            // 
            // stiReport_TarazAzmayeshi6
            // 
            this.stiReport_TarazAzmayeshi6.CookieContainer = null;
            this.stiReport_TarazAzmayeshi6.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_TarazAzmayeshi6.Key = "7df30722a0af4f3b954392d9cb750058";
            this.stiReport_TarazAzmayeshi6.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_TarazAzmayeshi6.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_TarazAzmayeshi6.ReportAlias = "Report";
            this.stiReport_TarazAzmayeshi6.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_TarazAzmayeshi6.ReportGuid = "0cecdef049fe4f9d8bc7ba9d3dc2b5a6";
            this.stiReport_TarazAzmayeshi6.ReportName = "Report";
            this.stiReport_TarazAzmayeshi6.ReportSource = resources.GetString("stiReport_TarazAzmayeshi6.ReportSource");
            this.stiReport_TarazAzmayeshi6.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_TarazAzmayeshi6.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_TarazAzmayeshi6.StoreImagesInResources = true;
            this.stiReport_TarazAzmayeshi6.UseProgressInThread = false;
            // 
            // tarazAzmayeshi6_DataSet1
            // 
            this.tarazAzmayeshi6_DataSet1.DataSetName = "جدول حسابهای تراز 6 ستونه";
            this.tarazAzmayeshi6_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.tarazAzmayeshi6_DataSet1;
            this.stiReportDataSource3.Name = "جدول حسابهای تراز 6 ستونه";
            // 
            // stiReport_TarazAzmayeshi8
            // 
            this.stiReport_TarazAzmayeshi8.CookieContainer = null;
            this.stiReport_TarazAzmayeshi8.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_TarazAzmayeshi8.Key = "7265500637ce4dbab2382d32160186f8";
            this.stiReport_TarazAzmayeshi8.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_TarazAzmayeshi8.ReportAlias = "Report";
            this.stiReport_TarazAzmayeshi8.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport_TarazAzmayeshi8.ReportGuid = "2691c76c43e24872aa4525426ca8dd8e";
            this.stiReport_TarazAzmayeshi8.ReportName = "Report";
            this.stiReport_TarazAzmayeshi8.ReportSource = resources.GetString("stiReport_TarazAzmayeshi8.ReportSource");
            this.stiReport_TarazAzmayeshi8.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_TarazAzmayeshi8.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_TarazAzmayeshi8.StoreImagesInResources = true;
            this.stiReport_TarazAzmayeshi8.UseProgressInThread = false;
            // 
            // tarazAzmayeshi8_DataSet1
            // 
            this.tarazAzmayeshi8_DataSet1.DataSetName = "جدول حسابهای تراز 8 ستونه";
            this.tarazAzmayeshi8_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.tarazAzmayeshi8_DataSet1;
            this.stiReportDataSource4.Name = "جدول حسابهای تراز 8 ستونه";
            // 
            // TarazAzmayeshi_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 523);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "TarazAzmayeshi_PreviewReport";
            this.Text = "TarazAzmayeshi_PreviewReport";
            this.Load += new System.EventHandler(this.TarazAzmayeshi_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_TarazType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TarazType)).EndInit();
            this.groupControl_TarazType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DateRange)).EndInit();
            this.groupControl_DateRange.ResumeLayout(false);
            this.groupControl_DateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_HesabhayeTaraz)).EndInit();
            this.groupControl_HesabhayeTaraz.ResumeLayout(false);
            this.groupControl_HesabhayeTaraz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ToKolCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FromKolCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_TafziliOfMoien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MoienOfKol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithMoien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithKol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_HesabhayeTaraz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BedCondition)).EndInit();
            this.groupControl_BedCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BedConditionValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BedCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BesCondition)).EndInit();
            this.groupControl_BesCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BesConditionValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_BesCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DontShowZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithoutMovaghat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarazAzmayeshi2_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarazAzmayeshi4_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarazAzmayeshi6_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarazAzmayeshi8_DataSet1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
