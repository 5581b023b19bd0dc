namespace Welvevik.WinUI.Forms
{
    partial class MalekinDefineForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MalekinDefineForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.groupControl_Malekin = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Down = new DevExpress.XtraGrid.GridControl();
            this.gridView_Down = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl_Top = new DevExpress.XtraGrid.GridControl();
            this.gridView_Top = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Malekin)).BeginInit();
            this.groupControl_Malekin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Top)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 475);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(800, 64);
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
            // groupControl_Malekin
            // 
            this.groupControl_Malekin.Controls.Add(this.gridControl_Down);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            this.groupControl_Malekin.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("افزودن به لیست زیر  F10", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف از لیست زیر  F11", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 1, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف همه  F8", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 2, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 3, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("برگشت به پیش فرض", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 4, -1)});
            this.groupControl_Malekin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl_Malekin.Location = new System.Drawing.Point(0, 200);
            this.groupControl_Malekin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Malekin.Name = "groupControl_Malekin";
            this.groupControl_Malekin.Size = new System.Drawing.Size(800, 275);
            this.groupControl_Malekin.TabIndex = 21;
            this.groupControl_Malekin.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_Malekin_CustomButtonClick);
            // 
            // gridControl_Down
            // 
            this.gridControl_Down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Down.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_Down.Location = new System.Drawing.Point(2, 45);
            this.gridControl_Down.MainView = this.gridView_Down;
            this.gridControl_Down.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_Down.Name = "gridControl_Down";
            this.gridControl_Down.Size = new System.Drawing.Size(796, 228);
            this.gridControl_Down.TabIndex = 0;
            this.gridControl_Down.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Down});
            // 
            // gridView_Down
            // 
            this.gridView_Down.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Down.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Down.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Down.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Down.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.Row.Options.UseFont = true;
            this.gridView_Down.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_Down.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Down.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Down.DetailHeight = 284;
            this.gridView_Down.GridControl = this.gridControl_Down;
            this.gridView_Down.Name = "gridView_Down";
            this.gridView_Down.OptionsBehavior.Editable = false;
            this.gridView_Down.OptionsBehavior.ParmidaSearchArabicSupport = false;
            this.gridView_Down.OptionsBehavior.ReadOnly = true;
            this.gridView_Down.OptionsLayout.StoreAllOptions = true;
            this.gridView_Down.OptionsLayout.StoreAppearance = true;
            this.gridView_Down.OptionsLayout.StoreFormatRules = true;
            this.gridView_Down.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Down.OptionsView.RowAutoHeight = true;
            this.gridView_Down.OptionsView.ShowFooter = true;
            this.gridView_Down.OptionsView.ShowGroupedColumns = true;
            this.gridView_Down.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView_Down.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_Down.OptionsView.ShowViewCaption = true;
            this.gridView_Down.RowHeight = 24;
            // 
            // gridControl_Top
            // 
            this.gridControl_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Top.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_Top.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Top.MainView = this.gridView_Top;
            this.gridControl_Top.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_Top.Name = "gridControl_Top";
            this.gridControl_Top.Size = new System.Drawing.Size(800, 200);
            this.gridControl_Top.TabIndex = 22;
            this.gridControl_Top.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Top});
            // 
            // gridView_Top
            // 
            this.gridView_Top.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Top.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Top.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Top.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Top.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.Row.Options.UseFont = true;
            this.gridView_Top.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_Top.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Top.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Top.DetailHeight = 284;
            this.gridView_Top.GridControl = this.gridControl_Top;
            this.gridView_Top.Name = "gridView_Top";
            this.gridView_Top.OptionsBehavior.Editable = false;
            this.gridView_Top.OptionsBehavior.ParmidaSearchArabicSupport = false;
            this.gridView_Top.OptionsBehavior.ReadOnly = true;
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
            this.gridView_Top.RowHeight = 24;
            // 
            // MalekinDefineForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 539);
            this.Controls.Add(this.gridControl_Top);
            this.Controls.Add(this.groupControl_Malekin);
            this.Name = "MalekinDefineForm";
            this.Text = "MalekinDefineForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MalekinDefineForm_FormClosed);
            this.Load += new System.EventHandler(this.MalekinDefineForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_Malekin, 0);
            this.Controls.SetChildIndex(this.gridControl_Top, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Malekin)).EndInit();
            this.groupControl_Malekin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Top)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_Malekin;
        private DevExpress.XtraGrid.GridControl gridControl_Down;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Down;
        private DevExpress.XtraGrid.GridControl gridControl_Top;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Top;
    }
}
