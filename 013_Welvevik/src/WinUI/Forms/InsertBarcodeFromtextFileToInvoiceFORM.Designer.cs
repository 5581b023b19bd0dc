namespace Welvevik.WinUI.Forms
{
    partial class InsertBarcodeFromtextFileToInvoiceFORM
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertBarcodeFromtextFileToInvoiceFORM));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ReadFromFile = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_FilePath = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_FilePath = new DevExpress.XtraEditors.TextEdit();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FilePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 54);
            this.gridControl1.Size = new System.Drawing.Size(645, 302);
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
            this.barButtonItem_RestoreToDefault.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 356);
            this.panelControl_Bottom.Size = new System.Drawing.Size(645, 63);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lookUpEdit_Anbar);
            this.panelControl1.Controls.Add(this.labelControl_Anbar);
            this.panelControl1.Controls.Add(this.simpleButton_ReadFromFile);
            this.panelControl1.Controls.Add(this.simpleButton_FilePath);
            this.panelControl1.Controls.Add(this.textEdit_FilePath);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(645, 54);
            this.panelControl1.TabIndex = 35;
            // 
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(7, 20);
            this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_Anbar.TabIndex = 191;
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            // 
            // labelControl_Anbar
            // 
            this.labelControl_Anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Anbar.Appearance.Options.UseFont = true;
            this.labelControl_Anbar.Location = new System.Drawing.Point(177, 24);
            this.labelControl_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.labelControl_Anbar.Size = new System.Drawing.Size(24, 13);
            this.labelControl_Anbar.TabIndex = 190;
            this.labelControl_Anbar.Text = "انبار :";
            // 
            // simpleButton_ReadFromFile
            // 
            this.simpleButton_ReadFromFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ReadFromFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ReadFromFile.Appearance.Options.UseFont = true;
            this.simpleButton_ReadFromFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ReadFromFile.ImageOptions.Image")));
            this.simpleButton_ReadFromFile.Location = new System.Drawing.Point(257, 14);
            this.simpleButton_ReadFromFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ReadFromFile.Name = "simpleButton_ReadFromFile";
            this.simpleButton_ReadFromFile.Size = new System.Drawing.Size(119, 32);
            this.simpleButton_ReadFromFile.TabIndex = 182;
            this.simpleButton_ReadFromFile.Text = "بارگذاری از فایل";
            this.simpleButton_ReadFromFile.Click += new System.EventHandler(this.simpleButton_ReadFromFile_Click);
            // 
            // simpleButton_FilePath
            // 
            this.simpleButton_FilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_FilePath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_FilePath.Appearance.Options.UseFont = true;
            this.simpleButton_FilePath.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_FilePath.ImageOptions.Image")));
            this.simpleButton_FilePath.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_FilePath.Location = new System.Drawing.Point(616, 19);
            this.simpleButton_FilePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_FilePath.Name = "simpleButton_FilePath";
            this.simpleButton_FilePath.Size = new System.Drawing.Size(21, 22);
            toolTipTitleItem1.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "راهنمای قالب محتوبات فایل متنی";
            toolTipItem1.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "محتویات فایل متنی بصورت زیر باشد";
            toolTipSeparatorItem1.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            toolTipTitleItem2.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "تعداد جعبه،نام کالا،قیمت فروش،تعدادکالا،کد کالا";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.simpleButton_FilePath.SuperTip = superToolTip1;
            this.simpleButton_FilePath.TabIndex = 181;
            this.simpleButton_FilePath.Click += new System.EventHandler(this.simpleButton_FilePath_Click);
            // 
            // textEdit_FilePath
            // 
            this.textEdit_FilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_FilePath.Location = new System.Drawing.Point(382, 20);
            this.textEdit_FilePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FilePath.Name = "textEdit_FilePath";
            this.textEdit_FilePath.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FilePath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FilePath.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FilePath.Properties.ReadOnly = true;
            this.textEdit_FilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FilePath.Size = new System.Drawing.Size(229, 20);
            this.textEdit_FilePath.TabIndex = 180;
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // InsertBarcodeFromtextFileToInvoiceFORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 462);
            this.Controls.Add(this.panelControl1);
            this.Name = "InsertBarcodeFromtextFileToInvoiceFORM";
            this.Text = "InsertBarcodeFromtextFileToAnbarFORM";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InsertBarcodeFromtextFileToAnbarFORM_FormClosed);
            this.Load += new System.EventHandler(this.InsertBarcodeFromtextFileToAnbarFORM_Load);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FilePath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ReadFromFile;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FilePath;
        private DevExpress.XtraEditors.TextEdit textEdit_FilePath;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
    }
}
