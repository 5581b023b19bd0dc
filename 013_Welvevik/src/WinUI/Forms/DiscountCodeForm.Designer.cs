namespace Welvevik.WinUI.Forms
{
    partial class DiscountCodeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountCodeForm));
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_DiscountCode = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl_DiscountCode = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_DiscountCodeByAutomatic = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl_ManualDiscountCode = new DevExpress.XtraEditors.PanelControl();
            this.spinEdit_StartNumberCode = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_StartNumberCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FewCode = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewCode = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl_AutomaticDiscountCodeTolidType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_AutomaticDiscountCodeTolidType = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPage_DiscountCodeByTextFile = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl_DiscountCodeByTextFileBottom = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_DiscountCodeByTextFile = new DevExpress.XtraGrid.GridControl();
            this.gridView_DiscountCodeByTextFile = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl_DiscountCodeByTextFileTop = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_PreviewTextGridview = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SelectTextFile = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_TextFileName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TextFileName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage_DiscountCodeByExcellFile = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl_DiscountCodeByExcellFileBottom = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_DiscountCodeByExcell = new DevExpress.XtraGrid.GridControl();
            this.gridView_DiscountCodeByExcell = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl_DiscountCodeByExcellFileTop = new DevExpress.XtraEditors.PanelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductCodeColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_DiscountCodeColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_SheetName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SheetName = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_ReadFromExcelFile = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ExcelPath = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_ExcelPath = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_PreviewExcellGridview = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_DeactiveReason = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DeactiveReason = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_CreateDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_CreateDate = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_DiscountGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_DiscountGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PostText = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_DiscountGruop = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_PreText = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DiscountTarh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PostText = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_DiscountTarh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_PreText = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DiscountCode)).BeginInit();
            this.groupControl_DiscountCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_DiscountCode)).BeginInit();
            this.xtraTabControl_DiscountCode.SuspendLayout();
            this.xtraTabPage_DiscountCodeByAutomatic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_ManualDiscountCode)).BeginInit();
            this.panelControl_ManualDiscountCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_StartNumberCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AutomaticDiscountCodeTolidType)).BeginInit();
            this.groupControl_AutomaticDiscountCodeTolidType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AutomaticDiscountCodeTolidType.Properties)).BeginInit();
            this.xtraTabPage_DiscountCodeByTextFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_DiscountCodeByTextFileBottom)).BeginInit();
            this.panelControl_DiscountCodeByTextFileBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DiscountCodeByTextFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DiscountCodeByTextFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_DiscountCodeByTextFileTop)).BeginInit();
            this.panelControl_DiscountCodeByTextFileTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TextFileName.Properties)).BeginInit();
            this.xtraTabPage_DiscountCodeByExcellFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_DiscountCodeByExcellFileBottom)).BeginInit();
            this.panelControl_DiscountCodeByExcellFileBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DiscountCodeByExcell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DiscountCodeByExcell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_DiscountCodeByExcellFileTop)).BeginInit();
            this.panelControl_DiscountCodeByExcellFileTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DiscountCodeColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SheetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExcelPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeactiveReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DiscountGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PreText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PostText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DiscountTarh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 549);
            this.panelControl_Bottom.Size = new System.Drawing.Size(871, 64);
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
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // groupControl_DiscountCode
            // 
            this.groupControl_DiscountCode.Controls.Add(this.xtraTabControl_DiscountCode);
            this.groupControl_DiscountCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_DiscountCode.Location = new System.Drawing.Point(0, 120);
            this.groupControl_DiscountCode.Name = "groupControl_DiscountCode";
            this.groupControl_DiscountCode.Size = new System.Drawing.Size(871, 429);
            this.groupControl_DiscountCode.TabIndex = 98;
            this.groupControl_DiscountCode.Text = "روش تولید کد تخفیف";
            // 
            // xtraTabControl_DiscountCode
            // 
            this.xtraTabControl_DiscountCode.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_DiscountCode.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_DiscountCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_DiscountCode.Location = new System.Drawing.Point(2, 20);
            this.xtraTabControl_DiscountCode.Name = "xtraTabControl_DiscountCode";
            this.xtraTabControl_DiscountCode.SelectedTabPage = this.xtraTabPage_DiscountCodeByAutomatic;
            this.xtraTabControl_DiscountCode.Size = new System.Drawing.Size(867, 407);
            this.xtraTabControl_DiscountCode.TabIndex = 99;
            this.xtraTabControl_DiscountCode.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_DiscountCodeByAutomatic,
            this.xtraTabPage_DiscountCodeByTextFile,
            this.xtraTabPage_DiscountCodeByExcellFile});
            // 
            // xtraTabPage_DiscountCodeByAutomatic
            // 
            this.xtraTabPage_DiscountCodeByAutomatic.Controls.Add(this.panelControl_ManualDiscountCode);
            this.xtraTabPage_DiscountCodeByAutomatic.Controls.Add(this.groupControl_AutomaticDiscountCodeTolidType);
            this.xtraTabPage_DiscountCodeByAutomatic.Name = "xtraTabPage_DiscountCodeByAutomatic";
            this.xtraTabPage_DiscountCodeByAutomatic.Size = new System.Drawing.Size(861, 379);
            this.xtraTabPage_DiscountCodeByAutomatic.Tag = "0";
            this.xtraTabPage_DiscountCodeByAutomatic.Text = "اتوماتیک";
            // 
            // panelControl_ManualDiscountCode
            // 
            this.panelControl_ManualDiscountCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl_ManualDiscountCode.Controls.Add(this.spinEdit_StartNumberCode);
            this.panelControl_ManualDiscountCode.Controls.Add(this.labelControl_StartNumberCode);
            this.panelControl_ManualDiscountCode.Controls.Add(this.labelControl_FewCode);
            this.panelControl_ManualDiscountCode.Controls.Add(this.spinEdit_FewCode);
            this.panelControl_ManualDiscountCode.Location = new System.Drawing.Point(510, 104);
            this.panelControl_ManualDiscountCode.Name = "panelControl_ManualDiscountCode";
            this.panelControl_ManualDiscountCode.Size = new System.Drawing.Size(322, 81);
            this.panelControl_ManualDiscountCode.TabIndex = 97;
            // 
            // spinEdit_StartNumberCode
            // 
            this.spinEdit_StartNumberCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_StartNumberCode.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_StartNumberCode.Location = new System.Drawing.Point(27, 42);
            this.spinEdit_StartNumberCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_StartNumberCode.Name = "spinEdit_StartNumberCode";
            this.spinEdit_StartNumberCode.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_StartNumberCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_StartNumberCode.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_StartNumberCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_StartNumberCode.Properties.Mask.EditMask = "n0";
            this.spinEdit_StartNumberCode.Properties.MaxLength = 12;
            this.spinEdit_StartNumberCode.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.spinEdit_StartNumberCode.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_StartNumberCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_StartNumberCode.Size = new System.Drawing.Size(171, 20);
            this.spinEdit_StartNumberCode.TabIndex = 95;
            // 
            // labelControl_StartNumberCode
            // 
            this.labelControl_StartNumberCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_StartNumberCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_StartNumberCode.Appearance.Options.UseFont = true;
            this.labelControl_StartNumberCode.Location = new System.Drawing.Point(204, 46);
            this.labelControl_StartNumberCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_StartNumberCode.Name = "labelControl_StartNumberCode";
            this.labelControl_StartNumberCode.Size = new System.Drawing.Size(82, 13);
            this.labelControl_StartNumberCode.TabIndex = 94;
            this.labelControl_StartNumberCode.Text = "شماره شروع کد :";
            // 
            // labelControl_FewCode
            // 
            this.labelControl_FewCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FewCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewCode.Appearance.Options.UseFont = true;
            this.labelControl_FewCode.Location = new System.Drawing.Point(204, 22);
            this.labelControl_FewCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewCode.Name = "labelControl_FewCode";
            this.labelControl_FewCode.Size = new System.Drawing.Size(97, 13);
            this.labelControl_FewCode.TabIndex = 22;
            this.labelControl_FewCode.Text = "تعداد کد درخواستی :";
            // 
            // spinEdit_FewCode
            // 
            this.spinEdit_FewCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FewCode.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewCode.Location = new System.Drawing.Point(138, 18);
            this.spinEdit_FewCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewCode.Name = "spinEdit_FewCode";
            this.spinEdit_FewCode.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewCode.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewCode.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewCode.Properties.MaxLength = 4;
            this.spinEdit_FewCode.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEdit_FewCode.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_FewCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewCode.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewCode.TabIndex = 23;
            // 
            // groupControl_AutomaticDiscountCodeTolidType
            // 
            this.groupControl_AutomaticDiscountCodeTolidType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_AutomaticDiscountCodeTolidType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_AutomaticDiscountCodeTolidType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_AutomaticDiscountCodeTolidType.Controls.Add(this.radioGroup_AutomaticDiscountCodeTolidType);
            this.groupControl_AutomaticDiscountCodeTolidType.Location = new System.Drawing.Point(510, 16);
            this.groupControl_AutomaticDiscountCodeTolidType.Name = "groupControl_AutomaticDiscountCodeTolidType";
            this.groupControl_AutomaticDiscountCodeTolidType.Size = new System.Drawing.Size(324, 82);
            this.groupControl_AutomaticDiscountCodeTolidType.TabIndex = 96;
            this.groupControl_AutomaticDiscountCodeTolidType.Text = "روش تولید اتوماتیک";
            // 
            // radioGroup_AutomaticDiscountCodeTolidType
            // 
            this.radioGroup_AutomaticDiscountCodeTolidType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_AutomaticDiscountCodeTolidType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_AutomaticDiscountCodeTolidType.Name = "radioGroup_AutomaticDiscountCodeTolidType";
            this.radioGroup_AutomaticDiscountCodeTolidType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_AutomaticDiscountCodeTolidType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1- بعد از تایید این فرم ، به تعداد کد درخواستی ، تولید گردد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "2- بعد از صدور فاکتور مشتری ، تولید گردد")});
            this.radioGroup_AutomaticDiscountCodeTolidType.Size = new System.Drawing.Size(320, 60);
            this.radioGroup_AutomaticDiscountCodeTolidType.TabIndex = 0;
            this.radioGroup_AutomaticDiscountCodeTolidType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_AutomaticDiscountCodeTolidType_SelectedIndexChanged);
            // 
            // xtraTabPage_DiscountCodeByTextFile
            // 
            this.xtraTabPage_DiscountCodeByTextFile.Controls.Add(this.panelControl_DiscountCodeByTextFileBottom);
            this.xtraTabPage_DiscountCodeByTextFile.Controls.Add(this.panelControl_DiscountCodeByTextFileTop);
            this.xtraTabPage_DiscountCodeByTextFile.Name = "xtraTabPage_DiscountCodeByTextFile";
            this.xtraTabPage_DiscountCodeByTextFile.Size = new System.Drawing.Size(853, 379);
            this.xtraTabPage_DiscountCodeByTextFile.Tag = "1";
            this.xtraTabPage_DiscountCodeByTextFile.Text = "دریافت کد تخفیف از فایل متنی";
            // 
            // panelControl_DiscountCodeByTextFileBottom
            // 
            this.panelControl_DiscountCodeByTextFileBottom.Controls.Add(this.gridControl_DiscountCodeByTextFile);
            this.panelControl_DiscountCodeByTextFileBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_DiscountCodeByTextFileBottom.Location = new System.Drawing.Point(0, 49);
            this.panelControl_DiscountCodeByTextFileBottom.Name = "panelControl_DiscountCodeByTextFileBottom";
            this.panelControl_DiscountCodeByTextFileBottom.Size = new System.Drawing.Size(853, 330);
            this.panelControl_DiscountCodeByTextFileBottom.TabIndex = 67;
            // 
            // gridControl_DiscountCodeByTextFile
            // 
            this.gridControl_DiscountCodeByTextFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_DiscountCodeByTextFile.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_DiscountCodeByTextFile.Location = new System.Drawing.Point(2, 2);
            this.gridControl_DiscountCodeByTextFile.MainView = this.gridView_DiscountCodeByTextFile;
            this.gridControl_DiscountCodeByTextFile.Name = "gridControl_DiscountCodeByTextFile";
            this.gridControl_DiscountCodeByTextFile.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl_DiscountCodeByTextFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControl_DiscountCodeByTextFile.Size = new System.Drawing.Size(849, 326);
            this.gridControl_DiscountCodeByTextFile.TabIndex = 14;
            this.gridControl_DiscountCodeByTextFile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_DiscountCodeByTextFile});
            // 
            // gridView_DiscountCodeByTextFile
            // 
            this.gridView_DiscountCodeByTextFile.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_DiscountCodeByTextFile.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_DiscountCodeByTextFile.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_DiscountCodeByTextFile.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_DiscountCodeByTextFile.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_DiscountCodeByTextFile.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_DiscountCodeByTextFile.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_DiscountCodeByTextFile.Appearance.Row.Options.UseFont = true;
            this.gridView_DiscountCodeByTextFile.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_DiscountCodeByTextFile.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_DiscountCodeByTextFile.DetailHeight = 284;
            this.gridView_DiscountCodeByTextFile.GridControl = this.gridControl_DiscountCodeByTextFile;
            this.gridView_DiscountCodeByTextFile.Name = "gridView_DiscountCodeByTextFile";
            this.gridView_DiscountCodeByTextFile.OptionsBehavior.Editable = false;
            this.gridView_DiscountCodeByTextFile.OptionsBehavior.ReadOnly = true;
            this.gridView_DiscountCodeByTextFile.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_DiscountCodeByTextFile.OptionsPrint.PrintDetails = true;
            this.gridView_DiscountCodeByTextFile.OptionsPrint.PrintFilterInfo = true;
            this.gridView_DiscountCodeByTextFile.OptionsPrint.PrintPreview = true;
            this.gridView_DiscountCodeByTextFile.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_DiscountCodeByTextFile.OptionsView.RowAutoHeight = true;
            this.gridView_DiscountCodeByTextFile.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_DiscountCodeByTextFile.OptionsView.ShowFooter = true;
            this.gridView_DiscountCodeByTextFile.OptionsView.ShowGroupedColumns = true;
            this.gridView_DiscountCodeByTextFile.OptionsView.ShowGroupPanel = false;
            this.gridView_DiscountCodeByTextFile.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_DiscountCodeByTextFile.RowHeight = 24;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // panelControl_DiscountCodeByTextFileTop
            // 
            this.panelControl_DiscountCodeByTextFileTop.Controls.Add(this.simpleButton_PreviewTextGridview);
            this.panelControl_DiscountCodeByTextFileTop.Controls.Add(this.simpleButton_SelectTextFile);
            this.panelControl_DiscountCodeByTextFileTop.Controls.Add(this.labelControl_TextFileName);
            this.panelControl_DiscountCodeByTextFileTop.Controls.Add(this.textEdit_TextFileName);
            this.panelControl_DiscountCodeByTextFileTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_DiscountCodeByTextFileTop.Location = new System.Drawing.Point(0, 0);
            this.panelControl_DiscountCodeByTextFileTop.Name = "panelControl_DiscountCodeByTextFileTop";
            this.panelControl_DiscountCodeByTextFileTop.Size = new System.Drawing.Size(853, 49);
            this.panelControl_DiscountCodeByTextFileTop.TabIndex = 66;
            // 
            // simpleButton_PreviewTextGridview
            // 
            this.simpleButton_PreviewTextGridview.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PreviewTextGridview.Appearance.Options.UseFont = true;
            this.simpleButton_PreviewTextGridview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PreviewTextGridview.ImageOptions.Image")));
            this.simpleButton_PreviewTextGridview.Location = new System.Drawing.Point(6, 4);
            this.simpleButton_PreviewTextGridview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_PreviewTextGridview.Name = "simpleButton_PreviewTextGridview";
            this.simpleButton_PreviewTextGridview.Size = new System.Drawing.Size(112, 37);
            this.simpleButton_PreviewTextGridview.TabIndex = 66;
            this.simpleButton_PreviewTextGridview.Text = "پیش نمایش";
            this.simpleButton_PreviewTextGridview.ToolTip = "تولید کد اتوماتیک";
            this.simpleButton_PreviewTextGridview.Click += new System.EventHandler(this.simpleButton_PreviewTextGridview_Click);
            // 
            // simpleButton_SelectTextFile
            // 
            this.simpleButton_SelectTextFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_SelectTextFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectTextFile.Appearance.Options.UseFont = true;
            this.simpleButton_SelectTextFile.Location = new System.Drawing.Point(472, 12);
            this.simpleButton_SelectTextFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SelectTextFile.Name = "simpleButton_SelectTextFile";
            this.simpleButton_SelectTextFile.Size = new System.Drawing.Size(27, 19);
            this.simpleButton_SelectTextFile.TabIndex = 65;
            this.simpleButton_SelectTextFile.Text = "...";
            this.simpleButton_SelectTextFile.ToolTip = "مسیر فایل";
            this.simpleButton_SelectTextFile.Click += new System.EventHandler(this.simpleButton_SelectTextFile_Click);
            // 
            // labelControl_TextFileName
            // 
            this.labelControl_TextFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_TextFileName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TextFileName.Appearance.Options.UseFont = true;
            this.labelControl_TextFileName.Location = new System.Drawing.Point(765, 15);
            this.labelControl_TextFileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TextFileName.Name = "labelControl_TextFileName";
            this.labelControl_TextFileName.Size = new System.Drawing.Size(58, 13);
            this.labelControl_TextFileName.TabIndex = 63;
            this.labelControl_TextFileName.Text = "انتخاب فایل :";
            // 
            // textEdit_TextFileName
            // 
            this.textEdit_TextFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_TextFileName.EditValue = "";
            this.textEdit_TextFileName.Location = new System.Drawing.Point(505, 11);
            this.textEdit_TextFileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TextFileName.Name = "textEdit_TextFileName";
            this.textEdit_TextFileName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TextFileName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TextFileName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TextFileName.Properties.MaxLength = 50;
            this.textEdit_TextFileName.Properties.ReadOnly = true;
            this.textEdit_TextFileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TextFileName.Size = new System.Drawing.Size(255, 20);
            this.textEdit_TextFileName.TabIndex = 64;
            // 
            // xtraTabPage_DiscountCodeByExcellFile
            // 
            this.xtraTabPage_DiscountCodeByExcellFile.Controls.Add(this.panelControl_DiscountCodeByExcellFileBottom);
            this.xtraTabPage_DiscountCodeByExcellFile.Controls.Add(this.panelControl_DiscountCodeByExcellFileTop);
            this.xtraTabPage_DiscountCodeByExcellFile.Name = "xtraTabPage_DiscountCodeByExcellFile";
            this.xtraTabPage_DiscountCodeByExcellFile.Size = new System.Drawing.Size(853, 379);
            this.xtraTabPage_DiscountCodeByExcellFile.Tag = "2";
            this.xtraTabPage_DiscountCodeByExcellFile.Text = "دریافت کد تخفیف از فایل اکسل";
            // 
            // panelControl_DiscountCodeByExcellFileBottom
            // 
            this.panelControl_DiscountCodeByExcellFileBottom.Controls.Add(this.gridControl_DiscountCodeByExcell);
            this.panelControl_DiscountCodeByExcellFileBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_DiscountCodeByExcellFileBottom.Location = new System.Drawing.Point(0, 63);
            this.panelControl_DiscountCodeByExcellFileBottom.Name = "panelControl_DiscountCodeByExcellFileBottom";
            this.panelControl_DiscountCodeByExcellFileBottom.Size = new System.Drawing.Size(853, 316);
            this.panelControl_DiscountCodeByExcellFileBottom.TabIndex = 69;
            // 
            // gridControl_DiscountCodeByExcell
            // 
            this.gridControl_DiscountCodeByExcell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_DiscountCodeByExcell.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_DiscountCodeByExcell.Location = new System.Drawing.Point(2, 2);
            this.gridControl_DiscountCodeByExcell.MainView = this.gridView_DiscountCodeByExcell;
            this.gridControl_DiscountCodeByExcell.Name = "gridControl_DiscountCodeByExcell";
            this.gridControl_DiscountCodeByExcell.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControl_DiscountCodeByExcell.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControl_DiscountCodeByExcell.Size = new System.Drawing.Size(849, 312);
            this.gridControl_DiscountCodeByExcell.TabIndex = 14;
            this.gridControl_DiscountCodeByExcell.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_DiscountCodeByExcell});
            // 
            // gridView_DiscountCodeByExcell
            // 
            this.gridView_DiscountCodeByExcell.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_DiscountCodeByExcell.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_DiscountCodeByExcell.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_DiscountCodeByExcell.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_DiscountCodeByExcell.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_DiscountCodeByExcell.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_DiscountCodeByExcell.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_DiscountCodeByExcell.Appearance.Row.Options.UseFont = true;
            this.gridView_DiscountCodeByExcell.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_DiscountCodeByExcell.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_DiscountCodeByExcell.DetailHeight = 284;
            this.gridView_DiscountCodeByExcell.GridControl = this.gridControl_DiscountCodeByExcell;
            this.gridView_DiscountCodeByExcell.Name = "gridView_DiscountCodeByExcell";
            this.gridView_DiscountCodeByExcell.OptionsBehavior.Editable = false;
            this.gridView_DiscountCodeByExcell.OptionsBehavior.ReadOnly = true;
            this.gridView_DiscountCodeByExcell.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_DiscountCodeByExcell.OptionsPrint.PrintDetails = true;
            this.gridView_DiscountCodeByExcell.OptionsPrint.PrintFilterInfo = true;
            this.gridView_DiscountCodeByExcell.OptionsPrint.PrintPreview = true;
            this.gridView_DiscountCodeByExcell.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_DiscountCodeByExcell.OptionsView.RowAutoHeight = true;
            this.gridView_DiscountCodeByExcell.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_DiscountCodeByExcell.OptionsView.ShowFooter = true;
            this.gridView_DiscountCodeByExcell.OptionsView.ShowGroupedColumns = true;
            this.gridView_DiscountCodeByExcell.OptionsView.ShowGroupPanel = false;
            this.gridView_DiscountCodeByExcell.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_DiscountCodeByExcell.RowHeight = 24;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // panelControl_DiscountCodeByExcellFileTop
            // 
            this.panelControl_DiscountCodeByExcellFileTop.Controls.Add(this.labelControl28);
            this.panelControl_DiscountCodeByExcellFileTop.Controls.Add(this.labelControl_ProductCodeColIndex);
            this.panelControl_DiscountCodeByExcellFileTop.Controls.Add(this.spinEdit_DiscountCodeColIndex);
            this.panelControl_DiscountCodeByExcellFileTop.Controls.Add(this.labelControl_SheetName);
            this.panelControl_DiscountCodeByExcellFileTop.Controls.Add(this.textEdit_SheetName);
            this.panelControl_DiscountCodeByExcellFileTop.Controls.Add(this.simpleButton_ReadFromExcelFile);
            this.panelControl_DiscountCodeByExcellFileTop.Controls.Add(this.simpleButton_ExcelPath);
            this.panelControl_DiscountCodeByExcellFileTop.Controls.Add(this.textEdit_ExcelPath);
            this.panelControl_DiscountCodeByExcellFileTop.Controls.Add(this.simpleButton_PreviewExcellGridview);
            this.panelControl_DiscountCodeByExcellFileTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_DiscountCodeByExcellFileTop.Location = new System.Drawing.Point(0, 0);
            this.panelControl_DiscountCodeByExcellFileTop.Name = "panelControl_DiscountCodeByExcellFileTop";
            this.panelControl_DiscountCodeByExcellFileTop.Size = new System.Drawing.Size(853, 63);
            this.panelControl_DiscountCodeByExcellFileTop.TabIndex = 68;
            // 
            // labelControl28
            // 
            this.labelControl28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Location = new System.Drawing.Point(180, 40);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(394, 13);
            this.labelControl28.TabIndex = 189;
            this.labelControl28.Text = "شماره گذاری ستونها از سمت راست جدول زیر و از شماره صفر شروع میشود";
            // 
            // labelControl_ProductCodeColIndex
            // 
            this.labelControl_ProductCodeColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_ProductCodeColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCodeColIndex.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeColIndex.Location = new System.Drawing.Point(637, 40);
            this.labelControl_ProductCodeColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeColIndex.Name = "labelControl_ProductCodeColIndex";
            this.labelControl_ProductCodeColIndex.Size = new System.Drawing.Size(114, 13);
            this.labelControl_ProductCodeColIndex.TabIndex = 187;
            this.labelControl_ProductCodeColIndex.Text = "شماره ستون کد تخفیف :";
            // 
            // spinEdit_DiscountCodeColIndex
            // 
            this.spinEdit_DiscountCodeColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_DiscountCodeColIndex.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_DiscountCodeColIndex.Location = new System.Drawing.Point(580, 36);
            this.spinEdit_DiscountCodeColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_DiscountCodeColIndex.Name = "spinEdit_DiscountCodeColIndex";
            this.spinEdit_DiscountCodeColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_DiscountCodeColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_DiscountCodeColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_DiscountCodeColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_DiscountCodeColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_DiscountCodeColIndex.Properties.MaxLength = 2;
            this.spinEdit_DiscountCodeColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_DiscountCodeColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_DiscountCodeColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_DiscountCodeColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_DiscountCodeColIndex.TabIndex = 188;
            // 
            // labelControl_SheetName
            // 
            this.labelControl_SheetName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SheetName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SheetName.Appearance.Options.UseFont = true;
            this.labelControl_SheetName.Location = new System.Drawing.Point(139, 15);
            this.labelControl_SheetName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SheetName.Name = "labelControl_SheetName";
            this.labelControl_SheetName.Size = new System.Drawing.Size(55, 13);
            this.labelControl_SheetName.TabIndex = 185;
            this.labelControl_SheetName.Text = "SheetName";
            // 
            // textEdit_SheetName
            // 
            this.textEdit_SheetName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SheetName.Location = new System.Drawing.Point(201, 11);
            this.textEdit_SheetName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SheetName.Name = "textEdit_SheetName";
            this.textEdit_SheetName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SheetName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SheetName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SheetName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SheetName.Size = new System.Drawing.Size(237, 20);
            this.textEdit_SheetName.TabIndex = 186;
            // 
            // simpleButton_ReadFromExcelFile
            // 
            this.simpleButton_ReadFromExcelFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ReadFromExcelFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ReadFromExcelFile.Appearance.Options.UseFont = true;
            this.simpleButton_ReadFromExcelFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ReadFromExcelFile.ImageOptions.Image")));
            this.simpleButton_ReadFromExcelFile.Location = new System.Drawing.Point(442, 10);
            this.simpleButton_ReadFromExcelFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ReadFromExcelFile.Name = "simpleButton_ReadFromExcelFile";
            this.simpleButton_ReadFromExcelFile.Size = new System.Drawing.Size(132, 22);
            this.simpleButton_ReadFromExcelFile.TabIndex = 184;
            this.simpleButton_ReadFromExcelFile.Text = "بارگذاری از فایل اکسل";
            this.simpleButton_ReadFromExcelFile.Click += new System.EventHandler(this.simpleButton_ReadFromExcelFile_Click);
            // 
            // simpleButton_ExcelPath
            // 
            this.simpleButton_ExcelPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ExcelPath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ExcelPath.Appearance.Options.UseFont = true;
            this.simpleButton_ExcelPath.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ExcelPath.ImageOptions.Image")));
            this.simpleButton_ExcelPath.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_ExcelPath.Location = new System.Drawing.Point(815, 10);
            this.simpleButton_ExcelPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ExcelPath.Name = "simpleButton_ExcelPath";
            this.simpleButton_ExcelPath.Size = new System.Drawing.Size(21, 22);
            this.simpleButton_ExcelPath.TabIndex = 183;
            this.simpleButton_ExcelPath.Click += new System.EventHandler(this.simpleButton_ExcelPath_Click);
            // 
            // textEdit_ExcelPath
            // 
            this.textEdit_ExcelPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ExcelPath.Location = new System.Drawing.Point(580, 11);
            this.textEdit_ExcelPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ExcelPath.Name = "textEdit_ExcelPath";
            this.textEdit_ExcelPath.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ExcelPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ExcelPath.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ExcelPath.Properties.ReadOnly = true;
            this.textEdit_ExcelPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ExcelPath.Size = new System.Drawing.Size(229, 20);
            this.textEdit_ExcelPath.TabIndex = 182;
            // 
            // simpleButton_PreviewExcellGridview
            // 
            this.simpleButton_PreviewExcellGridview.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PreviewExcellGridview.Appearance.Options.UseFont = true;
            this.simpleButton_PreviewExcellGridview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PreviewExcellGridview.ImageOptions.Image")));
            this.simpleButton_PreviewExcellGridview.Location = new System.Drawing.Point(3, 4);
            this.simpleButton_PreviewExcellGridview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_PreviewExcellGridview.Name = "simpleButton_PreviewExcellGridview";
            this.simpleButton_PreviewExcellGridview.Size = new System.Drawing.Size(112, 37);
            this.simpleButton_PreviewExcellGridview.TabIndex = 67;
            this.simpleButton_PreviewExcellGridview.Text = "پیش نمایش";
            this.simpleButton_PreviewExcellGridview.ToolTip = "تولید کد اتوماتیک";
            this.simpleButton_PreviewExcellGridview.Click += new System.EventHandler(this.simpleButton_PreviewExcellGridview_Click);
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.labelControl_DeactiveReason);
            this.panelControl_Top.Controls.Add(this.textEdit_DeactiveReason);
            this.panelControl_Top.Controls.Add(this.textEdit_Description);
            this.panelControl_Top.Controls.Add(this.labelControl_Description);
            this.panelControl_Top.Controls.Add(this.dateEdit_CreateDate);
            this.panelControl_Top.Controls.Add(this.labelControl_CreateDate);
            this.panelControl_Top.Controls.Add(this.lookUpEdit_DiscountGroup);
            this.panelControl_Top.Controls.Add(this.labelControl_DiscountGroup);
            this.panelControl_Top.Controls.Add(this.labelControl_PostText);
            this.panelControl_Top.Controls.Add(this.simpleButton_DiscountGruop);
            this.panelControl_Top.Controls.Add(this.textEdit_PreText);
            this.panelControl_Top.Controls.Add(this.labelControl_DiscountTarh);
            this.panelControl_Top.Controls.Add(this.textEdit_PostText);
            this.panelControl_Top.Controls.Add(this.lookUpEdit_DiscountTarh);
            this.panelControl_Top.Controls.Add(this.labelControl_PreText);
            this.panelControl_Top.Controls.Add(this.checkEdit_IsActive);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(871, 120);
            this.panelControl_Top.TabIndex = 101;
            // 
            // labelControl_DeactiveReason
            // 
            this.labelControl_DeactiveReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_DeactiveReason.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DeactiveReason.Appearance.Options.UseFont = true;
            this.labelControl_DeactiveReason.Location = new System.Drawing.Point(391, 40);
            this.labelControl_DeactiveReason.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DeactiveReason.Name = "labelControl_DeactiveReason";
            this.labelControl_DeactiveReason.Size = new System.Drawing.Size(97, 13);
            this.labelControl_DeactiveReason.TabIndex = 98;
            this.labelControl_DeactiveReason.Text = "دلیل غیر فعال شدن :";
            // 
            // textEdit_DeactiveReason
            // 
            this.textEdit_DeactiveReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_DeactiveReason.EditValue = "";
            this.textEdit_DeactiveReason.Location = new System.Drawing.Point(11, 36);
            this.textEdit_DeactiveReason.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DeactiveReason.Name = "textEdit_DeactiveReason";
            this.textEdit_DeactiveReason.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_DeactiveReason.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DeactiveReason.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DeactiveReason.Properties.MaxLength = 250;
            this.textEdit_DeactiveReason.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_DeactiveReason.Size = new System.Drawing.Size(374, 20);
            this.textEdit_DeactiveReason.TabIndex = 99;
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Description.Location = new System.Drawing.Point(10, 85);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.MaxLength = 500;
            this.textEdit_Description.Size = new System.Drawing.Size(728, 20);
            this.textEdit_Description.TabIndex = 87;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(744, 89);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 86;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // dateEdit_CreateDate
            // 
            this.dateEdit_CreateDate.EditValue = null;
            this.dateEdit_CreateDate.Location = new System.Drawing.Point(13, 4);
            this.dateEdit_CreateDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_CreateDate.Name = "dateEdit_CreateDate";
            this.dateEdit_CreateDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_CreateDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_CreateDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_CreateDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_CreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CreateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CreateDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_CreateDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CreateDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_CreateDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CreateDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_CreateDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_CreateDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_CreateDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_CreateDate.TabIndex = 89;
            // 
            // labelControl_CreateDate
            // 
            this.labelControl_CreateDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CreateDate.Appearance.Options.UseFont = true;
            this.labelControl_CreateDate.Location = new System.Drawing.Point(104, 8);
            this.labelControl_CreateDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CreateDate.Name = "labelControl_CreateDate";
            this.labelControl_CreateDate.Size = new System.Drawing.Size(52, 13);
            this.labelControl_CreateDate.TabIndex = 88;
            this.labelControl_CreateDate.Text = "تاریخ ایجاد :";
            // 
            // lookUpEdit_DiscountGroup
            // 
            this.lookUpEdit_DiscountGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_DiscountGroup.Location = new System.Drawing.Point(575, 34);
            this.lookUpEdit_DiscountGroup.Name = "lookUpEdit_DiscountGroup";
            this.lookUpEdit_DiscountGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_DiscountGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_DiscountGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_DiscountGroup.Size = new System.Drawing.Size(209, 20);
            this.lookUpEdit_DiscountGroup.TabIndex = 4;
            this.lookUpEdit_DiscountGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_DiscountGroup_QueryPopUp);
            // 
            // labelControl_DiscountGroup
            // 
            this.labelControl_DiscountGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_DiscountGroup.Location = new System.Drawing.Point(790, 38);
            this.labelControl_DiscountGroup.Name = "labelControl_DiscountGroup";
            this.labelControl_DiscountGroup.Size = new System.Drawing.Size(76, 13);
            this.labelControl_DiscountGroup.TabIndex = 5;
            this.labelControl_DiscountGroup.Text = "نام گروه تخفیف :";
            // 
            // labelControl_PostText
            // 
            this.labelControl_PostText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_PostText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PostText.Appearance.Options.UseFont = true;
            this.labelControl_PostText.Location = new System.Drawing.Point(391, 65);
            this.labelControl_PostText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PostText.Name = "labelControl_PostText";
            this.labelControl_PostText.Size = new System.Drawing.Size(117, 13);
            this.labelControl_PostText.TabIndex = 96;
            this.labelControl_PostText.Text = "عبارت انتهایی کد تخفیف :";
            // 
            // simpleButton_DiscountGruop
            // 
            this.simpleButton_DiscountGruop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_DiscountGruop.Location = new System.Drawing.Point(540, 31);
            this.simpleButton_DiscountGruop.Name = "simpleButton_DiscountGruop";
            this.simpleButton_DiscountGruop.Size = new System.Drawing.Size(29, 25);
            this.simpleButton_DiscountGruop.TabIndex = 92;
            this.simpleButton_DiscountGruop.Text = "...";
            this.simpleButton_DiscountGruop.Click += new System.EventHandler(this.simpleButton_DiscountGruop_Click);
            // 
            // textEdit_PreText
            // 
            this.textEdit_PreText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_PreText.EditValue = "";
            this.textEdit_PreText.Location = new System.Drawing.Point(540, 60);
            this.textEdit_PreText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PreText.Name = "textEdit_PreText";
            this.textEdit_PreText.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PreText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PreText.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PreText.Properties.MaxLength = 20;
            this.textEdit_PreText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_PreText.Size = new System.Drawing.Size(198, 20);
            this.textEdit_PreText.TabIndex = 25;
            // 
            // labelControl_DiscountTarh
            // 
            this.labelControl_DiscountTarh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_DiscountTarh.Location = new System.Drawing.Point(790, 11);
            this.labelControl_DiscountTarh.Name = "labelControl_DiscountTarh";
            this.labelControl_DiscountTarh.Size = new System.Drawing.Size(75, 13);
            this.labelControl_DiscountTarh.TabIndex = 91;
            this.labelControl_DiscountTarh.Text = "نام طرح تخفیف :";
            // 
            // textEdit_PostText
            // 
            this.textEdit_PostText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_PostText.EditValue = "";
            this.textEdit_PostText.Location = new System.Drawing.Point(187, 61);
            this.textEdit_PostText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PostText.Name = "textEdit_PostText";
            this.textEdit_PostText.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PostText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PostText.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PostText.Properties.MaxLength = 20;
            this.textEdit_PostText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_PostText.Size = new System.Drawing.Size(198, 20);
            this.textEdit_PostText.TabIndex = 97;
            // 
            // lookUpEdit_DiscountTarh
            // 
            this.lookUpEdit_DiscountTarh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_DiscountTarh.Location = new System.Drawing.Point(575, 8);
            this.lookUpEdit_DiscountTarh.Name = "lookUpEdit_DiscountTarh";
            this.lookUpEdit_DiscountTarh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_DiscountTarh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_DiscountTarh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_DiscountTarh.Size = new System.Drawing.Size(209, 20);
            this.lookUpEdit_DiscountTarh.TabIndex = 90;
            this.lookUpEdit_DiscountTarh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_DiscountTarh_QueryPopUp);
            this.lookUpEdit_DiscountTarh.EditValueChanged += new System.EventHandler(this.lookUpEdit_DiscountTarh_EditValueChanged);
            // 
            // labelControl_PreText
            // 
            this.labelControl_PreText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_PreText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PreText.Appearance.Options.UseFont = true;
            this.labelControl_PreText.Location = new System.Drawing.Point(744, 64);
            this.labelControl_PreText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PreText.Name = "labelControl_PreText";
            this.labelControl_PreText.Size = new System.Drawing.Size(117, 13);
            this.labelControl_PreText.TabIndex = 24;
            this.labelControl_PreText.Text = "عبارت ابتدایی کد تخفیف :";
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_IsActive.Location = new System.Drawing.Point(342, 9);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 93;
            this.checkEdit_IsActive.CheckedChanged += new System.EventHandler(this.checkEdit_IsActive_CheckedChanged);
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // DiscountCodeForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 613);
            this.Controls.Add(this.groupControl_DiscountCode);
            this.Controls.Add(this.panelControl_Top);
            this.Name = "DiscountCodeForm";
            this.Text = "DiscountCodeForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiscountCodeForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DiscountCodeForm_FormClosed);
            this.Load += new System.EventHandler(this.DiscountCodeForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Top, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_DiscountCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_DiscountCode)).EndInit();
            this.groupControl_DiscountCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_DiscountCode)).EndInit();
            this.xtraTabControl_DiscountCode.ResumeLayout(false);
            this.xtraTabPage_DiscountCodeByAutomatic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_ManualDiscountCode)).EndInit();
            this.panelControl_ManualDiscountCode.ResumeLayout(false);
            this.panelControl_ManualDiscountCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_StartNumberCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AutomaticDiscountCodeTolidType)).EndInit();
            this.groupControl_AutomaticDiscountCodeTolidType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_AutomaticDiscountCodeTolidType.Properties)).EndInit();
            this.xtraTabPage_DiscountCodeByTextFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_DiscountCodeByTextFileBottom)).EndInit();
            this.panelControl_DiscountCodeByTextFileBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DiscountCodeByTextFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DiscountCodeByTextFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_DiscountCodeByTextFileTop)).EndInit();
            this.panelControl_DiscountCodeByTextFileTop.ResumeLayout(false);
            this.panelControl_DiscountCodeByTextFileTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TextFileName.Properties)).EndInit();
            this.xtraTabPage_DiscountCodeByExcellFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_DiscountCodeByExcellFileBottom)).EndInit();
            this.panelControl_DiscountCodeByExcellFileBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DiscountCodeByExcell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DiscountCodeByExcell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_DiscountCodeByExcellFileTop)).EndInit();
            this.panelControl_DiscountCodeByExcellFileTop.ResumeLayout(false);
            this.panelControl_DiscountCodeByExcellFileTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_DiscountCodeColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SheetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExcelPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            this.panelControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DeactiveReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DiscountGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PreText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PostText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DiscountTarh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.GroupControl groupControl_DiscountCode;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_DiscountCode;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_DiscountCodeByAutomatic;
        private DevExpress.XtraEditors.SpinEdit spinEdit_StartNumberCode;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewCode;
        private DevExpress.XtraEditors.LabelControl labelControl_FewCode;
        private DevExpress.XtraEditors.LabelControl labelControl_StartNumberCode;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_DiscountCodeByTextFile;
        private DevExpress.XtraEditors.PanelControl panelControl_DiscountCodeByTextFileBottom;
        protected DevExpress.XtraGrid.GridControl gridControl_DiscountCodeByTextFile;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_DiscountCodeByTextFile;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl_DiscountCodeByTextFileTop;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PreviewTextGridview;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SelectTextFile;
        private DevExpress.XtraEditors.LabelControl labelControl_TextFileName;
        private DevExpress.XtraEditors.TextEdit textEdit_TextFileName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_DiscountCodeByExcellFile;
        private DevExpress.XtraEditors.PanelControl panelControl_DiscountCodeByExcellFileBottom;
        protected DevExpress.XtraGrid.GridControl gridControl_DiscountCodeByExcell;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView_DiscountCodeByExcell;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl_DiscountCodeByExcellFileTop;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_DiscountCodeColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_SheetName;
        private DevExpress.XtraEditors.TextEdit textEdit_SheetName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ReadFromExcelFile;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ExcelPath;
        private DevExpress.XtraEditors.TextEdit textEdit_ExcelPath;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PreviewExcellGridview;
        private DevExpress.XtraEditors.PanelControl panelControl_Top;
        private DevExpress.XtraEditors.LabelControl labelControl_DeactiveReason;
        private DevExpress.XtraEditors.TextEdit textEdit_DeactiveReason;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.DateEdit dateEdit_CreateDate;
        private DevExpress.XtraEditors.LabelControl labelControl_CreateDate;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_DiscountGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_DiscountGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_PostText;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DiscountGruop;
        private DevExpress.XtraEditors.TextEdit textEdit_PreText;
        private DevExpress.XtraEditors.LabelControl labelControl_DiscountTarh;
        private DevExpress.XtraEditors.TextEdit textEdit_PostText;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_DiscountTarh;
        private DevExpress.XtraEditors.LabelControl labelControl_PreText;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelControl_ManualDiscountCode;
        private DevExpress.XtraEditors.GroupControl groupControl_AutomaticDiscountCodeTolidType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_AutomaticDiscountCodeTolidType;
    }
}
