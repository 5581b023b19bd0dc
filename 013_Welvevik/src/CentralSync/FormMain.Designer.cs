using System.Windows.Forms;

namespace Welvevik.CentralSync
{
    partial class FormMain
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
            components = new System.ComponentModel.Container();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            gridControl_Branches = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControl_Logs = new DevExpress.XtraGrid.GridControl();
            gridView_Log = new DevExpress.XtraGrid.Views.Grid.GridView();
            memoEdit_Log = new DevExpress.XtraEditors.MemoEdit();
            dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
            dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_CancelSync = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_StartSync = new DevExpress.XtraEditors.SimpleButton();
            labelControl_Overall = new DevExpress.XtraEditors.LabelControl();
            progressBarControl_Overall = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).BeginInit();
            splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl3).BeginInit();
            splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl_Branches).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl_Logs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Log).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEdit_Log.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dockManager1).BeginInit();
            dockPanel1.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)progressBarControl_Overall.Properties).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gridControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(splitContainerControl2);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(749, 594);
            splitContainerControl1.SplitterPosition = 304;
            splitContainerControl1.TabIndex = 2;
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(745, 304);
            gridControl1.TabIndex = 26;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
    {
        gridView1
    });
            gridControl1.EmbeddedNavigator.ButtonClick += gridControl1_EmbeddedNavigator_ButtonClick;
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsLayout.StoreAppearance = true;
            gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 30;
            // 
            // splitContainerControl2
            // 
            splitContainerControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            splitContainerControl2.Dock = DockStyle.Fill;
            splitContainerControl2.Horizontal = false;
            splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            splitContainerControl2.Panel1.Controls.Add(splitContainerControl3);
            splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            splitContainerControl2.Panel2.Controls.Add(memoEdit_Log);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.Size = new System.Drawing.Size(745, 281);
            splitContainerControl2.SplitterPosition = 160;
            splitContainerControl2.TabIndex = 229;
            // 
            // splitContainerControl3
            // 
            splitContainerControl3.Dock = DockStyle.Fill;
            splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            splitContainerControl3.Panel1.Controls.Add(gridControl_Branches);
            splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            splitContainerControl3.Panel2.Controls.Add(gridControl_Logs);
            splitContainerControl3.Panel2.Text = "Panel2";
            splitContainerControl3.Size = new System.Drawing.Size(741, 160);
            splitContainerControl3.SplitterPosition = 382;
            splitContainerControl3.TabIndex = 229;
            // 
            // gridControl_Branches
            // 
            gridControl_Branches.Dock = DockStyle.Fill;
            gridControl_Branches.Location = new System.Drawing.Point(0, 0);
            gridControl_Branches.MainView = gridView2;
            gridControl_Branches.Name = "gridControl_Branches";
            gridControl_Branches.Size = new System.Drawing.Size(382, 160);
            gridControl_Branches.TabIndex = 228;
            gridControl_Branches.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
    {
        gridView2
    });
            // 
            // gridView2
            // 
            gridView2.GridControl = gridControl_Branches;
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ShowFooter = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl_Logs
            // 
            gridControl_Logs.Dock = DockStyle.Fill;
            gridControl_Logs.Location = new System.Drawing.Point(0, 0);
            gridControl_Logs.MainView = gridView_Log;
            gridControl_Logs.Name = "gridControl_Logs";
            gridControl_Logs.Size = new System.Drawing.Size(354, 160);
            gridControl_Logs.TabIndex = 230;
            gridControl_Logs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
    {
        gridView_Log
    });
            // 
            // gridView_Log
            // 
            gridView_Log.GridControl = gridControl_Logs;
            gridView_Log.Name = "gridView_Log";
            gridView_Log.OptionsBehavior.Editable = false;
            gridView_Log.OptionsBehavior.ReadOnly = true;
            gridView_Log.OptionsView.ShowFooter = true;
            gridView_Log.OptionsView.ShowGroupPanel = false;
            // 
            // memoEdit_Log
            // 
            memoEdit_Log.Location = new System.Drawing.Point(318, 8);
            memoEdit_Log.Name = "memoEdit_Log";
            memoEdit_Log.Parmida_ActivePlusMultiKeys = false;
            memoEdit_Log.Size = new System.Drawing.Size(279, 96);
            memoEdit_Log.TabIndex = 6;
            // 
            // dockManager1
            // 
            dockManager1.Form = this;
            dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { dockPanel1 });
            dockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.StatusBar", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Navigation.OfficeNavigationBar", "DevExpress.XtraBars.Navigation.TileNavPane", "DevExpress.XtraBars.TabFormControl", "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl" });
            // 
            // dockPanel1
            // 
            dockPanel1.Controls.Add(dockPanel1_Container);
            dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            dockPanel1.ID = new System.Guid("ef596541-eec6-441c-a291-85a02f6886e1");
            dockPanel1.Location = new System.Drawing.Point(749, 0);
            dockPanel1.Name = "dockPanel1";
            dockPanel1.Options.ShowCloseButton = false;
            dockPanel1.OriginalSize = new System.Drawing.Size(298, 200);
            dockPanel1.Size = new System.Drawing.Size(298, 594);
            dockPanel1.Text = "dockPanel1";
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(simpleButton2);
            dockPanel1_Container.Controls.Add(simpleButton_CancelSync);
            dockPanel1_Container.Controls.Add(simpleButton_StartSync);
            dockPanel1_Container.Controls.Add(labelControl_Overall);
            dockPanel1_Container.Controls.Add(progressBarControl_Overall);
            dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new System.Drawing.Size(289, 567);
            dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new System.Drawing.Point(53, 269);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(75, 23);
            simpleButton2.TabIndex = 5;
            simpleButton2.Text = "StartSync";
            // 
            // simpleButton_CancelSync
            // 
            simpleButton_CancelSync.Location = new System.Drawing.Point(53, 221);
            simpleButton_CancelSync.Name = "simpleButton_CancelSync";
            simpleButton_CancelSync.Size = new System.Drawing.Size(75, 23);
            simpleButton_CancelSync.TabIndex = 4;
            simpleButton_CancelSync.Text = "CancelSync";
            simpleButton_CancelSync.Click += simpleButton_CancelSync_Click;
            // 
            // simpleButton_StartSync
            // 
            simpleButton_StartSync.Location = new System.Drawing.Point(53, 172);
            simpleButton_StartSync.Name = "simpleButton_StartSync";
            simpleButton_StartSync.Size = new System.Drawing.Size(75, 23);
            simpleButton_StartSync.TabIndex = 2;
            simpleButton_StartSync.Text = "StartSync";
            simpleButton_StartSync.Click += simpleButton_StartSync_Click;
            // 
            // labelControl_Overall
            // 
            labelControl_Overall.Location = new System.Drawing.Point(20, 132);
            labelControl_Overall.Name = "labelControl_Overall";
            labelControl_Overall.Size = new System.Drawing.Size(60, 13);
            labelControl_Overall.TabIndex = 1;
            labelControl_Overall.Text = "Overall : 0/0";
            // 
            // progressBarControl_Overall
            // 
            progressBarControl_Overall.Location = new System.Drawing.Point(3, 86);
            progressBarControl_Overall.Name = "progressBarControl_Overall";
            progressBarControl_Overall.Parmida_ActivePlusMultiKeys = false;
            progressBarControl_Overall.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            progressBarControl_Overall.Properties.ShowTitle = true;
            progressBarControl_Overall.Size = new System.Drawing.Size(283, 26);
            progressBarControl_Overall.TabIndex = 0;
            // 
            // FormMain
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1047, 594);
            Controls.Add(splitContainerControl1);
            Controls.Add(dockPanel1);
            Name = "FormMain";
            Text = "Central Sync App";
            FormClosing += FormMain_FormClosing;
            Load += FormMain_Load;
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl2).EndInit();
            splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl3).EndInit();
            splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl_Branches).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl_Logs).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_Log).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEdit_Log.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dockManager1).EndInit();
            dockPanel1.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)progressBarControl_Overall.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl gridControl_Branches;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControl_Logs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Log;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Log;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CancelSync;
        private DevExpress.XtraEditors.SimpleButton simpleButton_StartSync;
        private DevExpress.XtraEditors.LabelControl labelControl_Overall;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl_Overall;
    }
}
