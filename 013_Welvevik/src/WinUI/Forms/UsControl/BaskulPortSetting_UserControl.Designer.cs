namespace Welvevik.WinUI.Forms.UsControl
{
    partial class BaskulPortSetting_UserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaskulPortSetting_UserControl));
            this.groupControl_Baskul = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_Indicator = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Indicator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton_Default = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit_PortName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Stopbits = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Stopbits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Parity = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Parity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Databits = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Databits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_BoudRate = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_BoudRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_PortName = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_UseBaskul = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Baskul)).BeginInit();
            this.groupControl_Baskul.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Indicator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Stopbits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Parity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Databits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_BoudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseBaskul.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_Baskul
            // 
            this.groupControl_Baskul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_Baskul.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl_Baskul.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Baskul.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Baskul.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.groupControl_Baskul.Controls.Add(this.labelControl_Indicator);
            this.groupControl_Baskul.Controls.Add(this.comboBoxEdit_Indicator);
            this.groupControl_Baskul.Controls.Add(this.simpleButton_Default);
            this.groupControl_Baskul.Controls.Add(this.comboBoxEdit_PortName);
            this.groupControl_Baskul.Controls.Add(this.labelControl_Stopbits);
            this.groupControl_Baskul.Controls.Add(this.comboBoxEdit_Stopbits);
            this.groupControl_Baskul.Controls.Add(this.labelControl_Parity);
            this.groupControl_Baskul.Controls.Add(this.comboBoxEdit_Parity);
            this.groupControl_Baskul.Controls.Add(this.labelControl_Databits);
            this.groupControl_Baskul.Controls.Add(this.comboBoxEdit_Databits);
            this.groupControl_Baskul.Controls.Add(this.labelControl_BoudRate);
            this.groupControl_Baskul.Controls.Add(this.comboBoxEdit_BoudRate);
            this.groupControl_Baskul.Controls.Add(this.labelControl_PortName);
            this.groupControl_Baskul.Location = new System.Drawing.Point(154, 28);
            this.groupControl_Baskul.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl_Baskul.Name = "groupControl_Baskul";
            this.groupControl_Baskul.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_Baskul.Size = new System.Drawing.Size(334, 237);
            this.groupControl_Baskul.TabIndex = 82;
            this.groupControl_Baskul.Text = "تنظیمات باسکول";
            // 
            // labelControl_Indicator
            // 
            this.labelControl_Indicator.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Indicator.Appearance.Options.UseFont = true;
            this.labelControl_Indicator.Location = new System.Drawing.Point(186, 134);
            this.labelControl_Indicator.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Indicator.Name = "labelControl_Indicator";
            this.labelControl_Indicator.Size = new System.Drawing.Size(50, 13);
            this.labelControl_Indicator.TabIndex = 101;
            this.labelControl_Indicator.Text = "Indicator :";
            // 
            // comboBoxEdit_Indicator
            // 
            this.comboBoxEdit_Indicator.Location = new System.Drawing.Point(7, 132);
            this.comboBoxEdit_Indicator.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_Indicator.Name = "comboBoxEdit_Indicator";
            this.comboBoxEdit_Indicator.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Indicator.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_Indicator.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_Indicator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Indicator.Properties.Items.AddRange(new object[] {
            "ALPHA",
            "BETA"});
            this.comboBoxEdit_Indicator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Indicator.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_Indicator.TabIndex = 100;
            this.comboBoxEdit_Indicator.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Indicator_SelectedIndexChanged);
            // 
            // simpleButton_Default
            // 
            this.simpleButton_Default.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Default.Appearance.Options.UseFont = true;
            this.simpleButton_Default.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Default.ImageOptions.Image")));
            this.simpleButton_Default.Location = new System.Drawing.Point(7, 197);
            this.simpleButton_Default.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Default.Name = "simpleButton_Default";
            this.simpleButton_Default.Size = new System.Drawing.Size(175, 29);
            this.simpleButton_Default.TabIndex = 99;
            this.simpleButton_Default.Text = "برگشت به پیش فرض";
            this.simpleButton_Default.Click += new System.EventHandler(this.simpleButton_Default_Click);
            // 
            // comboBoxEdit_PortName
            // 
            this.comboBoxEdit_PortName.Location = new System.Drawing.Point(7, 21);
            this.comboBoxEdit_PortName.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_PortName.Name = "comboBoxEdit_PortName";
            this.comboBoxEdit_PortName.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_PortName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_PortName.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_PortName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_PortName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_PortName.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_PortName.TabIndex = 98;
            this.comboBoxEdit_PortName.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_PortName_SelectedIndexChanged);
            // 
            // labelControl_Stopbits
            // 
            this.labelControl_Stopbits.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Stopbits.Appearance.Options.UseFont = true;
            this.labelControl_Stopbits.Location = new System.Drawing.Point(186, 110);
            this.labelControl_Stopbits.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Stopbits.Name = "labelControl_Stopbits";
            this.labelControl_Stopbits.Size = new System.Drawing.Size(49, 13);
            this.labelControl_Stopbits.TabIndex = 93;
            this.labelControl_Stopbits.Text = "Stop bits :";
            // 
            // comboBoxEdit_Stopbits
            // 
            this.comboBoxEdit_Stopbits.Location = new System.Drawing.Point(7, 108);
            this.comboBoxEdit_Stopbits.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_Stopbits.Name = "comboBoxEdit_Stopbits";
            this.comboBoxEdit_Stopbits.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Stopbits.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_Stopbits.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_Stopbits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Stopbits.Properties.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.comboBoxEdit_Stopbits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Stopbits.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_Stopbits.TabIndex = 92;
            this.comboBoxEdit_Stopbits.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Stopbits_SelectedIndexChanged);
            // 
            // labelControl_Parity
            // 
            this.labelControl_Parity.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Parity.Appearance.Options.UseFont = true;
            this.labelControl_Parity.Location = new System.Drawing.Point(186, 89);
            this.labelControl_Parity.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Parity.Name = "labelControl_Parity";
            this.labelControl_Parity.Size = new System.Drawing.Size(35, 13);
            this.labelControl_Parity.TabIndex = 91;
            this.labelControl_Parity.Text = "Parity :";
            // 
            // comboBoxEdit_Parity
            // 
            this.comboBoxEdit_Parity.Location = new System.Drawing.Point(7, 86);
            this.comboBoxEdit_Parity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_Parity.Name = "comboBoxEdit_Parity";
            this.comboBoxEdit_Parity.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Parity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_Parity.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_Parity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Parity.Properties.Items.AddRange(new object[] {
            "Even",
            "Odd",
            "None",
            "Mark",
            "Space"});
            this.comboBoxEdit_Parity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Parity.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_Parity.TabIndex = 90;
            this.comboBoxEdit_Parity.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Parity_SelectedIndexChanged);
            // 
            // labelControl_Databits
            // 
            this.labelControl_Databits.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Databits.Appearance.Options.UseFont = true;
            this.labelControl_Databits.Location = new System.Drawing.Point(186, 67);
            this.labelControl_Databits.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Databits.Name = "labelControl_Databits";
            this.labelControl_Databits.Size = new System.Drawing.Size(50, 13);
            this.labelControl_Databits.TabIndex = 89;
            this.labelControl_Databits.Text = "Data bits :";
            // 
            // comboBoxEdit_Databits
            // 
            this.comboBoxEdit_Databits.Location = new System.Drawing.Point(7, 65);
            this.comboBoxEdit_Databits.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_Databits.Name = "comboBoxEdit_Databits";
            this.comboBoxEdit_Databits.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Databits.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_Databits.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_Databits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Databits.Properties.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxEdit_Databits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Databits.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_Databits.TabIndex = 88;
            this.comboBoxEdit_Databits.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Databits_SelectedIndexChanged);
            // 
            // labelControl_BoudRate
            // 
            this.labelControl_BoudRate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_BoudRate.Appearance.Options.UseFont = true;
            this.labelControl_BoudRate.Location = new System.Drawing.Point(186, 44);
            this.labelControl_BoudRate.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_BoudRate.Name = "labelControl_BoudRate";
            this.labelControl_BoudRate.Size = new System.Drawing.Size(54, 13);
            this.labelControl_BoudRate.TabIndex = 87;
            this.labelControl_BoudRate.Text = "BoudRate :";
            // 
            // comboBoxEdit_BoudRate
            // 
            this.comboBoxEdit_BoudRate.Location = new System.Drawing.Point(7, 42);
            this.comboBoxEdit_BoudRate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit_BoudRate.Name = "comboBoxEdit_BoudRate";
            this.comboBoxEdit_BoudRate.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_BoudRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.comboBoxEdit_BoudRate.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_BoudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_BoudRate.Properties.Items.AddRange(new object[] {
            "110",
            "300",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBoxEdit_BoudRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_BoudRate.Size = new System.Drawing.Size(175, 20);
            this.comboBoxEdit_BoudRate.TabIndex = 86;
            this.comboBoxEdit_BoudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_BoudRate_SelectedIndexChanged);
            // 
            // labelControl_PortName
            // 
            this.labelControl_PortName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_PortName.Appearance.Options.UseFont = true;
            this.labelControl_PortName.Location = new System.Drawing.Point(186, 23);
            this.labelControl_PortName.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PortName.Name = "labelControl_PortName";
            this.labelControl_PortName.Size = new System.Drawing.Size(57, 13);
            this.labelControl_PortName.TabIndex = 85;
            this.labelControl_PortName.Text = "Port Name :";
            // 
            // checkEdit_UseBaskul
            // 
            this.checkEdit_UseBaskul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_UseBaskul.Location = new System.Drawing.Point(288, 5);
            this.checkEdit_UseBaskul.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_UseBaskul.Name = "checkEdit_UseBaskul";
            this.checkEdit_UseBaskul.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UseBaskul.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit_UseBaskul.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseBaskul.Properties.AutoWidth = true;
            this.checkEdit_UseBaskul.Properties.Caption = "این کامپیوتر به باسکول متصل می باشد";
            this.checkEdit_UseBaskul.Size = new System.Drawing.Size(200, 19);
            this.checkEdit_UseBaskul.TabIndex = 51;
            this.checkEdit_UseBaskul.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_UseBaskul.CheckedChanged += new System.EventHandler(this.checkEdit_UseBaskul_CheckedChanged);
            // 
            // BaskulPortSetting_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_Baskul);
            this.Controls.Add(this.checkEdit_UseBaskul);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "BaskulPortSetting_UserControl";
            this.Size = new System.Drawing.Size(499, 518);
            this.Load += new System.EventHandler(this.BaskulPortSetting_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Baskul)).EndInit();
            this.groupControl_Baskul.ResumeLayout(false);
            this.groupControl_Baskul.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Indicator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Stopbits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Parity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Databits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_BoudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseBaskul.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_Baskul;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseBaskul;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_BoudRate;
        private DevExpress.XtraEditors.LabelControl labelControl_PortName;
        private DevExpress.XtraEditors.LabelControl labelControl_Stopbits;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Stopbits;
        private DevExpress.XtraEditors.LabelControl labelControl_Parity;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Parity;
        private DevExpress.XtraEditors.LabelControl labelControl_Databits;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Databits;
        private DevExpress.XtraEditors.LabelControl labelControl_BoudRate;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_PortName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Default;
        private DevExpress.XtraEditors.LabelControl labelControl_Indicator;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Indicator;
    }
}
