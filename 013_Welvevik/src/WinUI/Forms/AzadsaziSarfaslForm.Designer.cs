namespace Welvevik.WinUI.Forms
{
    partial class AzadsaziSarfaslForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AzadsaziSarfaslForm));
            this.labelControl_Information = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Sarfasl1 = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Sarfasl1 = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Sarfasl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Sarfasl2 = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Sarfasl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Sarfasl2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 148);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(440, 53);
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
            // labelControl_Information
            // 
            this.labelControl_Information.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Information.Appearance.Options.UseFont = true;
            this.labelControl_Information.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_Information.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_Information.Location = new System.Drawing.Point(14, 10);
            this.labelControl_Information.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Information.Name = "labelControl_Information";
            this.labelControl_Information.Size = new System.Drawing.Size(405, 17);
            this.labelControl_Information.TabIndex = 2;
            this.labelControl_Information.Text = "نام کالا :";
            // 
            // simpleButton_Sarfasl1
            // 
            this.simpleButton_Sarfasl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Sarfasl1.Appearance.Options.UseFont = true;
            this.simpleButton_Sarfasl1.Location = new System.Drawing.Point(27, 89);
            this.simpleButton_Sarfasl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Sarfasl1.Name = "simpleButton_Sarfasl1";
            this.simpleButton_Sarfasl1.Size = new System.Drawing.Size(25, 20);
            this.simpleButton_Sarfasl1.TabIndex = 13;
            this.simpleButton_Sarfasl1.Text = "...";
            this.simpleButton_Sarfasl1.Click += new System.EventHandler(this.simpleButton_Sarfasl1_Click);
            // 
            // lookUpEdit_Sarfasl1
            // 
            this.lookUpEdit_Sarfasl1.Location = new System.Drawing.Point(57, 89);
            this.lookUpEdit_Sarfasl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Sarfasl1.Name = "lookUpEdit_Sarfasl1";
            this.lookUpEdit_Sarfasl1.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Sarfasl1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Sarfasl1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Sarfasl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Sarfasl1.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Sarfasl1.Size = new System.Drawing.Size(294, 20);
            this.lookUpEdit_Sarfasl1.TabIndex = 12;
            this.lookUpEdit_Sarfasl1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Sarfasl1_QueryPopUp);
            this.lookUpEdit_Sarfasl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Sarfasl1_KeyPress);
            // 
            // labelControl_Sarfasl1
            // 
            this.labelControl_Sarfasl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Sarfasl1.Appearance.Options.UseFont = true;
            this.labelControl_Sarfasl1.Location = new System.Drawing.Point(356, 93);
            this.labelControl_Sarfasl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sarfasl1.Name = "labelControl_Sarfasl1";
            this.labelControl_Sarfasl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl_Sarfasl1.TabIndex = 11;
            this.labelControl_Sarfasl1.Text = "سرفصل اول :";
            // 
            // lookUpEdit_Sarfasl2
            // 
            this.lookUpEdit_Sarfasl2.Location = new System.Drawing.Point(57, 111);
            this.lookUpEdit_Sarfasl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Sarfasl2.Name = "lookUpEdit_Sarfasl2";
            this.lookUpEdit_Sarfasl2.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Sarfasl2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Sarfasl2.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Sarfasl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Sarfasl2.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Sarfasl2.Size = new System.Drawing.Size(294, 20);
            this.lookUpEdit_Sarfasl2.TabIndex = 15;
            this.lookUpEdit_Sarfasl2.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Sarfasl2_QueryPopUp);
            this.lookUpEdit_Sarfasl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Sarfasl2_KeyPress);
            // 
            // labelControl_Sarfasl2
            // 
            this.labelControl_Sarfasl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Sarfasl2.Appearance.Options.UseFont = true;
            this.labelControl_Sarfasl2.Location = new System.Drawing.Point(356, 114);
            this.labelControl_Sarfasl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Sarfasl2.Name = "labelControl_Sarfasl2";
            this.labelControl_Sarfasl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl_Sarfasl2.TabIndex = 14;
            this.labelControl_Sarfasl2.Text = "سرفصل دوم :";
            // 
            // simpleButton_Sarfasl2
            // 
            this.simpleButton_Sarfasl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Sarfasl2.Appearance.Options.UseFont = true;
            this.simpleButton_Sarfasl2.Location = new System.Drawing.Point(27, 112);
            this.simpleButton_Sarfasl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Sarfasl2.Name = "simpleButton_Sarfasl2";
            this.simpleButton_Sarfasl2.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_Sarfasl2.TabIndex = 16;
            this.simpleButton_Sarfasl2.Text = "...";
            this.simpleButton_Sarfasl2.Click += new System.EventHandler(this.simpleButton_Sarfasl2_Click);
            // 
            // AzadsaziSarfaslForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 201);
            this.Controls.Add(this.simpleButton_Sarfasl2);
            this.Controls.Add(this.lookUpEdit_Sarfasl2);
            this.Controls.Add(this.labelControl_Sarfasl2);
            this.Controls.Add(this.simpleButton_Sarfasl1);
            this.Controls.Add(this.lookUpEdit_Sarfasl1);
            this.Controls.Add(this.labelControl_Sarfasl1);
            this.Controls.Add(this.labelControl_Information);
            this.Name = "AzadsaziSarfaslForm";
            this.Text = "AzadsaziSarfaslForm";
            this.Load += new System.EventHandler(this.AzadsaziSarfaslForm_Load);
            this.Controls.SetChildIndex(this.labelControl_Information, 0);
            this.Controls.SetChildIndex(this.labelControl_Sarfasl1, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Sarfasl1, 0);
            this.Controls.SetChildIndex(this.simpleButton_Sarfasl1, 0);
            this.Controls.SetChildIndex(this.labelControl_Sarfasl2, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Sarfasl2, 0);
            this.Controls.SetChildIndex(this.simpleButton_Sarfasl2, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Sarfasl2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Information;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Sarfasl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Sarfasl1;
        private DevExpress.XtraEditors.LabelControl labelControl_Sarfasl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Sarfasl2;
        private DevExpress.XtraEditors.LabelControl labelControl_Sarfasl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Sarfasl2;
    }
}
