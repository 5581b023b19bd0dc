using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms
{
    partial class NesbatForm
    {
	private IContainer components = null;
	private TextEdit textEdit_NesbatName;
	private LabelControl labelControl_NesbatName;
	private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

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

	#region Component Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
	    this.components = new System.ComponentModel.Container();
	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NesbatForm));
	    this.textEdit_NesbatName = new DevExpress.XtraEditors.TextEdit();
	    this.labelControl_NesbatName = new DevExpress.XtraEditors.LabelControl();
	    this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
	    ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
	    this.panelControl_Bottom.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.textEdit_NesbatName.Properties)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
	    SuspendLayout();
	    // 
	    // panelControl_Bottom
	    // 
	    this.panelControl_Bottom.Location = new System.Drawing.Point(0, 107);
	    this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
	    this.panelControl_Bottom.Size = new System.Drawing.Size(493, 68);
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
	    this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/04/18";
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
	    // textEdit_NesbatName
	    // 
	    this.textEdit_NesbatName.EditValue = "";
	    this.textEdit_NesbatName.Location = new System.Drawing.Point(138, 58);
	    this.textEdit_NesbatName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
	    this.textEdit_NesbatName.Name = "textEdit_NesbatName";
	    this.textEdit_NesbatName.Parmida_ActivePlusMultiKeys = false;
	    this.textEdit_NesbatName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
	    this.textEdit_NesbatName.Properties.Appearance.Options.UseFont = true;
	    this.textEdit_NesbatName.Properties.MaxLength = 50;
	    this.textEdit_NesbatName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
	    this.textEdit_NesbatName.Size = new System.Drawing.Size(248, 20);
	    this.textEdit_NesbatName.TabIndex = 107;
	    // 
	    // labelControl_NesbatName
	    // 
	    this.labelControl_NesbatName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
	    this.labelControl_NesbatName.Appearance.Options.UseFont = true;
	    this.labelControl_NesbatName.Location = new System.Drawing.Point(392, 61);
	    this.labelControl_NesbatName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
	    this.labelControl_NesbatName.Name = "labelControl_NesbatName";
	    this.labelControl_NesbatName.Size = new System.Drawing.Size(52, 13);
	    this.labelControl_NesbatName.TabIndex = 106;
	    this.labelControl_NesbatName.Text = "نام نسبت :";
	    // 
	    // dxErrorProvider1
	    // 
	    this.dxErrorProvider1.ContainerControl = this;
	    // 
	    // NesbatForm
	    // 
	    this.Appearance.Options.UseFont = true;
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.ClientSize = new System.Drawing.Size(493, 218);
	    this.Controls.Add(this.textEdit_NesbatName);
	    this.Controls.Add(this.labelControl_NesbatName);
	    this.Name = "NesbatForm";
	    this.Text = "NesbatForm";
	    this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NesbatForm_FormClosed);
	    this.Load += new System.EventHandler(this.NesbatForm_Load);
	    this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
	    this.Controls.SetChildIndex(this.labelControl_NesbatName, 0);
	    this.Controls.SetChildIndex(this.textEdit_NesbatName, 0);
	    ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
	    this.panelControl_Bottom.ResumeLayout(false);
	    ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.textEdit_NesbatName.Properties)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
	    ResumeLayout(false);
	    PerformLayout();

	}

	#endregion
    }
}
