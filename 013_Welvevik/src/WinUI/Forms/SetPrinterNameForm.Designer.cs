namespace Welvevik.WinUI.Forms {
    partial class SetPrinterNameForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetPrinterNameForm));
            this.groupControl_1Printer = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_1PrinterName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_1PaperName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_1PrinterName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_1PaperName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Select1Printer = new DevExpress.XtraEditors.SimpleButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.groupControl_Select2Printer = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_2PrinterName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_2PaperName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Select2Printer = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Select4Printer = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_4PrinterName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_4PaperName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Select4Printer = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Select3Printer = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_3PrinterName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_3PaperName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Select3Printer = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Select6Printer = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_6PrinterName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_6PaperName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Select6Printer = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Select5Printer = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_5PrinterName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_5PaperName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Select5Printer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).BeginInit();
            this.groupControl_1Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_1PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_1PaperName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Select2Printer)).BeginInit();
            this.groupControl_Select2Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_2PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_2PaperName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Select4Printer)).BeginInit();
            this.groupControl_Select4Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_4PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_4PaperName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Select3Printer)).BeginInit();
            this.groupControl_Select3Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_3PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_3PaperName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Select6Printer)).BeginInit();
            this.groupControl_Select6Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_6PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_6PaperName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Select5Printer)).BeginInit();
            this.groupControl_Select5Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_5PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_5PaperName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 386);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(711, 52);
            this.panelControl_Bottom.Visible = false;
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
            // groupControl_1Printer
            // 
            this.groupControl_1Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_1Printer.AppearanceCaption.Options.UseFont = true;
            this.groupControl_1Printer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_1Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_1Printer.Controls.Add(this.textEdit_1PrinterName);
            this.groupControl_1Printer.Controls.Add(this.textEdit_1PaperName);
            this.groupControl_1Printer.Controls.Add(this.labelControl_1PrinterName);
            this.groupControl_1Printer.Controls.Add(this.labelControl_1PaperName);
            this.groupControl_1Printer.Controls.Add(this.simpleButton_Select1Printer);
            this.groupControl_1Printer.Location = new System.Drawing.Point(359, 10);
            this.groupControl_1Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_1Printer.Name = "groupControl_1Printer";
            this.groupControl_1Printer.Size = new System.Drawing.Size(339, 120);
            this.groupControl_1Printer.TabIndex = 77;
            this.groupControl_1Printer.Text = "چاپگر اول";
            // 
            // textEdit_1PrinterName
            // 
            this.textEdit_1PrinterName.EditValue = "";
            this.textEdit_1PrinterName.Location = new System.Drawing.Point(4, 71);
            this.textEdit_1PrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_1PrinterName.Name = "textEdit_1PrinterName";
            this.textEdit_1PrinterName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_1PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_1PrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_1PrinterName.Properties.MaxLength = 50;
            this.textEdit_1PrinterName.Properties.ReadOnly = true;
            this.textEdit_1PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_1PrinterName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_1PrinterName.TabIndex = 68;
            // 
            // textEdit_1PaperName
            // 
            this.textEdit_1PaperName.EditValue = "";
            this.textEdit_1PaperName.Location = new System.Drawing.Point(4, 93);
            this.textEdit_1PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_1PaperName.Name = "textEdit_1PaperName";
            this.textEdit_1PaperName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_1PaperName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_1PaperName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_1PaperName.Properties.MaxLength = 50;
            this.textEdit_1PaperName.Properties.ReadOnly = true;
            this.textEdit_1PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_1PaperName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_1PaperName.TabIndex = 67;
            // 
            // labelControl_1PrinterName
            // 
            this.labelControl_1PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_1PrinterName.Appearance.Options.UseFont = true;
            this.labelControl_1PrinterName.Location = new System.Drawing.Point(278, 74);
            this.labelControl_1PrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_1PrinterName.Name = "labelControl_1PrinterName";
            this.labelControl_1PrinterName.Size = new System.Drawing.Size(47, 13);
            this.labelControl_1PrinterName.TabIndex = 61;
            this.labelControl_1PrinterName.Text = "نام چاپگر :";
            // 
            // labelControl_1PaperName
            // 
            this.labelControl_1PaperName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_1PaperName.Appearance.Options.UseFont = true;
            this.labelControl_1PaperName.Location = new System.Drawing.Point(278, 96);
            this.labelControl_1PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_1PaperName.Name = "labelControl_1PaperName";
            this.labelControl_1PaperName.Size = new System.Drawing.Size(55, 13);
            this.labelControl_1PaperName.TabIndex = 66;
            this.labelControl_1PaperName.Text = "اندازه کاغذ :";
            // 
            // simpleButton_Select1Printer
            // 
            this.simpleButton_Select1Printer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Select1Printer.Appearance.Options.UseFont = true;
            this.simpleButton_Select1Printer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Select1Printer.ImageOptions.Image")));
            this.simpleButton_Select1Printer.Location = new System.Drawing.Point(4, 28);
            this.simpleButton_Select1Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Select1Printer.Name = "simpleButton_Select1Printer";
            this.simpleButton_Select1Printer.Size = new System.Drawing.Size(268, 38);
            this.simpleButton_Select1Printer.TabIndex = 63;
            this.simpleButton_Select1Printer.Text = "انتخاب چاپگر";
            this.simpleButton_Select1Printer.Click += new System.EventHandler(this.simpleButton_Select1Printer_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // groupControl_Select2Printer
            // 
            this.groupControl_Select2Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Select2Printer.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Select2Printer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Select2Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Select2Printer.Controls.Add(this.textEdit_2PrinterName);
            this.groupControl_Select2Printer.Controls.Add(this.textEdit_2PaperName);
            this.groupControl_Select2Printer.Controls.Add(this.labelControl1);
            this.groupControl_Select2Printer.Controls.Add(this.labelControl2);
            this.groupControl_Select2Printer.Controls.Add(this.simpleButton_Select2Printer);
            this.groupControl_Select2Printer.Location = new System.Drawing.Point(15, 10);
            this.groupControl_Select2Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Select2Printer.Name = "groupControl_Select2Printer";
            this.groupControl_Select2Printer.Size = new System.Drawing.Size(339, 120);
            this.groupControl_Select2Printer.TabIndex = 78;
            this.groupControl_Select2Printer.Text = "چاپگر دوم";
            // 
            // textEdit_2PrinterName
            // 
            this.textEdit_2PrinterName.EditValue = "";
            this.textEdit_2PrinterName.Location = new System.Drawing.Point(4, 71);
            this.textEdit_2PrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_2PrinterName.Name = "textEdit_2PrinterName";
            this.textEdit_2PrinterName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_2PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_2PrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_2PrinterName.Properties.MaxLength = 50;
            this.textEdit_2PrinterName.Properties.ReadOnly = true;
            this.textEdit_2PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_2PrinterName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_2PrinterName.TabIndex = 68;
            // 
            // textEdit_2PaperName
            // 
            this.textEdit_2PaperName.EditValue = "";
            this.textEdit_2PaperName.Location = new System.Drawing.Point(4, 93);
            this.textEdit_2PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_2PaperName.Name = "textEdit_2PaperName";
            this.textEdit_2PaperName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_2PaperName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_2PaperName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_2PaperName.Properties.MaxLength = 50;
            this.textEdit_2PaperName.Properties.ReadOnly = true;
            this.textEdit_2PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_2PaperName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_2PaperName.TabIndex = 67;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(278, 74);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 61;
            this.labelControl1.Text = "نام چاپگر :";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(278, 96);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 66;
            this.labelControl2.Text = "اندازه کاغذ :";
            // 
            // simpleButton_Select2Printer
            // 
            this.simpleButton_Select2Printer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Select2Printer.Appearance.Options.UseFont = true;
            this.simpleButton_Select2Printer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Select2Printer.ImageOptions.Image")));
            this.simpleButton_Select2Printer.Location = new System.Drawing.Point(4, 28);
            this.simpleButton_Select2Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Select2Printer.Name = "simpleButton_Select2Printer";
            this.simpleButton_Select2Printer.Size = new System.Drawing.Size(268, 38);
            this.simpleButton_Select2Printer.TabIndex = 63;
            this.simpleButton_Select2Printer.Text = "انتخاب چاپگر";
            this.simpleButton_Select2Printer.Click += new System.EventHandler(this.simpleButton_Select2Printer_Click);
            // 
            // groupControl_Select4Printer
            // 
            this.groupControl_Select4Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Select4Printer.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Select4Printer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Select4Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Select4Printer.Controls.Add(this.textEdit_4PrinterName);
            this.groupControl_Select4Printer.Controls.Add(this.textEdit_4PaperName);
            this.groupControl_Select4Printer.Controls.Add(this.labelControl3);
            this.groupControl_Select4Printer.Controls.Add(this.labelControl4);
            this.groupControl_Select4Printer.Controls.Add(this.simpleButton_Select4Printer);
            this.groupControl_Select4Printer.Location = new System.Drawing.Point(15, 135);
            this.groupControl_Select4Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Select4Printer.Name = "groupControl_Select4Printer";
            this.groupControl_Select4Printer.Size = new System.Drawing.Size(339, 120);
            this.groupControl_Select4Printer.TabIndex = 80;
            this.groupControl_Select4Printer.Text = "چاپگر چهارم";
            // 
            // textEdit_4PrinterName
            // 
            this.textEdit_4PrinterName.EditValue = "";
            this.textEdit_4PrinterName.Location = new System.Drawing.Point(4, 71);
            this.textEdit_4PrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_4PrinterName.Name = "textEdit_4PrinterName";
            this.textEdit_4PrinterName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_4PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_4PrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_4PrinterName.Properties.MaxLength = 50;
            this.textEdit_4PrinterName.Properties.ReadOnly = true;
            this.textEdit_4PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_4PrinterName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_4PrinterName.TabIndex = 68;
            // 
            // textEdit_4PaperName
            // 
            this.textEdit_4PaperName.EditValue = "";
            this.textEdit_4PaperName.Location = new System.Drawing.Point(4, 93);
            this.textEdit_4PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_4PaperName.Name = "textEdit_4PaperName";
            this.textEdit_4PaperName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_4PaperName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_4PaperName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_4PaperName.Properties.MaxLength = 50;
            this.textEdit_4PaperName.Properties.ReadOnly = true;
            this.textEdit_4PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_4PaperName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_4PaperName.TabIndex = 67;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(278, 74);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Text = "نام چاپگر :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(278, 96);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 66;
            this.labelControl4.Text = "اندازه کاغذ :";
            // 
            // simpleButton_Select4Printer
            // 
            this.simpleButton_Select4Printer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Select4Printer.Appearance.Options.UseFont = true;
            this.simpleButton_Select4Printer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Select4Printer.ImageOptions.Image")));
            this.simpleButton_Select4Printer.Location = new System.Drawing.Point(4, 28);
            this.simpleButton_Select4Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Select4Printer.Name = "simpleButton_Select4Printer";
            this.simpleButton_Select4Printer.Size = new System.Drawing.Size(268, 38);
            this.simpleButton_Select4Printer.TabIndex = 63;
            this.simpleButton_Select4Printer.Text = "انتخاب چاپگر";
            this.simpleButton_Select4Printer.Click += new System.EventHandler(this.simpleButton_Select4Printer_Click);
            // 
            // groupControl_Select3Printer
            // 
            this.groupControl_Select3Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Select3Printer.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Select3Printer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Select3Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Select3Printer.Controls.Add(this.textEdit_3PrinterName);
            this.groupControl_Select3Printer.Controls.Add(this.textEdit_3PaperName);
            this.groupControl_Select3Printer.Controls.Add(this.labelControl5);
            this.groupControl_Select3Printer.Controls.Add(this.labelControl6);
            this.groupControl_Select3Printer.Controls.Add(this.simpleButton_Select3Printer);
            this.groupControl_Select3Printer.Location = new System.Drawing.Point(359, 135);
            this.groupControl_Select3Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Select3Printer.Name = "groupControl_Select3Printer";
            this.groupControl_Select3Printer.Size = new System.Drawing.Size(339, 120);
            this.groupControl_Select3Printer.TabIndex = 79;
            this.groupControl_Select3Printer.Text = "چاپگر سوم";
            // 
            // textEdit_3PrinterName
            // 
            this.textEdit_3PrinterName.EditValue = "";
            this.textEdit_3PrinterName.Location = new System.Drawing.Point(4, 71);
            this.textEdit_3PrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_3PrinterName.Name = "textEdit_3PrinterName";
            this.textEdit_3PrinterName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_3PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_3PrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_3PrinterName.Properties.MaxLength = 50;
            this.textEdit_3PrinterName.Properties.ReadOnly = true;
            this.textEdit_3PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_3PrinterName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_3PrinterName.TabIndex = 68;
            // 
            // textEdit_3PaperName
            // 
            this.textEdit_3PaperName.EditValue = "";
            this.textEdit_3PaperName.Location = new System.Drawing.Point(4, 93);
            this.textEdit_3PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_3PaperName.Name = "textEdit_3PaperName";
            this.textEdit_3PaperName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_3PaperName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_3PaperName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_3PaperName.Properties.MaxLength = 50;
            this.textEdit_3PaperName.Properties.ReadOnly = true;
            this.textEdit_3PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_3PaperName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_3PaperName.TabIndex = 67;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(278, 74);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 61;
            this.labelControl5.Text = "نام چاپگر :";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(278, 96);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 13);
            this.labelControl6.TabIndex = 66;
            this.labelControl6.Text = "اندازه کاغذ :";
            // 
            // simpleButton_Select3Printer
            // 
            this.simpleButton_Select3Printer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Select3Printer.Appearance.Options.UseFont = true;
            this.simpleButton_Select3Printer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Select3Printer.ImageOptions.Image")));
            this.simpleButton_Select3Printer.Location = new System.Drawing.Point(4, 28);
            this.simpleButton_Select3Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Select3Printer.Name = "simpleButton_Select3Printer";
            this.simpleButton_Select3Printer.Size = new System.Drawing.Size(268, 38);
            this.simpleButton_Select3Printer.TabIndex = 63;
            this.simpleButton_Select3Printer.Text = "انتخاب چاپگر";
            this.simpleButton_Select3Printer.Click += new System.EventHandler(this.simpleButton_Select3Printer_Click);
            // 
            // groupControl_Select6Printer
            // 
            this.groupControl_Select6Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Select6Printer.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Select6Printer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Select6Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Select6Printer.Controls.Add(this.textEdit_6PrinterName);
            this.groupControl_Select6Printer.Controls.Add(this.textEdit_6PaperName);
            this.groupControl_Select6Printer.Controls.Add(this.labelControl7);
            this.groupControl_Select6Printer.Controls.Add(this.labelControl8);
            this.groupControl_Select6Printer.Controls.Add(this.simpleButton_Select6Printer);
            this.groupControl_Select6Printer.Location = new System.Drawing.Point(15, 260);
            this.groupControl_Select6Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Select6Printer.Name = "groupControl_Select6Printer";
            this.groupControl_Select6Printer.Size = new System.Drawing.Size(339, 120);
            this.groupControl_Select6Printer.TabIndex = 82;
            this.groupControl_Select6Printer.Text = "چاپگر ششم";
            // 
            // textEdit_6PrinterName
            // 
            this.textEdit_6PrinterName.EditValue = "";
            this.textEdit_6PrinterName.Location = new System.Drawing.Point(4, 71);
            this.textEdit_6PrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_6PrinterName.Name = "textEdit_6PrinterName";
            this.textEdit_6PrinterName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_6PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_6PrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_6PrinterName.Properties.MaxLength = 50;
            this.textEdit_6PrinterName.Properties.ReadOnly = true;
            this.textEdit_6PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_6PrinterName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_6PrinterName.TabIndex = 68;
            // 
            // textEdit_6PaperName
            // 
            this.textEdit_6PaperName.EditValue = "";
            this.textEdit_6PaperName.Location = new System.Drawing.Point(4, 93);
            this.textEdit_6PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_6PaperName.Name = "textEdit_6PaperName";
            this.textEdit_6PaperName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_6PaperName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_6PaperName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_6PaperName.Properties.MaxLength = 50;
            this.textEdit_6PaperName.Properties.ReadOnly = true;
            this.textEdit_6PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_6PaperName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_6PaperName.TabIndex = 67;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(278, 74);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 13);
            this.labelControl7.TabIndex = 61;
            this.labelControl7.Text = "نام چاپگر :";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(278, 96);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(55, 13);
            this.labelControl8.TabIndex = 66;
            this.labelControl8.Text = "اندازه کاغذ :";
            // 
            // simpleButton_Select6Printer
            // 
            this.simpleButton_Select6Printer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Select6Printer.Appearance.Options.UseFont = true;
            this.simpleButton_Select6Printer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Select6Printer.ImageOptions.Image")));
            this.simpleButton_Select6Printer.Location = new System.Drawing.Point(4, 28);
            this.simpleButton_Select6Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Select6Printer.Name = "simpleButton_Select6Printer";
            this.simpleButton_Select6Printer.Size = new System.Drawing.Size(268, 38);
            this.simpleButton_Select6Printer.TabIndex = 63;
            this.simpleButton_Select6Printer.Text = "انتخاب چاپگر";
            this.simpleButton_Select6Printer.Click += new System.EventHandler(this.simpleButton_Select6Printer_Click);
            // 
            // groupControl_Select5Printer
            // 
            this.groupControl_Select5Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Select5Printer.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Select5Printer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Select5Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Select5Printer.Controls.Add(this.textEdit_5PrinterName);
            this.groupControl_Select5Printer.Controls.Add(this.textEdit_5PaperName);
            this.groupControl_Select5Printer.Controls.Add(this.labelControl9);
            this.groupControl_Select5Printer.Controls.Add(this.labelControl10);
            this.groupControl_Select5Printer.Controls.Add(this.simpleButton_Select5Printer);
            this.groupControl_Select5Printer.Location = new System.Drawing.Point(359, 260);
            this.groupControl_Select5Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Select5Printer.Name = "groupControl_Select5Printer";
            this.groupControl_Select5Printer.Size = new System.Drawing.Size(339, 120);
            this.groupControl_Select5Printer.TabIndex = 81;
            this.groupControl_Select5Printer.Text = "چاپگر پنجم";
            // 
            // textEdit_5PrinterName
            // 
            this.textEdit_5PrinterName.EditValue = "";
            this.textEdit_5PrinterName.Location = new System.Drawing.Point(4, 71);
            this.textEdit_5PrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_5PrinterName.Name = "textEdit_5PrinterName";
            this.textEdit_5PrinterName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_5PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_5PrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_5PrinterName.Properties.MaxLength = 50;
            this.textEdit_5PrinterName.Properties.ReadOnly = true;
            this.textEdit_5PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_5PrinterName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_5PrinterName.TabIndex = 68;
            // 
            // textEdit_5PaperName
            // 
            this.textEdit_5PaperName.EditValue = "";
            this.textEdit_5PaperName.Location = new System.Drawing.Point(4, 93);
            this.textEdit_5PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_5PaperName.Name = "textEdit_5PaperName";
            this.textEdit_5PaperName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_5PaperName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_5PaperName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_5PaperName.Properties.MaxLength = 50;
            this.textEdit_5PaperName.Properties.ReadOnly = true;
            this.textEdit_5PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_5PaperName.Size = new System.Drawing.Size(268, 20);
            this.textEdit_5PaperName.TabIndex = 67;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(278, 74);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(47, 13);
            this.labelControl9.TabIndex = 61;
            this.labelControl9.Text = "نام چاپگر :";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(278, 96);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(55, 13);
            this.labelControl10.TabIndex = 66;
            this.labelControl10.Text = "اندازه کاغذ :";
            // 
            // simpleButton_Select5Printer
            // 
            this.simpleButton_Select5Printer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Select5Printer.Appearance.Options.UseFont = true;
            this.simpleButton_Select5Printer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Select5Printer.ImageOptions.Image")));
            this.simpleButton_Select5Printer.Location = new System.Drawing.Point(4, 28);
            this.simpleButton_Select5Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Select5Printer.Name = "simpleButton_Select5Printer";
            this.simpleButton_Select5Printer.Size = new System.Drawing.Size(268, 38);
            this.simpleButton_Select5Printer.TabIndex = 63;
            this.simpleButton_Select5Printer.Text = "انتخاب چاپگر";
            this.simpleButton_Select5Printer.Click += new System.EventHandler(this.simpleButton_Select5Printer_Click);
            // 
            // SetPrinterNameForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 438);
            this.Controls.Add(this.groupControl_Select6Printer);
            this.Controls.Add(this.groupControl_Select5Printer);
            this.Controls.Add(this.groupControl_Select4Printer);
            this.Controls.Add(this.groupControl_Select2Printer);
            this.Controls.Add(this.groupControl_Select3Printer);
            this.Controls.Add(this.groupControl_1Printer);
            this.Name = "SetPrinterNameForm";
            this.Text = "SetPrinterNameForm";
            this.Load += new System.EventHandler(this.SetPrinterNameForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_1Printer, 0);
            this.Controls.SetChildIndex(this.groupControl_Select3Printer, 0);
            this.Controls.SetChildIndex(this.groupControl_Select2Printer, 0);
            this.Controls.SetChildIndex(this.groupControl_Select4Printer, 0);
            this.Controls.SetChildIndex(this.groupControl_Select5Printer, 0);
            this.Controls.SetChildIndex(this.groupControl_Select6Printer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).EndInit();
            this.groupControl_1Printer.ResumeLayout(false);
            this.groupControl_1Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_1PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_1PaperName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Select2Printer)).EndInit();
            this.groupControl_Select2Printer.ResumeLayout(false);
            this.groupControl_Select2Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_2PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_2PaperName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Select4Printer)).EndInit();
            this.groupControl_Select4Printer.ResumeLayout(false);
            this.groupControl_Select4Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_4PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_4PaperName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Select3Printer)).EndInit();
            this.groupControl_Select3Printer.ResumeLayout(false);
            this.groupControl_Select3Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_3PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_3PaperName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Select6Printer)).EndInit();
            this.groupControl_Select6Printer.ResumeLayout(false);
            this.groupControl_Select6Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_6PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_6PaperName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Select5Printer)).EndInit();
            this.groupControl_Select5Printer.ResumeLayout(false);
            this.groupControl_Select5Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_5PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_5PaperName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl_1Printer;
        private DevExpress.XtraEditors.TextEdit textEdit_1PrinterName;
        private DevExpress.XtraEditors.TextEdit textEdit_1PaperName;
        private DevExpress.XtraEditors.LabelControl labelControl_1PrinterName;
        private DevExpress.XtraEditors.LabelControl labelControl_1PaperName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Select1Printer;
        private System.Windows.Forms.PrintDialog printDialog1;
        private DevExpress.XtraEditors.GroupControl groupControl_Select2Printer;
        private DevExpress.XtraEditors.TextEdit textEdit_2PrinterName;
        private DevExpress.XtraEditors.TextEdit textEdit_2PaperName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Select2Printer;
        private DevExpress.XtraEditors.GroupControl groupControl_Select4Printer;
        private DevExpress.XtraEditors.TextEdit textEdit_4PrinterName;
        private DevExpress.XtraEditors.TextEdit textEdit_4PaperName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Select4Printer;
        private DevExpress.XtraEditors.GroupControl groupControl_Select3Printer;
        private DevExpress.XtraEditors.TextEdit textEdit_3PrinterName;
        private DevExpress.XtraEditors.TextEdit textEdit_3PaperName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Select3Printer;
        private DevExpress.XtraEditors.GroupControl groupControl_Select6Printer;
        private DevExpress.XtraEditors.TextEdit textEdit_6PrinterName;
        private DevExpress.XtraEditors.TextEdit textEdit_6PaperName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Select6Printer;
        private DevExpress.XtraEditors.GroupControl groupControl_Select5Printer;
        private DevExpress.XtraEditors.TextEdit textEdit_5PrinterName;
        private DevExpress.XtraEditors.TextEdit textEdit_5PaperName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Select5Printer;
    }
}
