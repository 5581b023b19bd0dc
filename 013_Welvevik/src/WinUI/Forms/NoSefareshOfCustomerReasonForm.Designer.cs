namespace Welvevik.WinUI.Forms
{
	partial class NoSefareshOfCustomerReasonForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.TextEdit textEdit_Reason;
		private DevExpress.XtraEditors.LabelControl labelControl_Reason;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoSefareshOfCustomerReasonForm));
			textEdit_Reason = new DevExpress.XtraEditors.TextEdit();
			labelControl_Reason = new DevExpress.XtraEditors.LabelControl();
			dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
			((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
			panelControl_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)textEdit_Reason.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dxErrorProvider1).BeginInit();
			SuspendLayout();
			// 
			// panelControl_Bottom
			// 
			panelControl_Bottom.Location = new System.Drawing.Point(0, 78);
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
			// textEdit_Reason
			// 
			textEdit_Reason.Location = new System.Drawing.Point(69, 28);
			textEdit_Reason.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			textEdit_Reason.Name = "textEdit_Reason";
			textEdit_Reason.Parmida_ActivePlusMultiKeys = false;
			textEdit_Reason.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			textEdit_Reason.Properties.Appearance.Options.UseFont = true;
			textEdit_Reason.Properties.MaxLength = 100;
			textEdit_Reason.Size = new System.Drawing.Size(465, 20);
			textEdit_Reason.TabIndex = 9;
			// 
			// labelControl_Reason
			// 
			labelControl_Reason.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			labelControl_Reason.Appearance.Options.UseFont = true;
			labelControl_Reason.Location = new System.Drawing.Point(539, 30);
			labelControl_Reason.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelControl_Reason.Name = "labelControl_Reason";
			labelControl_Reason.Size = new System.Drawing.Size(80, 13);
			labelControl_Reason.TabIndex = 8;
			labelControl_Reason.Text = "علت عدم سفارش :";
			// 
			// dxErrorProvider1
			// 
			dxErrorProvider1.ContainerControl = this;
			// 
			// NoSefareshOfCustomerReasonForm
			// 
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(685, 128);
			Controls.Add(textEdit_Reason);
			Controls.Add(labelControl_Reason);
			Name = "NoSefareshOfCustomerReasonForm";
			Text = "NoSefareshOfCustomerReasonForm";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(NoSefareshOfCustomerReasonForm_FormClosing);
			Load += new System.EventHandler(NoSefareshOfCustomerReasonForm_Load);
			Controls.SetChildIndex(panelControl_Bottom, 0);
			Controls.SetChildIndex(labelControl_Reason, 0);
			Controls.SetChildIndex(textEdit_Reason, 0);
			((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
			panelControl_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)textEdit_Reason.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dxErrorProvider1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
