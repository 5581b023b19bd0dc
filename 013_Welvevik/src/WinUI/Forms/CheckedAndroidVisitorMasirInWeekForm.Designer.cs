namespace Welvevik.WinUI.Forms
{
    partial class CheckedAndroidVisitorMasirInWeekForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckedAndroidVisitorMasirInWeekForm));
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_SelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ReverseSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DeselectAll = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemCheckEdit_Select = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Select)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_Select});
            this.gridControl1.Size = new System.Drawing.Size(822, 471);
            // 
            // gridView1
            // 
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_SelectAll,
            this.barButtonItem_ReverseSelect,
            this.barButtonItem_DeselectAll});
            this.barManager1.MaxItemId = 10;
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 471);
            this.panelControl_Bottom.Size = new System.Drawing.Size(822, 63);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ReverseSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DeselectAll)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_SelectAll
            // 
            this.barButtonItem_SelectAll.Caption = "انتخاب همه";
            this.barButtonItem_SelectAll.Id = 7;
            this.barButtonItem_SelectAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectAll.ImageOptions.Image")));
            this.barButtonItem_SelectAll.Name = "barButtonItem_SelectAll";
            this.barButtonItem_SelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectAll_ItemClick);
            // 
            // barButtonItem_ReverseSelect
            // 
            this.barButtonItem_ReverseSelect.Caption = "انتخاب معکوس";
            this.barButtonItem_ReverseSelect.Id = 8;
            this.barButtonItem_ReverseSelect.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ReverseSelect.ImageOptions.Image")));
            this.barButtonItem_ReverseSelect.Name = "barButtonItem_ReverseSelect";
            this.barButtonItem_ReverseSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ReverseSelect_ItemClick);
            // 
            // barButtonItem_DeselectAll
            // 
            this.barButtonItem_DeselectAll.Caption = "عدم انتخاب همه";
            this.barButtonItem_DeselectAll.Id = 9;
            this.barButtonItem_DeselectAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DeselectAll.ImageOptions.Image")));
            this.barButtonItem_DeselectAll.Name = "barButtonItem_DeselectAll";
            this.barButtonItem_DeselectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DeselectAll_ItemClick);
            // 
            // repositoryItemCheckEdit_Select
            // 
            this.repositoryItemCheckEdit_Select.AutoHeight = false;
            this.repositoryItemCheckEdit_Select.AutoWidth = true;
            this.repositoryItemCheckEdit_Select.Name = "repositoryItemCheckEdit_Select";
            this.repositoryItemCheckEdit_Select.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // CheckedAndroidVisitorMasirInWeekForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 577);
            this.Name = "CheckedAndroidVisitorMasirInWeekForm";
            this.Text = "CheckedAndroidVisitorMasirInWeekForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CheckedAndroidVisitorMasirInWeekForm_FormClosed);
            this.Load += new System.EventHandler(this.CheckedAndroidVisitorMasirInWeekForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Select)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ReverseSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DeselectAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Select;
    }
}
