namespace Welvevik.WinUI.Forms
{
    partial class EdariReportErjaToKarmandAfterSelectedForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdariReportErjaToKarmandAfterSelectedForm));
            this.labelControl_DayName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ErjaDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ErjaDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_Karmand = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Karmand = new DevExpress.XtraEditors.TextEdit();
            this.timeEdit_ErjaTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl_ErjaTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Description = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ErjaDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ErjaDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Karmand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_ErjaTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 213);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(567, 47);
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
            // labelControl_DayName
            // 
            this.labelControl_DayName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DayName.Appearance.Options.UseFont = true;
            this.labelControl_DayName.Appearance.Options.UseTextOptions = true;
            this.labelControl_DayName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_DayName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_DayName.Location = new System.Drawing.Point(4, 42);
            this.labelControl_DayName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DayName.Name = "labelControl_DayName";
            this.labelControl_DayName.Size = new System.Drawing.Size(64, 15);
            this.labelControl_DayName.TabIndex = 106;
            this.labelControl_DayName.Text = "روز";
            // 
            // labelControl_ErjaDate
            // 
            this.labelControl_ErjaDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ErjaDate.Appearance.Options.UseFont = true;
            this.labelControl_ErjaDate.Location = new System.Drawing.Point(165, 43);
            this.labelControl_ErjaDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ErjaDate.Name = "labelControl_ErjaDate";
            this.labelControl_ErjaDate.Size = new System.Drawing.Size(55, 13);
            this.labelControl_ErjaDate.TabIndex = 102;
            this.labelControl_ErjaDate.Text = "تاریخ ارجاع :";
            // 
            // dateEdit_ErjaDate
            // 
            this.dateEdit_ErjaDate.EditValue = null;
            this.dateEdit_ErjaDate.Location = new System.Drawing.Point(74, 41);
            this.dateEdit_ErjaDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ErjaDate.Name = "dateEdit_ErjaDate";
            this.dateEdit_ErjaDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_ErjaDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ErjaDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_ErjaDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ErjaDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ErjaDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ErjaDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ErjaDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ErjaDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ErjaDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ErjaDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ErjaDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_ErjaDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ErjaDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_ErjaDate.TabIndex = 103;
            this.dateEdit_ErjaDate.EditValueChanged += new System.EventHandler(this.dateEdit_ErjaDate_EditValueChanged);
            // 
            // labelControl_Karmand
            // 
            this.labelControl_Karmand.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Karmand.Appearance.Options.UseFont = true;
            this.labelControl_Karmand.Location = new System.Drawing.Point(507, 15);
            this.labelControl_Karmand.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Karmand.Name = "labelControl_Karmand";
            this.labelControl_Karmand.Size = new System.Drawing.Size(43, 13);
            this.labelControl_Karmand.TabIndex = 104;
            this.labelControl_Karmand.Text = "ارجاع به :";
            // 
            // textEdit_Karmand
            // 
            this.textEdit_Karmand.EditValue = "";
            this.textEdit_Karmand.Location = new System.Drawing.Point(74, 12);
            this.textEdit_Karmand.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Karmand.Name = "textEdit_Karmand";
            this.textEdit_Karmand.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Karmand.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Karmand.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Karmand.Properties.ReadOnly = true;
            this.textEdit_Karmand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Karmand.Size = new System.Drawing.Size(428, 20);
            this.textEdit_Karmand.TabIndex = 105;
            // 
            // timeEdit_ErjaTime
            // 
            this.timeEdit_ErjaTime.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_ErjaTime.Location = new System.Drawing.Point(74, 63);
            this.timeEdit_ErjaTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.timeEdit_ErjaTime.Name = "timeEdit_ErjaTime";
            this.timeEdit_ErjaTime.Parmida_ActivePlusMultiKeys = true;
            this.timeEdit_ErjaTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_ErjaTime.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_ErjaTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_ErjaTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.timeEdit_ErjaTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEdit_ErjaTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_ErjaTime.Properties.ValidateOnEnterKey = true;
            this.timeEdit_ErjaTime.Size = new System.Drawing.Size(86, 20);
            this.timeEdit_ErjaTime.TabIndex = 108;
            // 
            // labelControl_ErjaTime
            // 
            this.labelControl_ErjaTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ErjaTime.Appearance.Options.UseFont = true;
            this.labelControl_ErjaTime.Location = new System.Drawing.Point(165, 65);
            this.labelControl_ErjaTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ErjaTime.Name = "labelControl_ErjaTime";
            this.labelControl_ErjaTime.Size = new System.Drawing.Size(70, 13);
            this.labelControl_ErjaTime.TabIndex = 107;
            this.labelControl_ErjaTime.Text = "ساعت دستور :";
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(507, 65);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 109;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // memoEdit_Description
            // 
            this.memoEdit_Description.Location = new System.Drawing.Point(74, 86);
            this.memoEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit_Description.Name = "memoEdit_Description";
            this.memoEdit_Description.Parmida_ActivePlusMultiKeys = true;
            this.memoEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_Description.Properties.MaxLength = 500;
            this.memoEdit_Description.Size = new System.Drawing.Size(428, 114);
            this.memoEdit_Description.TabIndex = 113;
            // 
            // EdariReportErjaToKarmandAfterSelectedForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 260);
            this.Controls.Add(this.memoEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.timeEdit_ErjaTime);
            this.Controls.Add(this.labelControl_ErjaTime);
            this.Controls.Add(this.labelControl_DayName);
            this.Controls.Add(this.labelControl_ErjaDate);
            this.Controls.Add(this.dateEdit_ErjaDate);
            this.Controls.Add(this.labelControl_Karmand);
            this.Controls.Add(this.textEdit_Karmand);
            this.Name = "EdariReportErjaToKarmandAfterSelectedForm";
            this.Text = "EdariReportErjaToKarmandAfterSelectedForm";
            this.Load += new System.EventHandler(this.EdariReportErjaToKarmandAfterSelectedForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_Karmand, 0);
            this.Controls.SetChildIndex(this.labelControl_Karmand, 0);
            this.Controls.SetChildIndex(this.dateEdit_ErjaDate, 0);
            this.Controls.SetChildIndex(this.labelControl_ErjaDate, 0);
            this.Controls.SetChildIndex(this.labelControl_DayName, 0);
            this.Controls.SetChildIndex(this.labelControl_ErjaTime, 0);
            this.Controls.SetChildIndex(this.timeEdit_ErjaTime, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.memoEdit_Description, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ErjaDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ErjaDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Karmand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_ErjaTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_DayName;
        private DevExpress.XtraEditors.LabelControl labelControl_ErjaDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_ErjaDate;
        private DevExpress.XtraEditors.LabelControl labelControl_Karmand;
        private DevExpress.XtraEditors.TextEdit textEdit_Karmand;
        private DevExpress.XtraEditors.TimeEdit timeEdit_ErjaTime;
        private DevExpress.XtraEditors.LabelControl labelControl_ErjaTime;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Description;
    }
}
