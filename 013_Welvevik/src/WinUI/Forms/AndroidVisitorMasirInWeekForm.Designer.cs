namespace Welvevik.WinUI.Forms
{
    partial class AndroidVisitorMasirInWeekForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AndroidVisitorMasirInWeekForm));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_Takhsis = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_VasetehName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_VasetehName = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_DayIndex = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DayIndex.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 138);
            this.gridControl1.Size = new System.Drawing.Size(908, 380);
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
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.simpleButton_Takhsis);
            this.groupControl1.Controls.Add(this.textEdit_VasetehName);
            this.groupControl1.Controls.Add(this.labelControl_VasetehName);
            this.groupControl1.Controls.Add(this.radioGroup_DayIndex);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(908, 138);
            this.groupControl1.TabIndex = 35;
            this.groupControl1.Text = "مشخصات بازاریاب";
            // 
            // simpleButton_Takhsis
            // 
            this.simpleButton_Takhsis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Takhsis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Takhsis.Appearance.Options.UseFont = true;
            this.simpleButton_Takhsis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Takhsis.ImageOptions.Image")));
            this.simpleButton_Takhsis.Location = new System.Drawing.Point(41, 75);
            this.simpleButton_Takhsis.Name = "simpleButton_Takhsis";
            this.simpleButton_Takhsis.Size = new System.Drawing.Size(168, 41);
            this.simpleButton_Takhsis.TabIndex = 62;
            this.simpleButton_Takhsis.Text = "تخصیص مسیر";
            this.simpleButton_Takhsis.Click += new System.EventHandler(this.simpleButton_Takhsis_Click);
            // 
            // textEdit_VasetehName
            // 
            this.textEdit_VasetehName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_VasetehName.EditValue = "";
            this.textEdit_VasetehName.Location = new System.Drawing.Point(215, 36);
            this.textEdit_VasetehName.Name = "textEdit_VasetehName";
            this.textEdit_VasetehName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_VasetehName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_VasetehName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VasetehName.Properties.MaxLength = 61;
            this.textEdit_VasetehName.Properties.ReadOnly = true;
            this.textEdit_VasetehName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_VasetehName.Size = new System.Drawing.Size(597, 20);
            this.textEdit_VasetehName.TabIndex = 61;
            // 
            // labelControl_VasetehName
            // 
            this.labelControl_VasetehName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_VasetehName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_VasetehName.Appearance.Options.UseFont = true;
            this.labelControl_VasetehName.Location = new System.Drawing.Point(818, 39);
            this.labelControl_VasetehName.Name = "labelControl_VasetehName";
            this.labelControl_VasetehName.Size = new System.Drawing.Size(56, 13);
            this.labelControl_VasetehName.TabIndex = 60;
            this.labelControl_VasetehName.Text = "نام واسطه :";
            // 
            // radioGroup_DayIndex
            // 
            this.radioGroup_DayIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroup_DayIndex.Location = new System.Drawing.Point(215, 75);
            this.radioGroup_DayIndex.Name = "radioGroup_DayIndex";
            this.radioGroup_DayIndex.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_DayIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_DayIndex.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_DayIndex.Properties.Columns = 6;
            this.radioGroup_DayIndex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "شنبه"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "یک شنبه"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "دوشنبه"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "سه شنبه"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "چهارشنبه"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "پنج شنبه")});
            this.radioGroup_DayIndex.Size = new System.Drawing.Size(680, 43);
            this.radioGroup_DayIndex.TabIndex = 0;
            this.radioGroup_DayIndex.SelectedIndexChanged += new System.EventHandler(this.radioGroup_DayIndex_SelectedIndexChanged);
            // 
            // AndroidVisitorMasirInWeekForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 624);
            this.Controls.Add(this.groupControl1);
            this.Name = "AndroidVisitorMasirInWeekForm";
            this.Text = "AndroidVisitorMasirInWeekForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AndroidVisitorMasirInWeekForm_FormClosed);
            this.Load += new System.EventHandler(this.AndroidVisitorMasirInWeekForm_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DayIndex.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Takhsis;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehName;
        private DevExpress.XtraEditors.LabelControl labelControl_VasetehName;
        private DevExpress.XtraEditors.RadioGroup radioGroup_DayIndex;
    }
}
