namespace Welvevik.WinUI.Forms
{
    partial class ReadCorrectFromExcelFileForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReadCorrectFromExcelFileForm));
            this.spinEdit_CustomerCodeColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_CustomerCodeColIndex = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Col1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Title1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.spinEdit_FirstNameColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FirstNameColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_LastNameColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_LastNameColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FirstBedBesColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FirstBedBesColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_AddressColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_AddressColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FaxNoColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FaxNoColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_OfficeMobileColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_OfficeMobileColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_OfficeTelColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_OfficeTelColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PakhshZoneIdColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_PakhshZoneId = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_RegionIdColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_RegionId = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Mobile3ColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_Mobile3ColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Mobile2ColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_Mobile2ColIndex = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_CustomerWorkTypeIdColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_CustomerWorkTypeId = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_CustomerGroupIdColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_CustomerGroupId = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PakhshCenterIdColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_PakhshCenterId = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_MasirIdColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_MasirId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Title2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Col2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Title3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Col3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Title4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Col4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_CustomerWorkIdColIndex = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_CustomerWorkId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Title5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Col5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ExcelPath = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_ExcelPath = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_ReadFromExcelFile = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_SheetName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SheetName = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_1Printer = new DevExpress.XtraEditors.GroupControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.textEdit_ColCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ColCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MoienCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MoienCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Progress = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barCheckItem_AutoFilterRow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_FindPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_GroupPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_RestoreToDefault = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PreviewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_SelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DellOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CustomerCodeColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FirstNameColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_LastNameColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FirstBedBesColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AddressColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FaxNoColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_OfficeMobileColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_OfficeTelColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PakhshZoneIdColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RegionIdColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Mobile3ColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Mobile2ColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CustomerWorkTypeIdColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CustomerGroupIdColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PakhshCenterIdColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MasirIdColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CustomerWorkIdColIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExcelPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SheetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).BeginInit();
            this.groupControl_1Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ColCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MoienCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.labelControl_Progress);
            this.panelControl_Bottom.Controls.Add(this.textEdit_MoienCode);
            this.panelControl_Bottom.Controls.Add(this.labelControl_MoienCode);
            this.panelControl_Bottom.Controls.Add(this.labelControl_ColCode);
            this.panelControl_Bottom.Controls.Add(this.textEdit_ColCode);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 471);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(955, 55);
            this.panelControl_Bottom.Controls.SetChildIndex(this.textEdit_ColCode, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.labelControl_ColCode, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.labelControl_MoienCode, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.textEdit_MoienCode, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.labelControl_Progress, 0);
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
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // spinEdit_CustomerCodeColIndex
            // 
            this.spinEdit_CustomerCodeColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_CustomerCodeColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_CustomerCodeColIndex.Location = new System.Drawing.Point(782, 50);
            this.spinEdit_CustomerCodeColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_CustomerCodeColIndex.Name = "spinEdit_CustomerCodeColIndex";
            this.spinEdit_CustomerCodeColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_CustomerCodeColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_CustomerCodeColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_CustomerCodeColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_CustomerCodeColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_CustomerCodeColIndex.Properties.MaxLength = 2;
            this.spinEdit_CustomerCodeColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_CustomerCodeColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_CustomerCodeColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_CustomerCodeColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_CustomerCodeColIndex.TabIndex = 132;
            // 
            // labelControl_CustomerCodeColIndex
            // 
            this.labelControl_CustomerCodeColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerCodeColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerCodeColIndex.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCodeColIndex.Location = new System.Drawing.Point(839, 52);
            this.labelControl_CustomerCodeColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerCodeColIndex.Name = "labelControl_CustomerCodeColIndex";
            this.labelControl_CustomerCodeColIndex.Size = new System.Drawing.Size(77, 13);
            this.labelControl_CustomerCodeColIndex.TabIndex = 131;
            this.labelControl_CustomerCodeColIndex.Text = "کد طرف حساب :";
            // 
            // labelControl_Col1
            // 
            this.labelControl_Col1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Col1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Col1.Appearance.Options.UseFont = true;
            this.labelControl_Col1.Location = new System.Drawing.Point(772, 25);
            this.labelControl_Col1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Col1.Name = "labelControl_Col1";
            this.labelControl_Col1.Size = new System.Drawing.Size(60, 13);
            this.labelControl_Col1.TabIndex = 133;
            this.labelControl_Col1.Text = "شماره ستون";
            // 
            // labelControl_Title1
            // 
            this.labelControl_Title1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Title1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Title1.Appearance.Options.UseFont = true;
            this.labelControl_Title1.Location = new System.Drawing.Point(855, 25);
            this.labelControl_Title1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Title1.Name = "labelControl_Title1";
            this.labelControl_Title1.Size = new System.Drawing.Size(26, 13);
            this.labelControl_Title1.TabIndex = 134;
            this.labelControl_Title1.Text = "عنوان";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Location = new System.Drawing.Point(211, 43);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(731, 2);
            this.panelControl1.TabIndex = 135;
            // 
            // spinEdit_FirstNameColIndex
            // 
            this.spinEdit_FirstNameColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FirstNameColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_FirstNameColIndex.Location = new System.Drawing.Point(782, 71);
            this.spinEdit_FirstNameColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FirstNameColIndex.Name = "spinEdit_FirstNameColIndex";
            this.spinEdit_FirstNameColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FirstNameColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FirstNameColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FirstNameColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FirstNameColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_FirstNameColIndex.Properties.MaxLength = 2;
            this.spinEdit_FirstNameColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FirstNameColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_FirstNameColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FirstNameColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_FirstNameColIndex.TabIndex = 137;
            // 
            // labelControl_FirstNameColIndex
            // 
            this.labelControl_FirstNameColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FirstNameColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FirstNameColIndex.Appearance.Options.UseFont = true;
            this.labelControl_FirstNameColIndex.Location = new System.Drawing.Point(839, 73);
            this.labelControl_FirstNameColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstNameColIndex.Name = "labelControl_FirstNameColIndex";
            this.labelControl_FirstNameColIndex.Size = new System.Drawing.Size(20, 13);
            this.labelControl_FirstNameColIndex.TabIndex = 136;
            this.labelControl_FirstNameColIndex.Text = "نام :";
            // 
            // spinEdit_LastNameColIndex
            // 
            this.spinEdit_LastNameColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_LastNameColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_LastNameColIndex.Location = new System.Drawing.Point(782, 92);
            this.spinEdit_LastNameColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_LastNameColIndex.Name = "spinEdit_LastNameColIndex";
            this.spinEdit_LastNameColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_LastNameColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_LastNameColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_LastNameColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_LastNameColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_LastNameColIndex.Properties.MaxLength = 2;
            this.spinEdit_LastNameColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_LastNameColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_LastNameColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_LastNameColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_LastNameColIndex.TabIndex = 139;
            // 
            // labelControl_LastNameColIndex
            // 
            this.labelControl_LastNameColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_LastNameColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_LastNameColIndex.Appearance.Options.UseFont = true;
            this.labelControl_LastNameColIndex.Location = new System.Drawing.Point(839, 94);
            this.labelControl_LastNameColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_LastNameColIndex.Name = "labelControl_LastNameColIndex";
            this.labelControl_LastNameColIndex.Size = new System.Drawing.Size(65, 13);
            this.labelControl_LastNameColIndex.TabIndex = 138;
            this.labelControl_LastNameColIndex.Text = "نام خانوادگی :";
            // 
            // spinEdit_FirstBedBesColIndex
            // 
            this.spinEdit_FirstBedBesColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FirstBedBesColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_FirstBedBesColIndex.Location = new System.Drawing.Point(782, 113);
            this.spinEdit_FirstBedBesColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FirstBedBesColIndex.Name = "spinEdit_FirstBedBesColIndex";
            this.spinEdit_FirstBedBesColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FirstBedBesColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FirstBedBesColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FirstBedBesColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FirstBedBesColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_FirstBedBesColIndex.Properties.MaxLength = 2;
            this.spinEdit_FirstBedBesColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FirstBedBesColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_FirstBedBesColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FirstBedBesColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_FirstBedBesColIndex.TabIndex = 141;
            // 
            // labelControl_FirstBedBesColIndex
            // 
            this.labelControl_FirstBedBesColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FirstBedBesColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FirstBedBesColIndex.Appearance.Options.UseFont = true;
            this.labelControl_FirstBedBesColIndex.Location = new System.Drawing.Point(839, 115);
            this.labelControl_FirstBedBesColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstBedBesColIndex.Name = "labelControl_FirstBedBesColIndex";
            this.labelControl_FirstBedBesColIndex.Size = new System.Drawing.Size(67, 13);
            this.labelControl_FirstBedBesColIndex.TabIndex = 140;
            this.labelControl_FirstBedBesColIndex.Text = "مبلغ اول دوره :";
            // 
            // spinEdit_AddressColIndex
            // 
            this.spinEdit_AddressColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_AddressColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_AddressColIndex.Location = new System.Drawing.Point(653, 113);
            this.spinEdit_AddressColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_AddressColIndex.Name = "spinEdit_AddressColIndex";
            this.spinEdit_AddressColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_AddressColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_AddressColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_AddressColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_AddressColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_AddressColIndex.Properties.MaxLength = 2;
            this.spinEdit_AddressColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_AddressColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_AddressColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_AddressColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_AddressColIndex.TabIndex = 149;
            // 
            // labelControl_AddressColIndex
            // 
            this.labelControl_AddressColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_AddressColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AddressColIndex.Appearance.Options.UseFont = true;
            this.labelControl_AddressColIndex.Location = new System.Drawing.Point(711, 115);
            this.labelControl_AddressColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AddressColIndex.Name = "labelControl_AddressColIndex";
            this.labelControl_AddressColIndex.Size = new System.Drawing.Size(32, 13);
            this.labelControl_AddressColIndex.TabIndex = 148;
            this.labelControl_AddressColIndex.Text = "آدرس :";
            // 
            // spinEdit_FaxNoColIndex
            // 
            this.spinEdit_FaxNoColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_FaxNoColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_FaxNoColIndex.Location = new System.Drawing.Point(653, 92);
            this.spinEdit_FaxNoColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FaxNoColIndex.Name = "spinEdit_FaxNoColIndex";
            this.spinEdit_FaxNoColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FaxNoColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FaxNoColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FaxNoColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FaxNoColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_FaxNoColIndex.Properties.MaxLength = 2;
            this.spinEdit_FaxNoColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FaxNoColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_FaxNoColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FaxNoColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_FaxNoColIndex.TabIndex = 147;
            // 
            // labelControl_FaxNoColIndex
            // 
            this.labelControl_FaxNoColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FaxNoColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FaxNoColIndex.Appearance.Options.UseFont = true;
            this.labelControl_FaxNoColIndex.Location = new System.Drawing.Point(711, 94);
            this.labelControl_FaxNoColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FaxNoColIndex.Name = "labelControl_FaxNoColIndex";
            this.labelControl_FaxNoColIndex.Size = new System.Drawing.Size(34, 13);
            this.labelControl_FaxNoColIndex.TabIndex = 146;
            this.labelControl_FaxNoColIndex.Text = "فاکس :";
            // 
            // spinEdit_OfficeMobileColIndex
            // 
            this.spinEdit_OfficeMobileColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_OfficeMobileColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_OfficeMobileColIndex.Location = new System.Drawing.Point(653, 71);
            this.spinEdit_OfficeMobileColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_OfficeMobileColIndex.Name = "spinEdit_OfficeMobileColIndex";
            this.spinEdit_OfficeMobileColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_OfficeMobileColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_OfficeMobileColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_OfficeMobileColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_OfficeMobileColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_OfficeMobileColIndex.Properties.MaxLength = 2;
            this.spinEdit_OfficeMobileColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_OfficeMobileColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_OfficeMobileColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_OfficeMobileColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_OfficeMobileColIndex.TabIndex = 145;
            // 
            // labelControl_OfficeMobileColIndex
            // 
            this.labelControl_OfficeMobileColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeMobileColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeMobileColIndex.Appearance.Options.UseFont = true;
            this.labelControl_OfficeMobileColIndex.Location = new System.Drawing.Point(711, 73);
            this.labelControl_OfficeMobileColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeMobileColIndex.Name = "labelControl_OfficeMobileColIndex";
            this.labelControl_OfficeMobileColIndex.Size = new System.Drawing.Size(35, 13);
            this.labelControl_OfficeMobileColIndex.TabIndex = 144;
            this.labelControl_OfficeMobileColIndex.Text = "موبایل :";
            // 
            // spinEdit_OfficeTelColIndex
            // 
            this.spinEdit_OfficeTelColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_OfficeTelColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_OfficeTelColIndex.Location = new System.Drawing.Point(653, 50);
            this.spinEdit_OfficeTelColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_OfficeTelColIndex.Name = "spinEdit_OfficeTelColIndex";
            this.spinEdit_OfficeTelColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_OfficeTelColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_OfficeTelColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_OfficeTelColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_OfficeTelColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_OfficeTelColIndex.Properties.MaxLength = 2;
            this.spinEdit_OfficeTelColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_OfficeTelColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_OfficeTelColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_OfficeTelColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_OfficeTelColIndex.TabIndex = 143;
            // 
            // labelControl_OfficeTelColIndex
            // 
            this.labelControl_OfficeTelColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_OfficeTelColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeTelColIndex.Appearance.Options.UseFont = true;
            this.labelControl_OfficeTelColIndex.Location = new System.Drawing.Point(711, 52);
            this.labelControl_OfficeTelColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OfficeTelColIndex.Name = "labelControl_OfficeTelColIndex";
            this.labelControl_OfficeTelColIndex.Size = new System.Drawing.Size(28, 13);
            this.labelControl_OfficeTelColIndex.TabIndex = 142;
            this.labelControl_OfficeTelColIndex.Text = "تلفن :";
            // 
            // spinEdit_PakhshZoneIdColIndex
            // 
            this.spinEdit_PakhshZoneIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_PakhshZoneIdColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_PakhshZoneIdColIndex.Location = new System.Drawing.Point(525, 113);
            this.spinEdit_PakhshZoneIdColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_PakhshZoneIdColIndex.Name = "spinEdit_PakhshZoneIdColIndex";
            this.spinEdit_PakhshZoneIdColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_PakhshZoneIdColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_PakhshZoneIdColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_PakhshZoneIdColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_PakhshZoneIdColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_PakhshZoneIdColIndex.Properties.MaxLength = 2;
            this.spinEdit_PakhshZoneIdColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_PakhshZoneIdColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_PakhshZoneIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_PakhshZoneIdColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_PakhshZoneIdColIndex.TabIndex = 157;
            // 
            // labelControl_PakhshZoneId
            // 
            this.labelControl_PakhshZoneId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_PakhshZoneId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PakhshZoneId.Appearance.Options.UseFont = true;
            this.labelControl_PakhshZoneId.Location = new System.Drawing.Point(582, 115);
            this.labelControl_PakhshZoneId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PakhshZoneId.Name = "labelControl_PakhshZoneId";
            this.labelControl_PakhshZoneId.Size = new System.Drawing.Size(30, 13);
            this.labelControl_PakhshZoneId.TabIndex = 156;
            this.labelControl_PakhshZoneId.Text = "ناحیه :";
            // 
            // spinEdit_RegionIdColIndex
            // 
            this.spinEdit_RegionIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_RegionIdColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_RegionIdColIndex.Location = new System.Drawing.Point(525, 92);
            this.spinEdit_RegionIdColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_RegionIdColIndex.Name = "spinEdit_RegionIdColIndex";
            this.spinEdit_RegionIdColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_RegionIdColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_RegionIdColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_RegionIdColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_RegionIdColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_RegionIdColIndex.Properties.MaxLength = 2;
            this.spinEdit_RegionIdColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_RegionIdColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_RegionIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_RegionIdColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_RegionIdColIndex.TabIndex = 155;
            // 
            // labelControl_RegionId
            // 
            this.labelControl_RegionId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_RegionId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RegionId.Appearance.Options.UseFont = true;
            this.labelControl_RegionId.Location = new System.Drawing.Point(582, 94);
            this.labelControl_RegionId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RegionId.Name = "labelControl_RegionId";
            this.labelControl_RegionId.Size = new System.Drawing.Size(37, 13);
            this.labelControl_RegionId.TabIndex = 154;
            this.labelControl_RegionId.Text = "منطقه :";
            // 
            // spinEdit_Mobile3ColIndex
            // 
            this.spinEdit_Mobile3ColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_Mobile3ColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_Mobile3ColIndex.Location = new System.Drawing.Point(525, 71);
            this.spinEdit_Mobile3ColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_Mobile3ColIndex.Name = "spinEdit_Mobile3ColIndex";
            this.spinEdit_Mobile3ColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_Mobile3ColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Mobile3ColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Mobile3ColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Mobile3ColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_Mobile3ColIndex.Properties.MaxLength = 2;
            this.spinEdit_Mobile3ColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_Mobile3ColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_Mobile3ColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Mobile3ColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_Mobile3ColIndex.TabIndex = 153;
            // 
            // labelControl_Mobile3ColIndex
            // 
            this.labelControl_Mobile3ColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Mobile3ColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Mobile3ColIndex.Appearance.Options.UseFont = true;
            this.labelControl_Mobile3ColIndex.Location = new System.Drawing.Point(582, 73);
            this.labelControl_Mobile3ColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mobile3ColIndex.Name = "labelControl_Mobile3ColIndex";
            this.labelControl_Mobile3ColIndex.Size = new System.Drawing.Size(44, 13);
            this.labelControl_Mobile3ColIndex.TabIndex = 152;
            this.labelControl_Mobile3ColIndex.Text = "موبایل 3 :";
            // 
            // spinEdit_Mobile2ColIndex
            // 
            this.spinEdit_Mobile2ColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_Mobile2ColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_Mobile2ColIndex.Location = new System.Drawing.Point(525, 50);
            this.spinEdit_Mobile2ColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_Mobile2ColIndex.Name = "spinEdit_Mobile2ColIndex";
            this.spinEdit_Mobile2ColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_Mobile2ColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Mobile2ColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Mobile2ColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Mobile2ColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_Mobile2ColIndex.Properties.MaxLength = 2;
            this.spinEdit_Mobile2ColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_Mobile2ColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_Mobile2ColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Mobile2ColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_Mobile2ColIndex.TabIndex = 151;
            // 
            // labelControl_Mobile2ColIndex
            // 
            this.labelControl_Mobile2ColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Mobile2ColIndex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Mobile2ColIndex.Appearance.Options.UseFont = true;
            this.labelControl_Mobile2ColIndex.Location = new System.Drawing.Point(582, 52);
            this.labelControl_Mobile2ColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mobile2ColIndex.Name = "labelControl_Mobile2ColIndex";
            this.labelControl_Mobile2ColIndex.Size = new System.Drawing.Size(44, 13);
            this.labelControl_Mobile2ColIndex.TabIndex = 150;
            this.labelControl_Mobile2ColIndex.Text = "موبایل 2 :";
            // 
            // spinEdit_CustomerWorkTypeIdColIndex
            // 
            this.spinEdit_CustomerWorkTypeIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_CustomerWorkTypeIdColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_CustomerWorkTypeIdColIndex.Location = new System.Drawing.Point(374, 113);
            this.spinEdit_CustomerWorkTypeIdColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_CustomerWorkTypeIdColIndex.Name = "spinEdit_CustomerWorkTypeIdColIndex";
            this.spinEdit_CustomerWorkTypeIdColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_CustomerWorkTypeIdColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_CustomerWorkTypeIdColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_CustomerWorkTypeIdColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_CustomerWorkTypeIdColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_CustomerWorkTypeIdColIndex.Properties.MaxLength = 2;
            this.spinEdit_CustomerWorkTypeIdColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_CustomerWorkTypeIdColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_CustomerWorkTypeIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_CustomerWorkTypeIdColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_CustomerWorkTypeIdColIndex.TabIndex = 165;
            // 
            // labelControl_CustomerWorkTypeId
            // 
            this.labelControl_CustomerWorkTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerWorkTypeId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerWorkTypeId.Appearance.Options.UseFont = true;
            this.labelControl_CustomerWorkTypeId.Location = new System.Drawing.Point(431, 115);
            this.labelControl_CustomerWorkTypeId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerWorkTypeId.Name = "labelControl_CustomerWorkTypeId";
            this.labelControl_CustomerWorkTypeId.Size = new System.Drawing.Size(56, 13);
            this.labelControl_CustomerWorkTypeId.TabIndex = 164;
            this.labelControl_CustomerWorkTypeId.Text = "نوع فعالیت :";
            // 
            // spinEdit_CustomerGroupIdColIndex
            // 
            this.spinEdit_CustomerGroupIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_CustomerGroupIdColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_CustomerGroupIdColIndex.Location = new System.Drawing.Point(374, 92);
            this.spinEdit_CustomerGroupIdColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_CustomerGroupIdColIndex.Name = "spinEdit_CustomerGroupIdColIndex";
            this.spinEdit_CustomerGroupIdColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_CustomerGroupIdColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_CustomerGroupIdColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_CustomerGroupIdColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_CustomerGroupIdColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_CustomerGroupIdColIndex.Properties.MaxLength = 2;
            this.spinEdit_CustomerGroupIdColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_CustomerGroupIdColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_CustomerGroupIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_CustomerGroupIdColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_CustomerGroupIdColIndex.TabIndex = 163;
            // 
            // labelControl_CustomerGroupId
            // 
            this.labelControl_CustomerGroupId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerGroupId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerGroupId.Appearance.Options.UseFont = true;
            this.labelControl_CustomerGroupId.Location = new System.Drawing.Point(431, 94);
            this.labelControl_CustomerGroupId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerGroupId.Name = "labelControl_CustomerGroupId";
            this.labelControl_CustomerGroupId.Size = new System.Drawing.Size(67, 13);
            this.labelControl_CustomerGroupId.TabIndex = 162;
            this.labelControl_CustomerGroupId.Text = "گروه مشتری :";
            // 
            // spinEdit_PakhshCenterIdColIndex
            // 
            this.spinEdit_PakhshCenterIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_PakhshCenterIdColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_PakhshCenterIdColIndex.Location = new System.Drawing.Point(374, 71);
            this.spinEdit_PakhshCenterIdColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_PakhshCenterIdColIndex.Name = "spinEdit_PakhshCenterIdColIndex";
            this.spinEdit_PakhshCenterIdColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_PakhshCenterIdColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_PakhshCenterIdColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_PakhshCenterIdColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_PakhshCenterIdColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_PakhshCenterIdColIndex.Properties.MaxLength = 2;
            this.spinEdit_PakhshCenterIdColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_PakhshCenterIdColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_PakhshCenterIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_PakhshCenterIdColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_PakhshCenterIdColIndex.TabIndex = 161;
            // 
            // labelControl_PakhshCenterId
            // 
            this.labelControl_PakhshCenterId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_PakhshCenterId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PakhshCenterId.Appearance.Options.UseFont = true;
            this.labelControl_PakhshCenterId.Location = new System.Drawing.Point(431, 73);
            this.labelControl_PakhshCenterId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PakhshCenterId.Name = "labelControl_PakhshCenterId";
            this.labelControl_PakhshCenterId.Size = new System.Drawing.Size(55, 13);
            this.labelControl_PakhshCenterId.TabIndex = 160;
            this.labelControl_PakhshCenterId.Text = "مرکز پخش :";
            // 
            // spinEdit_MasirIdColIndex
            // 
            this.spinEdit_MasirIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_MasirIdColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_MasirIdColIndex.Location = new System.Drawing.Point(374, 50);
            this.spinEdit_MasirIdColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_MasirIdColIndex.Name = "spinEdit_MasirIdColIndex";
            this.spinEdit_MasirIdColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_MasirIdColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_MasirIdColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_MasirIdColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_MasirIdColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_MasirIdColIndex.Properties.MaxLength = 2;
            this.spinEdit_MasirIdColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_MasirIdColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_MasirIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_MasirIdColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_MasirIdColIndex.TabIndex = 159;
            // 
            // labelControl_MasirId
            // 
            this.labelControl_MasirId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_MasirId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MasirId.Appearance.Options.UseFont = true;
            this.labelControl_MasirId.Location = new System.Drawing.Point(431, 52);
            this.labelControl_MasirId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MasirId.Name = "labelControl_MasirId";
            this.labelControl_MasirId.Size = new System.Drawing.Size(34, 13);
            this.labelControl_MasirId.TabIndex = 158;
            this.labelControl_MasirId.Text = "مسیر :";
            // 
            // labelControl_Title2
            // 
            this.labelControl_Title2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Title2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Title2.Appearance.Options.UseFont = true;
            this.labelControl_Title2.Location = new System.Drawing.Point(718, 25);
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
            this.labelControl_Col2.Location = new System.Drawing.Point(643, 25);
            this.labelControl_Col2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Col2.Name = "labelControl_Col2";
            this.labelControl_Col2.Size = new System.Drawing.Size(60, 13);
            this.labelControl_Col2.TabIndex = 166;
            this.labelControl_Col2.Text = "شماره ستون";
            // 
            // labelControl_Title3
            // 
            this.labelControl_Title3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Title3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Title3.Appearance.Options.UseFont = true;
            this.labelControl_Title3.Location = new System.Drawing.Point(588, 25);
            this.labelControl_Title3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Title3.Name = "labelControl_Title3";
            this.labelControl_Title3.Size = new System.Drawing.Size(26, 13);
            this.labelControl_Title3.TabIndex = 169;
            this.labelControl_Title3.Text = "عنوان";
            // 
            // labelControl_Col3
            // 
            this.labelControl_Col3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Col3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Col3.Appearance.Options.UseFont = true;
            this.labelControl_Col3.Location = new System.Drawing.Point(515, 25);
            this.labelControl_Col3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Col3.Name = "labelControl_Col3";
            this.labelControl_Col3.Size = new System.Drawing.Size(60, 13);
            this.labelControl_Col3.TabIndex = 168;
            this.labelControl_Col3.Text = "شماره ستون";
            // 
            // labelControl_Title4
            // 
            this.labelControl_Title4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Title4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Title4.Appearance.Options.UseFont = true;
            this.labelControl_Title4.Location = new System.Drawing.Point(439, 25);
            this.labelControl_Title4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Title4.Name = "labelControl_Title4";
            this.labelControl_Title4.Size = new System.Drawing.Size(26, 13);
            this.labelControl_Title4.TabIndex = 171;
            this.labelControl_Title4.Text = "عنوان";
            // 
            // labelControl_Col4
            // 
            this.labelControl_Col4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Col4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Col4.Appearance.Options.UseFont = true;
            this.labelControl_Col4.Location = new System.Drawing.Point(364, 25);
            this.labelControl_Col4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Col4.Name = "labelControl_Col4";
            this.labelControl_Col4.Size = new System.Drawing.Size(60, 13);
            this.labelControl_Col4.TabIndex = 170;
            this.labelControl_Col4.Text = "شماره ستون";
            // 
            // spinEdit_CustomerWorkIdColIndex
            // 
            this.spinEdit_CustomerWorkIdColIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEdit_CustomerWorkIdColIndex.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_CustomerWorkIdColIndex.Location = new System.Drawing.Point(223, 50);
            this.spinEdit_CustomerWorkIdColIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_CustomerWorkIdColIndex.Name = "spinEdit_CustomerWorkIdColIndex";
            this.spinEdit_CustomerWorkIdColIndex.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_CustomerWorkIdColIndex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_CustomerWorkIdColIndex.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_CustomerWorkIdColIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_CustomerWorkIdColIndex.Properties.Mask.EditMask = "n0";
            this.spinEdit_CustomerWorkIdColIndex.Properties.MaxLength = 2;
            this.spinEdit_CustomerWorkIdColIndex.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_CustomerWorkIdColIndex.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit_CustomerWorkIdColIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_CustomerWorkIdColIndex.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_CustomerWorkIdColIndex.TabIndex = 173;
            // 
            // labelControl_CustomerWorkId
            // 
            this.labelControl_CustomerWorkId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_CustomerWorkId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerWorkId.Appearance.Options.UseFont = true;
            this.labelControl_CustomerWorkId.Location = new System.Drawing.Point(281, 52);
            this.labelControl_CustomerWorkId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerWorkId.Name = "labelControl_CustomerWorkId";
            this.labelControl_CustomerWorkId.Size = new System.Drawing.Size(54, 13);
            this.labelControl_CustomerWorkId.TabIndex = 172;
            this.labelControl_CustomerWorkId.Text = "نام فعالیت :";
            // 
            // labelControl_Title5
            // 
            this.labelControl_Title5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Title5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Title5.Appearance.Options.UseFont = true;
            this.labelControl_Title5.Location = new System.Drawing.Point(295, 25);
            this.labelControl_Title5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Title5.Name = "labelControl_Title5";
            this.labelControl_Title5.Size = new System.Drawing.Size(26, 13);
            this.labelControl_Title5.TabIndex = 175;
            this.labelControl_Title5.Text = "عنوان";
            // 
            // labelControl_Col5
            // 
            this.labelControl_Col5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Col5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Col5.Appearance.Options.UseFont = true;
            this.labelControl_Col5.Location = new System.Drawing.Point(213, 25);
            this.labelControl_Col5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Col5.Name = "labelControl_Col5";
            this.labelControl_Col5.Size = new System.Drawing.Size(60, 13);
            this.labelControl_Col5.TabIndex = 174;
            this.labelControl_Col5.Text = "شماره ستون";
            // 
            // simpleButton_ExcelPath
            // 
            this.simpleButton_ExcelPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ExcelPath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ExcelPath.Appearance.Options.UseFont = true;
            this.simpleButton_ExcelPath.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ExcelPath.ImageOptions.Image")));
            this.simpleButton_ExcelPath.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_ExcelPath.Location = new System.Drawing.Point(898, 144);
            this.simpleButton_ExcelPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ExcelPath.Name = "simpleButton_ExcelPath";
            this.simpleButton_ExcelPath.Size = new System.Drawing.Size(21, 22);
            this.simpleButton_ExcelPath.TabIndex = 178;
            this.simpleButton_ExcelPath.Click += new System.EventHandler(this.simpleButton_ExcelPath_Click);
            // 
            // textEdit_ExcelPath
            // 
            this.textEdit_ExcelPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ExcelPath.Location = new System.Drawing.Point(664, 145);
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
            // simpleButton_ReadFromExcelFile
            // 
            this.simpleButton_ReadFromExcelFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ReadFromExcelFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ReadFromExcelFile.Appearance.Options.UseFont = true;
            this.simpleButton_ReadFromExcelFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ReadFromExcelFile.ImageOptions.Image")));
            this.simpleButton_ReadFromExcelFile.Location = new System.Drawing.Point(527, 144);
            this.simpleButton_ReadFromExcelFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ReadFromExcelFile.Name = "simpleButton_ReadFromExcelFile";
            this.simpleButton_ReadFromExcelFile.Size = new System.Drawing.Size(132, 22);
            this.simpleButton_ReadFromExcelFile.TabIndex = 179;
            this.simpleButton_ReadFromExcelFile.Text = "بارگذاری از فایل اکسل";
            this.simpleButton_ReadFromExcelFile.Click += new System.EventHandler(this.simpleButton_ReadFromExcelFile_Click);
            // 
            // textEdit_SheetName
            // 
            this.textEdit_SheetName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_SheetName.Location = new System.Drawing.Point(285, 145);
            this.textEdit_SheetName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SheetName.Name = "textEdit_SheetName";
            this.textEdit_SheetName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SheetName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SheetName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SheetName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SheetName.Size = new System.Drawing.Size(237, 20);
            this.textEdit_SheetName.TabIndex = 181;
            // 
            // labelControl_SheetName
            // 
            this.labelControl_SheetName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SheetName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SheetName.Appearance.Options.UseFont = true;
            this.labelControl_SheetName.Location = new System.Drawing.Point(223, 149);
            this.labelControl_SheetName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SheetName.Name = "labelControl_SheetName";
            this.labelControl_SheetName.Size = new System.Drawing.Size(55, 13);
            this.labelControl_SheetName.TabIndex = 180;
            this.labelControl_SheetName.Text = "SheetName";
            // 
            // groupControl_1Printer
            // 
            this.groupControl_1Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_1Printer.AppearanceCaption.Options.UseFont = true;
            this.groupControl_1Printer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_1Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_1Printer.Controls.Add(this.labelControl29);
            this.groupControl_1Printer.Controls.Add(this.labelControl28);
            this.groupControl_1Printer.Controls.Add(this.labelControl_SheetName);
            this.groupControl_1Printer.Controls.Add(this.textEdit_SheetName);
            this.groupControl_1Printer.Controls.Add(this.labelControl_CustomerCodeColIndex);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_CustomerCodeColIndex);
            this.groupControl_1Printer.Controls.Add(this.simpleButton_ReadFromExcelFile);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Col1);
            this.groupControl_1Printer.Controls.Add(this.simpleButton_ExcelPath);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Title1);
            this.groupControl_1Printer.Controls.Add(this.textEdit_ExcelPath);
            this.groupControl_1Printer.Controls.Add(this.panelControl1);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Title5);
            this.groupControl_1Printer.Controls.Add(this.labelControl_FirstNameColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Col5);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_FirstNameColIndex);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_CustomerWorkIdColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_LastNameColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_CustomerWorkId);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_LastNameColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Title4);
            this.groupControl_1Printer.Controls.Add(this.labelControl_FirstBedBesColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Col4);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_FirstBedBesColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Title3);
            this.groupControl_1Printer.Controls.Add(this.labelControl_OfficeTelColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Col3);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_OfficeTelColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Title2);
            this.groupControl_1Printer.Controls.Add(this.labelControl_OfficeMobileColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Col2);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_OfficeMobileColIndex);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_CustomerWorkTypeIdColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_FaxNoColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_CustomerWorkTypeId);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_FaxNoColIndex);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_CustomerGroupIdColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_AddressColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_CustomerGroupId);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_AddressColIndex);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_PakhshCenterIdColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Mobile2ColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_PakhshCenterId);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_Mobile2ColIndex);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_MasirIdColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Mobile3ColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_MasirId);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_Mobile3ColIndex);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_PakhshZoneIdColIndex);
            this.groupControl_1Printer.Controls.Add(this.labelControl_RegionId);
            this.groupControl_1Printer.Controls.Add(this.labelControl_PakhshZoneId);
            this.groupControl_1Printer.Controls.Add(this.spinEdit_RegionIdColIndex);
            this.groupControl_1Printer.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_1Printer.Location = new System.Drawing.Point(0, 0);
            this.groupControl_1Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_1Printer.Name = "groupControl_1Printer";
            this.groupControl_1Printer.Size = new System.Drawing.Size(955, 193);
            this.groupControl_1Printer.TabIndex = 182;
            this.groupControl_1Printer.Text = "انتخاب گزینه های مورد نیاز";
            // 
            // labelControl29
            // 
            this.labelControl29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Location = new System.Drawing.Point(234, 169);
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
            this.labelControl28.Location = new System.Drawing.Point(540, 169);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(394, 13);
            this.labelControl28.TabIndex = 182;
            this.labelControl28.Text = "شماره گذاری ستونها از سمت راست جدول زیر و از شماره صفر شروع میشود";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 193);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(955, 278);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            this.gridView1.ViewCaption = "لیست طرف حسابهای واکشی شده از فایل اکسل";
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit1.NullText = "false";
            // 
            // textEdit_ColCode
            // 
            this.textEdit_ColCode.EditValue = "103";
            this.textEdit_ColCode.Location = new System.Drawing.Point(344, 8);
            this.textEdit_ColCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ColCode.Name = "textEdit_ColCode";
            this.textEdit_ColCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ColCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ColCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ColCode.Properties.MaxLength = 3;
            this.textEdit_ColCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ColCode.Size = new System.Drawing.Size(68, 20);
            this.textEdit_ColCode.TabIndex = 185;
            this.textEdit_ColCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ColCode_KeyPress);
            // 
            // labelControl_ColCode
            // 
            this.labelControl_ColCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ColCode.Appearance.Options.UseFont = true;
            this.labelControl_ColCode.Location = new System.Drawing.Point(417, 10);
            this.labelControl_ColCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ColCode.Name = "labelControl_ColCode";
            this.labelControl_ColCode.Size = new System.Drawing.Size(34, 13);
            this.labelControl_ColCode.TabIndex = 184;
            this.labelControl_ColCode.Text = "کد کل :";
            // 
            // textEdit_MoienCode
            // 
            this.textEdit_MoienCode.EditValue = "1030001";
            this.textEdit_MoienCode.Location = new System.Drawing.Point(344, 31);
            this.textEdit_MoienCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MoienCode.Name = "textEdit_MoienCode";
            this.textEdit_MoienCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MoienCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MoienCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MoienCode.Properties.MaxLength = 7;
            this.textEdit_MoienCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MoienCode.Size = new System.Drawing.Size(68, 20);
            this.textEdit_MoienCode.TabIndex = 187;
            this.textEdit_MoienCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MoienCode_KeyPress);
            // 
            // labelControl_MoienCode
            // 
            this.labelControl_MoienCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MoienCode.Appearance.Options.UseFont = true;
            this.labelControl_MoienCode.Location = new System.Drawing.Point(417, 33);
            this.labelControl_MoienCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MoienCode.Name = "labelControl_MoienCode";
            this.labelControl_MoienCode.Size = new System.Drawing.Size(45, 13);
            this.labelControl_MoienCode.TabIndex = 186;
            this.labelControl_MoienCode.Text = "کد معین :";
            // 
            // labelControl_Progress
            // 
            this.labelControl_Progress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Progress.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Progress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Progress.Appearance.Options.UseBackColor = true;
            this.labelControl_Progress.Appearance.Options.UseFont = true;
            this.labelControl_Progress.Location = new System.Drawing.Point(691, 19);
            this.labelControl_Progress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Progress.Name = "labelControl_Progress";
            this.labelControl_Progress.Size = new System.Drawing.Size(6, 13);
            this.labelControl_Progress.TabIndex = 184;
            this.labelControl_Progress.Text = "0";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItem_AutoFilterRow,
            this.barCheckItem_FindPanel,
            this.barCheckItem_GroupPanel,
            this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid,
            this.barButtonItem_SelectAll,
            this.barButtonItem_DellOneRow});
            this.barManager1.MaxItemId = 7;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_AutoFilterRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_FindPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_GroupPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RestoreToDefault, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PreviewGrid)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            this.barCheckItem_AutoFilterRow.Id = 0;
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_AutoFilterRow_CheckedChanged);
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_FindPanel.Id = 1;
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_FindPanel_CheckedChanged);
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_GroupPanel.Id = 2;
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GroupPanel_CheckedChanged);
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_RestoreToDefault.Id = 3;
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PreviewGrid.Id = 4;
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PreviewGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(955, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 526);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(955, 43);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 526);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(955, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 526);
            // 
            // barButtonItem_SelectAll
            // 
            this.barButtonItem_SelectAll.Caption = "انتخاب همه";
            this.barButtonItem_SelectAll.Id = 5;
            this.barButtonItem_SelectAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectAll.ImageOptions.Image")));
            this.barButtonItem_SelectAll.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SelectAll.ImageOptions.LargeImage")));
            this.barButtonItem_SelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItem_SelectAll.Name = "barButtonItem_SelectAll";
            this.barButtonItem_SelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SelectAll_ItemClick);
            // 
            // barButtonItem_DellOneRow
            // 
            this.barButtonItem_DellOneRow.Caption = "حذف سطر";
            this.barButtonItem_DellOneRow.Id = 6;
            this.barButtonItem_DellOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DellOneRow.ImageOptions.Image")));
            this.barButtonItem_DellOneRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DellOneRow.ImageOptions.LargeImage")));
            this.barButtonItem_DellOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DellOneRow.Name = "barButtonItem_DellOneRow";
            this.barButtonItem_DellOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DellOneRow_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DellOneRow)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // ReadCorrectFromExcelFileForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 569);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl_1Printer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ReadCorrectFromExcelFileForm";
            this.Text = "ReadCorrectFromExcelFileForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReadCorrectFromExcelFileForm_FormClosed);
            this.Load += new System.EventHandler(this.ReadCorrectFromExcelFileForm_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_1Printer, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CustomerCodeColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FirstNameColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_LastNameColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FirstBedBesColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AddressColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FaxNoColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_OfficeMobileColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_OfficeTelColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PakhshZoneIdColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_RegionIdColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Mobile3ColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Mobile2ColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CustomerWorkTypeIdColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CustomerGroupIdColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PakhshCenterIdColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_MasirIdColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CustomerWorkIdColIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ExcelPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SheetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).EndInit();
            this.groupControl_1Printer.ResumeLayout(false);
            this.groupControl_1Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ColCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MoienCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SpinEdit spinEdit_CustomerCodeColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerCodeColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_Col1;
        private DevExpress.XtraEditors.LabelControl labelControl_Title1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FirstNameColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstNameColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_LastNameColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_LastNameColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FirstBedBesColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstBedBesColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AddressColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_AddressColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FaxNoColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_FaxNoColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_OfficeMobileColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeMobileColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_OfficeTelColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_OfficeTelColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PakhshZoneIdColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_PakhshZoneId;
        private DevExpress.XtraEditors.SpinEdit spinEdit_RegionIdColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_RegionId;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Mobile3ColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_Mobile3ColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Mobile2ColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_Mobile2ColIndex;
        private DevExpress.XtraEditors.SpinEdit spinEdit_CustomerWorkTypeIdColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerWorkTypeId;
        private DevExpress.XtraEditors.SpinEdit spinEdit_CustomerGroupIdColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerGroupId;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PakhshCenterIdColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_PakhshCenterId;
        private DevExpress.XtraEditors.SpinEdit spinEdit_MasirIdColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_MasirId;
        private DevExpress.XtraEditors.LabelControl labelControl_Title2;
        private DevExpress.XtraEditors.LabelControl labelControl_Col2;
        private DevExpress.XtraEditors.LabelControl labelControl_Title3;
        private DevExpress.XtraEditors.LabelControl labelControl_Col3;
        private DevExpress.XtraEditors.LabelControl labelControl_Title4;
        private DevExpress.XtraEditors.LabelControl labelControl_Col4;
        private DevExpress.XtraEditors.SpinEdit spinEdit_CustomerWorkIdColIndex;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerWorkId;
        private DevExpress.XtraEditors.LabelControl labelControl_Title5;
        private DevExpress.XtraEditors.LabelControl labelControl_Col5;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ExcelPath;
        private DevExpress.XtraEditors.TextEdit textEdit_ExcelPath;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ReadFromExcelFile;
        private DevExpress.XtraEditors.TextEdit textEdit_SheetName;
        private DevExpress.XtraEditors.LabelControl labelControl_SheetName;
        private DevExpress.XtraEditors.GroupControl groupControl_1Printer;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl_Progress;
        private DevExpress.XtraEditors.TextEdit textEdit_MoienCode;
        private DevExpress.XtraEditors.LabelControl labelControl_MoienCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ColCode;
        private DevExpress.XtraEditors.TextEdit textEdit_ColCode;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellOneRow;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
    }
}
