/*
 * Builds the form's controls: a header docked at the top with a start button, and a body filled
 * with read-only whole-number count fields.
 */
using System;

using DevExpress.XtraEditors;



namespace Welvevik.WinUI.Forms
{
    public partial class MoveBranchInvoicesIntoNewDatabaseForm : MySimpleBasedFixedNoButtonForm
    {
        #region InitializeComponent()
        #region Windows Form Designer generated code
        /// <summary>
        /// Layout stays suspended while every control is set up and added, then resumes once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoveBranchInvoicesIntoNewDatabaseForm));
            this.labelControl_BranchName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Branches_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Branches_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UOM_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_UOM_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductMainGroup_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductMainGroup_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductSubGroup_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductSubGroup_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Update_InvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Update_InvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_InvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BranchOfflineDbName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BranchOfflineDbName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CurrentDbName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CurrentDbName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Delete_InvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_DoWork = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_PlzWaitBranchOffline = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_Body = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl6 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl5 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_InvoiceItemOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Update_InvoiceOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_InvoiceOfBranchOffline_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductSubGroup_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductMainGroup_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_UOM_Proccessing = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Branches_Proccessing = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Branches_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UOM_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductMainGroup_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductSubGroup_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchOfflineDbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CurrentDbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).BeginInit();
            this.panelControl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_BranchName
            // 
            this.labelControl_BranchName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_BranchName.Appearance.Options.UseFont = true;
            this.labelControl_BranchName.Location = new System.Drawing.Point(626, 8);
            this.labelControl_BranchName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchName.Name = "labelControl_BranchName";
            this.labelControl_BranchName.Size = new System.Drawing.Size(50, 13);
            this.labelControl_BranchName.TabIndex = 12;
            this.labelControl_BranchName.Text = "نام شعبه :";
            // 
            // textEdit_BranchName
            // 
            this.textEdit_BranchName.EnterMoveNextControl = true;
            this.textEdit_BranchName.Location = new System.Drawing.Point(369, 4);
            this.textEdit_BranchName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchName.Name = "textEdit_BranchName";
            this.textEdit_BranchName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_BranchName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchName.Properties.ReadOnly = true;
            this.textEdit_BranchName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_BranchName.Size = new System.Drawing.Size(251, 20);
            this.textEdit_BranchName.TabIndex = 11;
            // 
            // labelControl_Branches_RowEffects
            // 
            this.labelControl_Branches_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Branches_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Branches_RowEffects.Location = new System.Drawing.Point(117, 34);
            this.labelControl_Branches_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Branches_RowEffects.Name = "labelControl_Branches_RowEffects";
            this.labelControl_Branches_RowEffects.Size = new System.Drawing.Size(448, 13);
            this.labelControl_Branches_RowEffects.TabIndex = 14;
            this.labelControl_Branches_RowEffects.Text = "1- تعداد سطرهای ثبت شده از بانک اطلاعاتی مرکز به بانک اطلاعاتی آفلاین شعبه در جد" +
    "ول شعبه :";
            // 
            // textEdit_Branches_RowEffects
            // 
            this.textEdit_Branches_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Branches_RowEffects.Location = new System.Drawing.Point(4, 31);
            this.textEdit_Branches_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Branches_RowEffects.Name = "textEdit_Branches_RowEffects";
            this.textEdit_Branches_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Branches_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Branches_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Branches_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Branches_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Branches_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Branches_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Branches_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Branches_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Branches_RowEffects.TabIndex = 13;
            // 
            // labelControl_UOM_RowEffects
            // 
            this.labelControl_UOM_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_UOM_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_UOM_RowEffects.Location = new System.Drawing.Point(117, 58);
            this.labelControl_UOM_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_UOM_RowEffects.Name = "labelControl_UOM_RowEffects";
            this.labelControl_UOM_RowEffects.Size = new System.Drawing.Size(460, 13);
            this.labelControl_UOM_RowEffects.TabIndex = 16;
            this.labelControl_UOM_RowEffects.Text = "2- تعداد سطرهای ثبت شده از بانک اطلاعاتی مرکز به بانک اطلاعاتی آفلاین شعبه در جد" +
    "ول واحد کالا :";
            // 
            // textEdit_UOM_RowEffects
            // 
            this.textEdit_UOM_RowEffects.EnterMoveNextControl = true;
            this.textEdit_UOM_RowEffects.Location = new System.Drawing.Point(4, 55);
            this.textEdit_UOM_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_UOM_RowEffects.Name = "textEdit_UOM_RowEffects";
            this.textEdit_UOM_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_UOM_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_UOM_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_UOM_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_UOM_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_UOM_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_UOM_RowEffects.Properties.ReadOnly = true;
            this.textEdit_UOM_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_UOM_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_UOM_RowEffects.TabIndex = 15;
            // 
            // labelControl_ProductMainGroup_RowEffects
            // 
            this.labelControl_ProductMainGroup_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ProductMainGroup_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_ProductMainGroup_RowEffects.Location = new System.Drawing.Point(117, 82);
            this.labelControl_ProductMainGroup_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductMainGroup_RowEffects.Name = "labelControl_ProductMainGroup_RowEffects";
            this.labelControl_ProductMainGroup_RowEffects.Size = new System.Drawing.Size(489, 13);
            this.labelControl_ProductMainGroup_RowEffects.TabIndex = 18;
            this.labelControl_ProductMainGroup_RowEffects.Text = "3- تعداد سطرهای ثبت شده از بانک اطلاعاتی مرکز به بانک اطلاعاتی آفلاین شعبه در جد" +
    "ول گروه اصلی کالا :";
            // 
            // textEdit_ProductMainGroup_RowEffects
            // 
            this.textEdit_ProductMainGroup_RowEffects.EnterMoveNextControl = true;
            this.textEdit_ProductMainGroup_RowEffects.Location = new System.Drawing.Point(4, 79);
            this.textEdit_ProductMainGroup_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductMainGroup_RowEffects.Name = "textEdit_ProductMainGroup_RowEffects";
            this.textEdit_ProductMainGroup_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductMainGroup_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ProductMainGroup_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductMainGroup_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_ProductMainGroup_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_ProductMainGroup_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_ProductMainGroup_RowEffects.Properties.ReadOnly = true;
            this.textEdit_ProductMainGroup_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductMainGroup_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_ProductMainGroup_RowEffects.TabIndex = 17;
            // 
            // labelControl_ProductSubGroup_RowEffects
            // 
            this.labelControl_ProductSubGroup_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ProductSubGroup_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_ProductSubGroup_RowEffects.Location = new System.Drawing.Point(117, 106);
            this.labelControl_ProductSubGroup_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductSubGroup_RowEffects.Name = "labelControl_ProductSubGroup_RowEffects";
            this.labelControl_ProductSubGroup_RowEffects.Size = new System.Drawing.Size(490, 13);
            this.labelControl_ProductSubGroup_RowEffects.TabIndex = 20;
            this.labelControl_ProductSubGroup_RowEffects.Text = "4- تعداد سطرهای ثبت شده از بانک اطلاعاتی مرکز به بانک اطلاعاتی آفلاین شعبه در جد" +
    "ول گروه فرعی کالا :";
            // 
            // textEdit_ProductSubGroup_RowEffects
            // 
            this.textEdit_ProductSubGroup_RowEffects.EnterMoveNextControl = true;
            this.textEdit_ProductSubGroup_RowEffects.Location = new System.Drawing.Point(4, 103);
            this.textEdit_ProductSubGroup_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductSubGroup_RowEffects.Name = "textEdit_ProductSubGroup_RowEffects";
            this.textEdit_ProductSubGroup_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductSubGroup_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ProductSubGroup_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductSubGroup_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_ProductSubGroup_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_ProductSubGroup_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_ProductSubGroup_RowEffects.Properties.ReadOnly = true;
            this.textEdit_ProductSubGroup_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductSubGroup_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_ProductSubGroup_RowEffects.TabIndex = 19;
            // 
            // labelControl_InvoiceOfBranchOffline_RowEffects
            // 
            this.labelControl_InvoiceOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_InvoiceOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 156);
            this.labelControl_InvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceOfBranchOffline_RowEffects.Name = "labelControl_InvoiceOfBranchOffline_RowEffects";
            this.labelControl_InvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(535, 13);
            this.labelControl_InvoiceOfBranchOffline_RowEffects.TabIndex = 22;
            this.labelControl_InvoiceOfBranchOffline_RowEffects.Text = "1- تعداد سطرهای ثبت شده از بانک اطلاعاتی مرکز به بانک اطلاعاتی آفلاین شعبه در جد" +
    "ول فاکتورهای فروش رسمی :";
            // 
            // textEdit_InvoiceOfBranchOffline_RowEffects
            // 
            this.textEdit_InvoiceOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_InvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 153);
            this.textEdit_InvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InvoiceOfBranchOffline_RowEffects.Name = "textEdit_InvoiceOfBranchOffline_RowEffects";
            this.textEdit_InvoiceOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_InvoiceOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InvoiceOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_InvoiceOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_InvoiceOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_InvoiceOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_InvoiceOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_InvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_InvoiceOfBranchOffline_RowEffects.TabIndex = 21;
            // 
            // labelControl_Update_InvoiceOfBranchOffline_RowEffects
            // 
            this.labelControl_Update_InvoiceOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_InvoiceOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Update_InvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 180);
            this.labelControl_Update_InvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Update_InvoiceOfBranchOffline_RowEffects.Name = "labelControl_Update_InvoiceOfBranchOffline_RowEffects";
            this.labelControl_Update_InvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(417, 13);
            this.labelControl_Update_InvoiceOfBranchOffline_RowEffects.TabIndex = 24;
            this.labelControl_Update_InvoiceOfBranchOffline_RowEffects.Text = "2- تعداد سطرهای بروزرسانی شده در جدول فاکتورهای فروش رسمی بانک اطلاعاتی مرکز :" +
    "";
            // 
            // textEdit_Update_InvoiceOfBranchOffline_RowEffects
            // 
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 177);
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Name = "textEdit_Update_InvoiceOfBranchOffline_RowEffects";
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.TabIndex = 23;
            // 
            // labelControl_Update_InvoiceItemOfBranchOffline_RowEffects
            // 
            this.labelControl_Update_InvoiceItemOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_InvoiceItemOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Update_InvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 227);
            this.labelControl_Update_InvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Update_InvoiceItemOfBranchOffline_RowEffects.Name = "labelControl_Update_InvoiceItemOfBranchOffline_RowEffects";
            this.labelControl_Update_InvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(443, 13);
            this.labelControl_Update_InvoiceItemOfBranchOffline_RowEffects.TabIndex = 26;
            this.labelControl_Update_InvoiceItemOfBranchOffline_RowEffects.Text = "4- تعداد سطرهای بروزرسانی شده در جدول اقلام فاکتورهای فروش رسمی بانک اطلاعاتی " +
    "مرکز :";
            // 
            // textEdit_Update_InvoiceItemOfBranchOffline_RowEffects
            // 
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 225);
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Name = "textEdit_Update_InvoiceItemOfBranchOffline_RowEffects";
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.TabIndex = 25;
            // 
            // labelControl_InvoiceItemOfBranchOffline_RowEffects
            // 
            this.labelControl_InvoiceItemOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_InvoiceItemOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 204);
            this.labelControl_InvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_InvoiceItemOfBranchOffline_RowEffects.Name = "labelControl_InvoiceItemOfBranchOffline_RowEffects";
            this.labelControl_InvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(561, 13);
            this.labelControl_InvoiceItemOfBranchOffline_RowEffects.TabIndex = 28;
            this.labelControl_InvoiceItemOfBranchOffline_RowEffects.Text = "3- تعداد سطرهای ثبت شده از بانک اطلاعاتی مرکز به بانک اطلاعاتی آفلاین شعبه در " +
    "جدول اقلام فاکتورهای فروش رسمی :";
            // 
            // textEdit_InvoiceItemOfBranchOffline_RowEffects
            // 
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 201);
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Name = "textEdit_InvoiceItemOfBranchOffline_RowEffects";
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_InvoiceItemOfBranchOffline_RowEffects.TabIndex = 27;
            // 
            // labelControl_BranchOfflineDbName
            // 
            this.labelControl_BranchOfflineDbName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_BranchOfflineDbName.Appearance.Options.UseFont = true;
            this.labelControl_BranchOfflineDbName.Location = new System.Drawing.Point(626, 32);
            this.labelControl_BranchOfflineDbName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BranchOfflineDbName.Name = "labelControl_BranchOfflineDbName";
            this.labelControl_BranchOfflineDbName.Size = new System.Drawing.Size(148, 13);
            this.labelControl_BranchOfflineDbName.TabIndex = 30;
            this.labelControl_BranchOfflineDbName.Text = "نام بانک اطلاعاتی آفلاین شعبه :";
            // 
            // textEdit_BranchOfflineDbName
            // 
            this.textEdit_BranchOfflineDbName.EnterMoveNextControl = true;
            this.textEdit_BranchOfflineDbName.Location = new System.Drawing.Point(369, 28);
            this.textEdit_BranchOfflineDbName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BranchOfflineDbName.Name = "textEdit_BranchOfflineDbName";
            this.textEdit_BranchOfflineDbName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BranchOfflineDbName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_BranchOfflineDbName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BranchOfflineDbName.Properties.ReadOnly = true;
            this.textEdit_BranchOfflineDbName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_BranchOfflineDbName.Size = new System.Drawing.Size(251, 20);
            this.textEdit_BranchOfflineDbName.TabIndex = 29;
            // 
            // labelControl_CurrentDbName
            // 
            this.labelControl_CurrentDbName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_CurrentDbName.Appearance.Options.UseFont = true;
            this.labelControl_CurrentDbName.Location = new System.Drawing.Point(626, 55);
            this.labelControl_CurrentDbName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CurrentDbName.Name = "labelControl_CurrentDbName";
            this.labelControl_CurrentDbName.Size = new System.Drawing.Size(112, 13);
            this.labelControl_CurrentDbName.TabIndex = 32;
            this.labelControl_CurrentDbName.Text = "نام بانک اطلاعاتی مرکز :";
            // 
            // textEdit_CurrentDbName
            // 
            this.textEdit_CurrentDbName.EnterMoveNextControl = true;
            this.textEdit_CurrentDbName.Location = new System.Drawing.Point(369, 51);
            this.textEdit_CurrentDbName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CurrentDbName.Name = "textEdit_CurrentDbName";
            this.textEdit_CurrentDbName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CurrentDbName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_CurrentDbName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CurrentDbName.Properties.ReadOnly = true;
            this.textEdit_CurrentDbName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_CurrentDbName.Size = new System.Drawing.Size(251, 20);
            this.textEdit_CurrentDbName.TabIndex = 31;
            // 
            // labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 323);
            this.labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects.Name = "labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects";
            this.labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(552, 13);
            this.labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 40;
            this.labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects.Text = "3- تعداد سطرهای ثبت شده از بانک اطلاعاتی مرکز به بانک اطلاعاتی آفلاین شعبه در " +
    "جدول اقلام فاکتورهای فروش فوری :";
            // 
            // textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 320);
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Name = "textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects";
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 39;
            // 
            // labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 346);
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Name = "labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects";
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(434, 13);
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 38;
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Text = "4- تعداد سطرهای بروزرسانی شده در جدول اقلام فاکتورهای فروش فوری بانک اطلاعاتی " +
    "مرکز :";
            // 
            // textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 344);
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Name = "textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects";
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 37;
            // 
            // labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 299);
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects.Name = "labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects";
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(408, 13);
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 36;
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects.Text = "2- تعداد سطرهای بروزرسانی شده در جدول فاکتورهای فروش فوری بانک اطلاعاتی مرکز :" +
    "";
            // 
            // textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 296);
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Name = "textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects";
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 35;
            // 
            // labelControl_SpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.labelControl_SpeedInvoiceOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SpeedInvoiceOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_SpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 275);
            this.labelControl_SpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SpeedInvoiceOfBranchOffline_RowEffects.Name = "labelControl_SpeedInvoiceOfBranchOffline_RowEffects";
            this.labelControl_SpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(526, 13);
            this.labelControl_SpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 34;
            this.labelControl_SpeedInvoiceOfBranchOffline_RowEffects.Text = "1- تعداد سطرهای ثبت شده از بانک اطلاعاتی مرکز به بانک اطلاعاتی آفلاین شعبه در " +
    "جدول فاکتورهای فروش فوری :";
            // 
            // textEdit_SpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 272);
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Name = "textEdit_SpeedInvoiceOfBranchOffline_RowEffects";
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 33;
            // 
            // labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 443);
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Name = "labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects";
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(587, 13);
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 48;
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Text = "3- تعداد سطرهای ثبت شده از بانک اطلاعاتی مرکز به بانک اطلاعاتی آفلاین شعبه در " +
    "جدول اقلام فاکتورهای بایگانی فروش فوری :";
            // 
            // textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 440);
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Name = "textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects";
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 47;
            // 
            // labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 466);
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Name = "labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects";
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(469, 13);
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 46;
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Text = "4- تعداد سطرهای بروزرسانی شده در جدول اقلام فاکتورهای بایگانی فروش فوری بانک ا" +
    "طلاعاتی مرکز :";
            // 
            // textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 464);
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Name = "textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects";
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 45;
            // 
            // labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 419);
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Name = "labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects";
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(443, 13);
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 44;
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Text = "2- تعداد سطرهای بروزرسانی شده در جدول فاکتورهای بایگانی فروش فوری بانک اطلاعات" +
    "ی مرکز :";
            // 
            // textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 416);
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Name = "textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects";
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 43;
            // 
            // labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 395);
            this.labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects.Name = "labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects";
            this.labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(561, 13);
            this.labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 42;
            this.labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects.Text = "1- تعداد سطرهای ثبت شده از بانک اطلاعاتی مرکز به بانک اطلاعاتی آفلاین شعبه در " +
    "جدول فاکتورهای بایگانی فروش فوری :";
            // 
            // textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 392);
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Name = "textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects";
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 41;
            // 
            // labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects
            // 
            this.labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 517);
            this.labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects.Name = "labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects";
            this.labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(427, 13);
            this.labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects.TabIndex = 50;
            this.labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects.Text = "1- تعداد سطرهای حذف شده از جدول اقلام فاکتورهای فروش رسمی در بانک اطلاعاتی مرک" +
    "ز :";
            // 
            // textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects
            // 
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 514);
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Name = "textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects";
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.TabIndex = 49;
            // 
            // labelControl_Delete_InvoiceOfBranchOffline_RowEffects
            // 
            this.labelControl_Delete_InvoiceOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_InvoiceOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Delete_InvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 541);
            this.labelControl_Delete_InvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Delete_InvoiceOfBranchOffline_RowEffects.Name = "labelControl_Delete_InvoiceOfBranchOffline_RowEffects";
            this.labelControl_Delete_InvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(401, 13);
            this.labelControl_Delete_InvoiceOfBranchOffline_RowEffects.TabIndex = 52;
            this.labelControl_Delete_InvoiceOfBranchOffline_RowEffects.Text = "2- تعداد سطرهای حذف شده از جدول فاکتورهای فروش رسمی در بانک اطلاعاتی مرکز :";
            // 
            // textEdit_Delete_InvoiceOfBranchOffline_RowEffects
            // 
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 538);
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Name = "textEdit_Delete_InvoiceOfBranchOffline_RowEffects";
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.TabIndex = 51;
            // 
            // labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 589);
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Name = "labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects";
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(392, 13);
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 56;
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Text = "4- تعداد سطرهای حذف شده از جدول فاکتورهای فروش فوری در بانک اطلاعاتی مرکز :";
            // 
            // textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 586);
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Name = "textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects";
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 55;
            // 
            // labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 565);
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Name = "labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects";
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(418, 13);
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 54;
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Text = "3- تعداد سطرهای حذف شده از جدول اقلام فاکتورهای فروش فوری در بانک اطلاعاتی مرک" +
    "ز :";
            // 
            // textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 562);
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Name = "textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects";
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 53;
            // 
            // labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 636);
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Name = "labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects";
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(427, 13);
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 60;
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Text = "6- تعداد سطرهای حذف شده از جدول فاکتورهای بایگانی فروش فوری در بانک اطلاعاتی م" +
    "رکز :";
            // 
            // textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects
            // 
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 633);
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Name = "textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects";
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.TabIndex = 59;
            // 
            // labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Appearance.Options.UseFont = true;
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(117, 612);
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Name = "labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects";
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(453, 13);
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 58;
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Text = "5- تعداد سطرهای حذف شده از جدول اقلام فاکتورهای بایگانی فروش فوری در بانک اطلا" +
    "عاتی مرکز :";
            // 
            // textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects
            // 
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.EnterMoveNextControl = true;
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Location = new System.Drawing.Point(4, 609);
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Name = "textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects";
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.EditMask = "N0";
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties.ReadOnly = true;
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Size = new System.Drawing.Size(107, 20);
            this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.TabIndex = 57;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_DoWork);
            this.panelControl1.Controls.Add(this.labelControl_PlzWaitBranchOffline);
            this.panelControl1.Controls.Add(this.textEdit_BranchName);
            this.panelControl1.Controls.Add(this.labelControl_BranchName);
            this.panelControl1.Controls.Add(this.textEdit_CurrentDbName);
            this.panelControl1.Controls.Add(this.textEdit_BranchOfflineDbName);
            this.panelControl1.Controls.Add(this.labelControl_BranchOfflineDbName);
            this.panelControl1.Controls.Add(this.labelControl_CurrentDbName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(790, 76);
            this.panelControl1.TabIndex = 61;
            // 
            // simpleButton_DoWork
            // 
            this.simpleButton_DoWork.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DoWork.ImageOptions.Image")));
            this.simpleButton_DoWork.Location = new System.Drawing.Point(12, 5);
            this.simpleButton_DoWork.Name = "simpleButton_DoWork";
            this.simpleButton_DoWork.Size = new System.Drawing.Size(251, 35);
            this.simpleButton_DoWork.TabIndex = 77;
            this.simpleButton_DoWork.Text = "شروع عملیات انتقال اطلاعات";
            this.simpleButton_DoWork.Click += new System.EventHandler(this.simpleButton_DoWork_Click);
            // 
            // labelControl_PlzWaitBranchOffline
            // 
            this.labelControl_PlzWaitBranchOffline.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_PlzWaitBranchOffline.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PlzWaitBranchOffline.Appearance.Options.UseBackColor = true;
            this.labelControl_PlzWaitBranchOffline.Appearance.Options.UseFont = true;
            this.labelControl_PlzWaitBranchOffline.Location = new System.Drawing.Point(94, 45);
            this.labelControl_PlzWaitBranchOffline.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PlzWaitBranchOffline.Name = "labelControl_PlzWaitBranchOffline";
            this.labelControl_PlzWaitBranchOffline.Size = new System.Drawing.Size(94, 13);
            this.labelControl_PlzWaitBranchOffline.TabIndex = 76;
            this.labelControl_PlzWaitBranchOffline.Text = "لطفا منتظر بمانید ...";
            // 
            // panelControl_Body
            // 
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.separatorControl6);
            this.panelControl_Body.Controls.Add(this.labelControl21);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.separatorControl5);
            this.panelControl_Body.Controls.Add(this.labelControl12);
            this.panelControl_Body.Controls.Add(this.separatorControl4);
            this.panelControl_Body.Controls.Add(this.labelControl11);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_InvoiceItemOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_InvoiceOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_InvoiceOfBranchOffline_Proccessing);
            this.panelControl_Body.Controls.Add(this.separatorControl3);
            this.panelControl_Body.Controls.Add(this.labelControl6);
            this.panelControl_Body.Controls.Add(this.labelControl_ProductSubGroup_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_ProductMainGroup_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_UOM_Proccessing);
            this.panelControl_Body.Controls.Add(this.separatorControl1);
            this.panelControl_Body.Controls.Add(this.labelControl2);
            this.panelControl_Body.Controls.Add(this.labelControl_Branches_Proccessing);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_SpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Branches_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Branches_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_UOM_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_UOM_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_ProductMainGroup_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_SpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_ProductMainGroup_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_ProductSubGroup_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_ProductSubGroup_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_InvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_InvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_InvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Update_InvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Delete_InvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_InvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_OldSpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_InvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_InvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_InvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_SpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_OldSpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.labelControl_SpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Controls.Add(this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects);
            this.panelControl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Body.Location = new System.Drawing.Point(0, 76);
            this.panelControl_Body.Name = "panelControl_Body";
            this.panelControl_Body.Size = new System.Drawing.Size(790, 664);
            this.panelControl_Body.TabIndex = 62;
            // 
            // labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing
            // 
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Location = new System.Drawing.Point(705, 636);
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Name = "labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing";
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.TabIndex = 109;
            this.labelControl_Delete_OldSpeedInvoiceOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing
            // 
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 612);
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Name = "labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing";
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.TabIndex = 108;
            this.labelControl_Delete_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing
            // 
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 589);
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Name = "labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing";
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.TabIndex = 107;
            this.labelControl_Delete_SpeedInvoiceOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing
            // 
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Location = new System.Drawing.Point(705, 565);
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Name = "labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing";
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.TabIndex = 106;
            this.labelControl_Delete_SpeedInvoiceItemOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_Delete_InvoiceOfBranchOffline_Proccessing
            // 
            this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Location = new System.Drawing.Point(705, 541);
            this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Name = "labelControl_Delete_InvoiceOfBranchOffline_Proccessing";
            this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing.TabIndex = 105;
            this.labelControl_Delete_InvoiceOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing
            // 
            this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 517);
            this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Name = "labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing";
            this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.TabIndex = 104;
            this.labelControl_Delete_InvoiceItemOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // separatorControl6
            // 
            this.separatorControl6.Location = new System.Drawing.Point(4, 487);
            this.separatorControl6.Name = "separatorControl6";
            this.separatorControl6.Size = new System.Drawing.Size(530, 23);
            this.separatorControl6.TabIndex = 103;
            this.separatorControl6.Tag = "";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(551, 492);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(235, 13);
            this.labelControl21.TabIndex = 102;
            this.labelControl21.Text = "حذف فاکتورهای آفلاین از بانک اطلاعاتی مرکز";
            // 
            // labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing
            // 
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 466);
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Name = "labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing";
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.TabIndex = 101;
            this.labelControl_Update_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing
            // 
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 443);
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Name = "labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing";
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.TabIndex = 100;
            this.labelControl_OldSpeedInvoiceItemOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing
            // 
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 419);
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Name = "labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing";
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.TabIndex = 99;
            this.labelControl_Update_OldSpeedInvoiceOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing
            // 
            this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 395);
            this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Name = "labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing";
            this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.TabIndex = 98;
            this.labelControl_OldSpeedInvoiceOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing
            // 
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 347);
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Name = "labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing";
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.TabIndex = 97;
            this.labelControl_Update_SpeedInvoiceItemOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing
            // 
            this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 323);
            this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Name = "labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing";
            this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.TabIndex = 96;
            this.labelControl_SpeedInvoiceItemOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing
            // 
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 299);
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Name = "labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing";
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.TabIndex = 95;
            this.labelControl_Update_SpeedInvoiceOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_SpeedInvoiceOfBranchOffline_Proccessing
            // 
            this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 275);
            this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Name = "labelControl_SpeedInvoiceOfBranchOffline_Proccessing";
            this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing.TabIndex = 94;
            this.labelControl_SpeedInvoiceOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // separatorControl5
            // 
            this.separatorControl5.Location = new System.Drawing.Point(4, 366);
            this.separatorControl5.Name = "separatorControl5";
            this.separatorControl5.Size = new System.Drawing.Size(561, 23);
            this.separatorControl5.TabIndex = 93;
            this.separatorControl5.Tag = "";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(578, 371);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(207, 13);
            this.labelControl12.TabIndex = 92;
            this.labelControl12.Text = "پردازش فاکتورهای بایگانی فروش فوری";
            // 
            // separatorControl4
            // 
            this.separatorControl4.Location = new System.Drawing.Point(4, 247);
            this.separatorControl4.Name = "separatorControl4";
            this.separatorControl4.Size = new System.Drawing.Size(603, 23);
            this.separatorControl4.TabIndex = 91;
            this.separatorControl4.Tag = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(620, 252);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(165, 13);
            this.labelControl11.TabIndex = 90;
            this.labelControl11.Text = "پردازش فاکتورهای فروش فوری";
            // 
            // labelControl_Update_InvoiceItemOfBranchOffline_Proccessing
            // 
            this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 227);
            this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Name = "labelControl_Update_InvoiceItemOfBranchOffline_Proccessing";
            this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.TabIndex = 89;
            this.labelControl_Update_InvoiceItemOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_InvoiceItemOfBranchOffline_Proccessing
            // 
            this.labelControl_InvoiceItemOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_InvoiceItemOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_InvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_InvoiceItemOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceItemOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 204);
            this.labelControl_InvoiceItemOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_InvoiceItemOfBranchOffline_Proccessing.Name = "labelControl_InvoiceItemOfBranchOffline_Proccessing";
            this.labelControl_InvoiceItemOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_InvoiceItemOfBranchOffline_Proccessing.TabIndex = 88;
            this.labelControl_InvoiceItemOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_Update_InvoiceOfBranchOffline_Proccessing
            // 
            this.labelControl_Update_InvoiceOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Update_InvoiceOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Update_InvoiceOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Update_InvoiceOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Update_InvoiceOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 180);
            this.labelControl_Update_InvoiceOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Update_InvoiceOfBranchOffline_Proccessing.Name = "labelControl_Update_InvoiceOfBranchOffline_Proccessing";
            this.labelControl_Update_InvoiceOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Update_InvoiceOfBranchOffline_Proccessing.TabIndex = 87;
            this.labelControl_Update_InvoiceOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_InvoiceOfBranchOffline_Proccessing
            // 
            this.labelControl_InvoiceOfBranchOffline_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_InvoiceOfBranchOffline_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_InvoiceOfBranchOffline_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_InvoiceOfBranchOffline_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_InvoiceOfBranchOffline_Proccessing.Location = new System.Drawing.Point(706, 160);
            this.labelControl_InvoiceOfBranchOffline_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_InvoiceOfBranchOffline_Proccessing.Name = "labelControl_InvoiceOfBranchOffline_Proccessing";
            this.labelControl_InvoiceOfBranchOffline_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_InvoiceOfBranchOffline_Proccessing.TabIndex = 86;
            this.labelControl_InvoiceOfBranchOffline_Proccessing.Text = "در حال پردازش ...";
            // 
            // separatorControl3
            // 
            this.separatorControl3.Location = new System.Drawing.Point(5, 126);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Size = new System.Drawing.Size(598, 23);
            this.separatorControl3.TabIndex = 85;
            this.separatorControl3.Tag = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(648, 131);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(137, 13);
            this.labelControl6.TabIndex = 84;
            this.labelControl6.Text = "پردازش فاکتورهای رسمی";
            // 
            // labelControl_ProductSubGroup_Proccessing
            // 
            this.labelControl_ProductSubGroup_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_ProductSubGroup_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ProductSubGroup_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_ProductSubGroup_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_ProductSubGroup_Proccessing.Location = new System.Drawing.Point(706, 106);
            this.labelControl_ProductSubGroup_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ProductSubGroup_Proccessing.Name = "labelControl_ProductSubGroup_Proccessing";
            this.labelControl_ProductSubGroup_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_ProductSubGroup_Proccessing.TabIndex = 83;
            this.labelControl_ProductSubGroup_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_ProductMainGroup_Proccessing
            // 
            this.labelControl_ProductMainGroup_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_ProductMainGroup_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ProductMainGroup_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_ProductMainGroup_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_ProductMainGroup_Proccessing.Location = new System.Drawing.Point(706, 82);
            this.labelControl_ProductMainGroup_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ProductMainGroup_Proccessing.Name = "labelControl_ProductMainGroup_Proccessing";
            this.labelControl_ProductMainGroup_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_ProductMainGroup_Proccessing.TabIndex = 82;
            this.labelControl_ProductMainGroup_Proccessing.Text = "در حال پردازش ...";
            // 
            // labelControl_UOM_Proccessing
            // 
            this.labelControl_UOM_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_UOM_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_UOM_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_UOM_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_UOM_Proccessing.Location = new System.Drawing.Point(706, 58);
            this.labelControl_UOM_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_UOM_Proccessing.Name = "labelControl_UOM_Proccessing";
            this.labelControl_UOM_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_UOM_Proccessing.TabIndex = 81;
            this.labelControl_UOM_Proccessing.Text = "در حال پردازش ...";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(4, 5);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(599, 23);
            this.separatorControl1.TabIndex = 79;
            this.separatorControl1.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(679, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(107, 13);
            this.labelControl2.TabIndex = 78;
            this.labelControl2.Text = "پردازش اطلاعات پایه";
            // 
            // labelControl_Branches_Proccessing
            // 
            this.labelControl_Branches_Proccessing.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_Branches_Proccessing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Branches_Proccessing.Appearance.Options.UseBackColor = true;
            this.labelControl_Branches_Proccessing.Appearance.Options.UseFont = true;
            this.labelControl_Branches_Proccessing.Location = new System.Drawing.Point(706, 34);
            this.labelControl_Branches_Proccessing.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Branches_Proccessing.Name = "labelControl_Branches_Proccessing";
            this.labelControl_Branches_Proccessing.Size = new System.Drawing.Size(80, 13);
            this.labelControl_Branches_Proccessing.TabIndex = 77;
            this.labelControl_Branches_Proccessing.Text = "در حال پردازش ...";
            // 
            // MoveBranchInvoicesIntoNewDatabaseForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 740);
            this.Controls.Add(this.panelControl_Body);
            this.Controls.Add(this.panelControl1);
            this.Name = "MoveBranchInvoicesIntoNewDatabaseForm";
            this.Text = "MoveBranchInvoicesIntoNewDatabaseForm";
            this.Load += new System.EventHandler(this.MoveBranchInvoicesIntoNewDatabaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Branches_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UOM_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductMainGroup_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductSubGroup_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_InvoiceOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_InvoiceItemOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceItemOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BranchOfflineDbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CurrentDbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_SpeedInvoiceOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SpeedInvoiceOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Update_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_InvoiceItemOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_InvoiceOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_SpeedInvoiceOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_SpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_OldSpeedInvoiceOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Delete_OldSpeedInvoiceItemOfBranchOffline_RowEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).EndInit();
            this.panelControl_Body.ResumeLayout(false);
            this.panelControl_Body.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
