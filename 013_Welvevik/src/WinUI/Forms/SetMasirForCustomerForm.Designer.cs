namespace Welvevik.WinUI.Forms
{
    partial class SetMasirForCustomerForm
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.SetMasirForCustomerForm));
            this.groupControl_Top = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_Masir = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Masir = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Top)).BeginInit();
            this.groupControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Masir.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 64);
            this.gridControl1.Size = new System.Drawing.Size(869, 330);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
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
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 394);
            this.panelControl_Bottom.Size = new System.Drawing.Size(869, 63);
            // 
            // groupControl_Top
            // 
            this.groupControl_Top.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Top.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Top.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Top.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Top.Controls.Add(this.lookUpEdit_Masir);
            this.groupControl_Top.Controls.Add(this.labelControl_Masir);
            this.groupControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_Top.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Top.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Top.Name = "groupControl_Top";
            this.groupControl_Top.Size = new System.Drawing.Size(869, 64);
            this.groupControl_Top.TabIndex = 187;
            this.groupControl_Top.Text = "انتخاب گزینه های مورد نیاز";
            // 
            // lookUpEdit_Masir
            // 
            this.lookUpEdit_Masir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Masir.Location = new System.Drawing.Point(600, 28);
            this.lookUpEdit_Masir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Masir.Name = "lookUpEdit_Masir";
            this.lookUpEdit_Masir.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Masir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Masir.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Masir.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Masir.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Masir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Masir.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Masir.Size = new System.Drawing.Size(180, 20);
            this.lookUpEdit_Masir.TabIndex = 196;
            this.lookUpEdit_Masir.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Masir_QueryPopUp);
            // 
            // labelControl_Masir
            // 
            this.labelControl_Masir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Masir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Masir.Appearance.Options.UseFont = true;
            this.labelControl_Masir.Location = new System.Drawing.Point(785, 32);
            this.labelControl_Masir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Masir.Name = "labelControl_Masir";
            this.labelControl_Masir.Size = new System.Drawing.Size(66, 13);
            this.labelControl_Masir.TabIndex = 195;
            this.labelControl_Masir.Text = "انتخاب مسیر :";
            // 
            // SetMasirForCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 500);
            this.Controls.Add(this.groupControl_Top);
            this.Name = "SetMasirForCustomerForm";
            this.Text = "SetMasirForCustomerForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetMasirForCustomerForm_FormClosed);
            this.Load += new System.EventHandler(this.SetMasirForCustomerForm_Load);
            this.Controls.SetChildIndex(this.groupControl_Top, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Top)).EndInit();
            this.groupControl_Top.ResumeLayout(false);
            this.groupControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Masir.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private DevExpress.XtraEditors.GroupControl groupControl_Top;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Masir;
        private DevExpress.XtraEditors.LabelControl labelControl_Masir;
    }
}
