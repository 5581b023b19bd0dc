/*
 * Lays out the settings form as rows of a check box, a length spin editor and a priority combo at
 * fixed x positions, plus column headers, description labels, the global option controls and an
 * error provider. It wires the load and closing handlers and the Taeed button click handler. Each
 * priority combo lists "1" to "10" with typing disabled, so its SelectedIndex is 0 to 9, or -1
 * when nothing is chosen. Length spins allow 1 to 10, except size, fixed at 2, and color, 2 to 3.
 * The price-digit spin has a maximum of 10.
 */
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms
{
    partial class ProductAutoCodeSettingFrom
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
            // components is created in InitializeComponent and holds the error provider, so
            // disposing it also releases the provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not components exists, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductAutoCodeSettingFrom));
            this.labelControl_UOMName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_CountryCode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_TaminkonandehCode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PurchasePrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SalePrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ProductMainGroupCode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ProductSubGroupCode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_TaminkonandehBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BrandCode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_YektaNumber = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ProductId = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_CreateEvenBarcodeInAutoCode = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UseFormulForAutoProductCode = new DevExpress.XtraEditors.CheckEdit();
            this.spinEdit_TaminkonandehCode = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_CountryCodeLengh = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_PurchasePrice = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_SalePrice = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_BrandCode = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_TaminkonandehBarcode = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_ProductMainGroupCode = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_ProductSubGroupCode = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEdit_BrandCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_CountryCodePrioty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_TaminkonandehCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_PurchasePrice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_SalePrice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_ProductMainGroupCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_ProductSubGroupCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_TaminkonandehBarcode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_NoOfDigitDeleteFromRigthPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1_ProductSizeCode = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_ProductSizeCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEdit_ProductSizeCode = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit_ProductSizeCode = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_ProductColorCode = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_ProductColorCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEdit_ProductColorCode = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit_ProductColorCode = new DevExpress.XtraEditors.CheckEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TaminkonandehCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PurchasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductMainGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductSubGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TaminkonandehBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BrandCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_YektaNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CreateEvenBarcodeInAutoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseFormulForAutoProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TaminkonandehCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CountryCodeLengh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PurchasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_BrandCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TaminkonandehBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ProductMainGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ProductSubGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_BrandCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CountryCodePrioty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_TaminkonandehCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PurchasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ProductMainGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ProductSubGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_TaminkonandehBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_NoOfDigitDeleteFromRigthPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ProductSizeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ProductSizeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductSizeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ProductColorCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ProductColorCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductColorCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 369);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(630, 52);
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
            // labelControl_UOMName
            // 
            this.labelControl_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_UOMName.Appearance.Options.UseFont = true;
            this.labelControl_UOMName.Location = new System.Drawing.Point(546, 16);
            this.labelControl_UOMName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_UOMName.Name = "labelControl_UOMName";
            this.labelControl_UOMName.Size = new System.Drawing.Size(64, 13);
            this.labelControl_UOMName.TabIndex = 13;
            this.labelControl_UOMName.Text = "انتخاب گزینه";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(429, 16);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "تعداد ارقام";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(357, 16);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "اولویت";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(249, 16);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "توضیحات";
            // 
            // checkEdit_CountryCode
            // 
            this.checkEdit_CountryCode.Location = new System.Drawing.Point(549, 53);
            this.checkEdit_CountryCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_CountryCode.Name = "checkEdit_CountryCode";
            this.checkEdit_CountryCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CountryCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CountryCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CountryCode.Properties.Caption = "کد کشور تولید کننده";
            this.checkEdit_CountryCode.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_CountryCode.TabIndex = 23;
            // 
            // checkEdit_TaminkonandehCode
            // 
            this.checkEdit_TaminkonandehCode.Location = new System.Drawing.Point(549, 76);
            this.checkEdit_TaminkonandehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_TaminkonandehCode.Name = "checkEdit_TaminkonandehCode";
            this.checkEdit_TaminkonandehCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_TaminkonandehCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_TaminkonandehCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_TaminkonandehCode.Properties.Caption = "کد تامین کننده";
            this.checkEdit_TaminkonandehCode.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_TaminkonandehCode.TabIndex = 24;
            // 
            // checkEdit_PurchasePrice
            // 
            this.checkEdit_PurchasePrice.Location = new System.Drawing.Point(501, 99);
            this.checkEdit_PurchasePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PurchasePrice.Name = "checkEdit_PurchasePrice";
            this.checkEdit_PurchasePrice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PurchasePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PurchasePrice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PurchasePrice.Properties.Caption = "آخرین قیمت خرید";
            this.checkEdit_PurchasePrice.Size = new System.Drawing.Size(109, 19);
            this.checkEdit_PurchasePrice.TabIndex = 25;
            // 
            // checkEdit_SalePrice
            // 
            this.checkEdit_SalePrice.Location = new System.Drawing.Point(523, 122);
            this.checkEdit_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SalePrice.Name = "checkEdit_SalePrice";
            this.checkEdit_SalePrice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SalePrice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SalePrice.Properties.Caption = "قیمت فروش";
            this.checkEdit_SalePrice.Size = new System.Drawing.Size(87, 19);
            this.checkEdit_SalePrice.TabIndex = 26;
            // 
            // checkEdit_ProductMainGroupCode
            // 
            this.checkEdit_ProductMainGroupCode.Location = new System.Drawing.Point(521, 145);
            this.checkEdit_ProductMainGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ProductMainGroupCode.Name = "checkEdit_ProductMainGroupCode";
            this.checkEdit_ProductMainGroupCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ProductMainGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ProductMainGroupCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProductMainGroupCode.Properties.Caption = "کد گروه اصلی";
            this.checkEdit_ProductMainGroupCode.Size = new System.Drawing.Size(89, 19);
            this.checkEdit_ProductMainGroupCode.TabIndex = 27;
            // 
            // checkEdit_ProductSubGroupCode
            // 
            this.checkEdit_ProductSubGroupCode.Location = new System.Drawing.Point(526, 167);
            this.checkEdit_ProductSubGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ProductSubGroupCode.Name = "checkEdit_ProductSubGroupCode";
            this.checkEdit_ProductSubGroupCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ProductSubGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ProductSubGroupCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProductSubGroupCode.Properties.Caption = "کد گروه فرعی";
            this.checkEdit_ProductSubGroupCode.Size = new System.Drawing.Size(84, 19);
            this.checkEdit_ProductSubGroupCode.TabIndex = 28;
            // 
            // checkEdit_TaminkonandehBarcode
            // 
            this.checkEdit_TaminkonandehBarcode.Location = new System.Drawing.Point(529, 190);
            this.checkEdit_TaminkonandehBarcode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_TaminkonandehBarcode.Name = "checkEdit_TaminkonandehBarcode";
            this.checkEdit_TaminkonandehBarcode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_TaminkonandehBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_TaminkonandehBarcode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_TaminkonandehBarcode.Properties.Caption = "بارکد اصلی";
            this.checkEdit_TaminkonandehBarcode.Size = new System.Drawing.Size(81, 19);
            this.checkEdit_TaminkonandehBarcode.TabIndex = 29;
            // 
            // checkEdit_BrandCode
            // 
            this.checkEdit_BrandCode.Location = new System.Drawing.Point(549, 213);
            this.checkEdit_BrandCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_BrandCode.Name = "checkEdit_BrandCode";
            this.checkEdit_BrandCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_BrandCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_BrandCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BrandCode.Properties.Caption = "کد برند";
            this.checkEdit_BrandCode.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_BrandCode.TabIndex = 30;
            // 
            // checkEdit_YektaNumber
            // 
            this.checkEdit_YektaNumber.Location = new System.Drawing.Point(445, 280);
            this.checkEdit_YektaNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_YektaNumber.Name = "checkEdit_YektaNumber";
            this.checkEdit_YektaNumber.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_YektaNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_YektaNumber.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_YektaNumber.Properties.Caption = "تولید عدد یکتا در انتهای بارکد";
            this.checkEdit_YektaNumber.Size = new System.Drawing.Size(165, 19);
            this.checkEdit_YektaNumber.TabIndex = 31;
            // 
            // checkEdit_ProductId
            // 
            this.checkEdit_ProductId.Location = new System.Drawing.Point(504, 301);
            this.checkEdit_ProductId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ProductId.Name = "checkEdit_ProductId";
            this.checkEdit_ProductId.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ProductId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ProductId.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProductId.Properties.Caption = "کد اتوماتیک کالا";
            this.checkEdit_ProductId.Size = new System.Drawing.Size(106, 19);
            this.checkEdit_ProductId.TabIndex = 32;
            // 
            // checkEdit_CreateEvenBarcodeInAutoCode
            // 
            this.checkEdit_CreateEvenBarcodeInAutoCode.Location = new System.Drawing.Point(427, 323);
            this.checkEdit_CreateEvenBarcodeInAutoCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_CreateEvenBarcodeInAutoCode.Name = "checkEdit_CreateEvenBarcodeInAutoCode";
            this.checkEdit_CreateEvenBarcodeInAutoCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_CreateEvenBarcodeInAutoCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_CreateEvenBarcodeInAutoCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_CreateEvenBarcodeInAutoCode.Properties.Caption = "تعداد ارقام تولید شده ، زوج باشد";
            this.checkEdit_CreateEvenBarcodeInAutoCode.Size = new System.Drawing.Size(183, 19);
            this.checkEdit_CreateEvenBarcodeInAutoCode.TabIndex = 33;
            // 
            // checkEdit_UseFormulForAutoProductCode
            // 
            this.checkEdit_UseFormulForAutoProductCode.Location = new System.Drawing.Point(354, 344);
            this.checkEdit_UseFormulForAutoProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_UseFormulForAutoProductCode.Name = "checkEdit_UseFormulForAutoProductCode";
            this.checkEdit_UseFormulForAutoProductCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_UseFormulForAutoProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UseFormulForAutoProductCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UseFormulForAutoProductCode.Properties.Caption = "تولید کد اتوماتیک بر اساس فرمول فوق صورت گیرد";
            this.checkEdit_UseFormulForAutoProductCode.Size = new System.Drawing.Size(256, 19);
            this.checkEdit_UseFormulForAutoProductCode.TabIndex = 34;
            // 
            // spinEdit_TaminkonandehCode
            // 
            this.spinEdit_TaminkonandehCode.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_TaminkonandehCode.Location = new System.Drawing.Point(424, 75);
            this.spinEdit_TaminkonandehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_TaminkonandehCode.Name = "spinEdit_TaminkonandehCode";
            this.spinEdit_TaminkonandehCode.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_TaminkonandehCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_TaminkonandehCode.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_TaminkonandehCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_TaminkonandehCode.Properties.Mask.EditMask = "n0";
            this.spinEdit_TaminkonandehCode.Properties.MaxLength = 2;
            this.spinEdit_TaminkonandehCode.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_TaminkonandehCode.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_TaminkonandehCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_TaminkonandehCode.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_TaminkonandehCode.TabIndex = 35;
            // 
            // spinEdit_CountryCodeLengh
            // 
            this.spinEdit_CountryCodeLengh.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_CountryCodeLengh.Location = new System.Drawing.Point(424, 52);
            this.spinEdit_CountryCodeLengh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_CountryCodeLengh.Name = "spinEdit_CountryCodeLengh";
            this.spinEdit_CountryCodeLengh.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_CountryCodeLengh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_CountryCodeLengh.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_CountryCodeLengh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_CountryCodeLengh.Properties.Mask.EditMask = "n0";
            this.spinEdit_CountryCodeLengh.Properties.MaxLength = 2;
            this.spinEdit_CountryCodeLengh.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_CountryCodeLengh.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_CountryCodeLengh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_CountryCodeLengh.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_CountryCodeLengh.TabIndex = 36;
            // 
            // spinEdit_PurchasePrice
            // 
            this.spinEdit_PurchasePrice.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_PurchasePrice.Location = new System.Drawing.Point(424, 98);
            this.spinEdit_PurchasePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_PurchasePrice.Name = "spinEdit_PurchasePrice";
            this.spinEdit_PurchasePrice.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_PurchasePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_PurchasePrice.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_PurchasePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_PurchasePrice.Properties.Mask.EditMask = "n0";
            this.spinEdit_PurchasePrice.Properties.MaxLength = 2;
            this.spinEdit_PurchasePrice.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_PurchasePrice.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_PurchasePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_PurchasePrice.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_PurchasePrice.TabIndex = 37;
            // 
            // spinEdit_SalePrice
            // 
            this.spinEdit_SalePrice.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_SalePrice.Location = new System.Drawing.Point(424, 121);
            this.spinEdit_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_SalePrice.Name = "spinEdit_SalePrice";
            this.spinEdit_SalePrice.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_SalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_SalePrice.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_SalePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_SalePrice.Properties.Mask.EditMask = "n0";
            this.spinEdit_SalePrice.Properties.MaxLength = 2;
            this.spinEdit_SalePrice.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_SalePrice.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_SalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_SalePrice.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_SalePrice.TabIndex = 38;
            // 
            // spinEdit_BrandCode
            // 
            this.spinEdit_BrandCode.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_BrandCode.Location = new System.Drawing.Point(424, 212);
            this.spinEdit_BrandCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_BrandCode.Name = "spinEdit_BrandCode";
            this.spinEdit_BrandCode.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_BrandCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_BrandCode.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_BrandCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_BrandCode.Properties.Mask.EditMask = "n0";
            this.spinEdit_BrandCode.Properties.MaxLength = 2;
            this.spinEdit_BrandCode.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_BrandCode.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_BrandCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_BrandCode.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_BrandCode.TabIndex = 39;
            // 
            // spinEdit_TaminkonandehBarcode
            // 
            this.spinEdit_TaminkonandehBarcode.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_TaminkonandehBarcode.Location = new System.Drawing.Point(424, 189);
            this.spinEdit_TaminkonandehBarcode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_TaminkonandehBarcode.Name = "spinEdit_TaminkonandehBarcode";
            this.spinEdit_TaminkonandehBarcode.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_TaminkonandehBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_TaminkonandehBarcode.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_TaminkonandehBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_TaminkonandehBarcode.Properties.Mask.EditMask = "n0";
            this.spinEdit_TaminkonandehBarcode.Properties.MaxLength = 2;
            this.spinEdit_TaminkonandehBarcode.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_TaminkonandehBarcode.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_TaminkonandehBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_TaminkonandehBarcode.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_TaminkonandehBarcode.TabIndex = 40;
            // 
            // spinEdit_ProductMainGroupCode
            // 
            this.spinEdit_ProductMainGroupCode.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ProductMainGroupCode.Location = new System.Drawing.Point(424, 144);
            this.spinEdit_ProductMainGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_ProductMainGroupCode.Name = "spinEdit_ProductMainGroupCode";
            this.spinEdit_ProductMainGroupCode.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ProductMainGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ProductMainGroupCode.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ProductMainGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ProductMainGroupCode.Properties.Mask.EditMask = "n0";
            this.spinEdit_ProductMainGroupCode.Properties.MaxLength = 2;
            this.spinEdit_ProductMainGroupCode.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_ProductMainGroupCode.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ProductMainGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ProductMainGroupCode.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_ProductMainGroupCode.TabIndex = 41;
            // 
            // spinEdit_ProductSubGroupCode
            // 
            this.spinEdit_ProductSubGroupCode.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ProductSubGroupCode.Location = new System.Drawing.Point(424, 167);
            this.spinEdit_ProductSubGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_ProductSubGroupCode.Name = "spinEdit_ProductSubGroupCode";
            this.spinEdit_ProductSubGroupCode.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ProductSubGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ProductSubGroupCode.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ProductSubGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ProductSubGroupCode.Properties.Mask.EditMask = "n0";
            this.spinEdit_ProductSubGroupCode.Properties.MaxLength = 2;
            this.spinEdit_ProductSubGroupCode.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_ProductSubGroupCode.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_ProductSubGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ProductSubGroupCode.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_ProductSubGroupCode.TabIndex = 42;
            // 
            // comboBoxEdit_BrandCode
            // 
            this.comboBoxEdit_BrandCode.Location = new System.Drawing.Point(334, 212);
            this.comboBoxEdit_BrandCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_BrandCode.Name = "comboBoxEdit_BrandCode";
            this.comboBoxEdit_BrandCode.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_BrandCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_BrandCode.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_BrandCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_BrandCode.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxEdit_BrandCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_BrandCode.Size = new System.Drawing.Size(57, 20);
            this.comboBoxEdit_BrandCode.TabIndex = 43;
            // 
            // comboBoxEdit_CountryCodePrioty
            // 
            this.comboBoxEdit_CountryCodePrioty.Location = new System.Drawing.Point(334, 52);
            this.comboBoxEdit_CountryCodePrioty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_CountryCodePrioty.Name = "comboBoxEdit_CountryCodePrioty";
            this.comboBoxEdit_CountryCodePrioty.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_CountryCodePrioty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_CountryCodePrioty.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_CountryCodePrioty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_CountryCodePrioty.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxEdit_CountryCodePrioty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_CountryCodePrioty.Size = new System.Drawing.Size(57, 20);
            this.comboBoxEdit_CountryCodePrioty.TabIndex = 44;
            // 
            // comboBoxEdit_TaminkonandehCode
            // 
            this.comboBoxEdit_TaminkonandehCode.Location = new System.Drawing.Point(334, 75);
            this.comboBoxEdit_TaminkonandehCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_TaminkonandehCode.Name = "comboBoxEdit_TaminkonandehCode";
            this.comboBoxEdit_TaminkonandehCode.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_TaminkonandehCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_TaminkonandehCode.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_TaminkonandehCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_TaminkonandehCode.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxEdit_TaminkonandehCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_TaminkonandehCode.Size = new System.Drawing.Size(57, 20);
            this.comboBoxEdit_TaminkonandehCode.TabIndex = 45;
            // 
            // comboBoxEdit_PurchasePrice
            // 
            this.comboBoxEdit_PurchasePrice.Location = new System.Drawing.Point(334, 98);
            this.comboBoxEdit_PurchasePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_PurchasePrice.Name = "comboBoxEdit_PurchasePrice";
            this.comboBoxEdit_PurchasePrice.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_PurchasePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_PurchasePrice.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_PurchasePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_PurchasePrice.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxEdit_PurchasePrice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_PurchasePrice.Size = new System.Drawing.Size(57, 20);
            this.comboBoxEdit_PurchasePrice.TabIndex = 46;
            // 
            // comboBoxEdit_SalePrice
            // 
            this.comboBoxEdit_SalePrice.Location = new System.Drawing.Point(334, 121);
            this.comboBoxEdit_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_SalePrice.Name = "comboBoxEdit_SalePrice";
            this.comboBoxEdit_SalePrice.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_SalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_SalePrice.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_SalePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SalePrice.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxEdit_SalePrice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SalePrice.Size = new System.Drawing.Size(57, 20);
            this.comboBoxEdit_SalePrice.TabIndex = 47;
            // 
            // comboBoxEdit_ProductMainGroupCode
            // 
            this.comboBoxEdit_ProductMainGroupCode.Location = new System.Drawing.Point(334, 144);
            this.comboBoxEdit_ProductMainGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_ProductMainGroupCode.Name = "comboBoxEdit_ProductMainGroupCode";
            this.comboBoxEdit_ProductMainGroupCode.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ProductMainGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ProductMainGroupCode.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ProductMainGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ProductMainGroupCode.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxEdit_ProductMainGroupCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ProductMainGroupCode.Size = new System.Drawing.Size(57, 20);
            this.comboBoxEdit_ProductMainGroupCode.TabIndex = 48;
            // 
            // comboBoxEdit_ProductSubGroupCode
            // 
            this.comboBoxEdit_ProductSubGroupCode.Location = new System.Drawing.Point(334, 167);
            this.comboBoxEdit_ProductSubGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_ProductSubGroupCode.Name = "comboBoxEdit_ProductSubGroupCode";
            this.comboBoxEdit_ProductSubGroupCode.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ProductSubGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ProductSubGroupCode.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ProductSubGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ProductSubGroupCode.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxEdit_ProductSubGroupCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ProductSubGroupCode.Size = new System.Drawing.Size(57, 20);
            this.comboBoxEdit_ProductSubGroupCode.TabIndex = 49;
            // 
            // comboBoxEdit_TaminkonandehBarcode
            // 
            this.comboBoxEdit_TaminkonandehBarcode.Location = new System.Drawing.Point(334, 189);
            this.comboBoxEdit_TaminkonandehBarcode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_TaminkonandehBarcode.Name = "comboBoxEdit_TaminkonandehBarcode";
            this.comboBoxEdit_TaminkonandehBarcode.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_TaminkonandehBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_TaminkonandehBarcode.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_TaminkonandehBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_TaminkonandehBarcode.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxEdit_TaminkonandehBarcode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_TaminkonandehBarcode.Size = new System.Drawing.Size(57, 20);
            this.comboBoxEdit_TaminkonandehBarcode.TabIndex = 50;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(69, 54);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(221, 13);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "در قسمت مشخصات تکمیلی هر کالا ثبت میگردد";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(18, 101);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(274, 13);
            this.labelControl5.TabIndex = 52;
            this.labelControl5.Text = "تعداد ارقامی که از سمت راست قیمت ها در نظر گرفته نشود";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(193, 146);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(101, 13);
            this.labelControl6.TabIndex = 53;
            this.labelControl6.Text = "در فرم کالا ثبت میگردد";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(69, 77);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(221, 13);
            this.labelControl7.TabIndex = 54;
            this.labelControl7.Text = "در قسمت مشخصات تکمیلی هر کالا ثبت میگردد";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(193, 169);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(101, 13);
            this.labelControl8.TabIndex = 55;
            this.labelControl8.Text = "در فرم کالا ثبت میگردد";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(43, 192);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(247, 13);
            this.labelControl9.TabIndex = 56;
            this.labelControl9.Text = "تعداد ارقام ، از سمت راست بارکد اصلی انتخاب میگردد";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(69, 214);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(221, 13);
            this.labelControl10.TabIndex = 57;
            this.labelControl10.Text = "در قسمت مشخصات تکمیلی هر کالا ثبت میگردد";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(10, 305);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(471, 13);
            this.labelControl11.TabIndex = 58;
            this.labelControl11.Text = "عددی یکتاست که در انتهای بارکد تولید شده ثبت میگردد ( فقط در زمان اصلاح کالا ا" +
    "ین کد تولید می شود )";
            // 
            // spinEdit_NoOfDigitDeleteFromRigthPrice
            // 
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.Location = new System.Drawing.Point(18, 119);
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.Name = "spinEdit_NoOfDigitDeleteFromRigthPrice";
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.Properties.Mask.EditMask = "n0";
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.Properties.MaxLength = 2;
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_NoOfDigitDeleteFromRigthPrice.TabIndex = 59;
            // 
            // labelControl1_ProductSizeCode
            // 
            this.labelControl1_ProductSizeCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1_ProductSizeCode.Appearance.Options.UseFont = true;
            this.labelControl1_ProductSizeCode.Location = new System.Drawing.Point(193, 237);
            this.labelControl1_ProductSizeCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1_ProductSizeCode.Name = "labelControl1_ProductSizeCode";
            this.labelControl1_ProductSizeCode.Size = new System.Drawing.Size(101, 13);
            this.labelControl1_ProductSizeCode.TabIndex = 63;
            this.labelControl1_ProductSizeCode.Text = "در فرم کالا ثبت میگردد";
            // 
            // comboBoxEdit_ProductSizeCode
            // 
            this.comboBoxEdit_ProductSizeCode.Location = new System.Drawing.Point(334, 235);
            this.comboBoxEdit_ProductSizeCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_ProductSizeCode.Name = "comboBoxEdit_ProductSizeCode";
            this.comboBoxEdit_ProductSizeCode.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ProductSizeCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ProductSizeCode.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ProductSizeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ProductSizeCode.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxEdit_ProductSizeCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ProductSizeCode.Size = new System.Drawing.Size(57, 20);
            this.comboBoxEdit_ProductSizeCode.TabIndex = 62;
            // 
            // spinEdit_ProductSizeCode
            // 
            this.spinEdit_ProductSizeCode.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEdit_ProductSizeCode.Location = new System.Drawing.Point(424, 235);
            this.spinEdit_ProductSizeCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_ProductSizeCode.Name = "spinEdit_ProductSizeCode";
            this.spinEdit_ProductSizeCode.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ProductSizeCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ProductSizeCode.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ProductSizeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ProductSizeCode.Properties.Mask.EditMask = "n0";
            this.spinEdit_ProductSizeCode.Properties.MaxLength = 1;
            this.spinEdit_ProductSizeCode.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEdit_ProductSizeCode.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEdit_ProductSizeCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ProductSizeCode.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_ProductSizeCode.TabIndex = 61;
            // 
            // checkEdit_ProductSizeCode
            // 
            this.checkEdit_ProductSizeCode.Location = new System.Drawing.Point(549, 236);
            this.checkEdit_ProductSizeCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ProductSizeCode.Name = "checkEdit_ProductSizeCode";
            this.checkEdit_ProductSizeCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ProductSizeCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ProductSizeCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProductSizeCode.Properties.Caption = "کد سایز";
            this.checkEdit_ProductSizeCode.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_ProductSizeCode.TabIndex = 60;
            // 
            // labelControl_ProductColorCode
            // 
            this.labelControl_ProductColorCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductColorCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductColorCode.Location = new System.Drawing.Point(193, 260);
            this.labelControl_ProductColorCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductColorCode.Name = "labelControl_ProductColorCode";
            this.labelControl_ProductColorCode.Size = new System.Drawing.Size(101, 13);
            this.labelControl_ProductColorCode.TabIndex = 67;
            this.labelControl_ProductColorCode.Text = "در فرم کالا ثبت میگردد";
            // 
            // comboBoxEdit_ProductColorCode
            // 
            this.comboBoxEdit_ProductColorCode.Location = new System.Drawing.Point(334, 258);
            this.comboBoxEdit_ProductColorCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_ProductColorCode.Name = "comboBoxEdit_ProductColorCode";
            this.comboBoxEdit_ProductColorCode.Wellenia_ActivePlusMultiKeys = false;
            this.comboBoxEdit_ProductColorCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_ProductColorCode.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_ProductColorCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ProductColorCode.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxEdit_ProductColorCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ProductColorCode.Size = new System.Drawing.Size(57, 20);
            this.comboBoxEdit_ProductColorCode.TabIndex = 66;
            // 
            // spinEdit_ProductColorCode
            // 
            this.spinEdit_ProductColorCode.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEdit_ProductColorCode.Location = new System.Drawing.Point(424, 258);
            this.spinEdit_ProductColorCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_ProductColorCode.Name = "spinEdit_ProductColorCode";
            this.spinEdit_ProductColorCode.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ProductColorCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ProductColorCode.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ProductColorCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ProductColorCode.Properties.Mask.EditMask = "n0";
            this.spinEdit_ProductColorCode.Properties.MaxLength = 1;
            this.spinEdit_ProductColorCode.Properties.MaxValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinEdit_ProductColorCode.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEdit_ProductColorCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ProductColorCode.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_ProductColorCode.TabIndex = 65;
            // 
            // checkEdit_ProductColorCode
            // 
            this.checkEdit_ProductColorCode.Location = new System.Drawing.Point(549, 258);
            this.checkEdit_ProductColorCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ProductColorCode.Name = "checkEdit_ProductColorCode";
            this.checkEdit_ProductColorCode.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ProductColorCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ProductColorCode.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProductColorCode.Properties.Caption = "کد رنگ";
            this.checkEdit_ProductColorCode.Size = new System.Drawing.Size(61, 19);
            this.checkEdit_ProductColorCode.TabIndex = 64;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ProductAutoCodeSettingFrom
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 421);
            this.Controls.Add(this.labelControl_ProductColorCode);
            this.Controls.Add(this.comboBoxEdit_ProductColorCode);
            this.Controls.Add(this.spinEdit_ProductColorCode);
            this.Controls.Add(this.checkEdit_ProductColorCode);
            this.Controls.Add(this.labelControl1_ProductSizeCode);
            this.Controls.Add(this.comboBoxEdit_ProductSizeCode);
            this.Controls.Add(this.spinEdit_ProductSizeCode);
            this.Controls.Add(this.checkEdit_ProductSizeCode);
            this.Controls.Add(this.spinEdit_NoOfDigitDeleteFromRigthPrice);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBoxEdit_TaminkonandehBarcode);
            this.Controls.Add(this.comboBoxEdit_ProductSubGroupCode);
            this.Controls.Add(this.comboBoxEdit_ProductMainGroupCode);
            this.Controls.Add(this.comboBoxEdit_SalePrice);
            this.Controls.Add(this.comboBoxEdit_PurchasePrice);
            this.Controls.Add(this.comboBoxEdit_TaminkonandehCode);
            this.Controls.Add(this.comboBoxEdit_CountryCodePrioty);
            this.Controls.Add(this.comboBoxEdit_BrandCode);
            this.Controls.Add(this.spinEdit_ProductSubGroupCode);
            this.Controls.Add(this.spinEdit_ProductMainGroupCode);
            this.Controls.Add(this.spinEdit_TaminkonandehBarcode);
            this.Controls.Add(this.spinEdit_BrandCode);
            this.Controls.Add(this.spinEdit_SalePrice);
            this.Controls.Add(this.spinEdit_PurchasePrice);
            this.Controls.Add(this.spinEdit_CountryCodeLengh);
            this.Controls.Add(this.spinEdit_TaminkonandehCode);
            this.Controls.Add(this.checkEdit_UseFormulForAutoProductCode);
            this.Controls.Add(this.checkEdit_CreateEvenBarcodeInAutoCode);
            this.Controls.Add(this.checkEdit_ProductId);
            this.Controls.Add(this.checkEdit_YektaNumber);
            this.Controls.Add(this.checkEdit_BrandCode);
            this.Controls.Add(this.checkEdit_TaminkonandehBarcode);
            this.Controls.Add(this.checkEdit_ProductSubGroupCode);
            this.Controls.Add(this.checkEdit_ProductMainGroupCode);
            this.Controls.Add(this.checkEdit_SalePrice);
            this.Controls.Add(this.checkEdit_PurchasePrice);
            this.Controls.Add(this.checkEdit_TaminkonandehCode);
            this.Controls.Add(this.checkEdit_CountryCode);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl_UOMName);
            this.Name = "ProductAutoCodeSettingFrom";
            this.Text = "ProductAutoCodeSettingFrom";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductAutoCodeSettingFrom_FormClosing);
            this.Load += new System.EventHandler(this.ProductAutoCodeSettingFrom_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_UOMName, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.checkEdit_CountryCode, 0);
            this.Controls.SetChildIndex(this.checkEdit_TaminkonandehCode, 0);
            this.Controls.SetChildIndex(this.checkEdit_PurchasePrice, 0);
            this.Controls.SetChildIndex(this.checkEdit_SalePrice, 0);
            this.Controls.SetChildIndex(this.checkEdit_ProductMainGroupCode, 0);
            this.Controls.SetChildIndex(this.checkEdit_ProductSubGroupCode, 0);
            this.Controls.SetChildIndex(this.checkEdit_TaminkonandehBarcode, 0);
            this.Controls.SetChildIndex(this.checkEdit_BrandCode, 0);
            this.Controls.SetChildIndex(this.checkEdit_YektaNumber, 0);
            this.Controls.SetChildIndex(this.checkEdit_ProductId, 0);
            this.Controls.SetChildIndex(this.checkEdit_CreateEvenBarcodeInAutoCode, 0);
            this.Controls.SetChildIndex(this.checkEdit_UseFormulForAutoProductCode, 0);
            this.Controls.SetChildIndex(this.spinEdit_TaminkonandehCode, 0);
            this.Controls.SetChildIndex(this.spinEdit_CountryCodeLengh, 0);
            this.Controls.SetChildIndex(this.spinEdit_PurchasePrice, 0);
            this.Controls.SetChildIndex(this.spinEdit_SalePrice, 0);
            this.Controls.SetChildIndex(this.spinEdit_BrandCode, 0);
            this.Controls.SetChildIndex(this.spinEdit_TaminkonandehBarcode, 0);
            this.Controls.SetChildIndex(this.spinEdit_ProductMainGroupCode, 0);
            this.Controls.SetChildIndex(this.spinEdit_ProductSubGroupCode, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_BrandCode, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_CountryCodePrioty, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_TaminkonandehCode, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_PurchasePrice, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_SalePrice, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_ProductMainGroupCode, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_ProductSubGroupCode, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_TaminkonandehBarcode, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.spinEdit_NoOfDigitDeleteFromRigthPrice, 0);
            this.Controls.SetChildIndex(this.checkEdit_ProductSizeCode, 0);
            this.Controls.SetChildIndex(this.spinEdit_ProductSizeCode, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_ProductSizeCode, 0);
            this.Controls.SetChildIndex(this.labelControl1_ProductSizeCode, 0);
            this.Controls.SetChildIndex(this.checkEdit_ProductColorCode, 0);
            this.Controls.SetChildIndex(this.spinEdit_ProductColorCode, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_ProductColorCode, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductColorCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TaminkonandehCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PurchasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductMainGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductSubGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TaminkonandehBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BrandCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_YektaNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CreateEvenBarcodeInAutoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UseFormulForAutoProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TaminkonandehCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_CountryCodeLengh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PurchasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_SalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_BrandCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_TaminkonandehBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ProductMainGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ProductSubGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_BrandCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_CountryCodePrioty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_TaminkonandehCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_PurchasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ProductMainGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ProductSubGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_TaminkonandehBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_NoOfDigitDeleteFromRigthPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ProductSizeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ProductSizeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductSizeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ProductColorCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ProductColorCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductColorCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Header over the check-box column. labelControl1, labelControl2 and labelControl3 head
        /// the length, priority and description columns.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_UOMName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Each check box maps to IsSelect for its segment. The last four in this block are not
        /// segments: ProductId becomes its own row, and the other three are stored as global flags.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_CountryCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_TaminkonandehCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PurchasePrice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SalePrice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ProductMainGroupCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ProductSubGroupCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_TaminkonandehBarcode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BrandCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_YektaNumber;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ProductId;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CreateEvenBarcodeInAutoCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseFormulForAutoProductCode;
        /// <summary>
        /// Length spins; their Value becomes the row's Length on save.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_TaminkonandehCode;
        private DevExpress.XtraEditors.SpinEdit spinEdit_CountryCodeLengh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PurchasePrice;
        private DevExpress.XtraEditors.SpinEdit spinEdit_SalePrice;
        private DevExpress.XtraEditors.SpinEdit spinEdit_BrandCode;
        private DevExpress.XtraEditors.SpinEdit spinEdit_TaminkonandehBarcode;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ProductMainGroupCode;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ProductSubGroupCode;
        /// <summary>
        /// Priority combos for eight segments; the size and color combos are declared further down.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_BrandCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CountryCodePrioty;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_TaminkonandehCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_PurchasePrice;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SalePrice;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ProductMainGroupCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ProductSubGroupCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_TaminkonandehBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// Saved as the NoOfDigitDeleteFromRigthPrice setting rather than as a row.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_NoOfDigitDeleteFromRigthPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1_ProductSizeCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ProductSizeCode;
        /// <summary>
        /// Min and max are both 2, so this spin offers a single length.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_ProductSizeCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ProductSizeCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductColorCode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ProductColorCode;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ProductColorCode;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ProductColorCode;
        /// <summary>
        /// Shows the missing-priority icon next to a combo.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
