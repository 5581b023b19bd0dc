namespace Welvevik.WinUI.Forms
{
    partial class EndTamdidForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EndTamdidForm));
            this.labelControl_FaalsaziCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FaalsaziCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Serial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Serial = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ThisDate = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Preview = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit_ThisDate = new DevExpress.XtraEditors.DateEdit();
            this.memoEdit__Note = new DevExpress.XtraEditors.MemoEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.stiReport_RezayatNameh = new Stimulsoft.Report.StiReport();
            this.labelControl_LastUpdateChance1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_LastUpdateChance3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_LastUpdateChance2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FaalsaziCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Serial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ThisDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ThisDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit__Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 243);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(635, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_FaalsaziCode
            // 
            this.labelControl_FaalsaziCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FaalsaziCode.Appearance.Options.UseFont = true;
            this.labelControl_FaalsaziCode.Location = new System.Drawing.Point(558, 159);
            this.labelControl_FaalsaziCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FaalsaziCode.Name = "labelControl_FaalsaziCode";
            this.labelControl_FaalsaziCode.Size = new System.Drawing.Size(73, 13);
            this.labelControl_FaalsaziCode.TabIndex = 3;
            this.labelControl_FaalsaziCode.Text = "کد فعال سازی :";
            // 
            // textEdit_FaalsaziCode
            // 
            this.textEdit_FaalsaziCode.Location = new System.Drawing.Point(425, 155);
            this.textEdit_FaalsaziCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FaalsaziCode.Name = "textEdit_FaalsaziCode";
            this.textEdit_FaalsaziCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FaalsaziCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FaalsaziCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FaalsaziCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FaalsaziCode.Size = new System.Drawing.Size(128, 20);
            this.textEdit_FaalsaziCode.TabIndex = 4;
            this.textEdit_FaalsaziCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FaalsaziCode_KeyPress);
            // 
            // textEdit_Serial
            // 
            this.textEdit_Serial.Location = new System.Drawing.Point(426, 179);
            this.textEdit_Serial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Serial.Name = "textEdit_Serial";
            this.textEdit_Serial.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Serial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Serial.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Serial.Properties.ReadOnly = true;
            this.textEdit_Serial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Serial.Size = new System.Drawing.Size(128, 20);
            this.textEdit_Serial.TabIndex = 6;
            // 
            // labelControl_Serial
            // 
            this.labelControl_Serial.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Serial.Appearance.Options.UseFont = true;
            this.labelControl_Serial.Location = new System.Drawing.Point(559, 179);
            this.labelControl_Serial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Serial.Name = "labelControl_Serial";
            this.labelControl_Serial.Size = new System.Drawing.Size(69, 13);
            this.labelControl_Serial.TabIndex = 5;
            this.labelControl_Serial.Text = "شماره سریال :";
            // 
            // labelControl_ThisDate
            // 
            this.labelControl_ThisDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ThisDate.Appearance.Options.UseFont = true;
            this.labelControl_ThisDate.Location = new System.Drawing.Point(358, 183);
            this.labelControl_ThisDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ThisDate.Name = "labelControl_ThisDate";
            this.labelControl_ThisDate.Size = new System.Drawing.Size(54, 13);
            this.labelControl_ThisDate.TabIndex = 7;
            this.labelControl_ThisDate.Text = "تاریخ امروز :";
            // 
            // simpleButton_Preview
            // 
            this.simpleButton_Preview.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Preview.Appearance.Options.UseFont = true;
            this.simpleButton_Preview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Preview.ImageOptions.Image")));
            this.simpleButton_Preview.Location = new System.Drawing.Point(14, 156);
            this.simpleButton_Preview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Preview.Name = "simpleButton_Preview";
            this.simpleButton_Preview.Size = new System.Drawing.Size(180, 43);
            this.simpleButton_Preview.TabIndex = 9;
            this.simpleButton_Preview.Text = "پیش نمایش رضایت نامه";
            this.simpleButton_Preview.Click += new System.EventHandler(this.simpleButton_Preview_Click);
            // 
            // dateEdit_ThisDate
            // 
            this.dateEdit_ThisDate.EditValue = null;
            this.dateEdit_ThisDate.Location = new System.Drawing.Point(267, 179);
            this.dateEdit_ThisDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ThisDate.Name = "dateEdit_ThisDate";
            this.dateEdit_ThisDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_ThisDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ThisDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_ThisDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ThisDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ThisDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ThisDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ThisDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ThisDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ThisDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ThisDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ThisDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_ThisDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ThisDate.Properties.ReadOnly = true;
            this.dateEdit_ThisDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_ThisDate.TabIndex = 76;
            // 
            // memoEdit__Note
            // 
            this.memoEdit__Note.Location = new System.Drawing.Point(14, 10);
            this.memoEdit__Note.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit__Note.Name = "memoEdit__Note";
            this.memoEdit__Note.Parmida_ActivePlusMultiKeys = true;
            this.memoEdit__Note.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit__Note.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.memoEdit__Note.Properties.ReadOnly = true;
            this.memoEdit__Note.Size = new System.Drawing.Size(611, 140);
            this.memoEdit__Note.TabIndex = 77;
            // 
            // stiReport_RezayatNameh
            // 
            this.stiReport_RezayatNameh.CookieContainer = null;
            this.stiReport_RezayatNameh.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_RezayatNameh.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_RezayatNameh.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_RezayatNameh.ReportAlias = "Report";
            this.stiReport_RezayatNameh.ReportGuid = "e2e6bd62587240d6b64f8e52c21ba329";
            this.stiReport_RezayatNameh.ReportName = "Report";
            this.stiReport_RezayatNameh.ReportSource = resources.GetString("stiReport_RezayatNameh.ReportSource");
            this.stiReport_RezayatNameh.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_RezayatNameh.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_RezayatNameh.StoreImagesInResources = true;
            this.stiReport_RezayatNameh.UseProgressInThread = false;
            // 
            // labelControl_LastUpdateChance1
            // 
            this.labelControl_LastUpdateChance1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LastUpdateChance1.Appearance.Options.UseFont = true;
            this.labelControl_LastUpdateChance1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_LastUpdateChance1.Location = new System.Drawing.Point(426, 211);
            this.labelControl_LastUpdateChance1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LastUpdateChance1.Name = "labelControl_LastUpdateChance1";
            this.labelControl_LastUpdateChance1.Size = new System.Drawing.Size(203, 17);
            this.labelControl_LastUpdateChance1.TabIndex = 78;
            this.labelControl_LastUpdateChance1.Text = "در تاریخ 1400/05/26 مهلت اول استفاده شد";
            // 
            // labelControl_LastUpdateChance3
            // 
            this.labelControl_LastUpdateChance3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LastUpdateChance3.Appearance.Options.UseFont = true;
            this.labelControl_LastUpdateChance3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_LastUpdateChance3.Location = new System.Drawing.Point(16, 211);
            this.labelControl_LastUpdateChance3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LastUpdateChance3.Name = "labelControl_LastUpdateChance3";
            this.labelControl_LastUpdateChance3.Size = new System.Drawing.Size(203, 17);
            this.labelControl_LastUpdateChance3.TabIndex = 79;
            this.labelControl_LastUpdateChance3.Text = "در تاریخ 1400/05/26 مهلت اول استفاده شد";
            // 
            // labelControl_LastUpdateChance2
            // 
            this.labelControl_LastUpdateChance2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LastUpdateChance2.Appearance.Options.UseFont = true;
            this.labelControl_LastUpdateChance2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_LastUpdateChance2.Location = new System.Drawing.Point(221, 211);
            this.labelControl_LastUpdateChance2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LastUpdateChance2.Name = "labelControl_LastUpdateChance2";
            this.labelControl_LastUpdateChance2.Size = new System.Drawing.Size(203, 17);
            this.labelControl_LastUpdateChance2.TabIndex = 80;
            this.labelControl_LastUpdateChance2.Text = "در تاریخ 1400/05/26 مهلت اول استفاده شد";
            // 
            // EndTamdidForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 300);
            this.Controls.Add(this.labelControl_LastUpdateChance2);
            this.Controls.Add(this.labelControl_LastUpdateChance3);
            this.Controls.Add(this.labelControl_LastUpdateChance1);
            this.Controls.Add(this.memoEdit__Note);
            this.Controls.Add(this.dateEdit_ThisDate);
            this.Controls.Add(this.simpleButton_Preview);
            this.Controls.Add(this.labelControl_ThisDate);
            this.Controls.Add(this.textEdit_Serial);
            this.Controls.Add(this.labelControl_Serial);
            this.Controls.Add(this.textEdit_FaalsaziCode);
            this.Controls.Add(this.labelControl_FaalsaziCode);
            this.Name = "EndTamdidForm";
            this.Text = "EndTamdidForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EndTamdidForm_FormClosing);
            this.Load += new System.EventHandler(this.EndTamdidForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_FaalsaziCode, 0);
            this.Controls.SetChildIndex(this.textEdit_FaalsaziCode, 0);
            this.Controls.SetChildIndex(this.labelControl_Serial, 0);
            this.Controls.SetChildIndex(this.textEdit_Serial, 0);
            this.Controls.SetChildIndex(this.labelControl_ThisDate, 0);
            this.Controls.SetChildIndex(this.simpleButton_Preview, 0);
            this.Controls.SetChildIndex(this.dateEdit_ThisDate, 0);
            this.Controls.SetChildIndex(this.memoEdit__Note, 0);
            this.Controls.SetChildIndex(this.labelControl_LastUpdateChance1, 0);
            this.Controls.SetChildIndex(this.labelControl_LastUpdateChance3, 0);
            this.Controls.SetChildIndex(this.labelControl_LastUpdateChance2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FaalsaziCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Serial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ThisDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ThisDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit__Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_FaalsaziCode;
        private DevExpress.XtraEditors.TextEdit textEdit_FaalsaziCode;
        private DevExpress.XtraEditors.TextEdit textEdit_Serial;
        private DevExpress.XtraEditors.LabelControl labelControl_Serial;
        private DevExpress.XtraEditors.LabelControl labelControl_ThisDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Preview;
        private DevExpress.XtraEditors.DateEdit dateEdit_ThisDate;
        private DevExpress.XtraEditors.MemoEdit memoEdit__Note;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private Stimulsoft.Report.StiReport stiReport_RezayatNameh;
        private DevExpress.XtraEditors.LabelControl labelControl_LastUpdateChance1;
        private DevExpress.XtraEditors.LabelControl labelControl_LastUpdateChance3;
        private DevExpress.XtraEditors.LabelControl labelControl_LastUpdateChance2;
    }
}
