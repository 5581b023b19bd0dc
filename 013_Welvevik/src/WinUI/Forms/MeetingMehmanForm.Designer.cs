namespace Welvevik.WinUI.Forms
{
    partial class MeetingMehmanForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeetingMehmanForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_Top = new DevExpress.XtraGrid.GridControl();
            this.gridView_Top = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_InvoiceItemTahvili = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Down = new DevExpress.XtraGrid.GridControl();
            this.gridView_Down = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoiceItemTahvili)).BeginInit();
            this.groupControl_InvoiceItemTahvili.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 575);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1024, 68);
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
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainerControl1.Appearance.Options.UseFont = true;
            this.splitContainerControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainerControl1.AppearanceCaption.Options.UseFont = true;
            this.splitContainerControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.splitContainerControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.splitContainerControl1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            this.splitContainerControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("لیست طرف حسابها", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 1, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("برگشت به پیش فرض", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 2, -1)});
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FireScrollEventOnMouseWheel = true;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainerControl1.Panel1.Appearance.Options.UseFont = true;
            this.splitContainerControl1.Panel1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainerControl1.Panel1.AppearanceCaption.Options.UseFont = true;
            this.splitContainerControl1.Panel1.AutoScroll = true;
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl_Top);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainerControl1.Panel2.Appearance.Options.UseFont = true;
            this.splitContainerControl1.Panel2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainerControl1.Panel2.AppearanceCaption.Options.UseFont = true;
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl_InvoiceItemTahvili);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.ShowCaption = true;
            this.splitContainerControl1.Size = new System.Drawing.Size(1024, 575);
            this.splitContainerControl1.SplitterPosition = 250;
            this.splitContainerControl1.TabIndex = 29;
            this.splitContainerControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.splitContainerControl1_CustomButtonClick);
            // 
            // gridControl_Top
            // 
            this.gridControl_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Top.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Top.MainView = this.gridView_Top;
            this.gridControl_Top.Name = "gridControl_Top";
            this.gridControl_Top.Size = new System.Drawing.Size(1016, 225);
            this.gridControl_Top.TabIndex = 24;
            this.gridControl_Top.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Top});
            // 
            // gridView_Top
            // 
            this.gridView_Top.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Top.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.GroupButton.Options.UseFont = true;
            this.gridView_Top.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView_Top.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView_Top.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Top.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Top.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Top.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.Row.Options.UseFont = true;
            this.gridView_Top.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Top.GridControl = this.gridControl_Top;
            this.gridView_Top.Name = "gridView_Top";
            this.gridView_Top.OptionsBehavior.Editable = false;
            this.gridView_Top.OptionsBehavior.ParmidaSearchArabicSupport = false;
            this.gridView_Top.OptionsBehavior.ReadOnly = true;
            this.gridView_Top.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView_Top.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView_Top.OptionsLayout.StoreAllOptions = true;
            this.gridView_Top.OptionsLayout.StoreAppearance = true;
            this.gridView_Top.OptionsLayout.StoreFormatRules = true;
            this.gridView_Top.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Top.OptionsView.RowAutoHeight = true;
            this.gridView_Top.OptionsView.ShowFooter = true;
            this.gridView_Top.OptionsView.ShowGroupedColumns = true;
            this.gridView_Top.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_Top.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_Top.OptionsView.ShowViewCaption = true;
            this.gridView_Top.RowHeight = 30;
            this.gridView_Top.ViewCaption = "لیست کارمندان";
            this.gridView_Top.DoubleClick += new System.EventHandler(this.gridView_Top_DoubleClick);
            // 
            // groupControl_InvoiceItemTahvili
            // 
            this.groupControl_InvoiceItemTahvili.Controls.Add(this.gridControl_Down);
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            buttonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions6.Image")));
            buttonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions7.Image")));
            buttonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions8.Image")));
            this.groupControl_InvoiceItemTahvili.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("افزودن به لیست زیر", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "F10", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("افزودن همه اقلام به لیست زیر", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Ctrl+F10", -1, true, null, true, false, true, 1, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف از لیست زیر", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "F4", -1, true, null, true, false, true, 2, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف همه", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "F8", -1, true, null, true, false, true, 3, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Ctrl+P", -1, true, null, true, false, true, 4, -1)});
            this.groupControl_InvoiceItemTahvili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_InvoiceItemTahvili.Location = new System.Drawing.Point(0, 0);
            this.groupControl_InvoiceItemTahvili.Name = "groupControl_InvoiceItemTahvili";
            this.groupControl_InvoiceItemTahvili.Size = new System.Drawing.Size(1016, 269);
            this.groupControl_InvoiceItemTahvili.TabIndex = 23;
            this.groupControl_InvoiceItemTahvili.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_InvoiceItemTahvili_CustomButtonClick);
            // 
            // gridControl_Down
            // 
            this.gridControl_Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Down.Location = new System.Drawing.Point(2, 45);
            this.gridControl_Down.MainView = this.gridView_Down;
            this.gridControl_Down.Name = "gridControl_Down";
            this.gridControl_Down.Size = new System.Drawing.Size(1012, 222);
            this.gridControl_Down.TabIndex = 0;
            this.gridControl_Down.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Down});
            // 
            // gridView_Down
            // 
            this.gridView_Down.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.GroupButton.Options.UseFont = true;
            this.gridView_Down.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView_Down.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView_Down.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.GroupRow.Options.UseFont = true;
            this.gridView_Down.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Down.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Down.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Down.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.Row.Options.UseFont = true;
            this.gridView_Down.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Down.GridControl = this.gridControl_Down;
            this.gridView_Down.Name = "gridView_Down";
            this.gridView_Down.OptionsBehavior.Editable = false;
            this.gridView_Down.OptionsBehavior.ParmidaSearchArabicSupport = false;
            this.gridView_Down.OptionsBehavior.ReadOnly = true;
            this.gridView_Down.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView_Down.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView_Down.OptionsLayout.StoreAllOptions = true;
            this.gridView_Down.OptionsLayout.StoreAppearance = true;
            this.gridView_Down.OptionsLayout.StoreFormatRules = true;
            this.gridView_Down.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Down.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_Down.OptionsView.RowAutoHeight = true;
            this.gridView_Down.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView_Down.OptionsView.ShowFooter = true;
            this.gridView_Down.OptionsView.ShowGroupedColumns = true;
            this.gridView_Down.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_Down.OptionsView.ShowViewCaption = true;
            this.gridView_Down.RowHeight = 30;
            this.gridView_Down.ViewCaption = "لیست اعضای انتخابی";
            // 
            // MeetingMehmanForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 643);
            this.Controls.Add(this.splitContainerControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "MeetingMehmanForm";
            this.Text = "MeetingMehmanForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MeetingMehmanForm_FormClosed);
            this.Load += new System.EventHandler(this.MeetingMehmanForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoiceItemTahvili)).EndInit();
            this.groupControl_InvoiceItemTahvili.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl_Top;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Top;
        private DevExpress.XtraEditors.GroupControl groupControl_InvoiceItemTahvili;
        private DevExpress.XtraGrid.GridControl gridControl_Down;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Down;
    }
}
