namespace Welvevik.WinUI.Forms
{
	partial class GetAllCheckAfterEndDateVosoolBastaneHesabForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetAllCheckAfterEndDateVosoolBastaneHesabForm));
			this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
			this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
			this.panelControl_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
			this.panelControl_Top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.Location = new System.Drawing.Point(0, 132);
			this.gridControl1.Size = new System.Drawing.Size(945, 382);
			// 
			// gridView1
			// 
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.OptionsLayout.StoreAppearance = true;
			this.gridView1.OptionsLayout.StoreFormatRules = true;
			this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
			this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// bar3
			// 
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			// 
			// barCheckItem_AutoFilterRow
			// 
			this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
			// 
			// barCheckItem_FindPanel
			// 
			this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
			// 
			// barCheckItem_GroupPanel
			// 
			this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
			// 
			// barCheckItem_ShowViewCaption
			// 
			this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
			// 
			// barButtonItem_RestoreToDefault
			// 
			this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
			this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
			// 
			// barButtonItem_PreviewGrid
			// 
			this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
			// 
			// barButtonItem_Font
			// 
			this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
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
			// 
			// panelControl_Bottom
			// 
			this.panelControl_Bottom.Location = new System.Drawing.Point(0, 514);
			this.panelControl_Bottom.Size = new System.Drawing.Size(945, 63);
			// 
			// panelControl_Top
			// 
			this.panelControl_Top.Controls.Add(this.memoEdit1);
			this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
			this.panelControl_Top.Name = "panelControl_Top";
			this.panelControl_Top.Size = new System.Drawing.Size(945, 132);
			this.panelControl_Top.TabIndex = 35;
			// 
			// memoEdit1
			// 
			this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memoEdit1.Location = new System.Drawing.Point(2, 2);
			this.memoEdit1.MenuManager = this.barManager1;
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Parmida_ActivePlusMultiKeys = false;
			this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.memoEdit1.Properties.Appearance.Options.UseFont = true;
			this.memoEdit1.Properties.ReadOnly = true;
			this.memoEdit1.Size = new System.Drawing.Size(941, 128);
			this.memoEdit1.TabIndex = 0;
			// 
			// GetAllCheckAfterEndDateVosoolBastaneHesabForm
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(945, 620);
			this.Controls.Add(this.panelControl_Top);
			this.Name = "GetAllCheckAfterEndDateVosoolBastaneHesabForm";
			this.Text = "GetAllCheckAfterEndDateVosoolBastaneHesabForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GetAllCheckAfterEndDateVosoolBastaneHesabForm_FormClosed);
			this.Load += new System.EventHandler(this.GetAllCheckAfterEndDateVosoolBastaneHesabForm_Load);
			this.Controls.SetChildIndex(this.panelControl_Top, 0);
			this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
			this.Controls.SetChildIndex(this.gridControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
			this.panelControl_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
			this.panelControl_Top.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private DevExpress.XtraEditors.PanelControl panelControl_Top;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
	}
}
