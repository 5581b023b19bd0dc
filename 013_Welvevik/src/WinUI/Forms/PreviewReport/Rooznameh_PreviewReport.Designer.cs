namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class Rooznameh_PreviewReport
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rooznameh_PreviewReport));
            this.groupControl_NoeDaftar = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_NoeDaftar = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_ManghoolZero = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoShowBedBes = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_ReportType = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SanadNumber2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SanadNumber1 = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_UpDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_ReportType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_ShowSanadId = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_RoozNoMovaghat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_RoozBaHesabKol = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_RoozBaSharh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Edgham = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_RooznamehIndex0 = new Stimulsoft.Report.StiReport();
            this.sanadRooznamehIndex0_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SanadRooznamehIndex0_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("SanadRooznamehIndex0_DataSet", this.sanadRooznamehIndex0_DataSet1);
            this.stiReport_RooznamehIndex1 = new Stimulsoft.Report.StiReport();
            this.sanadRooznamehIndex1_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SanadRooznamehIndex1_DataSet();
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد", this.sanadRooznamehIndex1_DataSet1);
            this.stiReport_RooznamehIndex2 = new Stimulsoft.Report.StiReport();
            this.sanadRooznamehIndex2_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SanadRooznamehIndex2_DataSet();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد", this.sanadRooznamehIndex2_DataSet1);
            this.stiReport_RooznamehIndex3 = new Stimulsoft.Report.StiReport();
            this.sanadRooznamehIndex3_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SanadRooznamehIndex3_DataSet();
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد", this.sanadRooznamehIndex3_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NoeDaftar)).BeginInit();
            this.groupControl_NoeDaftar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_NoeDaftar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ManghoolZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowBedBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ReportType)).BeginInit();
            this.groupControl_ReportType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSanadId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RoozNoMovaghat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RoozBaHesabKol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RoozBaSharh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Edgham.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadRooznamehIndex0_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadRooznamehIndex1_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadRooznamehIndex2_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadRooznamehIndex3_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 402);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(704, 72);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(395, 6);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(9, 6);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(202, 6);
            this.simpleButton_ShowListi.Visible = false;
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(704, 402);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.checkEdit_Edgham);
            this.xtraTabPage1.Controls.Add(this.checkEdit_RoozBaSharh);
            this.xtraTabPage1.Controls.Add(this.checkEdit_RoozBaHesabKol);
            this.xtraTabPage1.Controls.Add(this.checkEdit_RoozNoMovaghat);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowSanadId);
            this.xtraTabPage1.Controls.Add(this.groupControl_NoeDaftar);
            this.xtraTabPage1.Controls.Add(this.groupControl_ReportType);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ManghoolZero);
            this.xtraTabPage1.Controls.Add(this.checkEdit_NoShowBedBes);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Size = new System.Drawing.Size(698, 355);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_NoShowBedBes, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ManghoolZero, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_ReportType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_NoeDaftar, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowSanadId, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_RoozNoMovaghat, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_RoozBaHesabKol, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_RoozBaSharh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Edgham, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Location = new System.Drawing.Point(521, 5);
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // panelControl_SelectPrinter
            // 
            this.panelControl_SelectPrinter.Size = new System.Drawing.Size(676, 80);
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
            this.checkEdit_DirectPrint.Location = new System.Drawing.Point(554, 7);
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
            // groupControl_NoeDaftar
            // 
            this.groupControl_NoeDaftar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_NoeDaftar.Appearance.Options.UseFont = true;
            this.groupControl_NoeDaftar.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_NoeDaftar.AppearanceCaption.Options.UseFont = true;
            this.groupControl_NoeDaftar.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_NoeDaftar.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_NoeDaftar.Controls.Add(this.radioGroup_NoeDaftar);
            this.groupControl_NoeDaftar.Location = new System.Drawing.Point(391, 120);
            this.groupControl_NoeDaftar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_NoeDaftar.Name = "groupControl_NoeDaftar";
            this.groupControl_NoeDaftar.Size = new System.Drawing.Size(298, 141);
            this.groupControl_NoeDaftar.TabIndex = 265;
            this.groupControl_NoeDaftar.Text = "نوع نمایش";
            // 
            // radioGroup_NoeDaftar
            // 
            this.radioGroup_NoeDaftar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_NoeDaftar.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_NoeDaftar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_NoeDaftar.Name = "radioGroup_NoeDaftar";
            this.radioGroup_NoeDaftar.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_NoeDaftar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_NoeDaftar.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_NoeDaftar.Properties.Columns = 1;
            this.radioGroup_NoeDaftar.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش به صورت معمولی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش به صورت جمع حسابهای کل در یک سطر"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش به صورت جمع حسابهای کل در یک روز"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش بصورت اسناد ادغام شده")});
            this.radioGroup_NoeDaftar.Size = new System.Drawing.Size(294, 119);
            this.radioGroup_NoeDaftar.TabIndex = 0;
            this.radioGroup_NoeDaftar.SelectedIndexChanged += new System.EventHandler(this.radioGroup_NoeDaftar_SelectedIndexChanged);
            // 
            // checkEdit_ManghoolZero
            // 
            this.checkEdit_ManghoolZero.Location = new System.Drawing.Point(70, 287);
            this.checkEdit_ManghoolZero.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ManghoolZero.Name = "checkEdit_ManghoolZero";
            this.checkEdit_ManghoolZero.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ManghoolZero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ManghoolZero.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ManghoolZero.Properties.Caption = "در صفحه اول ، منقول از صفحه قبل ، صفر در نظر گرفته شود ";
            this.checkEdit_ManghoolZero.Size = new System.Drawing.Size(303, 19);
            this.checkEdit_ManghoolZero.TabIndex = 259;
            // 
            // checkEdit_NoShowBedBes
            // 
            this.checkEdit_NoShowBedBes.Location = new System.Drawing.Point(129, 308);
            this.checkEdit_NoShowBedBes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_NoShowBedBes.Name = "checkEdit_NoShowBedBes";
            this.checkEdit_NoShowBedBes.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoShowBedBes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoShowBedBes.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoShowBedBes.Properties.Caption = "عدم نمایش جمع بد / بس اولیه و مانده نهایی";
            this.checkEdit_NoShowBedBes.Size = new System.Drawing.Size(244, 19);
            this.checkEdit_NoShowBedBes.TabIndex = 258;
            // 
            // groupControl_ReportType
            // 
            this.groupControl_ReportType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ReportType.Appearance.Options.UseFont = true;
            this.groupControl_ReportType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ReportType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ReportType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ReportType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ReportType.Controls.Add(this.labelControl1);
            this.groupControl_ReportType.Controls.Add(this.textEdit_SanadNumber2);
            this.groupControl_ReportType.Controls.Add(this.textEdit_SanadNumber1);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_UpDate);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_ReportType.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_ReportType.Controls.Add(this.radioGroup_ReportType);
            this.groupControl_ReportType.Location = new System.Drawing.Point(6, 122);
            this.groupControl_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ReportType.Name = "groupControl_ReportType";
            this.groupControl_ReportType.Size = new System.Drawing.Size(369, 160);
            this.groupControl_ReportType.TabIndex = 257;
            this.groupControl_ReportType.Text = "نوع گزارش";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(102, 130);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 13);
            this.labelControl1.TabIndex = 207;
            this.labelControl1.Text = "و";
            // 
            // textEdit_SanadNumber2
            // 
            this.textEdit_SanadNumber2.EditValue = "0";
            this.textEdit_SanadNumber2.Location = new System.Drawing.Point(9, 128);
            this.textEdit_SanadNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SanadNumber2.Name = "textEdit_SanadNumber2";
            this.textEdit_SanadNumber2.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_SanadNumber2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SanadNumber2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNumber2.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SanadNumber2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber2.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SanadNumber2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber2.Properties.Mask.BeepOnError = true;
            this.textEdit_SanadNumber2.Properties.Mask.EditMask = "N0";
            this.textEdit_SanadNumber2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SanadNumber2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SanadNumber2.Properties.MaxLength = 13;
            this.textEdit_SanadNumber2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNumber2.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SanadNumber2.TabIndex = 206;
            // 
            // textEdit_SanadNumber1
            // 
            this.textEdit_SanadNumber1.EditValue = "0";
            this.textEdit_SanadNumber1.Location = new System.Drawing.Point(111, 128);
            this.textEdit_SanadNumber1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SanadNumber1.Name = "textEdit_SanadNumber1";
            this.textEdit_SanadNumber1.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_SanadNumber1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SanadNumber1.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNumber1.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SanadNumber1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber1.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SanadNumber1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber1.Properties.Mask.BeepOnError = true;
            this.textEdit_SanadNumber1.Properties.Mask.EditMask = "N0";
            this.textEdit_SanadNumber1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SanadNumber1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SanadNumber1.Properties.MaxLength = 13;
            this.textEdit_SanadNumber1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNumber1.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SanadNumber1.TabIndex = 205;
            // 
            // dateEdit_UpDate
            // 
            this.dateEdit_UpDate.EditValue = null;
            this.dateEdit_UpDate.Location = new System.Drawing.Point(111, 63);
            this.dateEdit_UpDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_UpDate.Name = "dateEdit_UpDate";
            this.dateEdit_UpDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_UpDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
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
            this.dateEdit_UpDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_UpDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_UpDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_UpDate.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(111, 94);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 34;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(102, 97);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(9, 94);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_ReportType
            // 
            this.radioGroup_ReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_ReportType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ReportType.Name = "radioGroup_ReportType";
            this.radioGroup_ReportType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ReportType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ReportType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش کل دفتر "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش دفتر در تاریخ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش دفتر مابین تاریخهای"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش مابین شماره سندهای")});
            this.radioGroup_ReportType.Size = new System.Drawing.Size(365, 138);
            this.radioGroup_ReportType.TabIndex = 37;
            this.radioGroup_ReportType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ReportType_SelectedIndexChanged);
            // 
            // checkEdit_ShowSanadId
            // 
            this.checkEdit_ShowSanadId.Location = new System.Drawing.Point(527, 329);
            this.checkEdit_ShowSanadId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowSanadId.Name = "checkEdit_ShowSanadId";
            this.checkEdit_ShowSanadId.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowSanadId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowSanadId.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowSanadId.Properties.Caption = "نمایش اسناد با شماره ثابت ";
            this.checkEdit_ShowSanadId.Size = new System.Drawing.Size(159, 19);
            this.checkEdit_ShowSanadId.TabIndex = 253;
            this.checkEdit_ShowSanadId.CheckedChanged += new System.EventHandler(this.checkEdit_ShowSanadId_CheckedChanged);
            // 
            // checkEdit_RoozNoMovaghat
            // 
            this.checkEdit_RoozNoMovaghat.Location = new System.Drawing.Point(469, 266);
            this.checkEdit_RoozNoMovaghat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_RoozNoMovaghat.Name = "checkEdit_RoozNoMovaghat";
            this.checkEdit_RoozNoMovaghat.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_RoozNoMovaghat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_RoozNoMovaghat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RoozNoMovaghat.Properties.Caption = "نمایش دفتر روزنامه بدون سندهای موقت";
            this.checkEdit_RoozNoMovaghat.Size = new System.Drawing.Size(217, 19);
            this.checkEdit_RoozNoMovaghat.TabIndex = 266;
            // 
            // checkEdit_RoozBaHesabKol
            // 
            this.checkEdit_RoozBaHesabKol.Location = new System.Drawing.Point(493, 287);
            this.checkEdit_RoozBaHesabKol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_RoozBaHesabKol.Name = "checkEdit_RoozBaHesabKol";
            this.checkEdit_RoozBaHesabKol.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_RoozBaHesabKol.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_RoozBaHesabKol.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RoozBaHesabKol.Properties.Caption = "نمایش دفتر روزنامه با حسابهای کل";
            this.checkEdit_RoozBaHesabKol.Size = new System.Drawing.Size(193, 19);
            this.checkEdit_RoozBaHesabKol.TabIndex = 267;
            // 
            // checkEdit_RoozBaSharh
            // 
            this.checkEdit_RoozBaSharh.Location = new System.Drawing.Point(527, 308);
            this.checkEdit_RoozBaSharh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_RoozBaSharh.Name = "checkEdit_RoozBaSharh";
            this.checkEdit_RoozBaSharh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_RoozBaSharh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_RoozBaSharh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RoozBaSharh.Properties.Caption = "نمایش دفتر روزنامه با شرح";
            this.checkEdit_RoozBaSharh.Size = new System.Drawing.Size(159, 19);
            this.checkEdit_RoozBaSharh.TabIndex = 268;
            // 
            // checkEdit_Edgham
            // 
            this.checkEdit_Edgham.Location = new System.Drawing.Point(183, 329);
            this.checkEdit_Edgham.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Edgham.Name = "checkEdit_Edgham";
            this.checkEdit_Edgham.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Edgham.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_Edgham.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Edgham.Properties.Caption = "نمایش اسناد با شماره سند ادغام";
            this.checkEdit_Edgham.Size = new System.Drawing.Size(190, 19);
            this.checkEdit_Edgham.TabIndex = 269;
            this.checkEdit_Edgham.CheckedChanged += new System.EventHandler(this.checkEdit_Edgham_CheckedChanged);
            // 
            // stiReport_RooznamehIndex0
            // 
            this.stiReport_RooznamehIndex0.CookieContainer = null;
            this.stiReport_RooznamehIndex0.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_RooznamehIndex0.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_RooznamehIndex0.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_RooznamehIndex0.ReportAlias = "Report";
            this.stiReport_RooznamehIndex0.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_RooznamehIndex0.ReportGuid = "ab702dc667384f589f89c55afaeed31f";
            this.stiReport_RooznamehIndex0.ReportName = "Report";
            this.stiReport_RooznamehIndex0.ReportSource = resources.GetString("stiReport_RooznamehIndex0.ReportSource");
            this.stiReport_RooznamehIndex0.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_RooznamehIndex0.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_RooznamehIndex0.StoreImagesInResources = true;
            this.stiReport_RooznamehIndex0.UseProgressInThread = false;
            // 
            // sanadRooznamehIndex0_DataSet1
            // 
            this.sanadRooznamehIndex0_DataSet1.DataSetName = "جدول اسناد";
            this.sanadRooznamehIndex0_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.sanadRooznamehIndex0_DataSet1;
            this.stiReportDataSource1.Name = "SanadRooznamehIndex0_DataSet";
            // 
            // stiReport_RooznamehIndex1
            // 
            this.stiReport_RooznamehIndex1.CookieContainer = null;
            this.stiReport_RooznamehIndex1.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_RooznamehIndex1.Key = "c3c8023361684c189f730d14caece91c";
            this.stiReport_RooznamehIndex1.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll",
        "EllaLin.dll"};
            this.stiReport_RooznamehIndex1.ReportAlias = "Report";
            this.stiReport_RooznamehIndex1.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_RooznamehIndex1.ReportGuid = "347fcdae4a034eda97ccff362cae1d16";
            this.stiReport_RooznamehIndex1.ReportName = "Report";
            this.stiReport_RooznamehIndex1.ReportSource = resources.GetString("stiReport_RooznamehIndex1.ReportSource");
            this.stiReport_RooznamehIndex1.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_RooznamehIndex1.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_RooznamehIndex1.StoreImagesInResources = true;
            this.stiReport_RooznamehIndex1.UseProgressInThread = false;
            // 
            // sanadRooznamehIndex1_DataSet1
            // 
            this.sanadRooznamehIndex1_DataSet1.DataSetName = "جدول اسناد";
            this.sanadRooznamehIndex1_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.sanadRooznamehIndex1_DataSet1;
            this.stiReportDataSource2.Name = "جدول اسناد";
            // 
            // stiReport_RooznamehIndex2
            // 
            this.stiReport_RooznamehIndex2.CookieContainer = null;
            this.stiReport_RooznamehIndex2.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_RooznamehIndex2.Key = "c9ab07e928bf436582fe56b1fa50f041";
            this.stiReport_RooznamehIndex2.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_RooznamehIndex2.ReportAlias = "Report";
            this.stiReport_RooznamehIndex2.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_RooznamehIndex2.ReportGuid = "f8dbc01cb04141c68296099d3dd88cf8";
            this.stiReport_RooznamehIndex2.ReportName = "Report";
            this.stiReport_RooznamehIndex2.ReportSource = resources.GetString("stiReport_RooznamehIndex2.ReportSource");
            this.stiReport_RooznamehIndex2.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_RooznamehIndex2.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_RooznamehIndex2.StoreImagesInResources = true;
            this.stiReport_RooznamehIndex2.UseProgressInThread = false;
            // 
            // sanadRooznamehIndex2_DataSet1
            // 
            this.sanadRooznamehIndex2_DataSet1.DataSetName = "جدول اسناد";
            this.sanadRooznamehIndex2_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.sanadRooznamehIndex2_DataSet1;
            this.stiReportDataSource3.Name = "جدول اسناد";
            // 
            // stiReport_RooznamehIndex3
            // 
            this.stiReport_RooznamehIndex3.CookieContainer = null;
            this.stiReport_RooznamehIndex3.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_RooznamehIndex3.Key = "76bbf76b20bc45fca961683e98238b80";
            this.stiReport_RooznamehIndex3.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_RooznamehIndex3.ReportAlias = "Report";
            this.stiReport_RooznamehIndex3.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport_RooznamehIndex3.ReportGuid = "853d27a40c5242dfa817151f226a7c7f";
            this.stiReport_RooznamehIndex3.ReportName = "Report";
            this.stiReport_RooznamehIndex3.ReportSource = resources.GetString("stiReport_RooznamehIndex3.ReportSource");
            this.stiReport_RooznamehIndex3.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_RooznamehIndex3.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_RooznamehIndex3.StoreImagesInResources = true;
            this.stiReport_RooznamehIndex3.UseProgressInThread = false;
            // 
            // sanadRooznamehIndex3_DataSet1
            // 
            this.sanadRooznamehIndex3_DataSet1.DataSetName = "جدول اسناد";
            this.sanadRooznamehIndex3_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.sanadRooznamehIndex3_DataSet1;
            this.stiReportDataSource4.Name = "جدول اسناد";
            // 
            // Rooznameh_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 474);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "Rooznameh_PreviewReport";
            this.Text = "Rooznameh_PreviewReport";
            this.Load += new System.EventHandler(this.Rooznameh_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NoeDaftar)).EndInit();
            this.groupControl_NoeDaftar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_NoeDaftar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ManghoolZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowBedBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ReportType)).EndInit();
            this.groupControl_ReportType.ResumeLayout(false);
            this.groupControl_ReportType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSanadId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RoozNoMovaghat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RoozBaHesabKol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RoozBaSharh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Edgham.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadRooznamehIndex0_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadRooznamehIndex1_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadRooznamehIndex2_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadRooznamehIndex3_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_NoeDaftar;
        private DevExpress.XtraEditors.RadioGroup radioGroup_NoeDaftar;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ManghoolZero;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NoShowBedBes;
        private DevExpress.XtraEditors.GroupControl groupControl_ReportType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadNumber2;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadNumber1;
        private DevExpress.XtraEditors.DateEdit dateEdit_UpDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ReportType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowSanadId;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RoozNoMovaghat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RoozBaHesabKol;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RoozBaSharh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Edgham;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Welvevik.WinUI.Forms.stiDataSet.SanadRooznamehIndex0_DataSet sanadRooznamehIndex0_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_RooznamehIndex0;
        private Stimulsoft.Report.StiReport stiReport_RooznamehIndex1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private Welvevik.WinUI.Forms.stiDataSet.SanadRooznamehIndex1_DataSet sanadRooznamehIndex1_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_RooznamehIndex2;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private Welvevik.WinUI.Forms.stiDataSet.SanadRooznamehIndex2_DataSet sanadRooznamehIndex2_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_RooznamehIndex3;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        private Welvevik.WinUI.Forms.stiDataSet.SanadRooznamehIndex3_DataSet sanadRooznamehIndex3_DataSet1;
    }
}
