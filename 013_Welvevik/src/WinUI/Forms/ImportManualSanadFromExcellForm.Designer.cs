namespace Welvevik.WinUI.Forms
{
    partial class ImportManualSanadFromExcellForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportManualSanadFromExcellForm));
            this.groupControl_1Printer = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_BesColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_BesColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_ProductFanniCodeTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductFanniCodeCol = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CommentLineColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_CommentLineColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_Title3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Col3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SheetName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SheetName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SarfaslCodeColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_SarfaslCodeColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton_ReadFromExcelFile = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Col1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ExcelPath = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Title1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ExcelPath = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_BedColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_BedColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_Title2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Col2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Progress = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).BeginInit();
            this.groupControl_1Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_BesColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CommentLineColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SheetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SarfaslCodeColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExcelPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_BedColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
            this.gridControl1.Location = new System.Drawing.Point(0, 124);
            this.gridControl1.Size = new System.Drawing.Size(828, 372);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsFind.FindNullPrompt = "Enter text to search...";
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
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
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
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
            this.panelControl_Bottom.Controls.Add(this.labelControl_Progress);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 496);
            this.panelControl_Bottom.Size = new System.Drawing.Size(828, 63);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.labelControl_Progress, 0);
            // 
            // groupControl_1Printer
            // 
            this.groupControl_1Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_1Printer.AppearanceCaption.Options.UseFont = true;
            this.groupControl_1Printer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_1Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_1Printer.Controls.Add(this.labelControl_BesColIndex);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_BesColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_ProductFanniCodeTitle);
            this.groupControl_1Printer.Controls.Add(this.labelControl_ProductFanniCodeCol);
            this.groupControl_1Printer.Controls.Add(this.labelControl_CommentLineColIndex);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_CommentLineColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Title3);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Col3);
            this.groupControl_1Printer.Controls.Add(this.labelControl29);
            this.groupControl_1Printer.Controls.Add(this.labelControl28);
            this.groupControl_1Printer.Controls.Add(this.labelControl_SheetName);
            this.groupControl_1Printer.Controls.Add(this.textEdit_SheetName);
            this.groupControl_1Printer.Controls.Add(this.labelControl_SarfaslCodeColIndex);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_SarfaslCodeColIndex);
            this.groupControl_1Printer.Controls.Add(this.simpleButton_ReadFromExcelFile);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Col1);
            this.groupControl_1Printer.Controls.Add(this.simpleButton_ExcelPath);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Title1);
            this.groupControl_1Printer.Controls.Add(this.textEdit_ExcelPath);
            this.groupControl_1Printer.Controls.Add(this.panelControl1);
            this.groupControl_1Printer.Controls.Add(this.labelControl_BedColIndex);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_BedColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Title2);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Col2);
            this.groupControl_1Printer.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_1Printer.Location = new System.Drawing.Point(0, 0);
            this.groupControl_1Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_1Printer.Name = "groupControl_1Printer";
            this.groupControl_1Printer.Size = new System.Drawing.Size(828, 124);
            this.groupControl_1Printer.TabIndex = 187;
            this.groupControl_1Printer.Text = "انتخاب گزینه های مورد نیاز";
            // 
            // labelControl_BesColIndex
            // 
            this.labelControl_BesColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_BesColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BesColIndex.Appearance.Options.UseFont = true;
            this.labelControl_BesColIndex.Location = new System.Drawing.Point(292, 55);
            this.labelControl_BesColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BesColIndex.Name = "labelControl_BesColIndex";
            this.labelControl_BesColIndex.Size = new System.Drawing.Size(68, 13);
            this.labelControl_BesColIndex.TabIndex = 192;
            this.labelControl_BesColIndex.Text = "مبلغ بستانکار :";
            // 
            // spinEdit_BesColIndex
            // 
            this.spinEdit_BesColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_BesColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_BesColIndex.Location = new System.Drawing.Point(235, 52);
            this.spinEdit_BesColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_BesColIndex.Name = "spinEdit_BesColIndex";
            this.spinEdit_BesColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_BesColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_BesColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_BesColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_BesColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_BesColIndex.Properties.MaxLength = 2;
            this.spinEdit_BesColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_BesColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_BesColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_BesColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_BesColIndex.TabIndex = 193;
            this.spinEdit_BesColIndex.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_ProductFanniCodeTitle
            // 
            this.labelControl_ProductFanniCodeTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductFanniCodeTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductFanniCodeTitle.Appearance.Options.UseFont = true;
            this.labelControl_ProductFanniCodeTitle.Location = new System.Drawing.Point(306, 27);
            this.labelControl_ProductFanniCodeTitle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductFanniCodeTitle.Name = "labelControl_ProductFanniCodeTitle";
            this.labelControl_ProductFanniCodeTitle.Size = new System.Drawing.Size(26, 13);
            this.labelControl_ProductFanniCodeTitle.TabIndex = 195;
            this.labelControl_ProductFanniCodeTitle.Text = "عنوان";
            // 
            // labelControl_ProductFanniCodeCol
            // 
            this.labelControl_ProductFanniCodeCol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductFanniCodeCol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductFanniCodeCol.Appearance.Options.UseFont = true;
            this.labelControl_ProductFanniCodeCol.Location = new System.Drawing.Point(225, 27);
            this.labelControl_ProductFanniCodeCol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductFanniCodeCol.Name = "labelControl_ProductFanniCodeCol";
            this.labelControl_ProductFanniCodeCol.Size = new System.Drawing.Size(60, 13);
            this.labelControl_ProductFanniCodeCol.TabIndex = 194;
            this.labelControl_ProductFanniCodeCol.Text = "شماره ستون";
            // 
            // labelControl_CommentLineColIndex
            // 
            this.labelControl_CommentLineColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CommentLineColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CommentLineColIndex.Appearance.Options.UseFont = true;
            this.labelControl_CommentLineColIndex.Location = new System.Drawing.Point(568, 53);
            this.labelControl_CommentLineColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CommentLineColIndex.Name = "labelControl_CommentLineColIndex";
            this.labelControl_CommentLineColIndex.Size = new System.Drawing.Size(91, 13);
            this.labelControl_CommentLineColIndex.TabIndex = 186;
            this.labelControl_CommentLineColIndex.Text = "شرح سطری سند :";
            // 
            // spinEdit_CommentLineColIndex
            // 
            this.spinEdit_CommentLineColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_CommentLineColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_CommentLineColIndex.Location = new System.Drawing.Point(511, 50);
            this.spinEdit_CommentLineColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_CommentLineColIndex.Name = "spinEdit_CommentLineColIndex";
            this.spinEdit_CommentLineColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_CommentLineColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_CommentLineColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_CommentLineColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_CommentLineColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_CommentLineColIndex.Properties.MaxLength = 2;
            this.spinEdit_CommentLineColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_CommentLineColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_CommentLineColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_CommentLineColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_CommentLineColIndex.TabIndex = 187;
            this.spinEdit_CommentLineColIndex.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_Title3
            // 
            this.labelControl_Title3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Title3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Title3.Appearance.Options.UseFont = true;
            this.labelControl_Title3.Location = new System.Drawing.Point(578, 25);
            this.labelControl_Title3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Title3.Name = "labelControl_Title3";
            this.labelControl_Title3.Size = new System.Drawing.Size(26, 13);
            this.labelControl_Title3.TabIndex = 185;
            this.labelControl_Title3.Text = "عنوان";
            // 
            // labelControl_Col3
            // 
            this.labelControl_Col3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Col3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Col3.Appearance.Options.UseFont = true;
            this.labelControl_Col3.Location = new System.Drawing.Point(501, 25);
            this.labelControl_Col3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Col3.Name = "labelControl_Col3";
            this.labelControl_Col3.Size = new System.Drawing.Size(60, 13);
            this.labelControl_Col3.TabIndex = 184;
            this.labelControl_Col3.Text = "شماره ستون";
            // 
            // labelControl29
            // 
            this.labelControl29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Location = new System.Drawing.Point(109, 99);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(284, 13);
            this.labelControl29.TabIndex = 183;
            this.labelControl29.Text = "ستون منهای یک به منزله در نظر نگرفتن آن عنوان است";
            // 
            // labelControl28
            // 
            this.labelControl28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Location = new System.Drawing.Point(414, 99);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(394, 13);
            this.labelControl28.TabIndex = 182;
            this.labelControl28.Text = "شماره گذاری ستونها از سمت راست جدول زیر و از شماره صفر شروع میشود";
            // 
            // labelControl_SheetName
            // 
            this.labelControl_SheetName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SheetName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SheetName.Appearance.Options.UseFont = true;
            this.labelControl_SheetName.Location = new System.Drawing.Point(120, 79);
            this.labelControl_SheetName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SheetName.Name = "labelControl_SheetName";
            this.labelControl_SheetName.Size = new System.Drawing.Size(55, 13);
            this.labelControl_SheetName.TabIndex = 180;
            this.labelControl_SheetName.Text = "SheetName";
            // 
            // textEdit_SheetName
            // 
            this.textEdit_SheetName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SheetName.Location = new System.Drawing.Point(182, 75);
            this.textEdit_SheetName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SheetName.Name = "textEdit_SheetName";
            this.textEdit_SheetName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SheetName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SheetName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SheetName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SheetName.Size = new System.Drawing.Size(237, 20);
            this.textEdit_SheetName.TabIndex = 181;
            // 
            // labelControl_SarfaslCodeColIndex
            // 
            this.labelControl_SarfaslCodeColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SarfaslCodeColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslCodeColIndex.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslCodeColIndex.Location = new System.Drawing.Point(733, 53);
            this.labelControl_SarfaslCodeColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SarfaslCodeColIndex.Name = "labelControl_SarfaslCodeColIndex";
            this.labelControl_SarfaslCodeColIndex.Size = new System.Drawing.Size(59, 13);
            this.labelControl_SarfaslCodeColIndex.TabIndex = 131;
            this.labelControl_SarfaslCodeColIndex.Text = "کد سرفصل :";
            // 
            // spinEdit_SarfaslCodeColIndex
            // 
            this.spinEdit_SarfaslCodeColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_SarfaslCodeColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_SarfaslCodeColIndex.Location = new System.Drawing.Point(676, 50);
            this.spinEdit_SarfaslCodeColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_SarfaslCodeColIndex.Name = "spinEdit_SarfaslCodeColIndex";
            this.spinEdit_SarfaslCodeColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_SarfaslCodeColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_SarfaslCodeColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_SarfaslCodeColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_SarfaslCodeColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_SarfaslCodeColIndex.Properties.MaxLength = 2;
            this.spinEdit_SarfaslCodeColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_SarfaslCodeColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_SarfaslCodeColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_SarfaslCodeColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_SarfaslCodeColIndex.TabIndex = 132;
            this.spinEdit_SarfaslCodeColIndex.ToolTip = "خانه حافظه ترازو";
            // 
            // simpleButton_ReadFromExcelFile
            // 
            this.simpleButton_ReadFromExcelFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ReadFromExcelFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ReadFromExcelFile.Appearance.Options.UseFont = true;
            this.simpleButton_ReadFromExcelFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ReadFromExcelFile.ImageOptions.Image")));
            this.simpleButton_ReadFromExcelFile.Location = new System.Drawing.Point(423, 74);
            this.simpleButton_ReadFromExcelFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ReadFromExcelFile.Name = "simpleButton_ReadFromExcelFile";
            this.simpleButton_ReadFromExcelFile.Size = new System.Drawing.Size(132, 22);
            this.simpleButton_ReadFromExcelFile.TabIndex = 179;
            this.simpleButton_ReadFromExcelFile.Text = "بارگذاری از فایل اکسل";
            this.simpleButton_ReadFromExcelFile.Click += new System.EventHandler(this.simpleButton_ReadFromExcelFile_Click);
            // 
            // labelControl_Col1
            // 
            this.labelControl_Col1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Col1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Col1.Appearance.Options.UseFont = true;
            this.labelControl_Col1.Location = new System.Drawing.Point(666, 25);
            this.labelControl_Col1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Col1.Name = "labelControl_Col1";
            this.labelControl_Col1.Size = new System.Drawing.Size(60, 13);
            this.labelControl_Col1.TabIndex = 133;
            this.labelControl_Col1.Text = "شماره ستون";
            // 
            // simpleButton_ExcelPath
            // 
            this.simpleButton_ExcelPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ExcelPath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ExcelPath.Appearance.Options.UseFont = true;
            this.simpleButton_ExcelPath.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ExcelPath.ImageOptions.Image")));
            this.simpleButton_ExcelPath.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_ExcelPath.Location = new System.Drawing.Point(794, 74);
            this.simpleButton_ExcelPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ExcelPath.Name = "simpleButton_ExcelPath";
            this.simpleButton_ExcelPath.Size = new System.Drawing.Size(21, 22);
            this.simpleButton_ExcelPath.TabIndex = 178;
            this.simpleButton_ExcelPath.Click += new System.EventHandler(this.simpleButton_ExcelPath_Click);
            // 
            // labelControl_Title1
            // 
            this.labelControl_Title1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Title1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Title1.Appearance.Options.UseFont = true;
            this.labelControl_Title1.Location = new System.Drawing.Point(749, 25);
            this.labelControl_Title1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Title1.Name = "labelControl_Title1";
            this.labelControl_Title1.Size = new System.Drawing.Size(26, 13);
            this.labelControl_Title1.TabIndex = 134;
            this.labelControl_Title1.Text = "عنوان";
            // 
            // textEdit_ExcelPath
            // 
            this.textEdit_ExcelPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ExcelPath.Location = new System.Drawing.Point(560, 75);
            this.textEdit_ExcelPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ExcelPath.Name = "textEdit_ExcelPath";
            this.textEdit_ExcelPath.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ExcelPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ExcelPath.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ExcelPath.Properties.ReadOnly = true;
            this.textEdit_ExcelPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ExcelPath.Size = new System.Drawing.Size(229, 20);
            this.textEdit_ExcelPath.TabIndex = 177;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Location = new System.Drawing.Point(168, 44);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(641, 2);
            this.panelControl1.TabIndex = 135;
            // 
            // labelControl_BedColIndex
            // 
            this.labelControl_BedColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_BedColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BedColIndex.Appearance.Options.UseFont = true;
            this.labelControl_BedColIndex.Location = new System.Drawing.Point(429, 53);
            this.labelControl_BedColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BedColIndex.Name = "labelControl_BedColIndex";
            this.labelControl_BedColIndex.Size = new System.Drawing.Size(60, 13);
            this.labelControl_BedColIndex.TabIndex = 142;
            this.labelControl_BedColIndex.Text = "مبلغ بدهکار :";
            // 
            // spinEdit_BedColIndex
            // 
            this.spinEdit_BedColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_BedColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_BedColIndex.Location = new System.Drawing.Point(372, 50);
            this.spinEdit_BedColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_BedColIndex.Name = "spinEdit_BedColIndex";
            this.spinEdit_BedColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_BedColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_BedColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_BedColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_BedColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_BedColIndex.Properties.MaxLength = 2;
            this.spinEdit_BedColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_BedColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_BedColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_BedColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_BedColIndex.TabIndex = 143;
            this.spinEdit_BedColIndex.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_Title2
            // 
            this.labelControl_Title2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Title2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Title2.Appearance.Options.UseFont = true;
            this.labelControl_Title2.Location = new System.Drawing.Point(439, 25);
            this.labelControl_Title2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Title2.Name = "labelControl_Title2";
            this.labelControl_Title2.Size = new System.Drawing.Size(26, 13);
            this.labelControl_Title2.TabIndex = 167;
            this.labelControl_Title2.Text = "عنوان";
            // 
            // labelControl_Col2
            // 
            this.labelControl_Col2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Col2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Col2.Appearance.Options.UseFont = true;
            this.labelControl_Col2.Location = new System.Drawing.Point(362, 25);
            this.labelControl_Col2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Col2.Name = "labelControl_Col2";
            this.labelControl_Col2.Size = new System.Drawing.Size(60, 13);
            this.labelControl_Col2.TabIndex = 166;
            this.labelControl_Col2.Text = "شماره ستون";
            // 
            // labelControl_Progress
            // 
            this.labelControl_Progress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Progress.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Progress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Progress.Appearance.Options.UseBackColor = true;
            this.labelControl_Progress.Appearance.Options.UseFont = true;
            this.labelControl_Progress.Location = new System.Drawing.Point(439, 26);
            this.labelControl_Progress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Progress.Name = "labelControl_Progress";
            this.labelControl_Progress.Size = new System.Drawing.Size(6, 13);
            this.labelControl_Progress.TabIndex = 187;
            this.labelControl_Progress.Text = "0";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ImportManualSanadFromExcellForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 602);
            this.Controls.Add(this.groupControl_1Printer);
            this.Name = "ImportManualSanadFromExcellForm";
            this.Text = "ImportManualSanadFromExcellForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportManualSanadFromExcellForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportManualSanadFromExcellForm_FormClosed);
            this.Load += new System.EventHandler(this.ImportManualSanadFromExcellForm_Load);
            this.Controls.SetChildIndex(this.groupControl_1Printer, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).EndInit();
            this.groupControl_1Printer.ResumeLayout(false);
            this.groupControl_1Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_BesColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CommentLineColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SheetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SarfaslCodeColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExcelPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_BedColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_1Printer;
        private DevExpress.XtraEditors.LabelControl labelControl_BesColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_BesColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductFanniCodeTitle;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductFanniCodeCol;
        private DevExpress.XtraEditors.LabelControl labelControl_CommentLineColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_CommentLineColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_Title3;
        private DevExpress.XtraEditors.LabelControl labelControl_Col3;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl_SheetName;
        private DevExpress.XtraEditors.TextEdit textEdit_SheetName;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslCodeColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_SarfaslCodeColIndex;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ReadFromExcelFile;
        private DevExpress.XtraEditors.LabelControl labelControl_Col1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ExcelPath;
        private DevExpress.XtraEditors.LabelControl labelControl_Title1;
        private DevExpress.XtraEditors.TextEdit textEdit_ExcelPath;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_BedColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_BedColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_Title2;
        private DevExpress.XtraEditors.LabelControl labelControl_Col2;
        private DevExpress.XtraEditors.LabelControl labelControl_Progress;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
