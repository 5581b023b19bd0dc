namespace DBToolsPlus.WinUI.Forms
{
    partial class HomepageForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl_Database = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_WelvevikDatabeses = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_OldCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_NewCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_NewCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_ChangeCompanyName = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Detach = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_AllDB = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_UpdateDB = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_KharabDB = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KharabDB = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_EditKharabDB = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_DatabaseName = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_DatabaseName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_TableName = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_MasterTable = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl_MasterTable = new DevExpress.XtraEditors.ProgressBarControl();
            this.groupControl_Timer = new DevExpress.XtraEditors.GroupControl();
            this.gaugeControl_Timer = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGauge_Timer = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.timer_TimeCounter = new System.Windows.Forms.Timer(this.components);
            this.panelControl_DatabaseName.SuspendLayout();
            this.panelControl_TableName.SuspendLayout();
            this.groupControl_Timer.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl_Database
            // 
            this.labelControl_Database.Location = new System.Drawing.Point(440, 17);
            this.labelControl_Database.Name = "labelControl_Database";
            this.labelControl_Database.Size = new System.Drawing.Size(100, 16);
            this.labelControl_Database.TabIndex = 0;
            this.labelControl_Database.Text = "بانک اطلاعاتی :";
            // 
            // comboBoxEdit_WelvevikDatabeses
            // 
            this.comboBoxEdit_WelvevikDatabeses.Location = new System.Drawing.Point(230, 14);
            this.comboBoxEdit_WelvevikDatabeses.Name = "comboBoxEdit_WelvevikDatabeses";
            this.comboBoxEdit_WelvevikDatabeses.Size = new System.Drawing.Size(200, 22);
            this.comboBoxEdit_WelvevikDatabeses.TabIndex = 1;
            this.comboBoxEdit_WelvevikDatabeses.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_WelvevikDatabeses_SelectedIndexChanged);
            // 
            // labelControl_OldCompanyName
            // 
            this.labelControl_OldCompanyName.Location = new System.Drawing.Point(440, 47);
            this.labelControl_OldCompanyName.Name = "labelControl_OldCompanyName";
            this.labelControl_OldCompanyName.Size = new System.Drawing.Size(100, 16);
            this.labelControl_OldCompanyName.TabIndex = 2;
            this.labelControl_OldCompanyName.Text = "نام شرکت :";
            // 
            // textEdit_OldCompanyName
            // 
            this.textEdit_OldCompanyName.Location = new System.Drawing.Point(230, 44);
            this.textEdit_OldCompanyName.Name = "textEdit_OldCompanyName";
            this.textEdit_OldCompanyName.Properties.ReadOnly = true;
            this.textEdit_OldCompanyName.Size = new System.Drawing.Size(200, 22);
            this.textEdit_OldCompanyName.TabIndex = 3;
            // 
            // labelControl_NewCompanyName
            // 
            this.labelControl_NewCompanyName.Location = new System.Drawing.Point(440, 77);
            this.labelControl_NewCompanyName.Name = "labelControl_NewCompanyName";
            this.labelControl_NewCompanyName.Size = new System.Drawing.Size(100, 16);
            this.labelControl_NewCompanyName.TabIndex = 4;
            this.labelControl_NewCompanyName.Text = "نام جدید شرکت :";
            // 
            // textEdit_NewCompanyName
            // 
            this.textEdit_NewCompanyName.Location = new System.Drawing.Point(230, 74);
            this.textEdit_NewCompanyName.Name = "textEdit_NewCompanyName";
            this.textEdit_NewCompanyName.Size = new System.Drawing.Size(200, 22);
            this.textEdit_NewCompanyName.TabIndex = 5;
            this.textEdit_NewCompanyName.EditValueChanged += new System.EventHandler(this.textEdit_NewCompanyName_EditValueChanged);
            // 
            // simpleButton_ChangeCompanyName
            // 
            this.simpleButton_ChangeCompanyName.Location = new System.Drawing.Point(20, 72);
            this.simpleButton_ChangeCompanyName.Name = "simpleButton_ChangeCompanyName";
            this.simpleButton_ChangeCompanyName.Size = new System.Drawing.Size(200, 26);
            this.simpleButton_ChangeCompanyName.TabIndex = 6;
            this.simpleButton_ChangeCompanyName.Text = "تغییر نام شرکت";
            this.simpleButton_ChangeCompanyName.Click += new System.EventHandler(this.simpleButton_ChangeCompanyName_Click);
            // 
            // simpleButton_Detach
            // 
            this.simpleButton_Detach.Location = new System.Drawing.Point(20, 12);
            this.simpleButton_Detach.Name = "simpleButton_Detach";
            this.simpleButton_Detach.Size = new System.Drawing.Size(200, 26);
            this.simpleButton_Detach.TabIndex = 7;
            this.simpleButton_Detach.Text = "قطع ارتباط بانک اطلاعاتی";
            this.simpleButton_Detach.Click += new System.EventHandler(this.simpleButton_Detach_Click);
            // 
            // checkEdit_AllDB
            // 
            this.checkEdit_AllDB.Location = new System.Drawing.Point(230, 114);
            this.checkEdit_AllDB.Name = "checkEdit_AllDB";
            this.checkEdit_AllDB.Properties.Caption = "همه بانکهای اطلاعاتی";
            this.checkEdit_AllDB.Size = new System.Drawing.Size(200, 20);
            this.checkEdit_AllDB.TabIndex = 8;
            // 
            // simpleButton_UpdateDB
            // 
            this.simpleButton_UpdateDB.Location = new System.Drawing.Point(20, 111);
            this.simpleButton_UpdateDB.Name = "simpleButton_UpdateDB";
            this.simpleButton_UpdateDB.Size = new System.Drawing.Size(200, 26);
            this.simpleButton_UpdateDB.TabIndex = 9;
            this.simpleButton_UpdateDB.Text = "اصلاح بانک اطلاعاتی";
            this.simpleButton_UpdateDB.Click += new System.EventHandler(this.simpleButton_UpdateDB_Click);
            // 
            // labelControl_KharabDB
            // 
            this.labelControl_KharabDB.Location = new System.Drawing.Point(440, 155);
            this.labelControl_KharabDB.Name = "labelControl_KharabDB";
            this.labelControl_KharabDB.Size = new System.Drawing.Size(100, 16);
            this.labelControl_KharabDB.TabIndex = 10;
            this.labelControl_KharabDB.Text = "نام بانک خراب :";
            // 
            // textEdit_KharabDB
            // 
            this.textEdit_KharabDB.Location = new System.Drawing.Point(230, 152);
            this.textEdit_KharabDB.Name = "textEdit_KharabDB";
            this.textEdit_KharabDB.Size = new System.Drawing.Size(200, 22);
            this.textEdit_KharabDB.TabIndex = 11;
            // 
            // simpleButton_EditKharabDB
            // 
            this.simpleButton_EditKharabDB.Location = new System.Drawing.Point(20, 150);
            this.simpleButton_EditKharabDB.Name = "simpleButton_EditKharabDB";
            this.simpleButton_EditKharabDB.Size = new System.Drawing.Size(200, 26);
            this.simpleButton_EditKharabDB.TabIndex = 12;
            this.simpleButton_EditKharabDB.Text = "اصلاح بانک خراب";
            this.simpleButton_EditKharabDB.Click += new System.EventHandler(this.simpleButton_EditKharabDB_Click);
            // 
            // panelControl_DatabaseName
            // 
            this.panelControl_DatabaseName.Controls.Add(this.labelControl_DatabaseName);
            this.panelControl_DatabaseName.Location = new System.Drawing.Point(20, 190);
            this.panelControl_DatabaseName.Name = "panelControl_DatabaseName";
            this.panelControl_DatabaseName.Size = new System.Drawing.Size(520, 30);
            this.panelControl_DatabaseName.TabIndex = 13;
            // 
            // labelControl_DatabaseName
            // 
            this.labelControl_DatabaseName.Location = new System.Drawing.Point(10, 7);
            this.labelControl_DatabaseName.Name = "labelControl_DatabaseName";
            this.labelControl_DatabaseName.Size = new System.Drawing.Size(500, 16);
            this.labelControl_DatabaseName.TabIndex = 0;
            // 
            // panelControl_TableName
            // 
            this.panelControl_TableName.Controls.Add(this.labelControl_MasterTable);
            this.panelControl_TableName.Controls.Add(this.progressBarControl_MasterTable);
            this.panelControl_TableName.Location = new System.Drawing.Point(20, 226);
            this.panelControl_TableName.Name = "panelControl_TableName";
            this.panelControl_TableName.Size = new System.Drawing.Size(520, 56);
            this.panelControl_TableName.TabIndex = 14;
            // 
            // labelControl_MasterTable
            // 
            this.labelControl_MasterTable.Location = new System.Drawing.Point(10, 7);
            this.labelControl_MasterTable.Name = "labelControl_MasterTable";
            this.labelControl_MasterTable.Size = new System.Drawing.Size(500, 16);
            this.labelControl_MasterTable.TabIndex = 0;
            // 
            // progressBarControl_MasterTable
            // 
            this.progressBarControl_MasterTable.Location = new System.Drawing.Point(10, 28);
            this.progressBarControl_MasterTable.Name = "progressBarControl_MasterTable";
            this.progressBarControl_MasterTable.Size = new System.Drawing.Size(500, 20);
            this.progressBarControl_MasterTable.TabIndex = 1;
            // 
            // groupControl_Timer
            // 
            this.groupControl_Timer.Controls.Add(this.gaugeControl_Timer);
            this.groupControl_Timer.Location = new System.Drawing.Point(170, 288);
            this.groupControl_Timer.Name = "groupControl_Timer";
            this.groupControl_Timer.Size = new System.Drawing.Size(220, 90);
            this.groupControl_Timer.TabIndex = 15;
            this.groupControl_Timer.Text = "زمان سپری شده";
            // 
            // gaugeControl_Timer
            // 
            this.gaugeControl_Timer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugeControl_Timer.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGauge_Timer});
            this.gaugeControl_Timer.Location = new System.Drawing.Point(2, 21);
            this.gaugeControl_Timer.Name = "gaugeControl_Timer";
            this.gaugeControl_Timer.Size = new System.Drawing.Size(216, 67);
            this.gaugeControl_Timer.TabIndex = 0;
            // 
            // digitalGauge_Timer
            // 
            this.digitalGauge_Timer.Name = "digitalGauge_Timer";
            this.digitalGauge_Timer.Text = "00.00.00";
            // 
            // timer_TimeCounter
            // 
            this.timer_TimeCounter.Interval = 1000;
            this.timer_TimeCounter.Tick += new System.EventHandler(this.timer_TimeCounter_Tick);
            // 
            // HomepageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 390);
            this.Controls.Add(this.groupControl_Timer);
            this.Controls.Add(this.panelControl_TableName);
            this.Controls.Add(this.panelControl_DatabaseName);
            this.Controls.Add(this.simpleButton_EditKharabDB);
            this.Controls.Add(this.textEdit_KharabDB);
            this.Controls.Add(this.labelControl_KharabDB);
            this.Controls.Add(this.simpleButton_UpdateDB);
            this.Controls.Add(this.checkEdit_AllDB);
            this.Controls.Add(this.simpleButton_Detach);
            this.Controls.Add(this.simpleButton_ChangeCompanyName);
            this.Controls.Add(this.textEdit_NewCompanyName);
            this.Controls.Add(this.labelControl_NewCompanyName);
            this.Controls.Add(this.textEdit_OldCompanyName);
            this.Controls.Add(this.labelControl_OldCompanyName);
            this.Controls.Add(this.comboBoxEdit_WelvevikDatabeses);
            this.Controls.Add(this.labelControl_Database);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "HomepageForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HomepageForm";
            this.Load += new System.EventHandler(this.HomepageForm_Load);
            this.panelControl_DatabaseName.ResumeLayout(false);
            this.panelControl_TableName.ResumeLayout(false);
            this.groupControl_Timer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl_Database;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_WelvevikDatabeses;
        private DevExpress.XtraEditors.LabelControl labelControl_OldCompanyName;
        private DevExpress.XtraEditors.TextEdit textEdit_OldCompanyName;
        private DevExpress.XtraEditors.LabelControl labelControl_NewCompanyName;
        private DevExpress.XtraEditors.TextEdit textEdit_NewCompanyName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ChangeCompanyName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Detach;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AllDB;
        private DevExpress.XtraEditors.SimpleButton simpleButton_UpdateDB;
        private DevExpress.XtraEditors.LabelControl labelControl_KharabDB;
        private DevExpress.XtraEditors.TextEdit textEdit_KharabDB;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EditKharabDB;
        private DevExpress.XtraEditors.PanelControl panelControl_DatabaseName;
        private DevExpress.XtraEditors.LabelControl labelControl_DatabaseName;
        private DevExpress.XtraEditors.PanelControl panelControl_TableName;
        private DevExpress.XtraEditors.LabelControl labelControl_MasterTable;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl_MasterTable;
        private DevExpress.XtraEditors.GroupControl groupControl_Timer;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl_Timer;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge_Timer;
        private System.Windows.Forms.Timer timer_TimeCounter;
    }
}
