namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class Sanad_PreviewReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sanad_PreviewReport));
            this.labelControl_NoeSanad = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_NoeSanad = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_Daemi = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_artibeNamayesh = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_artibeNamayesh = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_WithHesabKol = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Edgham = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Zamimeh = new DevExpress.XtraEditors.CheckEdit();
            this.stiReport_SanadMamooli = new Stimulsoft.Report.StiReport();
            this.sanadMamooli_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SanadMamooli_DataSet();
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد بصورت معمولی", this.sanadMamooli_DataSet1);
            this.stiReport_SanadByHesabCol = new Stimulsoft.Report.StiReport();
            this.sanadByHesabCol_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SanadByHesabCol_DataSet();
            this.stiReportDataSource5 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد بصورت حسابهای کل", this.sanadByHesabCol_DataSet1);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد بصورت معمولی", this.sanadMamooli_DataSet1);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد بصورت حسابهای کل", this.sanadByHesabCol_DataSet1);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد بصورت حسابهای کل", this.sanadByHesabCol_DataSet1);
            this.stiReport_SanadByHesabJoz = new Stimulsoft.Report.StiReport();
            this.sanadByHesabJoz_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SanadByHesabJoz_DataSet();
            this.stiReportDataSource15 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد بصورت حسابهای جزء", this.sanadByHesabJoz_DataSet1);
            this.stiReportDataSource6 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد بصورت حسابهای جزء", this.sanadByHesabJoz_DataSet1);
            this.stiReport_SanadA4Paper = new Stimulsoft.Report.StiReport();
            this.sanadA4Paper_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SanadA4Paper_DataSet();
            this.stiReportDataSource19 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد بصورت کاغذ A4", this.sanadA4Paper_DataSet1);
            this.stiReportDataSource18 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد بصورت کاغذ A4", this.sanadA4Paper_DataSet1);
            this.stiReportDataSource7 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد بصورت کاغذ A4", this.sanadA4Paper_DataSet1);
            this.stiReport_SanadByHesabJozWithEdgham = new Stimulsoft.Report.StiReport();
            this.sanadByHesabJozWithEdgham_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.sanadByHesabJozWithEdgham_DataSet();
            this.stiReportDataSource17 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد ادغام شده بصورت حسابهای جزء", this.sanadByHesabJozWithEdgham_DataSet1);
            this.stiReportDataSource14 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد ادغام شده بصورت حسابهای جزء", this.sanadByHesabJozWithEdgham_DataSet1);
            this.stiReportDataSource13 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد ادغام شده بصورت حسابهای جزء", this.sanadByHesabJozWithEdgham_DataSet1);
            this.stiReportDataSource12 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد ادغام شده بصورت حسابهای جزء", this.sanadByHesabJozWithEdgham_DataSet1);
            this.stiReportDataSource9 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد ادغام شده بصورت حسابهای جزء", this.sanadByHesabJozWithEdgham_DataSet1);
            this.stiReportDataSource8 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد ادغام شده بصورت حسابهای جزء", this.sanadByHesabJozWithEdgham_DataSet1);
            this.stiReportDataSource10 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد ادغام شده بصورت حسابهای جزء", this.sanadByHesabJozWithEdgham_DataSet1);
            this.stiReportDataSource11 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد ادغام شده بصورت حسابهای جزء", this.sanadByHesabJozWithEdgham_DataSet1);
            this.checkEdit_ShowSanadKamel = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Movaghat = new DevExpress.XtraEditors.CheckEdit();
            this.stiReportDataSource16 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد ادغام شده بصورت حسابهای جزء", this.sanadByHesabJozWithEdgham_DataSet1);
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NoeSanad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Daemi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_artibeNamayesh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithHesabKol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Edgham.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Zamimeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadMamooli_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadByHesabCol_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadByHesabJoz_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadA4Paper_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadByHesabJozWithEdgham_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSanadKamel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Movaghat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 333);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(735, 68);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 10);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(187, 52);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Size = new System.Drawing.Size(187, 51);
            this.simpleButton_Taeed.Click += new System.EventHandler(simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(545, 8);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(53, 49);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(735, 333);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Movaghat);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowSanadKamel);
            this.xtraTabPage1.Controls.Add(this.labelControl_NoeSanad);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Zamimeh);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_NoeSanad);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Edgham);
            this.xtraTabPage1.Controls.Add(this.checkEdit_Daemi);
            this.xtraTabPage1.Controls.Add(this.checkEdit_WithHesabKol);
            this.xtraTabPage1.Controls.Add(this.labelControl_artibeNamayesh);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_artibeNamayesh);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(729, 286);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_artibeNamayesh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_artibeNamayesh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_WithHesabKol, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Daemi, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Edgham, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.comboBoxEdit_NoeSanad, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Zamimeh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_NoeSanad, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowSanadKamel, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Movaghat, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_ActiveReport, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Location = new System.Drawing.Point(533, 4);
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // panelControl_SelectPrinter
            // 
            this.panelControl_SelectPrinter.Size = new System.Drawing.Size(711, 80);
            // 
            // textEdit_PrinterName.Properties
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
            this.checkEdit_DirectPrint.Location = new System.Drawing.Point(578, 7);
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint.Properties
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
            // labelControl_NoeSanad
            // 
            this.labelControl_NoeSanad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NoeSanad.Appearance.Options.UseFont = true;
            this.labelControl_NoeSanad.Location = new System.Drawing.Point(622, 136);
            this.labelControl_NoeSanad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NoeSanad.Name = "labelControl_NoeSanad";
            this.labelControl_NoeSanad.Size = new System.Drawing.Size(78, 13);
            this.labelControl_NoeSanad.TabIndex = 2;
            this.labelControl_NoeSanad.Text = "انتخاب نوع سند :";
            // 
            // comboBoxEdit_NoeSanad
            // 
            this.comboBoxEdit_NoeSanad.Location = new System.Drawing.Point(375, 133);
            this.comboBoxEdit_NoeSanad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_NoeSanad.Name = "comboBoxEdit_NoeSanad";
            this.comboBoxEdit_NoeSanad.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_NoeSanad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_NoeSanad.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_NoeSanad.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_NoeSanad.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_NoeSanad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_NoeSanad.Properties.Items.AddRange(new object[] {
            "نمایش اسناد به صورت معمولی",
            "نمایش اسناد به صورت حسابهای کل",
            "نمایش اسناد به صورت حسابهای جزء",
            "نمایش اسناد در کاغذ A4"});
            this.comboBoxEdit_NoeSanad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_NoeSanad.Size = new System.Drawing.Size(241, 20);
            this.comboBoxEdit_NoeSanad.TabIndex = 3;
            this.comboBoxEdit_NoeSanad.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_NoeSanad_SelectedIndexChanged);
            // 
            // checkEdit_Daemi
            // 
            this.checkEdit_Daemi.Location = new System.Drawing.Point(222, 120);
            this.checkEdit_Daemi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Daemi.Name = "checkEdit_Daemi";
            this.checkEdit_Daemi.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Daemi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Daemi.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Daemi.Properties.AutoWidth = true;
            this.checkEdit_Daemi.Properties.Caption = "نمایش سندهای دائمی";
            this.checkEdit_Daemi.Size = new System.Drawing.Size(129, 19);
            this.checkEdit_Daemi.TabIndex = 5;
            // 
            // labelControl_artibeNamayesh
            // 
            this.labelControl_artibeNamayesh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_artibeNamayesh.Appearance.Options.UseFont = true;
            this.labelControl_artibeNamayesh.Location = new System.Drawing.Point(622, 160);
            this.labelControl_artibeNamayesh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_artibeNamayesh.Name = "labelControl_artibeNamayesh";
            this.labelControl_artibeNamayesh.Size = new System.Drawing.Size(103, 13);
            this.labelControl_artibeNamayesh.TabIndex = 6;
            this.labelControl_artibeNamayesh.Text = "ترتیب نمایش سطرها :";
            // 
            // comboBoxEdit_artibeNamayesh
            // 
            this.comboBoxEdit_artibeNamayesh.Location = new System.Drawing.Point(466, 157);
            this.comboBoxEdit_artibeNamayesh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_artibeNamayesh.Name = "comboBoxEdit_artibeNamayesh";
            this.comboBoxEdit_artibeNamayesh.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_artibeNamayesh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_artibeNamayesh.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_artibeNamayesh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_artibeNamayesh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.comboBoxEdit_artibeNamayesh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_artibeNamayesh.Properties.Items.AddRange(new object[] {
            "به ترتیب ورود اطلاعات",
            "بدهکار - بستانکار ",
            "بستانکار - بدهکار"});
            this.comboBoxEdit_artibeNamayesh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_artibeNamayesh.Size = new System.Drawing.Size(150, 20);
            this.comboBoxEdit_artibeNamayesh.TabIndex = 7;
            // 
            // checkEdit_WithHesabKol
            // 
            this.checkEdit_WithHesabKol.Location = new System.Drawing.Point(18, 120);
            this.checkEdit_WithHesabKol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_WithHesabKol.Name = "checkEdit_WithHesabKol";
            this.checkEdit_WithHesabKol.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_WithHesabKol.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_WithHesabKol.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WithHesabKol.Properties.AutoWidth = true;
            this.checkEdit_WithHesabKol.Properties.Caption = "نمایش حسابها با حساب کل";
            this.checkEdit_WithHesabKol.Size = new System.Drawing.Size(148, 19);
            this.checkEdit_WithHesabKol.TabIndex = 11;
            // 
            // checkEdit_Edgham
            // 
            this.checkEdit_Edgham.Location = new System.Drawing.Point(184, 166);
            this.checkEdit_Edgham.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Edgham.Name = "checkEdit_Edgham";
            this.checkEdit_Edgham.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Edgham.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Edgham.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Edgham.Properties.AutoWidth = true;
            this.checkEdit_Edgham.Properties.Caption = "نمایش بصورت اسناد ادغام شده";
            this.checkEdit_Edgham.Size = new System.Drawing.Size(167, 19);
            this.checkEdit_Edgham.TabIndex = 12;
            this.checkEdit_Edgham.CheckedChanged += new System.EventHandler(this.checkEdit_Edgham_CheckedChanged);
            // 
            // checkEdit_Zamimeh
            // 
            this.checkEdit_Zamimeh.Location = new System.Drawing.Point(239, 143);
            this.checkEdit_Zamimeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Zamimeh.Name = "checkEdit_Zamimeh";
            this.checkEdit_Zamimeh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Zamimeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Zamimeh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Zamimeh.Properties.AutoWidth = true;
            this.checkEdit_Zamimeh.Properties.Caption = "نمایش ضمیمه سند";
            this.checkEdit_Zamimeh.Size = new System.Drawing.Size(112, 19);
            this.checkEdit_Zamimeh.TabIndex = 13;
            // 
            // stiReport_SanadMamooli
            // 
            this.stiReport_SanadMamooli.CookieContainer = null;
            this.stiReport_SanadMamooli.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_SanadMamooli.Key = "ebcebc04d1ef4dd099a6733ed99eb7d9";
            this.stiReport_SanadMamooli.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_SanadMamooli.ReportAlias = "Report";
            this.stiReport_SanadMamooli.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport_SanadMamooli.ReportGuid = "21bff4d7fbd2473f939c325d9f9bd6b1";
            this.stiReport_SanadMamooli.ReportName = "Report";
            this.stiReport_SanadMamooli.ReportSource = resources.GetString("stiReport_SanadMamooli.ReportSource");
            this.stiReport_SanadMamooli.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_SanadMamooli.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_SanadMamooli.StoreImagesInResources = true;
            this.stiReport_SanadMamooli.UseProgressInThread = false;
            // 
            // sanadMamooli_DataSet1
            // 
            this.sanadMamooli_DataSet1.DataSetName = "جدول اسناد بصورت معمولی";
            this.sanadMamooli_DataSet1.EnforceConstraints = false;
            this.sanadMamooli_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.sanadMamooli_DataSet1;
            this.stiReportDataSource4.Name = "جدول اسناد بصورت معمولی";
            // 
            // stiReport_SanadByHesabCol
            // 
            this.stiReport_SanadByHesabCol.CookieContainer = null;
            this.stiReport_SanadByHesabCol.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_SanadByHesabCol.Key = "736e0b3a6cec4928bed10f4b71f71a19";
            this.stiReport_SanadByHesabCol.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_SanadByHesabCol.ReportAlias = "Report";
            this.stiReport_SanadByHesabCol.ReportDataSources.Add(this.stiReportDataSource5);
            this.stiReport_SanadByHesabCol.ReportGuid = "e831fc9f9f8e45b08a53afc6d456e6e2";
            this.stiReport_SanadByHesabCol.ReportName = "Report";
            this.stiReport_SanadByHesabCol.ReportSource = resources.GetString("stiReport_SanadByHesabCol.ReportSource");
            this.stiReport_SanadByHesabCol.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_SanadByHesabCol.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_SanadByHesabCol.StoreImagesInResources = true;
            this.stiReport_SanadByHesabCol.UseProgressInThread = false;
            // 
            // sanadByHesabCol_DataSet1
            // 
            this.sanadByHesabCol_DataSet1.DataSetName = "جدول اسناد بصورت حسابهای کل";
            this.sanadByHesabCol_DataSet1.EnforceConstraints = false;
            this.sanadByHesabCol_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource5
            // 
            this.stiReportDataSource5.Item = this.sanadByHesabCol_DataSet1;
            this.stiReportDataSource5.Name = "جدول اسناد بصورت حسابهای کل";
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.sanadMamooli_DataSet1;
            this.stiReportDataSource1.Name = "جدول اسناد بصورت معمولی";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.sanadByHesabCol_DataSet1;
            this.stiReportDataSource2.Name = "جدول اسناد بصورت حسابهای کل";
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.sanadByHesabCol_DataSet1;
            this.stiReportDataSource3.Name = "جدول اسناد بصورت حسابهای کل";
            // 
            // stiReport_SanadByHesabJoz
            // 
            this.stiReport_SanadByHesabJoz.CookieContainer = null;
            this.stiReport_SanadByHesabJoz.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_SanadByHesabJoz.Key = "a2ab9aa72a974de5bdb37b280193eec3";
            this.stiReport_SanadByHesabJoz.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_SanadByHesabJoz.ReportAlias = "Report";
            this.stiReport_SanadByHesabJoz.ReportDataSources.Add(this.stiReportDataSource15);
            this.stiReport_SanadByHesabJoz.ReportGuid = "6278a89d87324998963f97618114b184";
            this.stiReport_SanadByHesabJoz.ReportName = "Report";
            this.stiReport_SanadByHesabJoz.ReportSource = resources.GetString("stiReport_SanadByHesabJoz.ReportSource");
            this.stiReport_SanadByHesabJoz.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_SanadByHesabJoz.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_SanadByHesabJoz.StoreImagesInResources = true;
            this.stiReport_SanadByHesabJoz.UseProgressInThread = false;
            // 
            // sanadByHesabJoz_DataSet1
            // 
            this.sanadByHesabJoz_DataSet1.DataSetName = "جدول اسناد بصورت حسابهای جزء";
            this.sanadByHesabJoz_DataSet1.EnforceConstraints = false;
            this.sanadByHesabJoz_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource15
            // 
            this.stiReportDataSource15.Item = this.sanadByHesabJoz_DataSet1;
            this.stiReportDataSource15.Name = "جدول اسناد بصورت حسابهای جزء";
            // 
            // stiReportDataSource6
            // 
            this.stiReportDataSource6.Item = this.sanadByHesabJoz_DataSet1;
            this.stiReportDataSource6.Name = "جدول اسناد بصورت حسابهای جزء";
            // 
            // stiReport_SanadA4Paper
            // 
            this.stiReport_SanadA4Paper.CookieContainer = null;
            this.stiReport_SanadA4Paper.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_SanadA4Paper.Key = "ebcebc04d1ef4dd099a6733ed99eb7d9";
            this.stiReport_SanadA4Paper.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_SanadA4Paper.ReportAlias = "Report";
            this.stiReport_SanadA4Paper.ReportDataSources.Add(this.stiReportDataSource19);
            this.stiReport_SanadA4Paper.ReportGuid = "e5d09f579c5148739ab41a5266739ae6";
            this.stiReport_SanadA4Paper.ReportName = "Report";
            this.stiReport_SanadA4Paper.ReportSource = resources.GetString("stiReport_SanadA4Paper.ReportSource");
            this.stiReport_SanadA4Paper.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_SanadA4Paper.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_SanadA4Paper.StoreImagesInResources = true;
            this.stiReport_SanadA4Paper.UseProgressInThread = false;
            // 
            // sanadA4Paper_DataSet1
            // 
            this.sanadA4Paper_DataSet1.DataSetName = "جدول اسناد بصورت کاغذ A4";
            this.sanadA4Paper_DataSet1.EnforceConstraints = false;
            this.sanadA4Paper_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource19
            // 
            this.stiReportDataSource19.Item = this.sanadA4Paper_DataSet1;
            this.stiReportDataSource19.Name = "جدول اسناد بصورت کاغذ A4";
            // 
            // stiReportDataSource18
            // 
            this.stiReportDataSource18.Item = this.sanadA4Paper_DataSet1;
            this.stiReportDataSource18.Name = "جدول اسناد بصورت کاغذ A4";
            // 
            // stiReportDataSource7
            // 
            this.stiReportDataSource7.Item = this.sanadA4Paper_DataSet1;
            this.stiReportDataSource7.Name = "جدول اسناد بصورت کاغذ A4";
            // 
            // stiReport_SanadByHesabJozWithEdgham
            // 
            this.stiReport_SanadByHesabJozWithEdgham.CookieContainer = null;
            this.stiReport_SanadByHesabJozWithEdgham.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_SanadByHesabJozWithEdgham.Key = "a2ab9aa72a974de5bdb37b280193eec3";
            this.stiReport_SanadByHesabJozWithEdgham.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_SanadByHesabJozWithEdgham.ReportAlias = "Report";
            this.stiReport_SanadByHesabJozWithEdgham.ReportDataSources.Add(this.stiReportDataSource17);
            this.stiReport_SanadByHesabJozWithEdgham.ReportGuid = "d8364a2fe6654af2ba1c9e63ffd9403b";
            this.stiReport_SanadByHesabJozWithEdgham.ReportName = "Report";
            this.stiReport_SanadByHesabJozWithEdgham.ReportSource = resources.GetString("stiReport_SanadByHesabJozWithEdgham.ReportSource");
            this.stiReport_SanadByHesabJozWithEdgham.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_SanadByHesabJozWithEdgham.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_SanadByHesabJozWithEdgham.StoreImagesInResources = true;
            this.stiReport_SanadByHesabJozWithEdgham.UseProgressInThread = false;
            // 
            // sanadByHesabJozWithEdgham_DataSet1
            // 
            this.sanadByHesabJozWithEdgham_DataSet1.DataSetName = "جدول اسناد ادغام شده بصورت حسابهای جزء";
            this.sanadByHesabJozWithEdgham_DataSet1.EnforceConstraints = false;
            this.sanadByHesabJozWithEdgham_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource17
            // 
            this.stiReportDataSource17.Item = this.sanadByHesabJozWithEdgham_DataSet1;
            this.stiReportDataSource17.Name = "جدول اسناد ادغام شده بصورت حسابهای جزء";
            // 
            // stiReportDataSource14
            // 
            this.stiReportDataSource14.Item = this.sanadByHesabJozWithEdgham_DataSet1;
            this.stiReportDataSource14.Name = "جدول اسناد ادغام شده بصورت حسابهای جزء";
            // 
            // stiReportDataSource13
            // 
            this.stiReportDataSource13.Item = this.sanadByHesabJozWithEdgham_DataSet1;
            this.stiReportDataSource13.Name = "جدول اسناد ادغام شده بصورت حسابهای جزء";
            // 
            // stiReportDataSource12
            // 
            this.stiReportDataSource12.Item = this.sanadByHesabJozWithEdgham_DataSet1;
            this.stiReportDataSource12.Name = "جدول اسناد ادغام شده بصورت حسابهای جزء";
            // 
            // stiReportDataSource9
            // 
            this.stiReportDataSource9.Item = this.sanadByHesabJozWithEdgham_DataSet1;
            this.stiReportDataSource9.Name = "جدول اسناد ادغام شده بصورت حسابهای جزء";
            // 
            // stiReportDataSource8
            // 
            this.stiReportDataSource8.Item = this.sanadByHesabJozWithEdgham_DataSet1;
            this.stiReportDataSource8.Name = "جدول اسناد ادغام شده بصورت حسابهای جزء";
            // 
            // stiReportDataSource10
            // 
            this.stiReportDataSource10.Item = this.sanadByHesabJozWithEdgham_DataSet1;
            this.stiReportDataSource10.Name = "جدول اسناد ادغام شده بصورت حسابهای جزء";
            // 
            // stiReportDataSource11
            // 
            this.stiReportDataSource11.Item = this.sanadByHesabJozWithEdgham_DataSet1;
            this.stiReportDataSource11.Name = "جدول اسناد ادغام شده بصورت حسابهای جزء";
            // 
            // checkEdit_ShowSanadKamel
            // 
            this.checkEdit_ShowSanadKamel.Location = new System.Drawing.Point(32, 143);
            this.checkEdit_ShowSanadKamel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowSanadKamel.Name = "checkEdit_ShowSanadKamel";
            this.checkEdit_ShowSanadKamel.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowSanadKamel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowSanadKamel.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowSanadKamel.Properties.AutoWidth = true;
            this.checkEdit_ShowSanadKamel.Properties.Caption = "نمایش سند بصورت کامل";
            this.checkEdit_ShowSanadKamel.Size = new System.Drawing.Size(134, 19);
            this.checkEdit_ShowSanadKamel.TabIndex = 16;
            this.checkEdit_ShowSanadKamel.Visible = false;
            // 
            // checkEdit_Movaghat
            // 
            this.checkEdit_Movaghat.Location = new System.Drawing.Point(198, 189);
            this.checkEdit_Movaghat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Movaghat.Name = "checkEdit_Movaghat";
            this.checkEdit_Movaghat.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Movaghat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Movaghat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Movaghat.Properties.AutoWidth = true;
            this.checkEdit_Movaghat.Properties.Caption = "نمایش بدون سند های موقت";
            this.checkEdit_Movaghat.Size = new System.Drawing.Size(153, 19);
            this.checkEdit_Movaghat.TabIndex = 17;
            // 
            // stiReportDataSource16
            // 
            this.stiReportDataSource16.Item = this.sanadByHesabJozWithEdgham_DataSet1;
            this.stiReportDataSource16.Name = "جدول اسناد ادغام شده بصورت حسابهای جزء";
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(295, 250);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(302, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 75;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(604, 254);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 74;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // Sanad_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 401);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "Sanad_PreviewReport";
            this.Text = "Sanad_PreviewReport";
            this.Load += new System.EventHandler(this.Sanad_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_NoeSanad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Daemi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_artibeNamayesh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithHesabKol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Edgham.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Zamimeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadMamooli_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadByHesabCol_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadByHesabJoz_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadA4Paper_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sanadByHesabJozWithEdgham_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSanadKamel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Movaghat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_NoeSanad;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_NoeSanad;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Daemi;
        private DevExpress.XtraEditors.LabelControl labelControl_artibeNamayesh;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_artibeNamayesh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WithHesabKol;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Edgham;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Zamimeh;
        private Stimulsoft.Report.StiReport stiReport_SanadMamooli;
        private Welvevik.WinUI.Forms.stiDataSet.SanadMamooli_DataSet sanadMamooli_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.StiReport stiReport_SanadByHesabCol;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private Welvevik.WinUI.Forms.stiDataSet.SanadByHesabCol_DataSet sanadByHesabCol_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource5;
        private Stimulsoft.Report.StiReport stiReport_SanadByHesabJoz;
        private Welvevik.WinUI.Forms.stiDataSet.SanadByHesabJoz_DataSet sanadByHesabJoz_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource6;
        private Stimulsoft.Report.StiReport stiReport_SanadA4Paper;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource7;
        private Welvevik.WinUI.Forms.stiDataSet.SanadA4Paper_DataSet sanadA4Paper_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_SanadByHesabJozWithEdgham;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource8;
        private Welvevik.WinUI.Forms.stiDataSet.sanadByHesabJozWithEdgham_DataSet sanadByHesabJozWithEdgham_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource9;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource10;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource12;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource11;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource13;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource14;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowSanadKamel;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Movaghat;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource15;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource17;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource16;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource18;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource19;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
    }
}
