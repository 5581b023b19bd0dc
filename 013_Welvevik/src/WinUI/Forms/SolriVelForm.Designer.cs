namespace Welvevik.WinUI.Forms
{
    partial class SolriVelForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolriVelForm));
            this.textEdit_ShopName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ShopName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SolriVelIp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RadinScaleIp = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ScaleId = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_ScaleId = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_ConnectionType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_ConnectionType = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_SerialSetting = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEdit_ComPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_ComPort = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_NetworkSetting = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_NetworkPortNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_NetworkPortNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ScaleTypeNameIndex = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_ScaleTypeNameIndex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_ClientNameOfComScale = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ClientNameOfComScale = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_GetThisPcName = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SolriVelIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ConnectionType)).BeginInit();
            this.groupControl_ConnectionType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ConnectionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SerialSetting)).BeginInit();
            this.groupControl_SerialSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ComPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NetworkSetting)).BeginInit();
            this.groupControl_NetworkSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NetworkPortNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ScaleTypeNameIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ClientNameOfComScale.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 308);
            this.panelControl_Bottom.Size = new System.Drawing.Size(476, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click_1);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // textEdit_ShopName
            // 
            this.textEdit_ShopName.EditValue = "";
            this.textEdit_ShopName.Location = new System.Drawing.Point(16, 42);
            this.textEdit_ShopName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ShopName.Name = "textEdit_ShopName";
            this.textEdit_ShopName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ShopName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ShopName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ShopName.Properties.MaxLength = 50;
            this.textEdit_ShopName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_ShopName.Size = new System.Drawing.Size(380, 20);
            this.textEdit_ShopName.TabIndex = 70;
            // 
            // labelControl_ShopName
            // 
            this.labelControl_ShopName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ShopName.Appearance.Options.UseFont = true;
            this.labelControl_ShopName.Location = new System.Drawing.Point(401, 46);
            this.labelControl_ShopName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ShopName.Name = "labelControl_ShopName";
            this.labelControl_ShopName.Size = new System.Drawing.Size(63, 13);
            this.labelControl_ShopName.TabIndex = 69;
            this.labelControl_ShopName.Text = "نام فروشگاه :";
            // 
            // textEdit_SolriVelIp
            // 
            this.textEdit_SolriVelIp.EditValue = "";
            this.textEdit_SolriVelIp.Location = new System.Drawing.Point(20, 35);
            this.textEdit_SolriVelIp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SolriVelIp.Name = "textEdit_SolriVelIp";
            this.textEdit_SolriVelIp.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SolriVelIp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SolriVelIp.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SolriVelIp.Properties.Mask.EditMask = "([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}";
            this.textEdit_SolriVelIp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_SolriVelIp.Properties.MaxLength = 20;
            this.textEdit_SolriVelIp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SolriVelIp.Size = new System.Drawing.Size(105, 20);
            this.textEdit_SolriVelIp.TabIndex = 68;
            // 
            // labelControl_RadinScaleIp
            // 
            this.labelControl_RadinScaleIp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RadinScaleIp.Appearance.Options.UseFont = true;
            this.labelControl_RadinScaleIp.Location = new System.Drawing.Point(133, 39);
            this.labelControl_RadinScaleIp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RadinScaleIp.Name = "labelControl_RadinScaleIp";
            this.labelControl_RadinScaleIp.Size = new System.Drawing.Size(60, 13);
            this.labelControl_RadinScaleIp.TabIndex = 67;
            this.labelControl_RadinScaleIp.Text = "آی پی ترازو :";
            // 
            // spinEdit_ScaleId
            // 
            this.spinEdit_ScaleId.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ScaleId.Location = new System.Drawing.Point(331, 11);
            this.spinEdit_ScaleId.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit_ScaleId.Name = "spinEdit_ScaleId";
            this.spinEdit_ScaleId.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ScaleId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ScaleId.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ScaleId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ScaleId.Properties.Mask.EditMask = "n0";
            this.spinEdit_ScaleId.Properties.MaxLength = 1;
            this.spinEdit_ScaleId.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinEdit_ScaleId.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ScaleId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ScaleId.Size = new System.Drawing.Size(65, 20);
            this.spinEdit_ScaleId.TabIndex = 72;
            // 
            // labelControl_ScaleId
            // 
            this.labelControl_ScaleId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ScaleId.Appearance.Options.UseFont = true;
            this.labelControl_ScaleId.Location = new System.Drawing.Point(401, 15);
            this.labelControl_ScaleId.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ScaleId.Name = "labelControl_ScaleId";
            this.labelControl_ScaleId.Size = new System.Drawing.Size(60, 13);
            this.labelControl_ScaleId.TabIndex = 71;
            this.labelControl_ScaleId.Text = "شماره ترازو :";
            // 
            // groupControl_ConnectionType
            // 
            this.groupControl_ConnectionType.Controls.Add(this.radioGroup_ConnectionType);
            this.groupControl_ConnectionType.Location = new System.Drawing.Point(12, 76);
            this.groupControl_ConnectionType.Name = "groupControl_ConnectionType";
            this.groupControl_ConnectionType.Size = new System.Drawing.Size(445, 55);
            this.groupControl_ConnectionType.TabIndex = 73;
            this.groupControl_ConnectionType.Text = "نوع ارتباط";
            // 
            // radioGroup_ConnectionType
            // 
            this.radioGroup_ConnectionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_ConnectionType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_ConnectionType.Name = "radioGroup_ConnectionType";
            this.radioGroup_ConnectionType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ConnectionType.Properties.Columns = 2;
            this.radioGroup_ConnectionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Serial", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Network", true, 1)});
            this.radioGroup_ConnectionType.Size = new System.Drawing.Size(441, 33);
            this.radioGroup_ConnectionType.TabIndex = 74;
            this.radioGroup_ConnectionType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ConnectionType_SelectedIndexChanged);
            // 
            // groupControl_SerialSetting
            // 
            this.groupControl_SerialSetting.Controls.Add(this.comboBoxEdit_ComPort);
            this.groupControl_SerialSetting.Controls.Add(this.labelControl_ComPort);
            this.groupControl_SerialSetting.Location = new System.Drawing.Point(241, 135);
            this.groupControl_SerialSetting.Name = "groupControl_SerialSetting";
            this.groupControl_SerialSetting.Size = new System.Drawing.Size(216, 94);
            this.groupControl_SerialSetting.TabIndex = 74;
            this.groupControl_SerialSetting.Text = "تنظیمات پورت سریال";
            // 
            // comboBoxEdit_ComPort
            // 
            this.comboBoxEdit_ComPort.Location = new System.Drawing.Point(81, 35);
            this.comboBoxEdit_ComPort.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.comboBoxEdit_ComPort.Name = "comboBoxEdit_ComPort";
            this.comboBoxEdit_ComPort.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ComPort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ComPort.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ComPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ComPort.Size = new System.Drawing.Size(117, 20);
            this.comboBoxEdit_ComPort.TabIndex = 104;
            // 
            // labelControl_ComPort
            // 
            this.labelControl_ComPort.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ComPort.Appearance.Options.UseFont = true;
            this.labelControl_ComPort.Location = new System.Drawing.Point(14, 39);
            this.labelControl_ComPort.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_ComPort.Name = "labelControl_ComPort";
            this.labelControl_ComPort.Size = new System.Drawing.Size(60, 13);
            this.labelControl_ComPort.TabIndex = 103;
            this.labelControl_ComPort.Text = " : Port Name";
            // 
            // groupControl_NetworkSetting
            // 
            this.groupControl_NetworkSetting.Controls.Add(this.textEdit_NetworkPortNumber);
            this.groupControl_NetworkSetting.Controls.Add(this.labelControl_NetworkPortNumber);
            this.groupControl_NetworkSetting.Controls.Add(this.textEdit_SolriVelIp);
            this.groupControl_NetworkSetting.Controls.Add(this.labelControl_RadinScaleIp);
            this.groupControl_NetworkSetting.Location = new System.Drawing.Point(12, 135);
            this.groupControl_NetworkSetting.Name = "groupControl_NetworkSetting";
            this.groupControl_NetworkSetting.Size = new System.Drawing.Size(216, 96);
            this.groupControl_NetworkSetting.TabIndex = 75;
            this.groupControl_NetworkSetting.Text = "تنظیمات پورت شبکه";
            // 
            // textEdit_NetworkPortNumber
            // 
            this.textEdit_NetworkPortNumber.EditValue = "";
            this.textEdit_NetworkPortNumber.Location = new System.Drawing.Point(46, 59);
            this.textEdit_NetworkPortNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_NetworkPortNumber.Name = "textEdit_NetworkPortNumber";
            this.textEdit_NetworkPortNumber.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_NetworkPortNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NetworkPortNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NetworkPortNumber.Properties.MaxLength = 10;
            this.textEdit_NetworkPortNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NetworkPortNumber.Size = new System.Drawing.Size(79, 20);
            this.textEdit_NetworkPortNumber.TabIndex = 70;
            this.textEdit_NetworkPortNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SolriVelPort_KeyPress);
            // 
            // labelControl_NetworkPortNumber
            // 
            this.labelControl_NetworkPortNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NetworkPortNumber.Appearance.Options.UseFont = true;
            this.labelControl_NetworkPortNumber.Location = new System.Drawing.Point(133, 63);
            this.labelControl_NetworkPortNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NetworkPortNumber.Name = "labelControl_NetworkPortNumber";
            this.labelControl_NetworkPortNumber.Size = new System.Drawing.Size(61, 13);
            this.labelControl_NetworkPortNumber.TabIndex = 69;
            this.labelControl_NetworkPortNumber.Text = "شماره پورت :";
            // 
            // labelControl_ScaleTypeNameIndex
            // 
            this.labelControl_ScaleTypeNameIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ScaleTypeNameIndex.Appearance.Options.UseFont = true;
            this.labelControl_ScaleTypeNameIndex.Location = new System.Drawing.Point(255, 15);
            this.labelControl_ScaleTypeNameIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ScaleTypeNameIndex.Name = "labelControl_ScaleTypeNameIndex";
            this.labelControl_ScaleTypeNameIndex.Size = new System.Drawing.Size(49, 13);
            this.labelControl_ScaleTypeNameIndex.TabIndex = 76;
            this.labelControl_ScaleTypeNameIndex.Text = "مدل ترازو :";
            // 
            // comboBoxEdit_ScaleTypeNameIndex
            // 
            this.comboBoxEdit_ScaleTypeNameIndex.Location = new System.Drawing.Point(16, 11);
            this.comboBoxEdit_ScaleTypeNameIndex.Name = "comboBoxEdit_ScaleTypeNameIndex";
            this.comboBoxEdit_ScaleTypeNameIndex.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ScaleTypeNameIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ScaleTypeNameIndex.Properties.Items.AddRange(new object[] {
            "(ترازوهای پلاس) 115200",
            "(ترازوهای معمولی) 9600"});
            this.comboBoxEdit_ScaleTypeNameIndex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ScaleTypeNameIndex.Size = new System.Drawing.Size(232, 20);
            this.comboBoxEdit_ScaleTypeNameIndex.TabIndex = 77;
            // 
            // textEdit_ClientNameOfComScale
            // 
            this.textEdit_ClientNameOfComScale.EditValue = "";
            this.textEdit_ClientNameOfComScale.Location = new System.Drawing.Point(12, 246);
            this.textEdit_ClientNameOfComScale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ClientNameOfComScale.Name = "textEdit_ClientNameOfComScale";
            this.textEdit_ClientNameOfComScale.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ClientNameOfComScale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ClientNameOfComScale.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ClientNameOfComScale.Properties.MaxLength = 150;
            this.textEdit_ClientNameOfComScale.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ClientNameOfComScale.Size = new System.Drawing.Size(274, 20);
            this.textEdit_ClientNameOfComScale.TabIndex = 106;
            // 
            // labelControl_ClientNameOfComScale
            // 
            this.labelControl_ClientNameOfComScale.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ClientNameOfComScale.Appearance.Options.UseFont = true;
            this.labelControl_ClientNameOfComScale.Location = new System.Drawing.Point(292, 249);
            this.labelControl_ClientNameOfComScale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ClientNameOfComScale.Name = "labelControl_ClientNameOfComScale";
            this.labelControl_ClientNameOfComScale.Size = new System.Drawing.Size(165, 13);
            this.labelControl_ClientNameOfComScale.TabIndex = 105;
            this.labelControl_ClientNameOfComScale.Text = "نام کامپیوتر متصل به ترازوی سریال :";
            // 
            // simpleButton_GetThisPcName
            // 
            this.simpleButton_GetThisPcName.Location = new System.Drawing.Point(136, 271);
            this.simpleButton_GetThisPcName.Name = "simpleButton_GetThisPcName";
            this.simpleButton_GetThisPcName.Size = new System.Drawing.Size(150, 29);
            this.simpleButton_GetThisPcName.TabIndex = 2;
            this.simpleButton_GetThisPcName.Text = "دریافت نام کامپیوتر";
            this.simpleButton_GetThisPcName.Click += new System.EventHandler(this.simpleButton_GetThisPcName_Click);
            // 
            // SolriVelForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 365);
            this.Controls.Add(this.simpleButton_GetThisPcName);
            this.Controls.Add(this.textEdit_ClientNameOfComScale);
            this.Controls.Add(this.comboBoxEdit_ScaleTypeNameIndex);
            this.Controls.Add(this.labelControl_ClientNameOfComScale);
            this.Controls.Add(this.labelControl_ScaleTypeNameIndex);
            this.Controls.Add(this.groupControl_NetworkSetting);
            this.Controls.Add(this.groupControl_SerialSetting);
            this.Controls.Add(this.groupControl_ConnectionType);
            this.Controls.Add(this.spinEdit_ScaleId);
            this.Controls.Add(this.labelControl_ScaleId);
            this.Controls.Add(this.textEdit_ShopName);
            this.Controls.Add(this.labelControl_ShopName);
            this.Name = "SolriVelForm";
            this.Text = "SolriVelForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SolriVelForm_FormClosing);
            this.Load += new System.EventHandler(this.SolriVelForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_ShopName, 0);
            this.Controls.SetChildIndex(this.textEdit_ShopName, 0);
            this.Controls.SetChildIndex(this.labelControl_ScaleId, 0);
            this.Controls.SetChildIndex(this.spinEdit_ScaleId, 0);
            this.Controls.SetChildIndex(this.groupControl_ConnectionType, 0);
            this.Controls.SetChildIndex(this.groupControl_SerialSetting, 0);
            this.Controls.SetChildIndex(this.groupControl_NetworkSetting, 0);
            this.Controls.SetChildIndex(this.labelControl_ScaleTypeNameIndex, 0);
            this.Controls.SetChildIndex(this.labelControl_ClientNameOfComScale, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_ScaleTypeNameIndex, 0);
            this.Controls.SetChildIndex(this.textEdit_ClientNameOfComScale, 0);
            this.Controls.SetChildIndex(this.simpleButton_GetThisPcName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SolriVelIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ScaleId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ConnectionType)).EndInit();
            this.groupControl_ConnectionType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ConnectionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SerialSetting)).EndInit();
            this.groupControl_SerialSetting.ResumeLayout(false);
            this.groupControl_SerialSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ComPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NetworkSetting)).EndInit();
            this.groupControl_NetworkSetting.ResumeLayout(false);
            this.groupControl_NetworkSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NetworkPortNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ScaleTypeNameIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ClientNameOfComScale.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEdit_ShopName;
        private DevExpress.XtraEditors.LabelControl labelControl_ShopName;
        private DevExpress.XtraEditors.TextEdit textEdit_SolriVelIp;
        private DevExpress.XtraEditors.LabelControl labelControl_RadinScaleIp;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ScaleId;
        private DevExpress.XtraEditors.LabelControl labelControl_ScaleId;
        private DevExpress.XtraEditors.GroupControl groupControl_ConnectionType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ConnectionType;
        private DevExpress.XtraEditors.GroupControl groupControl_SerialSetting;
        private DevExpress.XtraEditors.GroupControl groupControl_NetworkSetting;
        private DevExpress.XtraEditors.TextEdit textEdit_NetworkPortNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_NetworkPortNumber;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ComPort;
        private DevExpress.XtraEditors.LabelControl labelControl_ComPort;
        private DevExpress.XtraEditors.LabelControl labelControl_ScaleTypeNameIndex;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ScaleTypeNameIndex;
        private DevExpress.XtraEditors.TextEdit textEdit_ClientNameOfComScale;
        private DevExpress.XtraEditors.LabelControl labelControl_ClientNameOfComScale;
        private DevExpress.XtraEditors.SimpleButton simpleButton_GetThisPcName;
    }
}
