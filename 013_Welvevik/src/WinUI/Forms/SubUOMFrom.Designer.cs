namespace Welvevik.WinUI.Forms
{
    partial class SubUOMFrom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubUOMFrom));
            this.simpleButton_SubUOM = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_SubUOM = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SubUOM = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FewInUOM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FewInUOM = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SalePrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalePrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PercentDiscount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PercentDiscount = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Exist = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Exist = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_MainMasrafkonandehPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_MainMasrafkonandehPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MainSalePrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_BaseUOM = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MainSalePrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BaseUOM = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ProductCode = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.simpleButton_FewInUOMHelp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SalePriceHelp = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_MasrafkonandehPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MasrafkonandehPrice = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_CalculateByBaseMasrafkonandehPrice = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CalculateByBaseSalePrice = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewInUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Exist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MainMasrafkonandehPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MainSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasrafkonandehPrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 316);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(417, 52);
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
            // simpleButton_SubUOM
            // 
            this.simpleButton_SubUOM.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SubUOM.Appearance.Options.UseFont = true;
            this.simpleButton_SubUOM.Location = new System.Drawing.Point(43, 16);
            this.simpleButton_SubUOM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SubUOM.Name = "simpleButton_SubUOM";
            this.simpleButton_SubUOM.Size = new System.Drawing.Size(27, 19);
            this.simpleButton_SubUOM.TabIndex = 63;
            this.simpleButton_SubUOM.Text = "...";
            this.simpleButton_SubUOM.Click += new System.EventHandler(this.simpleButton_SubUOM_Click);
            // 
            // lookUpEdit_SubUOM
            // 
            this.lookUpEdit_SubUOM.Location = new System.Drawing.Point(78, 16);
            this.lookUpEdit_SubUOM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubUOM.Name = "lookUpEdit_SubUOM";
            this.lookUpEdit_SubUOM.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubUOM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SubUOM.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubUOM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubUOM.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SubUOM.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_SubUOM.TabIndex = 61;
            this.lookUpEdit_SubUOM.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubUOM_QueryPopUp);
            this.lookUpEdit_SubUOM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SubUOM_KeyPress);
            // 
            // labelControl_SubUOM
            // 
            this.labelControl_SubUOM.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SubUOM.Appearance.Options.UseFont = true;
            this.labelControl_SubUOM.Location = new System.Drawing.Point(247, 19);
            this.labelControl_SubUOM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SubUOM.Name = "labelControl_SubUOM";
            this.labelControl_SubUOM.Size = new System.Drawing.Size(75, 13);
            this.labelControl_SubUOM.TabIndex = 62;
            this.labelControl_SubUOM.Text = "نام واحد فرعی :";
            // 
            // textEdit_FewInUOM
            // 
            this.textEdit_FewInUOM.EditValue = "0";
            this.textEdit_FewInUOM.Location = new System.Drawing.Point(78, 40);
            this.textEdit_FewInUOM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FewInUOM.Name = "textEdit_FewInUOM";
            this.textEdit_FewInUOM.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_FewInUOM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FewInUOM.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FewInUOM.Properties.MaxLength = 13;
            this.textEdit_FewInUOM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FewInUOM.Size = new System.Drawing.Size(166, 20);
            this.textEdit_FewInUOM.TabIndex = 65;
            this.textEdit_FewInUOM.EditValueChanged += new System.EventHandler(this.textEdit_FewInUOM_EditValueChanged);
            this.textEdit_FewInUOM.TextChanged += new System.EventHandler(this.textEdit_FewInUOM_TextChanged);
            this.textEdit_FewInUOM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_FewInUOM_KeyPress);
            this.textEdit_FewInUOM.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_FewInUOM_Validating);
            this.textEdit_FewInUOM.Validated += new System.EventHandler(this.textEdit_FewInUOM_Validated);
            // 
            // labelControl_FewInUOM
            // 
            this.labelControl_FewInUOM.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewInUOM.Appearance.Options.UseFont = true;
            this.labelControl_FewInUOM.Location = new System.Drawing.Point(247, 42);
            this.labelControl_FewInUOM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewInUOM.Name = "labelControl_FewInUOM";
            this.labelControl_FewInUOM.Size = new System.Drawing.Size(93, 13);
            this.labelControl_FewInUOM.TabIndex = 64;
            this.labelControl_FewInUOM.Text = "مقدار در واحد جدید :";
            // 
            // labelControl_SalePrice
            // 
            this.labelControl_SalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalePrice.Appearance.Options.UseFont = true;
            this.labelControl_SalePrice.Location = new System.Drawing.Point(247, 65);
            this.labelControl_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalePrice.Name = "labelControl_SalePrice";
            this.labelControl_SalePrice.Size = new System.Drawing.Size(64, 13);
            this.labelControl_SalePrice.TabIndex = 67;
            this.labelControl_SalePrice.Text = "قیمت فروش :";
            // 
            // textEdit_SalePrice
            // 
            this.textEdit_SalePrice.EditValue = "0";
            this.textEdit_SalePrice.Location = new System.Drawing.Point(78, 64);
            this.textEdit_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalePrice.Name = "textEdit_SalePrice";
            this.textEdit_SalePrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_SalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalePrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SalePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SalePrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SalePrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SalePrice.Properties.Mask.BeepOnError = true;
            this.textEdit_SalePrice.Properties.Mask.EditMask = "N0";
            this.textEdit_SalePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SalePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SalePrice.Properties.MaxLength = 13;
            this.textEdit_SalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalePrice.Size = new System.Drawing.Size(166, 20);
            this.textEdit_SalePrice.TabIndex = 66;
            this.textEdit_SalePrice.EditValueChanged += new System.EventHandler(this.textEdit_SalePrice_EditValueChanged);
            this.textEdit_SalePrice.TextChanged += new System.EventHandler(this.textEdit_SalePrice_TextChanged);
            this.textEdit_SalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SalePrice_KeyPress);
            // 
            // textEdit_PercentDiscount
            // 
            this.textEdit_PercentDiscount.EditValue = "0";
            this.textEdit_PercentDiscount.Location = new System.Drawing.Point(199, 88);
            this.textEdit_PercentDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PercentDiscount.Name = "textEdit_PercentDiscount";
            this.textEdit_PercentDiscount.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PercentDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PercentDiscount.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PercentDiscount.Properties.MaxLength = 5;
            this.textEdit_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PercentDiscount.Size = new System.Drawing.Size(45, 20);
            this.textEdit_PercentDiscount.TabIndex = 69;
            this.textEdit_PercentDiscount.EditValueChanged += new System.EventHandler(this.textEdit_PercentDiscount_EditValueChanged);
            this.textEdit_PercentDiscount.TextChanged += new System.EventHandler(this.textEdit_PercentDiscount_TextChanged);
            this.textEdit_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PercentDiscount_KeyPress);
            this.textEdit_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_PercentDiscount_Validating);
            this.textEdit_PercentDiscount.Validated += new System.EventHandler(this.textEdit_PercentDiscount_Validated);
            // 
            // labelControl_PercentDiscount
            // 
            this.labelControl_PercentDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PercentDiscount.Appearance.Options.UseFont = true;
            this.labelControl_PercentDiscount.Location = new System.Drawing.Point(247, 91);
            this.labelControl_PercentDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PercentDiscount.Name = "labelControl_PercentDiscount";
            this.labelControl_PercentDiscount.Size = new System.Drawing.Size(101, 13);
            this.labelControl_PercentDiscount.TabIndex = 68;
            this.labelControl_PercentDiscount.Text = "درصد تخفیف سطری :";
            // 
            // textEdit_ProductCode
            // 
            this.textEdit_ProductCode.EditValue = "";
            this.textEdit_ProductCode.Location = new System.Drawing.Point(78, 112);
            this.textEdit_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCode.Name = "textEdit_ProductCode";
            this.textEdit_ProductCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCode.Properties.MaxLength = 50;
            this.textEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCode.Size = new System.Drawing.Size(166, 20);
            this.textEdit_ProductCode.TabIndex = 71;
            // 
            // labelControl_ProductCode
            // 
            this.labelControl_ProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCode.Location = new System.Drawing.Point(247, 114);
            this.labelControl_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCode.Name = "labelControl_ProductCode";
            this.labelControl_ProductCode.Size = new System.Drawing.Size(97, 13);
            this.labelControl_ProductCode.TabIndex = 70;
            this.labelControl_ProductCode.Text = "کد کالا در واحد جدید :";
            // 
            // textEdit_Exist
            // 
            this.textEdit_Exist.EditValue = "0";
            this.textEdit_Exist.Location = new System.Drawing.Point(78, 136);
            this.textEdit_Exist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Exist.Name = "textEdit_Exist";
            this.textEdit_Exist.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Exist.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Exist.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Exist.Properties.MaxLength = 13;
            this.textEdit_Exist.Properties.ReadOnly = true;
            this.textEdit_Exist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Exist.Size = new System.Drawing.Size(166, 20);
            this.textEdit_Exist.TabIndex = 73;
            this.textEdit_Exist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Exist_KeyPress);
            // 
            // labelControl_Exist
            // 
            this.labelControl_Exist.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Exist.Appearance.Options.UseFont = true;
            this.labelControl_Exist.Location = new System.Drawing.Point(249, 137);
            this.labelControl_Exist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Exist.Name = "labelControl_Exist";
            this.labelControl_Exist.Size = new System.Drawing.Size(112, 13);
            this.labelControl_Exist.TabIndex = 72;
            this.labelControl_Exist.Text = "موجودی در واحد فرعی :";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.textEdit_MainMasrafkonandehPrice);
            this.groupControl1.Controls.Add(this.labelControl_MainMasrafkonandehPrice);
            this.groupControl1.Controls.Add(this.labelControl_MainSalePrice);
            this.groupControl1.Controls.Add(this.textEdit_BaseUOM);
            this.groupControl1.Controls.Add(this.textEdit_MainSalePrice);
            this.groupControl1.Controls.Add(this.labelControl_BaseUOM);
            this.groupControl1.Location = new System.Drawing.Point(11, 196);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(376, 103);
            this.groupControl1.TabIndex = 74;
            this.groupControl1.Text = "مشخصات اصلی کالا";
            // 
            // textEdit_MainMasrafkonandehPrice
            // 
            this.textEdit_MainMasrafkonandehPrice.EditValue = "0";
            this.textEdit_MainMasrafkonandehPrice.Location = new System.Drawing.Point(18, 69);
            this.textEdit_MainMasrafkonandehPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MainMasrafkonandehPrice.Name = "textEdit_MainMasrafkonandehPrice";
            this.textEdit_MainMasrafkonandehPrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MainMasrafkonandehPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MainMasrafkonandehPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MainMasrafkonandehPrice.Properties.Mask.EditMask = "n0";
            this.textEdit_MainMasrafkonandehPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MainMasrafkonandehPrice.Properties.MaxLength = 13;
            this.textEdit_MainMasrafkonandehPrice.Properties.ReadOnly = true;
            this.textEdit_MainMasrafkonandehPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MainMasrafkonandehPrice.Size = new System.Drawing.Size(168, 20);
            this.textEdit_MainMasrafkonandehPrice.TabIndex = 78;
            // 
            // labelControl_MainMasrafkonandehPrice
            // 
            this.labelControl_MainMasrafkonandehPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MainMasrafkonandehPrice.Appearance.Options.UseFont = true;
            this.labelControl_MainMasrafkonandehPrice.Location = new System.Drawing.Point(191, 72);
            this.labelControl_MainMasrafkonandehPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MainMasrafkonandehPrice.Name = "labelControl_MainMasrafkonandehPrice";
            this.labelControl_MainMasrafkonandehPrice.Size = new System.Drawing.Size(93, 13);
            this.labelControl_MainMasrafkonandehPrice.TabIndex = 77;
            this.labelControl_MainMasrafkonandehPrice.Text = "قیمت مصرف کننده :";
            // 
            // labelControl_MainSalePrice
            // 
            this.labelControl_MainSalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MainSalePrice.Appearance.Options.UseFont = true;
            this.labelControl_MainSalePrice.Location = new System.Drawing.Point(191, 51);
            this.labelControl_MainSalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MainSalePrice.Name = "labelControl_MainSalePrice";
            this.labelControl_MainSalePrice.Size = new System.Drawing.Size(170, 13);
            this.labelControl_MainSalePrice.TabIndex = 76;
            this.labelControl_MainSalePrice.Text = "قیمت فروش بر حسب واحد سنجش :";
            // 
            // textEdit_BaseUOM
            // 
            this.textEdit_BaseUOM.EditValue = "";
            this.textEdit_BaseUOM.Location = new System.Drawing.Point(18, 24);
            this.textEdit_BaseUOM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BaseUOM.Name = "textEdit_BaseUOM";
            this.textEdit_BaseUOM.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_BaseUOM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_BaseUOM.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BaseUOM.Properties.MaxLength = 50;
            this.textEdit_BaseUOM.Properties.ReadOnly = true;
            this.textEdit_BaseUOM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_BaseUOM.Size = new System.Drawing.Size(168, 20);
            this.textEdit_BaseUOM.TabIndex = 76;
            // 
            // textEdit_MainSalePrice
            // 
            this.textEdit_MainSalePrice.EditValue = "0";
            this.textEdit_MainSalePrice.Location = new System.Drawing.Point(18, 46);
            this.textEdit_MainSalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MainSalePrice.Name = "textEdit_MainSalePrice";
            this.textEdit_MainSalePrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MainSalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MainSalePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MainSalePrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MainSalePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MainSalePrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MainSalePrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MainSalePrice.Properties.Mask.BeepOnError = true;
            this.textEdit_MainSalePrice.Properties.Mask.EditMask = "N0";
            this.textEdit_MainSalePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MainSalePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MainSalePrice.Properties.MaxLength = 13;
            this.textEdit_MainSalePrice.Properties.ReadOnly = true;
            this.textEdit_MainSalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MainSalePrice.Size = new System.Drawing.Size(168, 20);
            this.textEdit_MainSalePrice.TabIndex = 75;
            // 
            // labelControl_BaseUOM
            // 
            this.labelControl_BaseUOM.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BaseUOM.Appearance.Options.UseFont = true;
            this.labelControl_BaseUOM.Location = new System.Drawing.Point(191, 29);
            this.labelControl_BaseUOM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BaseUOM.Name = "labelControl_BaseUOM";
            this.labelControl_BaseUOM.Size = new System.Drawing.Size(67, 13);
            this.labelControl_BaseUOM.TabIndex = 75;
            this.labelControl_BaseUOM.Text = "واحد سنجش :";
            // 
            // simpleButton_ProductCode
            // 
            this.simpleButton_ProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ProductCode.Appearance.Options.UseFont = true;
            this.simpleButton_ProductCode.Location = new System.Drawing.Point(43, 111);
            this.simpleButton_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ProductCode.Name = "simpleButton_ProductCode";
            this.simpleButton_ProductCode.Size = new System.Drawing.Size(27, 19);
            this.simpleButton_ProductCode.TabIndex = 75;
            this.simpleButton_ProductCode.Text = "...";
            this.simpleButton_ProductCode.ToolTip = "تولید کد اتوماتیک";
            this.simpleButton_ProductCode.Click += new System.EventHandler(this.simpleButton_ProductCode_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // simpleButton_FewInUOMHelp
            // 
            this.simpleButton_FewInUOMHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_FewInUOMHelp.Appearance.Options.UseFont = true;
            this.simpleButton_FewInUOMHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_FewInUOMHelp.ImageOptions.Image")));
            this.simpleButton_FewInUOMHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_FewInUOMHelp.Location = new System.Drawing.Point(43, 39);
            this.simpleButton_FewInUOMHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_FewInUOMHelp.Name = "simpleButton_FewInUOMHelp";
            this.simpleButton_FewInUOMHelp.Size = new System.Drawing.Size(27, 21);
            this.simpleButton_FewInUOMHelp.TabIndex = 76;
            this.simpleButton_FewInUOMHelp.Click += new System.EventHandler(this.simpleButton_FewInUOMHelp_Click);
            // 
            // simpleButton_SalePriceHelp
            // 
            this.simpleButton_SalePriceHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SalePriceHelp.Appearance.Options.UseFont = true;
            this.simpleButton_SalePriceHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SalePriceHelp.ImageOptions.Image")));
            this.simpleButton_SalePriceHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_SalePriceHelp.Location = new System.Drawing.Point(43, 62);
            this.simpleButton_SalePriceHelp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SalePriceHelp.Name = "simpleButton_SalePriceHelp";
            this.simpleButton_SalePriceHelp.Size = new System.Drawing.Size(27, 22);
            this.simpleButton_SalePriceHelp.TabIndex = 77;
            this.simpleButton_SalePriceHelp.Click += new System.EventHandler(this.simpleButton_SalePriceHelp_Click);
            // 
            // labelControl_MasrafkonandehPrice
            // 
            this.labelControl_MasrafkonandehPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MasrafkonandehPrice.Appearance.Options.UseFont = true;
            this.labelControl_MasrafkonandehPrice.Location = new System.Drawing.Point(249, 164);
            this.labelControl_MasrafkonandehPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MasrafkonandehPrice.Name = "labelControl_MasrafkonandehPrice";
            this.labelControl_MasrafkonandehPrice.Size = new System.Drawing.Size(93, 13);
            this.labelControl_MasrafkonandehPrice.TabIndex = 79;
            this.labelControl_MasrafkonandehPrice.Text = "قیمت مصرف کننده :";
            // 
            // textEdit_MasrafkonandehPrice
            // 
            this.textEdit_MasrafkonandehPrice.EditValue = "0";
            this.textEdit_MasrafkonandehPrice.Location = new System.Drawing.Point(78, 160);
            this.textEdit_MasrafkonandehPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MasrafkonandehPrice.Name = "textEdit_MasrafkonandehPrice";
            this.textEdit_MasrafkonandehPrice.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_MasrafkonandehPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MasrafkonandehPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MasrafkonandehPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MasrafkonandehPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MasrafkonandehPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MasrafkonandehPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MasrafkonandehPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_MasrafkonandehPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_MasrafkonandehPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MasrafkonandehPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MasrafkonandehPrice.Properties.MaxLength = 13;
            this.textEdit_MasrafkonandehPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MasrafkonandehPrice.Size = new System.Drawing.Size(166, 20);
            this.textEdit_MasrafkonandehPrice.TabIndex = 78;
            this.textEdit_MasrafkonandehPrice.EditValueChanged += new System.EventHandler(this.textEdit_MasrafkonandehPrice_EditValueChanged);
            this.textEdit_MasrafkonandehPrice.TextChanged += new System.EventHandler(this.textEdit_MasrafkonandehPrice_TextChanged);
            this.textEdit_MasrafkonandehPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_MasrafkonandehPrice_KeyPress);
            // 
            // simpleButton_CalculateByBaseMasrafkonandehPrice
            // 
            this.simpleButton_CalculateByBaseMasrafkonandehPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CalculateByBaseMasrafkonandehPrice.Appearance.Options.UseFont = true;
            this.simpleButton_CalculateByBaseMasrafkonandehPrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CalculateByBaseMasrafkonandehPrice.ImageOptions.Image")));
            this.simpleButton_CalculateByBaseMasrafkonandehPrice.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_CalculateByBaseMasrafkonandehPrice.Location = new System.Drawing.Point(43, 159);
            this.simpleButton_CalculateByBaseMasrafkonandehPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CalculateByBaseMasrafkonandehPrice.Name = "simpleButton_CalculateByBaseMasrafkonandehPrice";
            this.simpleButton_CalculateByBaseMasrafkonandehPrice.Size = new System.Drawing.Size(27, 22);
            this.simpleButton_CalculateByBaseMasrafkonandehPrice.TabIndex = 81;
            this.simpleButton_CalculateByBaseMasrafkonandehPrice.ToolTip = "درج قیمت مصرف کننده بر اساس حاصلضرب مقدار در واحد و قیمت مصرف کننده کالا";
            this.simpleButton_CalculateByBaseMasrafkonandehPrice.Click += new System.EventHandler(this.simpleButton_CalculateByBaseMasrafkonandehPrice_Click);
            // 
            // simpleButton_CalculateByBaseSalePrice
            // 
            this.simpleButton_CalculateByBaseSalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_CalculateByBaseSalePrice.Appearance.Options.UseFont = true;
            this.simpleButton_CalculateByBaseSalePrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CalculateByBaseSalePrice.ImageOptions.Image")));
            this.simpleButton_CalculateByBaseSalePrice.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_CalculateByBaseSalePrice.Location = new System.Drawing.Point(12, 62);
            this.simpleButton_CalculateByBaseSalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_CalculateByBaseSalePrice.Name = "simpleButton_CalculateByBaseSalePrice";
            this.simpleButton_CalculateByBaseSalePrice.Size = new System.Drawing.Size(27, 22);
            this.simpleButton_CalculateByBaseSalePrice.TabIndex = 82;
            this.simpleButton_CalculateByBaseSalePrice.ToolTip = "درج قیمت فروش بر اساس حاصلضرب مقدار در واحد و قیمت فروش کالا";
            this.simpleButton_CalculateByBaseSalePrice.Click += new System.EventHandler(this.simpleButton_CalculateByBaseSalePrice_Click);
            // 
            // SubUOMFrom
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 368);
            this.Controls.Add(this.simpleButton_CalculateByBaseSalePrice);
            this.Controls.Add(this.simpleButton_CalculateByBaseMasrafkonandehPrice);
            this.Controls.Add(this.labelControl_MasrafkonandehPrice);
            this.Controls.Add(this.textEdit_MasrafkonandehPrice);
            this.Controls.Add(this.simpleButton_SalePriceHelp);
            this.Controls.Add(this.simpleButton_FewInUOMHelp);
            this.Controls.Add(this.simpleButton_ProductCode);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.textEdit_Exist);
            this.Controls.Add(this.labelControl_Exist);
            this.Controls.Add(this.textEdit_ProductCode);
            this.Controls.Add(this.labelControl_ProductCode);
            this.Controls.Add(this.textEdit_PercentDiscount);
            this.Controls.Add(this.labelControl_PercentDiscount);
            this.Controls.Add(this.labelControl_SalePrice);
            this.Controls.Add(this.textEdit_SalePrice);
            this.Controls.Add(this.textEdit_FewInUOM);
            this.Controls.Add(this.labelControl_FewInUOM);
            this.Controls.Add(this.simpleButton_SubUOM);
            this.Controls.Add(this.lookUpEdit_SubUOM);
            this.Controls.Add(this.labelControl_SubUOM);
            this.Name = "SubUOMFrom";
            this.Text = "SubUOMFrom";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SubUOMFrom_FormClosing);
            this.Load += new System.EventHandler(this.SubUOMFrom_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_SubUOM, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_SubUOM, 0);
            this.Controls.SetChildIndex(this.simpleButton_SubUOM, 0);
            this.Controls.SetChildIndex(this.labelControl_FewInUOM, 0);
            this.Controls.SetChildIndex(this.textEdit_FewInUOM, 0);
            this.Controls.SetChildIndex(this.textEdit_SalePrice, 0);
            this.Controls.SetChildIndex(this.labelControl_SalePrice, 0);
            this.Controls.SetChildIndex(this.labelControl_PercentDiscount, 0);
            this.Controls.SetChildIndex(this.textEdit_PercentDiscount, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductCode, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductCode, 0);
            this.Controls.SetChildIndex(this.labelControl_Exist, 0);
            this.Controls.SetChildIndex(this.textEdit_Exist, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.simpleButton_ProductCode, 0);
            this.Controls.SetChildIndex(this.simpleButton_FewInUOMHelp, 0);
            this.Controls.SetChildIndex(this.simpleButton_SalePriceHelp, 0);
            this.Controls.SetChildIndex(this.textEdit_MasrafkonandehPrice, 0);
            this.Controls.SetChildIndex(this.labelControl_MasrafkonandehPrice, 0);
            this.Controls.SetChildIndex(this.simpleButton_CalculateByBaseMasrafkonandehPrice, 0);
            this.Controls.SetChildIndex(this.simpleButton_CalculateByBaseSalePrice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FewInUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Exist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MainMasrafkonandehPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MainSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MasrafkonandehPrice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_SubUOM;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubUOM;
        private DevExpress.XtraEditors.LabelControl labelControl_SubUOM;
        private DevExpress.XtraEditors.TextEdit textEdit_FewInUOM;
        private DevExpress.XtraEditors.LabelControl labelControl_FewInUOM;
        private DevExpress.XtraEditors.LabelControl labelControl_SalePrice;
        private DevExpress.XtraEditors.TextEdit textEdit_SalePrice;
        private DevExpress.XtraEditors.TextEdit textEdit_PercentDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl_PercentDiscount;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCode;
        private DevExpress.XtraEditors.TextEdit textEdit_Exist;
        private DevExpress.XtraEditors.LabelControl labelControl_Exist;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_MainSalePrice;
        private DevExpress.XtraEditors.TextEdit textEdit_BaseUOM;
        private DevExpress.XtraEditors.TextEdit textEdit_MainSalePrice;
        private DevExpress.XtraEditors.LabelControl labelControl_BaseUOM;
        private DevExpress.XtraEditors.TextEdit textEdit_MainMasrafkonandehPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_MainMasrafkonandehPrice;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ProductCode;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SalePriceHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FewInUOMHelp;
        private DevExpress.XtraEditors.LabelControl labelControl_MasrafkonandehPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_MasrafkonandehPrice;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CalculateByBaseMasrafkonandehPrice;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CalculateByBaseSalePrice;
    }
}
