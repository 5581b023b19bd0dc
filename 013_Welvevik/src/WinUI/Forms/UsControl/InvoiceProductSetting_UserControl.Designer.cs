namespace Welvevik.WinUI.Forms.UsControl
{
    partial class InvoiceProductSetting_UserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControl_BackupPath = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_NoCheckingTarazoeiOfFewBox = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowPro_SellTypeInProductList = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ChangeSalePriceByChangingCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SetExistInShomareshColAnbargardani = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_BeepForOtherPrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_AlarmForOtherPrice = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_FewBoxTitle = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FewBoxTitle = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Few = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Price = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_Price = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_EshantionText = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_EshantionText = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_Few = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_FewInvoiceText = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_OtherSalePrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowUOMAfterProductOk = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowVaznInInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_RenameFewInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_IsDefaultCutomerForTahator = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_MaliatAvarezKharid = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_SarfaslForAvarezKharid = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SarfaslForMaliatKharid = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_SarfaslForAvarezKharid = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SarfaslForMaliatKharid = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_SarfaslForAvarezKharid = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SarfaslForMaliatKharid = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_MaliatAvarezForosh = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_SarfaslForAvarezForosh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SarfaslForMaliatForosh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_SarfaslForAvarezForosh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SarfaslForMaliatForosh = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_SarfaslForAvarezForosh = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SarfaslForMaliatForosh = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_Tahator = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_DefaultCustomerIdForTahator = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup_Tahator = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_DefaultCustomerIdForTahator = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl_InvoiceTahvil = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_AmaniAnbar = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_AmaniAnbar = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BackupPath)).BeginInit();
            this.groupControl_BackupPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoCheckingTarazoeiOfFewBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowPro_SellTypeInProductList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeSalePriceByChangingCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetExistInShomareshColAnbargardani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BeepForOtherPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AlarmForOtherPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewBoxTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EshantionText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Few.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewInvoiceText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OtherSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowUOMAfterProductOk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowVaznInInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RenameFewInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsDefaultCutomerForTahator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MaliatAvarezKharid)).BeginInit();
            this.groupControl_MaliatAvarezKharid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForAvarezKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForMaliatKharid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MaliatAvarezForosh)).BeginInit();
            this.groupControl_MaliatAvarezForosh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForAvarezForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForMaliatForosh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tahator)).BeginInit();
            this.groupControl_Tahator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Tahator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DefaultCustomerIdForTahator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoiceTahvil)).BeginInit();
            this.groupControl_InvoiceTahvil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AmaniAnbar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_BackupPath
            // 
            this.groupControl_BackupPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_BackupPath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_BackupPath.Appearance.Options.UseFont = true;
            this.groupControl_BackupPath.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_BackupPath.AppearanceCaption.Options.UseFont = true;
            this.groupControl_BackupPath.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_BackupPath.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_NoCheckingTarazoeiOfFewBox);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_ShowPro_SellTypeInProductList);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_ChangeSalePriceByChangingCustomer);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_SetExistInShomareshColAnbargardani);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_BeepForOtherPrice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_AlarmForOtherPrice);
            this.groupControl_BackupPath.Controls.Add(this.labelControl_FewBoxTitle);
            this.groupControl_BackupPath.Controls.Add(this.textEdit_FewBoxTitle);
            this.groupControl_BackupPath.Controls.Add(this.textEdit_Few);
            this.groupControl_BackupPath.Controls.Add(this.textEdit_Price);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_Price);
            this.groupControl_BackupPath.Controls.Add(this.labelControl_EshantionText);
            this.groupControl_BackupPath.Controls.Add(this.textEdit_EshantionText);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_Few);
            this.groupControl_BackupPath.Controls.Add(this.textEdit_FewInvoiceText);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_OtherSalePrice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_ShowUOMAfterProductOk);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_ShowVaznInInvoice);
            this.groupControl_BackupPath.Controls.Add(this.checkEdit_RenameFewInvoice);
            this.groupControl_BackupPath.Location = new System.Drawing.Point(17, 2);
            this.groupControl_BackupPath.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_BackupPath.Name = "groupControl_BackupPath";
            this.groupControl_BackupPath.Size = new System.Drawing.Size(848, 214);
            this.groupControl_BackupPath.TabIndex = 3;
            this.groupControl_BackupPath.Text = "گزینه های کلی";
            this.groupControl_BackupPath.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl_BackupPath_Paint);
            // 
            // checkEdit_NoCheckingTarazoeiOfFewBox
            // 
            this.checkEdit_NoCheckingTarazoeiOfFewBox.Location = new System.Drawing.Point(81, 179);
            this.checkEdit_NoCheckingTarazoeiOfFewBox.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_NoCheckingTarazoeiOfFewBox.Name = "checkEdit_NoCheckingTarazoeiOfFewBox";
            this.checkEdit_NoCheckingTarazoeiOfFewBox.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoCheckingTarazoeiOfFewBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoCheckingTarazoeiOfFewBox.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoCheckingTarazoeiOfFewBox.Properties.AutoWidth = true;
            this.checkEdit_NoCheckingTarazoeiOfFewBox.Properties.Caption = "مقدار تعداد جعبه در فاکتور ، حساس به کالای تعدادی ترازویی نباشد";
            this.checkEdit_NoCheckingTarazoeiOfFewBox.Size = new System.Drawing.Size(328, 19);
            this.checkEdit_NoCheckingTarazoeiOfFewBox.TabIndex = 107;
            this.checkEdit_NoCheckingTarazoeiOfFewBox.ToolTip = "تنظیم سراسری و قابل نمایش فقط برای مدیر سیستم";
            this.checkEdit_NoCheckingTarazoeiOfFewBox.CheckedChanged += new System.EventHandler(this.checkEdit_NoCheckingTarazoeiOfFewBox_CheckedChanged);
            // 
            // checkEdit_ChangeInvoiceYSalePriceByChangingCustomer
            // 
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Location = new System.Drawing.Point(26, 89);
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Name = "checkEdit_ChangeInvoiceYSalePriceByChangingCustomer";
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Properties.AutoWidth = true;
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Properties.Caption = "مبلغ فروش کالا در فاکتور برگشت از فروش ، به نام طرف حساب ، حساس باشد .";
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Size = new System.Drawing.Size(383, 19);
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.TabIndex = 106;
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.CheckedChanged += new System.EventHandler(this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer_CheckedChanged);
            // 
            // checkEdit_ShowPro_SellTypeInProductList
            // 
            this.checkEdit_ShowPro_SellTypeInProductList.Location = new System.Drawing.Point(159, 109);
            this.checkEdit_ShowPro_SellTypeInProductList.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_ShowPro_SellTypeInProductList.Name = "checkEdit_ShowPro_SellTypeInProductList";
            this.checkEdit_ShowPro_SellTypeInProductList.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowPro_SellTypeInProductList.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowPro_SellTypeInProductList.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowPro_SellTypeInProductList.Properties.AutoWidth = true;
            this.checkEdit_ShowPro_SellTypeInProductList.Properties.Caption = "قیمت فروش دوم در لیست کالاها نمایش داده شود";
            this.checkEdit_ShowPro_SellTypeInProductList.Size = new System.Drawing.Size(250, 19);
            this.checkEdit_ShowPro_SellTypeInProductList.TabIndex = 105;
            this.checkEdit_ShowPro_SellTypeInProductList.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ShowPro_SellTypeInProductList.CheckedChanged += new System.EventHandler(this.checkEdit_ShowPro_SellTypeInProductList_CheckedChanged);
            // 
            // checkEdit_ChangeSalePriceByChangingCustomer
            // 
            this.checkEdit_ChangeSalePriceByChangingCustomer.Location = new System.Drawing.Point(74, 70);
            this.checkEdit_ChangeSalePriceByChangingCustomer.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_ChangeSalePriceByChangingCustomer.Name = "checkEdit_ChangeSalePriceByChangingCustomer";
            this.checkEdit_ChangeSalePriceByChangingCustomer.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeSalePriceByChangingCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeSalePriceByChangingCustomer.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeSalePriceByChangingCustomer.Properties.AutoWidth = true;
            this.checkEdit_ChangeSalePriceByChangingCustomer.Properties.Caption = "مبلغ فروش کالا در فاکتور فروش ، به نام طرف حساب ، حساس باشد .";
            this.checkEdit_ChangeSalePriceByChangingCustomer.Size = new System.Drawing.Size(335, 19);
            this.checkEdit_ChangeSalePriceByChangingCustomer.TabIndex = 104;
            this.checkEdit_ChangeSalePriceByChangingCustomer.ToolTip = "حساس به نام کامپیوتر";
            this.checkEdit_ChangeSalePriceByChangingCustomer.CheckedChanged += new System.EventHandler(this.checkEdit_ChangeSalePriceByChangingCustomer_CheckedChanged);
            // 
            // checkEdit_SetExistInShomareshColAnbargardani
            // 
            this.checkEdit_SetExistInShomareshColAnbargardani.Location = new System.Drawing.Point(352, 156);
            this.checkEdit_SetExistInShomareshColAnbargardani.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_SetExistInShomareshColAnbargardani.Name = "checkEdit_SetExistInShomareshColAnbargardani";
            this.checkEdit_SetExistInShomareshColAnbargardani.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SetExistInShomareshColAnbargardani.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SetExistInShomareshColAnbargardani.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SetExistInShomareshColAnbargardani.Properties.AutoWidth = true;
            this.checkEdit_SetExistInShomareshColAnbargardani.Properties.Caption = "زمان ثبت کالا در فرم انبارگردانی ، بجای عدد صفر ، مقدار موجودی فعلی کالا در ستون شمارش بیاید.";
            this.checkEdit_SetExistInShomareshColAnbargardani.Size = new System.Drawing.Size(473, 19);
            this.checkEdit_SetExistInShomareshColAnbargardani.TabIndex = 103;
            this.checkEdit_SetExistInShomareshColAnbargardani.ToolTip = "تنظیم سراسری";
            this.checkEdit_SetExistInShomareshColAnbargardani.CheckedChanged += new System.EventHandler(this.checkEdit_SetExistInShomareshColAnbargardani_CheckedChanged);
            // 
            // checkEdit_BeepForOtherPrice
            // 
            this.checkEdit_BeepForOtherPrice.Location = new System.Drawing.Point(526, 64);
            this.checkEdit_BeepForOtherPrice.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_BeepForOtherPrice.Name = "checkEdit_BeepForOtherPrice";
            this.checkEdit_BeepForOtherPrice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_BeepForOtherPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_BeepForOtherPrice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_BeepForOtherPrice.Properties.AutoWidth = true;
            this.checkEdit_BeepForOtherPrice.Properties.Caption = "در صورت نمایش فرم سایر قیمتها ، بوق سیستم بصدا در آید .";
            this.checkEdit_BeepForOtherPrice.Size = new System.Drawing.Size(299, 19);
            this.checkEdit_BeepForOtherPrice.TabIndex = 79;
            this.checkEdit_BeepForOtherPrice.ToolTip = "حساس به نام کاربر";
            this.checkEdit_BeepForOtherPrice.CheckedChanged += new System.EventHandler(this.checkEdit_BeepForOtherPrice_CheckedChanged);
            // 
            // checkEdit_AlarmForOtherPrice
            // 
            this.checkEdit_AlarmForOtherPrice.Location = new System.Drawing.Point(540, 44);
            this.checkEdit_AlarmForOtherPrice.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_AlarmForOtherPrice.Name = "checkEdit_AlarmForOtherPrice";
            this.checkEdit_AlarmForOtherPrice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_AlarmForOtherPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_AlarmForOtherPrice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_AlarmForOtherPrice.Properties.AutoWidth = true;
            this.checkEdit_AlarmForOtherPrice.Properties.Caption = "نمایش هشدار در زمانیکه کالایی دارای سایر قیمتها باشد .";
            this.checkEdit_AlarmForOtherPrice.Size = new System.Drawing.Size(285, 19);
            this.checkEdit_AlarmForOtherPrice.TabIndex = 102;
            this.checkEdit_AlarmForOtherPrice.ToolTip = "حساس به نام کاربر";
            this.checkEdit_AlarmForOtherPrice.CheckedChanged += new System.EventHandler(this.checkEdit_AlarmForOtherPrice_CheckedChanged);
            // 
            // labelControl_FewBoxTitle
            // 
            this.labelControl_FewBoxTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewBoxTitle.Appearance.Options.UseFont = true;
            this.labelControl_FewBoxTitle.Location = new System.Drawing.Point(132, 159);
            this.labelControl_FewBoxTitle.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_FewBoxTitle.Name = "labelControl_FewBoxTitle";
            this.labelControl_FewBoxTitle.Size = new System.Drawing.Size(118, 13);
            this.labelControl_FewBoxTitle.TabIndex = 84;
            this.labelControl_FewBoxTitle.Text = "متن تعداد جعبه در فاکتور :";
            // 
            // textEdit_FewBoxTitle
            // 
            this.textEdit_FewBoxTitle.Location = new System.Drawing.Point(12, 155);
            this.textEdit_FewBoxTitle.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_FewBoxTitle.Name = "textEdit_FewBoxTitle";
            this.textEdit_FewBoxTitle.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FewBoxTitle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FewBoxTitle.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FewBoxTitle.Properties.MaxLength = 30;
            this.textEdit_FewBoxTitle.Size = new System.Drawing.Size(115, 20);
            this.textEdit_FewBoxTitle.TabIndex = 83;
            this.textEdit_FewBoxTitle.ToolTip = "تنظیم سراسری";
            this.textEdit_FewBoxTitle.EditValueChanged += new System.EventHandler(this.textEdit_FewBoxTitle_EditValueChanged);
            // 
            // textEdit_Few
            // 
            this.textEdit_Few.EditValue = "0";
            this.textEdit_Few.Location = new System.Drawing.Point(492, 87);
            this.textEdit_Few.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Few.Name = "textEdit_Few";
            this.textEdit_Few.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Few.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Few.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Few.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Few.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Few.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Few.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Few.Properties.Mask.BeepOnError = true;
            this.textEdit_Few.Properties.Mask.EditMask = "N0";
            this.textEdit_Few.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Few.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Few.Properties.MaxLength = 13;
            this.textEdit_Few.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Few.Size = new System.Drawing.Size(115, 20);
            this.textEdit_Few.TabIndex = 81;
            this.textEdit_Few.EditValueChanged += new System.EventHandler(this.textEdit_Few_EditValueChanged);
            // 
            // textEdit_Price
            // 
            this.textEdit_Price.EditValue = "0";
            this.textEdit_Price.Location = new System.Drawing.Point(492, 109);
            this.textEdit_Price.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_Price.Name = "textEdit_Price";
            this.textEdit_Price.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Price.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Price.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Price.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Price.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Price.Properties.Mask.BeepOnError = true;
            this.textEdit_Price.Properties.Mask.EditMask = "N0";
            this.textEdit_Price.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Price.Properties.MaxLength = 13;
            this.textEdit_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Price.Size = new System.Drawing.Size(115, 20);
            this.textEdit_Price.TabIndex = 80;
            this.textEdit_Price.EditValueChanged += new System.EventHandler(this.textEdit_Price_EditValueChanged);
            // 
            // checkEdit_Price
            // 
            this.checkEdit_Price.Location = new System.Drawing.Point(639, 110);
            this.checkEdit_Price.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_Price.Name = "checkEdit_Price";
            this.checkEdit_Price.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Price.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Price.Properties.AutoWidth = true;
            this.checkEdit_Price.Properties.Caption = "حد مجاز مقدار ستون قیمت در فاکتور";
            this.checkEdit_Price.Size = new System.Drawing.Size(186, 19);
            this.checkEdit_Price.TabIndex = 76;
            this.checkEdit_Price.ToolTip = "تنظیم سراسری";
            this.checkEdit_Price.CheckedChanged += new System.EventHandler(this.checkEdit_Price_CheckedChanged);
            // 
            // labelControl_EshantionText
            // 
            this.labelControl_EshantionText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_EshantionText.Appearance.Options.UseFont = true;
            this.labelControl_EshantionText.Location = new System.Drawing.Point(132, 135);
            this.labelControl_EshantionText.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_EshantionText.Name = "labelControl_EshantionText";
            this.labelControl_EshantionText.Size = new System.Drawing.Size(109, 13);
            this.labelControl_EshantionText.TabIndex = 74;
            this.labelControl_EshantionText.Text = "متن اشانتیون در فاکتور :";
            // 
            // textEdit_EshantionText
            // 
            this.textEdit_EshantionText.Location = new System.Drawing.Point(12, 130);
            this.textEdit_EshantionText.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_EshantionText.Name = "textEdit_EshantionText";
            this.textEdit_EshantionText.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_EshantionText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_EshantionText.Properties.Appearance.Options.UseFont = true;
            this.textEdit_EshantionText.Properties.MaxLength = 30;
            this.textEdit_EshantionText.Size = new System.Drawing.Size(115, 20);
            this.textEdit_EshantionText.TabIndex = 73;
            this.textEdit_EshantionText.ToolTip = "تنظیم سراسری";
            this.textEdit_EshantionText.TextChanged += new System.EventHandler(this.textEdit_EshantionText_TextChanged);
            // 
            // checkEdit_Few
            // 
            this.checkEdit_Few.Location = new System.Drawing.Point(642, 87);
            this.checkEdit_Few.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_Few.Name = "checkEdit_Few";
            this.checkEdit_Few.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_Few.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Few.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Few.Properties.AutoWidth = true;
            this.checkEdit_Few.Properties.Caption = "حد مجاز مقدار ستون تعداد در فاکتور";
            this.checkEdit_Few.Size = new System.Drawing.Size(183, 19);
            this.checkEdit_Few.TabIndex = 51;
            this.checkEdit_Few.ToolTip = "تنظیم سراسری";
            this.checkEdit_Few.CheckedChanged += new System.EventHandler(this.checkEdit_Few_CheckedChanged);
            // 
            // textEdit_FewInvoiceText
            // 
            this.textEdit_FewInvoiceText.Location = new System.Drawing.Point(492, 133);
            this.textEdit_FewInvoiceText.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.textEdit_FewInvoiceText.Name = "textEdit_FewInvoiceText";
            this.textEdit_FewInvoiceText.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FewInvoiceText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FewInvoiceText.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FewInvoiceText.Properties.MaxLength = 30;
            this.textEdit_FewInvoiceText.Size = new System.Drawing.Size(115, 20);
            this.textEdit_FewInvoiceText.TabIndex = 70;
            this.textEdit_FewInvoiceText.TextChanged += new System.EventHandler(this.textEdit_FewInvoiceText_TextChanged);
            // 
            // checkEdit_OtherSalePrice
            // 
            this.checkEdit_OtherSalePrice.Location = new System.Drawing.Point(536, 23);
            this.checkEdit_OtherSalePrice.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_OtherSalePrice.Name = "checkEdit_OtherSalePrice";
            this.checkEdit_OtherSalePrice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_OtherSalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_OtherSalePrice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_OtherSalePrice.Properties.AutoWidth = true;
            this.checkEdit_OtherSalePrice.Properties.Caption = "در فاکتور فروش ، امکان انتخاب سایر قیمتهای فروش باشد .";
            this.checkEdit_OtherSalePrice.Size = new System.Drawing.Size(289, 19);
            this.checkEdit_OtherSalePrice.TabIndex = 57;
            this.checkEdit_OtherSalePrice.ToolTip = "حساس به نام کاربر";
            this.checkEdit_OtherSalePrice.CheckedChanged += new System.EventHandler(this.checkEdit_OtherSalePrice_CheckedChanged);
            // 
            // checkEdit_ShowUOMAfterProductOk
            // 
            this.checkEdit_ShowUOMAfterProductOk.Location = new System.Drawing.Point(82, 31);
            this.checkEdit_ShowUOMAfterProductOk.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_ShowUOMAfterProductOk.Name = "checkEdit_ShowUOMAfterProductOk";
            this.checkEdit_ShowUOMAfterProductOk.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowUOMAfterProductOk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowUOMAfterProductOk.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowUOMAfterProductOk.Properties.AutoWidth = true;
            this.checkEdit_ShowUOMAfterProductOk.Properties.Caption = "در فرم فاکتور بعد از تایید کالا ، فرم انتخاب واحد کالا نمایش داده شود";
            this.checkEdit_ShowUOMAfterProductOk.Size = new System.Drawing.Size(327, 19);
            this.checkEdit_ShowUOMAfterProductOk.TabIndex = 56;
            this.checkEdit_ShowUOMAfterProductOk.ToolTip = "تنظیم سراسری";
            this.checkEdit_ShowUOMAfterProductOk.CheckedChanged += new System.EventHandler(this.checkEdit_ShowUOMAfterProductOk_CheckedChanged);
            // 
            // checkEdit_ShowVaznInInvoice
            // 
            this.checkEdit_ShowVaznInInvoice.Location = new System.Drawing.Point(279, 50);
            this.checkEdit_ShowVaznInInvoice.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_ShowVaznInInvoice.Name = "checkEdit_ShowVaznInInvoice";
            this.checkEdit_ShowVaznInInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowVaznInInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowVaznInInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowVaznInInvoice.Properties.AutoWidth = true;
            this.checkEdit_ShowVaznInInvoice.Properties.Caption = "نمایش وزن کالا در فاکتور";
            this.checkEdit_ShowVaznInInvoice.Size = new System.Drawing.Size(130, 19);
            this.checkEdit_ShowVaznInInvoice.TabIndex = 55;
            this.checkEdit_ShowVaznInInvoice.ToolTip = "تنظیم سراسری";
            this.checkEdit_ShowVaznInInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_ShowVaznInInvoice_CheckedChanged);
            // 
            // checkEdit_RenameFewInvoice
            // 
            this.checkEdit_RenameFewInvoice.Location = new System.Drawing.Point(630, 133);
            this.checkEdit_RenameFewInvoice.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_RenameFewInvoice.Name = "checkEdit_RenameFewInvoice";
            this.checkEdit_RenameFewInvoice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_RenameFewInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_RenameFewInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_RenameFewInvoice.Properties.AutoWidth = true;
            this.checkEdit_RenameFewInvoice.Properties.Caption = "نام ستون تعداد در فرم فاکتور تغییر یابد";
            this.checkEdit_RenameFewInvoice.Size = new System.Drawing.Size(195, 19);
            this.checkEdit_RenameFewInvoice.TabIndex = 46;
            this.checkEdit_RenameFewInvoice.ToolTip = "تنظیم سراسری";
            this.checkEdit_RenameFewInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_RenameFewInvoice_CheckedChanged);
            // 
            // checkEdit_IsDefaultCutomerForTahator
            // 
            this.checkEdit_IsDefaultCutomerForTahator.Location = new System.Drawing.Point(544, 63);
            this.checkEdit_IsDefaultCutomerForTahator.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.checkEdit_IsDefaultCutomerForTahator.Name = "checkEdit_IsDefaultCutomerForTahator";
            this.checkEdit_IsDefaultCutomerForTahator.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_IsDefaultCutomerForTahator.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsDefaultCutomerForTahator.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsDefaultCutomerForTahator.Properties.AutoWidth = true;
            this.checkEdit_IsDefaultCutomerForTahator.Properties.Caption = "نام طرف حساب پیش فرض ، در ثبت سند حسابداری تهاتر";
            this.checkEdit_IsDefaultCutomerForTahator.Size = new System.Drawing.Size(281, 19);
            this.checkEdit_IsDefaultCutomerForTahator.TabIndex = 49;
            this.checkEdit_IsDefaultCutomerForTahator.ToolTip = "تنظیم سراسری";
            this.checkEdit_IsDefaultCutomerForTahator.CheckedChanged += new System.EventHandler(this.checkEdit_sDefaultCutomerForTahator_CheckedChanged);
            // 
            // groupControl_MaliatAvarezKharid
            // 
            this.groupControl_MaliatAvarezKharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_MaliatAvarezKharid.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_MaliatAvarezKharid.AppearanceCaption.Options.UseFont = true;
            this.groupControl_MaliatAvarezKharid.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_MaliatAvarezKharid.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_MaliatAvarezKharid.Controls.Add(this.simpleButton_SarfaslForAvarezKharid);
            this.groupControl_MaliatAvarezKharid.Controls.Add(this.simpleButton_SarfaslForMaliatKharid);
            this.groupControl_MaliatAvarezKharid.Controls.Add(this.labelControl_SarfaslForAvarezKharid);
            this.groupControl_MaliatAvarezKharid.Controls.Add(this.labelControl_SarfaslForMaliatKharid);
            this.groupControl_MaliatAvarezKharid.Controls.Add(this.lookUpEdit_SarfaslForAvarezKharid);
            this.groupControl_MaliatAvarezKharid.Controls.Add(this.lookUpEdit_SarfaslForMaliatKharid);
            this.groupControl_MaliatAvarezKharid.Location = new System.Drawing.Point(17, 220);
            this.groupControl_MaliatAvarezKharid.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_MaliatAvarezKharid.Name = "groupControl_MaliatAvarezKharid";
            this.groupControl_MaliatAvarezKharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_MaliatAvarezKharid.Size = new System.Drawing.Size(848, 54);
            this.groupControl_MaliatAvarezKharid.TabIndex = 56;
            this.groupControl_MaliatAvarezKharid.Text = "سرفصل مرتبط به  مالیات و عوارض ارزش افزوده فاکتور خرید و برگشت از خرید";
            // 
            // simpleButton_SarfaslForAvarezKharid
            // 
            this.simpleButton_SarfaslForAvarezKharid.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SarfaslForAvarezKharid.Appearance.Options.UseFont = true;
            this.simpleButton_SarfaslForAvarezKharid.Location = new System.Drawing.Point(107, 26);
            this.simpleButton_SarfaslForAvarezKharid.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_SarfaslForAvarezKharid.Name = "simpleButton_SarfaslForAvarezKharid";
            this.simpleButton_SarfaslForAvarezKharid.Size = new System.Drawing.Size(22, 23);
            this.simpleButton_SarfaslForAvarezKharid.TabIndex = 78;
            this.simpleButton_SarfaslForAvarezKharid.Text = "...";
            this.simpleButton_SarfaslForAvarezKharid.Click += new System.EventHandler(this.simpleButton_SarfaslForAvarezKharid_Click);
            // 
            // simpleButton_SarfaslForMaliatKharid
            // 
            this.simpleButton_SarfaslForMaliatKharid.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SarfaslForMaliatKharid.Appearance.Options.UseFont = true;
            this.simpleButton_SarfaslForMaliatKharid.Location = new System.Drawing.Point(461, 27);
            this.simpleButton_SarfaslForMaliatKharid.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_SarfaslForMaliatKharid.Name = "simpleButton_SarfaslForMaliatKharid";
            this.simpleButton_SarfaslForMaliatKharid.Size = new System.Drawing.Size(22, 20);
            this.simpleButton_SarfaslForMaliatKharid.TabIndex = 77;
            this.simpleButton_SarfaslForMaliatKharid.Text = "...";
            this.simpleButton_SarfaslForMaliatKharid.Click += new System.EventHandler(this.simpleButton_SarfaslForMaliatKharid_Click);
            // 
            // labelControl_SarfaslForAvarezKharid
            // 
            this.labelControl_SarfaslForAvarezKharid.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslForAvarezKharid.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslForAvarezKharid.Location = new System.Drawing.Point(330, 31);
            this.labelControl_SarfaslForAvarezKharid.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SarfaslForAvarezKharid.Name = "labelControl_SarfaslForAvarezKharid";
            this.labelControl_SarfaslForAvarezKharid.Size = new System.Drawing.Size(39, 13);
            this.labelControl_SarfaslForAvarezKharid.TabIndex = 76;
            this.labelControl_SarfaslForAvarezKharid.Text = "عوارض :";
            // 
            // labelControl_SarfaslForMaliatKharid
            // 
            this.labelControl_SarfaslForMaliatKharid.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslForMaliatKharid.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslForMaliatKharid.Location = new System.Drawing.Point(685, 31);
            this.labelControl_SarfaslForMaliatKharid.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SarfaslForMaliatKharid.Name = "labelControl_SarfaslForMaliatKharid";
            this.labelControl_SarfaslForMaliatKharid.Size = new System.Drawing.Size(35, 13);
            this.labelControl_SarfaslForMaliatKharid.TabIndex = 75;
            this.labelControl_SarfaslForMaliatKharid.Text = "مالیات :";
            // 
            // lookUpEdit_SarfaslForAvarezKharid
            // 
            this.lookUpEdit_SarfaslForAvarezKharid.Location = new System.Drawing.Point(132, 27);
            this.lookUpEdit_SarfaslForAvarezKharid.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_SarfaslForAvarezKharid.Name = "lookUpEdit_SarfaslForAvarezKharid";
            this.lookUpEdit_SarfaslForAvarezKharid.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslForAvarezKharid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslForAvarezKharid.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslForAvarezKharid.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslForAvarezKharid.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_SarfaslForAvarezKharid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslForAvarezKharid.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslForAvarezKharid.Size = new System.Drawing.Size(193, 20);
            this.lookUpEdit_SarfaslForAvarezKharid.TabIndex = 58;
            this.lookUpEdit_SarfaslForAvarezKharid.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_SarfaslForAvarezKharid.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslForAvarezKharid_QueryPopUp);
            this.lookUpEdit_SarfaslForAvarezKharid.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslForAvarezKharid_EditValueChanged);
            this.lookUpEdit_SarfaslForAvarezKharid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SarfaslForAvarezKharid_KeyPress);
            // 
            // lookUpEdit_SarfaslForMaliatKharid
            // 
            this.lookUpEdit_SarfaslForMaliatKharid.Location = new System.Drawing.Point(487, 27);
            this.lookUpEdit_SarfaslForMaliatKharid.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_SarfaslForMaliatKharid.Name = "lookUpEdit_SarfaslForMaliatKharid";
            this.lookUpEdit_SarfaslForMaliatKharid.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslForMaliatKharid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslForMaliatKharid.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslForMaliatKharid.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslForMaliatKharid.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_SarfaslForMaliatKharid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslForMaliatKharid.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslForMaliatKharid.Size = new System.Drawing.Size(193, 20);
            this.lookUpEdit_SarfaslForMaliatKharid.TabIndex = 57;
            this.lookUpEdit_SarfaslForMaliatKharid.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_SarfaslForMaliatKharid.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslForMaliatKharid_QueryPopUp);
            this.lookUpEdit_SarfaslForMaliatKharid.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslForMaliatKharid_EditValueChanged);
            this.lookUpEdit_SarfaslForMaliatKharid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SarfaslForMaliatKharid_KeyPress);
            // 
            // groupControl_MaliatAvarezForosh
            // 
            this.groupControl_MaliatAvarezForosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_MaliatAvarezForosh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_MaliatAvarezForosh.AppearanceCaption.Options.UseFont = true;
            this.groupControl_MaliatAvarezForosh.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_MaliatAvarezForosh.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_MaliatAvarezForosh.Controls.Add(this.simpleButton_SarfaslForAvarezForosh);
            this.groupControl_MaliatAvarezForosh.Controls.Add(this.simpleButton_SarfaslForMaliatForosh);
            this.groupControl_MaliatAvarezForosh.Controls.Add(this.labelControl_SarfaslForAvarezForosh);
            this.groupControl_MaliatAvarezForosh.Controls.Add(this.labelControl_SarfaslForMaliatForosh);
            this.groupControl_MaliatAvarezForosh.Controls.Add(this.lookUpEdit_SarfaslForAvarezForosh);
            this.groupControl_MaliatAvarezForosh.Controls.Add(this.lookUpEdit_SarfaslForMaliatForosh);
            this.groupControl_MaliatAvarezForosh.Location = new System.Drawing.Point(17, 277);
            this.groupControl_MaliatAvarezForosh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_MaliatAvarezForosh.Name = "groupControl_MaliatAvarezForosh";
            this.groupControl_MaliatAvarezForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_MaliatAvarezForosh.Size = new System.Drawing.Size(848, 54);
            this.groupControl_MaliatAvarezForosh.TabIndex = 77;
            this.groupControl_MaliatAvarezForosh.Text = "سرفصل مرتبط به مالیات و عوارض ارزش افزوده فاکتور فروش و برگشت از فروش  ";
            // 
            // simpleButton_SarfaslForAvarezForosh
            // 
            this.simpleButton_SarfaslForAvarezForosh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SarfaslForAvarezForosh.Appearance.Options.UseFont = true;
            this.simpleButton_SarfaslForAvarezForosh.Location = new System.Drawing.Point(107, 26);
            this.simpleButton_SarfaslForAvarezForosh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_SarfaslForAvarezForosh.Name = "simpleButton_SarfaslForAvarezForosh";
            this.simpleButton_SarfaslForAvarezForosh.Size = new System.Drawing.Size(22, 19);
            this.simpleButton_SarfaslForAvarezForosh.TabIndex = 80;
            this.simpleButton_SarfaslForAvarezForosh.Text = "...";
            this.simpleButton_SarfaslForAvarezForosh.Click += new System.EventHandler(this.simpleButton_SarfaslForAvarezForosh_Click);
            // 
            // simpleButton_SarfaslForMaliatForosh
            // 
            this.simpleButton_SarfaslForMaliatForosh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SarfaslForMaliatForosh.Appearance.Options.UseFont = true;
            this.simpleButton_SarfaslForMaliatForosh.Location = new System.Drawing.Point(461, 26);
            this.simpleButton_SarfaslForMaliatForosh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_SarfaslForMaliatForosh.Name = "simpleButton_SarfaslForMaliatForosh";
            this.simpleButton_SarfaslForMaliatForosh.Size = new System.Drawing.Size(22, 19);
            this.simpleButton_SarfaslForMaliatForosh.TabIndex = 79;
            this.simpleButton_SarfaslForMaliatForosh.Text = "...";
            this.simpleButton_SarfaslForMaliatForosh.Click += new System.EventHandler(this.simpleButton_SarfaslForMaliatForosh_Click);
            // 
            // labelControl_SarfaslForAvarezForosh
            // 
            this.labelControl_SarfaslForAvarezForosh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslForAvarezForosh.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslForAvarezForosh.Location = new System.Drawing.Point(330, 29);
            this.labelControl_SarfaslForAvarezForosh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SarfaslForAvarezForosh.Name = "labelControl_SarfaslForAvarezForosh";
            this.labelControl_SarfaslForAvarezForosh.Size = new System.Drawing.Size(39, 13);
            this.labelControl_SarfaslForAvarezForosh.TabIndex = 76;
            this.labelControl_SarfaslForAvarezForosh.Text = "عوارض :";
            // 
            // labelControl_SarfaslForMaliatForosh
            // 
            this.labelControl_SarfaslForMaliatForosh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslForMaliatForosh.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslForMaliatForosh.Location = new System.Drawing.Point(685, 29);
            this.labelControl_SarfaslForMaliatForosh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_SarfaslForMaliatForosh.Name = "labelControl_SarfaslForMaliatForosh";
            this.labelControl_SarfaslForMaliatForosh.Size = new System.Drawing.Size(35, 13);
            this.labelControl_SarfaslForMaliatForosh.TabIndex = 75;
            this.labelControl_SarfaslForMaliatForosh.Text = "مالیات :";
            // 
            // lookUpEdit_SarfaslForAvarezForosh
            // 
            this.lookUpEdit_SarfaslForAvarezForosh.Location = new System.Drawing.Point(132, 25);
            this.lookUpEdit_SarfaslForAvarezForosh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_SarfaslForAvarezForosh.Name = "lookUpEdit_SarfaslForAvarezForosh";
            this.lookUpEdit_SarfaslForAvarezForosh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslForAvarezForosh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslForAvarezForosh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslForAvarezForosh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslForAvarezForosh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_SarfaslForAvarezForosh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslForAvarezForosh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslForAvarezForosh.Size = new System.Drawing.Size(193, 20);
            this.lookUpEdit_SarfaslForAvarezForosh.TabIndex = 58;
            this.lookUpEdit_SarfaslForAvarezForosh.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_SarfaslForAvarezForosh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslForAvarezForosh_QueryPopUp);
            this.lookUpEdit_SarfaslForAvarezForosh.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslForAvarezForosh_EditValueChanged);
            this.lookUpEdit_SarfaslForAvarezForosh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SarfaslForAvarezForosh_KeyPress);
            // 
            // lookUpEdit_SarfaslForMaliatForosh
            // 
            this.lookUpEdit_SarfaslForMaliatForosh.Location = new System.Drawing.Point(487, 25);
            this.lookUpEdit_SarfaslForMaliatForosh.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_SarfaslForMaliatForosh.Name = "lookUpEdit_SarfaslForMaliatForosh";
            this.lookUpEdit_SarfaslForMaliatForosh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SarfaslForMaliatForosh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslForMaliatForosh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SarfaslForMaliatForosh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SarfaslForMaliatForosh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_SarfaslForMaliatForosh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SarfaslForMaliatForosh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SarfaslForMaliatForosh.Size = new System.Drawing.Size(193, 20);
            this.lookUpEdit_SarfaslForMaliatForosh.TabIndex = 57;
            this.lookUpEdit_SarfaslForMaliatForosh.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_SarfaslForMaliatForosh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SarfaslForMaliatForosh_QueryPopUp);
            this.lookUpEdit_SarfaslForMaliatForosh.EditValueChanged += new System.EventHandler(this.lookUpEdit_SarfaslForMaliatForosh_EditValueChanged);
            this.lookUpEdit_SarfaslForMaliatForosh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SarfaslForMaliatForosh_KeyPress);
            // 
            // groupControl_Tahator
            // 
            this.groupControl_Tahator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_Tahator.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Tahator.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Tahator.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Tahator.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Tahator.Controls.Add(this.simpleButton_DefaultCustomerIdForTahator);
            this.groupControl_Tahator.Controls.Add(this.radioGroup_Tahator);
            this.groupControl_Tahator.Controls.Add(this.checkEdit_IsDefaultCutomerForTahator);
            this.groupControl_Tahator.Controls.Add(this.lookUpEdit_DefaultCustomerIdForTahator);
            this.groupControl_Tahator.Location = new System.Drawing.Point(17, 334);
            this.groupControl_Tahator.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_Tahator.Name = "groupControl_Tahator";
            this.groupControl_Tahator.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_Tahator.Size = new System.Drawing.Size(848, 97);
            this.groupControl_Tahator.TabIndex = 78;
            this.groupControl_Tahator.Text = "تهاتر";
            // 
            // simpleButton_DefaultCustomerIdForTahator
            // 
            this.simpleButton_DefaultCustomerIdForTahator.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_DefaultCustomerIdForTahator.Appearance.Options.UseFont = true;
            this.simpleButton_DefaultCustomerIdForTahator.Location = new System.Drawing.Point(249, 63);
            this.simpleButton_DefaultCustomerIdForTahator.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_DefaultCustomerIdForTahator.Name = "simpleButton_DefaultCustomerIdForTahator";
            this.simpleButton_DefaultCustomerIdForTahator.Size = new System.Drawing.Size(22, 19);
            this.simpleButton_DefaultCustomerIdForTahator.TabIndex = 81;
            this.simpleButton_DefaultCustomerIdForTahator.Text = "...";
            this.simpleButton_DefaultCustomerIdForTahator.Click += new System.EventHandler(this.simpleButton_DefaultCustomerIdForTahator_Click);
            // 
            // radioGroup_Tahator
            // 
            this.radioGroup_Tahator.Location = new System.Drawing.Point(107, 24);
            this.radioGroup_Tahator.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.radioGroup_Tahator.Name = "radioGroup_Tahator";
            this.radioGroup_Tahator.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_Tahator.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Tahator.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Tahator.Properties.Columns = 2;
            this.radioGroup_Tahator.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "عدم ثبت و اصلاح فاکتور بعد از محاسبه مالیات و عوارض"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "عدم ثبت و اصلاح فاکتور بعد از ثبت سند تهاتر")});
            this.radioGroup_Tahator.Size = new System.Drawing.Size(718, 35);
            this.radioGroup_Tahator.TabIndex = 77;
            this.radioGroup_Tahator.ToolTip = "تنظیم سراسری";
            this.radioGroup_Tahator.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Tahator_SelectedIndexChanged);
            // 
            // lookUpEdit_DefaultCustomerIdForTahator
            // 
            this.lookUpEdit_DefaultCustomerIdForTahator.Location = new System.Drawing.Point(274, 62);
            this.lookUpEdit_DefaultCustomerIdForTahator.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_DefaultCustomerIdForTahator.Name = "lookUpEdit_DefaultCustomerIdForTahator";
            this.lookUpEdit_DefaultCustomerIdForTahator.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_DefaultCustomerIdForTahator.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_DefaultCustomerIdForTahator.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_DefaultCustomerIdForTahator.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_DefaultCustomerIdForTahator.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_DefaultCustomerIdForTahator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_DefaultCustomerIdForTahator.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_DefaultCustomerIdForTahator.Size = new System.Drawing.Size(257, 20);
            this.lookUpEdit_DefaultCustomerIdForTahator.TabIndex = 58;
            this.lookUpEdit_DefaultCustomerIdForTahator.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_DefaultCustomerIdForTahator.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_DefaultCustomerIdForTahator_QueryPopUp);
            this.lookUpEdit_DefaultCustomerIdForTahator.EditValueChanged += new System.EventHandler(this.lookUpEdit_DefaultCustomerIdForTahator_EditValueChanged);
            this.lookUpEdit_DefaultCustomerIdForTahator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_DefaultCustomerIdForTahator_KeyPress);
            // 
            // groupControl_InvoiceTahvil
            // 
            this.groupControl_InvoiceTahvil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_InvoiceTahvil.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_InvoiceTahvil.AppearanceCaption.Options.UseFont = true;
            this.groupControl_InvoiceTahvil.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_InvoiceTahvil.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_InvoiceTahvil.Controls.Add(this.labelControl_AmaniAnbar);
            this.groupControl_InvoiceTahvil.Controls.Add(this.lookUpEdit_AmaniAnbar);
            this.groupControl_InvoiceTahvil.Location = new System.Drawing.Point(17, 435);
            this.groupControl_InvoiceTahvil.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupControl_InvoiceTahvil.Name = "groupControl_InvoiceTahvil";
            this.groupControl_InvoiceTahvil.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_InvoiceTahvil.Size = new System.Drawing.Size(848, 67);
            this.groupControl_InvoiceTahvil.TabIndex = 79;
            this.groupControl_InvoiceTahvil.Text = "تنظیمات تحویل اقلام فاکتور";
            // 
            // labelControl_AmaniAnbar
            // 
            this.labelControl_AmaniAnbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AmaniAnbar.Appearance.Options.UseFont = true;
            this.labelControl_AmaniAnbar.Location = new System.Drawing.Point(591, 33);
            this.labelControl_AmaniAnbar.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl_AmaniAnbar.Name = "labelControl_AmaniAnbar";
            this.labelControl_AmaniAnbar.Size = new System.Drawing.Size(229, 13);
            this.labelControl_AmaniAnbar.TabIndex = 75;
            this.labelControl_AmaniAnbar.Text = "انتخاب انبار امانی جهت کالاهای تحویل داده نشده :";
            // 
            // lookUpEdit_AmaniAnbar
            // 
            this.lookUpEdit_AmaniAnbar.Location = new System.Drawing.Point(356, 30);
            this.lookUpEdit_AmaniAnbar.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.lookUpEdit_AmaniAnbar.Name = "lookUpEdit_AmaniAnbar";
            this.lookUpEdit_AmaniAnbar.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_AmaniAnbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_AmaniAnbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_AmaniAnbar.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_AmaniAnbar.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_AmaniAnbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_AmaniAnbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_AmaniAnbar.Size = new System.Drawing.Size(226, 20);
            this.lookUpEdit_AmaniAnbar.TabIndex = 57;
            this.lookUpEdit_AmaniAnbar.ToolTip = "تنظیم سراسری";
            this.lookUpEdit_AmaniAnbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_AmaniAnbar_QueryPopUp);
            this.lookUpEdit_AmaniAnbar.EditValueChanged += new System.EventHandler(this.lookUpEdit_AmaniAnbar_EditValueChanged);
            // 
            // InvoiceProductSetting_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_InvoiceTahvil);
            this.Controls.Add(this.groupControl_Tahator);
            this.Controls.Add(this.groupControl_MaliatAvarezForosh);
            this.Controls.Add(this.groupControl_MaliatAvarezKharid);
            this.Controls.Add(this.groupControl_BackupPath);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "InvoiceProductSetting_UserControl";
            this.Size = new System.Drawing.Size(877, 565);
            this.Load += new System.EventHandler(this.InvoiceProductSetting_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_BackupPath)).EndInit();
            this.groupControl_BackupPath.ResumeLayout(false);
            this.groupControl_BackupPath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoCheckingTarazoeiOfFewBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeInvoiceYSalePriceByChangingCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowPro_SellTypeInProductList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeSalePriceByChangingCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SetExistInShomareshColAnbargardani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_BeepForOtherPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_AlarmForOtherPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewBoxTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Few.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EshantionText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Few.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewInvoiceText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OtherSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowUOMAfterProductOk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowVaznInInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_RenameFewInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsDefaultCutomerForTahator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MaliatAvarezKharid)).EndInit();
            this.groupControl_MaliatAvarezKharid.ResumeLayout(false);
            this.groupControl_MaliatAvarezKharid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForAvarezKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForMaliatKharid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MaliatAvarezForosh)).EndInit();
            this.groupControl_MaliatAvarezForosh.ResumeLayout(false);
            this.groupControl_MaliatAvarezForosh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForAvarezForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SarfaslForMaliatForosh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tahator)).EndInit();
            this.groupControl_Tahator.ResumeLayout(false);
            this.groupControl_Tahator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Tahator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DefaultCustomerIdForTahator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoiceTahvil)).EndInit();
            this.groupControl_InvoiceTahvil.ResumeLayout(false);
            this.groupControl_InvoiceTahvil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AmaniAnbar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_BackupPath;
        private DevExpress.XtraEditors.CheckEdit checkEdit_OtherSalePrice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowUOMAfterProductOk;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowVaznInInvoice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Few;
        private DevExpress.XtraEditors.CheckEdit checkEdit_IsDefaultCutomerForTahator;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RenameFewInvoice;
        private DevExpress.XtraEditors.TextEdit textEdit_FewInvoiceText;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Price;
        private DevExpress.XtraEditors.LabelControl labelControl_EshantionText;
        private DevExpress.XtraEditors.TextEdit textEdit_EshantionText;
        private DevExpress.XtraEditors.GroupControl groupControl_MaliatAvarezKharid;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslForAvarezKharid;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslForMaliatKharid;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslForAvarezKharid;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslForMaliatKharid;
        private DevExpress.XtraEditors.GroupControl groupControl_MaliatAvarezForosh;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslForAvarezForosh;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslForMaliatForosh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslForAvarezForosh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslForMaliatForosh;
        private DevExpress.XtraEditors.GroupControl groupControl_Tahator;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Tahator;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_DefaultCustomerIdForTahator;
        private DevExpress.XtraEditors.TextEdit textEdit_Few;
        private DevExpress.XtraEditors.TextEdit textEdit_Price;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SarfaslForAvarezKharid;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SarfaslForMaliatKharid;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SarfaslForAvarezForosh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SarfaslForMaliatForosh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DefaultCustomerIdForTahator;
        private DevExpress.XtraEditors.LabelControl labelControl_FewBoxTitle;
        private DevExpress.XtraEditors.TextEdit textEdit_FewBoxTitle;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AlarmForOtherPrice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_BeepForOtherPrice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SetExistInShomareshColAnbargardani;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeSalePriceByChangingCustomer;
        private DevExpress.XtraEditors.GroupControl groupControl_InvoiceTahvil;
        private DevExpress.XtraEditors.LabelControl labelControl_AmaniAnbar;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_AmaniAnbar;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowPro_SellTypeInProductList;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeInvoiceYSalePriceByChangingCustomer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NoCheckingTarazoeiOfFewBox;
    }
}
