namespace Welvevik.WinUI.Forms
{
    partial class RestMenuBargehItemForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestMenuBargehItemForm));
            this.dropDownButton_AmaliyatKhaas = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_DeleteAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GetFromProductList = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl_MenuItem = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_MenuItem = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_MenuItem)).BeginInit();
            this.xtraTabControl_MenuItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.dropDownButton_AmaliyatKhaas);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 400);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(816, 59);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.dropDownButton_AmaliyatKhaas, 0);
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
            // dropDownButton_AmaliyatKhaas
            // 
            this.dropDownButton_AmaliyatKhaas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton_AmaliyatKhaas.DropDownControl = this.popupMenu1;
            this.dropDownButton_AmaliyatKhaas.Location = new System.Drawing.Point(635, 5);
            this.dropDownButton_AmaliyatKhaas.Name = "dropDownButton_AmaliyatKhaas";
            this.dropDownButton_AmaliyatKhaas.Size = new System.Drawing.Size(169, 49);
            this.dropDownButton_AmaliyatKhaas.TabIndex = 2;
            this.dropDownButton_AmaliyatKhaas.Text = "عملیات خاص";
            this.dropDownButton_AmaliyatKhaas.Click += new System.EventHandler(this.dropDownButton_AmaliyatKhaas_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DeleteAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetFromProductList)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_DeleteAllButton
            // 
            this.barButtonItem_DeleteAllButton.Caption = "حذف همه دکمه ها";
            this.barButtonItem_DeleteAllButton.Id = 0;
            this.barButtonItem_DeleteAllButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DeleteAllButton.ImageOptions.Image")));
            this.barButtonItem_DeleteAllButton.Name = "barButtonItem_DeleteAllButton";
            this.barButtonItem_DeleteAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DeleteAllButton_ItemClick);
            // 
            // barButtonItem_GetFromProductList
            // 
            this.barButtonItem_GetFromProductList.Caption = "تنظیم دکمه ها به صورت لیستی";
            this.barButtonItem_GetFromProductList.Id = 1;
            this.barButtonItem_GetFromProductList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GetFromProductList.ImageOptions.Image")));
            this.barButtonItem_GetFromProductList.Name = "barButtonItem_GetFromProductList";
            this.barButtonItem_GetFromProductList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetFromProductList_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_DeleteAllButton,
            this.barButtonItem_GetFromProductList});
            this.barManager1.MaxItemId = 2;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(816, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 459);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(816, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 459);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(816, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 459);
            // 
            // xtraTabControl_MenuItem
            // 
            this.xtraTabControl_MenuItem.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_MenuItem.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_MenuItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_MenuItem.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_MenuItem.Name = "xtraTabControl_MenuItem";
            this.xtraTabControl_MenuItem.SelectedTabPage = this.xtraTabPage_MenuItem;
            this.xtraTabControl_MenuItem.Size = new System.Drawing.Size(816, 400);
            this.xtraTabControl_MenuItem.TabIndex = 7;
            this.xtraTabControl_MenuItem.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_MenuItem});
            // 
            // xtraTabPage_MenuItem
            // 
            this.xtraTabPage_MenuItem.AutoScroll = true;
            this.xtraTabPage_MenuItem.Name = "xtraTabPage_MenuItem";
            this.xtraTabPage_MenuItem.Size = new System.Drawing.Size(810, 372);
            this.xtraTabPage_MenuItem.Text = "دکمه های میانبر کالا و خدمات";
            // 
            // RestMenuBargehItemForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(816, 459);
            this.Controls.Add(this.xtraTabControl_MenuItem);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RestMenuBargehItemForm";
            this.Text = "RestMenuBargehItemForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RestMenuBargehItemForm_FormClosed);
            this.Load += new System.EventHandler(this.RestMenuBargehItemForm_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.xtraTabControl_MenuItem, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_MenuItem)).EndInit();
            this.xtraTabControl_MenuItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.DropDownButton dropDownButton_AmaliyatKhaas;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DeleteAllButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetFromProductList;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_MenuItem;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_MenuItem;
    }
}
