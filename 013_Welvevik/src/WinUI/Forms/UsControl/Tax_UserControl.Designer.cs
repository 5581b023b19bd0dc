namespace Welvevik.WinUI.Forms.UsControl
{
    partial class Tax_UserControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tax_UserControl));
            this.groupControl_MoaddianReal = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_PrivateKeyReal = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_PrivateKeyFileNameReal = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_PrivateKeyFileNameReal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PrivateKeyFileNameReal = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_PubicPrivateMakerReal = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton__PublicPrivateKeyFilePathReal = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_PublicPrivateKeyFilePathReal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl__PublicPrivateKeyFilePathReal = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ShenasehHafezeMaliatiReal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ShenasehHafezeMaliatiReal = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TaxServiceAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TaxServiceAdress = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_SendToTaxType = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_SendToTaxType = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_MoaddianTest = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_PrivateKeyTest = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_PrivateKeyFileNameTest = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_PrivateKeyFileNameTest = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PrivateKeyFileNameTest = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_PubicPrivateMakerTest = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton__PublicPrivateKeyFilePathTest = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_PublicPrivateKeyFilePathTest = new DevExpress.XtraEditors.TextEdit();
            this.labelControl__PublicPrivateKeyFilePathTest = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ShenasehHafezeMaliatiTest = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ShenasehHafezeMaliatiTest = new DevExpress.XtraEditors.LabelControl();
            this.xtraFolderBrowserDialog1 = new DevExpress.XtraEditors.XtraFolderBrowserDialog(this.components);
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.textEdit_TAXRealPageAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TAXRealPageAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TAXTestPageAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TAXTestPageAddress = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ResponseFromTAXDelayBySecond = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_ResponseFromTAXDelayBySecond = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MoaddianReal)).BeginInit();
            this.groupControl_MoaddianReal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_PrivateKeyReal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrivateKeyFileNameReal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PublicPrivateKeyFilePathReal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehHafezeMaliatiReal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaxServiceAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_SendToTaxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SendToTaxType)).BeginInit();
            this.groupControl_SendToTaxType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MoaddianTest)).BeginInit();
            this.groupControl_MoaddianTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_PrivateKeyTest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrivateKeyFileNameTest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PublicPrivateKeyFilePathTest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehHafezeMaliatiTest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TAXRealPageAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TAXTestPageAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ResponseFromTAXDelayBySecond.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_MoaddianReal
            // 
            this.groupControl_MoaddianReal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_MoaddianReal.Controls.Add(this.memoEdit_PrivateKeyReal);
            this.groupControl_MoaddianReal.Controls.Add(this.simpleButton_PrivateKeyFileNameReal);
            this.groupControl_MoaddianReal.Controls.Add(this.textEdit_PrivateKeyFileNameReal);
            this.groupControl_MoaddianReal.Controls.Add(this.labelControl_PrivateKeyFileNameReal);
            this.groupControl_MoaddianReal.Controls.Add(this.simpleButton_PubicPrivateMakerReal);
            this.groupControl_MoaddianReal.Controls.Add(this.simpleButton__PublicPrivateKeyFilePathReal);
            this.groupControl_MoaddianReal.Controls.Add(this.textEdit_PublicPrivateKeyFilePathReal);
            this.groupControl_MoaddianReal.Controls.Add(this.labelControl__PublicPrivateKeyFilePathReal);
            this.groupControl_MoaddianReal.Controls.Add(this.textEdit_ShenasehHafezeMaliatiReal);
            this.groupControl_MoaddianReal.Controls.Add(this.labelControl_ShenasehHafezeMaliatiReal);
            this.groupControl_MoaddianReal.Location = new System.Drawing.Point(5, 114);
            this.groupControl_MoaddianReal.Name = "groupControl_MoaddianReal";
            this.groupControl_MoaddianReal.Size = new System.Drawing.Size(750, 265);
            this.groupControl_MoaddianReal.TabIndex = 43;
            this.groupControl_MoaddianReal.Text = "مشخصات صورتحساب مالیاتی (کارپوشه واقعی)";
            // 
            // memoEdit_PrivateKeyReal
            // 
            this.memoEdit_PrivateKeyReal.Location = new System.Drawing.Point(5, 111);
            this.memoEdit_PrivateKeyReal.Name = "memoEdit_PrivateKeyReal";
            this.memoEdit_PrivateKeyReal.Wellenia_ActivePlusMultiKeys = false;
            this.memoEdit_PrivateKeyReal.Properties.ReadOnly = true;
            this.memoEdit_PrivateKeyReal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.memoEdit_PrivateKeyReal.Size = new System.Drawing.Size(739, 149);
            this.memoEdit_PrivateKeyReal.TabIndex = 63;
            this.memoEdit_PrivateKeyReal.EditValueChanged += new System.EventHandler(this.memoEdit_PrivateKeyReal_EditValueChanged);
            // 
            // simpleButton_PrivateKeyFileNameReal
            // 
            this.simpleButton_PrivateKeyFileNameReal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PrivateKeyFileNameReal.Appearance.Options.UseFont = true;
            this.simpleButton_PrivateKeyFileNameReal.Location = new System.Drawing.Point(11, 86);
            this.simpleButton_PrivateKeyFileNameReal.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_PrivateKeyFileNameReal.Name = "simpleButton_PrivateKeyFileNameReal";
            this.simpleButton_PrivateKeyFileNameReal.Size = new System.Drawing.Size(22, 20);
            this.simpleButton_PrivateKeyFileNameReal.TabIndex = 62;
            this.simpleButton_PrivateKeyFileNameReal.Text = "...";
            this.simpleButton_PrivateKeyFileNameReal.ToolTip = "انتخاب فایل کلید خصوصی موجود در مسیر ذکر شده";
            this.simpleButton_PrivateKeyFileNameReal.Click += new System.EventHandler(this.simpleButton_PrivateKeyFileNameReal_Click);
            // 
            // textEdit_PrivateKeyFileNameReal
            // 
            this.textEdit_PrivateKeyFileNameReal.Location = new System.Drawing.Point(37, 86);
            this.textEdit_PrivateKeyFileNameReal.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_PrivateKeyFileNameReal.Name = "textEdit_PrivateKeyFileNameReal";
            this.textEdit_PrivateKeyFileNameReal.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PrivateKeyFileNameReal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrivateKeyFileNameReal.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PrivateKeyFileNameReal.Properties.MaxLength = 6;
            this.textEdit_PrivateKeyFileNameReal.Properties.ReadOnly = true;
            this.textEdit_PrivateKeyFileNameReal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PrivateKeyFileNameReal.Size = new System.Drawing.Size(534, 20);
            this.textEdit_PrivateKeyFileNameReal.TabIndex = 61;
            // 
            // labelControl_PrivateKeyFileNameReal
            // 
            this.labelControl_PrivateKeyFileNameReal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PrivateKeyFileNameReal.Appearance.Options.UseFont = true;
            this.labelControl_PrivateKeyFileNameReal.Location = new System.Drawing.Point(575, 90);
            this.labelControl_PrivateKeyFileNameReal.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PrivateKeyFileNameReal.Name = "labelControl_PrivateKeyFileNameReal";
            this.labelControl_PrivateKeyFileNameReal.Size = new System.Drawing.Size(124, 13);
            this.labelControl_PrivateKeyFileNameReal.TabIndex = 60;
            this.labelControl_PrivateKeyFileNameReal.Text = "انتخاب فایل کلید خصوصی :";
            this.labelControl_PrivateKeyFileNameReal.ToolTip = "انتخاب فایل PrivateKey.txt";
            // 
            // simpleButton_PubicPrivateMakerReal
            // 
            this.simpleButton_PubicPrivateMakerReal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PubicPrivateMakerReal.Appearance.Options.UseFont = true;
            this.simpleButton_PubicPrivateMakerReal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PubicPrivateMakerReal.ImageOptions.Image")));
            this.simpleButton_PubicPrivateMakerReal.Location = new System.Drawing.Point(11, 37);
            this.simpleButton_PubicPrivateMakerReal.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_PubicPrivateMakerReal.Name = "simpleButton_PubicPrivateMakerReal";
            this.simpleButton_PubicPrivateMakerReal.Size = new System.Drawing.Size(268, 42);
            this.simpleButton_PubicPrivateMakerReal.TabIndex = 59;
            this.simpleButton_PubicPrivateMakerReal.Text = "تولید فایل کلید عمومی و خصوصی";
            this.simpleButton_PubicPrivateMakerReal.Click += new System.EventHandler(this.simpleButton_PubicPrivateMakerReal_Click);
            // 
            // simpleButton__PublicPrivateKeyFilePathReal
            // 
            this.simpleButton__PublicPrivateKeyFilePathReal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton__PublicPrivateKeyFilePathReal.Appearance.Options.UseFont = true;
            this.simpleButton__PublicPrivateKeyFilePathReal.Location = new System.Drawing.Point(280, 59);
            this.simpleButton__PublicPrivateKeyFilePathReal.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton__PublicPrivateKeyFilePathReal.Name = "simpleButton__PublicPrivateKeyFilePathReal";
            this.simpleButton__PublicPrivateKeyFilePathReal.Size = new System.Drawing.Size(22, 20);
            this.simpleButton__PublicPrivateKeyFilePathReal.TabIndex = 46;
            this.simpleButton__PublicPrivateKeyFilePathReal.Text = "...";
            this.simpleButton__PublicPrivateKeyFilePathReal.ToolTip = "مسیر فایل کلید عمومی و خصوصی کارپوشه واقعی";
            this.simpleButton__PublicPrivateKeyFilePathReal.Click += new System.EventHandler(this.simpleButton__PublicPrivateKeyFilePathReal_Click);
            // 
            // textEdit_PublicPrivateKeyFilePathReal
            // 
            this.textEdit_PublicPrivateKeyFilePathReal.Location = new System.Drawing.Point(304, 59);
            this.textEdit_PublicPrivateKeyFilePathReal.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_PublicPrivateKeyFilePathReal.Name = "textEdit_PublicPrivateKeyFilePathReal";
            this.textEdit_PublicPrivateKeyFilePathReal.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PublicPrivateKeyFilePathReal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PublicPrivateKeyFilePathReal.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PublicPrivateKeyFilePathReal.Properties.MaxLength = 6;
            this.textEdit_PublicPrivateKeyFilePathReal.Properties.ReadOnly = true;
            this.textEdit_PublicPrivateKeyFilePathReal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PublicPrivateKeyFilePathReal.Size = new System.Drawing.Size(267, 20);
            this.textEdit_PublicPrivateKeyFilePathReal.TabIndex = 45;
            // 
            // labelControl__PublicPrivateKeyFilePathReal
            // 
            this.labelControl__PublicPrivateKeyFilePathReal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl__PublicPrivateKeyFilePathReal.Appearance.Options.UseFont = true;
            this.labelControl__PublicPrivateKeyFilePathReal.Location = new System.Drawing.Point(575, 63);
            this.labelControl__PublicPrivateKeyFilePathReal.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl__PublicPrivateKeyFilePathReal.Name = "labelControl__PublicPrivateKeyFilePathReal";
            this.labelControl__PublicPrivateKeyFilePathReal.Size = new System.Drawing.Size(169, 13);
            this.labelControl__PublicPrivateKeyFilePathReal.TabIndex = 44;
            this.labelControl__PublicPrivateKeyFilePathReal.Text = "مسیر فایل کلید عمومی و خصوصی :";
            // 
            // textEdit_ShenasehHafezeMaliatiReal
            // 
            this.textEdit_ShenasehHafezeMaliatiReal.Location = new System.Drawing.Point(448, 33);
            this.textEdit_ShenasehHafezeMaliatiReal.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_ShenasehHafezeMaliatiReal.Name = "textEdit_ShenasehHafezeMaliatiReal";
            this.textEdit_ShenasehHafezeMaliatiReal.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ShenasehHafezeMaliatiReal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ShenasehHafezeMaliatiReal.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ShenasehHafezeMaliatiReal.Properties.MaxLength = 6;
            this.textEdit_ShenasehHafezeMaliatiReal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ShenasehHafezeMaliatiReal.Size = new System.Drawing.Size(123, 20);
            this.textEdit_ShenasehHafezeMaliatiReal.TabIndex = 41;
            this.textEdit_ShenasehHafezeMaliatiReal.ToolTip = "تنظیم سراسری";
            this.textEdit_ShenasehHafezeMaliatiReal.EditValueChanged += new System.EventHandler(this.textEdit_ShenasehHafezeMaliatiReal_EditValueChanged);
            // 
            // labelControl_ShenasehHafezeMaliatiReal
            // 
            this.labelControl_ShenasehHafezeMaliatiReal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ShenasehHafezeMaliatiReal.Appearance.Options.UseFont = true;
            this.labelControl_ShenasehHafezeMaliatiReal.Location = new System.Drawing.Point(575, 37);
            this.labelControl_ShenasehHafezeMaliatiReal.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ShenasehHafezeMaliatiReal.Name = "labelControl_ShenasehHafezeMaliatiReal";
            this.labelControl_ShenasehHafezeMaliatiReal.Size = new System.Drawing.Size(110, 13);
            this.labelControl_ShenasehHafezeMaliatiReal.TabIndex = 40;
            this.labelControl_ShenasehHafezeMaliatiReal.Text = "شناسه حافظه مالیاتی :";
            // 
            // textEdit_TaxServiceAddress
            // 
            this.textEdit_TaxServiceAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_TaxServiceAddress.Location = new System.Drawing.Point(12, 64);
            this.textEdit_TaxServiceAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_TaxServiceAddress.Name = "textEdit_TaxServiceAddress";
            this.textEdit_TaxServiceAddress.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TaxServiceAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TaxServiceAddress.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TaxServiceAddress.Properties.MaxLength = 150;
            this.textEdit_TaxServiceAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TaxServiceAddress.Size = new System.Drawing.Size(329, 20);
            this.textEdit_TaxServiceAddress.TabIndex = 43;
            this.textEdit_TaxServiceAddress.ToolTip = "تنظیم سراسری";
            this.textEdit_TaxServiceAddress.EditValueChanged += new System.EventHandler(this.textEdit_TaxServiceAdress_EditValueChanged);
            // 
            // labelControl_TaxServiceAdress
            // 
            this.labelControl_TaxServiceAdress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_TaxServiceAdress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TaxServiceAdress.Appearance.Options.UseFont = true;
            this.labelControl_TaxServiceAdress.Location = new System.Drawing.Point(345, 68);
            this.labelControl_TaxServiceAdress.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_TaxServiceAdress.Name = "labelControl_TaxServiceAdress";
            this.labelControl_TaxServiceAdress.Size = new System.Drawing.Size(73, 13);
            this.labelControl_TaxServiceAdress.TabIndex = 42;
            this.labelControl_TaxServiceAdress.Text = "آدرس سرویس :";
            // 
            // radioGroup_SendToTaxType
            // 
            this.radioGroup_SendToTaxType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_SendToTaxType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_SendToTaxType.Name = "radioGroup_SendToTaxType";
            this.radioGroup_SendToTaxType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_SendToTaxType.Properties.Columns = 2;
            this.radioGroup_SendToTaxType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کارپوشه واقعی", true, 0),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کارپوشه آزمایشی", true, 1)});
            this.radioGroup_SendToTaxType.Size = new System.Drawing.Size(245, 48);
            this.radioGroup_SendToTaxType.TabIndex = 44;
            this.radioGroup_SendToTaxType.ToolTip = "تنظیم سراسری";
            this.radioGroup_SendToTaxType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_SendToTaxType_SelectedIndexChanged);
            // 
            // groupControl_SendToTaxType
            // 
            this.groupControl_SendToTaxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_SendToTaxType.Controls.Add(this.radioGroup_SendToTaxType);
            this.groupControl_SendToTaxType.Location = new System.Drawing.Point(500, 11);
            this.groupControl_SendToTaxType.Name = "groupControl_SendToTaxType";
            this.groupControl_SendToTaxType.Size = new System.Drawing.Size(249, 70);
            this.groupControl_SendToTaxType.TabIndex = 46;
            this.groupControl_SendToTaxType.Text = "نوع ارسال صورتحساب به سامانه مؤدیان";
            // 
            // groupControl_MoaddianTest
            // 
            this.groupControl_MoaddianTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_MoaddianTest.Controls.Add(this.memoEdit_PrivateKeyTest);
            this.groupControl_MoaddianTest.Controls.Add(this.simpleButton_PrivateKeyFileNameTest);
            this.groupControl_MoaddianTest.Controls.Add(this.textEdit_PrivateKeyFileNameTest);
            this.groupControl_MoaddianTest.Controls.Add(this.labelControl_PrivateKeyFileNameTest);
            this.groupControl_MoaddianTest.Controls.Add(this.simpleButton_PubicPrivateMakerTest);
            this.groupControl_MoaddianTest.Controls.Add(this.simpleButton__PublicPrivateKeyFilePathTest);
            this.groupControl_MoaddianTest.Controls.Add(this.textEdit_PublicPrivateKeyFilePathTest);
            this.groupControl_MoaddianTest.Controls.Add(this.labelControl__PublicPrivateKeyFilePathTest);
            this.groupControl_MoaddianTest.Controls.Add(this.textEdit_ShenasehHafezeMaliatiTest);
            this.groupControl_MoaddianTest.Controls.Add(this.labelControl_ShenasehHafezeMaliatiTest);
            this.groupControl_MoaddianTest.Location = new System.Drawing.Point(5, 385);
            this.groupControl_MoaddianTest.Name = "groupControl_MoaddianTest";
            this.groupControl_MoaddianTest.Size = new System.Drawing.Size(750, 266);
            this.groupControl_MoaddianTest.TabIndex = 63;
            this.groupControl_MoaddianTest.Text = "مشخصات صورتحساب مالیاتی (کارپوشه آزمایشی)";
            // 
            // memoEdit_PrivateKeyTest
            // 
            this.memoEdit_PrivateKeyTest.Location = new System.Drawing.Point(5, 110);
            this.memoEdit_PrivateKeyTest.Name = "memoEdit_PrivateKeyTest";
            this.memoEdit_PrivateKeyTest.Wellenia_ActivePlusMultiKeys = false;
            this.memoEdit_PrivateKeyTest.Properties.ReadOnly = true;
            this.memoEdit_PrivateKeyTest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.memoEdit_PrivateKeyTest.Size = new System.Drawing.Size(739, 149);
            this.memoEdit_PrivateKeyTest.TabIndex = 64;
            this.memoEdit_PrivateKeyTest.EditValueChanged += new System.EventHandler(this.memoEdit_PrivateKeyTest_EditValueChanged);
            // 
            // simpleButton_PrivateKeyFileNameTest
            // 
            this.simpleButton_PrivateKeyFileNameTest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PrivateKeyFileNameTest.Appearance.Options.UseFont = true;
            this.simpleButton_PrivateKeyFileNameTest.Location = new System.Drawing.Point(7, 85);
            this.simpleButton_PrivateKeyFileNameTest.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_PrivateKeyFileNameTest.Name = "simpleButton_PrivateKeyFileNameTest";
            this.simpleButton_PrivateKeyFileNameTest.Size = new System.Drawing.Size(22, 20);
            this.simpleButton_PrivateKeyFileNameTest.TabIndex = 62;
            this.simpleButton_PrivateKeyFileNameTest.Text = "...";
            this.simpleButton_PrivateKeyFileNameTest.ToolTip = "انتخاب فایل کلید خصوصی موجود در مسیر ذکر شده";
            this.simpleButton_PrivateKeyFileNameTest.Click += new System.EventHandler(this.simpleButton_PrivateKeyFileNameTest_Click);
            // 
            // textEdit_PrivateKeyFileNameTest
            // 
            this.textEdit_PrivateKeyFileNameTest.Location = new System.Drawing.Point(36, 85);
            this.textEdit_PrivateKeyFileNameTest.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_PrivateKeyFileNameTest.Name = "textEdit_PrivateKeyFileNameTest";
            this.textEdit_PrivateKeyFileNameTest.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PrivateKeyFileNameTest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrivateKeyFileNameTest.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PrivateKeyFileNameTest.Properties.MaxLength = 6;
            this.textEdit_PrivateKeyFileNameTest.Properties.ReadOnly = true;
            this.textEdit_PrivateKeyFileNameTest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PrivateKeyFileNameTest.Size = new System.Drawing.Size(538, 20);
            this.textEdit_PrivateKeyFileNameTest.TabIndex = 61;
            // 
            // labelControl_PrivateKeyFileNameTest
            // 
            this.labelControl_PrivateKeyFileNameTest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PrivateKeyFileNameTest.Appearance.Options.UseFont = true;
            this.labelControl_PrivateKeyFileNameTest.Location = new System.Drawing.Point(578, 89);
            this.labelControl_PrivateKeyFileNameTest.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_PrivateKeyFileNameTest.Name = "labelControl_PrivateKeyFileNameTest";
            this.labelControl_PrivateKeyFileNameTest.Size = new System.Drawing.Size(124, 13);
            this.labelControl_PrivateKeyFileNameTest.TabIndex = 60;
            this.labelControl_PrivateKeyFileNameTest.Text = "انتخاب فایل کلید خصوصی :";
            this.labelControl_PrivateKeyFileNameTest.ToolTip = "انتخاب فایل PrivateKey.txt";
            // 
            // simpleButton_PubicPrivateMakerTest
            // 
            this.simpleButton_PubicPrivateMakerTest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PubicPrivateMakerTest.Appearance.Options.UseFont = true;
            this.simpleButton_PubicPrivateMakerTest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PubicPrivateMakerTest.ImageOptions.Image")));
            this.simpleButton_PubicPrivateMakerTest.Location = new System.Drawing.Point(7, 35);
            this.simpleButton_PubicPrivateMakerTest.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_PubicPrivateMakerTest.Name = "simpleButton_PubicPrivateMakerTest";
            this.simpleButton_PubicPrivateMakerTest.Size = new System.Drawing.Size(272, 48);
            this.simpleButton_PubicPrivateMakerTest.TabIndex = 59;
            this.simpleButton_PubicPrivateMakerTest.Text = "تولید فایل کلید عمومی و خصوصی کارپوشه آزمایشی";
            this.simpleButton_PubicPrivateMakerTest.Click += new System.EventHandler(this.simpleButton_PubicPrivateMakerTest_Click);
            // 
            // simpleButton__PublicPrivateKeyFilePathTest
            // 
            this.simpleButton__PublicPrivateKeyFilePathTest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton__PublicPrivateKeyFilePathTest.Appearance.Options.UseFont = true;
            this.simpleButton__PublicPrivateKeyFilePathTest.Location = new System.Drawing.Point(283, 58);
            this.simpleButton__PublicPrivateKeyFilePathTest.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton__PublicPrivateKeyFilePathTest.Name = "simpleButton__PublicPrivateKeyFilePathTest";
            this.simpleButton__PublicPrivateKeyFilePathTest.Size = new System.Drawing.Size(22, 20);
            this.simpleButton__PublicPrivateKeyFilePathTest.TabIndex = 46;
            this.simpleButton__PublicPrivateKeyFilePathTest.Text = "...";
            this.simpleButton__PublicPrivateKeyFilePathTest.ToolTip = "مسیر فایل کلید عمومی و خصوصی کارپوشه آزمایشی";
            this.simpleButton__PublicPrivateKeyFilePathTest.Click += new System.EventHandler(this.simpleButton__PublicPrivateKeyFilePathTest_Click);
            // 
            // textEdit_PublicPrivateKeyFilePathTest
            // 
            this.textEdit_PublicPrivateKeyFilePathTest.Location = new System.Drawing.Point(307, 58);
            this.textEdit_PublicPrivateKeyFilePathTest.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_PublicPrivateKeyFilePathTest.Name = "textEdit_PublicPrivateKeyFilePathTest";
            this.textEdit_PublicPrivateKeyFilePathTest.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PublicPrivateKeyFilePathTest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PublicPrivateKeyFilePathTest.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PublicPrivateKeyFilePathTest.Properties.MaxLength = 6;
            this.textEdit_PublicPrivateKeyFilePathTest.Properties.ReadOnly = true;
            this.textEdit_PublicPrivateKeyFilePathTest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PublicPrivateKeyFilePathTest.Size = new System.Drawing.Size(267, 20);
            this.textEdit_PublicPrivateKeyFilePathTest.TabIndex = 45;
            // 
            // labelControl__PublicPrivateKeyFilePathTest
            // 
            this.labelControl__PublicPrivateKeyFilePathTest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl__PublicPrivateKeyFilePathTest.Appearance.Options.UseFont = true;
            this.labelControl__PublicPrivateKeyFilePathTest.Location = new System.Drawing.Point(578, 62);
            this.labelControl__PublicPrivateKeyFilePathTest.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl__PublicPrivateKeyFilePathTest.Name = "labelControl__PublicPrivateKeyFilePathTest";
            this.labelControl__PublicPrivateKeyFilePathTest.Size = new System.Drawing.Size(169, 13);
            this.labelControl__PublicPrivateKeyFilePathTest.TabIndex = 44;
            this.labelControl__PublicPrivateKeyFilePathTest.Text = "مسیر فایل کلید عمومی و خصوصی :";
            // 
            // textEdit_ShenasehHafezeMaliatiTest
            // 
            this.textEdit_ShenasehHafezeMaliatiTest.Location = new System.Drawing.Point(451, 31);
            this.textEdit_ShenasehHafezeMaliatiTest.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_ShenasehHafezeMaliatiTest.Name = "textEdit_ShenasehHafezeMaliatiTest";
            this.textEdit_ShenasehHafezeMaliatiTest.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ShenasehHafezeMaliatiTest.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ShenasehHafezeMaliatiTest.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ShenasehHafezeMaliatiTest.Properties.MaxLength = 6;
            this.textEdit_ShenasehHafezeMaliatiTest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ShenasehHafezeMaliatiTest.Size = new System.Drawing.Size(123, 20);
            this.textEdit_ShenasehHafezeMaliatiTest.TabIndex = 41;
            this.textEdit_ShenasehHafezeMaliatiTest.ToolTip = "تنظیم سراسری";
            this.textEdit_ShenasehHafezeMaliatiTest.EditValueChanged += new System.EventHandler(this.textEdit_ShenasehHafezeMaliatiTest_EditValueChanged);
            // 
            // labelControl_ShenasehHafezeMaliatiTest
            // 
            this.labelControl_ShenasehHafezeMaliatiTest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ShenasehHafezeMaliatiTest.Appearance.Options.UseFont = true;
            this.labelControl_ShenasehHafezeMaliatiTest.Location = new System.Drawing.Point(578, 35);
            this.labelControl_ShenasehHafezeMaliatiTest.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_ShenasehHafezeMaliatiTest.Name = "labelControl_ShenasehHafezeMaliatiTest";
            this.labelControl_ShenasehHafezeMaliatiTest.Size = new System.Drawing.Size(110, 13);
            this.labelControl_ShenasehHafezeMaliatiTest.TabIndex = 40;
            this.labelControl_ShenasehHafezeMaliatiTest.Text = "شناسه حافظه مالیاتی :";
            // 
            // xtraFolderBrowserDialog1
            // 
            this.xtraFolderBrowserDialog1.SelectedPath = "xtraFolderBrowserDialog1";
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // textEdit_TAXRealPageAddress
            // 
            this.textEdit_TAXRealPageAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_TAXRealPageAddress.EditValue = "https://tp.tax.gov.ir/req";
            this.textEdit_TAXRealPageAddress.Location = new System.Drawing.Point(12, 16);
            this.textEdit_TAXRealPageAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_TAXRealPageAddress.Name = "textEdit_TAXRealPageAddress";
            this.textEdit_TAXRealPageAddress.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TAXRealPageAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TAXRealPageAddress.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TAXRealPageAddress.Properties.MaxLength = 6;
            this.textEdit_TAXRealPageAddress.Properties.ReadOnly = true;
            this.textEdit_TAXRealPageAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TAXRealPageAddress.Size = new System.Drawing.Size(192, 20);
            this.textEdit_TAXRealPageAddress.TabIndex = 65;
            // 
            // labelControl_TAXRealPageAddress
            // 
            this.labelControl_TAXRealPageAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_TAXRealPageAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TAXRealPageAddress.Appearance.Options.UseFont = true;
            this.labelControl_TAXRealPageAddress.Location = new System.Drawing.Point(208, 20);
            this.labelControl_TAXRealPageAddress.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_TAXRealPageAddress.Name = "labelControl_TAXRealPageAddress";
            this.labelControl_TAXRealPageAddress.Size = new System.Drawing.Size(105, 13);
            this.labelControl_TAXRealPageAddress.TabIndex = 64;
            this.labelControl_TAXRealPageAddress.Text = "آدرس کارپوشه واقعی :";
            // 
            // textEdit_TAXTestPageAddress
            // 
            this.textEdit_TAXTestPageAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_TAXTestPageAddress.EditValue = "https://sandboxrc.tax.gov.ir/req";
            this.textEdit_TAXTestPageAddress.Location = new System.Drawing.Point(12, 40);
            this.textEdit_TAXTestPageAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_TAXTestPageAddress.Name = "textEdit_TAXTestPageAddress";
            this.textEdit_TAXTestPageAddress.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_TAXTestPageAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TAXTestPageAddress.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TAXTestPageAddress.Properties.MaxLength = 6;
            this.textEdit_TAXTestPageAddress.Properties.ReadOnly = true;
            this.textEdit_TAXTestPageAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TAXTestPageAddress.Size = new System.Drawing.Size(192, 20);
            this.textEdit_TAXTestPageAddress.TabIndex = 67;
            // 
            // labelControl_TAXTestPageAddress
            // 
            this.labelControl_TAXTestPageAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_TAXTestPageAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_TAXTestPageAddress.Appearance.Options.UseFont = true;
            this.labelControl_TAXTestPageAddress.Location = new System.Drawing.Point(208, 44);
            this.labelControl_TAXTestPageAddress.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_TAXTestPageAddress.Name = "labelControl_TAXTestPageAddress";
            this.labelControl_TAXTestPageAddress.Size = new System.Drawing.Size(117, 13);
            this.labelControl_TAXTestPageAddress.TabIndex = 66;
            this.labelControl_TAXTestPageAddress.Text = "آدرس کارپوشه آزمایشی :";
            // 
            // spinEdit_ResponseFromTAXDelayBySecond
            // 
            this.spinEdit_ResponseFromTAXDelayBySecond.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinEdit_ResponseFromTAXDelayBySecond.Location = new System.Drawing.Point(146, 88);
            this.spinEdit_ResponseFromTAXDelayBySecond.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_ResponseFromTAXDelayBySecond.Name = "spinEdit_ResponseFromTAXDelayBySecond";
            this.spinEdit_ResponseFromTAXDelayBySecond.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_ResponseFromTAXDelayBySecond.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_ResponseFromTAXDelayBySecond.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_ResponseFromTAXDelayBySecond.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_ResponseFromTAXDelayBySecond.Properties.Mask.EditMask = "n0";
            this.spinEdit_ResponseFromTAXDelayBySecond.Properties.MaxLength = 3;
            this.spinEdit_ResponseFromTAXDelayBySecond.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.spinEdit_ResponseFromTAXDelayBySecond.Properties.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinEdit_ResponseFromTAXDelayBySecond.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_ResponseFromTAXDelayBySecond.Size = new System.Drawing.Size(46, 20);
            this.spinEdit_ResponseFromTAXDelayBySecond.TabIndex = 69;
            this.spinEdit_ResponseFromTAXDelayBySecond.ToolTip = "تنظیم سراسری";
            this.spinEdit_ResponseFromTAXDelayBySecond.EditValueChanged += new System.EventHandler(this.spinEdit_ResponseFromTAXDelayBySecond_EditValueChanged);
            // 
            // labelControl_ResponseFromTAXDelayBySecond
            // 
            this.labelControl_ResponseFromTAXDelayBySecond.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ResponseFromTAXDelayBySecond.Appearance.Options.UseFont = true;
            this.labelControl_ResponseFromTAXDelayBySecond.Location = new System.Drawing.Point(198, 91);
            this.labelControl_ResponseFromTAXDelayBySecond.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ResponseFromTAXDelayBySecond.Name = "labelControl_ResponseFromTAXDelayBySecond";
            this.labelControl_ResponseFromTAXDelayBySecond.Size = new System.Drawing.Size(220, 13);
            this.labelControl_ResponseFromTAXDelayBySecond.TabIndex = 68;
            this.labelControl_ResponseFromTAXDelayBySecond.Text = "مدت انتظار جهت دریافت پاسخ از سامانه مؤدیان :";
            this.labelControl_ResponseFromTAXDelayBySecond.ToolTip = "چنانچه پیغام در حال ارسال می باشد از سامانه دریافت می نمایید ، بخاطر شلوغی سامانه است و می توانید مدت انتظار را بیشتر نمایید";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(122, 91);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(19, 13);
            this.labelControl1.TabIndex = 70;
            this.labelControl1.Text = "ثانیه";
            // 
            // Tax_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spinEdit_ResponseFromTAXDelayBySecond);
            this.Controls.Add(this.labelControl_ResponseFromTAXDelayBySecond);
            this.Controls.Add(this.textEdit_TAXTestPageAddress);
            this.Controls.Add(this.labelControl_TAXTestPageAddress);
            this.Controls.Add(this.textEdit_TAXRealPageAddress);
            this.Controls.Add(this.labelControl_TAXRealPageAddress);
            this.Controls.Add(this.groupControl_MoaddianTest);
            this.Controls.Add(this.groupControl_SendToTaxType);
            this.Controls.Add(this.groupControl_MoaddianReal);
            this.Controls.Add(this.textEdit_TaxServiceAddress);
            this.Controls.Add(this.labelControl_TaxServiceAdress);
            this.Name = "Tax_UserControl";
            this.Size = new System.Drawing.Size(758, 729);
            this.Load += new System.EventHandler(this.Tax_UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MoaddianReal)).EndInit();
            this.groupControl_MoaddianReal.ResumeLayout(false);
            this.groupControl_MoaddianReal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_PrivateKeyReal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrivateKeyFileNameReal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PublicPrivateKeyFilePathReal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehHafezeMaliatiReal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TaxServiceAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_SendToTaxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SendToTaxType)).EndInit();
            this.groupControl_SendToTaxType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_MoaddianTest)).EndInit();
            this.groupControl_MoaddianTest.ResumeLayout(false);
            this.groupControl_MoaddianTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_PrivateKeyTest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrivateKeyFileNameTest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PublicPrivateKeyFilePathTest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ShenasehHafezeMaliatiTest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TAXRealPageAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TAXTestPageAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ResponseFromTAXDelayBySecond.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_MoaddianReal;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PrivateKeyFileNameReal;
        private DevExpress.XtraEditors.TextEdit textEdit_PrivateKeyFileNameReal;
        private DevExpress.XtraEditors.LabelControl labelControl_PrivateKeyFileNameReal;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PubicPrivateMakerReal;
        private DevExpress.XtraEditors.SimpleButton simpleButton__PublicPrivateKeyFilePathReal;
        private DevExpress.XtraEditors.TextEdit textEdit_PublicPrivateKeyFilePathReal;
        private DevExpress.XtraEditors.LabelControl labelControl__PublicPrivateKeyFilePathReal;
        private DevExpress.XtraEditors.TextEdit textEdit_ShenasehHafezeMaliatiReal;
        private DevExpress.XtraEditors.LabelControl labelControl_ShenasehHafezeMaliatiReal;
        private DevExpress.XtraEditors.TextEdit textEdit_TaxServiceAddress;
        private DevExpress.XtraEditors.LabelControl labelControl_TaxServiceAdress;
        private DevExpress.XtraEditors.RadioGroup radioGroup_SendToTaxType;
        private DevExpress.XtraEditors.GroupControl groupControl_SendToTaxType;
        private DevExpress.XtraEditors.GroupControl groupControl_MoaddianTest;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PrivateKeyFileNameTest;
        private DevExpress.XtraEditors.TextEdit textEdit_PrivateKeyFileNameTest;
        private DevExpress.XtraEditors.LabelControl labelControl_PrivateKeyFileNameTest;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PubicPrivateMakerTest;
        private DevExpress.XtraEditors.SimpleButton simpleButton__PublicPrivateKeyFilePathTest;
        private DevExpress.XtraEditors.TextEdit textEdit_PublicPrivateKeyFilePathTest;
        private DevExpress.XtraEditors.LabelControl labelControl__PublicPrivateKeyFilePathTest;
        private DevExpress.XtraEditors.TextEdit textEdit_ShenasehHafezeMaliatiTest;
        private DevExpress.XtraEditors.LabelControl labelControl_ShenasehHafezeMaliatiTest;
        private DevExpress.XtraEditors.XtraFolderBrowserDialog xtraFolderBrowserDialog1;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private DevExpress.XtraEditors.TextEdit textEdit_TAXRealPageAddress;
        private DevExpress.XtraEditors.LabelControl labelControl_TAXRealPageAddress;
        private DevExpress.XtraEditors.TextEdit textEdit_TAXTestPageAddress;
        private DevExpress.XtraEditors.LabelControl labelControl_TAXTestPageAddress;
        private DevExpress.XtraEditors.MemoEdit memoEdit_PrivateKeyReal;
        private DevExpress.XtraEditors.MemoEdit memoEdit_PrivateKeyTest;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ResponseFromTAXDelayBySecond;
        private DevExpress.XtraEditors.LabelControl labelControl_ResponseFromTAXDelayBySecond;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
