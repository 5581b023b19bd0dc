namespace Welvevik.WinUI.Forms
{
    partial class PreParedForBastaneJadavelProductForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreParedForBastaneJadavelProductForm));
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_SetFirstPurchasePriceByPurchasePrice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SetFirstPurchasePriceByAvePurchasePrice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SetFirstPurchasePriceByFixedValue = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(836, 449);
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
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_SetFirstPurchasePriceByPurchasePrice,
            this.barButtonItem_SetFirstPurchasePriceByAvePurchasePrice,
            this.barButtonItem_SetFirstPurchasePriceByFixedValue});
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
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SetFirstPurchasePriceByPurchasePrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SetFirstPurchasePriceByAvePurchasePrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SetFirstPurchasePriceByFixedValue)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_SetFirstPurchasePriceByPurchasePrice
            // 
            this.barButtonItem_SetFirstPurchasePriceByPurchasePrice.Caption = "قیمت خرید اول دوره سال مالی بعد تمام سطرها برابر با آخرید قیمت خرید شود";
            this.barButtonItem_SetFirstPurchasePriceByPurchasePrice.Id = 7;
            this.barButtonItem_SetFirstPurchasePriceByPurchasePrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SetFirstPurchasePriceByPurchasePrice.ImageOptions.Image")));
            this.barButtonItem_SetFirstPurchasePriceByPurchasePrice.Name = "barButtonItem_SetFirstPurchasePriceByPurchasePrice";
            this.barButtonItem_SetFirstPurchasePriceByPurchasePrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetFirstPurchasePriceByPurchasePrice_ItemClick);
            // 
            // barButtonItem_SetFirstPurchasePriceByAvePurchasePrice
            // 
            this.barButtonItem_SetFirstPurchasePriceByAvePurchasePrice.Caption = "قیمت خرید اول دوره سال مالی بعد تمام سطرها برابر با میانگین قیمت خرید شود";
            this.barButtonItem_SetFirstPurchasePriceByAvePurchasePrice.Id = 8;
            this.barButtonItem_SetFirstPurchasePriceByAvePurchasePrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SetFirstPurchasePriceByAvePurchasePrice.ImageOptions.Image")));
            this.barButtonItem_SetFirstPurchasePriceByAvePurchasePrice.Name = "barButtonItem_SetFirstPurchasePriceByAvePurchasePrice";
            this.barButtonItem_SetFirstPurchasePriceByAvePurchasePrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetFirstPurchasePriceByAvePurchasePrice_ItemClick);
            // 
            // barButtonItem_SetFirstPurchasePriceByFixedValue
            // 
            this.barButtonItem_SetFirstPurchasePriceByFixedValue.Caption = "قیمت خرید اول دوره سال مالی بعد تمام سطرها برابر با مبلغ ثابت شود";
            this.barButtonItem_SetFirstPurchasePriceByFixedValue.Id = 9;
            this.barButtonItem_SetFirstPurchasePriceByFixedValue.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SetFirstPurchasePriceByFixedValue.ImageOptions.Image")));
            this.barButtonItem_SetFirstPurchasePriceByFixedValue.Name = "barButtonItem_SetFirstPurchasePriceByFixedValue";
            this.barButtonItem_SetFirstPurchasePriceByFixedValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SetFirstPurchasePriceByFixedValue_ItemClick);
            // 
            // PreParedForBastaneJadavelProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 492);
            this.Name = "PreParedForBastaneJadavelProductForm";
            this.Text = "PreParedForBastaneJadavelProductForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PreParedForBastaneJadavelProductForm_FormClosed);
            this.Load += new System.EventHandler(this.PreParedForBastaneJadavelProductForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SetFirstPurchasePriceByPurchasePrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SetFirstPurchasePriceByAvePurchasePrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SetFirstPurchasePriceByFixedValue;
    }
}
