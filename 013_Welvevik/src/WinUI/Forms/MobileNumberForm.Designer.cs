namespace Welvevik.WinUI.Forms
{
	partial class MobileNumberForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.TextEdit textEdit_MobileNumber;
		private DevExpress.XtraEditors.LabelControl labelControl_MobileNumber;
		private DevExpress.XtraEditors.TextEdit textEdit_Description;
		private DevExpress.XtraEditors.LabelControl labelControl_Description;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MobileNumberForm));
			textEdit_MobileNumber = new DevExpress.XtraEditors.TextEdit();
			labelControl_MobileNumber = new DevExpress.XtraEditors.LabelControl();
			textEdit_Description = new DevExpress.XtraEditors.TextEdit();
			labelControl_Description = new DevExpress.XtraEditors.LabelControl();
			dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
			((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
			panelControl_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)textEdit_MobileNumber.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEdit_Description.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dxErrorProvider1).BeginInit();
			SuspendLayout();
			// 
			// panelControl_Bottom
			// 
			panelControl_Bottom.Location = new System.Drawing.Point(0, 102);
			panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			panelControl_Bottom.Size = new System.Drawing.Size(685, 50);
			// 
			// simpleButton_Enseraf
			// 
			simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			simpleButton_Enseraf.Appearance.Options.UseFont = true;
			simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
			simpleButton_Enseraf.Click += new System.EventHandler(simpleButton_Enseraf_Click);
			// 
			// simpleButton_Taeed
			// 
			simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			simpleButton_Taeed.Appearance.Options.UseFont = true;
			simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
			simpleButton_Taeed.Click += new System.EventHandler(simpleButton_Taeed_Click);
			// 
			// textEdit_MobileNumber
			// 
			textEdit_MobileNumber.Location = new System.Drawing.Point(69, 28);
			textEdit_MobileNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			textEdit_MobileNumber.Name = "textEdit_MobileNumber";
			textEdit_MobileNumber.Parmida_ActivePlusMultiKeys = false;
			textEdit_MobileNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			textEdit_MobileNumber.Properties.Appearance.Options.UseFont = true;
			textEdit_MobileNumber.Properties.MaxLength = 11;
			textEdit_MobileNumber.Size = new System.Drawing.Size(465, 20);
			textEdit_MobileNumber.TabIndex = 9;
			// 
			// labelControl_MobileNumber
			// 
			labelControl_MobileNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			labelControl_MobileNumber.Appearance.Options.UseFont = true;
			labelControl_MobileNumber.Location = new System.Drawing.Point(539, 30);
			labelControl_MobileNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelControl_MobileNumber.Name = "labelControl_MobileNumber";
			labelControl_MobileNumber.Size = new System.Drawing.Size(80, 13);
			labelControl_MobileNumber.TabIndex = 8;
			labelControl_MobileNumber.Text = "شماره موبایل :";
			// 
			// textEdit_Description
			// 
			textEdit_Description.Location = new System.Drawing.Point(69, 52);
			textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			textEdit_Description.Name = "textEdit_Description";
			textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			textEdit_Description.Properties.Appearance.Options.UseFont = true;
			textEdit_Description.Properties.MaxLength = 100;
			textEdit_Description.Size = new System.Drawing.Size(465, 20);
			textEdit_Description.TabIndex = 11;
			// 
			// labelControl_Description
			// 
			labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			labelControl_Description.Appearance.Options.UseFont = true;
			labelControl_Description.Location = new System.Drawing.Point(539, 54);
			labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelControl_Description.Name = "labelControl_Description";
			labelControl_Description.Size = new System.Drawing.Size(80, 13);
			labelControl_Description.TabIndex = 10;
			labelControl_Description.Text = "توضیحات :";
			// 
			// dxErrorProvider1
			// 
			dxErrorProvider1.ContainerControl = this;
			// 
			// MobileNumberForm
			// 
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(685, 152);
			Controls.Add(textEdit_MobileNumber);
			Controls.Add(labelControl_MobileNumber);
			Controls.Add(textEdit_Description);
			Controls.Add(labelControl_Description);
			Name = "MobileNumberForm";
			Text = "MobileNumberForm";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(MobileNumberForm_FormClosing);
			Load += new System.EventHandler(MobileNumberForm_Load);
			Controls.SetChildIndex(panelControl_Bottom, 0);
			Controls.SetChildIndex(labelControl_MobileNumber, 0);
			Controls.SetChildIndex(textEdit_MobileNumber, 0);
			Controls.SetChildIndex(labelControl_Description, 0);
			Controls.SetChildIndex(textEdit_Description, 0);
			((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
			panelControl_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)textEdit_MobileNumber.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEdit_Description.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dxErrorProvider1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
