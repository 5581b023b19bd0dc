using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    partial class ProductAvvaledorehFewEditForm : Welvevik.WinUI.Forms.MySimpleBaseFixedForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl_ProductInNewAnbar;
        private GroupControl groupControl1;
        private TextEdit textEdit_BaseUOMName;
        private LabelControl labelControl_BaseUOMName;
        private TextEdit textEdit_SubGroupName;
        private TextEdit textEdit_MainGroupName;
        private LabelControl labelControl_SubGroupName;
        private LabelControl labelControl_MainGroupName;
        private LabelControl labelControl_AvePrice;
        private TextEdit textEdit_FirstExist;
        private TextEdit textEdit_AvePrice;
        private LabelControl labelControl_FirstExist;
        private TextEdit textEdit_AnbarName;
        private LabelControl labelControl_AnbarName;
        private TextEdit textEdit_Exist;
        private TextEdit textEdit_FirstAvePrice;
        private TextEdit textEdit_ProductName;
        private LabelControl labelControl_FirstAvePrice;
        private LabelControl labelControl_Exist;
        private LabelControl labelControl_ProductName;
        private TextEdit textEdit_NewFirstExist;
        private TextEdit textEdit_NewAvePrice;
        private LabelControl labelControl_NewAvePrice;
        private LabelControl labelControl_NewFirstExist;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.ProductAvvaledorehFewEditForm));
            this.groupControl_ProductInNewAnbar = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_NewFirstExist = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_NewAvePrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_NewAvePrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_NewFirstExist = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_BaseUOMName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_BaseUOMName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SubGroupName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_MainGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SubGroupName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MainGroupName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_AvePrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FirstExist = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_AvePrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FirstExist = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AnbarName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_AnbarName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Exist = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FirstAvePrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FirstAvePrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Exist = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductInNewAnbar)).BeginInit();
            this.groupControl_ProductInNewAnbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewFirstExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewAvePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseUOMName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MainGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstExist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AvePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Exist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstAvePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 273);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(613, 55);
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
            // groupControl_ProductInNewAnbar
            // 
            this.groupControl_ProductInNewAnbar.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductInNewAnbar.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ProductInNewAnbar.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ProductInNewAnbar.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ProductInNewAnbar.Controls.Add(this.textEdit_NewFirstExist);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.textEdit_NewAvePrice);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.labelControl_NewAvePrice);
            this.groupControl_ProductInNewAnbar.Controls.Add(this.labelControl_NewFirstExist);
            this.groupControl_ProductInNewAnbar.Location = new System.Drawing.Point(10, 162);
            this.groupControl_ProductInNewAnbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ProductInNewAnbar.Name = "groupControl_ProductInNewAnbar";
            this.groupControl_ProductInNewAnbar.Size = new System.Drawing.Size(593, 105);
            this.groupControl_ProductInNewAnbar.TabIndex = 96;
            this.groupControl_ProductInNewAnbar.Text = "ورود مقادیر اصلاحی جدید";
            // 
            // textEdit_NewFirstExist
            // 
            this.textEdit_NewFirstExist.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEdit_NewFirstExist.Location = new System.Drawing.Point(180, 37);
            this.textEdit_NewFirstExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_NewFirstExist.Name = "textEdit_NewFirstExist";
            this.textEdit_NewFirstExist.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_NewFirstExist.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NewFirstExist.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NewFirstExist.Properties.MaxLength = 13;
            this.textEdit_NewFirstExist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NewFirstExist.Size = new System.Drawing.Size(122, 20);
            this.textEdit_NewFirstExist.TabIndex = 108;
            this.textEdit_NewFirstExist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_NewFirstExist_KeyPress);
            this.textEdit_NewFirstExist.Validated += new System.EventHandler(this.textEdit_NewFirstExist_Validated);
            this.textEdit_NewFirstExist.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_NewFirstExist_Validating);
            // 
            // textEdit_NewAvePrice
            // 
            this.textEdit_NewAvePrice.EditValue = "0";
            this.textEdit_NewAvePrice.Location = new System.Drawing.Point(180, 60);
            this.textEdit_NewAvePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_NewAvePrice.Name = "textEdit_NewAvePrice";
            this.textEdit_NewAvePrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_NewAvePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_NewAvePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_NewAvePrice.Properties.MaxLength = 13;
            this.textEdit_NewAvePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_NewAvePrice.Size = new System.Drawing.Size(122, 20);
            this.textEdit_NewAvePrice.TabIndex = 110;
            this.textEdit_NewAvePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_NewAvePrice_KeyPress);
            this.textEdit_NewAvePrice.Validated += new System.EventHandler(this.textEdit_NewAvePrice_Validated);
            this.textEdit_NewAvePrice.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_NewAvePrice_Validating);
            // 
            // labelControl_NewAvePrice
            // 
            this.labelControl_NewAvePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NewAvePrice.Appearance.Options.UseFont = true;
            this.labelControl_NewAvePrice.Location = new System.Drawing.Point(307, 62);
            this.labelControl_NewAvePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NewAvePrice.Name = "labelControl_NewAvePrice";
            this.labelControl_NewAvePrice.Size = new System.Drawing.Size(166, 13);
            this.labelControl_NewAvePrice.TabIndex = 109;
            this.labelControl_NewAvePrice.Text = "اصلاح قیمت میانگین خرید اولیه کالا :";
            // 
            // labelControl_NewFirstExist
            // 
            this.labelControl_NewFirstExist.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_NewFirstExist.Appearance.Options.UseFont = true;
            this.labelControl_NewFirstExist.Location = new System.Drawing.Point(307, 39);
            this.labelControl_NewFirstExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_NewFirstExist.Name = "labelControl_NewFirstExist";
            this.labelControl_NewFirstExist.Size = new System.Drawing.Size(150, 13);
            this.labelControl_NewFirstExist.TabIndex = 107;
            this.labelControl_NewFirstExist.Text = "ورود مقدار موجودی اولیه صحیح :";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.textEdit_BaseUOMName);
            this.groupControl1.Controls.Add(this.labelControl_BaseUOMName);
            this.groupControl1.Controls.Add(this.textEdit_SubGroupName);
            this.groupControl1.Controls.Add(this.textEdit_MainGroupName);
            this.groupControl1.Controls.Add(this.labelControl_SubGroupName);
            this.groupControl1.Controls.Add(this.labelControl_MainGroupName);
            this.groupControl1.Controls.Add(this.labelControl_AvePrice);
            this.groupControl1.Controls.Add(this.textEdit_FirstExist);
            this.groupControl1.Controls.Add(this.textEdit_AvePrice);
            this.groupControl1.Controls.Add(this.labelControl_FirstExist);
            this.groupControl1.Controls.Add(this.textEdit_AnbarName);
            this.groupControl1.Controls.Add(this.labelControl_AnbarName);
            this.groupControl1.Controls.Add(this.textEdit_Exist);
            this.groupControl1.Controls.Add(this.textEdit_FirstAvePrice);
            this.groupControl1.Controls.Add(this.textEdit_ProductName);
            this.groupControl1.Controls.Add(this.labelControl_FirstAvePrice);
            this.groupControl1.Controls.Add(this.labelControl_Exist);
            this.groupControl1.Controls.Add(this.labelControl_ProductName);
            this.groupControl1.Location = new System.Drawing.Point(10, 10);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(593, 147);
            this.groupControl1.TabIndex = 106;
            this.groupControl1.Text = "اطلاعات فعلی کالا";
            // 
            // textEdit_BaseUOMName
            // 
            this.textEdit_BaseUOMName.Location = new System.Drawing.Point(305, 119);
            this.textEdit_BaseUOMName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_BaseUOMName.Name = "textEdit_BaseUOMName";
            this.textEdit_BaseUOMName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_BaseUOMName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_BaseUOMName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_BaseUOMName.Properties.MaxLength = 255;
            this.textEdit_BaseUOMName.Properties.ReadOnly = true;
            this.textEdit_BaseUOMName.Size = new System.Drawing.Size(199, 20);
            this.textEdit_BaseUOMName.TabIndex = 126;
            // 
            // labelControl_BaseUOMName
            // 
            this.labelControl_BaseUOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_BaseUOMName.Appearance.Options.UseFont = true;
            this.labelControl_BaseUOMName.Location = new System.Drawing.Point(509, 121);
            this.labelControl_BaseUOMName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_BaseUOMName.Name = "labelControl_BaseUOMName";
            this.labelControl_BaseUOMName.Size = new System.Drawing.Size(67, 13);
            this.labelControl_BaseUOMName.TabIndex = 125;
            this.labelControl_BaseUOMName.Text = "واحد سنجش :";
            // 
            // textEdit_SubGroupName
            // 
            this.textEdit_SubGroupName.EditValue = "";
            this.textEdit_SubGroupName.Location = new System.Drawing.Point(305, 72);
            this.textEdit_SubGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SubGroupName.Name = "textEdit_SubGroupName";
            this.textEdit_SubGroupName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SubGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SubGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SubGroupName.Properties.MaxLength = 50;
            this.textEdit_SubGroupName.Properties.ReadOnly = true;
            this.textEdit_SubGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_SubGroupName.Size = new System.Drawing.Size(199, 20);
            this.textEdit_SubGroupName.TabIndex = 124;
            // 
            // textEdit_MainGroupName
            // 
            this.textEdit_MainGroupName.Location = new System.Drawing.Point(305, 50);
            this.textEdit_MainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MainGroupName.Name = "textEdit_MainGroupName";
            this.textEdit_MainGroupName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_MainGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_MainGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MainGroupName.Properties.MaxLength = 255;
            this.textEdit_MainGroupName.Properties.ReadOnly = true;
            this.textEdit_MainGroupName.Size = new System.Drawing.Size(199, 20);
            this.textEdit_MainGroupName.TabIndex = 123;
            // 
            // labelControl_SubGroupName
            // 
            this.labelControl_SubGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SubGroupName.Appearance.Options.UseFont = true;
            this.labelControl_SubGroupName.Location = new System.Drawing.Point(509, 77);
            this.labelControl_SubGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SubGroupName.Name = "labelControl_SubGroupName";
            this.labelControl_SubGroupName.Size = new System.Drawing.Size(58, 13);
            this.labelControl_SubGroupName.TabIndex = 122;
            this.labelControl_SubGroupName.Text = "گروه فرعی :";
            // 
            // labelControl_MainGroupName
            // 
            this.labelControl_MainGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_MainGroupName.Appearance.Options.UseFont = true;
            this.labelControl_MainGroupName.Location = new System.Drawing.Point(509, 53);
            this.labelControl_MainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MainGroupName.Name = "labelControl_MainGroupName";
            this.labelControl_MainGroupName.Size = new System.Drawing.Size(57, 13);
            this.labelControl_MainGroupName.TabIndex = 121;
            this.labelControl_MainGroupName.Text = "گروه اصلی :";
            // 
            // labelControl_AvePrice
            // 
            this.labelControl_AvePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_AvePrice.Appearance.Options.UseFont = true;
            this.labelControl_AvePrice.Location = new System.Drawing.Point(130, 98);
            this.labelControl_AvePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AvePrice.Name = "labelControl_AvePrice";
            this.labelControl_AvePrice.Size = new System.Drawing.Size(141, 13);
            this.labelControl_AvePrice.TabIndex = 103;
            this.labelControl_AvePrice.Text = "قیمت میانگین خرید فعلی کالا :";
            // 
            // textEdit_FirstExist
            // 
            this.textEdit_FirstExist.EditValue = "0";
            this.textEdit_FirstExist.Location = new System.Drawing.Point(15, 28);
            this.textEdit_FirstExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FirstExist.Name = "textEdit_FirstExist";
            this.textEdit_FirstExist.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FirstExist.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FirstExist.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FirstExist.Properties.MaxLength = 13;
            this.textEdit_FirstExist.Properties.ReadOnly = true;
            this.textEdit_FirstExist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FirstExist.Size = new System.Drawing.Size(111, 20);
            this.textEdit_FirstExist.TabIndex = 118;
            // 
            // textEdit_AvePrice
            // 
            this.textEdit_AvePrice.EditValue = "0";
            this.textEdit_AvePrice.Location = new System.Drawing.Point(15, 96);
            this.textEdit_AvePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AvePrice.Name = "textEdit_AvePrice";
            this.textEdit_AvePrice.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_AvePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_AvePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AvePrice.Properties.MaxLength = 13;
            this.textEdit_AvePrice.Properties.ReadOnly = true;
            this.textEdit_AvePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_AvePrice.Size = new System.Drawing.Size(111, 20);
            this.textEdit_AvePrice.TabIndex = 105;
            // 
            // labelControl_FirstExist
            // 
            this.labelControl_FirstExist.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FirstExist.Appearance.Options.UseFont = true;
            this.labelControl_FirstExist.Location = new System.Drawing.Point(130, 31);
            this.labelControl_FirstExist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstExist.Name = "labelControl_FirstExist";
            this.labelControl_FirstExist.Size = new System.Drawing.Size(115, 13);
            this.labelControl_FirstExist.TabIndex = 117;
            this.labelControl_FirstExist.Text = "مقدار موجودی اولیه کالا :";
            // 
            // textEdit_AnbarName
            // 
            this.textEdit_AnbarName.Location = new System.Drawing.Point(305, 28);
            this.textEdit_AnbarName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_AnbarName.Name = "textEdit_AnbarName";
            this.textEdit_AnbarName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_AnbarName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_AnbarName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_AnbarName.Properties.MaxLength = 255;
            this.textEdit_AnbarName.Properties.ReadOnly = true;
            this.textEdit_AnbarName.Size = new System.Drawing.Size(199, 20);
            this.textEdit_AnbarName.TabIndex = 116;
            // 
            // labelControl_AnbarName
            // 
            this.labelControl_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_AnbarName.Appearance.Options.UseFont = true;
            this.labelControl_AnbarName.Location = new System.Drawing.Point(509, 31);
            this.labelControl_AnbarName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_AnbarName.Name = "labelControl_AnbarName";
            this.labelControl_AnbarName.Size = new System.Drawing.Size(40, 13);
            this.labelControl_AnbarName.TabIndex = 115;
            this.labelControl_AnbarName.Text = "نام انبار :";
            // 
            // textEdit_Exist
            // 
            this.textEdit_Exist.EditValue = "0";
            this.textEdit_Exist.Location = new System.Drawing.Point(15, 72);
            this.textEdit_Exist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Exist.Name = "textEdit_Exist";
            this.textEdit_Exist.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Exist.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_Exist.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Exist.Properties.MaxLength = 13;
            this.textEdit_Exist.Properties.ReadOnly = true;
            this.textEdit_Exist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Exist.Size = new System.Drawing.Size(111, 20);
            this.textEdit_Exist.TabIndex = 102;
            // 
            // textEdit_FirstAvePrice
            // 
            this.textEdit_FirstAvePrice.EditValue = "0";
            this.textEdit_FirstAvePrice.Location = new System.Drawing.Point(15, 50);
            this.textEdit_FirstAvePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FirstAvePrice.Name = "textEdit_FirstAvePrice";
            this.textEdit_FirstAvePrice.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FirstAvePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_FirstAvePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FirstAvePrice.Properties.MaxLength = 13;
            this.textEdit_FirstAvePrice.Properties.ReadOnly = true;
            this.textEdit_FirstAvePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FirstAvePrice.Size = new System.Drawing.Size(111, 20);
            this.textEdit_FirstAvePrice.TabIndex = 101;
            // 
            // textEdit_ProductName
            // 
            this.textEdit_ProductName.Location = new System.Drawing.Point(305, 96);
            this.textEdit_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductName.Name = "textEdit_ProductName";
            this.textEdit_ProductName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ProductName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductName.Properties.MaxLength = 255;
            this.textEdit_ProductName.Properties.ReadOnly = true;
            this.textEdit_ProductName.Size = new System.Drawing.Size(199, 20);
            this.textEdit_ProductName.TabIndex = 99;
            // 
            // labelControl_FirstAvePrice
            // 
            this.labelControl_FirstAvePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FirstAvePrice.Appearance.Options.UseFont = true;
            this.labelControl_FirstAvePrice.Location = new System.Drawing.Point(130, 53);
            this.labelControl_FirstAvePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FirstAvePrice.Name = "labelControl_FirstAvePrice";
            this.labelControl_FirstAvePrice.Size = new System.Drawing.Size(136, 13);
            this.labelControl_FirstAvePrice.TabIndex = 97;
            this.labelControl_FirstAvePrice.Text = "قیمت میانگین خرید اولیه کالا :";
            // 
            // labelControl_Exist
            // 
            this.labelControl_Exist.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Exist.Appearance.Options.UseFont = true;
            this.labelControl_Exist.Location = new System.Drawing.Point(130, 77);
            this.labelControl_Exist.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Exist.Name = "labelControl_Exist";
            this.labelControl_Exist.Size = new System.Drawing.Size(120, 13);
            this.labelControl_Exist.TabIndex = 96;
            this.labelControl_Exist.Text = "مقدار موجودی فعلی کالا :";
            // 
            // labelControl_ProductName
            // 
            this.labelControl_ProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ProductName.Appearance.Options.UseFont = true;
            this.labelControl_ProductName.Location = new System.Drawing.Point(509, 98);
            this.labelControl_ProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductName.Name = "labelControl_ProductName";
            this.labelControl_ProductName.Size = new System.Drawing.Size(38, 13);
            this.labelControl_ProductName.TabIndex = 95;
            this.labelControl_ProductName.Text = "نام کالا :";
            // 
            // ProductAvvaledorehFewEditForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 328);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl_ProductInNewAnbar);
            this.Name = "ProductAvvaledorehFewEditForm";
            this.Text = "ProductAvvaledorehFewEditForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductAvvaledorehFewEditForm_FormClosing);
            this.Load += new System.EventHandler(this.ProductAvvaledorehFewEditForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductAvvaledorehFewEditForm_KeyDown);
            this.Controls.SetChildIndex(this.groupControl_ProductInNewAnbar, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductInNewAnbar)).EndInit();
            this.groupControl_ProductInNewAnbar.ResumeLayout(false);
            this.groupControl_ProductInNewAnbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewFirstExist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_NewAvePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BaseUOMName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SubGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MainGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstExist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AvePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_AnbarName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Exist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FirstAvePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
