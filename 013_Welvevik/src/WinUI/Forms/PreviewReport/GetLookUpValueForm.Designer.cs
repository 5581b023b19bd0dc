namespace Welvevik.WinUI.Forms.PreviewReport
{
    partial class GetLookUpValueForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetLookUpValueForm));
            this.labelControl_MyValue = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_MyValue = new DevExpress.XtraEditors.LookUpEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MyValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 83);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(466, 51);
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
            // labelControl_MyValue
            // 
            this.labelControl_MyValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MyValue.Appearance.Options.UseFont = true;
            this.labelControl_MyValue.Location = new System.Drawing.Point(267, 32);
            this.labelControl_MyValue.Name = "labelControl_MyValue";
            this.labelControl_MyValue.Size = new System.Drawing.Size(63, 13);
            this.labelControl_MyValue.TabIndex = 4;
            this.labelControl_MyValue.Text = "labelControl1";
            // 
            // lookUpEdit_MyValue
            // 
            this.lookUpEdit_MyValue.Location = new System.Drawing.Point(14, 29);
            this.lookUpEdit_MyValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MyValue.Name = "lookUpEdit_MyValue";
            this.lookUpEdit_MyValue.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MyValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MyValue.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MyValue.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MyValue.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_MyValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MyValue.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Equal;
            this.lookUpEdit_MyValue.Properties.ShowHeader = false;
            this.lookUpEdit_MyValue.Size = new System.Drawing.Size(248, 20);
            this.lookUpEdit_MyValue.TabIndex = 5;
            this.lookUpEdit_MyValue.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MyValue_QueryPopUp);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // GetLookUpValueForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 134);
            this.Controls.Add(this.lookUpEdit_MyValue);
            this.Controls.Add(this.labelControl_MyValue);
            this.Name = "GetLookUpValueForm";
            this.Text = "GetLookUpValueForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GetLookUpValueForm_FormClosing);
            this.Load += new System.EventHandler(this.GetLookUpValueForm_Load);
            this.Controls.SetChildIndex(this.labelControl_MyValue, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_MyValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MyValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_MyValue;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MyValue;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
