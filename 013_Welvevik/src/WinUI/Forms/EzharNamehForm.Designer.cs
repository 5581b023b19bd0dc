namespace Welvevik.WinUI.Forms
{
    partial class EzharNamehForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EzharNamehForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_EzharNamehDate = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Doreh = new DevExpress.XtraEditors.TextEdit();
            this.spinEdit_AmalkardYear = new DevExpress.XtraEditors.SpinEdit();
            this.dateEdit_EzharNamehDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_AmalkardYear = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Doreh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TaslimDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_TaslimDate = new DevExpress.XtraEditors.DateEdit();
            this.textEdit_TaslimNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TaslimNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Doreh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AmalkardYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EzharNamehDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EzharNamehDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TaslimDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TaslimDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaslimNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 230);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(513, 53);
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
            this.panelControl1.Controls.Add(this.labelControl_EzharNamehDate);
            this.panelControl1.Controls.Add(this.textEdit_Doreh);
            this.panelControl1.Controls.Add(this.spinEdit_AmalkardYear);
            this.panelControl1.Controls.Add(this.dateEdit_EzharNamehDate);
            this.panelControl1.Controls.Add(this.labelControl_AmalkardYear);
            this.panelControl1.Controls.Add(this.labelControl_Doreh);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(513, 67);
            this.panelControl1.TabIndex = 3;
            // 
            // labelControl_EzharNamehDate
            // 
            this.labelControl_EzharNamehDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EzharNamehDate.Appearance.Options.UseFont = true;
            this.labelControl_EzharNamehDate.Location = new System.Drawing.Point(105, 17);
            this.labelControl_EzharNamehDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_EzharNamehDate.Name = "labelControl_EzharNamehDate";
            this.labelControl_EzharNamehDate.Size = new System.Drawing.Size(31, 13);
            this.labelControl_EzharNamehDate.TabIndex = 76;
            this.labelControl_EzharNamehDate.Text = " تاریخ :";
            // 
            // textEdit_Doreh
            // 
            this.textEdit_Doreh.EditValue = "0";
            this.textEdit_Doreh.Location = new System.Drawing.Point(289, 15);
            this.textEdit_Doreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Doreh.Name = "textEdit_Doreh";
            this.textEdit_Doreh.Wellenia_ActivePlusMultiKeys = false;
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
            this.spinEdit_AmalkardYear.Location = new System.Drawing.Point(289, 37);
            this.spinEdit_AmalkardYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_AmalkardYear.Name = "spinEdit_AmalkardYear";
            this.spinEdit_AmalkardYear.Wellenia_ActivePlusMultiKeys = false;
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
            // dateEdit_EzharNamehDate
            // 
            this.dateEdit_EzharNamehDate.EditValue = null;
            this.dateEdit_EzharNamehDate.Location = new System.Drawing.Point(14, 15);
            this.dateEdit_EzharNamehDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_EzharNamehDate.Name = "dateEdit_EzharNamehDate";
            this.dateEdit_EzharNamehDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_EzharNamehDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_EzharNamehDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EzharNamehDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_EzharNamehDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_EzharNamehDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_EzharNamehDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_EzharNamehDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_EzharNamehDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_EzharNamehDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_EzharNamehDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_EzharNamehDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_EzharNamehDate.TabIndex = 75;
            // 
            // labelControl_AmalkardYear
            // 
            this.labelControl_AmalkardYear.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AmalkardYear.Appearance.Options.UseFont = true;
            this.labelControl_AmalkardYear.Location = new System.Drawing.Point(359, 40);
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
            this.labelControl_Doreh.Location = new System.Drawing.Point(359, 17);
            this.labelControl_Doreh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Doreh.Name = "labelControl_Doreh";
            this.labelControl_Doreh.Size = new System.Drawing.Size(95, 13);
            this.labelControl_Doreh.TabIndex = 81;
            this.labelControl_Doreh.Text = "شماره دوره مالیاتی :";
            // 
            // labelControl_TaslimDate
            // 
            this.labelControl_TaslimDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TaslimDate.Appearance.Options.UseFont = true;
            this.labelControl_TaslimDate.Location = new System.Drawing.Point(105, 80);
            this.labelControl_TaslimDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TaslimDate.Name = "labelControl_TaslimDate";
            this.labelControl_TaslimDate.Size = new System.Drawing.Size(126, 13);
            this.labelControl_TaslimDate.TabIndex = 81;
            this.labelControl_TaslimDate.Text = "تاریخ ثبت تسلیم اطهارنامه :";
            // 
            // dateEdit_TaslimDate
            // 
            this.dateEdit_TaslimDate.EditValue = null;
            this.dateEdit_TaslimDate.Location = new System.Drawing.Point(14, 78);
            this.dateEdit_TaslimDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_TaslimDate.Name = "dateEdit_TaslimDate";
            this.dateEdit_TaslimDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_TaslimDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_TaslimDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TaslimDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_TaslimDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_TaslimDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TaslimDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_TaslimDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_TaslimDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_TaslimDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_TaslimDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_TaslimDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_TaslimDate.TabIndex = 80;
            // 
            // textEdit_TaslimNumber
            // 
            this.textEdit_TaslimNumber.EditValue = "0";
            this.textEdit_TaslimNumber.Location = new System.Drawing.Point(289, 77);
            this.textEdit_TaslimNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TaslimNumber.Name = "textEdit_TaslimNumber";
            this.textEdit_TaslimNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TaslimNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TaslimNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TaslimNumber.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TaslimNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TaslimNumber.Properties.EditFormat.FormatString = "N0";
            this.textEdit_TaslimNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TaslimNumber.Properties.Mask.BeepOnError = true;
            this.textEdit_TaslimNumber.Properties.Mask.EditMask = "N0";
            this.textEdit_TaslimNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TaslimNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_TaslimNumber.Properties.MaxLength = 10;
            this.textEdit_TaslimNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TaslimNumber.Size = new System.Drawing.Size(65, 20);
            this.textEdit_TaslimNumber.TabIndex = 85;
            this.textEdit_TaslimNumber.EditValueChanged += new System.EventHandler(this.textEdit_TaslimNumber_EditValueChanged);
            this.textEdit_TaslimNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_TaslimNumber_KeyPress);
            // 
            // labelControl_TaslimNumber
            // 
            this.labelControl_TaslimNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TaslimNumber.Appearance.Options.UseFont = true;
            this.labelControl_TaslimNumber.Location = new System.Drawing.Point(359, 80);
            this.labelControl_TaslimNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TaslimNumber.Name = "labelControl_TaslimNumber";
            this.labelControl_TaslimNumber.Size = new System.Drawing.Size(135, 13);
            this.labelControl_TaslimNumber.TabIndex = 84;
            this.labelControl_TaslimNumber.Text = "شماره ثبت تسلیم اطهارنامه :";
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(359, 115);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 86;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(14, 115);
            this.memoEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            this.memoEdit_Description.Properties.MaxLength = 250;
            this.memoEdit_Description.Size = new System.Drawing.Size(340, 109);
            this.memoEdit_Description.TabIndex = 87;
            // 
            // EzharNamehForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 283);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.textEdit_TaslimNumber);
            this.Controls.Add(this.labelControl_TaslimNumber);
            this.Controls.Add(this.labelControl_TaslimDate);
            this.Controls.Add(this.dateEdit_TaslimDate);
            this.Controls.Add(this.panelControl1);
            this.Name = "EzharNamehForm";
            this.Text = "EzharNamehForm";
            this.Load += new System.EventHandler(this.EzharNamehForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.dateEdit_TaslimDate, 0);
            this.Controls.SetChildIndex(this.labelControl_TaslimDate, 0);
            this.Controls.SetChildIndex(this.labelControl_TaslimNumber, 0);
            this.Controls.SetChildIndex(this.textEdit_TaslimNumber, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Doreh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AmalkardYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EzharNamehDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EzharNamehDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TaslimDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_TaslimDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaslimNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_Doreh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AmalkardYear;
        private DevExpress.XtraEditors.LabelControl labelControl_AmalkardYear;
        private DevExpress.XtraEditors.LabelControl labelControl_Doreh;
        private DevExpress.XtraEditors.LabelControl labelControl_EzharNamehDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_EzharNamehDate;
        private DevExpress.XtraEditors.LabelControl labelControl_TaslimDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_TaslimDate;
        private DevExpress.XtraEditors.TextEdit textEdit_TaslimNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_TaslimNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
