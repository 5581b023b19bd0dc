namespace Welvevik.WinUI.Forms
{
    partial class InvoiceS2MaliForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceS2MaliForm));
            this.textEdit_TotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Service = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Afzoodeh = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Discount = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_GerdShodeh = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_GhabelePardakht = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ServiceDarsad = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_AfzoodehDarsad = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DiscountDarsad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Discount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Afzoodeh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Service = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_GhabelePardakht = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ServiceDarsad = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_AfzoodehDarsad = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DiscountDarsad = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Naghd = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Nesiyeh = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Pos = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_CartBank = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Pos = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Nesiyeh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Naghd = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CartBank = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_SendToPos = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MandehToCart = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MandehToNesiyeh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MandehToNaghd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EnteghalToCart = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EnteghalVajheNesiyeh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EnteghalToNaghd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DiscountCode = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ZakhirehForiNoPrint = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ZakhirehFori = new DevExpress.XtraEditors.SimpleButton();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.simpleButton_Enseraf = new DevExpress.XtraEditors.SimpleButton();
            this.alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.ParsianTimer = new System.Windows.Forms.Timer(this.components);
            this.textEdit_OfficeTel = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_OfficeMobile = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Address = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OfficeMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_CustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CustomerCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_OfficeTel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.simpleButton_Customer = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Service.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Afzoodeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GerdShodeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhabelePardakht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ServiceDarsad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AfzoodehDarsad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountDarsad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Nesiyeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CartBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit_TotalPrice
            // 
            this.textEdit_TotalPrice.EditValue = "0";
            this.textEdit_TotalPrice.Location = new System.Drawing.Point(12, 107);
            this.textEdit_TotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TotalPrice.Name = "textEdit_TotalPrice";
            this.textEdit_TotalPrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_TotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_TotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_TotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_TotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_TotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_TotalPrice.Properties.ReadOnly = true;
            this.textEdit_TotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TotalPrice.Size = new System.Drawing.Size(186, 26);
            this.textEdit_TotalPrice.TabIndex = 5;
            // 
            // labelControl_TotalPrice
            // 
            this.labelControl_TotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_TotalPrice.Location = new System.Drawing.Point(204, 114);
            this.labelControl_TotalPrice.Name = "labelControl_TotalPrice";
            this.labelControl_TotalPrice.Size = new System.Drawing.Size(62, 13);
            this.labelControl_TotalPrice.TabIndex = 40;
            this.labelControl_TotalPrice.Text = "جمع ناخالص :";
            // 
            // textEdit_Service
            // 
            this.textEdit_Service.EditValue = "0";
            this.textEdit_Service.Location = new System.Drawing.Point(12, 137);
            this.textEdit_Service.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Service.Name = "textEdit_Service";
            this.textEdit_Service.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Service.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Service.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Service.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Service.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Service.Properties.Mask.BeepOnError = true;
            this.textEdit_Service.Properties.Mask.EditMask = "N0";
            this.textEdit_Service.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Service.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Service.Properties.MaxLength = 13;
            this.textEdit_Service.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Service.Size = new System.Drawing.Size(119, 20);
            this.textEdit_Service.TabIndex = 41;
            this.textEdit_Service.EditValueChanged += new System.EventHandler(this.textEdit_Service_EditValueChanged);
            this.textEdit_Service.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Service_KeyPress);
            // 
            // textEdit_Afzoodeh
            // 
            this.textEdit_Afzoodeh.EditValue = "0";
            this.textEdit_Afzoodeh.Location = new System.Drawing.Point(12, 161);
            this.textEdit_Afzoodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Afzoodeh.Name = "textEdit_Afzoodeh";
            this.textEdit_Afzoodeh.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Afzoodeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Afzoodeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Afzoodeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Afzoodeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Afzoodeh.Properties.Mask.BeepOnError = true;
            this.textEdit_Afzoodeh.Properties.Mask.EditMask = "N0";
            this.textEdit_Afzoodeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Afzoodeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Afzoodeh.Properties.MaxLength = 13;
            this.textEdit_Afzoodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Afzoodeh.Size = new System.Drawing.Size(119, 20);
            this.textEdit_Afzoodeh.TabIndex = 42;
            this.textEdit_Afzoodeh.EditValueChanged += new System.EventHandler(this.textEdit_Afzoodeh_EditValueChanged);
            this.textEdit_Afzoodeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Afzoodeh_KeyPress);
            // 
            // textEdit_Discount
            // 
            this.textEdit_Discount.EditValue = "0";
            this.textEdit_Discount.Location = new System.Drawing.Point(12, 185);
            this.textEdit_Discount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Discount.Name = "textEdit_Discount";
            this.textEdit_Discount.Parmida_ActivePlusMultiKeys = true;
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
            this.textEdit_Discount.Size = new System.Drawing.Size(119, 20);
            this.textEdit_Discount.TabIndex = 43;
            this.textEdit_Discount.EditValueChanged += new System.EventHandler(this.textEdit_Discount_EditValueChanged);
            this.textEdit_Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Discount_KeyPress);
            // 
            // textEdit_GerdShodeh
            // 
            this.textEdit_GerdShodeh.EditValue = "0";
            this.textEdit_GerdShodeh.Location = new System.Drawing.Point(12, 212);
            this.textEdit_GerdShodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GerdShodeh.Name = "textEdit_GerdShodeh";
            this.textEdit_GerdShodeh.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GerdShodeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_GerdShodeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GerdShodeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_GerdShodeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GerdShodeh.Properties.Mask.BeepOnError = true;
            this.textEdit_GerdShodeh.Properties.Mask.EditMask = "N0";
            this.textEdit_GerdShodeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_GerdShodeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_GerdShodeh.Properties.MaxLength = 13;
            this.textEdit_GerdShodeh.Properties.ReadOnly = true;
            this.textEdit_GerdShodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GerdShodeh.Size = new System.Drawing.Size(119, 20);
            this.textEdit_GerdShodeh.TabIndex = 44;
            // 
            // textEdit_GhabelePardakht
            // 
            this.textEdit_GhabelePardakht.EditValue = "0";
            this.textEdit_GhabelePardakht.Location = new System.Drawing.Point(12, 236);
            this.textEdit_GhabelePardakht.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_GhabelePardakht.Name = "textEdit_GhabelePardakht";
            this.textEdit_GhabelePardakht.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_GhabelePardakht.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.textEdit_GhabelePardakht.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_GhabelePardakht.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseFont = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit_GhabelePardakht.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_GhabelePardakht.Properties.AutoHeight = false;
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatString = "N0";
            this.textEdit_GhabelePardakht.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.BeepOnError = true;
            this.textEdit_GhabelePardakht.Properties.Mask.EditMask = "N0";
            this.textEdit_GhabelePardakht.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_GhabelePardakht.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_GhabelePardakht.Properties.ReadOnly = true;
            this.textEdit_GhabelePardakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_GhabelePardakht.Size = new System.Drawing.Size(190, 38);
            this.textEdit_GhabelePardakht.TabIndex = 45;
            // 
            // textEdit_ServiceDarsad
            // 
            this.textEdit_ServiceDarsad.EditValue = "0";
            this.textEdit_ServiceDarsad.Location = new System.Drawing.Point(204, 137);
            this.textEdit_ServiceDarsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ServiceDarsad.Name = "textEdit_ServiceDarsad";
            this.textEdit_ServiceDarsad.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ServiceDarsad.Properties.MaxLength = 5;
            this.textEdit_ServiceDarsad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ServiceDarsad.Size = new System.Drawing.Size(55, 20);
            this.textEdit_ServiceDarsad.TabIndex = 46;
            this.textEdit_ServiceDarsad.EditValueChanged += new System.EventHandler(this.textEdit_ServiceDarsad_EditValueChanged);
            this.textEdit_ServiceDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ServiceDarsad_KeyPress);
            this.textEdit_ServiceDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_ServiceDarsad_Validating);
            this.textEdit_ServiceDarsad.Validated += new System.EventHandler(this.textEdit_ServiceDarsad_Validated);
            // 
            // textEdit_AfzoodehDarsad
            // 
            this.textEdit_AfzoodehDarsad.EditValue = "0";
            this.textEdit_AfzoodehDarsad.Location = new System.Drawing.Point(204, 161);
            this.textEdit_AfzoodehDarsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AfzoodehDarsad.Name = "textEdit_AfzoodehDarsad";
            this.textEdit_AfzoodehDarsad.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AfzoodehDarsad.Properties.MaxLength = 5;
            this.textEdit_AfzoodehDarsad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AfzoodehDarsad.Size = new System.Drawing.Size(55, 20);
            this.textEdit_AfzoodehDarsad.TabIndex = 47;
            this.textEdit_AfzoodehDarsad.EditValueChanged += new System.EventHandler(this.textEdit_AfzoodehDarsad_EditValueChanged);
            this.textEdit_AfzoodehDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_AfzoodehDarsad_KeyPress);
            this.textEdit_AfzoodehDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_AfzoodehDarsad_Validating);
            this.textEdit_AfzoodehDarsad.Validated += new System.EventHandler(this.textEdit_AfzoodehDarsad_Validated);
            // 
            // textEdit_DiscountDarsad
            // 
            this.textEdit_DiscountDarsad.EditValue = "0";
            this.textEdit_DiscountDarsad.Location = new System.Drawing.Point(204, 185);
            this.textEdit_DiscountDarsad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DiscountDarsad.Name = "textEdit_DiscountDarsad";
            this.textEdit_DiscountDarsad.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_DiscountDarsad.Properties.MaxLength = 5;
            this.textEdit_DiscountDarsad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DiscountDarsad.Size = new System.Drawing.Size(55, 20);
            this.textEdit_DiscountDarsad.TabIndex = 48;
            this.textEdit_DiscountDarsad.EditValueChanged += new System.EventHandler(this.textEdit_DiscountDarsad_EditValueChanged);
            this.textEdit_DiscountDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_DiscountDarsad_KeyPress);
            this.textEdit_DiscountDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_DiscountDarsad_Validating);
            this.textEdit_DiscountDarsad.Validated += new System.EventHandler(this.textEdit_DiscountDarsad_Validated);
            // 
            // labelControl_Discount
            // 
            this.labelControl_Discount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Discount.Appearance.Options.UseFont = true;
            this.labelControl_Discount.Location = new System.Drawing.Point(137, 189);
            this.labelControl_Discount.Name = "labelControl_Discount";
            this.labelControl_Discount.Size = new System.Drawing.Size(37, 13);
            this.labelControl_Discount.TabIndex = 49;
            this.labelControl_Discount.Text = "تخفیف :";
            // 
            // labelControl_Afzoodeh
            // 
            this.labelControl_Afzoodeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Afzoodeh.Appearance.Options.UseFont = true;
            this.labelControl_Afzoodeh.Location = new System.Drawing.Point(137, 165);
            this.labelControl_Afzoodeh.Name = "labelControl_Afzoodeh";
            this.labelControl_Afzoodeh.Size = new System.Drawing.Size(62, 13);
            this.labelControl_Afzoodeh.TabIndex = 50;
            this.labelControl_Afzoodeh.Text = "ارزش افزوده :";
            // 
            // labelControl_Service
            // 
            this.labelControl_Service.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Service.Appearance.Options.UseFont = true;
            this.labelControl_Service.Location = new System.Drawing.Point(137, 141);
            this.labelControl_Service.Name = "labelControl_Service";
            this.labelControl_Service.Size = new System.Drawing.Size(65, 13);
            this.labelControl_Service.TabIndex = 51;
            this.labelControl_Service.Text = "حق سرویس :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(137, 216);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(47, 13);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "گرد شده :";
            // 
            // labelControl_GhabelePardakht
            // 
            this.labelControl_GhabelePardakht.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_GhabelePardakht.Appearance.Options.UseFont = true;
            this.labelControl_GhabelePardakht.Location = new System.Drawing.Point(221, 249);
            this.labelControl_GhabelePardakht.Name = "labelControl_GhabelePardakht";
            this.labelControl_GhabelePardakht.Size = new System.Drawing.Size(56, 13);
            this.labelControl_GhabelePardakht.TabIndex = 53;
            this.labelControl_GhabelePardakht.Text = "جمع خالص :";
            // 
            // labelControl_ServiceDarsad
            // 
            this.labelControl_ServiceDarsad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ServiceDarsad.Appearance.Options.UseFont = true;
            this.labelControl_ServiceDarsad.Location = new System.Drawing.Point(265, 141);
            this.labelControl_ServiceDarsad.Name = "labelControl_ServiceDarsad";
            this.labelControl_ServiceDarsad.Size = new System.Drawing.Size(31, 13);
            this.labelControl_ServiceDarsad.TabIndex = 54;
            this.labelControl_ServiceDarsad.Text = "درصد :";
            // 
            // labelControl_AfzoodehDarsad
            // 
            this.labelControl_AfzoodehDarsad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AfzoodehDarsad.Appearance.Options.UseFont = true;
            this.labelControl_AfzoodehDarsad.Location = new System.Drawing.Point(265, 165);
            this.labelControl_AfzoodehDarsad.Name = "labelControl_AfzoodehDarsad";
            this.labelControl_AfzoodehDarsad.Size = new System.Drawing.Size(31, 13);
            this.labelControl_AfzoodehDarsad.TabIndex = 55;
            this.labelControl_AfzoodehDarsad.Text = "درصد :";
            // 
            // labelControl_DiscountDarsad
            // 
            this.labelControl_DiscountDarsad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DiscountDarsad.Appearance.Options.UseFont = true;
            this.labelControl_DiscountDarsad.Location = new System.Drawing.Point(265, 189);
            this.labelControl_DiscountDarsad.Name = "labelControl_DiscountDarsad";
            this.labelControl_DiscountDarsad.Size = new System.Drawing.Size(31, 13);
            this.labelControl_DiscountDarsad.TabIndex = 56;
            this.labelControl_DiscountDarsad.Text = "درصد :";
            // 
            // textEdit_Naghd
            // 
            this.textEdit_Naghd.EditValue = "0";
            this.textEdit_Naghd.Location = new System.Drawing.Point(11, 308);
            this.textEdit_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Naghd.Name = "textEdit_Naghd";
            this.textEdit_Naghd.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Naghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Naghd.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Naghd.Properties.AutoHeight = false;
            this.textEdit_Naghd.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Naghd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Naghd.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Naghd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Naghd.Properties.Mask.BeepOnError = true;
            this.textEdit_Naghd.Properties.Mask.EditMask = "N0";
            this.textEdit_Naghd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Naghd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Naghd.Properties.MaxLength = 13;
            this.textEdit_Naghd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Naghd.Size = new System.Drawing.Size(119, 22);
            this.textEdit_Naghd.TabIndex = 57;
            this.textEdit_Naghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_Naghd_KeyDown);
            this.textEdit_Naghd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Naghd_KeyPress);
            // 
            // textEdit_Nesiyeh
            // 
            this.textEdit_Nesiyeh.EditValue = "0";
            this.textEdit_Nesiyeh.Location = new System.Drawing.Point(11, 339);
            this.textEdit_Nesiyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Nesiyeh.Name = "textEdit_Nesiyeh";
            this.textEdit_Nesiyeh.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Nesiyeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Nesiyeh.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Nesiyeh.Properties.AutoHeight = false;
            this.textEdit_Nesiyeh.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Nesiyeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Nesiyeh.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Nesiyeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Nesiyeh.Properties.Mask.BeepOnError = true;
            this.textEdit_Nesiyeh.Properties.Mask.EditMask = "N0";
            this.textEdit_Nesiyeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Nesiyeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Nesiyeh.Properties.MaxLength = 13;
            this.textEdit_Nesiyeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Nesiyeh.Size = new System.Drawing.Size(119, 22);
            this.textEdit_Nesiyeh.TabIndex = 58;
            this.textEdit_Nesiyeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Nesiyeh_KeyPress);
            // 
            // textEdit_Pos
            // 
            this.textEdit_Pos.EditValue = "0";
            this.textEdit_Pos.Location = new System.Drawing.Point(11, 370);
            this.textEdit_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Pos.Name = "textEdit_Pos";
            this.textEdit_Pos.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Pos.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Pos.Properties.AutoHeight = false;
            this.textEdit_Pos.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Pos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Pos.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Pos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_Pos.Properties.Mask.BeepOnError = true;
            this.textEdit_Pos.Properties.Mask.EditMask = "N0";
            this.textEdit_Pos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_Pos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Pos.Properties.MaxLength = 13;
            this.textEdit_Pos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Pos.Size = new System.Drawing.Size(119, 22);
            this.textEdit_Pos.TabIndex = 59;
            this.textEdit_Pos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Pos_KeyPress);
            // 
            // lookUpEdit_CartBank
            // 
            this.lookUpEdit_CartBank.Location = new System.Drawing.Point(11, 399);
            this.lookUpEdit_CartBank.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_CartBank.Name = "lookUpEdit_CartBank";
            this.lookUpEdit_CartBank.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_CartBank.Properties.AutoHeight = false;
            this.lookUpEdit_CartBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_CartBank.Size = new System.Drawing.Size(249, 24);
            this.lookUpEdit_CartBank.TabIndex = 60;
            this.lookUpEdit_CartBank.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_CartBank_QueryPopUp);
            // 
            // labelControl_Pos
            // 
            this.labelControl_Pos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Pos.Appearance.Options.UseFont = true;
            this.labelControl_Pos.Location = new System.Drawing.Point(137, 375);
            this.labelControl_Pos.Name = "labelControl_Pos";
            this.labelControl_Pos.Size = new System.Drawing.Size(28, 13);
            this.labelControl_Pos.TabIndex = 61;
            this.labelControl_Pos.Text = "کارت :";
            // 
            // labelControl_Nesiyeh
            // 
            this.labelControl_Nesiyeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Nesiyeh.Appearance.Options.UseFont = true;
            this.labelControl_Nesiyeh.Location = new System.Drawing.Point(134, 344);
            this.labelControl_Nesiyeh.Name = "labelControl_Nesiyeh";
            this.labelControl_Nesiyeh.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Nesiyeh.TabIndex = 62;
            this.labelControl_Nesiyeh.Text = "نسیه :";
            // 
            // labelControl_Naghd
            // 
            this.labelControl_Naghd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Naghd.Appearance.Options.UseFont = true;
            this.labelControl_Naghd.Location = new System.Drawing.Point(137, 313);
            this.labelControl_Naghd.Name = "labelControl_Naghd";
            this.labelControl_Naghd.Size = new System.Drawing.Size(22, 13);
            this.labelControl_Naghd.TabIndex = 63;
            this.labelControl_Naghd.Text = "نقد :";
            // 
            // labelControl_CartBank
            // 
            this.labelControl_CartBank.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CartBank.Appearance.Options.UseFont = true;
            this.labelControl_CartBank.Location = new System.Drawing.Point(266, 405);
            this.labelControl_CartBank.Name = "labelControl_CartBank";
            this.labelControl_CartBank.Size = new System.Drawing.Size(67, 13);
            this.labelControl_CartBank.TabIndex = 64;
            this.labelControl_CartBank.Text = "حساب بانکی :";
            // 
            // simpleButton_SendToPos
            // 
            this.simpleButton_SendToPos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_SendToPos.ImageOptions.SvgImage")));
            this.simpleButton_SendToPos.Location = new System.Drawing.Point(294, 367);
            this.simpleButton_SendToPos.Name = "simpleButton_SendToPos";
            this.simpleButton_SendToPos.Size = new System.Drawing.Size(175, 29);
            this.simpleButton_SendToPos.TabIndex = 65;
            this.simpleButton_SendToPos.Text = "ارسال به پوز";
            this.simpleButton_SendToPos.ToolTip = "F12 | Ctrl+F12";
            this.simpleButton_SendToPos.Click += new System.EventHandler(this.simpleButton_SendToPos_Click);
            // 
            // simpleButton_MandehToCart
            // 
            this.simpleButton_MandehToCart.AutoWidthInLayoutControl = true;
            this.simpleButton_MandehToCart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToCart.ImageOptions.Image")));
            this.simpleButton_MandehToCart.Location = new System.Drawing.Point(174, 367);
            this.simpleButton_MandehToCart.Name = "simpleButton_MandehToCart";
            this.simpleButton_MandehToCart.Size = new System.Drawing.Size(40, 29);
            this.simpleButton_MandehToCart.TabIndex = 71;
            this.simpleButton_MandehToCart.ToolTip = "انتقال مانده CTRL+U";
            this.simpleButton_MandehToCart.Click += new System.EventHandler(this.simpleButton_MandehToCart_Click);
            // 
            // simpleButton_MandehToNesiyeh
            // 
            this.simpleButton_MandehToNesiyeh.AutoWidthInLayoutControl = true;
            this.simpleButton_MandehToNesiyeh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToNesiyeh.ImageOptions.Image")));
            this.simpleButton_MandehToNesiyeh.Location = new System.Drawing.Point(174, 336);
            this.simpleButton_MandehToNesiyeh.Name = "simpleButton_MandehToNesiyeh";
            this.simpleButton_MandehToNesiyeh.Size = new System.Drawing.Size(40, 29);
            this.simpleButton_MandehToNesiyeh.TabIndex = 70;
            this.simpleButton_MandehToNesiyeh.ToolTip = "انتقال مانده CTRL+Z";
            this.simpleButton_MandehToNesiyeh.Click += new System.EventHandler(this.simpleButton_MandehToNesiyeh_Click);
            // 
            // simpleButton_MandehToNaghd
            // 
            this.simpleButton_MandehToNaghd.AutoWidthInLayoutControl = true;
            this.simpleButton_MandehToNaghd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MandehToNaghd.ImageOptions.Image")));
            this.simpleButton_MandehToNaghd.Location = new System.Drawing.Point(174, 305);
            this.simpleButton_MandehToNaghd.Name = "simpleButton_MandehToNaghd";
            this.simpleButton_MandehToNaghd.Size = new System.Drawing.Size(40, 29);
            this.simpleButton_MandehToNaghd.TabIndex = 69;
            this.simpleButton_MandehToNaghd.ToolTip = "انتقال مانده Ctrl+G";
            this.simpleButton_MandehToNaghd.Click += new System.EventHandler(this.simpleButton_MandehToNaghd_Click);
            // 
            // simpleButton_EnteghalToCart
            // 
            this.simpleButton_EnteghalToCart.AutoWidthInLayoutControl = true;
            this.simpleButton_EnteghalToCart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_EnteghalToCart.ImageOptions.SvgImage")));
            this.simpleButton_EnteghalToCart.Location = new System.Drawing.Point(220, 367);
            this.simpleButton_EnteghalToCart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalToCart.Name = "simpleButton_EnteghalToCart";
            this.simpleButton_EnteghalToCart.Size = new System.Drawing.Size(40, 29);
            this.simpleButton_EnteghalToCart.TabIndex = 68;
            this.simpleButton_EnteghalToCart.ToolTip = "انتقال وجه Ctrl+A";
            this.simpleButton_EnteghalToCart.Click += new System.EventHandler(this.simpleButton_EnteghalToCart_Click);
            // 
            // simpleButton_EnteghalVajheNesiyeh
            // 
            this.simpleButton_EnteghalVajheNesiyeh.AutoWidthInLayoutControl = true;
            this.simpleButton_EnteghalVajheNesiyeh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_EnteghalVajheNesiyeh.ImageOptions.SvgImage")));
            this.simpleButton_EnteghalVajheNesiyeh.Location = new System.Drawing.Point(220, 336);
            this.simpleButton_EnteghalVajheNesiyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalVajheNesiyeh.Name = "simpleButton_EnteghalVajheNesiyeh";
            this.simpleButton_EnteghalVajheNesiyeh.Size = new System.Drawing.Size(40, 29);
            this.simpleButton_EnteghalVajheNesiyeh.TabIndex = 67;
            this.simpleButton_EnteghalVajheNesiyeh.ToolTip = "انتقال وجه Ctrl+W";
            this.simpleButton_EnteghalVajheNesiyeh.Click += new System.EventHandler(this.simpleButton_EnteghalVajheNesiyeh_Click);
            // 
            // simpleButton_EnteghalToNaghd
            // 
            this.simpleButton_EnteghalToNaghd.AutoWidthInLayoutControl = true;
            this.simpleButton_EnteghalToNaghd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton_EnteghalToNaghd.ImageOptions.SvgImage")));
            this.simpleButton_EnteghalToNaghd.Location = new System.Drawing.Point(220, 305);
            this.simpleButton_EnteghalToNaghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_EnteghalToNaghd.Name = "simpleButton_EnteghalToNaghd";
            this.simpleButton_EnteghalToNaghd.Size = new System.Drawing.Size(40, 29);
            this.simpleButton_EnteghalToNaghd.TabIndex = 66;
            this.simpleButton_EnteghalToNaghd.ToolTip = "انتقال وجه Ctrl+N";
            this.simpleButton_EnteghalToNaghd.Click += new System.EventHandler(this.simpleButton_EnteghalToNaghd_Click);
            // 
            // simpleButton_DiscountCode
            // 
            this.simpleButton_DiscountCode.AutoWidthInLayoutControl = true;
            this.simpleButton_DiscountCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DiscountCode.ImageOptions.Image")));
            this.simpleButton_DiscountCode.Location = new System.Drawing.Point(302, 180);
            this.simpleButton_DiscountCode.Name = "simpleButton_DiscountCode";
            this.simpleButton_DiscountCode.Size = new System.Drawing.Size(167, 29);
            this.simpleButton_DiscountCode.TabIndex = 72;
            this.simpleButton_DiscountCode.Text = "کد تخفیف";
            // 
            // simpleButton_ZakhirehForiNoPrint
            // 
            this.simpleButton_ZakhirehForiNoPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ZakhirehForiNoPrint.ImageOptions.Image")));
            this.simpleButton_ZakhirehForiNoPrint.Location = new System.Drawing.Point(253, 462);
            this.simpleButton_ZakhirehForiNoPrint.Name = "simpleButton_ZakhirehForiNoPrint";
            this.simpleButton_ZakhirehForiNoPrint.Size = new System.Drawing.Size(169, 38);
            this.simpleButton_ZakhirehForiNoPrint.TabIndex = 74;
            this.simpleButton_ZakhirehForiNoPrint.Text = "ذخیره فوری بدون چاپ  F6";
            this.simpleButton_ZakhirehForiNoPrint.ToolTip = "F6";
            this.simpleButton_ZakhirehForiNoPrint.Click += new System.EventHandler(this.simpleButton_ZakhirehForiNoPrint_Click);
            // 
            // simpleButton_ZakhirehFori
            // 
            this.simpleButton_ZakhirehFori.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ZakhirehFori.ImageOptions.Image")));
            this.simpleButton_ZakhirehFori.Location = new System.Drawing.Point(52, 462);
            this.simpleButton_ZakhirehFori.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ZakhirehFori.Name = "simpleButton_ZakhirehFori";
            this.simpleButton_ZakhirehFori.Size = new System.Drawing.Size(162, 38);
            this.simpleButton_ZakhirehFori.TabIndex = 73;
            this.simpleButton_ZakhirehFori.Text = "ذخیره فوری  F11";
            this.simpleButton_ZakhirehFori.ToolTip = "F11";
            this.simpleButton_ZakhirehFori.Click += new System.EventHandler(this.simpleButton_ZakhirehFori_Click);
            // 
            // separatorControl1
            // 
            this.separatorControl1.AutoSizeMode = true;
            this.separatorControl1.Location = new System.Drawing.Point(12, 279);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(477, 20);
            this.separatorControl1.TabIndex = 75;
            // 
            // separatorControl2
            // 
            this.separatorControl2.AutoSizeMode = true;
            this.separatorControl2.LineThickness = 2;
            this.separatorControl2.Location = new System.Drawing.Point(12, 434);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(479, 20);
            this.separatorControl2.TabIndex = 76;
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(151, 523);
            this.simpleButton_Enseraf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Enseraf.Name = "simpleButton_Enseraf";
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(162, 38);
            this.simpleButton_Enseraf.TabIndex = 77;
            this.simpleButton_Enseraf.Text = "انصراف  ESC";
            this.simpleButton_Enseraf.ToolTip = "ESC";
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveVertical;
            // 
            // ParsianTimer
            // 
            this.ParsianTimer.Tick += new System.EventHandler(this.ParsianTimer_Tick);
            // 
            // textEdit_OfficeTel
            // 
            this.textEdit_OfficeTel.Location = new System.Drawing.Point(10, 3);
            this.textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            this.textEdit_OfficeTel.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OfficeTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OfficeTel.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeTel.Properties.ReadOnly = true;
            this.textEdit_OfficeTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeTel.Size = new System.Drawing.Size(105, 20);
            this.textEdit_OfficeTel.TabIndex = 86;
            // 
            // textEdit_OfficeMobile
            // 
            this.textEdit_OfficeMobile.EditValue = "";
            this.textEdit_OfficeMobile.Location = new System.Drawing.Point(10, 28);
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_OfficeMobile.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OfficeMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OfficeMobile.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OfficeMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OfficeMobile.Size = new System.Drawing.Size(105, 20);
            this.textEdit_OfficeMobile.TabIndex = 85;
            this.textEdit_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_OfficeMobile_KeyDown);
            // 
            // textEdit_Address
            // 
            this.textEdit_Address.Location = new System.Drawing.Point(10, 51);
            this.textEdit_Address.Name = "textEdit_Address";
            this.textEdit_Address.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Address.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Address.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Address.Properties.ReadOnly = true;
            this.textEdit_Address.Size = new System.Drawing.Size(396, 20);
            this.textEdit_Address.TabIndex = 84;
            // 
            // labelControl_Address
            // 
            this.labelControl_Address.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Address.Appearance.Options.UseFont = true;
            this.labelControl_Address.Location = new System.Drawing.Point(412, 55);
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_Address.Size = new System.Drawing.Size(32, 13);
            this.labelControl_Address.TabIndex = 83;
            this.labelControl_Address.Text = "آدرس :";
            // 
            // labelControl_OfficeMobile
            // 
            this.labelControl_OfficeMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeMobile.Appearance.Options.UseFont = true;
            this.labelControl_OfficeMobile.Location = new System.Drawing.Point(121, 32);
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.labelControl_OfficeMobile.Size = new System.Drawing.Size(35, 13);
            this.labelControl_OfficeMobile.TabIndex = 82;
            this.labelControl_OfficeMobile.Text = "موبایل :";
            // 
            // textEdit_CustomerCode
            // 
            this.textEdit_CustomerCode.Location = new System.Drawing.Point(302, 28);
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.textEdit_CustomerCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_CustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CustomerCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CustomerCode.Size = new System.Drawing.Size(104, 20);
            this.textEdit_CustomerCode.TabIndex = 81;
            this.textEdit_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_CustomerCode_KeyDown);
            // 
            // labelControl_CustomerCode
            // 
            this.labelControl_CustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CustomerCode.Appearance.Options.UseFont = true;
            this.labelControl_CustomerCode.Location = new System.Drawing.Point(412, 32);
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_CustomerCode.Size = new System.Drawing.Size(77, 13);
            this.labelControl_CustomerCode.TabIndex = 80;
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            // 
            // labelControl_OfficeTel
            // 
            this.labelControl_OfficeTel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OfficeTel.Appearance.Options.UseFont = true;
            this.labelControl_OfficeTel.Location = new System.Drawing.Point(123, 7);
            this.labelControl_OfficeTel.Name = "labelControl_OfficeTel";
            this.labelControl_OfficeTel.Size = new System.Drawing.Size(28, 13);
            this.labelControl_OfficeTel.TabIndex = 79;
            this.labelControl_OfficeTel.Text = "تلفن :";
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(412, 7);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(79, 13);
            this.labelControl_Customer.TabIndex = 78;
            this.labelControl_Customer.Text = "نام طرف حساب :";
            // 
            // separatorControl3
            // 
            this.separatorControl3.AutoSizeMode = true;
            this.separatorControl3.Location = new System.Drawing.Point(12, 80);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Size = new System.Drawing.Size(477, 20);
            this.separatorControl3.TabIndex = 88;
            // 
            // simpleButton_Customer
            // 
            this.simpleButton_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Customer.Appearance.Options.UseFont = true;
            this.simpleButton_Customer.Location = new System.Drawing.Point(170, 4);
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.simpleButton_Customer.Size = new System.Drawing.Size(28, 19);
            this.simpleButton_Customer.TabIndex = 90;
            this.simpleButton_Customer.Text = "...";
            this.simpleButton_Customer.Click += new System.EventHandler(this.simpleButton_Customer_Click);
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(204, 3);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.NullText = "[مقدار ویرایشی تهی است]";
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(202, 20);
            this.lookUpEdit_Customer.TabIndex = 89;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            this.lookUpEdit_Customer.EditValueChanged += new System.EventHandler(this.lookUpEdit_Customer_EditValueChanged);
            // 
            // InvoiceS2MaliForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_Enseraf;
            this.ClientSize = new System.Drawing.Size(501, 563);
            this.Controls.Add(this.simpleButton_Customer);
            this.Controls.Add(this.lookUpEdit_Customer);
            this.Controls.Add(this.separatorControl3);
            this.Controls.Add(this.textEdit_OfficeTel);
            this.Controls.Add(this.textEdit_OfficeMobile);
            this.Controls.Add(this.textEdit_Address);
            this.Controls.Add(this.labelControl_Address);
            this.Controls.Add(this.labelControl_OfficeMobile);
            this.Controls.Add(this.textEdit_CustomerCode);
            this.Controls.Add(this.labelControl_CustomerCode);
            this.Controls.Add(this.labelControl_OfficeTel);
            this.Controls.Add(this.labelControl_Customer);
            this.Controls.Add(this.simpleButton_Enseraf);
            this.Controls.Add(this.separatorControl2);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.simpleButton_ZakhirehForiNoPrint);
            this.Controls.Add(this.simpleButton_ZakhirehFori);
            this.Controls.Add(this.simpleButton_DiscountCode);
            this.Controls.Add(this.simpleButton_MandehToCart);
            this.Controls.Add(this.simpleButton_MandehToNesiyeh);
            this.Controls.Add(this.simpleButton_MandehToNaghd);
            this.Controls.Add(this.simpleButton_EnteghalToCart);
            this.Controls.Add(this.simpleButton_EnteghalVajheNesiyeh);
            this.Controls.Add(this.simpleButton_EnteghalToNaghd);
            this.Controls.Add(this.simpleButton_SendToPos);
            this.Controls.Add(this.labelControl_CartBank);
            this.Controls.Add(this.labelControl_Naghd);
            this.Controls.Add(this.labelControl_Nesiyeh);
            this.Controls.Add(this.labelControl_Pos);
            this.Controls.Add(this.lookUpEdit_CartBank);
            this.Controls.Add(this.textEdit_Pos);
            this.Controls.Add(this.textEdit_Nesiyeh);
            this.Controls.Add(this.textEdit_Naghd);
            this.Controls.Add(this.labelControl_DiscountDarsad);
            this.Controls.Add(this.labelControl_AfzoodehDarsad);
            this.Controls.Add(this.labelControl_ServiceDarsad);
            this.Controls.Add(this.labelControl_GhabelePardakht);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl_Service);
            this.Controls.Add(this.labelControl_Afzoodeh);
            this.Controls.Add(this.labelControl_Discount);
            this.Controls.Add(this.textEdit_ServiceDarsad);
            this.Controls.Add(this.textEdit_AfzoodehDarsad);
            this.Controls.Add(this.textEdit_DiscountDarsad);
            this.Controls.Add(this.textEdit_GhabelePardakht);
            this.Controls.Add(this.textEdit_Service);
            this.Controls.Add(this.textEdit_Afzoodeh);
            this.Controls.Add(this.textEdit_Discount);
            this.Controls.Add(this.textEdit_GerdShodeh);
            this.Controls.Add(this.labelControl_TotalPrice);
            this.Controls.Add(this.textEdit_TotalPrice);
            this.Name = "InvoiceS2MaliForm";
            this.Text = "InvoiceS2MaliForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceS2MaliForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceS2MaliForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceS2MaliForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Service.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Afzoodeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GerdShodeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_GhabelePardakht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ServiceDarsad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AfzoodehDarsad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountDarsad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Naghd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Nesiyeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CartBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
