namespace Welvevik.WinUI.Forms
{
	partial class CakeMaghzTypeForm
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CakeMaghzTypeForm));
			this.labelControl_CakeMaghzTypeName = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_CakeMaghzTypeName = new DevExpress.XtraEditors.TextEdit();
			this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.labelControl_PriceAddedValue = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_PriceAddedValue = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
			this.panelControl_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_CakeMaghzTypeName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PriceAddedValue.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl_Bottom
			// 
			this.panelControl_Bottom.Location = new System.Drawing.Point(0, 178);
			this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.panelControl_Bottom.Size = new System.Drawing.Size(478, 63);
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
			// barButtonItem_Last
			// 
			this.barButtonItem_Last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
			this.barButtonItem_Last.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
			// 
			// barButtonItem_Next
			// 
			this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
			// 
			// barButtonItem_Previous
			// 
			this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
			// 
			// barButtonItem_First
			// 
			this.barButtonItem_First.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
			// 
			// bar1
			// 
			this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bar1.BarAppearance.Normal.Options.UseFont = true;
			this.bar1.OptionsBar.AllowRename = true;
			// 
			// barStaticItem_TitleText
			// 
			this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
			this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
			// 
			// barStaticItem_Today
			// 
			this.barStaticItem_Today.Caption = "امروز : یکشنبه  1399/04/15";
			this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
			this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
			// 
			// barStaticItem_UserName
			// 
			this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
			this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
			// 
			// bar3
			// 
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			// 
			// labelControl_CakeMaghzTypeName
			// 
			this.labelControl_CakeMaghzTypeName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.labelControl_CakeMaghzTypeName.Appearance.Options.UseFont = true;
			this.labelControl_CakeMaghzTypeName.Location = new System.Drawing.Point(365, 68);
			this.labelControl_CakeMaghzTypeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_CakeMaghzTypeName.Name = "labelControl_CakeMaghzTypeName";
			this.labelControl_CakeMaghzTypeName.Size = new System.Drawing.Size(72, 13);
			this.labelControl_CakeMaghzTypeName.TabIndex = 14;
			this.labelControl_CakeMaghzTypeName.Text = "نوع مغز / میوه :";
			// 
			// textEdit_CakeMaghzTypeName
			// 
			this.textEdit_CakeMaghzTypeName.Location = new System.Drawing.Point(54, 65);
			this.textEdit_CakeMaghzTypeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_CakeMaghzTypeName.MenuManager = this.barManager1;
			this.textEdit_CakeMaghzTypeName.Name = "textEdit_CakeMaghzTypeName";
			this.textEdit_CakeMaghzTypeName.Parmida_ActivePlusMultiKeys = false;
			this.textEdit_CakeMaghzTypeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.textEdit_CakeMaghzTypeName.Properties.Appearance.Options.UseFont = true;
			this.textEdit_CakeMaghzTypeName.Properties.MaxLength = 50;
			this.textEdit_CakeMaghzTypeName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.textEdit_CakeMaghzTypeName.Size = new System.Drawing.Size(305, 20);
			this.textEdit_CakeMaghzTypeName.TabIndex = 13;
			this.textEdit_CakeMaghzTypeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_CakeMaghzTypeName_KeyDown);
			// 
			// dxErrorProvider1
			// 
			this.dxErrorProvider1.ContainerControl = this;
			// 
			// labelControl_PriceAddedValue
			// 
			this.labelControl_PriceAddedValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_PriceAddedValue.Appearance.Options.UseFont = true;
			this.labelControl_PriceAddedValue.Location = new System.Drawing.Point(57, 106);
			this.labelControl_PriceAddedValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_PriceAddedValue.Name = "labelControl_PriceAddedValue";
			this.labelControl_PriceAddedValue.Size = new System.Drawing.Size(365, 13);
			this.labelControl_PriceAddedValue.TabIndex = 24;
			this.labelControl_PriceAddedValue.Text = "در صورت انتخاب در فرم سفارش کیک ، مبلغ زیر به ازای هر کیلو کیک ، اضافه گردد";
			// 
			// textEdit_PriceAddedValue
			// 
			this.textEdit_PriceAddedValue.EditValue = "0";
			this.textEdit_PriceAddedValue.Location = new System.Drawing.Point(262, 132);
			this.textEdit_PriceAddedValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_PriceAddedValue.MenuManager = this.barManager1;
			this.textEdit_PriceAddedValue.Name = "textEdit_PriceAddedValue";
			this.textEdit_PriceAddedValue.Parmida_ActivePlusMultiKeys = true;
			this.textEdit_PriceAddedValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEdit_PriceAddedValue.Properties.Appearance.Options.UseFont = true;
			this.textEdit_PriceAddedValue.Properties.DisplayFormat.FormatString = "N0";
			this.textEdit_PriceAddedValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_PriceAddedValue.Properties.EditFormat.FormatString = "N0";
			this.textEdit_PriceAddedValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_PriceAddedValue.Properties.Mask.BeepOnError = true;
			this.textEdit_PriceAddedValue.Properties.Mask.EditMask = "N0";
			this.textEdit_PriceAddedValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEdit_PriceAddedValue.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEdit_PriceAddedValue.Properties.MaxLength = 13;
			this.textEdit_PriceAddedValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_PriceAddedValue.Size = new System.Drawing.Size(107, 20);
			this.textEdit_PriceAddedValue.TabIndex = 23;
			this.textEdit_PriceAddedValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_PriceAddedValue_KeyDown);
			this.textEdit_PriceAddedValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PriceAddedValue_KeyPress);
			// 
			// CakeMaghzTypeForm
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(478, 284);
			this.Controls.Add(this.labelControl_PriceAddedValue);
			this.Controls.Add(this.textEdit_PriceAddedValue);
			this.Controls.Add(this.labelControl_CakeMaghzTypeName);
			this.Controls.Add(this.textEdit_CakeMaghzTypeName);
			this.Name = "CakeMaghzTypeForm";
			this.Text = "CakeMaghzTypeForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CakeMaghzTypeForm_FormClosed);
			this.Load += new System.EventHandler(this.CakeMaghzTypeForm_Load);
			this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
			this.Controls.SetChildIndex(this.textEdit_CakeMaghzTypeName, 0);
			this.Controls.SetChildIndex(this.labelControl_CakeMaghzTypeName, 0);
			this.Controls.SetChildIndex(this.textEdit_PriceAddedValue, 0);
			this.Controls.SetChildIndex(this.labelControl_PriceAddedValue, 0);
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
			this.panelControl_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_CakeMaghzTypeName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_PriceAddedValue.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl labelControl_CakeMaghzTypeName;
		private DevExpress.XtraEditors.TextEdit textEdit_CakeMaghzTypeName;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
		private DevExpress.XtraEditors.LabelControl labelControl_PriceAddedValue;
		private DevExpress.XtraEditors.TextEdit textEdit_PriceAddedValue;
	}
}
