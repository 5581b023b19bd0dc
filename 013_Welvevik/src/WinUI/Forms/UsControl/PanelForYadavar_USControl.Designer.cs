namespace Welvevik.WinUI.Forms.UsControl
{
    partial class PanelForYadavar_USControl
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
            this.textEdit_CheckOut = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CheckOut = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CheckIn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CheckIn = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Kharid = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Kharid = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Foroosh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Foroosh = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_Day = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Event = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Kharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Foroosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textEdit_CheckOut
            // 
            this.textEdit_CheckOut.EditValue = "0";
            this.textEdit_CheckOut.Location = new System.Drawing.Point(2, 2);
            this.textEdit_CheckOut.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_CheckOut.Name = "textEdit_CheckOut";
            this.textEdit_CheckOut.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CheckOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CheckOut.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckOut.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_CheckOut.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CheckOut.Properties.Mask.EditMask = "n0";
            this.textEdit_CheckOut.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CheckOut.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_CheckOut.Properties.MaxLength = 13;
            this.textEdit_CheckOut.Properties.ReadOnly = true;
            this.textEdit_CheckOut.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckOut.Size = new System.Drawing.Size(94, 20);
            this.textEdit_CheckOut.TabIndex = 83;
            // 
            // labelControl_CheckOut
            // 
            this.labelControl_CheckOut.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CheckOut.Appearance.Options.UseFont = true;
            this.labelControl_CheckOut.Location = new System.Drawing.Point(101, 5);
            this.labelControl_CheckOut.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_CheckOut.Name = "labelControl_CheckOut";
            this.labelControl_CheckOut.Size = new System.Drawing.Size(25, 13);
            this.labelControl_CheckOut.TabIndex = 82;
            this.labelControl_CheckOut.Text = "چک -";
            this.labelControl_CheckOut.ToolTip = "چک پرداختی";
            // 
            // textEdit_CheckIn
            // 
            this.textEdit_CheckIn.EditValue = "0";
            this.textEdit_CheckIn.Location = new System.Drawing.Point(2, 24);
            this.textEdit_CheckIn.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_CheckIn.Name = "textEdit_CheckIn";
            this.textEdit_CheckIn.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CheckIn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CheckIn.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CheckIn.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_CheckIn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_CheckIn.Properties.Mask.EditMask = "n0";
            this.textEdit_CheckIn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_CheckIn.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_CheckIn.Properties.MaxLength = 13;
            this.textEdit_CheckIn.Properties.ReadOnly = true;
            this.textEdit_CheckIn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CheckIn.Size = new System.Drawing.Size(94, 20);
            this.textEdit_CheckIn.TabIndex = 85;
            // 
            // labelControl_CheckIn
            // 
            this.labelControl_CheckIn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CheckIn.Appearance.Options.UseFont = true;
            this.labelControl_CheckIn.Location = new System.Drawing.Point(101, 26);
            this.labelControl_CheckIn.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_CheckIn.Name = "labelControl_CheckIn";
            this.labelControl_CheckIn.Size = new System.Drawing.Size(29, 13);
            this.labelControl_CheckIn.TabIndex = 84;
            this.labelControl_CheckIn.Text = "چک +";
            this.labelControl_CheckIn.ToolTip = "چک دریافتی";
            // 
            // textEdit_Kharid
            // 
            this.textEdit_Kharid.EditValue = "0";
            this.textEdit_Kharid.Location = new System.Drawing.Point(2, 45);
            this.textEdit_Kharid.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Kharid.Name = "textEdit_Kharid";
            this.textEdit_Kharid.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Kharid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Kharid.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Kharid.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Kharid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Kharid.Properties.Mask.EditMask = "n0";
            this.textEdit_Kharid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Kharid.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Kharid.Properties.MaxLength = 13;
            this.textEdit_Kharid.Properties.ReadOnly = true;
            this.textEdit_Kharid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Kharid.Size = new System.Drawing.Size(94, 20);
            this.textEdit_Kharid.TabIndex = 87;
            // 
            // labelControl_Kharid
            // 
            this.labelControl_Kharid.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Kharid.Appearance.Options.UseFont = true;
            this.labelControl_Kharid.Location = new System.Drawing.Point(101, 47);
            this.labelControl_Kharid.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Kharid.Name = "labelControl_Kharid";
            this.labelControl_Kharid.Size = new System.Drawing.Size(21, 13);
            this.labelControl_Kharid.TabIndex = 86;
            this.labelControl_Kharid.Text = "خرید";
            // 
            // textEdit_Foroosh
            // 
            this.textEdit_Foroosh.EditValue = "0";
            this.textEdit_Foroosh.Location = new System.Drawing.Point(2, 67);
            this.textEdit_Foroosh.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_Foroosh.Name = "textEdit_Foroosh";
            this.textEdit_Foroosh.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Foroosh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Foroosh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Foroosh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Foroosh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Foroosh.Properties.Mask.EditMask = "n0";
            this.textEdit_Foroosh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Foroosh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Foroosh.Properties.MaxLength = 13;
            this.textEdit_Foroosh.Properties.ReadOnly = true;
            this.textEdit_Foroosh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Foroosh.Size = new System.Drawing.Size(94, 20);
            this.textEdit_Foroosh.TabIndex = 89;
            // 
            // labelControl_Foroosh
            // 
            this.labelControl_Foroosh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Foroosh.Appearance.Options.UseFont = true;
            this.labelControl_Foroosh.Location = new System.Drawing.Point(101, 69);
            this.labelControl_Foroosh.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Foroosh.Name = "labelControl_Foroosh";
            this.labelControl_Foroosh.Size = new System.Drawing.Size(28, 13);
            this.labelControl_Foroosh.TabIndex = 88;
            this.labelControl_Foroosh.Text = "فروش";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl_Day);
            this.panelControl1.Controls.Add(this.simpleButton_Event);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 96);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(177, 32);
            this.panelControl1.TabIndex = 90;
            // 
            // labelControl_Day
            // 
            this.labelControl_Day.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Day.Appearance.Options.UseFont = true;
            this.labelControl_Day.Appearance.Options.UseTextOptions = true;
            this.labelControl_Day.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_Day.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_Day.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_Day.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_Day.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl_Day.Location = new System.Drawing.Point(130, 2);
            this.labelControl_Day.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Day.Name = "labelControl_Day";
            this.labelControl_Day.Size = new System.Drawing.Size(45, 28);
            this.labelControl_Day.TabIndex = 91;
            this.labelControl_Day.Text = "1";
            // 
            // simpleButton_Event
            // 
            this.simpleButton_Event.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Event.Appearance.Options.UseFont = true;
            this.simpleButton_Event.Appearance.Options.UseTextOptions = true;
            this.simpleButton_Event.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButton_Event.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleButton_Event.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton_Event.Location = new System.Drawing.Point(2, 2);
            this.simpleButton_Event.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_Event.Name = "simpleButton_Event";
            this.simpleButton_Event.Size = new System.Drawing.Size(31, 28);
            this.simpleButton_Event.TabIndex = 0;
            this.simpleButton_Event.Text = "...";
            this.simpleButton_Event.ToolTip = "لیست رویدادها";
            this.simpleButton_Event.Visible = false;
            // 
            // PanelForYadavar_USControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.textEdit_Foroosh);
            this.Controls.Add(this.labelControl_Foroosh);
            this.Controls.Add(this.textEdit_Kharid);
            this.Controls.Add(this.labelControl_Kharid);
            this.Controls.Add(this.textEdit_CheckIn);
            this.Controls.Add(this.labelControl_CheckIn);
            this.Controls.Add(this.textEdit_CheckOut);
            this.Controls.Add(this.labelControl_CheckOut);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "PanelForYadavar_USControl";
            this.Size = new System.Drawing.Size(177, 128);
            this.Load += new System.EventHandler(this.PanelForYadavar_USControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CheckIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Kharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Foroosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DevExpress.XtraEditors.TextEdit textEdit_CheckOut;
        public DevExpress.XtraEditors.LabelControl labelControl_CheckOut;
        public DevExpress.XtraEditors.TextEdit textEdit_CheckIn;
        public DevExpress.XtraEditors.LabelControl labelControl_CheckIn;
        public DevExpress.XtraEditors.TextEdit textEdit_Kharid;
        public DevExpress.XtraEditors.LabelControl labelControl_Kharid;
        public DevExpress.XtraEditors.TextEdit textEdit_Foroosh;
        public DevExpress.XtraEditors.LabelControl labelControl_Foroosh;
        public DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.LabelControl labelControl_Day;
        public DevExpress.XtraEditors.SimpleButton simpleButton_Event;
    }
}
