namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class ChartOfDaily_PreviewReport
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
            this.labelControl_Year = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Year = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_Month = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Month = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_User = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_User = new DevExpress.XtraEditors.LookUpEdit();
            this.stiReport_ChartOfDaily = new Stimulsoft.Report.StiReport();
            this.SuspendLayout();
            // 
            // simpleButton_Taeed / ShowListi / AdvancedForm / printer
            // 
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl_Year);
            this.xtraTabPage1.Controls.Add(this.spinEdit_Year);
            this.xtraTabPage1.Controls.Add(this.labelControl_Month);
            this.xtraTabPage1.Controls.Add(this.comboBoxEdit_Month);
            this.xtraTabPage1.Controls.Add(this.checkEdit_User);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_User);
            // 
            // labelControl_Year
            // 
            this.labelControl_Year.Location = new System.Drawing.Point(520, 120);
            this.labelControl_Year.Name = "labelControl_Year";
            this.labelControl_Year.Text = "سال :";
            // 
            // spinEdit_Year
            // 
            this.spinEdit_Year.Location = new System.Drawing.Point(400, 117);
            this.spinEdit_Year.Name = "spinEdit_Year";
            this.spinEdit_Year.Properties.MinValue = new decimal(new int[] { 1300, 0, 0, 0 });
            this.spinEdit_Year.Properties.MaxValue = new decimal(new int[] { 1600, 0, 0, 0 });
            this.spinEdit_Year.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_Year.TabIndex = 0;
            // 
            // labelControl_Month
            // 
            this.labelControl_Month.Location = new System.Drawing.Point(520, 150);
            this.labelControl_Month.Name = "labelControl_Month";
            this.labelControl_Month.Text = "ماه :";
            // 
            // comboBoxEdit_Month
            // 
            this.comboBoxEdit_Month.Location = new System.Drawing.Point(400, 147);
            this.comboBoxEdit_Month.Name = "comboBoxEdit_Month";
            this.comboBoxEdit_Month.Properties.Items.AddRange(new object[] {
            "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند"});
            this.comboBoxEdit_Month.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Month.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit_Month.TabIndex = 1;
            // 
            // checkEdit_User
            // 
            this.checkEdit_User.Location = new System.Drawing.Point(470, 180);
            this.checkEdit_User.Name = "checkEdit_User";
            this.checkEdit_User.Properties.Caption = "کاربر :";
            this.checkEdit_User.Size = new System.Drawing.Size(100, 19);
            this.checkEdit_User.TabIndex = 2;
            this.checkEdit_User.CheckedChanged += new System.EventHandler(this.checkEdit_User_CheckedChanged);
            // 
            // lookUpEdit_User
            // 
            this.lookUpEdit_User.Location = new System.Drawing.Point(270, 180);
            this.lookUpEdit_User.Name = "lookUpEdit_User";
            this.lookUpEdit_User.Size = new System.Drawing.Size(190, 20);
            this.lookUpEdit_User.TabIndex = 3;
            // 
            // stiReport_ChartOfDaily
            // 
            this.stiReport_ChartOfDaily.ReportName = "ChartOfDaily";
            // 
            // ChartOfDaily_PreviewReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 332);
            this.Name = "ChartOfDaily_PreviewReport";
            this.Text = "ChartOfDaily_PreviewReport";
            this.Load += new System.EventHandler(this.ChartOfDaily_PreviewReport_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Year;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Year;
        private DevExpress.XtraEditors.LabelControl labelControl_Month;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Month;
        private DevExpress.XtraEditors.CheckEdit checkEdit_User;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_User;
        private Stimulsoft.Report.StiReport stiReport_ChartOfDaily;
    }
}
