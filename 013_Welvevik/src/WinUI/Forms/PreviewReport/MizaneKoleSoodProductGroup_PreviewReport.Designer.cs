namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class MizaneKoleSoodProductGroup_PreviewReport
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MizaneKoleSoodProductGroup_PreviewReport));
            this.labelControl_SoodType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_SoodType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroup_DateRange = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.stiReport_MizaneKoleSoodProductGroup = new Stimulsoft.Report.StiReport();
            this.groupControl_TarazType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_GroupType = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_ProductCode = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SoodType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // panelControl_Bottom
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 346);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(614, 78);
            // simpleButton_AdvancedForm
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 8);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // simpleButton_Taeed
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 8);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // simpleButton_ShowListi
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(470, 8);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(60, 60);
            this.simpleButton_ShowListi.Visible = false;
            // xtraTabControl_Setting
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(614, 346);
            // xtraTabPage1
            this.xtraTabPage1.Controls.Add(this.labelControl_SanadDate);
            this.xtraTabPage1.Controls.Add(this.progressBarControl1);
            this.xtraTabPage1.Controls.Add(this.dateEdit_EndDate);
            this.xtraTabPage1.Controls.Add(this.dateEdit_StartDate);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_SoodType);
            this.xtraTabPage1.Controls.Add(this.labelControl_SoodType);
            this.xtraTabPage1.Controls.Add(this.radioGroup_DateRange);
            this.xtraTabPage1.Controls.Add(this.groupControl_TarazType);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(608, 299);
            this.xtraTabPage1.Controls.SetChildIndex(this.radioGroup_DateRange, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SoodType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_SoodType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_StartDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_EndDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.progressBarControl1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SanadDate, 0);
            // simpleButton_SelectPrinter
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // textEdit_PrinterName
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // labelControl_PrinterName
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // checkEdit_DirectPrint
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // spinEdit_FewPrint
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // labelControl_FewPrint
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // labelControl_SoodType
            this.labelControl_SoodType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SoodType.Appearance.Options.UseFont = true;
            this.labelControl_SoodType.Location = new System.Drawing.Point(350, 128);
            this.labelControl_SoodType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SoodType.Name = "labelControl_SoodType";
            this.labelControl_SoodType.Size = new System.Drawing.Size(112, 13);
            this.labelControl_SoodType.TabIndex = 33;
            this.labelControl_SoodType.Text = "محاسبه سود بر اساس :";
            // comboBoxEdit_SoodType
            this.comboBoxEdit_SoodType.Location = new System.Drawing.Point(186, 126);
            this.comboBoxEdit_SoodType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_SoodType.Name = "comboBoxEdit_SoodType";
            this.comboBoxEdit_SoodType.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SoodType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxEdit_SoodType.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_SoodType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SoodType.Properties.Items.AddRange(new object[] {
            "آخرین قیمت خرید",
            "میانگین قیمت خرید",
            "           FIFO             "});
            this.comboBoxEdit_SoodType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SoodType.Size = new System.Drawing.Size(159, 20);
            this.comboBoxEdit_SoodType.TabIndex = 34;
            this.comboBoxEdit_SoodType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_SoodType_SelectedIndexChanged);
            // radioGroup_DateRange
            this.radioGroup_DateRange.Location = new System.Drawing.Point(94, 159);
            this.radioGroup_DateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_DateRange.Name = "radioGroup_DateRange";
            this.radioGroup_DateRange.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_DateRange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_DateRange.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_DateRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "از ابتدای دوره تا انتها", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "از تاریخ تا تاریخ", true, 1)});
            this.radioGroup_DateRange.Size = new System.Drawing.Size(373, 98);
            this.radioGroup_DateRange.TabIndex = 35;
            this.radioGroup_DateRange.SelectedIndexChanged += new System.EventHandler(this.radioGroup_DateRange_SelectedIndexChanged);
            // labelControl_SanadDate
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(215, 223);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 38;
            this.labelControl_SanadDate.Text = "و";
            // dateEdit_EndDate
            this.dateEdit_EndDate.EditValue = null;
            this.dateEdit_EndDate.Location = new System.Drawing.Point(116, 221);
            this.dateEdit_EndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.dateEdit_EndDate.TabIndex = 37;
            // dateEdit_StartDate
            this.dateEdit_StartDate.EditValue = null;
            this.dateEdit_StartDate.Location = new System.Drawing.Point(235, 221);
            this.dateEdit_StartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.dateEdit_StartDate.TabIndex = 36;
            // groupControl_TarazType: the goods the profit is worked out for
            this.groupControl_TarazType.Controls.Add(this.radioGroup_GroupType);
            this.groupControl_TarazType.Controls.Add(this.lookUpEdit_MainGroup);
            this.groupControl_TarazType.Controls.Add(this.lookUpEdit_SubGroup);
            this.groupControl_TarazType.Controls.Add(this.lookUpEdit_Product);
            this.groupControl_TarazType.Controls.Add(this.textEdit_ProductCode);
            this.groupControl_TarazType.Location = new System.Drawing.Point(11, 297);
            this.groupControl_TarazType.Name = "groupControl_TarazType";
            this.groupControl_TarazType.Size = new System.Drawing.Size(585, 112);
            this.groupControl_TarazType.Text = "گروه کالا";
            // radioGroup_GroupType
            this.radioGroup_GroupType.Location = new System.Drawing.Point(430, 24);
            this.radioGroup_GroupType.Name = "radioGroup_GroupType";
            this.radioGroup_GroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "گروه اصلی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "گروه فرعی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "یک کالا")});
            this.radioGroup_GroupType.Size = new System.Drawing.Size(145, 80);
            this.radioGroup_GroupType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_GroupType_SelectedIndexChanged);
            // lookUpEdit_MainGroup
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(186, 26);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(235, 20);
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_MainGroup_KeyPress);
            // lookUpEdit_SubGroup
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(186, 52);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(235, 20);
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            // lookUpEdit_Product
            this.lookUpEdit_Product.Location = new System.Drawing.Point(186, 78);
            this.lookUpEdit_Product.Name = "lookUpEdit_Product";
            this.lookUpEdit_Product.Size = new System.Drawing.Size(235, 20);
            this.lookUpEdit_Product.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Product_QueryPopUp);
            this.lookUpEdit_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Product_KeyPress);
            this.lookUpEdit_Product.EditValueChanged += new System.EventHandler(this.lookUpEdit_Product_EditValueChanged);
            // textEdit_ProductCode
            this.textEdit_ProductCode.Location = new System.Drawing.Point(60, 78);
            this.textEdit_ProductCode.Name = "textEdit_ProductCode";
            this.textEdit_ProductCode.Size = new System.Drawing.Size(120, 20);
            this.textEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCode_KeyDown);
            // progressBarControl1
            this.progressBarControl1.EditValue = "0";
            this.progressBarControl1.Location = new System.Drawing.Point(11, 272);
            this.progressBarControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Parmida_ActivePlusMultiKeys = false;
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBarControl1.ShowProgressInTaskBar = true;
            this.progressBarControl1.Size = new System.Drawing.Size(585, 21);
            this.progressBarControl1.TabIndex = 39;
            // stiReport_MizaneKoleSoodProductGroup
            this.stiReport_MizaneKoleSoodProductGroup.CookieContainer = null;
            this.stiReport_MizaneKoleSoodProductGroup.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_MizaneKoleSoodProductGroup.Key = "ce5b08de2a88461fb7cd36e656984c4e";
            this.stiReport_MizaneKoleSoodProductGroup.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_MizaneKoleSoodProductGroup.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_MizaneKoleSoodProductGroup.ReportAlias = "Report";
            this.stiReport_MizaneKoleSoodProductGroup.ReportGuid = "dc91ba59cc4748beb571c5fb94bfe69f";
            this.stiReport_MizaneKoleSoodProductGroup.ReportName = "Report";
            this.stiReport_MizaneKoleSoodProductGroup.ReportSource = resources.GetString("stiReport_MizaneKoleSoodProductGroup.ReportSource");
            this.stiReport_MizaneKoleSoodProductGroup.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_MizaneKoleSoodProductGroup.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_MizaneKoleSoodProductGroup.StoreImagesInResources = true;
            this.stiReport_MizaneKoleSoodProductGroup.UseProgressInThread = false;
            // MizaneKoleSoodProductGroup_PreviewReport
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 542);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "MizaneKoleSoodProductGroup_PreviewReport";
            this.Text = "MizaneKoleSoodProductGroup_PreviewReport";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MizaneKoleSoodProductGroup_PreviewReport_FormClosed);
            this.Load += new System.EventHandler(this.MizaneKoleSoodProductGroup_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SoodType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
