namespace Welvevik.WinUI.Forms
{
    partial class ProductQuikeDefineForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductQuikeDefineForm));
            this.simpleButton_Anbar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MainGroup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SubGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SubGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MainGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_DefineType = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_NewProduct = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_BaseUOM = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_ProductCode = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_BaseUOM = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_ProductName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BaseUOM = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SalePrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SalePrice = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_SayerCodhe = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton_Product = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_ProductCodeSelect = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Product = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductCodeSelect = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DefineType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NewProduct)).BeginInit();
            this.groupControl_NewProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BaseUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SayerCodhe)).BeginInit();
            this.groupControl_SayerCodhe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 214);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(667, 52);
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
            // simpleButton_Anbar
            // 
            this.simpleButton_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_Anbar.Appearance.Options.UseFont = true;
            this.simpleButton_Anbar.Location = new System.Drawing.Point(457, 10);
            this.simpleButton_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Anbar.Name = "simpleButton_Anbar";
            this.simpleButton_Anbar.Size = new System.Drawing.Size(25, 18);
            this.simpleButton_Anbar.TabIndex = 19;
            this.simpleButton_Anbar.Text = "...";
            this.simpleButton_Anbar.Click += new System.EventHandler(this.simpleButton_Anbar_Click);
            // 
            // simpleButton_MainGroup
            // 
            this.simpleButton_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_MainGroup.Appearance.Options.UseFont = true;
            this.simpleButton_MainGroup.Location = new System.Drawing.Point(230, 9);
            this.simpleButton_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_MainGroup.Name = "simpleButton_MainGroup";
            this.simpleButton_MainGroup.Size = new System.Drawing.Size(25, 20);
            this.simpleButton_MainGroup.TabIndex = 18;
            this.simpleButton_MainGroup.Text = "...";
            this.simpleButton_MainGroup.Click += new System.EventHandler(this.simpleButton_MainGroup_Click);
            // 
            // simpleButton_SubGroup
            // 
            this.simpleButton_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.simpleButton_SubGroup.Appearance.Options.UseFont = true;
            this.simpleButton_SubGroup.Location = new System.Drawing.Point(4, 10);
            this.simpleButton_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_SubGroup.Name = "simpleButton_SubGroup";
            this.simpleButton_SubGroup.Size = new System.Drawing.Size(25, 18);
            this.simpleButton_SubGroup.TabIndex = 17;
            this.simpleButton_SubGroup.Text = "...";
            this.simpleButton_SubGroup.Click += new System.EventHandler(this.simpleButton_SubGroup_Click);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(255, 9);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(132, 20);
            this.lookUpEdit_MainGroup.TabIndex = 15;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            this.lookUpEdit_MainGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_MainGroup_KeyPress);
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(31, 9);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(132, 20);
            this.lookUpEdit_SubGroup.TabIndex = 16;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            this.lookUpEdit_SubGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_SubGroup_EditValueChanged);
            this.lookUpEdit_SubGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_SubGroup_KeyPress);
            // 
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point(483, 9);
            this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Anbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size(132, 20);
            this.lookUpEdit_Anbar.TabIndex = 14;
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
            this.lookUpEdit_Anbar.EditValueChanged += new System.EventHandler(this.lookUpEdit_Anbar_EditValueChanged);
            this.lookUpEdit_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Anbar_KeyPress);
            // 
            // labelControl_SubGroup
            // 
            this.labelControl_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SubGroup.Appearance.Options.UseFont = true;
            this.labelControl_SubGroup.Location = new System.Drawing.Point(165, 13);
            this.labelControl_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SubGroup.Name = "labelControl_SubGroup";
            this.labelControl_SubGroup.Size = new System.Drawing.Size(58, 13);
            this.labelControl_SubGroup.TabIndex = 13;
            this.labelControl_SubGroup.Text = "گروه فرعی :";
            // 
            // labelControl_MainGroup
            // 
            this.labelControl_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MainGroup.Appearance.Options.UseFont = true;
            this.labelControl_MainGroup.Location = new System.Drawing.Point(391, 13);
            this.labelControl_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MainGroup.Name = "labelControl_MainGroup";
            this.labelControl_MainGroup.Size = new System.Drawing.Size(57, 13);
            this.labelControl_MainGroup.TabIndex = 12;
            this.labelControl_MainGroup.Text = "گروه اصلی :";
            // 
            // labelControl_Anbar
            // 
            this.labelControl_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Anbar.Appearance.Options.UseFont = true;
            this.labelControl_Anbar.Location = new System.Drawing.Point(618, 13);
            this.labelControl_Anbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.labelControl_Anbar.Size = new System.Drawing.Size(24, 13);
            this.labelControl_Anbar.TabIndex = 11;
            this.labelControl_Anbar.Text = "انبار :";
            // 
            // radioGroup_DefineType
            // 
            this.radioGroup_DefineType.Location = new System.Drawing.Point(4, 32);
            this.radioGroup_DefineType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_DefineType.Name = "radioGroup_DefineType";
            this.radioGroup_DefineType.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_DefineType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_DefineType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_DefineType.Properties.Columns = 2;
            this.radioGroup_DefineType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "معرفی بعنوان کالای جدید"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "معرفی در سایر کدهای کالای موجود")});
            this.radioGroup_DefineType.Size = new System.Drawing.Size(651, 37);
            this.radioGroup_DefineType.TabIndex = 20;
            this.radioGroup_DefineType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_DefineType_SelectedIndexChanged);
            // 
            // groupControl_NewProduct
            // 
            this.groupControl_NewProduct.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_NewProduct.AppearanceCaption.Options.UseFont = true;
            this.groupControl_NewProduct.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_NewProduct.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_NewProduct.Controls.Add(this.simpleButton_BaseUOM);
            this.groupControl_NewProduct.Controls.Add(this.textEdit_ProductCode);
            this.groupControl_NewProduct.Controls.Add(this.lookUpEdit_BaseUOM);
            this.groupControl_NewProduct.Controls.Add(this.textEdit_ProductName);
            this.groupControl_NewProduct.Controls.Add(this.labelControl_BaseUOM);
            this.groupControl_NewProduct.Controls.Add(this.labelControl_ProductCode);
            this.groupControl_NewProduct.Controls.Add(this.labelControl_SalePrice);
            this.groupControl_NewProduct.Controls.Add(this.labelControl_ProductName);
            this.groupControl_NewProduct.Controls.Add(this.textEdit_SalePrice);
            this.groupControl_NewProduct.Location = new System.Drawing.Point(302, 74);
            this.groupControl_NewProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_NewProduct.Name = "groupControl_NewProduct";
            this.groupControl_NewProduct.Size = new System.Drawing.Size(354, 134);
            this.groupControl_NewProduct.TabIndex = 65;
            this.groupControl_NewProduct.Text = "مشخصات ثبتی بعنوان کالای جدید";
            // 
            // simpleButton_BaseUOM
            // 
            this.simpleButton_BaseUOM.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_BaseUOM.Appearance.Options.UseFont = true;
            this.simpleButton_BaseUOM.Location = new System.Drawing.Point(37, 89);
            this.simpleButton_BaseUOM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_BaseUOM.Name = "simpleButton_BaseUOM";
            this.simpleButton_BaseUOM.Size = new System.Drawing.Size(27, 19);
            this.simpleButton_BaseUOM.TabIndex = 70;
            this.simpleButton_BaseUOM.Text = "...";
            this.simpleButton_BaseUOM.Click += new System.EventHandler(this.simpleButton_BaseUOM_Click);
            // 
            // textEdit_ProductCode
            // 
            this.textEdit_ProductCode.EditValue = "";
            this.textEdit_ProductCode.Location = new System.Drawing.Point(69, 41);
            this.textEdit_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCode.Name = "textEdit_ProductCode";
            this.textEdit_ProductCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCode.Properties.MaxLength = 50;
            this.textEdit_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCode.Size = new System.Drawing.Size(166, 20);
            this.textEdit_ProductCode.TabIndex = 12;
            // 
            // lookUpEdit_BaseUOM
            // 
            this.lookUpEdit_BaseUOM.Location = new System.Drawing.Point(69, 88);
            this.lookUpEdit_BaseUOM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_BaseUOM.Name = "lookUpEdit_BaseUOM";
            this.lookUpEdit_BaseUOM.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_BaseUOM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_BaseUOM.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_BaseUOM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_BaseUOM.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_BaseUOM.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_BaseUOM.TabIndex = 66;
            this.lookUpEdit_BaseUOM.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_BaseUOM_QueryPopUp);
            this.lookUpEdit_BaseUOM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_BaseUOM_KeyPress);
            // 
            // textEdit_ProductName
            // 
            this.textEdit_ProductName.Location = new System.Drawing.Point(4, 20);
            this.textEdit_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductName.Name = "textEdit_ProductName";
            this.textEdit_ProductName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductName.Properties.MaxLength = 255;
            this.textEdit_ProductName.Size = new System.Drawing.Size(231, 20);
            this.textEdit_ProductName.TabIndex = 11;
            // 
            // labelControl_BaseUOM
            // 
            this.labelControl_BaseUOM.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_BaseUOM.Appearance.Options.UseFont = true;
            this.labelControl_BaseUOM.Location = new System.Drawing.Point(241, 92);
            this.labelControl_BaseUOM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BaseUOM.Name = "labelControl_BaseUOM";
            this.labelControl_BaseUOM.Size = new System.Drawing.Size(67, 13);
            this.labelControl_BaseUOM.TabIndex = 69;
            this.labelControl_BaseUOM.Text = "واحد سنجش :";
            // 
            // labelControl_ProductCode
            // 
            this.labelControl_ProductCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductCode.Location = new System.Drawing.Point(241, 44);
            this.labelControl_ProductCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCode.Name = "labelControl_ProductCode";
            this.labelControl_ProductCode.Size = new System.Drawing.Size(36, 13);
            this.labelControl_ProductCode.TabIndex = 10;
            this.labelControl_ProductCode.Text = "کد کالا :";
            // 
            // labelControl_SalePrice
            // 
            this.labelControl_SalePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SalePrice.Appearance.Options.UseFont = true;
            this.labelControl_SalePrice.Location = new System.Drawing.Point(241, 67);
            this.labelControl_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SalePrice.Name = "labelControl_SalePrice";
            this.labelControl_SalePrice.Size = new System.Drawing.Size(104, 13);
            this.labelControl_SalePrice.TabIndex = 68;
            this.labelControl_SalePrice.Text = "قیمت فروش روی کالا :";
            // 
            // labelControl_ProductName
            // 
            this.labelControl_ProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductName.Location = new System.Drawing.Point(241, 23);
            this.labelControl_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductName.Name = "labelControl_ProductName";
            this.labelControl_ProductName.Size = new System.Drawing.Size(38, 13);
            this.labelControl_ProductName.TabIndex = 9;
            this.labelControl_ProductName.Text = "نام کالا :";
            // 
            // textEdit_SalePrice
            // 
            this.textEdit_SalePrice.EditValue = "0";
            this.textEdit_SalePrice.Location = new System.Drawing.Point(110, 64);
            this.textEdit_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalePrice.Name = "textEdit_SalePrice";
            this.textEdit_SalePrice.Parmida_ActivePlusMultiKeys = true;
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
            this.textEdit_SalePrice.Size = new System.Drawing.Size(126, 20);
            this.textEdit_SalePrice.TabIndex = 67;
            this.textEdit_SalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SalePrice_KeyPress);
            // 
            // groupControl_SayerCodhe
            // 
            this.groupControl_SayerCodhe.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_SayerCodhe.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SayerCodhe.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_SayerCodhe.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_SayerCodhe.Controls.Add(this.simpleButton_Product);
            this.groupControl_SayerCodhe.Controls.Add(this.textEdit_ProductCodeSelect);
            this.groupControl_SayerCodhe.Controls.Add(this.lookUpEdit_Product);
            this.groupControl_SayerCodhe.Controls.Add(this.labelControl_Product);
            this.groupControl_SayerCodhe.Controls.Add(this.labelControl_ProductCodeSelect);
            this.groupControl_SayerCodhe.Location = new System.Drawing.Point(4, 74);
            this.groupControl_SayerCodhe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_SayerCodhe.Name = "groupControl_SayerCodhe";
            this.groupControl_SayerCodhe.Size = new System.Drawing.Size(292, 134);
            this.groupControl_SayerCodhe.TabIndex = 71;
            this.groupControl_SayerCodhe.Text = "ثبت در قسمت سایر کدهای کالای زیر";
            // 
            // simpleButton_Product
            // 
            this.simpleButton_Product.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Product.Appearance.Options.UseFont = true;
            this.simpleButton_Product.Location = new System.Drawing.Point(5, 23);
            this.simpleButton_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Product.Name = "simpleButton_Product";
            this.simpleButton_Product.Size = new System.Drawing.Size(27, 19);
            this.simpleButton_Product.TabIndex = 70;
            this.simpleButton_Product.Text = "...";
            this.simpleButton_Product.Click += new System.EventHandler(this.simpleButton_Product_Click);
            // 
            // textEdit_ProductCodeSelect
            // 
            this.textEdit_ProductCodeSelect.EditValue = "";
            this.textEdit_ProductCodeSelect.Location = new System.Drawing.Point(38, 46);
            this.textEdit_ProductCodeSelect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductCodeSelect.Name = "textEdit_ProductCodeSelect";
            this.textEdit_ProductCodeSelect.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductCodeSelect.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductCodeSelect.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductCodeSelect.Properties.MaxLength = 50;
            this.textEdit_ProductCodeSelect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductCodeSelect.Size = new System.Drawing.Size(166, 20);
            this.textEdit_ProductCodeSelect.TabIndex = 12;
            this.textEdit_ProductCodeSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_ProductCodeSelect_KeyDown);
            // 
            // lookUpEdit_Product
            // 
            this.lookUpEdit_Product.Location = new System.Drawing.Point(38, 23);
            this.lookUpEdit_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Product.Name = "lookUpEdit_Product";
            this.lookUpEdit_Product.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Product.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Product.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Product.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEdit_Product.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_Product.TabIndex = 66;
            this.lookUpEdit_Product.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Product_QueryPopUp);
            this.lookUpEdit_Product.EditValueChanged += new System.EventHandler(this.lookUpEdit_Product_EditValueChanged);
            this.lookUpEdit_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Product_KeyPress);
            // 
            // labelControl_Product
            // 
            this.labelControl_Product.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Product.Appearance.Options.UseFont = true;
            this.labelControl_Product.Location = new System.Drawing.Point(209, 25);
            this.labelControl_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Product.Name = "labelControl_Product";
            this.labelControl_Product.Size = new System.Drawing.Size(54, 13);
            this.labelControl_Product.TabIndex = 69;
            this.labelControl_Product.Text = "انتخاب کالا :";
            // 
            // labelControl_ProductCodeSelect
            // 
            this.labelControl_ProductCodeSelect.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductCodeSelect.Appearance.Options.UseFont = true;
            this.labelControl_ProductCodeSelect.Location = new System.Drawing.Point(209, 48);
            this.labelControl_ProductCodeSelect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductCodeSelect.Name = "labelControl_ProductCodeSelect";
            this.labelControl_ProductCodeSelect.Size = new System.Drawing.Size(36, 13);
            this.labelControl_ProductCodeSelect.TabIndex = 10;
            this.labelControl_ProductCodeSelect.Text = "کد کالا :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ProductQuikeDefineForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 266);
            this.Controls.Add(this.groupControl_SayerCodhe);
            this.Controls.Add(this.groupControl_NewProduct);
            this.Controls.Add(this.radioGroup_DefineType);
            this.Controls.Add(this.simpleButton_Anbar);
            this.Controls.Add(this.simpleButton_MainGroup);
            this.Controls.Add(this.simpleButton_SubGroup);
            this.Controls.Add(this.lookUpEdit_MainGroup);
            this.Controls.Add(this.lookUpEdit_SubGroup);
            this.Controls.Add(this.lookUpEdit_Anbar);
            this.Controls.Add(this.labelControl_SubGroup);
            this.Controls.Add(this.labelControl_MainGroup);
            this.Controls.Add(this.labelControl_Anbar);
            this.Name = "ProductQuikeDefineForm";
            this.Text = "ProductQuikeDefineForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductQuikeDefineForm_FormClosing);
            this.Load += new System.EventHandler(this.ProductQuikeDefineForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Anbar, 0);
            this.Controls.SetChildIndex(this.labelControl_MainGroup, 0);
            this.Controls.SetChildIndex(this.labelControl_SubGroup, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Anbar, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_SubGroup, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_MainGroup, 0);
            this.Controls.SetChildIndex(this.simpleButton_SubGroup, 0);
            this.Controls.SetChildIndex(this.simpleButton_MainGroup, 0);
            this.Controls.SetChildIndex(this.simpleButton_Anbar, 0);
            this.Controls.SetChildIndex(this.radioGroup_DefineType, 0);
            this.Controls.SetChildIndex(this.groupControl_NewProduct, 0);
            this.Controls.SetChildIndex(this.groupControl_SayerCodhe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DefineType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_NewProduct)).EndInit();
            this.groupControl_NewProduct.ResumeLayout(false);
            this.groupControl_NewProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BaseUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SayerCodhe)).EndInit();
            this.groupControl_SayerCodhe.ResumeLayout(false);
            this.groupControl_SayerCodhe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton_Anbar;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MainGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_MainGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.RadioGroup radioGroup_DefineType;
        private DevExpress.XtraEditors.GroupControl groupControl_NewProduct;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCode;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BaseUOM;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_BaseUOM;
        private DevExpress.XtraEditors.LabelControl labelControl_BaseUOM;
        private DevExpress.XtraEditors.LabelControl labelControl_SalePrice;
        private DevExpress.XtraEditors.TextEdit textEdit_SalePrice;
        private DevExpress.XtraEditors.GroupControl groupControl_SayerCodhe;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Product;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCodeSelect;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Product;
        private DevExpress.XtraEditors.LabelControl labelControl_Product;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCodeSelect;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
