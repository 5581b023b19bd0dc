namespace Welvevik.WinUI.Forms
{
    partial class PublicRestPrinterKitchenForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PublicRestPrinterKitchenForm));
            this.lookUpEdit_Kitchen = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_PaperName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Kitchen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 87);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(391, 49);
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
            // lookUpEdit_Kitchen
            // 
            this.lookUpEdit_Kitchen.Location = new System.Drawing.Point(35, 43);
            this.lookUpEdit_Kitchen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Kitchen.Name = "lookUpEdit_Kitchen";
            this.lookUpEdit_Kitchen.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Kitchen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Kitchen.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Kitchen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Kitchen.Size = new System.Drawing.Size(183, 20);
            this.lookUpEdit_Kitchen.TabIndex = 50;
            this.lookUpEdit_Kitchen.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Kitchen_QueryPopUp);
            // 
            // labelControl_PaperName
            // 
            this.labelControl_PaperName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PaperName.Appearance.Options.UseFont = true;
            this.labelControl_PaperName.Location = new System.Drawing.Point(224, 46);
            this.labelControl_PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PaperName.Name = "labelControl_PaperName";
            this.labelControl_PaperName.Size = new System.Drawing.Size(110, 13);
            this.labelControl_PaperName.TabIndex = 147;
            this.labelControl_PaperName.Text = "انتخاب آشپزخانه مرتبط :";
            // 
            // PublicRestPrinterKitchenForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 136);
            this.Controls.Add(this.labelControl_PaperName);
            this.Controls.Add(this.lookUpEdit_Kitchen);
            this.Name = "PublicRestPrinterKitchenForm";
            this.Text = "PublicRestPrinterKitchenForm";
            this.Load += new System.EventHandler(this.PublicRestPrinterKitchenForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Kitchen, 0);
            this.Controls.SetChildIndex(this.labelControl_PaperName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Kitchen.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Kitchen;
        private DevExpress.XtraEditors.LabelControl labelControl_PaperName;
    }
}
