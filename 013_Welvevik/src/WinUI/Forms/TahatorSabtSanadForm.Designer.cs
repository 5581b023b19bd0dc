namespace Welvevik.WinUI.Forms
{
    partial class TahatorSabtSanadForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TahatorSabtSanadForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Doreh = new DevExpress.XtraEditors.TextEdit();
            this.spinEdit_AmalkardYear = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_AmalkardYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Doreh = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_DateRange = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_ToDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FromDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_TahatorCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TahatorCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TahatorSanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_TahatorSanadDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Doreh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AmalkardYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DateRange)).BeginInit();
            this.groupControl_DateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahatorCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahatorSanadDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahatorSanadDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 154);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(502, 54);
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
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textEdit_Doreh);
            this.panelControl1.Controls.Add(this.spinEdit_AmalkardYear);
            this.panelControl1.Controls.Add(this.labelControl_AmalkardYear);
            this.panelControl1.Controls.Add(this.labelControl_Doreh);
            this.panelControl1.Controls.Add(this.groupControl_DateRange);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(502, 87);
            this.panelControl1.TabIndex = 2;
            // 
            // textEdit_Doreh
            // 
            this.textEdit_Doreh.EditValue = "0";
            this.textEdit_Doreh.Location = new System.Drawing.Point(320, 20);
            this.textEdit_Doreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Doreh.Name = "textEdit_Doreh";
            this.textEdit_Doreh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Doreh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Doreh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Doreh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Doreh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Doreh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Doreh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Doreh.Properties.Mask.BeepOnError = true;
            this.textEdit_Doreh.Properties.Mask.EditMask = "N0";
            this.textEdit_Doreh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Doreh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Doreh.Properties.MaxLength = 13;
            this.textEdit_Doreh.Properties.ReadOnly = true;
            this.textEdit_Doreh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Doreh.Size = new System.Drawing.Size(65, 20);
            this.textEdit_Doreh.TabIndex = 83;
            // 
            // spinEdit_AmalkardYear
            // 
            this.spinEdit_AmalkardYear.EditValue = new decimal(new int[] {
            1351,
            0,
            0,
            0});
            this.spinEdit_AmalkardYear.Location = new System.Drawing.Point(320, 44);
            this.spinEdit_AmalkardYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_AmalkardYear.Name = "spinEdit_AmalkardYear";
            this.spinEdit_AmalkardYear.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_AmalkardYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_AmalkardYear.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_AmalkardYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_AmalkardYear.Properties.Mask.EditMask = "n0";
            this.spinEdit_AmalkardYear.Properties.MaxLength = 4;
            this.spinEdit_AmalkardYear.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEdit_AmalkardYear.Properties.MinValue = new decimal(new int[] {
            1351,
            0,
            0,
            0});
            this.spinEdit_AmalkardYear.Properties.ReadOnly = true;
            this.spinEdit_AmalkardYear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_AmalkardYear.Size = new System.Drawing.Size(65, 20);
            this.spinEdit_AmalkardYear.TabIndex = 82;
            // 
            // labelControl_AmalkardYear
            // 
            this.labelControl_AmalkardYear.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AmalkardYear.Appearance.Options.UseFont = true;
            this.labelControl_AmalkardYear.Location = new System.Drawing.Point(390, 46);
            this.labelControl_AmalkardYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AmalkardYear.Name = "labelControl_AmalkardYear";
            this.labelControl_AmalkardYear.Size = new System.Drawing.Size(65, 13);
            this.labelControl_AmalkardYear.TabIndex = 80;
            this.labelControl_AmalkardYear.Text = "سال عملکرد :";
            // 
            // labelControl_Doreh
            // 
            this.labelControl_Doreh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Doreh.Appearance.Options.UseFont = true;
            this.labelControl_Doreh.Location = new System.Drawing.Point(390, 22);
            this.labelControl_Doreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Doreh.Name = "labelControl_Doreh";
            this.labelControl_Doreh.Size = new System.Drawing.Size(95, 13);
            this.labelControl_Doreh.TabIndex = 81;
            this.labelControl_Doreh.Text = "شماره دوره مالیاتی :";
            // 
            // groupControl_DateRange
            // 
            this.groupControl_DateRange.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_DateRange.Appearance.Options.UseFont = true;
            this.groupControl_DateRange.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_DateRange.AppearanceCaption.Options.UseFont = true;
            this.groupControl_DateRange.Controls.Add(this.dateEdit_ToDate);
            this.groupControl_DateRange.Controls.Add(this.labelControl_ToDate);
            this.groupControl_DateRange.Controls.Add(this.labelControl_FromDate);
            this.groupControl_DateRange.Controls.Add(this.dateEdit_FromDate);
            this.groupControl_DateRange.Location = new System.Drawing.Point(10, 10);
            this.groupControl_DateRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_DateRange.Name = "groupControl_DateRange";
            this.groupControl_DateRange.Size = new System.Drawing.Size(292, 65);
            this.groupControl_DateRange.TabIndex = 79;
            this.groupControl_DateRange.Text = "محدوده تاریخ";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(4, 34);
            this.dateEdit_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_ToDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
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
            this.dateEdit_ToDate.Properties.ReadOnly = true;
            this.dateEdit_ToDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_ToDate.TabIndex = 77;
            // 
            // labelControl_ToDate
            // 
            this.labelControl_ToDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ToDate.Appearance.Options.UseFont = true;
            this.labelControl_ToDate.Location = new System.Drawing.Point(96, 36);
            this.labelControl_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ToDate.Name = "labelControl_ToDate";
            this.labelControl_ToDate.Size = new System.Drawing.Size(37, 13);
            this.labelControl_ToDate.TabIndex = 75;
            this.labelControl_ToDate.Text = "تا تاریخ :";
            // 
            // labelControl_FromDate
            // 
            this.labelControl_FromDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FromDate.Appearance.Options.UseFont = true;
            this.labelControl_FromDate.Location = new System.Drawing.Point(248, 36);
            this.labelControl_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FromDate.Name = "labelControl_FromDate";
            this.labelControl_FromDate.Size = new System.Drawing.Size(38, 13);
            this.labelControl_FromDate.TabIndex = 76;
            this.labelControl_FromDate.Text = "از تاریخ :";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(156, 34);
            this.dateEdit_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_FromDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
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
            this.dateEdit_FromDate.Properties.ReadOnly = true;
            this.dateEdit_FromDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_FromDate.TabIndex = 75;
            // 
            // textEdit_TahatorCustomerName
            // 
            this.textEdit_TahatorCustomerName.EditValue = "";
            this.textEdit_TahatorCustomerName.Location = new System.Drawing.Point(10, 128);
            this.textEdit_TahatorCustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TahatorCustomerName.Name = "textEdit_TahatorCustomerName";
            this.textEdit_TahatorCustomerName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TahatorCustomerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TahatorCustomerName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TahatorCustomerName.Properties.Mask.BeepOnError = true;
            this.textEdit_TahatorCustomerName.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_TahatorCustomerName.Properties.MaxLength = 13;
            this.textEdit_TahatorCustomerName.Properties.ReadOnly = true;
            this.textEdit_TahatorCustomerName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_TahatorCustomerName.Size = new System.Drawing.Size(336, 20);
            this.textEdit_TahatorCustomerName.TabIndex = 79;
            // 
            // labelControl_TahatorCustomerName
            // 
            this.labelControl_TahatorCustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahatorCustomerName.Appearance.Options.UseFont = true;
            this.labelControl_TahatorCustomerName.Location = new System.Drawing.Point(351, 133);
            this.labelControl_TahatorCustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahatorCustomerName.Name = "labelControl_TahatorCustomerName";
            this.labelControl_TahatorCustomerName.Size = new System.Drawing.Size(130, 13);
            this.labelControl_TahatorCustomerName.TabIndex = 78;
            this.labelControl_TahatorCustomerName.Text = "طرف حساب ثبت سند تهاتر :";
            // 
            // labelControl_TahatorSanadDate
            // 
            this.labelControl_TahatorSanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TahatorSanadDate.Appearance.Options.UseFont = true;
            this.labelControl_TahatorSanadDate.Location = new System.Drawing.Point(352, 109);
            this.labelControl_TahatorSanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TahatorSanadDate.Name = "labelControl_TahatorSanadDate";
            this.labelControl_TahatorSanadDate.Size = new System.Drawing.Size(72, 13);
            this.labelControl_TahatorSanadDate.TabIndex = 79;
            this.labelControl_TahatorSanadDate.Text = "تاریخ ثبت سند :";
            // 
            // dateEdit_TahatorSanadDate
            // 
            this.dateEdit_TahatorSanadDate.EditValue = null;
            this.dateEdit_TahatorSanadDate.Location = new System.Drawing.Point(261, 107);
            this.dateEdit_TahatorSanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_TahatorSanadDate.Name = "dateEdit_TahatorSanadDate";
            this.dateEdit_TahatorSanadDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_TahatorSanadDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_TahatorSanadDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TahatorSanadDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TahatorSanadDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_TahatorSanadDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TahatorSanadDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_TahatorSanadDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TahatorSanadDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_TahatorSanadDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_TahatorSanadDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_TahatorSanadDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_TahatorSanadDate.TabIndex = 78;
            // 
            // TahatorSabtSanadForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 208);
            this.Controls.Add(this.labelControl_TahatorSanadDate);
            this.Controls.Add(this.textEdit_TahatorCustomerName);
            this.Controls.Add(this.dateEdit_TahatorSanadDate);
            this.Controls.Add(this.labelControl_TahatorCustomerName);
            this.Controls.Add(this.panelControl1);
            this.Name = "TahatorSabtSanadForm";
            this.Text = "TahatorSabtSanadForm";
            this.Load += new System.EventHandler(this.TahatorSabtSanadForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl_TahatorCustomerName, 0);
            this.Controls.SetChildIndex(this.dateEdit_TahatorSanadDate, 0);
            this.Controls.SetChildIndex(this.textEdit_TahatorCustomerName, 0);
            this.Controls.SetChildIndex(this.labelControl_TahatorSanadDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Doreh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AmalkardYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DateRange)).EndInit();
            this.groupControl_DateRange.ResumeLayout(false);
            this.groupControl_DateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TahatorCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahatorSanadDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TahatorSanadDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_TahatorCustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl_TahatorCustomerName;
        private DevExpress.XtraEditors.GroupControl groupControl_DateRange;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl_ToDate;
        private DevExpress.XtraEditors.LabelControl labelControl_FromDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private DevExpress.XtraEditors.TextEdit textEdit_Doreh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AmalkardYear;
        private DevExpress.XtraEditors.LabelControl labelControl_AmalkardYear;
        private DevExpress.XtraEditors.LabelControl labelControl_Doreh;
        private DevExpress.XtraEditors.LabelControl labelControl_TahatorSanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_TahatorSanadDate;
    }
}
