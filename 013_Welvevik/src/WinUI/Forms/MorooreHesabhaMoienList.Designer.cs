namespace Welvevik.WinUI.Forms
{
    partial class MorooreHesabhaMoienList
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WithDate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintByStimul;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MorooreHesabhaMoienList));
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_WithDate = new DevExpress.XtraEditors.CheckEdit();
            this.barButtonItem_PrintByStimul = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(596, 452);
            // 
            // gridView1
            // 
            this.gridView1.IndicatorWidth = 30;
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
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_PrintByStimul});
            this.barManager1.MaxItemId = 9;
            // 
            // bar3
            // 
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintByStimul, true)});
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
            // dockManager1
            // 
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            // 
            // barStaticItem_ProgressText
            // 
            this.barStaticItem_ProgressText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_ProgressText.ImageOptions.Image")));
            this.barStaticItem_ProgressText.ItemAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseForeColor = true;
            // 
            // dockPanel1
            // 
            this.dockPanel1.AutoScroll = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("4dc9c25b-3d03-4bd3-886c-b4cee13b651f");
            this.dockPanel1.Location = new System.Drawing.Point(596, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(217, 200);
            this.dockPanel1.Size = new System.Drawing.Size(217, 452);
            this.dockPanel1.Text = "فیلتر گزاری";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.simpleButton_RefreshList);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_Mabayn1);
            this.dockPanel1_Container.Controls.Add(this.labelControl_SanadDate);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_Mabayn2);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_WithDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(208, 425);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton_RefreshList
            // 
            this.simpleButton_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RefreshList.ImageOptions.Image")));
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(13, 62);
            this.simpleButton_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(186, 33);
            this.simpleButton_RefreshList.TabIndex = 201;
            this.simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(113, 31);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 198;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(104, 33);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 200;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(13, 31);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 199;
            // 
            // checkEdit_WithDate
            // 
            this.checkEdit_WithDate.Location = new System.Drawing.Point(129, 10);
            this.checkEdit_WithDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_WithDate.Name = "checkEdit_WithDate";
            this.checkEdit_WithDate.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_WithDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_WithDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WithDate.Properties.AutoWidth = true;
            this.checkEdit_WithDate.Properties.Caption = "تاریخ مابین";
            this.checkEdit_WithDate.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_WithDate.TabIndex = 197;
            this.checkEdit_WithDate.CheckedChanged += new System.EventHandler(this.checkEdit_WithDate_CheckedChanged);
            // 
            // barButtonItem_PrintByStimul
            // 
            this.barButtonItem_PrintByStimul.Caption = "چاپ طراحی شده";
            this.barButtonItem_PrintByStimul.Id = 8;
            this.barButtonItem_PrintByStimul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintByStimul.ImageOptions.Image")));
            this.barButtonItem_PrintByStimul.Name = "barButtonItem_PrintByStimul";
            this.barButtonItem_PrintByStimul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintByStimul_ItemClick);
            // 
            // MorooreHesabhaMoienList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 495);
            this.Controls.Add(this.dockPanel1);
            this.Name = "MorooreHesabhaMoienList";
            this.Text = "MorooreHesabhaMoienList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MorooreHesabhaMoienList2_FormClosed);
            this.Load += new System.EventHandler(this.MorooreHesabhaMoienList2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MorooreHesabhaMoienList2_KeyDown);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
