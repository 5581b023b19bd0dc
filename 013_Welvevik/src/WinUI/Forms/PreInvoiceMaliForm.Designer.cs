namespace Welvevik.WinUI.Forms
{
    partial class PreInvoiceMaliForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreInvoiceMaliForm));
            this.textEdit_CustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerName = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_InvoicePrint = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_Sabegheh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_FirstTotal = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FirstTotal = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_SendSMS = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_Mandeh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Mandeh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PriceToText = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Total = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Total = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SumTakhfifSatri = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SumTakhfifSatri = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Takhfif = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Discount = new DevExpress.XtraEditors.ButtonEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoicePrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumTakhfifSatri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 248);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(453, 55);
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
            // textEdit_CustomerName
            // 
            this.textEdit_CustomerName.Location = new System.Drawing.Point(13, 30);
            this.textEdit_CustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CustomerName.Name = "textEdit_CustomerName";
            this.textEdit_CustomerName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerName.Properties.ReadOnly = true;
            this.textEdit_CustomerName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_CustomerName.Size = new System.Drawing.Size(326, 20);
            this.textEdit_CustomerName.TabIndex = 8;
            // 
            // labelControl_CustomerName
            // 
            this.labelControl_CustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerName.Appearance.Options.UseFont = true;
            this.labelControl_CustomerName.Location = new System.Drawing.Point(345, 33);
            this.labelControl_CustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CustomerName.Name = "labelControl_CustomerName";
            this.labelControl_CustomerName.Size = new System.Drawing.Size(79, 13);
            this.labelControl_CustomerName.TabIndex = 7;
            this.labelControl_CustomerName.Text = "نام طرف حساب :";
            // 
            // checkEdit_InvoicePrint
            // 
            this.checkEdit_InvoicePrint.Location = new System.Drawing.Point(354, 4);
            this.checkEdit_InvoicePrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoicePrint.Name = "checkEdit_InvoicePrint";
            this.checkEdit_InvoicePrint.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_InvoicePrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_InvoicePrint.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoicePrint.Properties.AutoWidth = true;
            this.checkEdit_InvoicePrint.Properties.Caption = "چاپ فاکتور";
            this.checkEdit_InvoicePrint.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_InvoicePrint.TabIndex = 31;
            // 
            // simpleButton_Sabegheh
            // 
            this.simpleButton_Sabegheh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Sabegheh.Appearance.Options.UseFont = true;
            this.simpleButton_Sabegheh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Sabegheh.ImageOptions.Image")));
            this.simpleButton_Sabegheh.Location = new System.Drawing.Point(10, 54);
            this.simpleButton_Sabegheh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Sabegheh.Name = "simpleButton_Sabegheh";
            this.simpleButton_Sabegheh.Size = new System.Drawing.Size(165, 33);
            this.simpleButton_Sabegheh.TabIndex = 192;
            this.simpleButton_Sabegheh.Text = "سابقه مشتری  F4";
            this.simpleButton_Sabegheh.Click += new System.EventHandler(this.simpleButton_Sabegheh_Click);
            // 
            // labelControl_FirstTotal
            // 
            this.labelControl_FirstTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FirstTotal.Appearance.Options.UseFont = true;
            this.labelControl_FirstTotal.Location = new System.Drawing.Point(345, 64);
            this.labelControl_FirstTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstTotal.Name = "labelControl_FirstTotal";
            this.labelControl_FirstTotal.Size = new System.Drawing.Size(63, 13);
            this.labelControl_FirstTotal.TabIndex = 194;
            this.labelControl_FirstTotal.Text = "مبلغ خالص :";
            // 
            // textEdit_FirstTotal
            // 
            this.textEdit_FirstTotal.EditValue = "0";
            this.textEdit_FirstTotal.Location = new System.Drawing.Point(197, 61);
            this.textEdit_FirstTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FirstTotal.Name = "textEdit_FirstTotal";
            this.textEdit_FirstTotal.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FirstTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FirstTotal.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FirstTotal.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_FirstTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FirstTotal.Properties.EditFormat.FormatString = "N0";
            this.textEdit_FirstTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_FirstTotal.Properties.Mask.BeepOnError = true;
            this.textEdit_FirstTotal.Properties.Mask.EditMask = "N0";
            this.textEdit_FirstTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_FirstTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_FirstTotal.Properties.MaxLength = 13;
            this.textEdit_FirstTotal.Properties.ReadOnly = true;
            this.textEdit_FirstTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FirstTotal.Size = new System.Drawing.Size(142, 20);
            this.textEdit_FirstTotal.TabIndex = 193;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkEdit_SendSMS);
            this.panelControl1.Controls.Add(this.textEdit_FirstTotal);
            this.panelControl1.Controls.Add(this.labelControl_CustomerName);
            this.panelControl1.Controls.Add(this.textEdit_CustomerName);
            this.panelControl1.Controls.Add(this.labelControl_FirstTotal);
            this.panelControl1.Controls.Add(this.simpleButton_Sabegheh);
            this.panelControl1.Controls.Add(this.checkEdit_InvoicePrint);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(453, 91);
            this.panelControl1.TabIndex = 195;
            // 
            // checkEdit_SendSMS
            // 
            this.checkEdit_SendSMS.Location = new System.Drawing.Point(225, 4);
            this.checkEdit_SendSMS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SendSMS.Name = "checkEdit_SendSMS";
            this.checkEdit_SendSMS.Parmida_ActivePlusMultiKeys = true;
            this.checkEdit_SendSMS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SendSMS.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SendSMS.Properties.AutoWidth = true;
            this.checkEdit_SendSMS.Properties.Caption = "ارسال Ctrl+W  SMS";
            this.checkEdit_SendSMS.Size = new System.Drawing.Size(114, 19);
            this.checkEdit_SendSMS.TabIndex = 211;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl_Mandeh);
            this.panelControl2.Controls.Add(this.textEdit_Mandeh);
            this.panelControl2.Controls.Add(this.labelControl_PriceToText);
            this.panelControl2.Controls.Add(this.labelControl_Total);
            this.panelControl2.Controls.Add(this.textEdit_Total);
            this.panelControl2.Controls.Add(this.labelControl_SumTakhfifSatri);
            this.panelControl2.Controls.Add(this.textEdit_SumTakhfifSatri);
            this.panelControl2.Controls.Add(this.labelControl_Takhfif);
            this.panelControl2.Controls.Add(this.textEdit_Discount);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 91);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(453, 157);
            this.panelControl2.TabIndex = 196;
            // 
            // labelControl_Mandeh
            // 
            this.labelControl_Mandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Mandeh.Appearance.Options.UseFont = true;
            this.labelControl_Mandeh.Location = new System.Drawing.Point(345, 87);
            this.labelControl_Mandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Mandeh.Name = "labelControl_Mandeh";
            this.labelControl_Mandeh.Size = new System.Drawing.Size(69, 13);
            this.labelControl_Mandeh.TabIndex = 210;
            this.labelControl_Mandeh.Text = "مبلغ با تخفیف :";
            // 
            // textEdit_Mandeh
            // 
            this.textEdit_Mandeh.EditValue = "0";
            this.textEdit_Mandeh.Location = new System.Drawing.Point(197, 83);
            this.textEdit_Mandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Mandeh.Name = "textEdit_Mandeh";
            this.textEdit_Mandeh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Mandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Mandeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Mandeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Mandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mandeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Mandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Mandeh.Properties.Mask.BeepOnError = true;
            this.textEdit_Mandeh.Properties.Mask.EditMask = "N0";
            this.textEdit_Mandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Mandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Mandeh.Properties.MaxLength = 13;
            this.textEdit_Mandeh.Properties.ReadOnly = true;
            this.textEdit_Mandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Mandeh.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Mandeh.TabIndex = 209;
            this.textEdit_Mandeh.EditValueChanged += new System.EventHandler(this.textEdit_Mandeh_EditValueChanged);
            // 
            // labelControl_PriceToText
            // 
            this.labelControl_PriceToText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PriceToText.Appearance.Options.UseFont = true;
            this.labelControl_PriceToText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_PriceToText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl_PriceToText.Location = new System.Drawing.Point(10, 107);
            this.labelControl_PriceToText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PriceToText.Name = "labelControl_PriceToText";
            this.labelControl_PriceToText.Size = new System.Drawing.Size(437, 17);
            this.labelControl_PriceToText.TabIndex = 208;
            this.labelControl_PriceToText.Text = "صفر ریال";
            // 
            // labelControl_Total
            // 
            this.labelControl_Total.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Total.Appearance.Options.UseFont = true;
            this.labelControl_Total.Location = new System.Drawing.Point(345, 62);
            this.labelControl_Total.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Total.Name = "labelControl_Total";
            this.labelControl_Total.Size = new System.Drawing.Size(68, 13);
            this.labelControl_Total.TabIndex = 203;
            this.labelControl_Total.Text = "جمع تخفیفات :";
            // 
            // textEdit_Total
            // 
            this.textEdit_Total.EditValue = "0";
            this.textEdit_Total.Location = new System.Drawing.Point(197, 60);
            this.textEdit_Total.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Total.Name = "textEdit_Total";
            this.textEdit_Total.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Total.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Total.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Total.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Total.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Total.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Total.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Total.Properties.Mask.BeepOnError = true;
            this.textEdit_Total.Properties.Mask.EditMask = "N0";
            this.textEdit_Total.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Total.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Total.Properties.MaxLength = 13;
            this.textEdit_Total.Properties.ReadOnly = true;
            this.textEdit_Total.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Total.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Total.TabIndex = 202;
            this.textEdit_Total.EditValueChanged += new System.EventHandler(this.textEdit_Total_EditValueChanged);
            // 
            // labelControl_SumTakhfifSatri
            // 
            this.labelControl_SumTakhfifSatri.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SumTakhfifSatri.Appearance.Options.UseFont = true;
            this.labelControl_SumTakhfifSatri.Location = new System.Drawing.Point(345, 39);
            this.labelControl_SumTakhfifSatri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SumTakhfifSatri.Name = "labelControl_SumTakhfifSatri";
            this.labelControl_SumTakhfifSatri.Size = new System.Drawing.Size(97, 13);
            this.labelControl_SumTakhfifSatri.TabIndex = 106;
            this.labelControl_SumTakhfifSatri.Text = "جمع تخفیف سطری :";
            // 
            // textEdit_SumTakhfifSatri
            // 
            this.textEdit_SumTakhfifSatri.EditValue = "0";
            this.textEdit_SumTakhfifSatri.Location = new System.Drawing.Point(197, 36);
            this.textEdit_SumTakhfifSatri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SumTakhfifSatri.Name = "textEdit_SumTakhfifSatri";
            this.textEdit_SumTakhfifSatri.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SumTakhfifSatri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SumTakhfifSatri.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SumTakhfifSatri.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SumTakhfifSatri.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SumTakhfifSatri.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SumTakhfifSatri.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SumTakhfifSatri.Properties.Mask.BeepOnError = true;
            this.textEdit_SumTakhfifSatri.Properties.Mask.EditMask = "N0";
            this.textEdit_SumTakhfifSatri.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SumTakhfifSatri.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SumTakhfifSatri.Properties.MaxLength = 13;
            this.textEdit_SumTakhfifSatri.Properties.ReadOnly = true;
            this.textEdit_SumTakhfifSatri.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SumTakhfifSatri.Size = new System.Drawing.Size(142, 20);
            this.textEdit_SumTakhfifSatri.TabIndex = 105;
            this.textEdit_SumTakhfifSatri.EditValueChanged += new System.EventHandler(this.textEdit_SumTakhfifSatri_EditValueChanged);
            // 
            // labelControl_Takhfif
            // 
            this.labelControl_Takhfif.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Takhfif.Appearance.Options.UseFont = true;
            this.labelControl_Takhfif.Location = new System.Drawing.Point(345, 16);
            this.labelControl_Takhfif.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Takhfif.Name = "labelControl_Takhfif";
            this.labelControl_Takhfif.Size = new System.Drawing.Size(37, 13);
            this.labelControl_Takhfif.TabIndex = 98;
            this.labelControl_Takhfif.Text = "تخفیف :";
            // 
            // textEdit_Discount
            // 
            this.textEdit_Discount.EditValue = "0";
            this.textEdit_Discount.Location = new System.Drawing.Point(197, 14);
            this.textEdit_Discount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Discount.Name = "textEdit_Discount";
            this.textEdit_Discount.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Discount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Discount.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Discount.Properties.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Discount.Properties.AppearanceDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Discount.Properties.AppearanceFocused.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Discount.Properties.AppearanceReadOnly.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Discount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEdit_Discount.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Discount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Discount.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Discount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Discount.Properties.Mask.BeepOnError = true;
            this.textEdit_Discount.Properties.Mask.EditMask = "N0";
            this.textEdit_Discount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Discount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Discount.Properties.MaxLength = 13;
            this.textEdit_Discount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Discount.Size = new System.Drawing.Size(142, 20);
            this.textEdit_Discount.TabIndex = 97;
            this.textEdit_Discount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEdit_Discount_ButtonClick);
            this.textEdit_Discount.EditValueChanged += new System.EventHandler(this.textEdit_Discount_EditValueChanged);
            this.textEdit_Discount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Discount_KeyDown);
            this.textEdit_Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Discount_KeyPress);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 1;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "نوار وضعیت";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "نوار وضعیت";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(453, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 303);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(453, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 303);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(453, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 303);
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveVertical;
            // 
            // PreInvoiceMaliForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 326);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PreInvoiceMaliForm";
            this.Text = "PreInvoiceMaliForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceMaliForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceMaliForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceMaliForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceMaliForm_KeyDown);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoicePrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Mandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SumTakhfifSatri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.TextEdit textEdit_CustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerName;
        private DevExpress.XtraEditors.CheckEdit checkEdit_InvoicePrint;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Sabegheh;
        private DevExpress.XtraEditors.LabelControl labelControl_FirstTotal;
        private DevExpress.XtraEditors.TextEdit textEdit_FirstTotal;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl_Takhfif;
        private DevExpress.XtraEditors.ButtonEdit textEdit_Discount;
        private DevExpress.XtraEditors.LabelControl labelControl_SumTakhfifSatri;
        private DevExpress.XtraEditors.TextEdit textEdit_SumTakhfifSatri;
        private DevExpress.XtraEditors.LabelControl labelControl_PriceToText;
        private DevExpress.XtraEditors.LabelControl labelControl_Total;
        private DevExpress.XtraEditors.TextEdit textEdit_Total;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SendSMS;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private DevExpress.XtraEditors.LabelControl labelControl_Mandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandeh;
    }
}
