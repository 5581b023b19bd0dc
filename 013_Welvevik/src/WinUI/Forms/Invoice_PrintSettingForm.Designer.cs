namespace Welvevik.WinUI.Forms
{
    partial class Invoice_PrintSettingForm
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
            this.xtraTabControl_InvoicePrintSetting = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_CommonSetting = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_InvoiceYHavalehFewPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_InvoiceXHavalehFewPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_InvoiceFHavalehFewPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_InvoiceKHavalehFewPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_AutoInvoiceFHavalehPrint = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoInvoiceXHavalehPrint = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoInvoiceYHavalehPrint = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoInvoiceKHavalehPrint = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_UnitMali = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UnitMali = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_FewZayeaatPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewZayeaatPrint = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewMasrafiPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewMasrafiPrint = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewBargashtAzForoshPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewBargashtAzForoshPrint = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewBargashtAzKharidPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewBargashtAzKharidPrint = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewForoshPrint = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit_AutoPrintZayeaat = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_FewForoshPrint = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewKharidPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewKharidPrint = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_AutoPrintForosh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoPrintBarKharid = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoPrintBarForosh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoPrintMasrafi = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoPrintKharid = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage_TopSetting = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit_InvoiceArm = new DevExpress.XtraEditors.PictureEdit();
            this.checkEdit_HasArm = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_InvoicePrintSetting = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_InvoiceQHavalehFewPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_InvoiceZHavalehFewPrint = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_AutoInvoiceZHavalehPrint = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AutoInvoiceQHavalehPrint = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_InvoicePrintSetting)).BeginInit();
            this.xtraTabControl_InvoicePrintSetting.SuspendLayout();
            this.xtraTabPage_CommonSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceYHavalehFewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceXHavalehFewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceFHavalehFewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceKHavalehFewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceFHavalehPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceXHavalehPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceYHavalehPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceKHavalehPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UnitMali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewZayeaatPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewMasrafiPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewBargashtAzForoshPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewBargashtAzKharidPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewForoshPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintZayeaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewKharidPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintBarKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintBarForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintMasrafi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintKharid.Properties)).BeginInit();
            this.xtraTabPage_TopSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_InvoiceArm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasArm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoicePrintSetting)).BeginInit();
            this.groupControl_InvoicePrintSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceQHavalehFewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceZHavalehFewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceZHavalehPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceQHavalehPrint.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl_InvoicePrintSetting
            // 
            this.xtraTabControl_InvoicePrintSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_InvoicePrintSetting.Appearance.Options.UseFont = true;
            this.xtraTabControl_InvoicePrintSetting.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_InvoicePrintSetting.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl_InvoicePrintSetting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_InvoicePrintSetting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_InvoicePrintSetting.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl_InvoicePrintSetting.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl_InvoicePrintSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_InvoicePrintSetting.Location = new System.Drawing.Point(2, 20);
            this.xtraTabControl_InvoicePrintSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl_InvoicePrintSetting.Name = "xtraTabControl_InvoicePrintSetting";
            this.xtraTabControl_InvoicePrintSetting.SelectedTabPage = this.xtraTabPage_CommonSetting;
            this.xtraTabControl_InvoicePrintSetting.Size = new System.Drawing.Size(573, 406);
            this.xtraTabControl_InvoicePrintSetting.TabIndex = 2;
            this.xtraTabControl_InvoicePrintSetting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_CommonSetting,
            this.xtraTabPage_TopSetting});
            // 
            // xtraTabPage_CommonSetting
            // 
            this.xtraTabPage_CommonSetting.Controls.Add(this.groupControl2);
            this.xtraTabPage_CommonSetting.Controls.Add(this.textEdit_UnitMali);
            this.xtraTabPage_CommonSetting.Controls.Add(this.labelControl_UnitMali);
            this.xtraTabPage_CommonSetting.Controls.Add(this.groupControl1);
            this.xtraTabPage_CommonSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage_CommonSetting.Name = "xtraTabPage_CommonSetting";
            this.xtraTabPage_CommonSetting.Size = new System.Drawing.Size(567, 378);
            this.xtraTabPage_CommonSetting.Text = "تنظیمات عمومی";
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.spinEdit_InvoiceQHavalehFewPrint);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.spinEdit_InvoiceZHavalehFewPrint);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.checkEdit_AutoInvoiceZHavalehPrint);
            this.groupControl2.Controls.Add(this.checkEdit_AutoInvoiceQHavalehPrint);
            this.groupControl2.Controls.Add(this.spinEdit_InvoiceYHavalehFewPrint);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.spinEdit_InvoiceXHavalehFewPrint);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.spinEdit_InvoiceFHavalehFewPrint);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.spinEdit_InvoiceKHavalehFewPrint);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.checkEdit_AutoInvoiceFHavalehPrint);
            this.groupControl2.Controls.Add(this.checkEdit_AutoInvoiceXHavalehPrint);
            this.groupControl2.Controls.Add(this.checkEdit_AutoInvoiceYHavalehPrint);
            this.groupControl2.Controls.Add(this.checkEdit_AutoInvoiceKHavalehPrint);
            this.groupControl2.Location = new System.Drawing.Point(9, 14);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(284, 163);
            this.groupControl2.TabIndex = 32;
            this.groupControl2.Text = "چاپ حواله بصورت اتوماتیک بعد از عملیات";
            // 
            // spinEdit_InvoiceYHavalehFewPrint
            // 
            this.spinEdit_InvoiceYHavalehFewPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_InvoiceYHavalehFewPrint.Location = new System.Drawing.Point(12, 91);
            this.spinEdit_InvoiceYHavalehFewPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_InvoiceYHavalehFewPrint.Name = "spinEdit_InvoiceYHavalehFewPrint";
            this.spinEdit_InvoiceYHavalehFewPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_InvoiceYHavalehFewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_InvoiceYHavalehFewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_InvoiceYHavalehFewPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_InvoiceYHavalehFewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_InvoiceYHavalehFewPrint.Properties.MaxLength = 2;
            this.spinEdit_InvoiceYHavalehFewPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_InvoiceYHavalehFewPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_InvoiceYHavalehFewPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_InvoiceYHavalehFewPrint.TabIndex = 27;
            this.spinEdit_InvoiceYHavalehFewPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_InvoiceYHavalehFewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_InvoiceYHavalehFewPrint_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(77, 93);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "تعداد چاپ :";
            // 
            // spinEdit_InvoiceXHavalehFewPrint
            // 
            this.spinEdit_InvoiceXHavalehFewPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_InvoiceXHavalehFewPrint.Location = new System.Drawing.Point(12, 68);
            this.spinEdit_InvoiceXHavalehFewPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_InvoiceXHavalehFewPrint.Name = "spinEdit_InvoiceXHavalehFewPrint";
            this.spinEdit_InvoiceXHavalehFewPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_InvoiceXHavalehFewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_InvoiceXHavalehFewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_InvoiceXHavalehFewPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_InvoiceXHavalehFewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_InvoiceXHavalehFewPrint.Properties.MaxLength = 2;
            this.spinEdit_InvoiceXHavalehFewPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_InvoiceXHavalehFewPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_InvoiceXHavalehFewPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_InvoiceXHavalehFewPrint.TabIndex = 25;
            this.spinEdit_InvoiceXHavalehFewPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_InvoiceXHavalehFewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_InvoiceXHavalehFewPrint_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(77, 71);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "تعداد چاپ :";
            // 
            // spinEdit_InvoiceFHavalehFewPrint
            // 
            this.spinEdit_InvoiceFHavalehFewPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_InvoiceFHavalehFewPrint.Location = new System.Drawing.Point(12, 46);
            this.spinEdit_InvoiceFHavalehFewPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_InvoiceFHavalehFewPrint.Name = "spinEdit_InvoiceFHavalehFewPrint";
            this.spinEdit_InvoiceFHavalehFewPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_InvoiceFHavalehFewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_InvoiceFHavalehFewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_InvoiceFHavalehFewPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_InvoiceFHavalehFewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_InvoiceFHavalehFewPrint.Properties.MaxLength = 2;
            this.spinEdit_InvoiceFHavalehFewPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_InvoiceFHavalehFewPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_InvoiceFHavalehFewPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_InvoiceFHavalehFewPrint.TabIndex = 23;
            this.spinEdit_InvoiceFHavalehFewPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_InvoiceFHavalehFewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_InvoiceFHavalehFewPrint_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(77, 48);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "تعداد چاپ :";
            // 
            // spinEdit_InvoiceKHavalehFewPrint
            // 
            this.spinEdit_InvoiceKHavalehFewPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_InvoiceKHavalehFewPrint.Location = new System.Drawing.Point(12, 23);
            this.spinEdit_InvoiceKHavalehFewPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_InvoiceKHavalehFewPrint.Name = "spinEdit_InvoiceKHavalehFewPrint";
            this.spinEdit_InvoiceKHavalehFewPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_InvoiceKHavalehFewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_InvoiceKHavalehFewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_InvoiceKHavalehFewPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_InvoiceKHavalehFewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_InvoiceKHavalehFewPrint.Properties.MaxLength = 2;
            this.spinEdit_InvoiceKHavalehFewPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_InvoiceKHavalehFewPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_InvoiceKHavalehFewPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_InvoiceKHavalehFewPrint.TabIndex = 21;
            this.spinEdit_InvoiceKHavalehFewPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_InvoiceKHavalehFewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_InvoiceKHavalehFewPrint_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(77, 25);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 13);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Text = "تعداد چاپ :";
            // 
            // checkEdit_AutoInvoiceFHavalehPrint
            // 
            this.checkEdit_AutoInvoiceFHavalehPrint.Location = new System.Drawing.Point(194, 46);
            this.checkEdit_AutoInvoiceFHavalehPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoInvoiceFHavalehPrint.Name = "checkEdit_AutoInvoiceFHavalehPrint";
            this.checkEdit_AutoInvoiceFHavalehPrint.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoInvoiceFHavalehPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoInvoiceFHavalehPrint.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoInvoiceFHavalehPrint.Properties.AutoWidth = true;
            this.checkEdit_AutoInvoiceFHavalehPrint.Properties.Caption = "حواله فروش";
            this.checkEdit_AutoInvoiceFHavalehPrint.Size = new System.Drawing.Size(77, 19);
            this.checkEdit_AutoInvoiceFHavalehPrint.TabIndex = 6;
            this.checkEdit_AutoInvoiceFHavalehPrint.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoInvoiceFHavalehPrint.CheckedChanged += new System.EventHandler(this.checkEdit_AutoInvoiceFHavalehPrint_CheckedChanged);
            // 
            // checkEdit_AutoInvoiceXHavalehPrint
            // 
            this.checkEdit_AutoInvoiceXHavalehPrint.Location = new System.Drawing.Point(153, 69);
            this.checkEdit_AutoInvoiceXHavalehPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoInvoiceXHavalehPrint.Name = "checkEdit_AutoInvoiceXHavalehPrint";
            this.checkEdit_AutoInvoiceXHavalehPrint.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoInvoiceXHavalehPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoInvoiceXHavalehPrint.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoInvoiceXHavalehPrint.Properties.AutoWidth = true;
            this.checkEdit_AutoInvoiceXHavalehPrint.Properties.Caption = "حواله برگشت از خرید";
            this.checkEdit_AutoInvoiceXHavalehPrint.Size = new System.Drawing.Size(118, 19);
            this.checkEdit_AutoInvoiceXHavalehPrint.TabIndex = 5;
            this.checkEdit_AutoInvoiceXHavalehPrint.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoInvoiceXHavalehPrint.CheckedChanged += new System.EventHandler(this.checkEdit_AutoInvoiceXHavalehPrint_CheckedChanged);
            // 
            // checkEdit_AutoInvoiceYHavalehPrint
            // 
            this.checkEdit_AutoInvoiceYHavalehPrint.Location = new System.Drawing.Point(146, 92);
            this.checkEdit_AutoInvoiceYHavalehPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoInvoiceYHavalehPrint.Name = "checkEdit_AutoInvoiceYHavalehPrint";
            this.checkEdit_AutoInvoiceYHavalehPrint.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoInvoiceYHavalehPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoInvoiceYHavalehPrint.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoInvoiceYHavalehPrint.Properties.AutoWidth = true;
            this.checkEdit_AutoInvoiceYHavalehPrint.Properties.Caption = "حواله برگشت از فروش";
            this.checkEdit_AutoInvoiceYHavalehPrint.Size = new System.Drawing.Size(125, 19);
            this.checkEdit_AutoInvoiceYHavalehPrint.TabIndex = 4;
            this.checkEdit_AutoInvoiceYHavalehPrint.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoInvoiceYHavalehPrint.CheckedChanged += new System.EventHandler(this.checkEdit_AutoInvoiceYHavalehPrint_CheckedChanged);
            // 
            // checkEdit_AutoInvoiceKHavalehPrint
            // 
            this.checkEdit_AutoInvoiceKHavalehPrint.Location = new System.Drawing.Point(201, 24);
            this.checkEdit_AutoInvoiceKHavalehPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoInvoiceKHavalehPrint.Name = "checkEdit_AutoInvoiceKHavalehPrint";
            this.checkEdit_AutoInvoiceKHavalehPrint.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoInvoiceKHavalehPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoInvoiceKHavalehPrint.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoInvoiceKHavalehPrint.Properties.AutoWidth = true;
            this.checkEdit_AutoInvoiceKHavalehPrint.Properties.Caption = "حواله خرید";
            this.checkEdit_AutoInvoiceKHavalehPrint.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_AutoInvoiceKHavalehPrint.TabIndex = 0;
            this.checkEdit_AutoInvoiceKHavalehPrint.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoInvoiceKHavalehPrint.CheckedChanged += new System.EventHandler(this.checkEdit_AutoInvoiceKHavalehPrint_CheckedChanged);
            // 
            // textEdit_UnitMali
            // 
            this.textEdit_UnitMali.Location = new System.Drawing.Point(214, 181);
            this.textEdit_UnitMali.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_UnitMali.Name = "textEdit_UnitMali";
            this.textEdit_UnitMali.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_UnitMali.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_UnitMali.Properties.Appearance.Options.UseFont = true;
            this.textEdit_UnitMali.Properties.MaxLength = 20;
            this.textEdit_UnitMali.Size = new System.Drawing.Size(183, 20);
            this.textEdit_UnitMali.TabIndex = 33;
            this.textEdit_UnitMali.Visible = false;
            this.textEdit_UnitMali.EditValueChanged += new System.EventHandler(this.textEdit_UnitMali_EditValueChanged);
            // 
            // labelControl_UnitMali
            // 
            this.labelControl_UnitMali.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_UnitMali.Appearance.Options.UseFont = true;
            this.labelControl_UnitMali.Location = new System.Drawing.Point(403, 185);
            this.labelControl_UnitMali.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_UnitMali.Name = "labelControl_UnitMali";
            this.labelControl_UnitMali.Size = new System.Drawing.Size(144, 13);
            this.labelControl_UnitMali.TabIndex = 32;
            this.labelControl_UnitMali.Text = "نام واحد مالی فقط جهت نمایش";
            this.labelControl_UnitMali.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.spinEdit_FewZayeaatPrint);
            this.groupControl1.Controls.Add(this.labelControl_FewZayeaatPrint);
            this.groupControl1.Controls.Add(this.spinEdit_FewMasrafiPrint);
            this.groupControl1.Controls.Add(this.labelControl_FewMasrafiPrint);
            this.groupControl1.Controls.Add(this.spinEdit_FewBargashtAzForoshPrint);
            this.groupControl1.Controls.Add(this.labelControl_FewBargashtAzForoshPrint);
            this.groupControl1.Controls.Add(this.spinEdit_FewBargashtAzKharidPrint);
            this.groupControl1.Controls.Add(this.labelControl_FewBargashtAzKharidPrint);
            this.groupControl1.Controls.Add(this.spinEdit_FewForoshPrint);
            this.groupControl1.Controls.Add(this.checkEdit_AutoPrintZayeaat);
            this.groupControl1.Controls.Add(this.labelControl_FewForoshPrint);
            this.groupControl1.Controls.Add(this.spinEdit_FewKharidPrint);
            this.groupControl1.Controls.Add(this.labelControl_FewKharidPrint);
            this.groupControl1.Controls.Add(this.checkEdit_AutoPrintForosh);
            this.groupControl1.Controls.Add(this.checkEdit_AutoPrintBarKharid);
            this.groupControl1.Controls.Add(this.checkEdit_AutoPrintBarForosh);
            this.groupControl1.Controls.Add(this.checkEdit_AutoPrintMasrafi);
            this.groupControl1.Controls.Add(this.checkEdit_AutoPrintKharid);
            this.groupControl1.Location = new System.Drawing.Point(304, 14);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(254, 163);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "چاپ فاکتورها بصورت اتوماتیک بعد از عملیات";
            // 
            // spinEdit_FewZayeaatPrint
            // 
            this.spinEdit_FewZayeaatPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewZayeaatPrint.Location = new System.Drawing.Point(12, 114);
            this.spinEdit_FewZayeaatPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewZayeaatPrint.Name = "spinEdit_FewZayeaatPrint";
            this.spinEdit_FewZayeaatPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewZayeaatPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewZayeaatPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewZayeaatPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewZayeaatPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewZayeaatPrint.Properties.MaxLength = 2;
            this.spinEdit_FewZayeaatPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FewZayeaatPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewZayeaatPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewZayeaatPrint.TabIndex = 31;
            this.spinEdit_FewZayeaatPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_FewZayeaatPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewZayeaatPrint_EditValueChanged);
            // 
            // labelControl_FewZayeaatPrint
            // 
            this.labelControl_FewZayeaatPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewZayeaatPrint.Appearance.Options.UseFont = true;
            this.labelControl_FewZayeaatPrint.Location = new System.Drawing.Point(77, 116);
            this.labelControl_FewZayeaatPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewZayeaatPrint.Name = "labelControl_FewZayeaatPrint";
            this.labelControl_FewZayeaatPrint.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewZayeaatPrint.TabIndex = 30;
            this.labelControl_FewZayeaatPrint.Text = "تعداد چاپ :";
            // 
            // spinEdit_FewMasrafiPrint
            // 
            this.spinEdit_FewMasrafiPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewMasrafiPrint.Location = new System.Drawing.Point(12, 136);
            this.spinEdit_FewMasrafiPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewMasrafiPrint.Name = "spinEdit_FewMasrafiPrint";
            this.spinEdit_FewMasrafiPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewMasrafiPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewMasrafiPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewMasrafiPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewMasrafiPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewMasrafiPrint.Properties.MaxLength = 2;
            this.spinEdit_FewMasrafiPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FewMasrafiPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewMasrafiPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewMasrafiPrint.TabIndex = 29;
            this.spinEdit_FewMasrafiPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_FewMasrafiPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewMasrafiPrint_EditValueChanged);
            // 
            // labelControl_FewMasrafiPrint
            // 
            this.labelControl_FewMasrafiPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewMasrafiPrint.Appearance.Options.UseFont = true;
            this.labelControl_FewMasrafiPrint.Location = new System.Drawing.Point(77, 139);
            this.labelControl_FewMasrafiPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewMasrafiPrint.Name = "labelControl_FewMasrafiPrint";
            this.labelControl_FewMasrafiPrint.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewMasrafiPrint.TabIndex = 28;
            this.labelControl_FewMasrafiPrint.Text = "تعداد چاپ :";
            // 
            // spinEdit_FewBargashtAzForoshPrint
            // 
            this.spinEdit_FewBargashtAzForoshPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewBargashtAzForoshPrint.Location = new System.Drawing.Point(12, 91);
            this.spinEdit_FewBargashtAzForoshPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewBargashtAzForoshPrint.Name = "spinEdit_FewBargashtAzForoshPrint";
            this.spinEdit_FewBargashtAzForoshPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewBargashtAzForoshPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewBargashtAzForoshPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewBargashtAzForoshPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewBargashtAzForoshPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewBargashtAzForoshPrint.Properties.MaxLength = 2;
            this.spinEdit_FewBargashtAzForoshPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FewBargashtAzForoshPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewBargashtAzForoshPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewBargashtAzForoshPrint.TabIndex = 27;
            this.spinEdit_FewBargashtAzForoshPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_FewBargashtAzForoshPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewBargashtAzForoshPrint_EditValueChanged);
            // 
            // labelControl_FewBargashtAzForoshPrint
            // 
            this.labelControl_FewBargashtAzForoshPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewBargashtAzForoshPrint.Appearance.Options.UseFont = true;
            this.labelControl_FewBargashtAzForoshPrint.Location = new System.Drawing.Point(77, 93);
            this.labelControl_FewBargashtAzForoshPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewBargashtAzForoshPrint.Name = "labelControl_FewBargashtAzForoshPrint";
            this.labelControl_FewBargashtAzForoshPrint.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewBargashtAzForoshPrint.TabIndex = 26;
            this.labelControl_FewBargashtAzForoshPrint.Text = "تعداد چاپ :";
            // 
            // spinEdit_FewBargashtAzKharidPrint
            // 
            this.spinEdit_FewBargashtAzKharidPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewBargashtAzKharidPrint.Location = new System.Drawing.Point(12, 68);
            this.spinEdit_FewBargashtAzKharidPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewBargashtAzKharidPrint.Name = "spinEdit_FewBargashtAzKharidPrint";
            this.spinEdit_FewBargashtAzKharidPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewBargashtAzKharidPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewBargashtAzKharidPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewBargashtAzKharidPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewBargashtAzKharidPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewBargashtAzKharidPrint.Properties.MaxLength = 2;
            this.spinEdit_FewBargashtAzKharidPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FewBargashtAzKharidPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewBargashtAzKharidPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewBargashtAzKharidPrint.TabIndex = 25;
            this.spinEdit_FewBargashtAzKharidPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_FewBargashtAzKharidPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewBargashtAzKharidPrint_EditValueChanged);
            // 
            // labelControl_FewBargashtAzKharidPrint
            // 
            this.labelControl_FewBargashtAzKharidPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewBargashtAzKharidPrint.Appearance.Options.UseFont = true;
            this.labelControl_FewBargashtAzKharidPrint.Location = new System.Drawing.Point(77, 71);
            this.labelControl_FewBargashtAzKharidPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewBargashtAzKharidPrint.Name = "labelControl_FewBargashtAzKharidPrint";
            this.labelControl_FewBargashtAzKharidPrint.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewBargashtAzKharidPrint.TabIndex = 24;
            this.labelControl_FewBargashtAzKharidPrint.Text = "تعداد چاپ :";
            // 
            // spinEdit_FewForoshPrint
            // 
            this.spinEdit_FewForoshPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewForoshPrint.Location = new System.Drawing.Point(12, 46);
            this.spinEdit_FewForoshPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewForoshPrint.Name = "spinEdit_FewForoshPrint";
            this.spinEdit_FewForoshPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewForoshPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewForoshPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewForoshPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewForoshPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewForoshPrint.Properties.MaxLength = 2;
            this.spinEdit_FewForoshPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FewForoshPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewForoshPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewForoshPrint.TabIndex = 23;
            this.spinEdit_FewForoshPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_FewForoshPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewForoshPrint_EditValueChanged);
            // 
            // checkEdit_AutoPrintZayeaat
            // 
            this.checkEdit_AutoPrintZayeaat.Location = new System.Drawing.Point(189, 115);
            this.checkEdit_AutoPrintZayeaat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoPrintZayeaat.Name = "checkEdit_AutoPrintZayeaat";
            this.checkEdit_AutoPrintZayeaat.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoPrintZayeaat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoPrintZayeaat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoPrintZayeaat.Properties.AutoWidth = true;
            this.checkEdit_AutoPrintZayeaat.Properties.Caption = "ضایعات";
            this.checkEdit_AutoPrintZayeaat.Size = new System.Drawing.Size(55, 19);
            this.checkEdit_AutoPrintZayeaat.TabIndex = 3;
            this.checkEdit_AutoPrintZayeaat.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoPrintZayeaat.CheckedChanged += new System.EventHandler(this.checkEdit_AutoPrintZayeaat_CheckedChanged);
            // 
            // labelControl_FewForoshPrint
            // 
            this.labelControl_FewForoshPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewForoshPrint.Appearance.Options.UseFont = true;
            this.labelControl_FewForoshPrint.Location = new System.Drawing.Point(77, 48);
            this.labelControl_FewForoshPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewForoshPrint.Name = "labelControl_FewForoshPrint";
            this.labelControl_FewForoshPrint.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewForoshPrint.TabIndex = 22;
            this.labelControl_FewForoshPrint.Text = "تعداد چاپ :";
            // 
            // spinEdit_FewKharidPrint
            // 
            this.spinEdit_FewKharidPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewKharidPrint.Location = new System.Drawing.Point(12, 23);
            this.spinEdit_FewKharidPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewKharidPrint.Name = "spinEdit_FewKharidPrint";
            this.spinEdit_FewKharidPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewKharidPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewKharidPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewKharidPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewKharidPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewKharidPrint.Properties.MaxLength = 2;
            this.spinEdit_FewKharidPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_FewKharidPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewKharidPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewKharidPrint.TabIndex = 21;
            this.spinEdit_FewKharidPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_FewKharidPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewKharidPrint_EditValueChanged);
            // 
            // labelControl_FewKharidPrint
            // 
            this.labelControl_FewKharidPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewKharidPrint.Appearance.Options.UseFont = true;
            this.labelControl_FewKharidPrint.Location = new System.Drawing.Point(77, 25);
            this.labelControl_FewKharidPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewKharidPrint.Name = "labelControl_FewKharidPrint";
            this.labelControl_FewKharidPrint.Size = new System.Drawing.Size(52, 13);
            this.labelControl_FewKharidPrint.TabIndex = 20;
            this.labelControl_FewKharidPrint.Text = "تعداد چاپ :";
            // 
            // checkEdit_AutoPrintForosh
            // 
            this.checkEdit_AutoPrintForosh.Location = new System.Drawing.Point(194, 46);
            this.checkEdit_AutoPrintForosh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoPrintForosh.Name = "checkEdit_AutoPrintForosh";
            this.checkEdit_AutoPrintForosh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoPrintForosh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoPrintForosh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoPrintForosh.Properties.AutoWidth = true;
            this.checkEdit_AutoPrintForosh.Properties.Caption = "فروش";
            this.checkEdit_AutoPrintForosh.Size = new System.Drawing.Size(50, 19);
            this.checkEdit_AutoPrintForosh.TabIndex = 6;
            this.checkEdit_AutoPrintForosh.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoPrintForosh.CheckedChanged += new System.EventHandler(this.checkEdit_AutoPrintForosh_CheckedChanged);
            // 
            // checkEdit_AutoPrintBarKharid
            // 
            this.checkEdit_AutoPrintBarKharid.Location = new System.Drawing.Point(153, 69);
            this.checkEdit_AutoPrintBarKharid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoPrintBarKharid.Name = "checkEdit_AutoPrintBarKharid";
            this.checkEdit_AutoPrintBarKharid.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoPrintBarKharid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoPrintBarKharid.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoPrintBarKharid.Properties.AutoWidth = true;
            this.checkEdit_AutoPrintBarKharid.Properties.Caption = "برگشت از خرید";
            this.checkEdit_AutoPrintBarKharid.Size = new System.Drawing.Size(91, 19);
            this.checkEdit_AutoPrintBarKharid.TabIndex = 5;
            this.checkEdit_AutoPrintBarKharid.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoPrintBarKharid.CheckedChanged += new System.EventHandler(this.checkEdit_AutoPrintBarKharid_CheckedChanged);
            // 
            // checkEdit_AutoPrintBarForosh
            // 
            this.checkEdit_AutoPrintBarForosh.Location = new System.Drawing.Point(146, 92);
            this.checkEdit_AutoPrintBarForosh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoPrintBarForosh.Name = "checkEdit_AutoPrintBarForosh";
            this.checkEdit_AutoPrintBarForosh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoPrintBarForosh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoPrintBarForosh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoPrintBarForosh.Properties.AutoWidth = true;
            this.checkEdit_AutoPrintBarForosh.Properties.Caption = "برگشت از فروش";
            this.checkEdit_AutoPrintBarForosh.Size = new System.Drawing.Size(98, 19);
            this.checkEdit_AutoPrintBarForosh.TabIndex = 4;
            this.checkEdit_AutoPrintBarForosh.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoPrintBarForosh.CheckedChanged += new System.EventHandler(this.checkEdit_AutoPrintBarForosh_CheckedChanged);
            // 
            // checkEdit_AutoPrintMasrafi
            // 
            this.checkEdit_AutoPrintMasrafi.Location = new System.Drawing.Point(186, 137);
            this.checkEdit_AutoPrintMasrafi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoPrintMasrafi.Name = "checkEdit_AutoPrintMasrafi";
            this.checkEdit_AutoPrintMasrafi.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoPrintMasrafi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoPrintMasrafi.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoPrintMasrafi.Properties.AutoWidth = true;
            this.checkEdit_AutoPrintMasrafi.Properties.Caption = "مصرفی";
            this.checkEdit_AutoPrintMasrafi.Size = new System.Drawing.Size(58, 19);
            this.checkEdit_AutoPrintMasrafi.TabIndex = 2;
            this.checkEdit_AutoPrintMasrafi.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoPrintMasrafi.CheckedChanged += new System.EventHandler(this.checkEdit_AutoPrintMasrafi_CheckedChanged);
            // 
            // checkEdit_AutoPrintKharid
            // 
            this.checkEdit_AutoPrintKharid.Location = new System.Drawing.Point(201, 24);
            this.checkEdit_AutoPrintKharid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoPrintKharid.Name = "checkEdit_AutoPrintKharid";
            this.checkEdit_AutoPrintKharid.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoPrintKharid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoPrintKharid.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoPrintKharid.Properties.AutoWidth = true;
            this.checkEdit_AutoPrintKharid.Properties.Caption = "خرید";
            this.checkEdit_AutoPrintKharid.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_AutoPrintKharid.TabIndex = 0;
            this.checkEdit_AutoPrintKharid.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoPrintKharid.CheckedChanged += new System.EventHandler(this.checkEdit_AutoPrintKharid_CheckedChanged);
            // 
            // xtraTabPage_TopSetting
            // 
            this.xtraTabPage_TopSetting.Controls.Add(this.pictureEdit_InvoiceArm);
            this.xtraTabPage_TopSetting.Controls.Add(this.checkEdit_HasArm);
            this.xtraTabPage_TopSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage_TopSetting.Name = "xtraTabPage_TopSetting";
            this.xtraTabPage_TopSetting.Size = new System.Drawing.Size(567, 378);
            this.xtraTabPage_TopSetting.Text = "تنظیمات فوقانی";
            // 
            // pictureEdit_InvoiceArm
            // 
            this.pictureEdit_InvoiceArm.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit_InvoiceArm.Location = new System.Drawing.Point(285, 13);
            this.pictureEdit_InvoiceArm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit_InvoiceArm.Name = "pictureEdit_InvoiceArm";
            this.pictureEdit_InvoiceArm.Wellenia_ActivePlusMultiKeys = false;
            this.pictureEdit_InvoiceArm.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_InvoiceArm.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit_InvoiceArm.Size = new System.Drawing.Size(129, 93);
            this.pictureEdit_InvoiceArm.TabIndex = 44;
            this.pictureEdit_InvoiceArm.EditValueChanged += new System.EventHandler(this.pictureEdit_InvoiceArm_EditValueChanged);
            // 
            // checkEdit_HasArm
            // 
            this.checkEdit_HasArm.Location = new System.Drawing.Point(420, 11);
            this.checkEdit_HasArm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_HasArm.Name = "checkEdit_HasArm";
            this.checkEdit_HasArm.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_HasArm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_HasArm.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_HasArm.Properties.AutoWidth = true;
            this.checkEdit_HasArm.Properties.Caption = "انتخاب آرم برای فاکتور";
            this.checkEdit_HasArm.Size = new System.Drawing.Size(121, 19);
            this.checkEdit_HasArm.TabIndex = 1;
            this.checkEdit_HasArm.CheckedChanged += new System.EventHandler(this.checkEdit_HasArm_CheckedChanged);
            // 
            // groupControl_InvoicePrintSetting
            // 
            this.groupControl_InvoicePrintSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_InvoicePrintSetting.Appearance.Options.UseFont = true;
            this.groupControl_InvoicePrintSetting.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_InvoicePrintSetting.AppearanceCaption.Options.UseFont = true;
            this.groupControl_InvoicePrintSetting.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_InvoicePrintSetting.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_InvoicePrintSetting.Controls.Add(this.xtraTabControl_InvoicePrintSetting);
            this.groupControl_InvoicePrintSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_InvoicePrintSetting.Location = new System.Drawing.Point(0, 0);
            this.groupControl_InvoicePrintSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_InvoicePrintSetting.Name = "groupControl_InvoicePrintSetting";
            this.groupControl_InvoicePrintSetting.Size = new System.Drawing.Size(577, 428);
            this.groupControl_InvoicePrintSetting.TabIndex = 3;
            this.groupControl_InvoicePrintSetting.Text = "تنظیمات چاپ فاکتور";
            // 
            // spinEdit_InvoiceQHavalehFewPrint
            // 
            this.spinEdit_InvoiceQHavalehFewPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_InvoiceQHavalehFewPrint.Location = new System.Drawing.Point(12, 137);
            this.spinEdit_InvoiceQHavalehFewPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_InvoiceQHavalehFewPrint.Name = "spinEdit_InvoiceQHavalehFewPrint";
            this.spinEdit_InvoiceQHavalehFewPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_InvoiceQHavalehFewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_InvoiceQHavalehFewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_InvoiceQHavalehFewPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_InvoiceQHavalehFewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_InvoiceQHavalehFewPrint.Properties.MaxLength = 2;
            this.spinEdit_InvoiceQHavalehFewPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_InvoiceQHavalehFewPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_InvoiceQHavalehFewPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_InvoiceQHavalehFewPrint.TabIndex = 33;
            this.spinEdit_InvoiceQHavalehFewPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_InvoiceQHavalehFewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_InvoiceQHavalehFewPrint_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(77, 139);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "تعداد چاپ :";
            // 
            // spinEdit_InvoiceZHavalehFewPrint
            // 
            this.spinEdit_InvoiceZHavalehFewPrint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_InvoiceZHavalehFewPrint.Location = new System.Drawing.Point(12, 114);
            this.spinEdit_InvoiceZHavalehFewPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_InvoiceZHavalehFewPrint.Name = "spinEdit_InvoiceZHavalehFewPrint";
            this.spinEdit_InvoiceZHavalehFewPrint.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_InvoiceZHavalehFewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_InvoiceZHavalehFewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_InvoiceZHavalehFewPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_InvoiceZHavalehFewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_InvoiceZHavalehFewPrint.Properties.MaxLength = 2;
            this.spinEdit_InvoiceZHavalehFewPrint.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEdit_InvoiceZHavalehFewPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_InvoiceZHavalehFewPrint.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_InvoiceZHavalehFewPrint.TabIndex = 31;
            this.spinEdit_InvoiceZHavalehFewPrint.ToolTip = "حساس به نام کاربر";
            this.spinEdit_InvoiceZHavalehFewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_InvoiceZHavalehFewPrint_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(77, 117);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 30;
            this.labelControl2.Text = "تعداد چاپ :";
            // 
            // checkEdit_AutoInvoiceZHavalehPrint
            // 
            this.checkEdit_AutoInvoiceZHavalehPrint.Location = new System.Drawing.Point(216, 115);
            this.checkEdit_AutoInvoiceZHavalehPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoInvoiceZHavalehPrint.Name = "checkEdit_AutoInvoiceZHavalehPrint";
            this.checkEdit_AutoInvoiceZHavalehPrint.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoInvoiceZHavalehPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoInvoiceZHavalehPrint.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoInvoiceZHavalehPrint.Properties.AutoWidth = true;
            this.checkEdit_AutoInvoiceZHavalehPrint.Properties.Caption = "ضایعات";
            this.checkEdit_AutoInvoiceZHavalehPrint.Size = new System.Drawing.Size(55, 19);
            this.checkEdit_AutoInvoiceZHavalehPrint.TabIndex = 29;
            this.checkEdit_AutoInvoiceZHavalehPrint.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoInvoiceZHavalehPrint.CheckedChanged += new System.EventHandler(this.checkEdit_AutoInvoiceZHavalehPrint_CheckedChanged);
            // 
            // checkEdit_AutoInvoiceQHavalehPrint
            // 
            this.checkEdit_AutoInvoiceQHavalehPrint.Location = new System.Drawing.Point(213, 138);
            this.checkEdit_AutoInvoiceQHavalehPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_AutoInvoiceQHavalehPrint.Name = "checkEdit_AutoInvoiceQHavalehPrint";
            this.checkEdit_AutoInvoiceQHavalehPrint.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AutoInvoiceQHavalehPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AutoInvoiceQHavalehPrint.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AutoInvoiceQHavalehPrint.Properties.AutoWidth = true;
            this.checkEdit_AutoInvoiceQHavalehPrint.Properties.Caption = "مصرفی";
            this.checkEdit_AutoInvoiceQHavalehPrint.Size = new System.Drawing.Size(58, 19);
            this.checkEdit_AutoInvoiceQHavalehPrint.TabIndex = 28;
            this.checkEdit_AutoInvoiceQHavalehPrint.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AutoInvoiceQHavalehPrint.CheckedChanged += new System.EventHandler(this.checkEdit_AutoInvoiceQHavalehPrint_CheckedChanged);
            // 
            // Invoice_PrintSettingForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 428);
            this.Controls.Add(this.groupControl_InvoicePrintSetting);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "Invoice_PrintSettingForm";
            this.Text = "Invoice_PrintSettingForm";
            this.Load += new System.EventHandler(this.Invoice_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_InvoicePrintSetting)).EndInit();
            this.xtraTabControl_InvoicePrintSetting.ResumeLayout(false);
            this.xtraTabPage_CommonSetting.ResumeLayout(false);
            this.xtraTabPage_CommonSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceYHavalehFewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceXHavalehFewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceFHavalehFewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceKHavalehFewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceFHavalehPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceXHavalehPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceYHavalehPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceKHavalehPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UnitMali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewZayeaatPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewMasrafiPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewBargashtAzForoshPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewBargashtAzKharidPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewForoshPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintZayeaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewKharidPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintBarKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintBarForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintMasrafi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoPrintKharid.Properties)).EndInit();
            this.xtraTabPage_TopSetting.ResumeLayout(false);
            this.xtraTabPage_TopSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_InvoiceArm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_HasArm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoicePrintSetting)).EndInit();
            this.groupControl_InvoicePrintSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceQHavalehFewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_InvoiceZHavalehFewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceZHavalehPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AutoInvoiceQHavalehPrint.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl_InvoicePrintSetting;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_CommonSetting;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_TopSetting;
        private DevExpress.XtraEditors.GroupControl groupControl_InvoicePrintSetting;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoPrintForosh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoPrintBarKharid;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoPrintBarForosh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoPrintZayeaat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoPrintMasrafi;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoPrintKharid;
        private DevExpress.XtraEditors.TextEdit textEdit_UnitMali;
        private DevExpress.XtraEditors.LabelControl labelControl_UnitMali;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewZayeaatPrint;
        private DevExpress.XtraEditors.LabelControl labelControl_FewZayeaatPrint;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewMasrafiPrint;
        private DevExpress.XtraEditors.LabelControl labelControl_FewMasrafiPrint;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewBargashtAzForoshPrint;
        private DevExpress.XtraEditors.LabelControl labelControl_FewBargashtAzForoshPrint;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewBargashtAzKharidPrint;
        private DevExpress.XtraEditors.LabelControl labelControl_FewBargashtAzKharidPrint;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewForoshPrint;
        private DevExpress.XtraEditors.LabelControl labelControl_FewForoshPrint;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewKharidPrint;
        private DevExpress.XtraEditors.LabelControl labelControl_FewKharidPrint;
        private DevExpress.XtraEditors.CheckEdit checkEdit_HasArm;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_InvoiceArm;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_InvoiceYHavalehFewPrint;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEdit_InvoiceXHavalehFewPrint;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEdit_InvoiceFHavalehFewPrint;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinEdit_InvoiceKHavalehFewPrint;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoInvoiceFHavalehPrint;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoInvoiceXHavalehPrint;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoInvoiceYHavalehPrint;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoInvoiceKHavalehPrint;
        private DevExpress.XtraEditors.SpinEdit spinEdit_InvoiceQHavalehFewPrint;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_InvoiceZHavalehFewPrint;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoInvoiceZHavalehPrint;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoInvoiceQHavalehPrint;
    }
}
