namespace Welvevik.WinUI.Forms
{
	partial class InvoiceMaliDarsadTakhfifForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.TextEdit textEdit_DarsadTakhfif;
		private DevExpress.XtraEditors.LabelControl labelControl_DarsadTakhfif;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceMaliDarsadTakhfifForm));
			textEdit_DarsadTakhfif = new DevExpress.XtraEditors.TextEdit();
			labelControl_DarsadTakhfif = new DevExpress.XtraEditors.LabelControl();
			dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
			((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
			panelControl_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)textEdit_DarsadTakhfif.Properties).BeginInit();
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
			// textEdit_DarsadTakhfif
			// 
			textEdit_DarsadTakhfif.Location = new System.Drawing.Point(369, 28);
			textEdit_DarsadTakhfif.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			textEdit_DarsadTakhfif.Name = "textEdit_DarsadTakhfif";
			textEdit_DarsadTakhfif.Parmida_ActivePlusMultiKeys = false;
			textEdit_DarsadTakhfif.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			textEdit_DarsadTakhfif.Properties.Appearance.Options.UseFont = true;
			textEdit_DarsadTakhfif.Properties.MaxLength = 6;
			textEdit_DarsadTakhfif.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_DarsadTakhfif_KeyDown);
			textEdit_DarsadTakhfif.Size = new System.Drawing.Size(165, 20);
			textEdit_DarsadTakhfif.TabIndex = 9;
			// 
			// labelControl_DarsadTakhfif
			// 
			labelControl_DarsadTakhfif.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			labelControl_DarsadTakhfif.Appearance.Options.UseFont = true;
			labelControl_DarsadTakhfif.Location = new System.Drawing.Point(539, 30);
			labelControl_DarsadTakhfif.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelControl_DarsadTakhfif.Name = "labelControl_DarsadTakhfif";
			labelControl_DarsadTakhfif.Size = new System.Drawing.Size(80, 13);
			labelControl_DarsadTakhfif.TabIndex = 8;
			labelControl_DarsadTakhfif.Text = "درصد تخفیف :";
			// 
			// dxErrorProvider1
			// 
			dxErrorProvider1.ContainerControl = this;
			// 
			// InvoiceMaliDarsadTakhfifForm
			// 
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(685, 128);
			Controls.Add(textEdit_DarsadTakhfif);
			Controls.Add(labelControl_DarsadTakhfif);
			Name = "InvoiceMaliDarsadTakhfifForm";
			Text = "InvoiceMaliDarsadTakhfifForm";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(InvoiceMaliDarsadTakhfifForm_FormClosing);
			Load += new System.EventHandler(InvoiceMaliDarsadTakhfifForm_Load);
			Controls.SetChildIndex(panelControl_Bottom, 0);
			Controls.SetChildIndex(labelControl_DarsadTakhfif, 0);
			Controls.SetChildIndex(textEdit_DarsadTakhfif, 0);
			((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
			panelControl_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)textEdit_DarsadTakhfif.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dxErrorProvider1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
