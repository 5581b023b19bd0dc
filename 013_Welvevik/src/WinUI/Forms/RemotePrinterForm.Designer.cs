using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public partial class RemotePrinterForm
	{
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.RemotePrinterForm));
            this.spinEdit_FewPrintRemotePrinter = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewPrintRemotePrinter = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PrinterName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PaperName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PrinterName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PaperName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_PrinterSetting = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_RemotePrinterName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RemotePrinterName = new DevExpress.XtraEditors.LabelControl();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintRemotePrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RemotePrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 167);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(465, 60);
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
            this.barStaticItem_Today.Caption = "امروز : سه شنبه  1399/04/17";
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
            // spinEdit_FewPrintRemotePrinter
            // 
            this.spinEdit_FewPrintRemotePrinter.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewPrintRemotePrinter.Location = new System.Drawing.Point(253, 140);
            this.spinEdit_FewPrintRemotePrinter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewPrintRemotePrinter.Name = "spinEdit_FewPrintRemotePrinter";
            this.spinEdit_FewPrintRemotePrinter.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewPrintRemotePrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrintRemotePrinter.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrintRemotePrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewPrintRemotePrinter.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrintRemotePrinter.Properties.MaxLength = 2;
            this.spinEdit_FewPrintRemotePrinter.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewPrintRemotePrinter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewPrintRemotePrinter.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_FewPrintRemotePrinter.TabIndex = 139;
            this.spinEdit_FewPrintRemotePrinter.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_FewPrintRemotePrinter
            // 
            this.labelControl_FewPrintRemotePrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrintRemotePrinter.Appearance.Options.UseFont = true;
            this.labelControl_FewPrintRemotePrinter.Location = new System.Drawing.Point(310, 142);
            this.labelControl_FewPrintRemotePrinter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewPrintRemotePrinter.Name = "labelControl_FewPrintRemotePrinter";
            this.labelControl_FewPrintRemotePrinter.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewPrintRemotePrinter.TabIndex = 138;
            this.labelControl_FewPrintRemotePrinter.Text = "تعداد چاپ :";
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.EditValue = "";
            this.textEdit_PrinterName.Location = new System.Drawing.Point(81, 94);
            this.textEdit_PrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PrinterName.Name = "textEdit_PrinterName";
            this.textEdit_PrinterName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PrinterName.Properties.MaxLength = 50;
            this.textEdit_PrinterName.Properties.ReadOnly = true;
            this.textEdit_PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PrinterName.Size = new System.Drawing.Size(225, 20);
            this.textEdit_PrinterName.TabIndex = 137;
            // 
            // textEdit_PaperName
            // 
            this.textEdit_PaperName.EditValue = "";
            this.textEdit_PaperName.Location = new System.Drawing.Point(81, 117);
            this.textEdit_PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PaperName.Name = "textEdit_PaperName";
            this.textEdit_PaperName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PaperName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PaperName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PaperName.Properties.MaxLength = 50;
            this.textEdit_PaperName.Properties.ReadOnly = true;
            this.textEdit_PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PaperName.Size = new System.Drawing.Size(225, 20);
            this.textEdit_PaperName.TabIndex = 136;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            this.labelControl_PrinterName.Location = new System.Drawing.Point(311, 98);
            this.labelControl_PrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PrinterName.Name = "labelControl_PrinterName";
            this.labelControl_PrinterName.Size = new System.Drawing.Size(47, 13);
            this.labelControl_PrinterName.TabIndex = 133;
            this.labelControl_PrinterName.Text = "نام چاپگر :";
            // 
            // labelControl_PaperName
            // 
            this.labelControl_PaperName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PaperName.Appearance.Options.UseFont = true;
            this.labelControl_PaperName.Location = new System.Drawing.Point(311, 119);
            this.labelControl_PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PaperName.Name = "labelControl_PaperName";
            this.labelControl_PaperName.Size = new System.Drawing.Size(55, 13);
            this.labelControl_PaperName.TabIndex = 135;
            this.labelControl_PaperName.Text = "اندازه کاغذ :";
            // 
            // simpleButton_PrinterSetting
            // 
            this.simpleButton_PrinterSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PrinterSetting.Appearance.Options.UseFont = true;
            this.simpleButton_PrinterSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PrinterSetting.ImageOptions.Image")));
            this.simpleButton_PrinterSetting.Location = new System.Drawing.Point(38, 94);
            this.simpleButton_PrinterSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_PrinterSetting.Name = "simpleButton_PrinterSetting";
            this.simpleButton_PrinterSetting.Size = new System.Drawing.Size(38, 38);
            this.simpleButton_PrinterSetting.TabIndex = 134;
            this.simpleButton_PrinterSetting.ToolTip = "انتخاب چاپگر";
            this.simpleButton_PrinterSetting.Click += new System.EventHandler(this.simpleButton_PrinterSetting_Click);
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.EditValue = "";
            this.textEdit_Description.Location = new System.Drawing.Point(81, 72);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 150;
            this.textEdit_Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Description.Size = new System.Drawing.Size(225, 20);
            this.textEdit_Description.TabIndex = 141;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(311, 75);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 140;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // textEdit_RemotePrinterName
            // 
            this.textEdit_RemotePrinterName.EditValue = "";
            this.textEdit_RemotePrinterName.Location = new System.Drawing.Point(81, 49);
            this.textEdit_RemotePrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RemotePrinterName.Name = "textEdit_RemotePrinterName";
            this.textEdit_RemotePrinterName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_RemotePrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RemotePrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RemotePrinterName.Properties.MaxLength = 50;
            this.textEdit_RemotePrinterName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_RemotePrinterName.Size = new System.Drawing.Size(225, 20);
            this.textEdit_RemotePrinterName.TabIndex = 143;
            // 
            // labelControl_RemotePrinterName
            // 
            this.labelControl_RemotePrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RemotePrinterName.Appearance.Options.UseFont = true;
            this.labelControl_RemotePrinterName.Location = new System.Drawing.Point(311, 52);
            this.labelControl_RemotePrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RemotePrinterName.Name = "labelControl_RemotePrinterName";
            this.labelControl_RemotePrinterName.Size = new System.Drawing.Size(85, 13);
            this.labelControl_RemotePrinterName.TabIndex = 142;
            this.labelControl_RemotePrinterName.Text = "نام مستعار چاپگر :";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // RemotePrinterForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 270);
            this.Controls.Add(this.textEdit_RemotePrinterName);
            this.Controls.Add(this.labelControl_RemotePrinterName);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.spinEdit_FewPrintRemotePrinter);
            this.Controls.Add(this.labelControl_FewPrintRemotePrinter);
            this.Controls.Add(this.textEdit_PrinterName);
            this.Controls.Add(this.textEdit_PaperName);
            this.Controls.Add(this.labelControl_PrinterName);
            this.Controls.Add(this.labelControl_PaperName);
            this.Controls.Add(this.simpleButton_PrinterSetting);
            this.Name = "RemotePrinterForm";
            this.Text = "RemotePrinterForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RemotePrinterForm_FormClosed);
            this.Load += new System.EventHandler(this.RemotePrinterForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.simpleButton_PrinterSetting, 0);
            this.Controls.SetChildIndex(this.labelControl_PaperName, 0);
            this.Controls.SetChildIndex(this.labelControl_PrinterName, 0);
            this.Controls.SetChildIndex(this.textEdit_PaperName, 0);
            this.Controls.SetChildIndex(this.textEdit_PrinterName, 0);
            this.Controls.SetChildIndex(this.labelControl_FewPrintRemotePrinter, 0);
            this.Controls.SetChildIndex(this.spinEdit_FewPrintRemotePrinter, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_RemotePrinterName, 0);
            this.Controls.SetChildIndex(this.textEdit_RemotePrinterName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintRemotePrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RemotePrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		private IContainer components;

		private SpinEdit spinEdit_FewPrintRemotePrinter;

		private LabelControl labelControl_FewPrintRemotePrinter;

		private TextEdit textEdit_PrinterName;

		private TextEdit textEdit_PaperName;

		private LabelControl labelControl_PrinterName;

		private LabelControl labelControl_PaperName;

		private SimpleButton simpleButton_PrinterSetting;

        private TextEdit textEdit_Description;

        private LabelControl labelControl_Description;

		private TextEdit textEdit_RemotePrinterName;

		private LabelControl labelControl_RemotePrinterName;

		private PrintDialog printDialog1;

		private DXErrorProvider dxErrorProvider1;
    }
}
