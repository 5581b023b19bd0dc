namespace Welvevik.WinUI.Forms
{
    partial class MergeSanadForm1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeSanadForm1));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.checkEdit_WithCondition = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_SanadType = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl_SanadType = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_InvoiceQ = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceY = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceX = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_OtherSanad = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceZ = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceF = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceK = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ToSanadSabetNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FromSanadSabetNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ToSanadNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FromSanadNumber = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_ShowWithSanadSabetNumber = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowWithSanadNumber = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowWithDate = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_SanadList = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowFactOrSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.DeselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_MergeSanadNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MergeSanadDate = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MergeSanadNumber = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_MergeSanadDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SanadType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SanadType)).BeginInit();
            this.panelControl_SanadType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OtherSanad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ToSanadSabetNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FromSanadSabetNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ToSanadNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FromSanadNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowWithSanadSabetNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowWithSanadNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowWithDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SanadList)).BeginInit();
            this.groupControl_SanadList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MergeSanadNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_MergeSanadDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_MergeSanadDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 425);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(783, 60);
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
            // checkEdit_WithCondition
            // 
            this.checkEdit_WithCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_WithCondition.Location = new System.Drawing.Point(644, 4);
            this.checkEdit_WithCondition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_WithCondition.Name = "checkEdit_WithCondition";
            this.checkEdit_WithCondition.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_WithCondition.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_WithCondition.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WithCondition.Properties.Caption = "نمایش اسناد بر اساس";
            this.checkEdit_WithCondition.Size = new System.Drawing.Size(133, 19);
            this.checkEdit_WithCondition.TabIndex = 28;
            this.checkEdit_WithCondition.CheckedChanged += new System.EventHandler(this.checkEdit_WithCondition_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_RefreshList);
            this.panelControl1.Controls.Add(this.checkEdit_SanadType);
            this.panelControl1.Controls.Add(this.panelControl_SanadType);
            this.panelControl1.Controls.Add(this.checkEdit_WithCondition);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.textEdit_ToSanadSabetNumber);
            this.panelControl1.Controls.Add(this.textEdit_FromSanadSabetNumber);
            this.panelControl1.Controls.Add(this.textEdit_ToSanadNumber);
            this.panelControl1.Controls.Add(this.textEdit_FromSanadNumber);
            this.panelControl1.Controls.Add(this.dateEdit_FromDate);
            this.panelControl1.Controls.Add(this.labelControl_SanadDate);
            this.panelControl1.Controls.Add(this.dateEdit_ToDate);
            this.panelControl1.Controls.Add(this.checkEdit_ShowWithSanadSabetNumber);
            this.panelControl1.Controls.Add(this.checkEdit_ShowWithSanadNumber);
            this.panelControl1.Controls.Add(this.checkEdit_ShowWithDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(783, 130);
            this.panelControl1.TabIndex = 29;
            // 
            // simpleButton_RefreshList
            // 
            this.simpleButton_RefreshList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RefreshList.ImageOptions.Image")));
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(430, 101);
            this.simpleButton_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(186, 25);
            this.simpleButton_RefreshList.TabIndex = 59;
            this.simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);
            // 
            // checkEdit_SanadType
            // 
            this.checkEdit_SanadType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_SanadType.Location = new System.Drawing.Point(330, 8);
            this.checkEdit_SanadType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SanadType.Name = "checkEdit_SanadType";
            this.checkEdit_SanadType.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SanadType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_SanadType.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SanadType.Properties.Caption = "نوع سند";
            this.checkEdit_SanadType.Size = new System.Drawing.Size(86, 19);
            this.checkEdit_SanadType.TabIndex = 38;
            this.checkEdit_SanadType.CheckedChanged += new System.EventHandler(this.checkEdit_SanadType_CheckedChanged);
            // 
            // panelControl_SanadType
            // 
            this.panelControl_SanadType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl_SanadType.Controls.Add(this.checkEdit_InvoiceQ);
            this.panelControl_SanadType.Controls.Add(this.checkEdit_InvoiceY);
            this.panelControl_SanadType.Controls.Add(this.checkEdit_InvoiceX);
            this.panelControl_SanadType.Controls.Add(this.checkEdit_OtherSanad);
            this.panelControl_SanadType.Controls.Add(this.checkEdit_InvoiceZ);
            this.panelControl_SanadType.Controls.Add(this.checkEdit_InvoiceF);
            this.panelControl_SanadType.Controls.Add(this.checkEdit_InvoiceK);
            this.panelControl_SanadType.Location = new System.Drawing.Point(133, 32);
            this.panelControl_SanadType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_SanadType.Name = "panelControl_SanadType";
            this.panelControl_SanadType.Size = new System.Drawing.Size(287, 91);
            this.panelControl_SanadType.TabIndex = 30;
            // 
            // checkEdit_InvoiceQ
            // 
            this.checkEdit_InvoiceQ.Location = new System.Drawing.Point(12, 48);
            this.checkEdit_InvoiceQ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceQ.Name = "checkEdit_InvoiceQ";
            this.checkEdit_InvoiceQ.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceQ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_InvoiceQ.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceQ.Properties.Caption = "فاکتور مصرفی";
            this.checkEdit_InvoiceQ.Size = new System.Drawing.Size(134, 19);
            this.checkEdit_InvoiceQ.TabIndex = 37;
            // 
            // checkEdit_InvoiceY
            // 
            this.checkEdit_InvoiceY.Location = new System.Drawing.Point(12, 27);
            this.checkEdit_InvoiceY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceY.Name = "checkEdit_InvoiceY";
            this.checkEdit_InvoiceY.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceY.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_InvoiceY.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceY.Properties.Caption = "فاکتور برگشت از فروش";
            this.checkEdit_InvoiceY.Size = new System.Drawing.Size(134, 19);
            this.checkEdit_InvoiceY.TabIndex = 36;
            // 
            // checkEdit_InvoiceX
            // 
            this.checkEdit_InvoiceX.Location = new System.Drawing.Point(12, 6);
            this.checkEdit_InvoiceX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceX.Name = "checkEdit_InvoiceX";
            this.checkEdit_InvoiceX.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_InvoiceX.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceX.Properties.Caption = "فاکتور برگشت از خرید";
            this.checkEdit_InvoiceX.Size = new System.Drawing.Size(134, 19);
            this.checkEdit_InvoiceX.TabIndex = 35;
            // 
            // checkEdit_OtherSanad
            // 
            this.checkEdit_OtherSanad.Location = new System.Drawing.Point(197, 69);
            this.checkEdit_OtherSanad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_OtherSanad.Name = "checkEdit_OtherSanad";
            this.checkEdit_OtherSanad.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_OtherSanad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_OtherSanad.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_OtherSanad.Properties.Caption = "غیره";
            this.checkEdit_OtherSanad.Size = new System.Drawing.Size(86, 19);
            this.checkEdit_OtherSanad.TabIndex = 34;
            // 
            // checkEdit_InvoiceZ
            // 
            this.checkEdit_InvoiceZ.Location = new System.Drawing.Point(197, 48);
            this.checkEdit_InvoiceZ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceZ.Name = "checkEdit_InvoiceZ";
            this.checkEdit_InvoiceZ.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceZ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_InvoiceZ.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceZ.Properties.Caption = "فاکتور ضایعات";
            this.checkEdit_InvoiceZ.Size = new System.Drawing.Size(86, 19);
            this.checkEdit_InvoiceZ.TabIndex = 33;
            // 
            // checkEdit_InvoiceF
            // 
            this.checkEdit_InvoiceF.Location = new System.Drawing.Point(197, 27);
            this.checkEdit_InvoiceF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceF.Name = "checkEdit_InvoiceF";
            this.checkEdit_InvoiceF.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_InvoiceF.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceF.Properties.Caption = "فاکتور فروش";
            this.checkEdit_InvoiceF.Size = new System.Drawing.Size(86, 19);
            this.checkEdit_InvoiceF.TabIndex = 32;
            // 
            // checkEdit_InvoiceK
            // 
            this.checkEdit_InvoiceK.Location = new System.Drawing.Point(197, 6);
            this.checkEdit_InvoiceK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceK.Name = "checkEdit_InvoiceK";
            this.checkEdit_InvoiceK.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_InvoiceK.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceK.Properties.Caption = "فاکتور خرید";
            this.checkEdit_InvoiceK.Size = new System.Drawing.Size(86, 19);
            this.checkEdit_InvoiceK.TabIndex = 31;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(521, 81);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(6, 13);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "تا";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(521, 60);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(6, 13);
            this.labelControl1.TabIndex = 44;
            this.labelControl1.Text = "تا";
            // 
            // textEdit_ToSanadSabetNumber
            // 
            this.textEdit_ToSanadSabetNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ToSanadSabetNumber.EditValue = "0";
            this.textEdit_ToSanadSabetNumber.Location = new System.Drawing.Point(430, 79);
            this.textEdit_ToSanadSabetNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ToSanadSabetNumber.Name = "textEdit_ToSanadSabetNumber";
            this.textEdit_ToSanadSabetNumber.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_ToSanadSabetNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ToSanadSabetNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ToSanadSabetNumber.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_ToSanadSabetNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ToSanadSabetNumber.Properties.EditFormat.FormatString = "N0";
            this.textEdit_ToSanadSabetNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ToSanadSabetNumber.Properties.Mask.BeepOnError = true;
            this.textEdit_ToSanadSabetNumber.Properties.Mask.EditMask = "N0";
            this.textEdit_ToSanadSabetNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_ToSanadSabetNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_ToSanadSabetNumber.Properties.MaxLength = 13;
            this.textEdit_ToSanadSabetNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ToSanadSabetNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_ToSanadSabetNumber.TabIndex = 43;
            // 
            // textEdit_FromSanadSabetNumber
            // 
            this.textEdit_FromSanadSabetNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_FromSanadSabetNumber.EditValue = "0";
            this.textEdit_FromSanadSabetNumber.Location = new System.Drawing.Point(531, 79);
            this.textEdit_FromSanadSabetNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FromSanadSabetNumber.Name = "textEdit_FromSanadSabetNumber";
            this.textEdit_FromSanadSabetNumber.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_FromSanadSabetNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FromSanadSabetNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FromSanadSabetNumber.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_FromSanadSabetNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FromSanadSabetNumber.Properties.EditFormat.FormatString = "N0";
            this.textEdit_FromSanadSabetNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FromSanadSabetNumber.Properties.Mask.BeepOnError = true;
            this.textEdit_FromSanadSabetNumber.Properties.Mask.EditMask = "N0";
            this.textEdit_FromSanadSabetNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_FromSanadSabetNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_FromSanadSabetNumber.Properties.MaxLength = 13;
            this.textEdit_FromSanadSabetNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FromSanadSabetNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_FromSanadSabetNumber.TabIndex = 42;
            // 
            // textEdit_ToSanadNumber
            // 
            this.textEdit_ToSanadNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ToSanadNumber.EditValue = "0";
            this.textEdit_ToSanadNumber.Location = new System.Drawing.Point(430, 58);
            this.textEdit_ToSanadNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ToSanadNumber.Name = "textEdit_ToSanadNumber";
            this.textEdit_ToSanadNumber.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_ToSanadNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ToSanadNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ToSanadNumber.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_ToSanadNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ToSanadNumber.Properties.EditFormat.FormatString = "N0";
            this.textEdit_ToSanadNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ToSanadNumber.Properties.Mask.BeepOnError = true;
            this.textEdit_ToSanadNumber.Properties.Mask.EditMask = "N0";
            this.textEdit_ToSanadNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_ToSanadNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_ToSanadNumber.Properties.MaxLength = 13;
            this.textEdit_ToSanadNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ToSanadNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_ToSanadNumber.TabIndex = 41;
            // 
            // textEdit_FromSanadNumber
            // 
            this.textEdit_FromSanadNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_FromSanadNumber.EditValue = "0";
            this.textEdit_FromSanadNumber.Location = new System.Drawing.Point(531, 58);
            this.textEdit_FromSanadNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FromSanadNumber.Name = "textEdit_FromSanadNumber";
            this.textEdit_FromSanadNumber.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_FromSanadNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FromSanadNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FromSanadNumber.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_FromSanadNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FromSanadNumber.Properties.EditFormat.FormatString = "N0";
            this.textEdit_FromSanadNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FromSanadNumber.Properties.Mask.BeepOnError = true;
            this.textEdit_FromSanadNumber.Properties.Mask.EditMask = "N0";
            this.textEdit_FromSanadNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_FromSanadNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_FromSanadNumber.Properties.MaxLength = 13;
            this.textEdit_FromSanadNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FromSanadNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_FromSanadNumber.TabIndex = 40;
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(531, 35);
            this.dateEdit_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_FromDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FromDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_FromDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_FromDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_FromDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_FromDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_FromDate.TabIndex = 37;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(521, 37);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(6, 13);
            this.labelControl_SanadDate.TabIndex = 39;
            this.labelControl_SanadDate.Text = "تا";
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(430, 35);
            this.dateEdit_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_ToDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ToDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_ToDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ToDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_ToDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ToDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_ToDate.TabIndex = 38;
            // 
            // checkEdit_ShowWithSanadSabetNumber
            // 
            this.checkEdit_ShowWithSanadSabetNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ShowWithSanadSabetNumber.Location = new System.Drawing.Point(623, 80);
            this.checkEdit_ShowWithSanadSabetNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowWithSanadSabetNumber.Name = "checkEdit_ShowWithSanadSabetNumber";
            this.checkEdit_ShowWithSanadSabetNumber.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowWithSanadSabetNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowWithSanadSabetNumber.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowWithSanadSabetNumber.Properties.Caption = "نمایش اسناد از شماره ثابت";
            this.checkEdit_ShowWithSanadSabetNumber.Size = new System.Drawing.Size(154, 19);
            this.checkEdit_ShowWithSanadSabetNumber.TabIndex = 30;
            this.checkEdit_ShowWithSanadSabetNumber.CheckedChanged += new System.EventHandler(this.checkEdit_ShowWithSanadSabetNumber_CheckedChanged);
            // 
            // checkEdit_ShowWithSanadNumber
            // 
            this.checkEdit_ShowWithSanadNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ShowWithSanadNumber.Location = new System.Drawing.Point(647, 58);
            this.checkEdit_ShowWithSanadNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowWithSanadNumber.Name = "checkEdit_ShowWithSanadNumber";
            this.checkEdit_ShowWithSanadNumber.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowWithSanadNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowWithSanadNumber.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowWithSanadNumber.Properties.Caption = "نمایش اسناد از شماره";
            this.checkEdit_ShowWithSanadNumber.Size = new System.Drawing.Size(130, 19);
            this.checkEdit_ShowWithSanadNumber.TabIndex = 31;
            this.checkEdit_ShowWithSanadNumber.CheckedChanged += new System.EventHandler(this.checkEdit_ShowWithSanadNumber_CheckedChanged);
            // 
            // checkEdit_ShowWithDate
            // 
            this.checkEdit_ShowWithDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ShowWithDate.Location = new System.Drawing.Point(654, 36);
            this.checkEdit_ShowWithDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowWithDate.Name = "checkEdit_ShowWithDate";
            this.checkEdit_ShowWithDate.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowWithDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowWithDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowWithDate.Properties.Caption = "نمایش اسناد از تاریخ";
            this.checkEdit_ShowWithDate.Size = new System.Drawing.Size(123, 19);
            this.checkEdit_ShowWithDate.TabIndex = 32;
            this.checkEdit_ShowWithDate.CheckedChanged += new System.EventHandler(this.checkEdit_ShowWithDate_CheckedChanged);
            // 
            // groupControl_SanadList
            // 
            this.groupControl_SanadList.Controls.Add(this.gridControl1);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.groupControl_SanadList.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("برگشتت به پیش فرض", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 1, -1)});
            this.groupControl_SanadList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_SanadList.Location = new System.Drawing.Point(0, 172);
            this.groupControl_SanadList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_SanadList.Name = "groupControl_SanadList";
            this.groupControl_SanadList.Size = new System.Drawing.Size(783, 253);
            this.groupControl_SanadList.TabIndex = 30;
            this.groupControl_SanadList.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_SanadList_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(2, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(779, 206);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowFactOrSanad,
            this.toolStripMenuItem1,
            this.SelectAll,
            this.SelectReverse,
            this.DeselectAll});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(190, 98);
            // 
            // ShowFactOrSanad
            // 
            this.ShowFactOrSanad.Name = "ShowFactOrSanad";
            this.ShowFactOrSanad.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.ShowFactOrSanad.Size = new System.Drawing.Size(189, 22);
            this.ShowFactOrSanad.Text = "نمایش فاکتور";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(186, 6);
            // 
            // SelectAll
            // 
            this.SelectAll.Name = "SelectAll";
            this.SelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.SelectAll.Size = new System.Drawing.Size(189, 22);
            this.SelectAll.Text = "انتخاب همه";
            this.SelectAll.Click += new System.EventHandler(this.SelectAll_Click);
            // 
            // SelectReverse
            // 
            this.SelectReverse.Name = "SelectReverse";
            this.SelectReverse.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.SelectReverse.Size = new System.Drawing.Size(189, 22);
            this.SelectReverse.Text = "انتخاب معکوس";
            this.SelectReverse.Click += new System.EventHandler(this.SelectReverse_Click);
            // 
            // DeselectAll
            // 
            this.DeselectAll.Name = "DeselectAll";
            this.DeselectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.DeselectAll.Size = new System.Drawing.Size(189, 22);
            this.DeselectAll.Text = "عدم انتخاب همه";
            this.DeselectAll.Click += new System.EventHandler(this.DeselectAll_Click);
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
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit1.NullText = "false";
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.labelControl_MergeSanadNumber);
            this.panelControl_Top.Controls.Add(this.labelControl_MergeSanadDate);
            this.panelControl_Top.Controls.Add(this.textEdit_MergeSanadNumber);
            this.panelControl_Top.Controls.Add(this.dateEdit_MergeSanadDate);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Top.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(783, 42);
            this.panelControl_Top.TabIndex = 32;
            // 
            // labelControl_MergeSanadNumber
            // 
            this.labelControl_MergeSanadNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MergeSanadNumber.Appearance.Options.UseFont = true;
            this.labelControl_MergeSanadNumber.Location = new System.Drawing.Point(374, 12);
            this.labelControl_MergeSanadNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MergeSanadNumber.Name = "labelControl_MergeSanadNumber";
            this.labelControl_MergeSanadNumber.Size = new System.Drawing.Size(162, 13);
            this.labelControl_MergeSanadNumber.TabIndex = 52;
            this.labelControl_MergeSanadNumber.Text = "شماره مورد نظر جهت ادغام اسناد :";
            // 
            // labelControl_MergeSanadDate
            // 
            this.labelControl_MergeSanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MergeSanadDate.Appearance.Options.UseFont = true;
            this.labelControl_MergeSanadDate.Location = new System.Drawing.Point(103, 12);
            this.labelControl_MergeSanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MergeSanadDate.Name = "labelControl_MergeSanadDate";
            this.labelControl_MergeSanadDate.Size = new System.Drawing.Size(85, 13);
            this.labelControl_MergeSanadDate.TabIndex = 51;
            this.labelControl_MergeSanadDate.Text = "تاریخ ادغام اسناد :";
            // 
            // textEdit_MergeSanadNumber
            // 
            this.textEdit_MergeSanadNumber.EditValue = "0";
            this.textEdit_MergeSanadNumber.Location = new System.Drawing.Point(283, 10);
            this.textEdit_MergeSanadNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MergeSanadNumber.Name = "textEdit_MergeSanadNumber";
            this.textEdit_MergeSanadNumber.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_MergeSanadNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MergeSanadNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MergeSanadNumber.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MergeSanadNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MergeSanadNumber.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MergeSanadNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MergeSanadNumber.Properties.Mask.BeepOnError = true;
            this.textEdit_MergeSanadNumber.Properties.Mask.EditMask = "N0";
            this.textEdit_MergeSanadNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MergeSanadNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MergeSanadNumber.Properties.MaxLength = 13;
            this.textEdit_MergeSanadNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MergeSanadNumber.Size = new System.Drawing.Size(86, 20);
            this.textEdit_MergeSanadNumber.TabIndex = 50;
            this.textEdit_MergeSanadNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MergeSanadNumber_KeyPress);
            // 
            // dateEdit_MergeSanadDate
            // 
            this.dateEdit_MergeSanadDate.EditValue = null;
            this.dateEdit_MergeSanadDate.Location = new System.Drawing.Point(12, 10);
            this.dateEdit_MergeSanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_MergeSanadDate.Name = "dateEdit_MergeSanadDate";
            this.dateEdit_MergeSanadDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_MergeSanadDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_MergeSanadDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_MergeSanadDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_MergeSanadDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_MergeSanadDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_MergeSanadDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_MergeSanadDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_MergeSanadDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_MergeSanadDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_MergeSanadDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_MergeSanadDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_MergeSanadDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_MergeSanadDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_MergeSanadDate.TabIndex = 49;
            // 
            // MergeSanadForm1
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 485);
            this.Controls.Add(this.groupControl_SanadList);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl_Top);
            this.MinimumSize = new System.Drawing.Size(781, 517);
            this.Name = "MergeSanadForm";
            this.Text = "MergeSanadForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MergeSanadForm_FormClosed);
            this.Load += new System.EventHandler(this.MergeSanadForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MergeSanadForm_KeyDown);
            this.Controls.SetChildIndex(this.panelControl_Top, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.groupControl_SanadList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SanadType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SanadType)).EndInit();
            this.panelControl_SanadType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OtherSanad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ToSanadSabetNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FromSanadSabetNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ToSanadNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FromSanadNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowWithSanadSabetNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowWithSanadNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowWithDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SanadList)).EndInit();
            this.groupControl_SanadList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            this.panelControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MergeSanadNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_MergeSanadDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_MergeSanadDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.CheckEdit checkEdit_WithCondition;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowWithSanadSabetNumber;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowWithSanadNumber;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowWithDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_FromDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_ToDate;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SanadType;
        private DevExpress.XtraEditors.PanelControl panelControl_SanadType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InvoiceQ;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InvoiceY;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InvoiceX;
        private DevExpress.XtraEditors.CheckEdit checkEdit_OtherSanad;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InvoiceZ;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InvoiceF;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InvoiceK;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_ToSanadSabetNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_FromSanadSabetNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_ToSanadNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_FromSanadNumber;
        private DevExpress.XtraEditors.GroupControl groupControl_SanadList;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ShowFactOrSanad;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem SelectAll;
        private System.Windows.Forms.ToolStripMenuItem DeselectAll;
        private System.Windows.Forms.ToolStripMenuItem SelectReverse;
        private DevExpress.XtraEditors.PanelControl panelControl_Top;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl_MergeSanadNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_MergeSanadDate;
        private DevExpress.XtraEditors.TextEdit textEdit_MergeSanadNumber;
        private DevExpress.XtraEditors.DateEdit dateEdit_MergeSanadDate;
    }
}
