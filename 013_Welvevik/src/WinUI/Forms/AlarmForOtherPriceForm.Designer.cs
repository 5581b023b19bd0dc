namespace Welvevik.WinUI.Forms
{
    partial class AlarmForOtherPriceForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmForOtherPriceForm));
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(800, 344);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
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
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 344);
            this.panelControl_Bottom.Size = new System.Drawing.Size(800, 63);
            // 
            // AlarmForOtherPriceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "AlarmForOtherPriceForm";
            this.Text = "i";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AlarmForOtherPriceForm_FormClosed);
            this.Load += new System.EventHandler(this.AlarmForOtherPriceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
