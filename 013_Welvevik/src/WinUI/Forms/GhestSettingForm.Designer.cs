namespace Welvevik.WinUI.Forms
{
    partial class GhestSettingForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GhestSettingForm));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_KindPayGhest = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_KindPayGhestMonth = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_KindPayGhestWeek = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_KindPayGhestDay = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroup_KindPayGhest = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.spinEdit_FewMonthAddInRaasGhest = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewMonthAddInRaasGhest = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_RaasSoodGhest = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_GhestSoodType = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_GhestSoodTypeYear = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_GhestSoodTypeMonth = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_GhestSoodType = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl_Price_RoundGhest_Rial = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Price_RoundGhestEnd = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Price_RoundGhest = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_RoundGhest = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.spinEdit_Avance_LateGhest = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_Avance_LateGhest = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Ta = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Price_LateGhest = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Price_LateGhest = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_LateGhest = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.lookUpEdit_Sarfasl_MyHazinehGhest = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Sarfasl_MyHazinehGhest = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Sarfasl_MyHazinehJarimeh = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Sarfasl_JarimehDaramad = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Sarfasl_JarimehDaramad = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit_AutoPrintAfterGhest = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_KindPayGhest)).BeginInit();
            this.groupControl_KindPayGhest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KindPayGhestMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KindPayGhestWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KindPayGhestDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_KindPayGhest.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewMonthAddInRaasGhest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RaasSoodGhest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GhestSoodType)).BeginInit();
            this.groupControl_GhestSoodType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhestSoodTypeYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhestSoodTypeMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_GhestSoodType.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price_RoundGhest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RoundGhest.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Avance_LateGhest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price_LateGhest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LateGhest.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl_MyHazinehGhest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl_JarimehDaramad.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintAfterGhest.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 263);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(484, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.PageClient.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(484, 263);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl_KindPayGhest);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(478, 203);
            this.xtraTabPage1.Text = "بازپرداخت";
            // 
            // groupControl_KindPayGhest
            // 
            this.groupControl_KindPayGhest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_KindPayGhest.Appearance.Options.UseFont = true;
            this.groupControl_KindPayGhest.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_KindPayGhest.AppearanceCaption.Options.UseFont = true;
            this.groupControl_KindPayGhest.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_KindPayGhest.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_KindPayGhest.Controls.Add(this.spinEdit_KindPayGhestMonth);
            this.groupControl_KindPayGhest.Controls.Add(this.spinEdit_KindPayGhestWeek);
            this.groupControl_KindPayGhest.Controls.Add(this.spinEdit_KindPayGhestDay);
            this.groupControl_KindPayGhest.Controls.Add(this.radioGroup_KindPayGhest);
            this.groupControl_KindPayGhest.Location = new System.Drawing.Point(141, 29);
            this.groupControl_KindPayGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_KindPayGhest.Name = "groupControl_KindPayGhest";
            this.groupControl_KindPayGhest.Size = new System.Drawing.Size(227, 130);
            this.groupControl_KindPayGhest.TabIndex = 0;
            this.groupControl_KindPayGhest.Text = "بازه زمانی جهت بازپرداخت قسط  هر";
            // 
            // spinEdit_KindPayGhestMonth
            // 
            this.spinEdit_KindPayGhestMonth.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinEdit_KindPayGhestMonth.Location = new System.Drawing.Point(61, 94);
            this.spinEdit_KindPayGhestMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_KindPayGhestMonth.Name = "spinEdit_KindPayGhestMonth";
            this.spinEdit_KindPayGhestMonth.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_KindPayGhestMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_KindPayGhestMonth.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_KindPayGhestMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_KindPayGhestMonth.Properties.Mask.EditMask = "n0";
            this.spinEdit_KindPayGhestMonth.Properties.MaxLength = 2;
            this.spinEdit_KindPayGhestMonth.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_KindPayGhestMonth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_KindPayGhestMonth.Size = new System.Drawing.Size(57, 20);
            this.spinEdit_KindPayGhestMonth.TabIndex = 53;
            // 
            // spinEdit_KindPayGhestWeek
            // 
            this.spinEdit_KindPayGhestWeek.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinEdit_KindPayGhestWeek.Location = new System.Drawing.Point(61, 63);
            this.spinEdit_KindPayGhestWeek.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_KindPayGhestWeek.Name = "spinEdit_KindPayGhestWeek";
            this.spinEdit_KindPayGhestWeek.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_KindPayGhestWeek.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_KindPayGhestWeek.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_KindPayGhestWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_KindPayGhestWeek.Properties.Mask.EditMask = "n0";
            this.spinEdit_KindPayGhestWeek.Properties.MaxLength = 2;
            this.spinEdit_KindPayGhestWeek.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_KindPayGhestWeek.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_KindPayGhestWeek.Size = new System.Drawing.Size(57, 20);
            this.spinEdit_KindPayGhestWeek.TabIndex = 52;
            // 
            // spinEdit_KindPayGhestDay
            // 
            this.spinEdit_KindPayGhestDay.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinEdit_KindPayGhestDay.Location = new System.Drawing.Point(61, 33);
            this.spinEdit_KindPayGhestDay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_KindPayGhestDay.Name = "spinEdit_KindPayGhestDay";
            this.spinEdit_KindPayGhestDay.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_KindPayGhestDay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_KindPayGhestDay.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_KindPayGhestDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_KindPayGhestDay.Properties.Mask.EditMask = "n0";
            this.spinEdit_KindPayGhestDay.Properties.MaxLength = 2;
            this.spinEdit_KindPayGhestDay.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_KindPayGhestDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_KindPayGhestDay.Size = new System.Drawing.Size(57, 20);
            this.spinEdit_KindPayGhestDay.TabIndex = 51;
            // 
            // radioGroup_KindPayGhest
            // 
            this.radioGroup_KindPayGhest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_KindPayGhest.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_KindPayGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_KindPayGhest.Name = "radioGroup_KindPayGhest";
            this.radioGroup_KindPayGhest.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_KindPayGhest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_KindPayGhest.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_KindPayGhest.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "روز"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "هفته"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ماه")});
            this.radioGroup_KindPayGhest.Size = new System.Drawing.Size(223, 108);
            this.radioGroup_KindPayGhest.TabIndex = 0;
            this.radioGroup_KindPayGhest.SelectedIndexChanged += new System.EventHandler(this.radioGroup_KindPayGhest_SelectedIndexChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.spinEdit_FewMonthAddInRaasGhest);
            this.xtraTabPage2.Controls.Add(this.labelControl_FewMonthAddInRaasGhest);
            this.xtraTabPage2.Controls.Add(this.checkEdit_RaasSoodGhest);
            this.xtraTabPage2.Controls.Add(this.groupControl_GhestSoodType);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(478, 203);
            this.xtraTabPage2.Text = "نرخ سود";
            // 
            // spinEdit_FewMonthAddInRaasGhest
            // 
            this.spinEdit_FewMonthAddInRaasGhest.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinEdit_FewMonthAddInRaasGhest.Location = new System.Drawing.Point(135, 166);
            this.spinEdit_FewMonthAddInRaasGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewMonthAddInRaasGhest.Name = "spinEdit_FewMonthAddInRaasGhest";
            this.spinEdit_FewMonthAddInRaasGhest.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewMonthAddInRaasGhest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewMonthAddInRaasGhest.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewMonthAddInRaasGhest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewMonthAddInRaasGhest.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewMonthAddInRaasGhest.Properties.MaxLength = 2;
            this.spinEdit_FewMonthAddInRaasGhest.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewMonthAddInRaasGhest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewMonthAddInRaasGhest.Size = new System.Drawing.Size(57, 20);
            this.spinEdit_FewMonthAddInRaasGhest.TabIndex = 52;
            // 
            // labelControl_FewMonthAddInRaasGhest
            // 
            this.labelControl_FewMonthAddInRaasGhest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewMonthAddInRaasGhest.Appearance.Options.UseFont = true;
            this.labelControl_FewMonthAddInRaasGhest.Location = new System.Drawing.Point(205, 168);
            this.labelControl_FewMonthAddInRaasGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewMonthAddInRaasGhest.Name = "labelControl_FewMonthAddInRaasGhest";
            this.labelControl_FewMonthAddInRaasGhest.Size = new System.Drawing.Size(261, 13);
            this.labelControl_FewMonthAddInRaasGhest.TabIndex = 24;
            this.labelControl_FewMonthAddInRaasGhest.Text = "تعداد ماههای اضافه شده ، هنگام محاسبه سود سالیانه :";
            // 
            // checkEdit_RaasSoodGhest
            // 
            this.checkEdit_RaasSoodGhest.Location = new System.Drawing.Point(378, 147);
            this.checkEdit_RaasSoodGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_RaasSoodGhest.Name = "checkEdit_RaasSoodGhest";
            this.checkEdit_RaasSoodGhest.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_RaasSoodGhest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_RaasSoodGhest.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RaasSoodGhest.Properties.AutoWidth = true;
            this.checkEdit_RaasSoodGhest.Properties.Caption = "محاسبه با راس";
            this.checkEdit_RaasSoodGhest.Size = new System.Drawing.Size(91, 19);
            this.checkEdit_RaasSoodGhest.TabIndex = 23;
            // 
            // groupControl_GhestSoodType
            // 
            this.groupControl_GhestSoodType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GhestSoodType.Appearance.Options.UseFont = true;
            this.groupControl_GhestSoodType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GhestSoodType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GhestSoodType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_GhestSoodType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_GhestSoodType.Controls.Add(this.textEdit_GhestSoodTypeYear);
            this.groupControl_GhestSoodType.Controls.Add(this.textEdit_GhestSoodTypeMonth);
            this.groupControl_GhestSoodType.Controls.Add(this.radioGroup_GhestSoodType);
            this.groupControl_GhestSoodType.Location = new System.Drawing.Point(138, 11);
            this.groupControl_GhestSoodType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_GhestSoodType.Name = "groupControl_GhestSoodType";
            this.groupControl_GhestSoodType.Size = new System.Drawing.Size(227, 130);
            this.groupControl_GhestSoodType.TabIndex = 1;
            this.groupControl_GhestSoodType.Text = "درصد سود و نحوه محاسبه";
            // 
            // textEdit_GhestSoodTypeYear
            // 
            this.textEdit_GhestSoodTypeYear.EditValue = "0";
            this.textEdit_GhestSoodTypeYear.Location = new System.Drawing.Point(66, 92);
            this.textEdit_GhestSoodTypeYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GhestSoodTypeYear.Name = "textEdit_GhestSoodTypeYear";
            this.textEdit_GhestSoodTypeYear.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_GhestSoodTypeYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_GhestSoodTypeYear.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GhestSoodTypeYear.Properties.MaxLength = 5;
            this.textEdit_GhestSoodTypeYear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GhestSoodTypeYear.Size = new System.Drawing.Size(45, 20);
            this.textEdit_GhestSoodTypeYear.TabIndex = 57;
            this.textEdit_GhestSoodTypeYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_GhestSoodTypeYear_KeyPress);
            this.textEdit_GhestSoodTypeYear.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_GhestSoodTypeYear_Validating);
            this.textEdit_GhestSoodTypeYear.Validated += new System.EventHandler(this.textEdit_GhestSoodTypeYear_Validated);
            // 
            // textEdit_GhestSoodTypeMonth
            // 
            this.textEdit_GhestSoodTypeMonth.EditValue = "0";
            this.textEdit_GhestSoodTypeMonth.Location = new System.Drawing.Point(66, 39);
            this.textEdit_GhestSoodTypeMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GhestSoodTypeMonth.Name = "textEdit_GhestSoodTypeMonth";
            this.textEdit_GhestSoodTypeMonth.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_GhestSoodTypeMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_GhestSoodTypeMonth.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GhestSoodTypeMonth.Properties.MaxLength = 5;
            this.textEdit_GhestSoodTypeMonth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GhestSoodTypeMonth.Size = new System.Drawing.Size(45, 20);
            this.textEdit_GhestSoodTypeMonth.TabIndex = 56;
            this.textEdit_GhestSoodTypeMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_GhestSoodTypeMonth_KeyPress);
            this.textEdit_GhestSoodTypeMonth.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_GhestSoodTypeMonth_Validating);
            this.textEdit_GhestSoodTypeMonth.Validated += new System.EventHandler(this.textEdit_GhestSoodTypeMonth_Validated);
            // 
            // radioGroup_GhestSoodType
            // 
            this.radioGroup_GhestSoodType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_GhestSoodType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_GhestSoodType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_GhestSoodType.Name = "radioGroup_GhestSoodType";
            this.radioGroup_GhestSoodType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_GhestSoodType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_GhestSoodType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_GhestSoodType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ماهیانه"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "سالیانه")});
            this.radioGroup_GhestSoodType.Size = new System.Drawing.Size(223, 108);
            this.radioGroup_GhestSoodType.TabIndex = 0;
            this.radioGroup_GhestSoodType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_GhestSoodType_SelectedIndexChanged);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.labelControl_Price_RoundGhest_Rial);
            this.xtraTabPage3.Controls.Add(this.labelControl_Price_RoundGhestEnd);
            this.xtraTabPage3.Controls.Add(this.textEdit_Price_RoundGhest);
            this.xtraTabPage3.Controls.Add(this.checkEdit_RoundGhest);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(478, 203);
            this.xtraTabPage3.Text = "رند گردن";
            // 
            // labelControl_Price_RoundGhest_Rial
            // 
            this.labelControl_Price_RoundGhest_Rial.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Price_RoundGhest_Rial.Appearance.Options.UseFont = true;
            this.labelControl_Price_RoundGhest_Rial.Location = new System.Drawing.Point(233, 22);
            this.labelControl_Price_RoundGhest_Rial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Price_RoundGhest_Rial.Name = "labelControl_Price_RoundGhest_Rial";
            this.labelControl_Price_RoundGhest_Rial.Size = new System.Drawing.Size(17, 13);
            this.labelControl_Price_RoundGhest_Rial.TabIndex = 27;
            this.labelControl_Price_RoundGhest_Rial.Text = "ریال";
            // 
            // labelControl_Price_RoundGhestEnd
            // 
            this.labelControl_Price_RoundGhestEnd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Price_RoundGhestEnd.Appearance.Options.UseFont = true;
            this.labelControl_Price_RoundGhestEnd.Location = new System.Drawing.Point(48, 22);
            this.labelControl_Price_RoundGhestEnd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Price_RoundGhestEnd.Name = "labelControl_Price_RoundGhestEnd";
            this.labelControl_Price_RoundGhestEnd.Size = new System.Drawing.Size(178, 13);
            this.labelControl_Price_RoundGhestEnd.TabIndex = 26;
            this.labelControl_Price_RoundGhestEnd.Text = "گرد شده و به ماههای بعد موکول گردد .";
            // 
            // textEdit_Price_RoundGhest
            // 
            this.textEdit_Price_RoundGhest.EditValue = "0";
            this.textEdit_Price_RoundGhest.Location = new System.Drawing.Point(256, 20);
            this.textEdit_Price_RoundGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Price_RoundGhest.Name = "textEdit_Price_RoundGhest";
            this.textEdit_Price_RoundGhest.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Price_RoundGhest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Price_RoundGhest.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Price_RoundGhest.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Price_RoundGhest.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price_RoundGhest.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Price_RoundGhest.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price_RoundGhest.Properties.Mask.BeepOnError = true;
            this.textEdit_Price_RoundGhest.Properties.Mask.EditMask = "N0";
            this.textEdit_Price_RoundGhest.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Price_RoundGhest.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Price_RoundGhest.Properties.MaxLength = 13;
            this.textEdit_Price_RoundGhest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Price_RoundGhest.Size = new System.Drawing.Size(100, 20);
            this.textEdit_Price_RoundGhest.TabIndex = 25;
            this.textEdit_Price_RoundGhest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Price_RoundGhest_KeyPress);
            // 
            // checkEdit_RoundGhest
            // 
            this.checkEdit_RoundGhest.Location = new System.Drawing.Point(362, 20);
            this.checkEdit_RoundGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_RoundGhest.Name = "checkEdit_RoundGhest";
            this.checkEdit_RoundGhest.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_RoundGhest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_RoundGhest.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RoundGhest.Properties.AutoWidth = true;
            this.checkEdit_RoundGhest.Properties.Caption = "مبلغ قسط تا سقف";
            this.checkEdit_RoundGhest.Size = new System.Drawing.Size(109, 19);
            this.checkEdit_RoundGhest.TabIndex = 24;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.spinEdit_Avance_LateGhest);
            this.xtraTabPage4.Controls.Add(this.labelControl_Avance_LateGhest);
            this.xtraTabPage4.Controls.Add(this.labelControl_Ta);
            this.xtraTabPage4.Controls.Add(this.labelControl_Price_LateGhest);
            this.xtraTabPage4.Controls.Add(this.textEdit_Price_LateGhest);
            this.xtraTabPage4.Controls.Add(this.checkEdit_LateGhest);
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(478, 203);
            this.xtraTabPage4.Text = "جریمه";
            // 
            // spinEdit_Avance_LateGhest
            // 
            this.spinEdit_Avance_LateGhest.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinEdit_Avance_LateGhest.Location = new System.Drawing.Point(339, 44);
            this.spinEdit_Avance_LateGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_Avance_LateGhest.Name = "spinEdit_Avance_LateGhest";
            this.spinEdit_Avance_LateGhest.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_Avance_LateGhest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Avance_LateGhest.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Avance_LateGhest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Avance_LateGhest.Properties.Mask.EditMask = "n0";
            this.spinEdit_Avance_LateGhest.Properties.MaxLength = 3;
            this.spinEdit_Avance_LateGhest.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEdit_Avance_LateGhest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Avance_LateGhest.Size = new System.Drawing.Size(57, 20);
            this.spinEdit_Avance_LateGhest.TabIndex = 62;
            // 
            // labelControl_Avance_LateGhest
            // 
            this.labelControl_Avance_LateGhest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Avance_LateGhest.Appearance.Options.UseFont = true;
            this.labelControl_Avance_LateGhest.Location = new System.Drawing.Point(131, 46);
            this.labelControl_Avance_LateGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Avance_LateGhest.Name = "labelControl_Avance_LateGhest";
            this.labelControl_Avance_LateGhest.Size = new System.Drawing.Size(200, 13);
            this.labelControl_Avance_LateGhest.TabIndex = 61;
            this.labelControl_Avance_LateGhest.Text = "روز دیرکرد ، از پرداخت جریمه معاف میباشد .";
            // 
            // labelControl_Ta
            // 
            this.labelControl_Ta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Ta.Appearance.Options.UseFont = true;
            this.labelControl_Ta.Location = new System.Drawing.Point(401, 46);
            this.labelControl_Ta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Ta.Name = "labelControl_Ta";
            this.labelControl_Ta.Size = new System.Drawing.Size(6, 13);
            this.labelControl_Ta.TabIndex = 59;
            this.labelControl_Ta.Text = "تا";
            // 
            // labelControl_Price_LateGhest
            // 
            this.labelControl_Price_LateGhest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Price_LateGhest.Appearance.Options.UseFont = true;
            this.labelControl_Price_LateGhest.Location = new System.Drawing.Point(54, 20);
            this.labelControl_Price_LateGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Price_LateGhest.Name = "labelControl_Price_LateGhest";
            this.labelControl_Price_LateGhest.Size = new System.Drawing.Size(276, 13);
            this.labelControl_Price_LateGhest.TabIndex = 58;
            this.labelControl_Price_LateGhest.Text = " %به ازای هر روز ، محاسبه و در آخرین قسط دریافت میگردد .";
            // 
            // textEdit_Price_LateGhest
            // 
            this.textEdit_Price_LateGhest.EditValue = "0";
            this.textEdit_Price_LateGhest.Location = new System.Drawing.Point(339, 17);
            this.textEdit_Price_LateGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Price_LateGhest.Name = "textEdit_Price_LateGhest";
            this.textEdit_Price_LateGhest.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Price_LateGhest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Price_LateGhest.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Price_LateGhest.Properties.MaxLength = 5;
            this.textEdit_Price_LateGhest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Price_LateGhest.Size = new System.Drawing.Size(45, 20);
            this.textEdit_Price_LateGhest.TabIndex = 57;
            this.textEdit_Price_LateGhest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Price_LateGhest_KeyPress);
            this.textEdit_Price_LateGhest.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Price_LateGhest_Validating);
            this.textEdit_Price_LateGhest.Validated += new System.EventHandler(this.textEdit_Price_LateGhest_Validated);
            // 
            // checkEdit_LateGhest
            // 
            this.checkEdit_LateGhest.Location = new System.Drawing.Point(386, 18);
            this.checkEdit_LateGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_LateGhest.Name = "checkEdit_LateGhest";
            this.checkEdit_LateGhest.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_LateGhest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_LateGhest.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_LateGhest.Properties.AutoWidth = true;
            this.checkEdit_LateGhest.Properties.Caption = "جریمه دیرکرد";
            this.checkEdit_LateGhest.Size = new System.Drawing.Size(81, 19);
            this.checkEdit_LateGhest.TabIndex = 25;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.lookUpEdit_Sarfasl_MyHazinehGhest);
            this.xtraTabPage5.Controls.Add(this.labelControl_Sarfasl_MyHazinehGhest);
            this.xtraTabPage5.Controls.Add(this.lookUpEdit_Sarfasl_MyHazinehJarimeh);
            this.xtraTabPage5.Controls.Add(this.labelControl_Sarfasl_MyHazinehJarimeh);
            this.xtraTabPage5.Controls.Add(this.lookUpEdit_Sarfasl_JarimehDaramad);
            this.xtraTabPage5.Controls.Add(this.labelControl_Sarfasl_JarimehDaramad);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(478, 203);
            this.xtraTabPage5.Text = "تعیین سرفصل درآمد";
            // 
            // lookUpEdit_Sarfasl_MyHazinehGhest
            // 
            this.lookUpEdit_Sarfasl_MyHazinehGhest.Location = new System.Drawing.Point(3, 48);
            this.lookUpEdit_Sarfasl_MyHazinehGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Sarfasl_MyHazinehGhest.Name = "lookUpEdit_Sarfasl_MyHazinehGhest";
            this.lookUpEdit_Sarfasl_MyHazinehGhest.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Sarfasl_MyHazinehGhest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sarfasl_MyHazinehGhest.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Sarfasl_MyHazinehGhest.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sarfasl_MyHazinehGhest.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Sarfasl_MyHazinehGhest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Sarfasl_MyHazinehGhest.Size = new System.Drawing.Size(264, 20);
            this.lookUpEdit_Sarfasl_MyHazinehGhest.TabIndex = 67;
            this.lookUpEdit_Sarfasl_MyHazinehGhest.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Sarfasl_MyHazinehGhest_QueryPopUp);
            // 
            // labelControl_Sarfasl_MyHazinehGhest
            // 
            this.labelControl_Sarfasl_MyHazinehGhest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Sarfasl_MyHazinehGhest.Appearance.Options.UseFont = true;
            this.labelControl_Sarfasl_MyHazinehGhest.Location = new System.Drawing.Point(272, 50);
            this.labelControl_Sarfasl_MyHazinehGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sarfasl_MyHazinehGhest.Name = "labelControl_Sarfasl_MyHazinehGhest";
            this.labelControl_Sarfasl_MyHazinehGhest.Size = new System.Drawing.Size(193, 13);
            this.labelControl_Sarfasl_MyHazinehGhest.TabIndex = 66;
            this.labelControl_Sarfasl_MyHazinehGhest.Text = "سرفصل هزینه جهت سود اقساط خودمان :";
            // 
            // lookUpEdit_Sarfasl_MyHazinehJarimeh
            // 
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Location = new System.Drawing.Point(3, 78);
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Name = "lookUpEdit_Sarfasl_MyHazinehJarimeh";
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Size = new System.Drawing.Size(264, 20);
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.TabIndex = 65;
            this.lookUpEdit_Sarfasl_MyHazinehJarimeh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Sarfasl_MyHazinehJarimeh_QueryPopUp);
            // 
            // labelControl_Sarfasl_MyHazinehJarimeh
            // 
            this.labelControl_Sarfasl_MyHazinehJarimeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Sarfasl_MyHazinehJarimeh.Appearance.Options.UseFont = true;
            this.labelControl_Sarfasl_MyHazinehJarimeh.Location = new System.Drawing.Point(272, 80);
            this.labelControl_Sarfasl_MyHazinehJarimeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sarfasl_MyHazinehJarimeh.Name = "labelControl_Sarfasl_MyHazinehJarimeh";
            this.labelControl_Sarfasl_MyHazinehJarimeh.Size = new System.Drawing.Size(198, 13);
            this.labelControl_Sarfasl_MyHazinehJarimeh.TabIndex = 64;
            this.labelControl_Sarfasl_MyHazinehJarimeh.Text = "سرفصل هزینه جهت جریمه دیرکرد خودمان :";
            // 
            // lookUpEdit_Sarfasl_JarimehDaramad
            // 
            this.lookUpEdit_Sarfasl_JarimehDaramad.Location = new System.Drawing.Point(3, 18);
            this.lookUpEdit_Sarfasl_JarimehDaramad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Sarfasl_JarimehDaramad.Name = "lookUpEdit_Sarfasl_JarimehDaramad";
            this.lookUpEdit_Sarfasl_JarimehDaramad.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Sarfasl_JarimehDaramad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sarfasl_JarimehDaramad.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Sarfasl_JarimehDaramad.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Sarfasl_JarimehDaramad.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Sarfasl_JarimehDaramad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Sarfasl_JarimehDaramad.Size = new System.Drawing.Size(264, 20);
            this.lookUpEdit_Sarfasl_JarimehDaramad.TabIndex = 63;
            this.lookUpEdit_Sarfasl_JarimehDaramad.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Sarfasl_JarimehDaramad_QueryPopUp);
            // 
            // labelControl_Sarfasl_JarimehDaramad
            // 
            this.labelControl_Sarfasl_JarimehDaramad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Sarfasl_JarimehDaramad.Appearance.Options.UseFont = true;
            this.labelControl_Sarfasl_JarimehDaramad.Location = new System.Drawing.Point(272, 20);
            this.labelControl_Sarfasl_JarimehDaramad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sarfasl_JarimehDaramad.Name = "labelControl_Sarfasl_JarimehDaramad";
            this.labelControl_Sarfasl_JarimehDaramad.Size = new System.Drawing.Size(160, 13);
            this.labelControl_Sarfasl_JarimehDaramad.TabIndex = 62;
            this.labelControl_Sarfasl_JarimehDaramad.Text = "سرفصل درآمد جهت جریمه دیرکرد :";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.checkEdit_AutoPrintAfterGhest);
            this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(478, 203);
            this.xtraTabPage6.Text = "انتخابها";
            // 
            // checkEdit_AutoPrintAfterGhest
            // 
            this.checkEdit_AutoPrintAfterGhest.Location = new System.Drawing.Point(231, 23);
            this.checkEdit_AutoPrintAfterGhest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoPrintAfterGhest.Name = "checkEdit_AutoPrintAfterGhest";
            this.checkEdit_AutoPrintAfterGhest.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoPrintAfterGhest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoPrintAfterGhest.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoPrintAfterGhest.Properties.AutoWidth = true;
            this.checkEdit_AutoPrintAfterGhest.Properties.Caption = "چاپ رسید بعد از دریافت قسط به صورت اتوماتیک";
            this.checkEdit_AutoPrintAfterGhest.Size = new System.Drawing.Size(239, 19);
            this.checkEdit_AutoPrintAfterGhest.TabIndex = 26;
            // 
            // GhestSettingForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 320);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "GhestSettingForm";
            this.Text = "GhestSettingForm";
            this.Load += new System.EventHandler(this.GhestSettingForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_KindPayGhest)).EndInit();
            this.groupControl_KindPayGhest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KindPayGhestMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KindPayGhestWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_KindPayGhestDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_KindPayGhest.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewMonthAddInRaasGhest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RaasSoodGhest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GhestSoodType)).EndInit();
            this.groupControl_GhestSoodType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhestSoodTypeYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhestSoodTypeMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_GhestSoodType.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price_RoundGhest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RoundGhest.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Avance_LateGhest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price_LateGhest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_LateGhest.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl_MyHazinehGhest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl_MyHazinehJarimeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl_JarimehDaramad.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintAfterGhest.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.GroupControl groupControl_KindPayGhest;
        private DevExpress.XtraEditors.RadioGroup radioGroup_KindPayGhest;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.CheckEdit checkEdit_LateGhest;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RoundGhest;
        private DevExpress.XtraEditors.TextEdit textEdit_Price_RoundGhest;
        private DevExpress.XtraEditors.LabelControl labelControl_Price_RoundGhestEnd;
        private DevExpress.XtraEditors.LabelControl labelControl_Price_RoundGhest_Rial;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KindPayGhestMonth;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KindPayGhestWeek;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KindPayGhestDay;
        private DevExpress.XtraEditors.TextEdit textEdit_GhestSoodTypeYear;
        private DevExpress.XtraEditors.GroupControl groupControl_GhestSoodType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_GhestSoodType;
        private DevExpress.XtraEditors.TextEdit textEdit_GhestSoodTypeMonth;
        private DevExpress.XtraEditors.LabelControl labelControl_Avance_LateGhest;
        private DevExpress.XtraEditors.LabelControl labelControl_Ta;
        private DevExpress.XtraEditors.LabelControl labelControl_Price_LateGhest;
        private DevExpress.XtraEditors.TextEdit textEdit_Price_LateGhest;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewMonthAddInRaasGhest;
        private DevExpress.XtraEditors.LabelControl labelControl_FewMonthAddInRaasGhest;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RaasSoodGhest;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Sarfasl_MyHazinehGhest;
        private DevExpress.XtraEditors.LabelControl labelControl_Sarfasl_MyHazinehGhest;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Sarfasl_MyHazinehJarimeh;
        private DevExpress.XtraEditors.LabelControl labelControl_Sarfasl_MyHazinehJarimeh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Sarfasl_JarimehDaramad;
        private DevExpress.XtraEditors.LabelControl labelControl_Sarfasl_JarimehDaramad;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Avance_LateGhest;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoPrintAfterGhest;
    }
}
